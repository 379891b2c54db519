using System;
using System.Windows.Forms;
using static Virtual_Trainer_1._0.Global;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        /// <summary>
        /// Adds the chosen number of identical sets. Only the reps result decides whether to start,
        /// and zero reps adds nothing. Edit, Insert and Delete do nothing yet.
        /// </summary>
        private void WO_Submit_Button_Click(object sender, EventArgs e) {
            ushort wout_weight = 0, wout_reps = 0, wout_rest = 0, wout_totalSets = 0;
            char wout_group = '0';
            byte wout_supersetID = 0, wout_return = 0, setCounter = 0, repeat = 0;
            if (WO_Add_RadioButton.Checked == true) {
                // Throws if the set count is not a number from 0 to 255.
                repeat = byte.Parse(WO_AddSets_ComboBox.Text);
                getWorkoutSuperSet(ref wout_group, ref wout_supersetID);
                wout_return = getWorkoutRest(ref wout_rest);
                wout_return = getWorkoutWeight(ref wout_weight);
                wout_return = getWorkoutReps(ref wout_reps);
                while (setCounter < repeat && wout_return == 0 && wout_reps > 0) {
                    wout_return = getWorkoutSet();
                    if (wout_return == 0) {
                        addWorkoutRow(ref wout_weight, ref wout_reps, ref wout_rest, ref wout_supersetID, ref wout_group);
                        setCounter++;
                    }
                    else {
                        // A failed set read ends the loop without adding the rest.
                        setCounter = repeat;
                    }
                }
            }
            else if (WO_Edit_RadioButton.Checked == true) {
            }
            else if (WO_Insert_RadioButton.Checked == true) {
            }
            else if (WO_Delete_RadioButton.Checked == true) {
            }
            // Runs for every mode, even when no rows were added.
            updateWorkoutEIDSS_CB();
        }
    }
}
