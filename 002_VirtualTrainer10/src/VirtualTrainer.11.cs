using System;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        /// <summary>
        /// Create mode types a new name; edit mode picks an existing food. Leaving create mode does
        /// not clear the rename controls, so they stay unchecked until the user enables them.
        /// </summary>
        private void FO_Create_RadioButton_CheckedChanged(object sender, EventArgs e) {
            if (FO_Create_RadioButton.Checked == true) {
                FO_New_TextBox.Enabled = true;
                FO_Edit_ComboBox.Enabled = false;
                FO_Load_Button.Enabled = false;
                FO_Delete_Button.Enabled = false;
                FO_Rename_CheckBox.Enabled = false;
                FO_Rename_CheckBox.Checked = false;
                FO_Rename_TextBox.Enabled = false;
                FO_Rename_TextBox.Text = string.Empty;
            }
            else {
                FO_New_TextBox.Enabled = false;
                FO_Edit_ComboBox.Enabled = true;
                FO_Load_Button.Enabled = true;
                FO_Delete_Button.Enabled = true;
                FO_Rename_CheckBox.Enabled = true;
            }
        }
    }
}
