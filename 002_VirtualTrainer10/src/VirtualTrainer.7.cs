using System;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        /// <summary>
        /// Both preset ratio buttons refresh the custom macro inputs when their state changes.
        /// </summary>
        private void BI_123_RadioButton_CheckedChanged(object sender, EventArgs e) {
            Enable_BI_Custom_Macros();
        }
        private void BI_124_RadioButton_CheckedChanged(object sender, EventArgs e) {
            Enable_BI_Custom_Macros();
        }
    }
}
