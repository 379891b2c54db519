/*
 * Estimates a one-rep maximum from the chosen reps and training weight, then shows a weight range
 * as a share of it for the selected goal: 70 to 85 percent for maximum strength, 60 to 70 for
 * muscle growth and 50 to 60 otherwise.
 */
using System;
using static System.Math;
using static Virtual_Trainer_1._0.Global;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        private void TLC_Calculate_Button_Click(object sender, EventArgs e) {
            double lv_1RM = 0d;
            // int.Parse needs the reps box to hold a whole number.
            int lv_reps = int.Parse(TLC_Reps_ComboBox.Text);
            ushort lv_weight = returnTrainingWeight();
            lv_1RM = calcTheoreticalMax(lv_reps, lv_weight);
            TLC_1RMvalue_Label.Text = Round(lv_1RM, 0).ToString();
            // For a maximum of 200 the strength range shows 140 to 170.
            if (TLC_MaxStrength_RadioButton.Checked == true) {
                TLC_LowBoundValue_Label.Text = Round(lv_1RM * 0.7, 0).ToString();
                TLC_UpperBoundValue_Label.Text = Round(lv_1RM * 0.85, 0).ToString();
            }
            else if (TLC_MuscleGrowth_RadioButton.Checked == true) {
                TLC_LowBoundValue_Label.Text = Round(lv_1RM * 0.6, 0).ToString();
                TLC_UpperBoundValue_Label.Text = Round(lv_1RM * 0.7, 0).ToString();
            }
            else {
                TLC_LowBoundValue_Label.Text = Round(lv_1RM * 0.5, 0).ToString();
                TLC_UpperBoundValue_Label.Text = Round(lv_1RM * 0.6, 0).ToString();
            }
        }
    }
}
