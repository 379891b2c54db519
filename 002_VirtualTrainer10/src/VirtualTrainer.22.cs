using System;
using static Virtual_Trainer_1._0.Global;
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        /// <summary>
        /// Adds a food row to the daily grid when Add is selected. Edit, Insert and Delete do
        /// nothing yet, and a zero serving count adds nothing.
        /// </summary>
        private void DO_Submit_Button_Click(object sender, EventArgs e) { 
            DO dailyRecord = new DO();
            int rows = 0;
            byte servings = 0;
            float fats = 0f, carbs = 0f, prots = 0f, cals = 0f;
            ushort foodKey = 0;
            if (DO_Add_RadioButton.Checked == true) {
                dailyRecord.setKey(0ul);
                servings = DO_getServings();
                if (servings > 0) {
                    foodKey = DO_getFoodKey();
                    calcFatCarbProCal(ref fats, ref carbs, ref prots, ref cals, foodKey, servings);
                    rows = DO_DataGridView.RowCount;
                    // The first cell holds the row count taken before the add, so it numbers rows
                    // from zero.
                    DO_DataGridView.Rows.Add(rows.ToString(), DO_Meal_ComboBox.Text, DO_Food_ComboBox.Text, servings, fats.ToString(), carbs.ToString(), prots.ToString(), cals.ToString());
                    if (rows == 0) {
                        DO_DataGridView.Rows.RemoveAt(0); /* If there were no rows prior to adding one, then remove the first row. */
                    }
                }
            }
            else if (DO_Edit_RadioButton.Checked == true) {
            }
            else if (DO_Insert_RadioButton.Checked == true) {
            }
            else if (DO_Delete_RadioButton.Checked == true) {
            }
        }
    }
}
