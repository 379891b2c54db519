/*
 * Moves food records between the shared byte table Global.gv_food_file, the form's nutrient text
 * boxes and comma-separated text files. The table is a flat run of 317-byte records, and every
 * handler finds a field as record index times 317 plus a fixed offset, so load, import and export
 * must agree on that layout. Load copies one record, chosen by the number at the start of the edit
 * combo box, into the text boxes. Export writes each record as a line of a timestamped CSV under a
 * header line. Import reads such a CSV, or a 49-column file in its own order, builds a new table
 * through FO.generateRecord, saves the old table as a backup, writes the new one and then calls
 * ReloadFoods.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace Virtual_Trainer_1._0
{
    public partial class VirtualTrainer : Form
    {
        /// <summary>
        /// Fills the nutrient boxes from one record of Global.gv_food_file. The record is found by
        /// position, not by searching the key bytes, so it depends on the record at index N holding
        /// key N. Import gives every row the key equal to its position, which keeps that true.
        /// </summary>
        private void FO_Load_Button_Click(object sender, EventArgs e)
        {
            // Holds the record index and, later, each two-byte value read from the record.
            UInt16 vl_search_key = 0;
            UInt16 vl_string_byte_counter = 0;
            // Holds each four-byte float value before it is turned into text.
            float vl_num_conv = 0;
            // Any failure below ends in the one message in the catch. The boxes filled before the
            // failing read keep their new text, and the rest keep what they showed before.
            try
            {
                // The first five characters of the combo box text must parse as an integer, so the
                // entry text is expected to begin with a five-digit key such as "00042". Text
                // shorter than five characters makes Substring throw, which the catch reports.
                vl_search_key = (UInt16)Int32.Parse(FO_Edit_ComboBox.Text.Substring(0, 5));
                // Record start is key times 317, computed in int, so it cannot overflow for any
                // UInt16 key. For key 42 the record starts at byte 13314 and the serving size
                // float sits at 13317 to 13320; a key past the last record makes BitConverter
                // throw.
                vl_num_conv = BitConverter.ToSingle(Global.gv_food_file, (vl_search_key * 317) + 3);
                FO_ServingSize_TextBox.Text = vl_num_conv.ToString();
                // The serving units value is a two-byte index at offset 7. It is used directly as
                // the combo box's SelectedIndex, so an index past the list's items throws and
                // lands in the catch.
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 7);
                FO_ServingUnits_ComboBox.SelectedIndex = vl_string_byte_counter;
                // Fat, carbohydrates and protein are three consecutive four-byte floats at offsets
                // 9, 13 and 17.
                vl_num_conv = BitConverter.ToSingle(Global.gv_food_file, (vl_search_key * 317) + 9);
                FO_Fat_TextBox.Text = vl_num_conv.ToString();
                vl_num_conv = BitConverter.ToSingle(Global.gv_food_file, (vl_search_key * 317) + 13);
                FO_Carbohydrates_TextBox.Text = vl_num_conv.ToString();
                vl_num_conv = BitConverter.ToSingle(Global.gv_food_file, (vl_search_key * 317) + 17);
                FO_Protein_TextBox.Text = vl_num_conv.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 21);
                // Offsets 23 to 46 hold six floats: saturated, trans, polyunsaturated and
                // monounsaturated fat, then fiber and sugars.
                vl_num_conv = BitConverter.ToSingle(Global.gv_food_file, (vl_search_key * 317) + 23);
                FO_SaturatedFat_TextBox.Text = vl_num_conv.ToString();
                vl_num_conv = BitConverter.ToSingle(Global.gv_food_file, (vl_search_key * 317) + 27);
                FO_TransFat_TextBox.Text = vl_num_conv.ToString();
                vl_num_conv = BitConverter.ToSingle(Global.gv_food_file, (vl_search_key * 317) + 31);
                FO_PolyunsaturatedFat_TextBox.Text = vl_num_conv.ToString();
                vl_num_conv = BitConverter.ToSingle(Global.gv_food_file, (vl_search_key * 317) + 35);
                FO_MonounsaturatedFat_TextBox.Text = vl_num_conv.ToString();
                vl_num_conv = BitConverter.ToSingle(Global.gv_food_file, (vl_search_key * 317) + 39);
                FO_Fiber_TextBox.Text = vl_num_conv.ToString();
                vl_num_conv = BitConverter.ToSingle(Global.gv_food_file, (vl_search_key * 317) + 43);
                FO_Sugars_TextBox.Text = vl_num_conv.ToString();
                // From offset 47 onward every nutrient is a two-byte unsigned integer, so these
                // boxes show whole numbers only. The values run in two-byte steps up to offset
                // 115.
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 47);
                FO_Cholesterol_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 49);
                FO_Sodium_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 51);
                // Potassium sits at offset 51, straight after sodium, and not among the minerals
                // further on. Export reads it from the same place.
                FO_Potassium_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 53);
                FO_VitA_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 55);
                FO_VitC_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 57);
                FO_VitD_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 59);
                FO_VitE_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 61);
                FO_VitK_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 63);
                // Offsets 63 to 77 hold the B vitamins in the order B1, B2, B3, B5, B6, B7, B9,
                // B12.
                FO_ThiaminB1_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 65);
                FO_RiboflavinB2_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 67);
                FO_NiacinB3_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 69);
                FO_PantAcidB5_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 71);
                FO_VitB6_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 73);
                FO_BiotinB7_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 75);
                FO_FolicAcidB9_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 77);
                FO_VitB12_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 79);
                // Offsets 79 to 101 hold calcium, iron, phosphorus, iodine, magnesium, zinc,
                // selenium, copper, manganese, chromium, molybdenum and chloride.
                FO_Calcium_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 81);
                FO_Iron_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 83);
                FO_Phosphorus_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 85);
                FO_Iodine_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 87);
                FO_Magnesium_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 89);
                FO_Zinc_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 91);
                FO_Selenium_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 93);
                FO_Copper_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 95);
                FO_Manganese_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 97);
                FO_Chromium_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 99);
                FO_Molybdenum_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 101);
                FO_Chloride_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 103);
                // Offsets 103 to 115 hold boron, nickel, tin, silicon, vanadium, lutein and
                // lycopene.
                FO_Boron_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 105);
                FO_Nickel_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 107);
                FO_Tin_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 109);
                FO_Silicon_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 111);
                FO_Vanadium_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 113);
                FO_Lutein_TextBox.Text = vl_string_byte_counter.ToString();
                vl_string_byte_counter = BitConverter.ToUInt16(Global.gv_food_file, (vl_search_key * 317) + 115);
                // Lycopene at 115 to 116 is the last number in the record. Bytes 117 to 316 hold
                // the 200-byte name, which export reads and this handler leaves alone.
                FO_Lycopene_TextBox.Text = vl_string_byte_counter.ToString();
            }
            catch (Exception)
            {
                // One message covers a bad key text, a key beyond the table, and a units index the
                // combo box cannot select.
                MessageBox.Show("Failed to load entry!", "Error!");
            }
        }


        /// <summary>
        /// Replaces the whole food file with the rows of a chosen CSV. The first line is skipped as
        /// a header. Each later line becomes one 317-byte record, and its key is its position.
        /// Nothing is written unless every row parses; on success the old in-memory table is saved
        /// under a dated backup name before the new file overwrites the food file.
        /// </summary>
        private void FO_Import_Button_Click(object sender, EventArgs e)
        {
            // One FO object is reused for every row. Each row calls its setters again before
            // generateRecord, so a row's record holds that row's values.
            FO vl_food = new FO();
            string[] vl_lines;
            string[] vl_columns;
            int vl_x = 1;
            // Write position in vl_output. It grows by one record per parsed row, so row N lands
            // at byte (N-1)*317.
            int vl_byte_count = 0;
            // Zero means no row has failed so far. Any nonzero value stops the loop and blocks the
            // file write.
            byte vl_failure = 0x00;
            // Index of the column being parsed in the current 49-column row.
            byte vl_column_counter = 0x00;

            // Buffer that generateRecord fills for each row before it is copied into vl_output.
            byte[] vl_temp = new byte[317];

            float vl_temp_float = 0;
            UInt16 vl_temp_uint16 = 0;

            // Calories are not read from the file. They are built up from fat, carbohydrates and
            // protein while those columns parse.
            UInt16 vl_calories = 0;

            char[] vl_char_list = { ',' };

            // The column of an exported row that each column read below comes from, in read order.
            int[] vl_export_order = { 0, 2, 1, 3, 4, 5, 9, 10, 11, 12, 15, 16, 6, 13, 14, 7, 18, 19, 31, 32, 20, 21, 22,
                33, 34, 35, 36, 17, 37, 38, 39, 40, 41, 42, 23, 24, 25, 26, 27, 28, 29, 30, 43, 44, 45, 46, 47, 48, 49 };

            try
            {
                // Opens the dialog in the program's home directory with the first filter chosen.
                // RestoreDirectory puts the process's current directory back after the dialog
                // closes.
                ImportFileDialog.InitialDirectory = Global.gc_home_dir;
                ImportFileDialog.FilterIndex = 1;
                ImportFileDialog.RestoreDirectory = true;

                // A cancelled dialog skips everything, and no message is shown.
                if (ImportFileDialog.ShowDialog() == DialogResult.OK)
                {

                    // Reads the whole file at once, so lines are split on the platform's line
                    // endings with no quoting rules.
                    vl_lines = File.ReadAllLines(ImportFileDialog.FileName);

                    // Room for exactly one record per line after the header. For example, 11 lines
                    // give 10 records, or 3170 bytes. Every row has to succeed before this array
                    // is written, so by then it is filled end to end.
                    byte[] vl_output = new byte[(vl_lines.Length - 1) * 317];

                    if (vl_lines.Length > 0x00)
                    {
                        // Stops at the end of the lines or after the first row that set a failure
                        // code. Rows after a bad one are never looked at.
                        while (vl_x < vl_lines.Length && vl_failure == 0x00)
                        {
                            // Resets the running calorie total so each row's total starts from
                            // zero.
                            vl_calories = 0x00;
                            // A plain comma split. A name that contains a comma gives the row
                            // extra columns, so the count checks below reject it.
                            vl_columns = vl_lines[vl_x].Split(vl_char_list);
                            // A row as Export writes it has 51 columns: key, delete flag, name, serving size,
                            // units, fat, carbohydrates, protein, calories, the rest, and the empty column after
                            // the closing comma. It is put into the 49-column order read below; calories are
                            // left out, as they are worked out again, and the delete flag 255 becomes "X".
                            if (vl_columns.Length == 51)
                            {
                                string[] vl_export_row = vl_columns;
                                vl_columns = new string[49];
                                for (int vl_i = 0; vl_i < vl_columns.Length; vl_i++)
                                {
                                    // Position i of the new row takes the export column named in
                                    // vl_export_order[i]. For example, position 1 gets export
                                    // column 2, the name, and position 15 gets export column 7,
                                    // protein. Export columns 0, 8 and 50 are never used after
                                    // this.
                                    vl_columns[vl_i] = vl_export_row[vl_export_order[vl_i]];
                                }
                                // Only an exact match with the delete marker's text counts. Any
                                // other text in this column is later read as not deleted.
                                if (vl_columns[2] == Global.gc_del.ToString())
                                {
                                    vl_columns[2] = "X";
                                }
                            }
                            // Rows that were reordered above, or were written by hand in the
                            // 49-column order, are parsed here. Any other column count sets
                            // failure code 1.
                            if (vl_columns.Length == 49)
                            {
                                // Column 0 is skipped. In an exported row it held the old key, and
                                // the key is always replaced by the row's position.
                                vl_column_counter = 1;
                                // The key is the row's place among the data lines: the first line
                                // after the header gets key 0 and the third gets key 2. This
                                // matches the index times 317 lookup that the load handler uses.
                                vl_food.setFoodKey((UInt16)(vl_x - 1));
                                // The 1 to 100 character limit is checked on the raw text, before
                                // sanitizing. An empty name or a longer one sets failure code 2.
                                if (vl_columns[vl_column_counter].Length <= 100 && vl_columns[vl_column_counter].Length > 0)
                                {
                                    vl_columns[vl_column_counter] = Global.sanitizeNames(vl_columns[vl_column_counter]);
                                    vl_food.setFoodName(vl_columns[vl_column_counter].ToCharArray());
                                }
                                else
                                {
                                    // From serving size on, each failure code equals the index of
                                    // the column that failed; for example, 0x0C means column 12,
                                    // carbohydrates, did not parse. A later failure in the same
                                    // row overwrites an earlier code. The codes are never shown,
                                    // because every failure gives the same message.
                                    vl_failure = 0x02;
                                }
                                vl_column_counter++;
                                // Only the exact text "X" marks the record deleted (0xff).
                                // Anything else, including an empty column, gives 0.
                                if(vl_columns[vl_column_counter].Length > 0 && vl_columns[vl_column_counter] == "X")
                                {
                                    vl_food.setFoodDel(0xff);
                                }
                                else
                                {
                                    vl_food.setFoodDel(0x00);
                                }
                                vl_column_counter++;
                                // float.TryParse uses the current culture. A file written under a
                                // culture whose decimal separator is a comma will have split into
                                // extra columns and been rejected at the column count.
                                if(float.TryParse(vl_columns[vl_column_counter], out vl_temp_float))
                                {
                                    vl_food.setFoodServingSize(vl_temp_float);
                                }
                                else
                                {
                                    vl_failure = 0x03;
                                }
                                vl_column_counter++;
                                // UInt16.TryParse rejects a fraction, a negative number and
                                // anything above 65535. So the units column and all the integer
                                // nutrient columns below must hold whole numbers from 0 to 65535.
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodServingUnitsIndex(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x04;
                                }
                                vl_column_counter++;
                                if (float.TryParse(vl_columns[vl_column_counter], out vl_temp_float))
                                {
                                    vl_food.setFoodFats(vl_temp_float);
                                    // Fat adds 9 per unit. The sum is cast to UInt16 after each
                                    // addition, so the fractions are dropped at each step. With
                                    // fat 10.5, carbohydrates 20.25 and protein 3.3 the total goes
                                    // 94, then 175, then 188.
                                    vl_calories = (UInt16)(vl_calories + vl_temp_float * 9f);
                                }
                                else
                                {
                                    vl_failure = 0x05;
                                }
                                vl_column_counter++;
                                if (float.TryParse(vl_columns[vl_column_counter], out vl_temp_float))
                                {
                                    // Saturated, trans, polyunsaturated and monounsaturated fat
                                    // come straight after fat in the 49-column order. Their place
                                    // in the record is set by generateRecord, not by this column
                                    // order.
                                    vl_food.setFoodServeSatFat(vl_temp_float);
                                }
                                else
                                {
                                    vl_failure = 0x06;
                                }
                                vl_column_counter++;
                                if (float.TryParse(vl_columns[vl_column_counter], out vl_temp_float))
                                {
                                    vl_food.setFoodServeTransFat(vl_temp_float);
                                }
                                else
                                {
                                    vl_failure = 0x07;
                                }
                                vl_column_counter++;
                                if (float.TryParse(vl_columns[vl_column_counter], out vl_temp_float))
                                {
                                    vl_food.setFoodServePolyFat(vl_temp_float);
                                }
                                else
                                {
                                    vl_failure = 0x08;
                                }
                                vl_column_counter++;
                                if (float.TryParse(vl_columns[vl_column_counter], out vl_temp_float))
                                {
                                    vl_food.setFoodServeMonoFat(vl_temp_float);
                                }
                                else
                                {
                                    vl_failure = 0x09;
                                }
                                vl_column_counter++;
                                // Cholesterol and sodium come before carbohydrates in this order,
                                // although they sit after the fats in the record.
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodCholesterol(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x0A;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodSodium(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x0B;
                                }
                                vl_column_counter++;
                                if (float.TryParse(vl_columns[vl_column_counter], out vl_temp_float))
                                {
                                    vl_food.setFoodCarbs(vl_temp_float);
                                    // Carbohydrates add 4 per unit to the running total, which is
                                    // cut back to a whole number again.
                                    vl_calories = (UInt16)(vl_calories + vl_temp_float * 4f);
                                }
                                else
                                {
                                    vl_failure = 0x0C;
                                }
                                vl_column_counter++;
                                if (float.TryParse(vl_columns[vl_column_counter], out vl_temp_float))
                                {
                                    vl_food.setFoodFiber(vl_temp_float);
                                }
                                else
                                {
                                    vl_failure = 0x0D;
                                }
                                vl_column_counter++;
                                if (float.TryParse(vl_columns[vl_column_counter], out vl_temp_float))
                                {
                                    vl_food.setFoodSugar(vl_temp_float);
                                }
                                else
                                {
                                    vl_failure = 0x0E;
                                }
                                vl_column_counter++;
                                if (float.TryParse(vl_columns[vl_column_counter], out vl_temp_float))
                                {
                                    vl_food.setFoodProteins(vl_temp_float);
                                    // Protein also adds 4 per unit. It is the last of the three
                                    // macronutrients, so the total is complete after this.
                                    vl_calories = (UInt16)(vl_calories + vl_temp_float * 4f);
                                }
                                else
                                {
                                    vl_failure = 0x0F;
                                }
                                vl_column_counter++;
                                // Calories are stored once the three sums are done. No column is
                                // read for them, so any calorie value in the file is ignored.
                                vl_food.setFoodCalories(vl_calories);
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVitA(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x10;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVitC(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x11;
                                }
                                vl_column_counter++;
                                // In this order calcium and iron come straight after vitamin C,
                                // ahead of vitamins D, E and K.
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodCalcium(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x12;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodIron(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x13;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVitD(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x14;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVitE(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x15;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVitK(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x16;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodPhosphorus(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x17;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodIodine(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x18;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodMagnesium(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x19;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodZinc(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x1A;
                                }
                                vl_column_counter++;
                                // Potassium is read here among the minerals, at column 27, even
                                // though the record keeps it next to sodium.
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodPotassium(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x1B;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodSelenium(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x1C;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodCopper(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x1D;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodManganese(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x1E;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodChromium(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x1F;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodMolybdenum(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x20;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodChloride(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x21;
                                }
                                vl_column_counter++;
                                // The B vitamins come after chloride in this order, from column 34
                                // to column 41.
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVitB1(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x22;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVitB2(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x23;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVitB3(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x24;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVitB5(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x25;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVitB6(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x26;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVitB7(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x27;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVitB9(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x28;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVitB12(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x29;
                                }
                                vl_column_counter++;
                                // Columns 42 to 48 hold boron, nickel, tin, silicon, vanadium,
                                // lutein and lycopene, in the same order as export writes them.
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodBoron(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x2A;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodNickel(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x2B;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodTin(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x2C;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodSilicon(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x2D;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodVanadium(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x2E;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodLutein(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x2F;
                                }
                                vl_column_counter++;
                                if (UInt16.TryParse(vl_columns[vl_column_counter], out vl_temp_uint16))
                                {
                                    vl_food.setFoodLycopene(vl_temp_uint16);
                                }
                                else
                                {
                                    vl_failure = 0x30;
                                }
                                vl_column_counter++;
                                // generateRecord gets the buffer by ref and builds the record from
                                // the values set above. The copy length and the step in
                                // vl_byte_count both use vl_temp.Length, so they follow whatever
                                // array the call leaves there. A row with a failure code still
                                // builds and copies its record, but the output is then never
                                // written.
                                vl_food.generateRecord(ref vl_temp);
                                Array.Copy(vl_temp, 0, vl_output, vl_byte_count, vl_temp.Length);
                                vl_byte_count += vl_temp.Length;
                            }
                            else
                            {
                                vl_failure = 0x01;
                            }
                            // Moves on to the next line. The key of the next record comes from
                            // this counter, so keys stay equal to positions.
                            vl_x++;
                        }
                        if (vl_failure == 0x00)
                        {
                            // Saves the table now in memory before the food file is replaced. The
                            // name is built from the year, month and day added as plain numbers
                            // with no padding. WriteAllBytes overwrites, so a second import on the
                            // same day replaces that day's backup.
                            File.WriteAllBytes(Global.gc_fo_dirname + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + Global.gc_bck_file + Global.gc_fo_filename, Global.gv_food_file);
                            // Overwrites the food file with the new records, then ReloadFoods runs
                            // after that file has been written.
                            File.WriteAllBytes(Global.gc_fo_dirname + Global.gc_fo_filename, vl_output);
                            ReloadFoods();
                            MessageBox.Show("File Processed!", "Success!");
                        }
                        else
                        {
                            // The same message covers a wrong column count and a value that would
                            // not parse.
                            MessageBox.Show("Failed to read file", "Error!");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Failed to read file", "Error!");
                    }
                }
            }
            catch (Exception)
            {
                // Catches errors in the dialog, the file read and the output allocation, as well
                // as writing the backup or the new food file.
                MessageBox.Show("Failed to read file", "Error!");
            }
        }

        /// <summary>
        /// Writes every record of Global.gv_food_file to a new CSV: a header line, then one line
        /// per record. Each record is read field by field at the same offsets the load handler
        /// uses, passed through an FO object, and read back through its getters. Each line is
        /// written so that import can map it back to its own column order.
        /// </summary>
        private void FO_Export_Button_Click(object sender, EventArgs e)
        {
            FO vl_food = new FO();
            // Integer division, so any bytes at the end that do not fill a whole 317-byte record
            // are not exported.
            UInt16 vl_number_of_entries = (UInt16)(Global.gv_food_file.Length / 317);
            UInt16 vl_x = 0;
            // One extra line for the header, which takes index 0.
            string[] vl_lines = new string[vl_number_of_entries + 1];
            // The name joins the food directory, a stamp from dateTimeStampGenerator and the
            // export file name.
            string vl_filename = Global.gc_fo_dirname + dateTimeStampGenerator() + Global.gc_fo_export_filename;
            byte[] vl_name_store = new byte[200];
            int vl_string_start;
            string vl_food_name;

            // Both buttons stay disabled until the file has been written, so neither can be
            // started while this runs.
            FO_Export_Button.Enabled = FO_Import_Button.Enabled = false;

            vl_lines[vl_x] = Global.gc_fo_export_headings;
            vl_x++;

            while (vl_x < vl_lines.Length)
            {
                // The key is taken from the record's own first two bytes, not from its position.
                // Export and import therefore may number records differently if the two ever
                // differ.
                vl_food.setFoodKey(BitConverter.ToUInt16(Global.gv_food_file, (vl_x - 1) * 317));
                // The delete flag is the single byte at offset 2, written out as its number.
                vl_food.setFoodDel(Global.gv_food_file[(vl_x - 1) * 317 + 2]);
                // A fresh buffer for each record, so the name of one record never carries over
                // into the next.
                vl_name_store = new byte[200];
                vl_string_start = ((vl_x - 1) * 317 + 117);
                vl_food_name = string.Empty;
                // Copies the 200-byte name area, offsets 117 to 316, which is the last part of the
                // record.
                Array.Copy(Global.gv_food_file, vl_string_start, vl_name_store, 0, vl_name_store.Length);
                vl_food_name = Global.byteNameToString(vl_name_store);
                // The following reads use the same layout as the load handler, with floats at
                // offsets 3 to 46 and two-byte values from 47 to 116. Calories at offset 21 are
                // exported here as well, while import ignores them.
                vl_food.setFoodServingSize(BitConverter.ToSingle(Global.gv_food_file, ((vl_x - 1) * 317 + 3)));
                vl_food.setFoodServingUnitsIndex(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 7)));
                vl_food.setFoodFats(BitConverter.ToSingle(Global.gv_food_file, ((vl_x - 1) * 317 + 9)));
                vl_food.setFoodCarbs(BitConverter.ToSingle(Global.gv_food_file, ((vl_x - 1) * 317 + 13)));
                vl_food.setFoodProteins(BitConverter.ToSingle(Global.gv_food_file, ((vl_x - 1) * 317 + 17)));
                vl_food.setFoodCalories(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 21)));
                vl_food.setFoodServeSatFat(BitConverter.ToSingle(Global.gv_food_file, ((vl_x - 1) * 317 + 23)));
                vl_food.setFoodServeTransFat(BitConverter.ToSingle(Global.gv_food_file, ((vl_x - 1) * 317 + 27)));
                vl_food.setFoodServePolyFat(BitConverter.ToSingle(Global.gv_food_file, ((vl_x - 1) * 317 + 31)));
                vl_food.setFoodServeMonoFat(BitConverter.ToSingle(Global.gv_food_file, ((vl_x - 1) * 317 + 35)));
                vl_food.setFoodFiber(BitConverter.ToSingle(Global.gv_food_file, ((vl_x - 1) * 317 + 39)));
                vl_food.setFoodSugar(BitConverter.ToSingle(Global.gv_food_file, ((vl_x - 1) * 317 + 43)));
                vl_food.setFoodCholesterol(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 47)));
                vl_food.setFoodSodium(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 49)));
                vl_food.setFoodPotassium(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 51)));
                vl_food.setFoodVitA(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 53)));
                vl_food.setFoodVitC(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 55)));
                vl_food.setFoodVitD(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 57)));
                vl_food.setFoodVitE(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 59)));
                vl_food.setFoodVitK(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 61)));
                vl_food.setFoodVitB1(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 63)));
                vl_food.setFoodVitB2(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 65)));
                vl_food.setFoodVitB3(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 67)));
                vl_food.setFoodVitB5(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 69)));
                vl_food.setFoodVitB6(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 71)));
                vl_food.setFoodVitB7(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 73)));
                vl_food.setFoodVitB9(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 75)));
                vl_food.setFoodVitB12(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 77)));
                vl_food.setFoodCalcium(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 79)));
                vl_food.setFoodIron(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 81)));
                vl_food.setFoodPhosphorus(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 83)));
                vl_food.setFoodIodine(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 85)));
                vl_food.setFoodMagnesium(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 87)));
                vl_food.setFoodZinc(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 89)));
                vl_food.setFoodSelenium(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 91)));
                vl_food.setFoodCopper(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 93)));
                vl_food.setFoodManganese(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 95)));
                vl_food.setFoodChromium(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 97)));
                vl_food.setFoodMolybdenum(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 99)));
                vl_food.setFoodChloride(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 101)));
                vl_food.setFoodBoron(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 103)));
                vl_food.setFoodNickel(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 105)));
                vl_food.setFoodTin(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 107)));
                vl_food.setFoodSilicon(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 109)));
                vl_food.setFoodVanadium(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 111)));
                vl_food.setFoodLutein(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 113)));
                vl_food.setFoodLycopene(BitConverter.ToUInt16(Global.gv_food_file, ((vl_x - 1) * 317 + 115)));
                // Export column order is key, delete flag, name, serving size, units, fat,
                // carbohydrates, protein, calories, then the rest, and every line ends with a
                // comma. The import puts such a row back into the 49-column order it reads. Floats
                // use the current culture, so a
                // comma decimal separator adds extra columns.
                vl_lines[vl_x] = vl_food.getFoodKey().ToString() + "," +
                    vl_food.getFoodDel().ToString() + "," +
                    vl_food_name + "," +
                    vl_food.getFoodServingSize().ToString() + "," +
                    vl_food.getFoodServingUnitsIndex().ToString() + "," +
                    vl_food.getFoodFats().ToString() + "," +
                    vl_food.getFoodCarbs().ToString() + "," +
                    vl_food.getFoodProteins().ToString() + "," +
                    vl_food.getFoodCalories().ToString() + "," +
                    vl_food.getFoodServeSatFat().ToString() + "," +
                    vl_food.getFoodServeTransFat().ToString() + "," +
                    vl_food.getFoodServePolyFat().ToString() + "," +
                    vl_food.getFoodServeMonoFat().ToString() + "," +
                    vl_food.getFoodFiber().ToString() + "," +
                    vl_food.getFoodSugar().ToString() + "," +
                    vl_food.getFoodCholesterol().ToString() + "," +
                    vl_food.getFoodSodium().ToString() + "," +
                    vl_food.getFoodPotassium().ToString() + "," +
                    vl_food.getFoodVitA().ToString() + "," +
                    vl_food.getFoodVitC().ToString() + "," +
                    vl_food.getFoodVitD().ToString() + "," +
                    vl_food.getFoodVitE().ToString() + "," +
                    vl_food.getFoodVitK().ToString() + "," +
                    vl_food.getFoodVitB1().ToString() + "," +
                    vl_food.getFoodVitB2().ToString() + "," +
                    vl_food.getFoodVitB3().ToString() + "," +
                    vl_food.getFoodVitB5().ToString() + "," +
                    vl_food.getFoodVitB6().ToString() + "," +
                    vl_food.getFoodVitB7().ToString() + "," +
                    vl_food.getFoodVitB9().ToString() + "," +
                    vl_food.getFoodVitB12().ToString() + "," +
                    vl_food.getFoodCalcium().ToString() + "," +
                    vl_food.getFoodIron().ToString() + "," +
                    vl_food.getFoodPhosphorus().ToString() + "," +
                    vl_food.getFoodIodine().ToString() + "," +
                    vl_food.getFoodMagnesium().ToString() + "," +
                    vl_food.getFoodZinc().ToString() + "," +
                    vl_food.getFoodSelenium().ToString() + "," +
                    vl_food.getFoodCopper().ToString() + "," +
                    vl_food.getFoodManganese().ToString() + "," +
                    vl_food.getFoodChromium().ToString() + "," +
                    vl_food.getFoodMolybdenum().ToString() + "," +
                    vl_food.getFoodChloride().ToString() + "," +
                    vl_food.getFoodBoron().ToString() + "," +
                    vl_food.getFoodNickel().ToString() + "," +
                    vl_food.getFoodTin().ToString() + "," +
                    vl_food.getFoodSilicon().ToString() + "," +
                    vl_food.getFoodVanadium().ToString() + "," +
                    vl_food.getFoodLutein().ToString() + "," +
                    vl_food.getFoodLycopene().ToString() + ",";
                // Moves on to the next line and the next record.
                vl_x++;
            }
            // WriteAllLines replaces any file already at this path and ends each line with the
            // platform's line ending.
            File.WriteAllLines(vl_filename, vl_lines);
            // Turns the two buttons back on once the file has been written.
            FO_Export_Button.Enabled = FO_Import_Button.Enabled = true;
        }
    }
}
