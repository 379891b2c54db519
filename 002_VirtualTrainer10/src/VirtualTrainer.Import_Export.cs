using System;
using System.IO;
using System.Windows.Forms;

namespace Virtual_Trainer_1._0
{
    public partial class VirtualTrainer : Form
    {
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

                            // Fields come in Export's order, the name after the key, delete mark,
                            // body part and equipment.
                            // Columns past these 5, Export's id lists, are ignored.
                            if (tokens.Length >= 5)    // valid import file record test
                            {
                                s = 1;  // start at 1 since 0 is our record key
                                temp.setExerciseKey((ushort)(l - 1));

                                // start checking tokens and place in the appropriate location
                                if ((tokens[s].Length > 0) && (tokens[s] == "X"))
                                {
                                    temp.setExerciseDel((byte)255);
                                }
                                // Export writes the flag as a number, 255 for a deleted record.
                                else if (tokens[s] == "255")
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
                // at column 4 as well, so the file can be imported again.
                lines[f] += temp.getExerciseBodyPart().ToString() + ",";
                lines[f] += temp.getExerciseEquipment().ToString() + ",";
                lines[f] += name_string + ",";

                f++;
            }

            // append equipment and body part values with id's as rows 1:n
            body_parts = Global.bodyPartExportGenerator();

            // Reference columns are appended to the existing rows starting at row 1. Entry i lands
            // on row i + 1 with id i. The loop stops at the last exercise row; past it
            // lines[f] goes out of range.
            f = 1;
            // lets do body parts in all different way
            while (f <= body_parts.Length)
            {
                if (f >= lines.Length) break;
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
            // order matching the stored byte values. They too stop at the last exercise row, which
            // may leave out some of the list's
            // items.
            foreach (object item in EX_ExerciseEquipment_ComboBox.Items)
            {
                if (f >= lines.Length) break;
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
