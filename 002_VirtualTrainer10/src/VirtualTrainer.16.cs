/*
 * Enables the rename box only while the rename check is on; turning the check off also empties the
 * box.
 */
using System;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        private void EX_Rename_CheckBox_CheckedChanged(object sender, EventArgs e) {
            if (EX_Rename_CheckBox.Checked == true) {
                EX_Rename_TextBox.Enabled = true;
            }
            else {
                EX_Rename_TextBox.Text = string.Empty;
                EX_Rename_TextBox.Enabled = false;
            }
        }
    }
}
