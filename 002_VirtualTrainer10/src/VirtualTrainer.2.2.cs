/*
 * Set the food and meal selections by index, ignoring an index the box rejects as out of range so
 * callers need not check the item count.
 */
using System;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        private void DO_Food_ComboBox_SetSelectedIndex(int p_index) {
            try { DO_Food_ComboBox.SelectedIndex = p_index; }
            catch (ArgumentOutOfRangeException) { }
        }
        private void DO_Meal_ComboBox_SetSelectedIndex(int p_index) {
            try { DO_Meal_ComboBox.SelectedIndex = p_index; }
            catch (ArgumentOutOfRangeException) { }
        }
    }
}
