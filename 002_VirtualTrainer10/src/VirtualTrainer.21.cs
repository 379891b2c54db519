/*
 * Keeps the diet tab's selectors in step with the chosen action, in the same way as the workout
 * tab: a checked Edit, Insert, Delete or Swap button enables its own selector or selector pair and
 * disables the rest, and unchecking one disables only its own. Add has no selector of its own, so
 * its handler only disables the other five.
 */
using System;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        private void DO_Add_RadioButton_CheckedChanged(object sender, EventArgs e) {
            // Add has no else branch: when it is unchecked, the handler of the newly checked
            // button does all the enabling.
            if (DO_Add_RadioButton.Checked == true) {
                DO_Edit_ComboBox.Enabled = false;
                DO_Insert_ComboBox.Enabled = false;
                DO_Delete_ComboBox.Enabled = false;
                DO_Swap1_ComboBox.Enabled = false;
                DO_Swap2_ComboBox.Enabled = false;
            }
        }
        private void DO_Edit_RadioButton_CheckedChanged(object sender, EventArgs e) {
            if (DO_Edit_RadioButton.Checked == true) {
                DO_Edit_ComboBox.Enabled = true;
                DO_Insert_ComboBox.Enabled = false;
                DO_Delete_ComboBox.Enabled = false;
                DO_Swap1_ComboBox.Enabled = false;
                DO_Swap2_ComboBox.Enabled = false;
            }
            else {
                DO_Edit_ComboBox.Enabled = false;
            }
        }
        private void DO_Insert_RadioButton_CheckedChanged(object sender, EventArgs e) {
            if (DO_Insert_RadioButton.Checked == true) {
                DO_Edit_ComboBox.Enabled = false;
                DO_Insert_ComboBox.Enabled = true;
                DO_Delete_ComboBox.Enabled = false;
                DO_Swap1_ComboBox.Enabled = false;
                DO_Swap2_ComboBox.Enabled = false;
            }
            else {
                DO_Insert_ComboBox.Enabled = false;
            }
        }
        private void DO_Delete_RadioButton_CheckedChanged(object sender, EventArgs e) {
            if (DO_Delete_RadioButton.Checked == true) {
                DO_Edit_ComboBox.Enabled = false;
                DO_Insert_ComboBox.Enabled = false;
                DO_Delete_ComboBox.Enabled = true;
                DO_Swap1_ComboBox.Enabled = false;
                DO_Swap2_ComboBox.Enabled = false;
            }
            else {
                DO_Delete_ComboBox.Enabled = false;
            }
        }
        private void DO_Swap_RadioButton_CheckedChanged(object sender, EventArgs e) {
            // Swap enables both of its selectors together and disables them together when
            // unchecked.
            if (DO_Swap_RadioButton.Checked == true) {
                DO_Edit_ComboBox.Enabled = false;
                DO_Insert_ComboBox.Enabled = false;
                DO_Delete_ComboBox.Enabled = false;
                DO_Swap1_ComboBox.Enabled = true;
                DO_Swap2_ComboBox.Enabled = true;
            }
            else {
                DO_Swap1_ComboBox.Enabled = false;
                DO_Swap2_ComboBox.Enabled = false;
            }
        }
    }
}
