/*
 * Fills the exercise form's body part and equipment from the stored record of the exercise picked
 * in the edit box, reading raw bytes from gv_exercise_file.
 */
using System;
using static Virtual_Trainer_1._0.Global;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        private void EX_Load_Button_Click(object sender, EventArgs e) {
            byte targetPart = 0, equipment = 0;
            ushort index = 0;
            // Records are 205 bytes long and the key is their index; for key 12 the body part is
            // byte 2463 and the equipment is byte 2464.
            index = (ushort)int.Parse(EX_ExerciseEdit_ComboBox.Text.Substring(0, 5));
            targetPart = gv_exercise_file[index * 205 + 3];
            equipment = gv_exercise_file[index * 205 + 4];
            // The equipment byte is used directly as the list position in the equipment box.
            EX_ExerciseEquipment_ComboBox.SelectedIndex = equipment;
            // A body part byte outside 0 to 14 leaves the radio buttons as they were.
            switch (targetPart) {
                case 0: EX_Chest_RadioButton.Checked = true; break;
                case 1: EX_Deltoids_RadioButton.Checked = true; break;
                case 2: EX_Traps_RadioButton.Checked = true; break;
                case 3: EX_Lats_RadioButton.Checked = true; break;
                case 4: EX_Rhomboids_RadioButton.Checked = true; break;
                case 5: EX_LowBack_RadioButton.Checked = true; break;
                case 6: EX_Biceps_RadioButton.Checked = true; break;
                case 7: EX_Triceps_RadioButton.Checked = true; break;
                case 8: EX_Forearms_RadioButton.Checked = true; break;
                case 9: EX_Abs_RadioButton.Checked = true; break;
                case 10: EX_Obliques_RadioButton.Checked = true; break;
                case 11: EX_Quadriceps_RadioButton.Checked = true; break;
                case 12: EX_Hamstrings_RadioButton.Checked = true; break;
                case 13: EX_Calves_RadioButton.Checked = true; break;
                case 14: EX_WholeBody_RadioButton.Checked = true; break;
            }
        }
    }
}
