using System;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        /// <summary>
        /// Only one unit group of text boxes is editable at a time, and the unit labels follow the
        /// choice.
        /// </summary>
        private void BI_English_RadioButton_CheckedChanged(object sender, EventArgs e) {
            if (BI_English_RadioButton.Checked == true) {
                BI_DisableMetricTextBoxes();
                BI_EnableEnglishTextBoxes();
                BI_UnitsLabel_English();
            }
            else {
                BI_EnableMetricTextBoxes();
                BI_DisableEnglishTextBoxes();
                BI_UnitsLabel_Metric();
            }
        }
    }
}
