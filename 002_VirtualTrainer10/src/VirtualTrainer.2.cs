/*
 * Fills the diet tab grid from the stored diet and food records, keeps the workout set-number,
 * food and exercise combo boxes in step with their data, and sets default or stored values on each
 * tab at start-up. CheckAllFiles fills one count per data file. LoadExerciseTab and LoadDietTab
 * treat a zero count as "apply defaults only"; otherwise they set defaults first and then run the
 * load. ReloadFoods and ReloadExercises clear and refill two combo boxes from one list, so each
 * pair keeps the same item order. DO_getServings and DO_getFoodKey turn typed or selected text
 * into numbers and give 0 when parsing fails.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Virtual_Trainer_1._0
{
    public partial class VirtualTrainer : Form
    {
        /* --------------------------------------------------------------
         * Method: DO_LoadValues
         * --------------------------------------------------------------
         * Load the stored diet entries into the diet tab
         * --------------------------------------------------------------
         * Input: NI
         * Output: NO
         * --------------------------------------------------------------
         */
        private void DO_LoadValues()
        {
            //* -------------------------------------------
            int i;
            int i_length;
            int j, k;
            // These eight characters form the template "00000 - ". shortKeyToString writes food_id
            // into it, and the result is put in front of the food name in the grid. DO_getFoodKey
            // likewise reads a five-digit prefix from food combo text.
            char[] c_foodID = { '0', '0', '0', '0', '0', ' ', '-', ' ' };
            DO_chg diet_chg = new DO_chg();
            i_length = Global.gv_diet_chg_file.Length / 23;
            //* -------------------------------------------
            int loffset = 0;
            uint value = 0;
            uint lvalue = 0;
            DO diet = new DO();
            FO food = new FO();

            ushort food_id = 0;
            ushort food_cal;

            float food_carbs;
            float food_fats;
            float food_proteins;

            // Each diet entry takes nine elements of gv_diet_file, so a 36-element file gives four
            // entries and four grid rows.
            int i_entrylen = Global.gv_diet_file.Length / 9;
            // Grid rows are filled from the bottom up, so the first entry read lands in the last
            // row. With no entries it gives -1.
            i = i_entrylen - 1;
            k = 0;
            j = i;

            System.DateTime dateKey = new System.DateTime();

            ulong lKey = 0;
            string s_meal = string.Empty;
            string s_food = string.Empty;
            string s_meal_food = string.Empty;


            byte mealNumber = 0;
            byte mealSkip = 0;

            //* -------------------------------------------
            DO_SetDefaultValues();
            //* -------------------------------------------

            byte meal = 0;

            // binaryQuery updates value through ref, and whatever it leaves there is the first
            // diet entry index the loop below reads. diet_chg's meal time and key getters are only
            // read after this call.
            diet_chg.binaryQuery(ref value);
            DO_MealHr_ComboBox.SelectedIndex = diet_chg.getMealHr();
            DO_MealMin_ComboBox.SelectedIndex = diet_chg.getMealMin();
            DO_MealSec_ComboBox.SelectedIndex = diet_chg.getMealSec();

            // The short key holds both the meal index and a date; reverseCalcShortKey splits them
            // so the meal combo and the date picker show the saved selection.
            lvalue = diet_chg.getKey();
            Global.reverseCalcShortKey(lvalue, ref meal, ref dateKey);
            DO_Meal_ComboBox.SelectedIndex = meal;
            DO_ConsumeDate_DTP.Value = dateKey;

            // One grid row is added per stored entry before the loop writes cells by row index,
            // since writing to a row index that does not exist throws ArgumentOutOfRangeException.
            DO_DataGridView.Rows.Add(i_entrylen);

            // Entries are read upward from value while rows are written downward from i. With
            // three entries and value starting at 0, entry 0 lands in row 2, entry 1 in row 1 and
            // entry 2 in row 0.
            while (value < i_entrylen)
            {
                diet.indexQuery(ref value);

                lKey = diet.getKey();
                // Each entry's long key holds the food id, meal number, meal skip and consumption
                // date. The food id then selects the food record, and mealSkip selects the meal
                // name.
                Global.reverseCalcLongKey(lKey, ref food_id, ref mealNumber, ref mealSkip, ref dateKey);

                food.indexQuery(ref food_id);

                Global.shortKeyToString(food_id, ref c_foodID);
                //* -------------------
                s_food = string.Empty;
                s_meal_food = new string(c_foodID);

                s_food = new string(food.getFoodName());
                // The food name array is cut at its first '\0'. A name with no '\0' gives -1 here,
                // and Substring then throws ArgumentOutOfRangeException.
                loffset = s_food.IndexOf('\0');
                s_food = s_food.Substring(0, loffset);
                s_food = s_meal_food + s_food;
                
                // Food values are per serving and are scaled by the entry's servings; for example,
                // 10 carbs times 2 servings gives 20.
                food_carbs = (float)food.getFoodCarbs() *
                             (float)diet.getServings();

                food_fats = (float)food.getFoodFats() *
                            (float)diet.getServings();

                food_proteins = (float)food.getFoodProteins() *
                                (float)diet.getServings();

                // Calories count 4 per unit of carbs and protein and 9 per unit of fat, so 20
                // carbs, 5 fats and 10 proteins give 80 + 45 + 40 = 165. The ushort cast drops any
                // fraction.
                food_cal = (ushort)((food_carbs * 4) +
                                    (food_fats * 9) +
                                    (food_proteins * 4));

                s_meal = diet.getMealName(ref mealSkip);

                // Cells are written in grid column order: row number, meal name, food label,
                // servings, fats, carbs, proteins, calories. The first cell gets the row index i,
                // not the entry index, and k goes back to 0 after each row.
                DO_DataGridView[k, i].Value = i;
                k++;
                DO_DataGridView[k, i].Value = s_meal;
                k++;
                DO_DataGridView[k, i].Value = s_food;
                k++;
                DO_DataGridView[k, i].Value = diet.getServings();
                k++;

                DO_DataGridView[k, i].Value = (float)food_fats;
                k++;
                DO_DataGridView[k, i].Value = (float)food_carbs;
                k++;
                DO_DataGridView[k, i].Value = (float)food_proteins;
                k++;
                DO_DataGridView[k, i].Value = food_cal;
                k++;

                k = 0;
                j--;
                i--;
                value++;
            }
        }
        private void getWorkoutSuperSet(ref char p_ss_letter, ref byte p_ss_digit)
        {
            // A super-set text longer than one character gives letter '0' and digit 0. A single
            // character becomes the letter, and the order combo supplies the digit.
            p_ss_digit = (byte)WO_SuperSet_ComboBox.Text.Length;
            if (p_ss_digit > 1)
            {
                p_ss_digit = 0;
                p_ss_letter = p_ss_digit.ToString().ElementAt(0);
            }
            else
            {
                // An empty super-set text also reaches this branch, where ElementAt(0) throws.
                // byte.Parse throws if the order text is not a whole number from 0 to 255.
                p_ss_letter = WO_SuperSet_ComboBox.Text.ElementAt(0);
                p_ss_digit = (byte)byte.Parse(WO_SuperSetOrder_ComboBox.Text);
            }
        }
//* != ---
        private void addWorkoutRow(ref ushort p_weight, ref ushort p_reps, ref ushort p_rest, ref byte p_ss_digit, ref char p_ss_letter)
        {
            // The row count taken before the add is written as the new row's number and also tells
            // whether the grid was empty.
            int row = WO_DataGridView.RowCount;
            WO_DataGridView.Rows.Add(WO_DataGridView.RowCount,
                                     WO_Exercise_ComboBox.Text, //* text
                                     p_weight,
                                     p_reps,
                                     p_rest,
                                     p_ss_letter,
                                     p_ss_digit);

            // Remove the first, empty row in the workout...
            if (row == 0)
            {
                WO_DataGridView.Rows.RemoveAt(0);
            }
        }
//* != ---
        private void updateWorkoutEIDSS_CB()
        {
            int m_wo_row = WO_DataGridView.Rows.Count;
            // Numbering starts at 1, so four grid rows give the items "1" to "3". The boxes are
            // cleared first, so repeated calls do not duplicate items.
            int wo_index = 1;

            // [WO_ClearComboBoxes method]
            WO_ClearComboBoxes();

            // [WO_FillComboBoxes method]
            WO_FillComboBoxes(ref m_wo_row, ref wo_index);

            // [WO_SelectFirstRow method]
            WO_SelectFirstRow();
        }
//* != ---
        private void CheckAllFiles(ref int p_bi_count, ref int p_fo_count, ref int p_ex_count,
                                   ref int p_wo_count, ref int p_do_count, ref int p_bi_config_count,
                                   ref int p_wo_chg_count, ref int p_do_chg_count)
        {

            // Each count comes from checkFilePath for one directory and file pair. The two change
            // files sit in the workout and diet directories, and the tab loaders treat 0 as "no
            // stored data".
            p_bi_count = Global.checkFilePath(Global.gc_bi_dirname, Global.gc_bi_filename);
            p_fo_count = Global.checkFilePath(Global.gc_fo_dirname, Global.gc_fo_filename);
            p_ex_count = Global.checkFilePath(Global.gc_ex_dirname, Global.gc_ex_filename);
            p_wo_count = Global.checkFilePath(Global.gc_wo_dirname, Global.gc_wo_filename);
            p_do_count = Global.checkFilePath(Global.gc_do_dirname, Global.gc_do_filename);
            p_bi_config_count = Global.checkFilePath(Global.gc_bi_config_dirname, Global.gc_bi_config_filename);
            p_wo_chg_count = Global.checkFilePath(Global.gc_wo_dirname, Global.gc_wo_chg_filename);
            p_do_chg_count = Global.checkFilePath(Global.gc_do_dirname, Global.gc_do_chg_filename);

        }
        private void LoadExerciseTab(ref int p_ex_count)
        {

            // ----------------------------------------------------
            if (p_ex_count == 0)
            {
                EX_SetDefaultValues();
            }
            else
            {
                EX_SetDefaultValues();
                // Defaults run in both branches; here EX_LoadValues follows them, so anything it
                // sets replaces the default.
                EX_LoadValues();
            }
            // ----------------------------------------------------
        }
        private void LoadDietTab(ref int p_do_count)
        {
            // ----------------------------------------------------
            if (p_do_count == 0)
            {
                DO_SetDefaultValues();
            }
            else
            {
                // Defaults first, then the latest saved day.
                DO_SetDefaultValues();
                DO_LoadValues(0);
            }
            // ----------------------------------------------------

        }
//* != ---
        private void InitializeComboBoxes()
        {
            // Index 0 selects each list's first item. The list combos go through their
            // SetSelectedIndex helpers; the exercise-editor helper ignores an out-of-range index,
            // so an empty list there does not stop start-up.
            FO_ServingUnits_ComboBox.SelectedIndex = 0;

            EX_ExerciseEquipment_ComboBox.SelectedIndex = 0;

            WO_SuperSet_ComboBox.SelectedIndex = 0;
            WO_SuperSetOrder_ComboBox.SelectedIndex = 0;
            WO_AddSets_ComboBox.SelectedIndex = 0;
            WO_WorkoutNumber_ComboBox.SelectedIndex = 0;

            EX_ExerciseEdit_ComboBox_SetSelectedIndex(0);
            WO_Exercise_ComboBox_SetSelectedIndex(0);
            WO_BodypartFilter_ComboBox_SetSelectedIndex(0);
            FO_Edit_ComboBox_SetSelectedIndex(0);
            DO_Food_ComboBox_SetSelectedIndex(0);
            DO_Meal_ComboBox_SetSelectedIndex(0);

        }
//* != ---
        private void BetaCode()
        {
            // Disables the CONFIGURATION control so the user cannot interact with it.
            CONFIGURATION.Enabled = false;
        }
        private void TLC_SetDefaultValues()
        {
            // Index 9 is the tenth item, so the reps list needs at least ten entries or this
            // setter throws ArgumentOutOfRangeException.
            TLC_Reps_ComboBox.SelectedIndex = 9;
            TLC_MaxStrength_RadioButton.Checked = true;
        }
        private void BI_SetCustomDietRatioTextBoxes()
        {
            // The three boxes show single elements of gv_basic_file at offsets 23, 27 and 31, four
            // apart, each converted with ToString.
            BI_Fat_TextBox.Text = Global.gv_basic_file[23].ToString();
            BI_Protein_TextBox.Text = Global.gv_basic_file[27].ToString();
            BI_Carbs_TextBox.Text = Global.gv_basic_file[31].ToString();
        }
        private void SR_SetCurrentMeasurements(double p_neck, double p_chest, double p_waist,
                                               double p_upper_arm, double p_thigh, double p_calf)
        {
            // Each chained assignment puts one string into both the BI text box and the SR label,
            // so the pair shows the same value after this call.
            BI_Neck_TextBox.Text = SR_NeckCurrent_Label.Text = p_neck.ToString();
            BI_Chest_TextBox.Text = SR_ChestCurrent_Label.Text = p_chest.ToString();
            BI_Waist_TextBox.Text = SR_WaistCurrent_Label.Text = p_waist.ToString();
            BI_Arm_TextBox.Text = SR_ArmCurrent_Label.Text = p_upper_arm.ToString();
            BI_Thigh_TextBox.Text = SR_ThighCurrent_Label.Text = p_thigh.ToString();
            BI_Calf_TextBox.Text = SR_CalfCurrent_Label.Text = p_calf.ToString();
        }
        private void SR_SetTDCE_NutritionValues(ref ushort[] p_tdce)
        {
            // The array needs at least nine elements. "F3" prints a ushort with three decimals, so
            // 2500 shows as 2500.000 in a culture that uses a point.
            SR_TDCEText_Label.Text = p_tdce[0].ToString("F3");
            SR_LowCalText_Label.Text = p_tdce[1].ToString("F3");
            SR_HighCalText_Label.Text = p_tdce[2].ToString("F3");
            SR_CarbLowText_Label.Text = p_tdce[3].ToString("F3");
            SR_CarbHighText_Label.Text = p_tdce[4].ToString("F3");
            SR_ProLowText_Label.Text = p_tdce[5].ToString("F3");
            SR_ProHighText_Label.Text = p_tdce[6].ToString("F3");
            SR_FatsLowText_Label.Text = p_tdce[7].ToString("F3");
            SR_FatsHighText_Label.Text = p_tdce[8].ToString("F3");
        }
        private void ReloadFoods()
        {
            int i = 0;
            // Both food combos are cleared and filled from one list, so their items match index
            // for index before both select gc_FOIRSTINDEX.
            FO_Edit_ComboBox.Items.Clear();
            DO_Food_ComboBox.Items.Clear();

            List<String> food_adr = Global.getFoodList();
            while (i < food_adr.Count)
            {
                FO_Edit_ComboBox.Items.Add(food_adr[i]);
                DO_Food_ComboBox.Items.Add(food_adr[i]);
                i++;
            }
            FO_Edit_ComboBox_SetSelectedIndex(Global.gc_FOIRSTINDEX);
            DO_Food_ComboBox_SetSelectedIndex(Global.gc_FOIRSTINDEX);
        }
        private void ReloadExercises()
        {
            int i = 0;
            // As with foods, both exercise combos are cleared before refilling, so a reload
            // replaces the items instead of appending to them.
            EX_ExerciseEdit_ComboBox.Items.Clear();
            WO_Exercise_ComboBox.Items.Clear();

            List<String> exercise_adr = Global.getExerciseList();
            while (i < exercise_adr.Count)
            {
                EX_ExerciseEdit_ComboBox.Items.Add(exercise_adr[i]);
                WO_Exercise_ComboBox.Items.Add(exercise_adr[i]);
                i++;
            }
            //The workout tab can submit sets once it lists an exercise, as WO_SetDefaultValues sets at start-up.
            WO_Submit_Button.Enabled = WO_Exercise_ComboBox.Items.Count > 0;
            EX_ExerciseEdit_ComboBox_SetSelectedIndex(Global.gc_FOIRSTINDEX);
            WO_Exercise_ComboBox_SetSelectedIndex(Global.gc_FOIRSTINDEX);
        }
        private void WO_ClearComboBoxes()
        {
            WO_EditSet_ComboBox.Items.Clear();
            WO_InsertSet_ComboBox.Items.Clear();
            WO_DeleteSet_ComboBox.Items.Clear();
            WO_SwapSet1_ComboBox.Items.Clear();
            WO_SwapSet2_ComboBox.Items.Clear();
        }
        /// <summary>
        /// p_index advances through ref, so after the call the caller's counter equals p_rows. If
        /// p_index already reaches p_rows, nothing is added. The same string goes into all five
        /// boxes, so their items line up.
        /// </summary>
        private void WO_FillComboBoxes(ref int p_rows, ref int p_index)
        {
            //* While p_index is less than p_rows, fill the combo boxes.
            while (p_index < p_rows)
            {
                WO_EditSet_ComboBox.Items.Add(p_index.ToString());
                WO_InsertSet_ComboBox.Items.Add(p_index.ToString());
                WO_DeleteSet_ComboBox.Items.Add(p_index.ToString());
                WO_SwapSet1_ComboBox.Items.Add(p_index.ToString());
                WO_SwapSet2_ComboBox.Items.Add(p_index.ToString());
                p_index += 1;
            }
        }

        #region FOOD syntax check
        #endregion
        #region DIET syntax check

        /// <summary>
        /// Check if the user input for the servings is valid.
        /// </summary>
        /// <returns></returns>
        private byte DO_getServings()
        {
            // Invalid text returns 0 and turns the box red. A typed "0" and a bad value both
            // return 0; only the color differs. "-1" or "256" overflow a byte and also turn the
            // box red.
            byte result = 0;
            try
            {
                result = byte.Parse(DO_Servings_TextBox.Text);
                DO_Servings_TextBox.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException)
            {
                DO_Servings_TextBox.BackColor = System.Drawing.Color.Red;
            }
            catch (OverflowException)
            {
                DO_Servings_TextBox.BackColor = System.Drawing.Color.Red;
            }
            return result;
        }
        private ushort DO_getFoodKey()
        {
            ushort result = 0;
            try
            {
                // The first five characters are parsed as the food id, so "00042 - Rice" gives 42.
                // Text shorter than five characters makes Substring throw
                // ArgumentOutOfRangeException, which these catches do not handle. A parse failure
                // returns 0.
                result = ushort.Parse(DO_Food_ComboBox.Text.Substring(0, 5));
            }
            catch (FormatException)
            {
            }
            catch (OverflowException)
            {
            }
            return result;
        }
        #endregion
        #region EX syntax check
        private void EX_ExerciseEdit_ComboBox_SetSelectedIndex(int p_index)
        {
            try
            {
                // If the index falls outside the item range, the exception is swallowed and the
                // previous selection stays.
                EX_ExerciseEdit_ComboBox.SelectedIndex = p_index;
            }
            catch (ArgumentOutOfRangeException)
            {
                // empty - this method occurs too early
            }
        }
        #endregion
        #region WO syntax check
        #endregion
        #region FO syntax check
        #endregion
    }
}
