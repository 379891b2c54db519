/*
 * Turns the exercise form into one EX record and stores it, either as a new exercise or over an
 * existing one. The body part comes from the first checked radio button, the equipment code from
 * the first two characters of the equipment box, and the name from the name box or the edit
 * selection. saveCode carries the outcome to the final switch: 0 appends, 1 overwrites by key, and
 * 99 stores nothing. After a write, EX_LoadValues reloads the form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        private void EX_Save_Button_Click(object sender, EventArgs e) {
            EX news = new EX();
            string bpsubstr = string.Empty;
            int saveCode = 0;
            // Clears any red marking left by an earlier save with an empty name; it turns red
            // again only if the name is still empty.
            EX_ExerciseName_TextBox.BackColor = Color.White;
            // Codes 0 to 13 follow the radio order; when none of these is checked the record gets
            // 14, the code the Load handler maps back to the whole-body button.
            if (EX_Chest_RadioButton.Checked == true)
                news.setExerciseBodyPart(0);
            else if (EX_Deltoids_RadioButton.Checked == true)
                news.setExerciseBodyPart(1);
            else if (EX_Traps_RadioButton.Checked == true)
                news.setExerciseBodyPart(2);
            else if (EX_Lats_RadioButton.Checked == true)
                news.setExerciseBodyPart(3);
            else if (EX_Rhomboids_RadioButton.Checked == true)
                news.setExerciseBodyPart(4);
            else if (EX_LowBack_RadioButton.Checked == true)
                news.setExerciseBodyPart(5);
            else if (EX_Biceps_RadioButton.Checked == true)
                news.setExerciseBodyPart(6);
            else if (EX_Triceps_RadioButton.Checked == true)
                news.setExerciseBodyPart(7);
            else if (EX_Forearms_RadioButton.Checked == true)
                news.setExerciseBodyPart(8);
            else if (EX_Abs_RadioButton.Checked == true)
                news.setExerciseBodyPart(9);
            else if (EX_Obliques_RadioButton.Checked == true)
                news.setExerciseBodyPart(10);
            else if (EX_Quadriceps_RadioButton.Checked == true)
                news.setExerciseBodyPart(11);
            else if (EX_Hamstrings_RadioButton.Checked == true)
                news.setExerciseBodyPart(12);
            else if (EX_Calves_RadioButton.Checked == true)
                news.setExerciseBodyPart(13);
            else
                news.setExerciseBodyPart(14);
            // The equipment box text needs at least two characters for Substring; for example a
            // text starting "DB" gives code 1, and any prefix not listed gives 10.
            bpsubstr = EX_ExerciseEquipment_ComboBox.Text.Substring(0, 2);
            switch (bpsubstr) {
                case "BB":
                    news.setExerciseEquipment(0);
                    break;
                case "DB":
                    news.setExerciseEquipment(1);
                    break;
                case "EB":
                    news.setExerciseEquipment(2);
                    break;
                case "EZ":
                    news.setExerciseEquipment(3);
                    break;
                case "RE":
                    news.setExerciseEquipment(4);
                    break;
                case "MA":
                    news.setExerciseEquipment(5);
                    break;
                case "MB":
                    news.setExerciseEquipment(6);
                    break;
                case "JS":
                    news.setExerciseEquipment(7);
                    break;
                case "NO":
                    news.setExerciseEquipment(8);
                    break;
                case "BW":
                    news.setExerciseEquipment(9);
                    break;
                default:
                    news.setExerciseEquipment(10);
                    break;
            }
            if (EX_AddExercise_RadioButton.Checked == true) {
                if (EX_ExerciseName_TextBox.Text.Length > 0) {
                    news.setExerciseName(EX_ExerciseName_TextBox.Text.ToCharArray());
                }
                else {
                    // 99 matches no case in the final switch, so nothing is written and the red
                    // field shows which input is empty.
                    saveCode = 99;
                    EX_ExerciseName_TextBox.BackColor = Color.Red;
                }
            }
            else if (EX_ExerciseEdit_ComboBox.Text.Length < 8) {
                // No exercise is chosen: a listed exercise starts with its five-digit key and " - ".
                saveCode = 99;
            }
            else {
                // Edit path: the key is the leading five characters of the selection, so a text
                // starting "00012" gives key 12; int.Parse needs those five characters to be
                // digits.
                saveCode = 1;
                news.setExerciseKey((ushort)int.Parse(EX_ExerciseEdit_ComboBox.Text.Substring(0, 5)));
                if (EX_Rename_CheckBox.Checked == true) {
                    if (EX_Rename_TextBox.Text.Length > 0) {
                        news.setExerciseName(EX_Rename_TextBox.Text.ToCharArray());
                    }
                    else {
                        // A blank rename field cancels the whole save, not just the rename.
                        MessageBox.Show("Exercise will not be renamed since Rename field is blank.", "Warning!");
                        saveCode = 99;
                    }
                }
                else {
                    // Without a rename, the current name is taken from the selection text from
                    // index 7 to its end.
                    news.setExerciseName(EX_ExerciseEdit_ComboBox.Text.Substring(7, EX_ExerciseEdit_ComboBox.Text.Length - 7).ToCharArray());
                }
            }
            // Only codes 0 and 1 write, and each write is followed by a reload so the form shows
            // the stored list.
            switch (saveCode) {
                case 0:
                    news.appendRecord();
                    EX_LoadValues();
                    break;
                case 1:
                    news.indexOverwrite();
                    EX_LoadValues();
                    break;
            }
        }
    }
}
