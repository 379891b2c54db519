using System;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        /// <summary>
        /// The four body fat bands keep their order while the labels change for gender, so the
        /// stored index 0 to 3 means a different range for men and women.
        /// </summary>
        private void BI_Male_RadioButton_CheckedChanged(object sender, EventArgs e) {
            if (BI_Male_RadioButton.Checked == true) {
                BI_LT14_RadioButton.Text = "<14%";
                BI_1420_RadioButton.Text = "14%-20%";
                BI_2028_RadioButton.Text = "20%-28%";
                BI_GT28_RadioButton.Text = ">28%";
            }
            else {
                BI_LT14_RadioButton.Text = "<18%";
                BI_1420_RadioButton.Text = "18%-28%";
                BI_2028_RadioButton.Text = "28%-38%";
                BI_GT28_RadioButton.Text = ">38%";
            }
        }
    }
}
