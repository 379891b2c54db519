namespace Virtual_Trainer_1._0
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    public partial class VirtualTrainer : Form
    {
        //Hidden diet grid column that holds the meal and row sort string.
        private DataGridViewTextBoxColumn Sort;

        //-----------------------------------------BASIC INFO DEFAULTS----------------------------------------------
        private void BI_SetDefaultValues()
        {
            BI_DefaultRadioButtons();
            BI_DefaultTextBoxes();
        }

        private void BI_UnitsLabel_English()
        {
            BI_WristUnits_Label.Text = BI_AnkleUnits_Label.Text = BI_KneeUnits_Label.Text = BI_HipsUnits_Label.Text = BI_SkullUnits_Label.Text = Global.gc_in;
            BI_NeckUnits_Label.Text = BI_ChestUnits_Label.Text = BI_UpperArmUnits_Label.Text = BI_WaistUnits_Label.Text = BI_ThighUnits_Label.Text = BI_CalfUnits_Label.Text = Global.gc_in;
        }

        private void BI_UnitsLabel_Metric()
        {
            BI_WristUnits_Label.Text = BI_AnkleUnits_Label.Text = BI_KneeUnits_Label.Text = BI_HipsUnits_Label.Text = BI_SkullUnits_Label.Text = Global.gc_cm;
            BI_NeckUnits_Label.Text = BI_ChestUnits_Label.Text = BI_UpperArmUnits_Label.Text = BI_WaistUnits_Label.Text = BI_ThighUnits_Label.Text = BI_CalfUnits_Label.Text = Global.gc_cm;
        }

        //The custom fat, protein and carbs boxes are only open while the custom ratio is chosen.
        private void Enable_BI_Custom_Macros()
        {
            if (BI_CustomDiet_RadioButton.Checked)
            {
                BI_EnableCustomMacronutrients();
            }
            else
            {
                BI_DisableCustomMacronutrients();
            }
        }

        //Shows the custom parts of the record being loaded, as floats, the way BI_Save stored them.
        private void BI_SetCustomDietRatioTextBoxes(BI p_bi)
        {
            BI_Fat_TextBox.Text = p_bi.getCustomFat().ToString();
            BI_Protein_TextBox.Text = p_bi.getCustomPro().ToString();
            BI_Carbs_TextBox.Text = p_bi.getCustomCarb().ToString();
        }

        //-----------------------------------------BASIC INFO TEXT BOX READERS----------------------------------------------
        //A box that holds no number reads as 0.
        private double returnTextBoxValue(TextBox p_text_box)
        {
            double ret = 0;
            double.TryParse(p_text_box.Text, out ret);
            return ret;
        }

        private double returnHeightEnglish() { return returnTextBoxValue(BI_Inches_TextBox); }
        private double returnWeightEnglish() { return returnTextBoxValue(BI_LBS_TextBox); }
        private double returnHeightMetric() { return returnTextBoxValue(BI_Meters_TextBox); }
        private double returnWeightMetric() { return returnTextBoxValue(BI_KG_TextBox); }
        private double returnFat() { return returnTextBoxValue(BI_Fat_TextBox); }
        private double returnProtein() { return returnTextBoxValue(BI_Protein_TextBox); }
        private double returnCarbs() { return returnTextBoxValue(BI_Carbs_TextBox); }
        private double returnWrist() { return returnTextBoxValue(BI_Wrist_TextBox); }
        private double returnAnkle() { return returnTextBoxValue(BI_Ankle_TextBox); }
        private double returnKnee() { return returnTextBoxValue(BI_Knee_TextBox); }
        private double returnHips() { return returnTextBoxValue(BI_Hips_TextBox); }
        private double returnSkull() { return returnTextBoxValue(BI_Skull_TextBox); }
        private double returnNeck() { return returnTextBoxValue(BI_Neck_TextBox); }
        private double returnChest() { return returnTextBoxValue(BI_Chest_TextBox); }
        private double returnArm() { return returnTextBoxValue(BI_Arm_TextBox); }
        private double returnWaist() { return returnTextBoxValue(BI_Waist_TextBox); }
        private double returnThigh() { return returnTextBoxValue(BI_Thigh_TextBox); }
        private double returnCalf() { return returnTextBoxValue(BI_Calf_TextBox); }

        //-----------------------------------------STATISTICS----------------------------------------------
        //Names the range that the BMI shown on the statistics tab falls in.
        private void SR_setBMIcategory()
        {
            double bmi = 0;
            double.TryParse(SR_BMIText_Label.Text, out bmi);

            if (bmi < Global.gc_bmi_18_5)
                SR_BMICat_Label.Text = Global.gc_bmi_underweight;
            else if (bmi < Global.gc_bmi_25)
                SR_BMICat_Label.Text = Global.gc_bmi_normal;
            else if (bmi < Global.gc_bmi_30)
                SR_BMICat_Label.Text = Global.gc_bmi_overweight;
            else if (bmi < Global.gc_bmi_35)
                SR_BMICat_Label.Text = Global.gc_bmi_obeseI;
            else if (bmi < Global.gc_bmi_40)
                SR_BMICat_Label.Text = Global.gc_bmi_obeseII;
            else
                SR_BMICat_Label.Text = Global.gc_bmi_obeseIII;
        }

        //-----------------------------------------TRAINING LOAD CALCULATOR----------------------------------------------
        private ushort returnTrainingWeight()
        {
            return (ushort)returnTextBoxValue(TLC_Weight_TextBox);
        }

        //-----------------------------------------EXERCISE TAB----------------------------------------------
        private void EX_LoadValues()
        {
            ReloadExercises();
        }

        //The workout tab's body part filter lists only the exercises of the chosen body part. "All"
        //comes first, so the index less one is the body part code, and "All" gives gc_ex_all (0xFF).
        private void WO_BodypartFilter_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            WO_Exercise_ComboBox.Items.Clear();
            WO_Exercise_ComboBox.Items.AddRange(Global.getExerciseList((byte)(WO_BodypartFilter_ComboBox.SelectedIndex - 1)).ToArray());
            WO_Exercise_ComboBox_SetSelectedIndex(0);
        }

        //The exercise tab starts in add mode, with editing, loading, deleting and renaming off.
        private void EX_SetDefaultValues()
        {
            EX_AddExercise_RadioButton.Checked = true;
            EX_Load_Button.Enabled = EX_Delete_Button.Enabled = EX_ExerciseEdit_ComboBox.Enabled = false;
            EX_Rename_CheckBox.Enabled = EX_Rename_TextBox.Enabled = false;
        }

        //-----------------------------------------DIET TAB----------------------------------------------
        private void DO_SetDefaultValues()
        {
            DO_Add_RadioButton.Checked = true;
            DO_Edit_ComboBox.Enabled = DO_Insert_ComboBox.Enabled = DO_Delete_ComboBox.Enabled = false;
            DO_Swap1_ComboBox.Enabled = DO_Swap2_ComboBox.Enabled = false;
            DO_MealHr_ComboBox.SelectedIndex = DO_MealMin_ComboBox.SelectedIndex = DO_MealSec_ComboBox.SelectedIndex = 0;
            Global.gv_do_prev_date = DO_ConsumeDate_DTP.Value;

            //Load the most recent diet files
            Global.gv_diet_chg_file = File.ReadAllBytes(Global.gc_do_dirname + Global.gc_do_chg_filename);
            Global.gv_diet_file = File.ReadAllBytes(Global.gc_do_dirname + Global.gc_do_filename);
        }

        //Shows the header and the rows saved under one day's key; a key of 0 shows the latest saved day.
        private void DO_LoadValues(UInt32 p_chg_key)
        {
            bool do_chg_success = false;
            bool do_success = false;
            UInt32 do_chg_index = 0;
            UInt32 do_index = 0;
            DateTime perf_date = DO_ConsumeDate_DTP.Value;
            DO diet = new DO();
            DO_chg diet_chg = new DO_chg();

            if (!checkRecords_DO(ref do_chg_success, ref do_success, ref p_chg_key, ref do_chg_index, ref do_index, ref diet))
            {
                //The date shown by the loader is no change of the user's, so it asks nothing.
                DO_ConsumeDate_DTP.ValueChanged -= DO_ConsumeDate_DTP_SelectedDateChanged;
                do_chg_success = DO_LoadHeaderValues(ref diet_chg, ref do_chg_index, ref p_chg_key, ref perf_date);
                DO_ConsumeDate_DTP.ValueChanged += DO_ConsumeDate_DTP_SelectedDateChanged;
                Global.gv_do_prev_date = DO_ConsumeDate_DTP.Value;

                //The rows are searched under the header's own key, so only that day's rows load.
                if (!checkRecords_DO(ref do_chg_success, ref do_success, ref p_chg_key, ref do_chg_index, ref do_index, ref diet) && do_success)
                {
                    do_success = DO_LoadRowValues(ref diet, ref do_index, ref p_chg_key, ref perf_date);
                    DO_renumberGrid();
                }
            }
            updateDietEIDSS_CB();
        }

        //Puts a row of the meal, food and servings chosen at the row chosen, among the rows of its meal;
        //servings of 0 add nothing, as in DO_AddRow.
        private void DO_InsertRow()
        {
            int row = int.Parse(DO_Insert_ComboBox.Text) - 1;
            byte food_servings = DO_getServings();
            float food_fat = 0, food_carb = 0, food_pro = 0, food_cal = 0;

            if (food_servings > 0)
            {
                Global.calcFatCarbProCal(ref food_fat, ref food_carb, ref food_pro, ref food_cal, DO_getFoodKey(), food_servings);
                DO_DataGridView.Rows.Insert(row, DO_Meal_ComboBox.Text, string.Empty, DO_Food_ComboBox.Text, food_servings, food_fat.ToString(), food_carb.ToString(), food_pro.ToString(), food_cal.ToString(), string.Empty);
                DO_SortInGridOrder();
            }
            else
            {
                MessageBox.Show("Submission failed!  Check inputs!", "Error!");
            }
        }

        //The two rows trade their food, servings and macros; each place keeps its meal and number.
        private void DO_SwapRow()
        {
            SwapRowCells(DO_DataGridView, int.Parse(DO_Swap1_ComboBox.Text) - 1, int.Parse(DO_Swap2_ComboBox.Text) - 1, 2, 8);
        }

        //Trades the cells of columns p_from_column up to, not including, p_to_column between two grid rows.
        private void SwapRowCells(DataGridView p_grid, int p_first, int p_second, int p_from_column, int p_to_column)
        {
            for (int column = p_from_column; column < p_to_column; column++)
            {
                object value = p_grid[column, p_first].Value;
                p_grid[column, p_first].Value = p_grid[column, p_second].Value;
                p_grid[column, p_second].Value = value;
            }
        }

        //Groups the rows by meal, keeping their order in the grid inside each meal, then renumbers them.
        private void DO_SortInGridOrder()
        {
            for (int row = 0; row < DO_DataGridView.RowCount; row++)
            {
                DO_DataGridView[8, row].Value = calcSortString(DO_mealToNumber(DO_DataGridView[0, row].Value.ToString()), (byte)(row + 1));
            }
            DO_DataGridView.Sort(Sort, System.ComponentModel.ListSortDirection.Ascending);
            DO_renumberGrid();
        }

        //-----------------------------------------WORKOUT GRID----------------------------------------------
        //Adds the chosen number of identical sets; zero reps adds nothing.
        private void WO_AddRow()
        {
            ushort wout_weight = 0, wout_reps = 0, wout_rest = 0;
            char wout_group = '0';
            byte wout_supersetID = 0, wout_return = 0, setCounter = 0, repeat = 0;

            repeat = byte.Parse(WO_AddSets_ComboBox.Text);
            getWorkoutSuperSet(ref wout_group, ref wout_supersetID);
            wout_return = getWorkoutRest(ref wout_rest);
            wout_return = getWorkoutWeight(ref wout_weight);
            wout_return = getWorkoutReps(ref wout_reps);
            while (setCounter < repeat && wout_return == 0 && wout_reps > 0)
            {
                wout_return = getWorkoutSet();
                if (wout_return == 0)
                {
                    addWorkoutRow(ref wout_weight, ref wout_reps, ref wout_rest, ref wout_supersetID, ref wout_group);
                    setCounter++;
                }
                else
                {
                    setCounter = repeat;
                }
            }
        }

        //Writes the set's boxes into the grid row p_row; returns false and changes nothing when a box is bad.
        private bool WO_SetRowValues(int p_row)
        {
            ushort wout_weight = 0, wout_reps = 0, wout_rest = 0;
            char wout_group = '0';
            byte wout_supersetID = 0;

            getWorkoutSuperSet(ref wout_group, ref wout_supersetID);
            if (getWorkoutRest(ref wout_rest) + getWorkoutWeight(ref wout_weight) + getWorkoutReps(ref wout_reps) != 0)
            {
                return false;
            }
            WO_DataGridView[1, p_row].Value = WO_Exercise_ComboBox.Text;
            WO_DataGridView[2, p_row].Value = wout_weight;
            WO_DataGridView[3, p_row].Value = wout_reps;
            WO_DataGridView[4, p_row].Value = wout_rest;
            WO_DataGridView[5, p_row].Value = wout_group;
            WO_DataGridView[6, p_row].Value = wout_supersetID;
            return true;
        }

        //Set numbers follow the grid order, from 1.
        private void WO_RenumberSets()
        {
            for (int row = 0; row < WO_DataGridView.RowCount - 1; row++)
            {
                WO_DataGridView[0, row].Value = row + 1;
            }
        }

        private void WO_EditRow()
        {
            WO_SetRowValues(int.Parse(WO_EditSet_ComboBox.Text) - 1);
        }

        private void WO_InsertRow()
        {
            int row = int.Parse(WO_InsertSet_ComboBox.Text) - 1;

            if (getWorkoutSet() == 0)
            {
                WO_DataGridView.Rows.Insert(row, 1);
                if (!WO_SetRowValues(row))
                {
                    WO_DataGridView.Rows.RemoveAt(row);
                }
                WO_RenumberSets();
            }
        }

        private void WO_DeleteRow()
        {
            WO_DataGridView.Rows.RemoveAt(int.Parse(WO_DeleteSet_ComboBox.Text) - 1);
            WO_RenumberSets();
        }

        private void WO_SwapRow()
        {
            SwapRowCells(WO_DataGridView, int.Parse(WO_SwapSet1_ComboBox.Text) - 1, int.Parse(WO_SwapSet2_ComboBox.Text) - 1, 1, WO_DataGridView.ColumnCount);
        }
    }
}
