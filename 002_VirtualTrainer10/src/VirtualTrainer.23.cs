using System;
using System.Linq;

using System.Windows.Forms;

namespace Virtual_Trainer_1._0
{
    public partial class VirtualTrainer : Form
    {
        private void WO_Save_Button_Click(object sender, EventArgs e)
        {
      byte rowCount = 0;
      byte columnCount = (byte)(WO_DataGridView.ColumnCount);
      byte columnCounter = 0;
      byte rowCounter = 0;
      byte woNumber = 0;
      byte superOrder = 0;
      string gridValue = String.Empty;
      char superLetter = '*';
      ushort foodKey = 0;
      ushort reps = 0;
      ushort rest = 0;
      int resultsCount = 0;
      float weight = 0;

    //WO_Class to record individual workout items
      Workout workout = new Workout();

    //WO_chg_Class to record event time objects and database last changed date/time
      WorkoutChange wo_chgCls = new WorkoutChange();

      // An empty or non-numeric workout number shows the error message before
      // anything is saved.
      if (!byte.TryParse(WO_WorkoutNumber_ComboBox.Text, out woNumber))
      {
        MessageBox.Show("Submission failed!  Check inputs!", "Error!");
        return;
      }

      // The last grid row is left out, because it is the empty new-row placeholder of the
      // DataGridView. With zero or one row, rowCount becomes 0 and the loop does not run. With
      // more than 256 rows, the byte cast wraps the count.
      rowCount = (byte)(WO_DataGridView.Rows.Count);
      rowCount--;

      // The sets saved before under this date and workout number go first, so that sets deleted
      // or changed in the grid do not stay in the file beside the new ones.
      byte[] noRows = new byte[0];
      Global_row.writeRecords(Global.calcShortKey(WO_PerfDate_DTP.Value, woNumber), ref noRows, ref Global.gv_workout_file, 26, 0, Global.gc_wo_dirname, Global.gc_wo_filename, 3);
      while (rowCounter < (rowCount))
      {
        columnCounter = 0;//Initialize column counter for the beginning of each row
        while (columnCounter < (columnCount))
        {
          // A null cell throws here, so every cell in a saved row needs a value.
          gridValue = WO_DataGridView[columnCounter, rowCounter].Value.ToString();
          switch (columnCounter)
          {
            case 1:
              // Column 1 holds text whose first five characters are the key. A cell shorter than
              // five characters throws in Substring. If parsing fails, foodKey is 0, not the
              // previous row's key.
              ushort.TryParse(gridValue.Substring(0, 5), out foodKey);
              break;
            case 2:
              float.TryParse(gridValue, out weight);
              workout.setWorkoutWeight(weight);
              break;
            case 3:
              ushort.TryParse(gridValue, out reps);
              workout.setWorkoutReps(reps);
              break;
            case 4:
              ushort.TryParse(gridValue, out rest);
              workout.setWorkoutRest(rest);
              break;
            case 5:
              // "None" in the superset column is stored as '*'. Any other text longer than one
              // character fails char.TryParse and stores '\0'.
              if (gridValue == "None")
              { superLetter = '*'; }
              else
              { char.TryParse(gridValue, out superLetter); }
              workout.setWorkoutSupersetLetter(superLetter);
              break;
            case 6:
              byte.TryParse(gridValue, out superOrder);
              workout.setWorkoutSupersetOrder(superOrder);
              break;
          }
          columnCounter++;
        }
        // The long key joins the item key, the row position, the workout number and the
        // performance date. Saving the same rows again for the same date and workout gives the
        // same keys.
        workout.setWorkoutKey(Global.calcLongKey(foodKey, rowCounter, woNumber,WO_PerfDate_DTP.Value));
        resultsCount = workout.insertRecord();
        rowCounter++;
      }

      // One change record is written per workout after all its item rows. It is keyed only by date
      // and workout number, not by row.
      wo_chgCls.setKey(Global.calcShortKey(WO_PerfDate_DTP.Value, woNumber));
      wo_chgCls.setWorkoutEntryDate(DateTime.Now);
      wo_chgCls.setWorkoutLastChangedDate(DateTime.Now);
      // The hour, minute and second values come from SelectedIndex. The list items must begin at
      // zero and step by one. No selection gives -1, which becomes 255 in the byte cast.
      wo_chgCls.setBegHr((byte)WO_BeginHR_ComboBox.SelectedIndex);
      wo_chgCls.setBegMin((byte)WO_BeginMin_ComboBox.SelectedIndex);
      wo_chgCls.setBegSec((byte)WO_BeginSec_ComboBox.SelectedIndex);
      wo_chgCls.setEndHr((byte)WO_EndHR_ComboBox.SelectedIndex);
      wo_chgCls.setEndMin((byte)WO_EndMin_ComboBox.SelectedIndex);
      wo_chgCls.setEndSec((byte)WO_EndSec_ComboBox.SelectedIndex);
      resultsCount = wo_chgCls.insertRecord();

        }

        private void BI_MeasureDate_DatePicker_SelectedDateChanged(object sender, EventArgs e)
        {
      if (BI_MeasureDate_DatePicker.Value == Global.gv_measure_date) return;
      //BI_Class to record body info values
      BI biCls = new BI();

      //DialogResult to store the modal dialog result of the user's choice to save or not.
      DialogResult answer = new DialogResult();

      //Did_Find_BI_Event to store the result of whether a body info record was found in the database for that date.
      bool didFindBIEvent = false;
      // value is filled in by findRecord through ref and passed to BI_LoadValues as the found
      // record's locator.
      uint value = 1;

      //Put up the dialog and store the result of the user's choice in answer.
      answer = MessageBox.Show("Would you like to save your work?", "Save changes?", MessageBoxButtons.YesNoCancel);
      // When the user cancels, the picker is set back to Global.gv_measure_date. Because this
      // handler runs on date changes, that reset raises it again with the old date, and the first
      // line returns at once for the date already shown, so the prompt comes once.
      switch (answer)
      {
        case System.Windows.Forms.DialogResult.Yes:
          //User wants to save, so save then set -
          BI_Save(1);
          //search for the new date selected immediately, if found, load it's values to the screen, otherwise
          //leave the form blank.
          didFindBIEvent = biCls.findRecord(BI_MeasureDate_DatePicker.Value, ref value);
          if (didFindBIEvent == true)
          { BI_LoadValues(value, 1); }
          else
          { }
          // gv_measure_date is advanced only after Yes or No. It is the date that Cancel and other
          // results go back to.
          Global.gv_measure_date = BI_MeasureDate_DatePicker.Value;
          break;

        case System.Windows.Forms.DialogResult.No:
          //User does NOT want to save, so just change the measured date.
          //search for the new date selected immediately, if found, load it's values to the screen, otherwise
          //leave the form blank.
          didFindBIEvent = biCls.findRecord(BI_MeasureDate_DatePicker.Value, ref value);
          if (didFindBIEvent == true)
          { BI_LoadValues(value, 1); }
          else
          { }
         Global.gv_measure_date = BI_MeasureDate_DatePicker.Value;
          break;
        case System.Windows.Forms.DialogResult.Cancel:
          //User wants to cancel the change of the date and stay with the existing date on the screen.
          BI_MeasureDate_DatePicker.Value = Global.gv_measure_date;
          break;

        default:
          //Someother uncaptured state came up.  Just reset the date and stay on the existing date.
          BI_MeasureDate_DatePicker.Value = Global.gv_measure_date;
          break;

      }
        }

        private void TLC_Weight_TextBox_TextChanged(object sender, EventArgs e)
        {
        TLC_Weight_TextBox.Text = Global.sanitizeNumDec(TLC_Weight_TextBox.Text);
        }

        private void WO_Weight_TextBox_TextChanged(object sender, EventArgs e)
        {
        WO_Weight_TextBox.Text = Global.sanitizeNumDec_1(WO_Weight_TextBox.Text);
        }

        private void WO_Reps_TextBox_TextChanged(object sender, EventArgs e)
        {
        WO_Reps_TextBox.Text = Global.sanitizeNumDec_1(WO_Reps_TextBox.Text);
        }

        private void WO_Rest_TextBox_TextChanged(object sender, EventArgs e)
        {
        WO_Rest_TextBox.Text = Global.sanitizeNumDec_1(WO_Rest_TextBox.Text);
        }

        /// <summary>Eliminate any disallowed characters for Rename_TextBox TextBox.
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void FO_Rename_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Rename_TextBox.Text = Global.sanitizeNames(FO_Rename_TextBox.Text);
        }

    private void EX_ExerciseName_TextBox_TextChanged(object sender, EventArgs e)
    {
     EX_ExerciseName_TextBox.Text = Global.sanitizeNames(EX_ExerciseName_TextBox.Text);
    }

    private void EX_Rename_TextBox_TextChanged(object sender, EventArgs e)
    {
     EX_Rename_TextBox.Text = Global.sanitizeNames(EX_Rename_TextBox.Text);
    }

        private void EX_Delete_Button_Click(object sender, EventArgs e)
        {
      EX exCls = new EX();
      DialogResult dr = MessageBox.Show("Are you sure you want to delete?", "Confirm Delete?", MessageBoxButtons.YesNo);

      switch (dr)
      {
        case DialogResult.Yes:
          // The exercise key is the first five characters of the selected text. Text shorter than
          // a listed exercise deletes nothing; a non-numeric start throws. The list is reloaded
          // right after so the deleted item drops out of it.
          if (EX_ExerciseEdit_ComboBox.Text.Length < 8) break;
          exCls.setExerciseKey((ushort)(int.Parse(EX_ExerciseEdit_ComboBox.Text.Substring(0, 5))));
          exCls.indexDelete();
          EX_LoadValues();
          break;
        case DialogResult.No:
          break;
        default:
          break;
      }
        }
    }
}
