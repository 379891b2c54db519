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
      WO workout = new WO();

    //WO_chg_Class to record event time objects and database last changed date/time
      WO_chg wo_chgCls = new WO_chg();

      // The workout number is parsed without a check, so empty or non-numeric text throws before
      // anything is saved.
      woNumber = byte.Parse(WO_WorkoutNumber_ComboBox.Text);

      // The last grid row is left out, because it is the empty new-row placeholder of the
      // DataGridView. With zero or one row, rowCount becomes 0 and the loop does not run. With
      // more than 256 rows, the byte cast wraps the count.
      rowCount = (byte)(WO_DataGridView.Rows.Count);
      rowCount--;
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

        private void DO_Save_Button_Click(object sender, EventArgs e)
        {
      DO doCls = new DO();
      DO_chg do_chgCls = new DO_chg();

      bool exitFlag = false;
      int resultsCount = 0;
      byte rowCount = 0;
      byte columnCount = 0;
      byte columnCounter = 0;
      byte rowCounter = 0;
      byte servings = 1;
      byte mealNumber = 0;
      ushort foodKey = 0;
      string gridValue = String.Empty;

      // The trailing placeholder row is excluded here just as in the workout grid.
      rowCount = (byte)(DO_DataGridView.Rows.Count);
      rowCount--;
      columnCount = (byte)(DO_DataGridView.Columns.Count);

      while (rowCounter < (rowCount))
      {
        columnCounter = 0;
        while (columnCounter < (columnCount))
        {
          gridValue = DO_DataGridView[columnCounter, rowCounter].Value.ToString();
          switch (columnCounter)
          {
            case 0:
              break;
            case 1:
              // The meal number comes from the grid row's column 1 text. Only the value from the
              // last row reaches the change record keyed below.
              mealNumber = doCls.calcMealNumber(gridValue);
              break;
            case 2:
              // The return values stored in exitFlag are never checked. A failed parse leaves
              // foodKey at 0.
              exitFlag =ushort.TryParse(gridValue.Substring(0, 5), out foodKey);
              break;
            case 3:
              // Servings come from the shared text box, not from the grid cell, so every row of a
              // save gets the same serving count. Text over 255 or text with decimals fails and
              // stores 0.
              exitFlag = byte.TryParse(DO_Servings_TextBox.Text, out servings);
              doCls.setServings(servings);
              break;
          }
          columnCounter++;
        }
        // The row position is part of the key, so deleting a row from the grid and saving again
        // shifts the keys of the rows after it.
        doCls.setKey(Global.calcLongKey(foodKey, rowCounter, mealNumber, DO_ConsumeDate_DTP.Value));
        resultsCount = doCls.insertRecord();
        rowCounter++;
      }

      // Only one meal change record is written per save, using the meal number of the last row
      // processed. It stays 0 when the grid is empty.
      do_chgCls.setKey(Global.calcShortKey(DO_ConsumeDate_DTP.Value, mealNumber));
      do_chgCls.setEntryDate(DateTime.Now);
      do_chgCls.setLastChangedDate(DateTime.Now);
      do_chgCls.setMealHr((byte)DO_MealHr_ComboBox.SelectedIndex);
      do_chgCls.setMealMin((byte)DO_MealMin_ComboBox.SelectedIndex);
      do_chgCls.setMealSec((byte)DO_MealSec_ComboBox.SelectedIndex);

      do_chgCls.insertRecord();

        }

        private void BI_MeasureDate_DatePicker_SelectedDateChanged(object sender, EventArgs e)
        {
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
      // handler runs on date changes, that reset can raise it again with the old date and show the
      // prompt a second time.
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

        private void FO_ServingSize_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_ServingSize_TextBox.Text = Global.sanitizeNumDec_1(FO_ServingSize_TextBox.Text);
        }

        private void FO_Fat_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Fat_TextBox.Text = Global.sanitizeNumDec(FO_Fat_TextBox.Text);
        }

        private void FO_SaturatedFat_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_SaturatedFat_TextBox.Text = Global.sanitizeNumDec(FO_SaturatedFat_TextBox.Text);
        }

        private void FO_TransFat_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_TransFat_TextBox.Text = Global.sanitizeNumDec(FO_TransFat_TextBox.Text);
        }

        private void FO_PolyunsaturatedFat_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_PolyunsaturatedFat_TextBox.Text = Global.sanitizeNumDec(FO_PolyunsaturatedFat_TextBox.Text);
        }

        private void FO_MonounsaturatedFat_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_MonounsaturatedFat_TextBox.Text = Global.sanitizeNumDec(FO_MonounsaturatedFat_TextBox.Text);
        }

        private void FO_Cholesterol_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Cholesterol_TextBox.Text = Global.sanitizeNumDec(FO_Cholesterol_TextBox.Text);
        }

        private void FO_Sodium_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Sodium_TextBox.Text = Global.sanitizeNumDec(FO_Sodium_TextBox.Text);
        }

        private void FO_Carbohydrates_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Carbohydrates_TextBox.Text = Global.sanitizeNumDec(FO_Carbohydrates_TextBox.Text);
        }

        private void FO_Fiber_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Fiber_TextBox.Text = Global.sanitizeNumDec(FO_Fiber_TextBox.Text);
        }

        private void FO_Sugars_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Sugars_TextBox.Text = Global.sanitizeNumDec(FO_Sugars_TextBox.Text);
        }

        private void FO_Protein_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Protein_TextBox.Text = Global.sanitizeNumDec(FO_Protein_TextBox.Text);
        }

        private void FO_Boron_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Boron_TextBox.Text = Global.sanitizeNumDec(FO_Boron_TextBox.Text);
        }

        private void FO_Nickel_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Nickel_TextBox.Text = Global.sanitizeNumDec(FO_Nickel_TextBox.Text);
        }

        private void FO_Tin_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Tin_TextBox.Text = Global.sanitizeNumDec(FO_Tin_TextBox.Text);
        }

        private void FO_Silicon_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Silicon_TextBox.Text = Global.sanitizeNumDec(FO_Silicon_TextBox.Text);
        }

        private void FO_Vanadium_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Vanadium_TextBox.Text = Global.sanitizeNumDec(FO_Vanadium_TextBox.Text);
        }

        private void FO_Lutein_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Lutein_TextBox.Text = Global.sanitizeNumDec(FO_Lutein_TextBox.Text);
        }

        private void FO_Lycopene_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Lycopene_TextBox.Text = Global.sanitizeNumDec(FO_Lycopene_TextBox.Text);
        }

        private void FO_ThiaminB1_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_ThiaminB1_TextBox.Text = Global.sanitizeNumDec(FO_ThiaminB1_TextBox.Text);
        }

        private void FO_RiboflavinB2_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_RiboflavinB2_TextBox.Text = Global.sanitizeNumDec(FO_RiboflavinB2_TextBox.Text);
        }

        private void FO_NiacinB3_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_NiacinB3_TextBox.Text = Global.sanitizeNumDec(FO_NiacinB3_TextBox.Text);
        }

        private void FO_PantAcidB5_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_PantAcidB5_TextBox.Text = Global.sanitizeNumDec(FO_PantAcidB5_TextBox.Text);
        }

        private void FO_VitB6_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_VitB6_TextBox.Text = Global.sanitizeNumDec(FO_VitB6_TextBox.Text);
        }

        private void FO_BiotinB7_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_BiotinB7_TextBox.Text = Global.sanitizeNumDec(FO_BiotinB7_TextBox.Text);
        }

        private void FO_FolicAcidB9_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_FolicAcidB9_TextBox.Text = Global.sanitizeNumDec(FO_FolicAcidB9_TextBox.Text);
        }

        private void FO_VitB12_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_VitB12_TextBox.Text = Global.sanitizeNumDec(FO_VitB12_TextBox.Text);
        }

        private void FO_Manganese_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Manganese_TextBox.Text = Global.sanitizeNumDec(FO_Manganese_TextBox.Text);
        }

        private void FO_Chromium_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Chromium_TextBox.Text = Global.sanitizeNumDec(FO_Chromium_TextBox.Text);
        }

        private void FO_Molybdenum_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Molybdenum_TextBox.Text = Global.sanitizeNumDec(FO_Molybdenum_TextBox.Text);
        }

        private void FO_Chloride_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Chloride_TextBox.Text = Global.sanitizeNumDec(FO_Chloride_TextBox.Text);
        }

        private void FO_VitA_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_VitA_TextBox.Text = Global.sanitizeNumDec(FO_VitA_TextBox.Text);
        }

        private void FO_VitC_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_VitC_TextBox.Text = Global.sanitizeNumDec(FO_VitC_TextBox.Text);
        }

        private void FO_Calcium_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Calcium_TextBox.Text = Global.sanitizeNumDec(FO_Calcium_TextBox.Text);
        }

        private void FO_Iron_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Iron_TextBox.Text = Global.sanitizeNumDec(FO_Iron_TextBox.Text);
        }

        private void FO_VitD_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_VitD_TextBox.Text = Global.sanitizeNumDec(FO_VitD_TextBox.Text);
        }

        private void FO_VitE_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_VitE_TextBox.Text = Global.sanitizeNumDec(FO_VitE_TextBox.Text);
        }

        private void FO_VitK_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_VitK_TextBox.Text = Global.sanitizeNumDec(FO_VitK_TextBox.Text);
        }

        private void FO_Phosphorus_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Phosphorus_TextBox.Text = Global.sanitizeNumDec(FO_Phosphorus_TextBox.Text);
        }

        private void FO_Iodine_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Iodine_TextBox.Text = Global.sanitizeNumDec(FO_Iodine_TextBox.Text);
        }

        private void FO_Magnesium_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Magnesium_TextBox.Text = Global.sanitizeNumDec(FO_Magnesium_TextBox.Text);
        }

        private void FO_Zinc_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Zinc_TextBox.Text = Global.sanitizeNumDec(FO_Zinc_TextBox.Text);
        }

        private void FO_Potassium_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Potassium_TextBox.Text = Global.sanitizeNumDec(FO_Potassium_TextBox.Text);
        }

        private void FO_Selenium_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Selenium_TextBox.Text = Global.sanitizeNumDec(FO_Selenium_TextBox.Text);
        }

        private void FO_Copper_TextBox_TextChanged(object sender, EventArgs e)
        {
        FO_Copper_TextBox.Text = Global.sanitizeNumDec(FO_Copper_TextBox.Text);
        }

        private void FO_New_TextBox_TextChanged(object sender, EventArgs e)
        {
        // Food and exercise names go through sanitizeNames, not a number filter.
        FO_New_TextBox.Text = Global.sanitizeNames(FO_New_TextBox.Text);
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
          // The exercise key is the first five characters of the selected text. Fewer than five
          // characters, or a non-numeric start, throws before the delete. The list is reloaded
          // right after so the deleted item drops out of it.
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
        private void FO_Delete_Button_Click(object sender, EventArgs e)
        {
      FO foCls = new FO();
      DialogResult dr = MessageBox.Show("Are you sure you want to delete?", "Confirm Delete?", MessageBoxButtons.YesNo);

      switch (dr)
      {
        case DialogResult.Yes:
          // The food key is parsed the same way as in FO_Load_Button_Click. FO_LoadValues runs
          // after indexDelete so the list reflects the deletion.
          foCls.setFoodKey((ushort)(int.Parse(FO_Edit_ComboBox.Text.Substring(0, 5))));
          foCls.indexDelete();
          FO_LoadValues();
          break;
        case DialogResult.No:
          break;
        default:
          break;
      }
        }

        private void FO_Load_Button_Click(object sender, EventArgs e)
        {
            ushort foodKey = 0;
            ushort temp = 0;
            float tempFloat = 0;

            // The first five characters of the combo text are read as the food key. The text must
            // start with at least five digits, or Substring or int.Parse throws. A key above 65535
            // wraps silently when cast to ushort.
            foodKey = (ushort)(int.Parse(FO_Edit_ComboBox.Text.Substring(0, 5)));

            // Each food record is 317 bytes long and starts at foodKey * 317. Offsets inside a
            // record are fixed: a float takes 4 bytes and a ushort takes 2. For example, key 2
            // puts the serving size float at 2 * 317 + 3 = 637 and the units ushort at 641.
            // Reordering or resizing any field moves every offset after it.
            tempFloat = BitConverter.ToSingle(Global.gv_food_file, (foodKey * 317) + 3);
            FO_ServingSize_TextBox.Text = tempFloat.ToString();
            // The serving units value is used directly as a combo index, so it must be less than
            // the number of items in FO_ServingUnits_ComboBox.
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 7);
            FO_ServingUnits_ComboBox.SelectedIndex = (int)temp;

            tempFloat = BitConverter.ToSingle(Global.gv_food_file, (foodKey * 317) + 9);
            FO_Fat_TextBox.Text = tempFloat.ToString();
            tempFloat = BitConverter.ToSingle(Global.gv_food_file, (foodKey * 317) + 13);
            FO_Carbohydrates_TextBox.Text = tempFloat.ToString();
            tempFloat = BitConverter.ToSingle(Global.gv_food_file, (foodKey * 317) + 17);
            FO_Protein_TextBox.Text = tempFloat.ToString();
            // Offset 21 is read into temp but not shown on any control. The next read overwrites
            // it, and it only keeps the offsets after it aligned.
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 21);
            tempFloat = BitConverter.ToSingle(Global.gv_food_file, (foodKey * 317) + 23);
            FO_SaturatedFat_TextBox.Text = tempFloat.ToString();
            tempFloat = BitConverter.ToSingle(Global.gv_food_file, (foodKey * 317) + 27);
            FO_TransFat_TextBox.Text = tempFloat.ToString();
            tempFloat = BitConverter.ToSingle(Global.gv_food_file, (foodKey * 317) + 31);
            FO_PolyunsaturatedFat_TextBox.Text = tempFloat.ToString();
            tempFloat = BitConverter.ToSingle(Global.gv_food_file, (foodKey * 317) + 35);
            FO_MonounsaturatedFat_TextBox.Text = tempFloat.ToString();
            tempFloat = BitConverter.ToSingle(Global.gv_food_file, (foodKey * 317) + 39);
            FO_Fiber_TextBox.Text = tempFloat.ToString();
            tempFloat = BitConverter.ToSingle(Global.gv_food_file, (foodKey * 317) + 43);
            FO_Sugars_TextBox.Text = tempFloat.ToString();
            
            // From offset 47 on, every nutrient is a 2-byte unsigned whole number, so fractional
            // input on those text boxes cannot be loaded back as entered. The last field read ends
            // at offset 116 of the 317-byte record.
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 47);
            FO_Cholesterol_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 49);
            FO_Sodium_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 51);
            FO_Potassium_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 53);
            FO_VitA_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 55);
            FO_VitC_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 57);
            FO_VitD_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 59);
            FO_VitE_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 61);
            FO_VitK_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 63);
            FO_ThiaminB1_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 65);
            FO_RiboflavinB2_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 67);
            FO_NiacinB3_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 69);
            FO_PantAcidB5_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 71);
            FO_VitB6_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 73);
            FO_BiotinB7_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 75);
            FO_FolicAcidB9_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 77);
            FO_VitB12_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 79);
            FO_Calcium_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 81);
            FO_Iron_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 83);
            FO_Phosphorus_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 85);
            FO_Iodine_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 87);
            FO_Magnesium_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 89);
            FO_Zinc_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 91);
            FO_Selenium_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 93);
            FO_Copper_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 95);
            FO_Manganese_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 97);
            FO_Chromium_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 99);
            FO_Molybdenum_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 101);
            FO_Chloride_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 103);
            FO_Boron_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 105);
            FO_Nickel_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 107);
            FO_Tin_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 109);
            FO_Silicon_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 111);
            FO_Vanadium_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 113);
            FO_Lutein_TextBox.Text = temp.ToString();
            temp = BitConverter.ToUInt16(Global.gv_food_file, (foodKey * 317) + 115);
            FO_Lycopene_TextBox.Text = temp.ToString();
        }
    }
}
