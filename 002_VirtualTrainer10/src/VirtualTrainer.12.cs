using System;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        /// <summary>
        /// Unchecking rename clears the text, so a stale name is never used on the next save.
        /// </summary>
        private void FO_Rename_CheckBox_CheckedChanged(object sender, EventArgs e) {
            if (FO_Rename_CheckBox.Checked == true) {
                FO_Rename_TextBox.Enabled = true;
            }
            else {
                FO_Rename_TextBox.Text = string.Empty;
                FO_Rename_TextBox.Enabled = false;
            }
        }
    }
}
