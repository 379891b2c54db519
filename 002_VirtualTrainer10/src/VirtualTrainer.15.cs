/*
 * Switches the exercise tab between adding and editing: add mode enables only the name box, while
 * edit mode enables exercise selection, loading, deleting and renaming.
 */
using System;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        private void EX_AddExercise_RadioButton_CheckedChanged(object sender, EventArgs e) {
            if (EX_AddExercise_RadioButton.Checked == true) {
                EX_ExerciseName_TextBox.Enabled = true;
                EX_Load_Button.Enabled = false;
                EX_Delete_Button.Enabled = false;
                EX_ExerciseEdit_ComboBox.Enabled = false;
                // Rename is unchecked, emptied and disabled here, so it starts blank when edit
                // mode is entered again.
                EX_Rename_CheckBox.Checked = false;
                EX_Rename_CheckBox.Enabled = false;
                EX_Rename_TextBox.Text = string.Empty;
                EX_Rename_TextBox.Enabled = false;
            }
            else {
                EX_ExerciseName_TextBox.Enabled = false;
                EX_Load_Button.Enabled = true;
                EX_Delete_Button.Enabled = true;
                EX_Rename_CheckBox.Enabled = true;
                EX_ExerciseEdit_ComboBox.Enabled = true;
            }
        }
    }
}
