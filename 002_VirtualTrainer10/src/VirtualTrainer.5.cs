/*
 * Saves the body information keyed by the measure date picker, through BI_Save type 0.
 */
using System;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        private void BI_Save_Button_Click(object sender, EventArgs e) {
            BI_Save(0);
        }
    }
}
