using System;
using System.IO;
using System.Windows.Forms;

namespace Virtual_Trainer_1._0
{
    public partial class VirtualTrainer : Form
    {
        private void FO_Import_Button_Click(object sender, EventArgs e)
        {
            FO temp = new FO();
            string[] lines, tokens;
            int l = 1;
            int b = 0;

            byte error = 0;
            byte s = 0;
            byte[] temp_bytes = new byte[317];
            float ftemp;
            ushort utemp;
            UInt16 calorie_holder;
            char[] delimiter = { ',' };

            try
            {
                // fill in dialog properties
                ImportFileDialog.InitialDirectory = Global.gc_home_dir;
                ImportFileDialog.FilterIndex = 1;
                ImportFileDialog.RestoreDirectory = true;

                // if file is selected continue processing otherwise ignore
                if (ImportFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    lines = System.IO.File.ReadAllLines(ImportFileDialog.FileName);
                    // Sized before the empty-file check: with zero lines this is a negative length
                    // and throws, which the catch below reports as a read failure. One 317-byte
                    // record is reserved per line after the heading row.
                    byte[] new_food = new byte[(lines.Length - 1) * 317];

                    if (lines.Length > 0)   // valid import file test
                    {
                        // Line 0 is taken to be the heading row and is skipped. The loop stops at
                        // the first failing record, so error holds the code of the last failed
                        // field in that record only.
                        while ((l < lines.Length) && (error == 0))
                        {
                            // The calorie total is rebuilt for every record from fats, carbs and
                            // proteins. Any calorie value in the file is ignored.
                            calorie_holder = 0;
                            tokens = lines[l].Split(delimiter);

                            // A food record must split into exactly 49 comma-separated fields. A
                            // quoted name that contains a comma changes the count and fails the
                            // whole import with error 1.
                            if (tokens.Length == 49)    // valid import file record test
                            {
                                s = 1;  // start at 1 since 0 is our record key
                                // The key in the file's first column is never read. Keys are
                                // renumbered from 0 in line order, so the file's own key column
                                // has no effect.
                                temp.setFoodKey((ushort)(l - 1));

                                // start checking tokens and place in the appropriate location
                                if ((tokens[s].Length > 0) && (tokens[s].Length <= 100))
                                {
                                    // fix names
                                    tokens[s] = Global.sanitizeNames(tokens[s]);

                                    // The name is cleaned before it is stored and must be 1 to 100
                                    // characters long before cleaning.
                                    temp.setFoodName(tokens[s].ToCharArray());
                                }
                                // if not 0 < x <= 100 error 2 name cannot be empty
                                else
                                {
                                    error = 2;
                                }
                                s++;
                                // Only an exact upper-case "X" marks a record as deleted (255).
                                // Any other text, including "x" or blank, stores 0.
                                if ((tokens[s].Length > 0) && (tokens[s] == "X"))
                                {
                                    temp.setFoodDel((byte)255);
                                }
                                else
                                {
                                    temp.setFoodDel((byte)0);
                                }
                                s++;
                                // The number fields are parsed with the current culture. A file
                                // written on a machine whose decimal separator is a comma splits
                                // into the wrong field count.
                                if (Single.TryParse(tokens[s], out ftemp))
                                {
                                    temp.setFoodServingSize(ftemp);
                                }
                                else
                                {
                                    error = 3;
                                }
                                s++;
                                // Unsigned 16-bit fields reject negative numbers, decimals and
                                // values above 65535, and each failure sets its own error code.
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodServingUnitsIndex(utemp);
                                }
                                else
                                {
                                    error = 4;
                                }
                                s++;
                                if (Single.TryParse(tokens[s], out ftemp))
                                {
                                    temp.setFoodFats(ftemp);
                                    // Fat counts 9 per gram, and carbs and protein 4. For example,
                                    // 10 fat, 20 carbs and 5 protein give 90 + 80 + 20 = 190. Each
                                    // step casts back to ushort, so the fractional part is dropped
                                    // at every addition.
                                    calorie_holder = (ushort)(calorie_holder + ftemp * 9);
                                }
                                else
                                {
                                    error = 5;
                                }
                                s++;
                                if (Single.TryParse(tokens[s], out ftemp))
                                {
                                    temp.setFoodServeSatFat(ftemp);
                                }
                                else
                                {
                                    error = 6;
                                }
                                s++;
                                if (Single.TryParse(tokens[s], out ftemp))
                                {
                                    temp.setFoodServeTransFat(ftemp);
                                }
                                else
                                {
                                    error = 7;
                                }
                                s++;
                                if (Single.TryParse(tokens[s], out ftemp))
                                {
                                    temp.setFoodServePolyFat(ftemp);
                                }
                                else
                                {
                                    error = 8;
                                }
                                s++;
                                if (Single.TryParse(tokens[s], out ftemp))
                                {
                                    temp.setFoodServeMonoFat(ftemp);
                                }
                                else
                                {
                                    error = 9;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodCholesterol(utemp);
                                }
                                else
                                {
                                    error = 10;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodSodium(utemp);
                                }
                                else
                                {
                                    error = 11;
                                }
                                s++;
                                if (Single.TryParse(tokens[s], out ftemp))
                                {
                                    temp.setFoodCarbs(ftemp);
                                    calorie_holder = (ushort)(calorie_holder + ftemp * 4);
                                }
                                else
                                {
                                    error = 12;
                                }
                                s++;
                                if (Single.TryParse(tokens[s], out ftemp))
                                {
                                    temp.setFoodFiber(ftemp);
                                }
                                else
                                {
                                    error = 13;
                                }
                                s++;
                                if (Single.TryParse(tokens[s], out ftemp))
                                {
                                    temp.setFoodSugar(ftemp);
                                }
                                else
                                {
                                    error = 14;
                                }
                                s++;
                                if (Single.TryParse(tokens[s], out ftemp))
                                {
                                    temp.setFoodProteins(ftemp);
                                    calorie_holder = (ushort)(calorie_holder + ftemp * 4);
                                }
                                else
                                {
                                    error = 15;
                                }
                                s++;
                                // Set here, after the last of the three macronutrient fields has
                                // been added in, so the stored calories cover all three.
                                temp.setFoodCalories(calorie_holder);

                                // From here on the column order differs from the export order.
                                // Vitamins A and C come before calcium and iron here, so an
                                // exported file does not line up with this reader column for
                                // column.
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVitA(utemp);
                                }
                                else
                                {
                                    error = 16;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVitC(utemp);
                                }
                                else
                                {
                                    error = 17;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodCalcium(utemp);
                                }
                                else
                                {
                                    error = 18;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodIron(utemp);
                                }
                                else
                                {
                                    error = 19;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVitD(utemp);
                                }
                                else
                                {
                                    error = 20;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVitE(utemp);
                                }
                                else
                                {
                                    error = 21;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVitK(utemp);
                                }
                                else
                                {
                                    error = 22;
                                }
                                s++;
                                // phosporus
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodPhosphorus(utemp);
                                }
                                else
                                {
                                    error = 23;
                                }
                                s++;
                                // iodine
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodIodine(utemp);
                                }
                                else
                                {
                                    error = 24;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodMagnesium(utemp);
                                }
                                else
                                {
                                    error = 25;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodZinc(utemp);
                                }
                                else
                                {
                                    error = 26;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodPotassium(utemp);
                                }
                                else
                                {
                                    error = 27;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodSelenium(utemp);
                                }
                                else
                                {
                                    error = 28;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodCopper(utemp);
                                }
                                else
                                {
                                    error = 29;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodManganese(utemp);
                                }
                                else
                                {
                                    error = 30;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodChromium(utemp);
                                }
                                else
                                {
                                    error = 31;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodMolybdenum(utemp);
                                }
                                else
                                {
                                    error = 32;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodChloride(utemp);
                                }
                                else
                                {
                                    error = 33;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVitB1(utemp);
                                }
                                else
                                {
                                    error = 34;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVitB2(utemp);
                                }
                                else
                                {
                                    error = 35;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVitB3(utemp);
                                }
                                else
                                {
                                    error = 36;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVitB5(utemp);
                                }
                                else
                                {
                                    error = 37;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVitB6(utemp);
                                }
                                else
                                {
                                    error = 38;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVitB7(utemp);
                                }
                                else
                                {
                                    error = 39;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVitB9(utemp);
                                }
                                else
                                {
                                    error = 40;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVitB12(utemp);
                                }
                                else
                                {
                                    error = 41;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodBoron(utemp);
                                }
                                else
                                {
                                    error = 42;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodNickel(utemp);
                                }
                                else
                                {
                                    error = 43;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodTin(utemp);
                                }
                                else
                                {
                                    error = 44;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodSilicon(utemp);
                                }
                                else
                                {
                                    error = 45;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodVanadium(utemp);
                                }
                                else
                                {
                                    error = 46;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodLutein(utemp);
                                }
                                else
                                {
                                    error = 47;
                                }
                                s++;
                                if (ushort.TryParse(tokens[s], out utemp))
                                {
                                    temp.setFoodLycopene(utemp);
                                }
                                else
                                {
                                    error = 48;
                                }
                                s++;

                                // generate and output record
                                temp.generateRecord(ref temp_bytes);
                                // Records are packed back to back. The byte offset b advances by
                                // exactly one record size, which matches the buffer sized at 317
                                // bytes per data line.
                                Array.Copy(temp_bytes, 0, new_food, b, temp_bytes.Length);

                                b = b + temp_bytes.Length;
                            }
                            else
                            {
                                error = 1; // it is a least one signal character off. It could have few but we will be conservative in our fault reporting
                            }
                            l++;
                        }

                        // Nothing is written unless every record passed, so a bad file leaves the
                        // current data untouched.
                        if (error == 0)
                        {
                            // generate file name for backup
                            System.IO.File.WriteAllBytes(Global.gc_fo_dirname
                                                       + DateTime.Now.Year
                                                       + DateTime.Now.Month
                                                       + DateTime.Now.Day
                                                       + Global.gc_bck_file
                                                       + Global.gc_fo_filename,
                                                         Global.gv_food_file);
                            System.IO.File.WriteAllBytes(Global.gc_fo_dirname
                                                       + Global.gc_fo_filename,
                                                         new_food);
                            // Reloads from disk so the in-memory list matches the file just
                            // written.
                            ReloadFoods();
                            MessageBox.Show("File Processed!", "Success!");
                        }
                        else
                        {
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
                MessageBox.Show("Failed to read file", "Error!");
            }

            return;
        }

        private void FO_Export_Button_Click(object sender, EventArgs e)
        {
            FO temp = new FO();
            // The record count comes from the whole-record length. Any trailing partial record is
            // dropped. A count above 65535 wraps, because UInt16 is used.
            UInt16 num_foods = (UInt16)(Global.gv_food_file.Length / 317);
            UInt16 f;
            String[] lines = new String[num_foods + 1];
            String export_path;

            export_path = Global.gc_fo_dirname
                        + dateTimeStampGenerator()
                        + Global.gc_fo_export_filename;

            // disable import export controls during operation
            FO_Import_Button.Enabled = FO_Export_Button.Enabled = false;

            lines[0] = Global.gc_fo_export_headings;    // load the headings
            f = 1;

            // Row f holds record f - 1, because row 0 is the heading row.
            while (f < lines.Length)
            {
                // lets do this manually for ease
                temp.setFoodKey(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x00));
                // The delete flag is exported as its raw byte (0 or 255), not as "X". Re-importing
                // "255" stores 0.
                temp.setFoodDel(Global.gv_food_file[((f - 1) * 317) + 0x02]);
                // handle the name
                byte[] name;
                int start_index;
                String name_string = String.Empty;

                name = new byte[200];
                // The name starts after the fixed numeric fields at 0x75 (117) and takes 200
                // bytes, so a record runs 117 + 200 = 317.
                start_index = (int)((f - 1) * 317) + 0x75;
                Array.Copy(Global.gv_food_file, start_index, name, 0, name.Length);
                name_string = Global.byteNameToString(name);
                // done handling name
                temp.setFoodServingSize(BitConverter.ToSingle(Global.gv_food_file, (int)((f - 1) * 317) + 0x03));
                temp.setFoodServingUnitsIndex(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x07));
                temp.setFoodFats(BitConverter.ToSingle(Global.gv_food_file, (int)((f - 1) * 317) + 0x09));
                temp.setFoodCarbs(BitConverter.ToSingle(Global.gv_food_file, (int)((f - 1) * 317) + 0x0d));
                temp.setFoodProteins(BitConverter.ToSingle(Global.gv_food_file, (int)((f - 1) * 317) + 0x11));
                temp.setFoodCalories(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x15));
                temp.setFoodServeSatFat(BitConverter.ToSingle(Global.gv_food_file, (int)((f - 1) * 317) + 0x17));
                temp.setFoodServeTransFat(BitConverter.ToSingle(Global.gv_food_file, (int)((f - 1) * 317) + 0x1b));
                temp.setFoodServePolyFat(BitConverter.ToSingle(Global.gv_food_file, (int)((f - 1) * 317) + 0x1f));
                temp.setFoodServeMonoFat(BitConverter.ToSingle(Global.gv_food_file, (int)((f - 1) * 317) + 0x23));
                temp.setFoodFiber(BitConverter.ToSingle(Global.gv_food_file, (int)((f - 1) * 317) + 0x27));
                temp.setFoodSugar(BitConverter.ToSingle(Global.gv_food_file, (int)((f - 1) * 317) + 0x2b));
                temp.setFoodCholesterol(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x2f));
                temp.setFoodSodium(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x31));
                temp.setFoodPotassium(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x33));
                temp.setFoodVitA(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x35));
                temp.setFoodVitC(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x37));
                temp.setFoodVitD(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x39));
                temp.setFoodVitE(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x3b));
                temp.setFoodVitK(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x3d));
                temp.setFoodVitB1(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x3f));
                temp.setFoodVitB2(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x41));
                temp.setFoodVitB3(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x43));
                temp.setFoodVitB5(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x45));
                temp.setFoodVitB6(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x47));
                temp.setFoodVitB7(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x49));
                temp.setFoodVitB9(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x4b));
                temp.setFoodVitB12(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x4d));
                temp.setFoodCalcium(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x4f));
                temp.setFoodIron(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x51));
                temp.setFoodPhosphorus(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x53));
                temp.setFoodIodine(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x55));
                temp.setFoodMagnesium(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x57));
                temp.setFoodZinc(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x59));
                temp.setFoodSelenium(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x5b));
                temp.setFoodCopper(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x5d));
                temp.setFoodManganese(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x5f));
                temp.setFoodChromium(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x61));
                temp.setFoodMolybdenum(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x63));
                temp.setFoodChloride(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x65));
                temp.setFoodBoron(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x67));
                temp.setFoodNickel(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x69));
                temp.setFoodTin(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x6b));
                temp.setFoodSilicon(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x6d));
                temp.setFoodVanadium(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x6f));
                temp.setFoodLutein(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x71));
                temp.setFoodLycopene(BitConverter.ToUInt16(Global.gv_food_file, (int)((f - 1) * 317) + 0x73));

                // The key is exported first, then the delete flag, then the name. Import expects
                // the name at column 1, so an export is not re-importable as it stands.
                lines[f] = temp.getFoodKey().ToString() + ",";
                lines[f] += temp.getFoodDel().ToString() + ",";
                // The name is written without quoting, so a comma inside a name shifts every later
                // column.
                lines[f] += name_string + ",";
                lines[f] += temp.getFoodServingSize().ToString() + ",";
                lines[f] += temp.getFoodServingUnitsIndex().ToString() + ",";
                lines[f] += temp.getFoodFats().ToString() + ",";
                lines[f] += temp.getFoodCarbs().ToString() + ",";
                lines[f] += temp.getFoodProteins().ToString() + ",";
                lines[f] += temp.getFoodCalories().ToString() + ",";
                lines[f] += temp.getFoodServeSatFat().ToString() + ",";
                lines[f] += temp.getFoodServeTransFat().ToString() + ",";
                lines[f] += temp.getFoodServePolyFat().ToString() + ",";
                lines[f] += temp.getFoodServeMonoFat().ToString() + ",";
                lines[f] += temp.getFoodFiber().ToString() + ",";
                lines[f] += temp.getFoodSugar().ToString() + ",";
                lines[f] += temp.getFoodCholesterol().ToString() + ",";
                lines[f] += temp.getFoodSodium().ToString() + ",";
                lines[f] += temp.getFoodPotassium().ToString() + ",";
                lines[f] += temp.getFoodVitA().ToString() + ",";
                lines[f] += temp.getFoodVitC().ToString() + ",";
                lines[f] += temp.getFoodVitD().ToString() + ",";
                lines[f] += temp.getFoodVitE().ToString() + ",";
                lines[f] += temp.getFoodVitK().ToString() + ",";
                lines[f] += temp.getFoodVitB1().ToString() + ",";
                lines[f] += temp.getFoodVitB2().ToString() + ",";
                lines[f] += temp.getFoodVitB3().ToString() + ",";
                lines[f] += temp.getFoodVitB5().ToString() + ",";
                lines[f] += temp.getFoodVitB6().ToString() + ",";
                lines[f] += temp.getFoodVitB7().ToString() + ",";
                lines[f] += temp.getFoodVitB9().ToString() + ",";
                lines[f] += temp.getFoodVitB12().ToString() + ",";
                lines[f] += temp.getFoodCalcium().ToString() + ",";
                lines[f] += temp.getFoodIron().ToString() + ",";
                lines[f] += temp.getFoodPhosphorus().ToString() + ",";
                lines[f] += temp.getFoodIodine().ToString() + ",";
                lines[f] += temp.getFoodMagnesium().ToString() + ",";
                lines[f] += temp.getFoodZinc().ToString() + ",";
                lines[f] += temp.getFoodSelenium().ToString() + ",";
                lines[f] += temp.getFoodCopper().ToString() + ",";
                lines[f] += temp.getFoodManganese().ToString() + ",";
                lines[f] += temp.getFoodChromium().ToString() + ",";
                lines[f] += temp.getFoodMolybdenum().ToString() + ",";
                lines[f] += temp.getFoodChloride().ToString() + ",";
                lines[f] += temp.getFoodBoron().ToString() + ",";
                lines[f] += temp.getFoodNickel().ToString() + ",";
                lines[f] += temp.getFoodTin().ToString() + ",";
                lines[f] += temp.getFoodSilicon().ToString() + ",";
                lines[f] += temp.getFoodVanadium().ToString() + ",";
                lines[f] += temp.getFoodLutein().ToString() + ",";
                // Each row ends with a trailing comma, which adds an extra empty field when the
                // row is split.
                lines[f] += temp.getFoodLycopene().ToString() + ",";
                
                f++;
            }

            System.IO.File.WriteAllLines(export_path, lines);

            FO_Import_Button.Enabled = FO_Export_Button.Enabled = true;
        }

        private void EX_Import_Button_Click(object sender, EventArgs e)
        {
            EX temp = new EX();
            string[] lines, tokens;
            int l = 1;
            int b = 0;

            byte error = 0;
            byte s = 0;
            byte u = 0;
            byte[] temp_bytes = new byte[205];
            char[] delimiter = { ',' };

            try
            {
                // fill in dialog properties
                ImportFileDialog.InitialDirectory = Global.gc_home_dir;
                ImportFileDialog.FilterIndex = 1;
                ImportFileDialog.RestoreDirectory = true;

                // if file is selected continue processing otherwise ignore
                if (ImportFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    lines = System.IO.File.ReadAllLines(ImportFileDialog.FileName);
                    // As with foods: this throws on an empty file, and one 205-byte record is
                    // reserved per data line.
                    byte[] new_exercise = new byte[(lines.Length - 1) * 205];

                    if (lines.Length > 0)   // valid import file test
                    {
                        while ((l < lines.Length) && (error == 0))
                        {
                            tokens = lines[l].Split(delimiter);

                            // An exercise row must have exactly 5 fields: key, name, delete mark,
                            // body part and equipment.
                            if (tokens.Length == 5)    // valid import file record test
                            {
                                s = 1;  // start at 1 since 0 is our record key
                                temp.setExerciseKey((ushort)(l - 1));

                                // start checking tokens and place in the appropriate location
                                if ((tokens[s].Length > 0) && (tokens[s].Length <= 100))
                                {
                                    // fix names
                                    tokens[s] = Global.sanitizeNames(tokens[s]);

                                    temp.setExerciseName(tokens[s].ToCharArray());
                                }
                                // if not 0 < x <= 100 error 2 name cannot be empty
                                else
                                {
                                    error = 2;
                                }
                                s++;
                                if ((tokens[s].Length > 0) && (tokens[s] == "X"))
                                {
                                    temp.setExerciseDel((byte)255);
                                }
                                else
                                {
                                    temp.setExerciseDel((byte)0);
                                }
                                s++;
                                // Body part and equipment must parse as bytes from 0 to 255.
                                // Nothing here checks them against the known lists.
                                if (byte.TryParse(tokens[s], out u))
                                {
                                    temp.setExerciseBodyPart(u);
                                }
                                else
                                {
                                    error = 3;
                                }
                                s++;
                                if (byte.TryParse(tokens[s], out u))
                                {
                                    temp.setExerciseEquipment(u);
                                }
                                else
                                {
                                    error = 4;
                                }
                                s++;

                                // generate and output record
                                temp.generateRecord(ref temp_bytes);
                                // The records are packed at a 205-byte stride.
                                Array.Copy(temp_bytes, 0, new_exercise, b, temp_bytes.Length);

                                b = b + temp_bytes.Length;
                            }
                            else
                            {
                                error = 1; // it is a least one signal character off. It could have few but we will be conservative in our fault reporting
                            }
                            l++;
                        }

                        if (error == 0)
                        {
                            // generate file name for backup
                            System.IO.File.WriteAllBytes(Global.gc_ex_dirname
                                                       + DateTime.Now.Year
                                                       + DateTime.Now.Month
                                                       + DateTime.Now.Day
                                                       + Global.gc_bck_file
                                                       + Global.gc_ex_filename,
                                                         Global.gv_exercise_file);
                            System.IO.File.WriteAllBytes(Global.gc_ex_dirname
                                                       + Global.gc_ex_filename,
                                                         new_exercise);
                            ReloadExercises();
                            MessageBox.Show("File Processed!", "Success!");
                        }
                        else
                        {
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
                MessageBox.Show("Failed to read file", "Error!");
            }

            return;
        }

        private void EX_Export_Button_Click(object sender, EventArgs e)
        {
            EX temp = new EX();
            // There are 205 bytes per exercise record: 5 header bytes plus a 200-byte name.
            UInt16 num_exercises = (UInt16)(Global.gv_exercise_file.Length / 205);
            UInt16 f;
            String export_path;
            String[] lines = new String[num_exercises + 1];
            String[] body_parts;

            export_path = Global.gc_ex_dirname
                        + dateTimeStampGenerator()
                        + Global.gc_ex_export_filename;

            // disable import export controls during operation
            EX_Import_Button.Enabled = EX_Export_Button.Enabled = false;

            lines[0] = Global.gc_ex_export_headings;    // load the headings
            f = 1;

            while (f < lines.Length)
            {
                // lets do this manually for ease
                temp.setExerciseKey(BitConverter.ToUInt16(Global.gv_exercise_file, (int)((f - 1) * 205) + 0x00));
                // The flag, body part and equipment are single bytes at offsets 2 to 4. The name
                // follows at 5.
                temp.setExerciseDel(Global.gv_exercise_file[((f - 1) * 205) + 0x02]);
                temp.setExerciseBodyPart(Global.gv_exercise_file[((f - 1) * 205) + 0x03]);
                temp.setExerciseEquipment(Global.gv_exercise_file[((f - 1) * 205) + 0x04]);
                // handle the name
                byte[] name;
                int start_index;
                String name_string = String.Empty;

                name = new byte[200];
                start_index = (int)((f - 1) * 205) + 0x05;
                Array.Copy(Global.gv_exercise_file, start_index, name, 0, name.Length);
                name_string = Global.byteNameToString(name);

                // done handling name
                lines[f] = temp.getExerciseKey().ToString() + ",";
                lines[f] += temp.getExerciseDel().ToString() + ",";
                // The export order is key, flag, body part, equipment, name. Import reads the name
                // at column 1, so the columns do not match for re-import.
                lines[f] += temp.getExerciseBodyPart().ToString() + ",";
                lines[f] += temp.getExerciseEquipment().ToString() + ",";
                lines[f] += name_string + ",";

                f++;
            }

            // append equipment and body part values with id's as rows 1:n
            body_parts = Global.bodyPartExportGenerator();

            // Reference columns are appended to the existing rows starting at row 1. Entry i lands
            // on row i + 1 with id i. There must be no more body parts than exercise rows, or
            // lines[f] goes out of range.
            f = 1;
            // lets do body parts in all different way
            while (f <= body_parts.Length)
            {
                // Because each exercise row ends with a comma, this adds an empty column before
                // the id and name.
                lines[f] = lines[f]
                         + ","
                         + (f - 1).ToString()
                         + ","
                         + body_parts[f - 1];
                f++;
            }

            // reset f and fill out the equipment rows
            f = 1;
            // The equipment ids are the positions in the combo box list, so they rely on the list
            // order matching the stored byte values. This needs at least as many exercise rows as
            // items.
            foreach (object item in EX_ExerciseEquipment_ComboBox.Items)
            {
                // The double comma leaves an empty column where a body part would go, so rows past
                // the body-part list still line up with the equipment columns.
                lines[f] = lines[f]
                         + ",,"
                         + (f - 1).ToString()
                         + ","
                         + item.ToString();
                f++;
            }

            System.IO.File.WriteAllLines(export_path, lines);

            EX_Import_Button.Enabled = EX_Export_Button.Enabled = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is null when the designer added no components, so it is only disposed
            // when present.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
