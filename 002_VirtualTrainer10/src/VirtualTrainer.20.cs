/*
 * Keeps the workout tab's set selectors in step with the chosen action: each of the five radio
 * handlers enables the selector for its own action and disables all the others when its button
 * becomes checked. When its button is unchecked, a handler disables only its own selector, leaving
 * the rest to the handler of the newly checked button. Whichever of the two handlers runs first,
 * the end state is the same, because the checked one sets all six selectors.
 */
using System;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        /* Add Workout */
        private void WO_Add_RadioButton_CheckedChanged(object sender, EventArgs e) {
            // Add mode enables only the add-sets selector.
            if (WO_Add_RadioButton.Checked == true) {
                WO_AddSets_ComboBox.Enabled = true;
                WO_EditSet_ComboBox.Enabled = false;
                WO_InsertSet_ComboBox.Enabled = false;
                WO_DeleteSet_ComboBox.Enabled = false;
                WO_SwapSet1_ComboBox.Enabled = false;
                WO_SwapSet2_ComboBox.Enabled = false;
            }
            else {
                WO_AddSets_ComboBox.Enabled = false;
            }
        }
        /* Edit Workout */
        private void WO_Edit_RadioButton_CheckedChanged(object sender, EventArgs e) {
            // Edit mode leaves the edit-set selector as the only one enabled.
            if (WO_Edit_RadioButton.Checked == true) {
                WO_AddSets_ComboBox.Enabled = false;
                WO_EditSet_ComboBox.Enabled = true;
                WO_InsertSet_ComboBox.Enabled = false;
                WO_DeleteSet_ComboBox.Enabled = false;
                WO_SwapSet1_ComboBox.Enabled = false;
                WO_SwapSet2_ComboBox.Enabled = false;
            }
            else {
                WO_EditSet_ComboBox.Enabled = false;
            }
        }
        /* Delete Workout */
        private void WO_Delete_RadioButton_CheckedChanged(object sender, EventArgs e) {
            if (WO_Delete_RadioButton.Checked == true) {
                WO_AddSets_ComboBox.Enabled = false;
                WO_EditSet_ComboBox.Enabled = false;
                WO_InsertSet_ComboBox.Enabled = false;
                WO_DeleteSet_ComboBox.Enabled = true;
                WO_SwapSet1_ComboBox.Enabled = false;
                WO_SwapSet2_ComboBox.Enabled = false;
            }
            else {
                WO_DeleteSet_ComboBox.Enabled = false;
            }
        }
        /* Insert Workout */
        private void WO_Insert_RadioButton_CheckedChanged(object sender, EventArgs e) {
            if (WO_Insert_RadioButton.Checked == true) {
                WO_AddSets_ComboBox.Enabled = false;
                WO_EditSet_ComboBox.Enabled = false;
                WO_InsertSet_ComboBox.Enabled = true;
                WO_DeleteSet_ComboBox.Enabled = false;
                WO_SwapSet1_ComboBox.Enabled = false;
                WO_SwapSet2_ComboBox.Enabled = false;
            }
            else {
                WO_InsertSet_ComboBox.Enabled = false;
            }
        }
        /* Swap Workout */
        private void WO_Swap_RadioButton_CheckedChanged(object sender, EventArgs e) {
            // Swap needs two selectors, so both are enabled together here.
            if (WO_Swap_RadioButton.Checked == true) {
                WO_AddSets_ComboBox.Enabled = false;
                WO_EditSet_ComboBox.Enabled = false;
                WO_InsertSet_ComboBox.Enabled = false;
                WO_DeleteSet_ComboBox.Enabled = false;
                WO_SwapSet1_ComboBox.Enabled = true;
                WO_SwapSet2_ComboBox.Enabled = true;
            }
            else {
                // Both swap selectors are disabled together so neither is left enabled alone.
                WO_SwapSet1_ComboBox.Enabled = false;
                WO_SwapSet2_ComboBox.Enabled = false;
            }
        }
    }
}
