using System;
using System.IO;
using System.Linq;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Virtual_Trainer_1._0
{
    public partial class VirtualTrainer : Form
    {

        /****************************************Diet Overview EVENTS****************************************************/

        //first: clicking the submit button for the Diet_Overview tab (adding/editing/deleting rows)
        private void DO_Submit_Button_Click(object sender, EventArgs e)
        {

            try //catch errors, then continue working code
            {
                if (DO_Add_RadioButton.Checked) //This radio_button adds a row to the grid.
                {
                    DO_AddRow();
                }
                else if (DO_Edit_RadioButton.Checked) //This radio_button edits a row in the grid.
                {
                    DO_EditRow();
                }
                else if (DO_Delete_RadioButton.Checked) //This radio_button deletes a row in the grid.
                {
                    DO_DeleteRow();
                }
                else if (DO_Insert_RadioButton.Checked) //This radio_button inserts a row somewhere
                {
                    DO_InsertRow();
                }
                else if (DO_Swap_RadioButton.Checked) //This radio_button swaps two rows
                {
                    DO_SwapRow();
                }
            }
            catch (Exception ex) //following code for error handling was gathered from
                                //    https://stackoverflow.com/questions/17605443/catch-all-exceptions-system-exception
            {
                MessageBox.Show("Submission failed!  Check inputs!", "Error!");           //informs the user that this event failed to do anthing
            }
            updateDietEIDSS_CB();
        }//first: clicking the submit button for the Diet_Overview tab (adding/editing/deleting rows)

        //second: saving your work
        private void DO_Save_Button_Click(object sender, EventArgs e)
        {

            bool DO_file_write_success = false;     //api's success on writing DO object/record
            // The byte holds the DialogResult number; Yes is 6 and No is 7, so the switch below
            // acts only on those two values.
            byte check_prompt = 6; //(6 is yes; 7 is no)
            byte num_last_updates = 0;
            string msg_on_records = string.Empty;
            byte[] DO_overview_records;             // food records                 byte array
            byte[] chg_header = new byte[23];       // record size of DO_chg        byte array
            UInt32 hash_id = 0;
            UInt32 chg_index = 0;
            int write_DO_chg = 0;

            // An empty grid asks for confirmation because saving zero rows replaces whatever rows
            // were stored for that date.
            if (DO_DataGridView.RowCount < 1)
            {
                // Closing the warning with No leaves check_prompt at 7, and nothing is written.
                check_prompt = (byte)MessageBox.Show("If you save a record with 0 rows, any rows presently saved will be deleted!  Proceed?", "Caution!", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            switch (check_prompt)
            {
                case 6:
                {
                        // Rows are converted before the key is chosen; DO_RowsToBytes reads the
                        // same gv_do_use_prev_date flag, so the row keys and the header key always
                        // agree on the date.
                        DO_overview_records = DO_RowsToBytes(); //DO_RowsToBytes() returns a one byte shell if it fails!!

                        // gv_do_use_prev_date is only true while the date picker handler saves the
                        // rows of the date being left, because the picker already shows the new
                        // date by then.
                        if (Global.gv_do_use_prev_date)
                        {
                            hash_id = Global.calcShortKey(Global.gv_do_prev_date, 0);
                        }
                        else
                        {
                            hash_id = Global.calcShortKey(DO_ConsumeDate_DTP.Value, 0);
                        }

                        DO_file_write_success = Global_row.writeRecords(hash_id, ref DO_overview_records, ref Global.gv_diet_file, 9, 0, Global.gc_do_dirname, Global.gc_do_filename, 4);

                        // The header is built before the change file is searched; the index and
                        // update count found by binaryQuery_chg are then passed to writeHeader to
                        // place it.
                        write_DO_chg = DO_chg_generateRecord(ref chg_header, hash_id);

                        // DO_file_write_success is overwritten by each call, so only the
                        // writeHeader result survives and it is never checked.
                        DO_file_write_success = Global_chg.binaryQuery_chg(hash_id, ref chg_index, ref Global.gv_diet_chg_file, 23, 0, ref num_last_updates);

                        DO_file_write_success = Global_chg.writeHeader(hash_id, ref chg_header, ref Global.gv_diet_chg_file, 23, 0, Global.gc_do_dirname, Global.gc_do_chg_filename, num_last_updates, chg_index);

                        break;
                }
                case 7:
                {
                    break;
                }
            }
        }//second: saving your work

        /***************** Other Handy Event Handlers ******************/

        //manually sanitize certain textboxes
        private void DO_Servings_TextBox_TextChanged(object sender, EventArgs e)
        {
            DO_Servings_TextBox.Text = Global.sanitizeNumDec_1(DO_Servings_TextBox.Text);
        }

        //updates grid cells per the updated food name
        private void DO_UpdateFoodName(UInt16 p_ex_key, string p_new_name)
        {
            int index = 0;
            int temp_key = -10; //ridiculous value
            // Every grid row is visited, since the grid keeps no blank new-row line
            // at the end.
            while (index < DO_DataGridView.RowCount)
            {
                string search_temp = DO_DataGridView[2, index].Value.ToString();
                // The food cell starts with a five-digit key followed by " - " and the name, as
                // built by shortKeyToString; a cell shorter than 5 characters throws here.
                temp_key = int.Parse(search_temp.Substring(0, 5));
                if (temp_key == p_ex_key)
                {
                    // Only the cell text changes; the key prefix is overwritten by p_new_name, so
                    // that name must keep the same five-digit prefix for later key parsing.
                    DO_DataGridView[2, index].Value = p_new_name;   //then this grid cell will get updated
                }
                ++index;
            }
        }

        /**********Respective Date Change Events**********/
        /* Save current date before continuing, else the data will be lost after any subsequent saving conditions */
        private void DO_ConsumeDate_DTP_SelectedDateChanged(object sender, EventArgs e)
        {
            // Cancel returns 2, which puts the picker back on the previous date, so the grid keeps
            // the rows of the date it shows.
            byte check_prompt = (byte)MessageBox.Show("Would you like to save your work?", "Save changes?", MessageBoxButtons.YesNoCancel);  //(6 is yes; 7 is no)

            UInt32 hash_id = 0;
            byte data_start = 0;

            object DO_Save_Button_Initialzied_Sender = new object();
            EventArgs DO_Save_Button_Initialzied_Args = new EventArgs();

            switch (check_prompt)
            {
                case 6:
                {
                        // The flag is raised only around the save call so the rows are keyed to
                        // the date being left, then lowered before the new date is loaded.
                        Global.gv_do_use_prev_date = true;
                        DO_Save_Button_Click(DO_Save_Button_Initialzied_Sender, DO_Save_Button_Initialzied_Args);
                        Global.gv_do_use_prev_date = false;
                        // Rows are cleared before loading so the new date's records do not mix
                        // with the ones just saved.
                        DO_DataGridView.Rows.Clear();
                        hash_id = Global.calcShortKey(DO_ConsumeDate_DTP.Value, data_start);
                        DO_LoadValues(hash_id);
                        break;
                }

                case 7:
                {
                        DO_DataGridView.Rows.Clear();
                        hash_id = Global.calcShortKey(DO_ConsumeDate_DTP.Value, data_start);
                        DO_LoadValues(hash_id);
                        break;
                }

                case 2:
                {
                        // Going back is no change of the user's, so it asks nothing.
                        DO_ConsumeDate_DTP.ValueChanged -= DO_ConsumeDate_DTP_SelectedDateChanged;
                        DO_ConsumeDate_DTP.Value = Global.gv_do_prev_date;
                        DO_ConsumeDate_DTP.ValueChanged += DO_ConsumeDate_DTP_SelectedDateChanged;
                        break;
                }
            }
           
            // The previous date is recorded after every change, including Cancel, so the next save
            // or change uses the date now shown.
            Global.gv_do_prev_date = DO_ConsumeDate_DTP.Value;
        }//first: clicking the DO consume date picker edit
        /*************End of Date Events***************/

        /***************** End of Handy Event Handlers ******************/

        /****************************************Diet Overview METHODS****************************************************/
        private void updateDietEIDSS_CB()
        {
            // The combo boxes get one entry per grid row numbered from 1, so entry n selects grid
            // row n - 1.
            int index = DO_DataGridView.Rows.Count;
            int num = 1;                                //Create variable integer, num, with value of 1

            DO_ClearComboBoxes();
            DO_FillComboBoxes(ref index, ref num);
            DO_SelectFirstRow();
        }

        private void DO_ClearComboBoxes()
        {
            DO_Edit_ComboBox.Items.Clear();
            DO_Insert_ComboBox.Items.Clear();
            DO_Delete_ComboBox.Items.Clear();
            DO_Swap1_ComboBox.Items.Clear();
            DO_Swap2_ComboBox.Items.Clear();
        }

        private void DO_FillComboBoxes(ref int p_rows, ref int p_index)
        {
            // The loop runs while p_index <= p_rows; with 3 rows it adds "1", "2" and "3", and
            // with 0 rows it adds nothing.
            while (!(p_index > p_rows))
            {
                DO_Edit_ComboBox.Items.Add(p_index.ToString());	  //...appends the current value of num to the combo boxes
                DO_Insert_ComboBox.Items.Add(p_index.ToString());
                DO_Delete_ComboBox.Items.Add(p_index.ToString());
                DO_Swap1_ComboBox.Items.Add(p_index.ToString());
                DO_Swap2_ComboBox.Items.Add(p_index.ToString());

                ++p_index; //increment index
            }
        }
            
        private void DO_SelectFirstRow()
        {
            // Selecting index 0 in an empty combo box would throw, so the defaults are set only
            // when rows exist.
            if (DO_DataGridView.Rows.Count > 0)
            {   //The following code segment sets default values into the edit and delete comboboxes.
                /* From https://stackoverflow.com/questions/21728662/setting-default-combobox-value */
                DO_Edit_ComboBox.SelectedIndex
                    = DO_Insert_ComboBox.SelectedIndex
                    = DO_Delete_ComboBox.SelectedIndex
                    = DO_Swap1_ComboBox.SelectedIndex
                    = DO_Swap2_ComboBox.SelectedIndex
                    = 0;   //Set an integer variable to value 0, this will be the selected item for each combobox
            }
        }

        //This method is the result of the Diet Overview tab submit button click going into effect and it's
        //    Add radiobutton being checked.
        private void DO_AddRow()
        {
            byte food_servings = 0;                                         //storage value for DO food record
            // SelectedIndex is -1 when no meal is chosen, and the cast to byte then gives 255.
            byte food_meal = (byte)DO_Meal_ComboBox.SelectedIndex;          //food_meal accounts for additions aka (10 => meal 1 & 0 *initially = second == 10) when saving the data sets.
            UInt16 food_key = 0;                                            //storage value for DO food key
            float food_cal = 0, food_fat = 0, food_carb = 0;               //storage values for food macro data
            float food_pro = 0;                                             //^^ from this point on
            byte wo_do_num = 0;
            string search_str = string.Empty;
            bool recalc = false;



            food_servings = DO_getServings();           //!no magic numbers


            // A servings value of 0 adds nothing and shows the error message.
            if (food_servings > 0)
            {
                food_key = DO_getFoodKey();

                //Next are the calculations for the food
                //From https://www.calculator.net/calorie-calculator.html?ctype=metric&cage=42&csex=m&cheightfeet=5&cinch=10&cpound=350&cheightmeter=175&ckg=100&cactivity=1.1&x=73&y=25
                // Macronutrients:
                Global.calcFatCarbProCal(ref food_cal, ref food_carb, ref food_fat, ref food_pro, food_key, food_servings);

                // The new row takes the number after the current row count; renumbering afterwards
                // replaces it with its position within its meal.
                wo_do_num = (byte)(DO_DataGridView.RowCount + 1);
                // The sort key is the two-digit meal index followed by the three-digit row number,
                // so sorting by it groups rows by meal and orders them inside each meal.
                search_str = calcSortString(food_meal, wo_do_num);

                //Add an actual row to the grid.
                DO_DataGridView.Rows.Add(DO_Meal_ComboBox.Text, wo_do_num.ToString(), DO_Food_ComboBox.Text, food_servings, food_cal.ToString(), food_carb.ToString(), food_fat.ToString(), food_pro.ToString(), search_str);    //Add the selected meal, food, servings and macros
                //to the data grid view.

                if (wo_do_num == 0)
                {
                    //This removes product of when a new (empty) DataGridView is created.
                    DO_DataGridView.Rows.RemoveAt(0);
                }

                //sort after each save, save after each sort
                DO_DataGridView.Sort(Sort, ListSortDirection.Ascending);
                // Renumbering must follow the sort, because numbers are given to runs of equal
                // meal names in grid order.
                recalc = DO_renumberGrid();
            }
            else
            {
                MessageBox.Show("Submission failed!  Check inputs!", "Error!");
            }
        }

        private void DO_EditRow()
        {
            //Begin declaration to define verbs
            int TW_Workout_Row_Index = 0;
            // The chosen entry is a 1-based row number; it is decremented below to index the grid,
            // so an unparsed value becomes -1 and the cell access throws into the submit handler's
            // catch.
            bool valid_row_index = int.TryParse(DO_Edit_ComboBox.Text, out TW_Workout_Row_Index);
            byte food_servings = 0;                                             //temporary storage values
            byte food_meal = DO_mealToNumber(DO_Meal_ComboBox.Text);
            UInt16 food_key = 0;                                                //same pattern as above, int to ushort
            float food_cal = 0, food_carb = 0, food_fat = 0, food_pro = 0;      //same pattern as above, float to float
            //end declaration
            TW_Workout_Row_Index--;

            food_servings = DO_getServings();
            food_key = DO_getFoodKey();
            // As in DO_AddRow, servings that are no whole number from 1 to 255 change nothing.
            if (food_servings == 0)
            {
                MessageBox.Show("Submission failed!  Check inputs!", "Error!");
                return;
            }

            Global.calcFatCarbProCal(ref food_cal, ref food_carb, ref food_fat, ref food_pro, food_key, food_servings);

            //Set the datagridview items to their newly updated values
            DO_DataGridView[0, TW_Workout_Row_Index].Value = DO_Meal_ComboBox.Text;
            DO_DataGridView[2, TW_Workout_Row_Index].Value = DO_Food_ComboBox.Text;
            // The servings cell keeps the raw text box text, while DO_RowsToBytes later parses it
            // as a byte; a value over 255 or with a decimal was refused above.
            DO_DataGridView[3, TW_Workout_Row_Index].Value = DO_Servings_TextBox.Text;
            DO_DataGridView[4, TW_Workout_Row_Index].Value = food_cal.ToString();      //"Update the grid" with food_cal updated value...
            DO_DataGridView[5, TW_Workout_Row_Index].Value = food_carb.ToString();     //... with food_carb updated value...
            DO_DataGridView[6, TW_Workout_Row_Index].Value = food_fat.ToString();      //... with food_fat updated value...
            DO_DataGridView[7, TW_Workout_Row_Index].Value = food_pro.ToString();      //... with food_pro updated value.
            // This sort key uses the old row index, but DO_renumberGrid rewrites every key after
            // the sort.
            DO_DataGridView[8, TW_Workout_Row_Index].Value = calcSortString(food_meal, (byte)TW_Workout_Row_Index);     //... sortcolumn

            //sort the grid view, then renumber it based on meal.
            DO_DataGridView.Sort(Sort, ListSortDirection.Ascending);
            valid_row_index = DO_renumberGrid();
        }

        private void DO_DeleteRow()
        {
            //Begin declaration to define verbs
            byte deleted_DO_row = 0;  //This variable is set to 0.
            bool success = byte.TryParse(DO_Delete_ComboBox.Text, out deleted_DO_row);
            //end declaration

            //If the parsing of deleted_DO_row from DO_Delete_ComboBox.Text fails, catch this error.
            if (success && deleted_DO_row <= DO_DataGridView.RowCount)
            {
                //Notes: TryParse is a mathod between http://www.dotnetperls.com/tryparse and http://msdn.microsoft.com/en-us/library/f02979c7.aspx, look here for more info.
                //Reference http://www.dotnetperls.com/removeat.
                deleted_DO_row--;
                DO_DataGridView.Rows.RemoveAt(deleted_DO_row); //The delete row event will remove the selected row from the grid.
            }
            else //(success is false) aka, no index selected.
            {
                MessageBox.Show("Submission failed!  Check inputs!", "Error!");			//...this message will inform the user.
            }

            //sort the grid, then renumber based on meal
            DO_DataGridView.Sort(Sort, ListSortDirection.Ascending);
            success = DO_renumberGrid();
        }
        /* End of functions */

        private void DO_Food_ComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            //declaration
            UInt16 temp_key = 0;
            FO temp_food = new FO();


            //definition
            bool success = UInt16.TryParse(DO_Food_ComboBox.Text.Substring(0,5), out temp_key);
            temp_food.indexQuery(ref temp_key);
            DO_ServingSizeNumber_Label.Text = temp_food.getFoodServingSize().ToString();         //sets the string label to the value of the serving size
            // The stored units index is used as a position in the food-form units list, so both
            // lists must keep the same order.
            DO_ServingSizeUnits_Label.Text = FO_ServingUnits_ComboBox.Items[(int)temp_food.getFoodServingUnitsIndex()].ToString();     //sets the serving size units string to the index unit of the food serving size unit
        }//first: DO_Food_ComboBox SelectedIndexChanged


        private bool checkRecords_DO(ref bool p_do_chg_success, ref bool p_do_success, ref UInt32 p_chg_key, ref UInt32 p_do_chg_index, ref UInt32 p_do_index, ref DO p_do)
        {
            bool error_flag = false;
            byte do_num = 0;
            byte chg_flag = 0;

            // A key of 0 means no date was given; the first records in both files are then read,
            // starting at index 0.
            if (p_chg_key != 0)
            {
                //Deterimine if these records exist
                p_do_chg_success = Global_chg.binaryQuery_chg(p_chg_key, ref p_do_chg_index, ref Global.gv_diet_chg_file, 23, 0, ref chg_flag); //Search DO_chg for the chg_key; if the record doesn't exist, search for nearest index to insert the new record.

                // When the header is not found, the row file is not searched and the caller gets
                // error_flag true.
                if (!p_do_chg_success)
                {
                    error_flag = true;
                }
                else
                {
                    /* Diet Overview */
                    p_do_success = Global_row.binaryQuery_row(p_chg_key, ref p_do_index, ref do_num, ref Global.gv_diet_file, 9, 4);
                }
            }
            else
            {
                /* Set values to zero (DO_chg key = 0, any key = 0, chg index = 0, any index = 0) */
                p_do_chg_index = p_do_index = 0;

                /* Diet Overview */
                p_do_success = p_do.indexQuery(ref p_do_index);
            }

            return error_flag; //or continue to write records
        }//first: checkRecords_DO


        private bool DO_LoadHeaderValues(ref DO_chg p_do_chg, ref UInt32 p_do_chg_index, ref UInt32 p_chg_key, ref DateTime p_perf)
        {
            bool do_chg_success = false;
            byte wo_time = 0;
            UInt32 ref_key = 0;

            /* Diet Overview Header */
            do_chg_success = p_do_chg.indexQuery(ref p_do_chg_index);
            ref_key = p_do_chg.getKey();

            // Only when no key was passed do the meal and date controls take the values decoded
            // from the header's own key.
            if (p_chg_key == 0)
            {
                Global.reverseCalcShortKey(ref_key, ref wo_time, ref p_perf);
                DO_Meal_ComboBox.SelectedIndex = wo_time;
                DO_ConsumeDate_DTP.Value = p_perf;
            }

            
            // The caller's key is replaced with the key actually read, so later row searches use
            // the header found at that index.
            p_chg_key = ref_key;
            
            return do_chg_success;
        }


        private bool DO_LoadRowValues(ref DO p_do, ref UInt32 p_do_index, ref UInt32 p_chg_key, ref DateTime p_perf)
        {
            bool do_success = false;
            bool do_recs_success = false;

            // The diet file is made of 9-byte records, so this is the number of stored rows.
            int DO_recs = Global.gv_diet_file.Length / 9;
            int DO_Overview_cnt = 0;

            //for DO
            byte do_wo_num = 0;
            byte do_set_num = 0;
            byte do_data_start = 0;
            byte DO_recs_index_start = (byte)(DO_recs - 1);
            byte DO_recs_index = DO_recs_index_start;
            byte do_recs_index_start = 0;
            byte do_recs_index = 0;
            
            //y values for DO
            UInt64 DO_exact_key = 0;
            UInt64 DO_temp_key = 0;
            UInt64 DO_semi_temp_key = 0;

            //x values for header data
            UInt16 food_key = 0;
            UInt16 food_cal = 0;
            float food_fat = 0, food_carb = 0, food_pro = 0;

            //temp values
            UInt32 DO_start_key = 0;
            UInt32 DO_end_key = 0;
            UInt32 DO_overview_temp_key = 0;
            UInt32 do_recs_index_prev = 0;

            FO temp_food = new FO();

            char[] zero_code = new char[] { '0', '0', '0', '0', '0', ' ', '-', ' ' };
            string temp_name = string.Empty;   //store value to set in control
            string temp_ref_name = string.Empty;
            string do_hash_name = string.Empty;


            do_success = p_do.indexQuery(ref p_do_index);

            DO_exact_key = p_do.getKey();

            // Dividing by 10^10 drops the low ten decimal digits of the long key, leaving the
            // short key of the date it belongs to.
            DO_overview_temp_key = (UInt32)(DO_exact_key / (UInt64)(Math.Pow(10, 10)));
            do_recs_index_start = Global_row.calculateSearchKeys(ref DO_start_key, ref DO_end_key, ref DO_temp_key, ref DO_semi_temp_key, DO_overview_temp_key, 4);
            do_recs_index_start = Global.reverseCalcLongKey(DO_exact_key, ref food_key, ref do_wo_num, ref do_set_num, ref p_perf);


            do_recs_success = Global_row.recordsCount(p_do_index, ref do_recs_index, DO_start_key, ref Global.gv_diet_file, 9, 0, 4);

            // All rows for the date are added first and filled from the last row upward, the
            // reverse of the order DO_RowsToBytes wrote them.
            DO_DataGridView.Rows.Add((int)do_recs_index);

            DO_recs = DO_recs_index = (byte)(do_recs_index - 1);

            // Loading stops when the key is out of this date's range, when do_recs_index + 1
            // records have been read, or when a query fails.
            while ((p_chg_key >= DO_start_key) && (p_chg_key <= DO_end_key) && (!(do_recs_index_prev > DO_recs)) && do_success)
            {
                do_success = p_do.indexQuery(ref p_do_index); //look for p_do_index

                if (do_success)
                {
                    DO_exact_key = p_do.getKey();
                    do_recs_index_start = Global.reverseCalcLongKey(DO_exact_key, ref food_key, ref do_wo_num, ref do_set_num, ref p_perf);

                    temp_food.indexQuery(ref food_key);

                    Global.shortKeyToString(food_key, ref zero_code);
                    temp_name = string.Empty;
                    temp_ref_name = String.Concat(zero_code);
                    temp_name = String.Concat(temp_food.getFoodName());
                    // Food names are fixed-length character arrays padded with '\0'; the text is
                    // cut at the first '\0', and a name with no '\0' gives -1 and Substring
                    // throws.
                    DO_Overview_cnt = temp_name.IndexOf('\0');
                    temp_name = temp_name.Substring(0, DO_Overview_cnt);
                    temp_name = temp_ref_name + temp_name;                          //set name

                    //6. Set the food_cal, food_carb, food_fat, food_pro values.
                    food_carb = (float)(temp_food.getFoodCarbs() * p_do.getServings());
                    food_fat = (float)(temp_food.getFoodFats() * p_do.getServings());
                    food_pro = (float)(temp_food.getFoodProteins() * p_do.getServings());
                    // Calories are taken from 4 per gram of carbohydrate and protein and 9 per
                    // gram of fat, for example 10 g carbs, 5 g fat and 2 g protein give 93, then
                    // cut to a whole number.
                    food_cal = (UInt16)(food_carb * 4 + food_fat * 9 + food_pro * 4);

                    //for DO
                    do_hash_name = p_do.getMealName(ref do_set_num);
                    DO_DataGridView[(int)do_data_start, (int)DO_recs_index].Value = do_hash_name;
                    ++do_data_start;
                    DO_DataGridView[(int)do_data_start, (int)DO_recs_index].Value = do_wo_num;
                    ++do_data_start;
                    DO_DataGridView[(int)do_data_start, (int)DO_recs_index].Value = temp_name; //set calculated name
                    ++do_data_start;
                    DO_DataGridView[(int)do_data_start, (int)DO_recs_index].Value = p_do.getServings();
                    ++do_data_start;
                    // These cells are filled in fat, carbs, protein, calories order, while
                    // DO_AddRow adds calories, carbs, fat, protein, so a loaded row and an added
                    // row differ in column meaning.
                    DO_DataGridView[(int)do_data_start, (int)DO_recs_index].Value = food_fat;
                    ++do_data_start;
                    DO_DataGridView[(int)do_data_start, (int)DO_recs_index].Value = food_carb;
                    ++do_data_start;
                    DO_DataGridView[(int)do_data_start, (int)DO_recs_index].Value = food_pro;
                    ++do_data_start;
                    DO_DataGridView[(int)do_data_start, (int)DO_recs_index].Value = food_cal;
                    ++do_data_start;


                    //decrement DO_recs_index; reset do_data_start
                    do_data_start = 0;
                    --DO_recs_index_start;
                    --DO_recs_index;
                    ++p_do_index;
                    ++do_recs_index_prev;
                }
            }
            return do_success;
        }//DO row events


        private string calcSortString(byte p_wo_do_num, byte p_set_entry_num)
        {
            //declare variables
            string row_grid_col_key = string.Empty;
            string do_num = string.Empty;
            string set_num = string.Empty;
            //definition

            if (p_wo_do_num < 10)
            {
                do_num = "0" + p_wo_do_num; //do num reference
            }
            else
            {
                do_num = p_wo_do_num.ToString();
            }

            // Row numbers get leading zeros up to three digits: 7 becomes "007" and 42 becomes
            // "042", so meal 2 row 7 gives "02007".
            if (p_set_entry_num <= 9)
            {
                set_num = "0" + "0" + p_set_entry_num;
            }
            else if (p_set_entry_num > 9 && p_set_entry_num < 100)
            {
                set_num = "0" + p_set_entry_num;
            }
            else //above these nums: //p_set_num > 99
            {
                set_num = p_set_entry_num.ToString();
            }

            row_grid_col_key = do_num + set_num;
            return row_grid_col_key;
        }//23.4.1.3

        private bool DO_renumberGrid()
        {
            bool success = true;                 //define success as a bool, and optionally use success in future operations.
            byte i = 0;                          //Create variable integer, ID, with value of 0
            byte j = 0;
            byte k = 1;                          //Create variable k, with value of 1
            byte meal_num = 0;
            string curr_meal = string.Empty;     //Create variable str with no value
            string next_meal = string.Empty;     //Create variable str with no value

            try
            {
                // Column 0 of row 0 is read before the loop; an empty grid throws here, and the
                // catch returns false.
                curr_meal = next_meal = DO_DataGridView[j, i].Value.ToString();   //sets the meal value
                while (i < DO_DataGridView.RowCount)
                {
                    meal_num = DO_mealToNumber(curr_meal);

                    // Rows are numbered from 1 for each run of the same meal name; a new meal name
                    // leaves the inner loop without advancing i, so that row starts the next run.
                    while (next_meal == curr_meal && i < DO_DataGridView.RowCount) //if the full body of the if statement executes then the entire while loop modifies
                    {
                        next_meal = DO_DataGridView[j, i].Value.ToString();
                        if (next_meal == curr_meal)
                        {
                            DO_DataGridView[j + 1, i].Value = k;              //set do num
                            // Column 8 is the sort column; it is rebuilt with the new number so
                            // later sorts keep this order.
                            DO_DataGridView[j + 8, i].Value = calcSortString(meal_num, k); //set sortkey

                            ++i;
                            ++k;                                                            //Increments: #2
                        }
                    }
                    k = 1;
                    curr_meal = next_meal;

                }
            }
            catch (Exception ex)
            {
                success = false;
            }

            return success;
        }

        /// <summary>
        /// Numbers follow the meal combo box order; an unknown name maps to 0, the same as
        /// Breakfast.
        /// </summary>
        private byte DO_mealToNumber(string p_str)
        {
            //Begin declaration to define verbs.
            byte meal_num = 0;              //This variable is the meal variable.
            //end declaration

            switch (p_str)
            {
                case "Breakfast":                        //Case Breakfast occurs if and only if...
                    {
                        meal_num = 0;  //...p_str is equal to the meal string and meal_num returns the value 0.
                        break;                           //Exit switch
                    }

                case "Brunch":
                    {
                        meal_num = 1;
                        break;
                    }
                case "Lunch":
                    {
                        meal_num = 2;
                        break;
                    }
                case "Dinner":
                    {
                        meal_num = 3;
                        break;
                    }
                case "Snack #1":
                    {
                        meal_num = 4;
                        break;
                    }
                case "Snack #2":
                    {
                        meal_num = 5;
                        break;
                    }
                case "Snack #3":
                    {
                        meal_num = 6;
                        break;
                    }
                case "Snack #4":
                    {
                        meal_num = 7;
                        break;
                    }
                case "Snack #5":
                    {
                        meal_num = 8;
                        break;
                    }
                case "Snack #6":
                    {
                        meal_num = 9;
                        break;
                    }
                default:                                //If no available meal is chosen, default to the first meal.
                    {
                        meal_num = 0;
                        break;
                    }
            }
            return meal_num;
        }

        private byte[] DO_RowsToBytes()
        {
            bool success = true;                            //define success as a bool, and optionally use success in future operations.
            byte j = 0;
            byte wo_do_num = 0;
            byte meal_event = 0;
            byte food_servings = 0;
            // The output holds exactly 9 bytes per grid row; an empty grid gives a zero-length
            // array, which the save path writes as a day with no rows.
            byte[] DO_overview_recs = new byte[9 * DO_DataGridView.RowCount];   //description for testing: output array is of size: <number of rows in grid> * <data size of DO>
            byte[] temp_DO_overview_rec = new byte[9];
            UInt16 food_key = 0;
            string tester_str = string.Empty;



            while ((j < DO_DataGridView.RowCount) && success) //sets condition for end of while loop
            {
                //convert from grid values to uints
                //original statement was a "foreach" loop, but was infeasible
                meal_event = DO_mealToNumber(DO_DataGridView[0, j].Value.ToString());                                           //set first thing in rec

                success = byte.TryParse(DO_DataGridView[1, j].Value.ToString(), out wo_do_num);                                 //set second thing in rec
                tester_str = DO_DataGridView[2, j].Value.ToString();
                success = UInt16.TryParse(tester_str.Substring(0, 5), out food_key);                    //set third thing in rec
                success = byte.TryParse(DO_DataGridView[3, j].Value.ToString(), out food_servings);                             //set fourth thing in rec

                UInt64 DO_long_key = 0;
                if (Global.gv_do_use_prev_date)
                {
                    DO_long_key = Global.calcLongKey(food_key, wo_do_num, meal_event, Global.gv_do_prev_date);
                }
                else
                {
                    DO_long_key = Global.calcLongKey(food_key, wo_do_num, meal_event, DO_ConsumeDate_DTP.Value);
                }
                DO_generateRecord(ref temp_DO_overview_rec, DO_long_key, food_servings);

                //insert from the back of the array to the front....
                UInt32 read_row_descrip = 0;
                // Each record is 9 bytes, matching the 9-byte record size passed to writeRecords
                // and binaryQuery_row for the diet file.
                read_row_descrip = (UInt32)((DO_DataGridView.RowCount - 1 - (j)) * 9);

                Array.Copy(temp_DO_overview_rec, 0, DO_overview_recs, read_row_descrip, temp_DO_overview_rec.Length);//for each row of the grid...

                ++j; //increment j integer variable
            }

            // Only the result of the last TryParse of a row reaches this check, because each parse
            // overwrites success; a failed wo_do_num or food_key parse is hidden if the servings
            // parse after it succeeds.
            if (!success)
            {
                // A one-byte array is returned in place of the records when parsing fails, so
                // callers get a non-null array whose length is not a multiple of 9.
                DO_overview_recs = new byte[1]; //set size to a shell
            }

            return DO_overview_recs;
        }

        //The following function returns the offset on p_record.
        public int DO_generateRecord(ref byte[] p_record, UInt64 p_do_key, byte p_servings)        //tell function the type and reference of the variables passed in from this projects' code
        {
            UInt16 record_count = 0;
            int offset = 0;

            // Each byteCopy appends a value at record_count and returns its size, so the sum is
            // the number of bytes written: 8 for the key plus 1 for servings gives 9.
            offset  = Global.byteCopy(ref p_do_key, ref p_record, ref record_count) +
                      Global.byteCopy(ref p_servings, ref p_record, ref record_count);

            return offset;      //offset is how big p_record is
        }//second: DO_generateRecord

        public int DO_chg_generateRecord(ref byte[] p_record, UInt32 p_do_chg_key)   //tell function the type and reference of the variables passed in from this projects' code
        {
            /* The order of completion of this procedure should match bit-wise, to the order of the global function calls -- to save coding space! */
            UInt16 record_count = 0;
            
            byte op_type = 0;
            byte flag_bin = 0;
            byte flag_xor = 0;

            // The date field uses the picker value even when gv_do_use_prev_date is set, so during
            // a date change it holds the new date while the key holds the old one.
            long time_of_update = DateTime.Now.Ticks;
            long recorded_time = DO_ConsumeDate_DTP.Value.Ticks;

            int offset = 0;

            offset = Global.byteCopy(ref p_do_chg_key, ref p_record, ref record_count) +
                Global.byteCopy(ref recorded_time, ref p_record, ref record_count) +
                Global.byteCopy(ref time_of_update, ref p_record, ref record_count) +
                Global.byteCopy(ref op_type, ref p_record, ref record_count) +
                Global.byteCopy(ref flag_bin, ref p_record, ref record_count) +
                Global.byteCopy(ref flag_xor, ref p_record, ref record_count);
            return offset;
        }//third: DO_chg_generateRecord

        /********************End of Diet Overview METHODS********************/

        /****************************************Workout EVENTS****************************************************/
        private void WO_SetDefaultValues()
        {
            if (this.WO_Exercise_ComboBox.Items.Count < 1)
            {
                this.WO_Submit_Button.Enabled = false;
            }
            else
            {
                this.WO_Submit_Button.Enabled = true;
            }

            //Default values of certain comboboxes and controls.
            this.WO_Add_RadioButton.Checked = true;
            this.WO_EditSet_ComboBox.Enabled = false;
            this.WO_InsertSet_ComboBox.Enabled = false;
            this.WO_DeleteSet_ComboBox.Enabled = false;
            this.WO_SwapSet1_ComboBox.Enabled = false;
            this.WO_SwapSet2_ComboBox.Enabled = false;
            this.WO_Message_TextBox.Enabled = false;

            setDefaultTimeWO();

            //Load the most recent workout files
            Global.gv_workout_chg_file = File.ReadAllBytes(Global.gc_wo_dirname + Global.gc_wo_chg_filename);
            Global.gv_workout_file = File.ReadAllBytes(Global.gc_wo_dirname + Global.gc_wo_filename);
        }//first: SetDefaultValues()

        private void WO_LoadValues(UInt32 p_chg_key)
        {
            bool success = false;
            bool recs_success = false;
            bool header_error = false;

            int workout_data_search = 0;

            //for WO
            char supersetter = ' ';
            //to construct exercise name
            char[] zero_code = new char[] { '0', '0', '0', '0', '0', ' ', '-', ' ' };
            float weight = 0;
            UInt64 workout_key = 0;
            UInt64 workout_exact_key = 0;
            UInt16 ex_key = 0;

            UInt16 workout_reps = 0;
            UInt16 workout_rest = 0;

            UInt32 workouts_loaded = 0;
            UInt32 workout_index = 0;
            UInt32 workout_chg_index = 0;
            UInt32 workout_temp_key = 0;

            byte workout_num = 0;
            byte workout_ss_order = 0;
            byte workout_rows = 0;
            byte workouts_handler = 0;
            byte workout_wo_num = 0;
            byte workout_set_num = 0;
            byte workouts_index = 0;        //current grid row
            byte workouts_data_start = 0;
            byte workout_flag = 0;
            byte workouts_index_start = 0;

            string str_val = string.Empty;
            string storeval = string.Empty;
            string setweightval = "0";
            string setsupersetval = " ";

            DateTime perfdate = default(DateTime);      //date of the exercise

            Workout workout = new Workout();
            WorkoutChange workouts_chg = new WorkoutChange();
            EX temp_exercise = new EX();

            if (p_chg_key != 0)
            {
                //Look through workouts chg and check if it's time to update the same record
                success = Global_chg.binaryQuery_chg( p_chg_key,
                                                             ref workout_chg_index,
                                                             ref Global.gv_workout_chg_file,
                                                             26, 
                                                             0,
                                                             ref workout_flag);

                if (!success)
                {
                    header_error = true;
                }
                else
                {
                    /* Workouts */
                    recs_success = Global_row.binaryQuery_row( p_chg_key, 
                                                                    ref workout_index, 
                                                                    ref workout_rows, 
                                                                    ref Global.gv_workout_file,
                                                                    26, 
                                                                    3);
                }
            }
            else //(p_chg_key == 0)
            {
                /* Set values to zero (WO_chg key = 0, WO key = 0, WO_chg index = 0, WO index = 0) */
                workout_chg_index = workout_index = 0;

                /* Workouts */
                recs_success = workout.indexQuery(ref workout_index);
            }

            if (!header_error)
            {
                /* Set WO_chg Header values */
                success = workouts_chg.indexQuery(ref workout_chg_index);
                // The stored header key is kept as the short key to match the row keys against
                // below.
                workout_temp_key = (UInt32)workouts_chg.getKey();

                try
                {
                    this.WO_BeginHR_ComboBox.SelectedIndex = (int)workouts_chg.getBegHr();								//set the begin hour to our begin hour value from the chg_file
                    this.WO_BeginMin_ComboBox.SelectedIndex = (int)workouts_chg.getBegMin();                            //set the begin minute to our begin minute value from the chg_file
                    this.WO_BeginSec_ComboBox.SelectedIndex = (int)workouts_chg.getBegSec();                            //set the begin second to our begin second value from the chg_file
                    this.WO_EndHR_ComboBox.SelectedIndex = (int)workouts_chg.getEndHr();                                //set the end hour to our end hour value from the chg_file
                    this.WO_EndMin_ComboBox.SelectedIndex = (int)workouts_chg.getEndMin();                              //set the end minute to our end minute value from the chg_file
                    this.WO_EndSec_ComboBox.SelectedIndex = (int)workouts_chg.getEndSec();                              //set the end second to our end second value from the chg_file
                }
                catch (Exception ex)
                {
                    MessageBox.Show("There was an error loading the workout time.  Time will default to 0.");			//...this message will inform the user.
                    // If any stored time is outside its combo box range, all six times are reset
                    // to 0.
                    this.WO_BeginHR_ComboBox.SelectedIndex
                        = WO_BeginMin_ComboBox.SelectedIndex
                        = WO_BeginSec_ComboBox.SelectedIndex
                        = WO_EndHR_ComboBox.SelectedIndex
                        = WO_EndMin_ComboBox.SelectedIndex
                        = WO_EndSec_ComboBox.SelectedIndex
                        = 0;
                }

                if (p_chg_key == 0)
                {
                    Global.reverseCalcShortKey(workout_temp_key, ref workout_num, ref perfdate);
                    this.WO_WorkoutNumber_ComboBox.SelectedIndex = (int)workout_num;
                    this.WO_PerfDate_DTP.Value = perfdate;
                }

                if (recs_success) //workout record should be recorded; if still none, load the default workout as the only value
                {
                    recs_success = workout.indexQuery(ref workout_index); //look for workout_index

                    workout_key = workout.getWorkoutKey();
                    // Dividing by 10^10 keeps the short key part of the long key; rows load while
                    // this equals the header key.
                    workout_exact_key = workout_key / ((UInt64)Math.Pow(10, 10));
                    Global.reverseCalcLongKey(workout_key, ref ex_key, ref workout_wo_num, ref workout_set_num, ref perfdate);

                    // The first record's set number fixes the grid size; rows are then filled from
                    // that index downward.
                    this.WO_DataGridView.Rows.Add(workout_wo_num + 1);
                    workouts_handler = workouts_index = workout_wo_num;

                    if (this.WO_DataGridView.Rows.Count > 1)
                    {
                        this.WO_Save_Button.Enabled = true;
                    }
                    else
                    {
                        this.WO_Save_Button.Enabled = false;
                    }

                    while ((workout_exact_key == workout_temp_key) && (!(workouts_loaded > workouts_handler)) && recs_success)
                    {

                        recs_success = workout.indexQuery(ref workout_index);
                        if (recs_success)
                        {
                            workout_key = workout.getWorkoutKey();
                            workout_exact_key = workout_key / ((UInt64)Math.Pow(10, 10));
                            Global.reverseCalcLongKey(workout_key, ref ex_key, ref workout_wo_num, ref workout_set_num, ref perfdate);

                            temp_exercise.indexQuery(ref ex_key);

                            Global.shortKeyToString(ex_key, ref zero_code);
                            storeval = string.Empty;
                            str_val = String.Concat(zero_code);
                            storeval = String.Concat(temp_exercise.getExerciseName());
                            workout_data_search = storeval.IndexOf('\0');
                            storeval = storeval.Substring(0, workout_data_search);

                            str_val = str_val + storeval;

                            weight = workout.getWorkoutWeight();
                            workout_reps = workout.getWorkoutReps();
                            workout_rest = workout.getWorkoutRest();
                            supersetter = workout.getWorkoutSupersetLetter();
                            workout_ss_order = workout.getWorkoutSupersetOrder();

                            //Add a new row.
                            if (weight <= 0.000000000000000000000000000000000000000000045F)
                            {
                                setweightval = "0";
                            }
                            else
                            {
                                setweightval = weight.ToString();
                            }

                            // A superset letter of '\0' means no superset.
                            if (supersetter == 0)
                            {
                                setsupersetval = "None";
                            }
                            else
                            {
                                setsupersetval = String.Concat(supersetter);
                            }

                            // The set-number cell takes the row position plus one rather than the
                            // stored set number.
                            this.WO_DataGridView[workouts_data_start, workouts_index].Value = workouts_index + 1;           //set a placeholder workout_set_num
                            ++workouts_data_start;
                            this.WO_DataGridView[workouts_data_start, workouts_index].Value = str_val; //set name
                            ++workouts_data_start;
                            this.WO_DataGridView[workouts_data_start, workouts_index].Value = setweightval; //set weight
                            ++workouts_data_start;
                            this.WO_DataGridView[workouts_data_start, workouts_index].Value = workout_reps;                 //set reps
                            ++workouts_data_start;
                            this.WO_DataGridView[workouts_data_start, workouts_index].Value = workout_rest;                 //set rest
                            ++workouts_data_start;
                            this.WO_DataGridView[workouts_data_start, workouts_index].Value = setsupersetval;          //set supersetter
                            ++workouts_data_start;
                            this.WO_DataGridView[workouts_data_start, workouts_index].Value = workout_ss_order;        //set superset order
                            ++workouts_data_start;

                            //decrement workouts_index; reset workouts_data_start
                            workouts_data_start = 0;
                            --workouts_index_start;
                            --workouts_index;
                            ++workout_index;
                            ++workouts_loaded;
                        }
                    }
                }

                this.updateWorkoutEIDSS_CB(); 	//Update the 4 EIDSS(Edit, Insert, Delete, Swap) comboboxes here
            }
        }//second: WO_LoadValues

        private byte getWorkoutSet()
        {
            byte p_temp_set = 0;

            // A grid holds at most 255 sets because set numbers are stored as bytes; a return of 1
            // means the limit is passed.
            if (this.WO_DataGridView.RowCount <= 255)
            {
                WO_Message_TextBox.Text = string.Empty;
            }
            else
            {
                WO_Message_TextBox.Text = "Maximum number of sets reached.";
                p_temp_set = 1;
            }

            return p_temp_set;
        }//last: #3

        private byte getWorkoutRest(ref UInt16 p_rest)
        {
            byte exception = 0;
            try
            {
                // Only a FormatException is caught; an empty text goes red, but a value above
                // 65535 throws OverflowException to the caller.
                p_rest = UInt16.Parse(this.WO_Rest_TextBox.Text);   //obtain rest value
                this.WO_Rest_TextBox.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException ex)
            {
                p_rest = 0;
                exception = 1;
                this.WO_Rest_TextBox.BackColor = System.Drawing.Color.Red;
            }

            return exception;
        }//#5

        private byte getWorkoutWeight(ref UInt16 p_weight)
        {
            byte exception = 0;

            try
            {
                // Weight must be a whole number from 0 to 65535; decimals give FormatException and
                // reset it to 0 with a red box.
                p_weight = UInt16.Parse(this.WO_Weight_TextBox.Text);  //obtain weight value
                this.WO_Weight_TextBox.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException ex)
            {
                p_weight = 0;
                exception = 1;
                this.WO_Weight_TextBox.BackColor = System.Drawing.Color.Red;
            }

            return exception;
        }//#6

        private byte getWorkoutReps(ref UInt16 p_reps)
        {
            byte exception = 0;
            try
            {
                p_reps = UInt16.Parse(this.WO_Reps_TextBox.Text);  //obtain rep value
                this.WO_Reps_TextBox.BackColor = System.Drawing.Color.White;
            }
            catch (FormatException ex)
            {
                p_reps = 0;
                exception = 1;
                this.WO_Reps_TextBox.BackColor = System.Drawing.Color.Red;
            }

            return exception;
        }//#7

        private void LoadWorkoutTab(ref int p_wo_count)
        {
            if (p_wo_count == 0)
            {
                this.WO_SetDefaultValues();
            }
            else
            {
                // WO_SetDefaultValues runs in both cases because it reads the workout files that
                // WO_LoadValues needs.
                this.WO_SetDefaultValues();
                // A key of 0 loads the first stored workout and shows its number and date.
                this.WO_LoadValues(0); //load server worksheet
            }
        }

        private void WO_SelectFirstRow()
        {
            if (WO_DataGridView.Rows.Count > 1) //If the grid holds a set besides its empty new row...
            {   //The following code segment sets default values into the edit and delete comboboxes.
                /* From https://stackoverflow.com/questions/21728662/setting-default-combobox-value */
                this.WO_EditSet_ComboBox.SelectedIndex
                    = this.WO_InsertSet_ComboBox.SelectedIndex
                    = this.WO_DeleteSet_ComboBox.SelectedIndex
                    = this.WO_SwapSet1_ComboBox.SelectedIndex
                    = this.WO_SwapSet2_ComboBox.SelectedIndex
                    = 0;   //Set an integer variable to value 0, this will be the selected item for each combobox
            }
        }

        //23.4.1.2.
        private void WO_Exercise_ComboBox_SetSelectedIndex(int p_index)
        {
            try
            {
                // An index outside the list leaves the selection unchanged.
                WO_Exercise_ComboBox.SelectedIndex = p_index;
            }
            catch (System.ArgumentOutOfRangeException)
            {
            }
        }//23.4.1.2.

        //sets the workout begin and end times to zero
        private void setDefaultTimeWO()
        {
            WO_BeginHR_ComboBox.SelectedIndex = 0;
            WO_BeginMin_ComboBox.SelectedIndex = 0;
            WO_BeginSec_ComboBox.SelectedIndex = 0;
            WO_EndHR_ComboBox.SelectedIndex = 0;
            WO_EndMin_ComboBox.SelectedIndex = 0;
            WO_EndSec_ComboBox.SelectedIndex = 0;
        }

        //24.3.1.3
        private void WO_BodypartFilter_ComboBox_SetSelectedIndex(int p_index)
        {
            try
            {
                WO_BodypartFilter_ComboBox.SelectedIndex = p_index;
            }
            catch (System.ArgumentOutOfRangeException)
            {
            }
        }

        private void WO_Submit_Button_Click(object sender, EventArgs e)
        {

            try //catch errors, then continue working code
            {
                if (this.WO_Add_RadioButton.Checked) //This radio_button adds a row to the grid.
                {
                    this.WO_AddRow();
                }
                else if (this.WO_Edit_RadioButton.Checked) //This radio_button edits a row in the grid.
                {
                    this.WO_EditRow();
                }
                else if (this.WO_Insert_RadioButton.Checked) //This radio_button inserts a row somewhere
                {
                    this.WO_InsertRow();
                }
                else if (this.WO_Delete_RadioButton.Checked) //This radio_button deletes a row in the grid.
                {
                    this.WO_DeleteRow();
                }
                else              //This radio_button swaps two rows
                {
                    this.WO_SwapRow();
                }

                this.updateWorkoutEIDSS_CB();

            }
            catch (Exception ex) //following code for error handling was gathered from
                                //    https://stackoverflow.com/questions/17605443/catch-all-exceptions-system-exception
            {
                MessageBox.Show("Submission failed!  Check inputs!", "Error!");           //informs the user that this event failed to do anthing
            }
        }
        /*********************************End of Workout METHODS*************************************************/
    }
}
