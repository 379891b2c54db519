using System;
using System.Drawing;
using System.Windows.Forms;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        /// <summary>
        /// Saves a food from the form. A code of 0 appends a new food, 1 overwrites an existing
        /// one, and 99 saves nothing.
        /// </summary>
        private void FO_Save_Button_Click(object sender, EventArgs e) {
            FO news = new FO();
            int saveCode = 0;
            // Clears the red mark from an earlier blank name before checking again.
            if (FO_New_TextBox.BackColor == Color.Red) {
                FO_New_TextBox.BackColor = Color.White;
            }
            news.setFoodServingSize(FO_getServingSize());
            news.setFoodServingUnitsIndex(FO_getServingUnitsIndex());
            news.setFoodFats(FO_getServingTotalFats());
            news.setFoodCarbs(FO_getServingTotalCarbs());
            news.setFoodProteins(FO_getServingTotalProteins());
            // Calories are derived, not entered: 4 per gram of carbs and protein and 9 per gram of
            // fat. For example, 10 carbs, 5 protein and 2 fat give 78. The cast to ushort drops
            // the fraction.
            news.setFoodCalories((ushort)(news.getFoodCarbs() * 4f + news.getFoodProteins() * 4f + news.getFoodFats() * 9f));
            news.setFoodServeSatFat(FO_getServingSatFat());
            news.setFoodServeTransFat(FO_getServingTransFat());
            news.setFoodServePolyFat(FO_getServingPolyFat());
            news.setFoodServeMonoFat(FO_getServingMonoFat());
            news.setFoodFiber(FO_getServingFiber());
            news.setFoodSugar(FO_getServingSugar());
            news.setFoodCholesterol(FO_getServingCholesterol());
            news.setFoodSodium(FO_getServingSodium());
            news.setFoodPotassium(FO_getServingPotassium());
            news.setFoodVitA(FO_getServingVitA());
            news.setFoodVitC(FO_getServingVitC());
            news.setFoodVitD(FO_getServingVitD());
            news.setFoodVitE(FO_getServingVitE());
            news.setFoodVitK(FO_getServingVitK());
            news.setFoodVitB1(FO_getServingVitB1());
            news.setFoodVitB2(FO_getServingVitB2());
            news.setFoodVitB3(FO_getServingVitB3());
            news.setFoodVitB5(FO_getServingVitB5());
            news.setFoodVitB6(FO_getServingVitB6());
            news.setFoodVitB7(FO_getServingVitB7());
            news.setFoodVitB9(FO_getServingVitB9());
            news.setFoodVitB12(FO_getServingVitB12());
            news.setFoodCalcium(FO_getServingCalcium());
            news.setFoodIron(FO_getServingIron());
            news.setFoodPhosphorus(FO_getServingPhosphorus());
            news.setFoodIodine(FO_getServingIodine());
            news.setFoodMagnesium(FO_getServingMagnesium());
            news.setFoodZinc(FO_getServingZinc());
            news.setFoodSelenium(FO_getServingSelenium());
            news.setFoodCopper(FO_getServingCopper());
            news.setFoodManganese(FO_getServingManganese());
            news.setFoodChromium(FO_getServingChromium());
            news.setFoodMolybdenum(FO_getServingMolybdenum());
            news.setFoodChloride(FO_getServingChloride());
            news.setFoodBoron(FO_getServingBoron());
            news.setFoodNickel(FO_getServingNickel());
            news.setFoodTin(FO_getServingTin());
            news.setFoodSilicon(FO_getServingSilicon());
            news.setFoodVanadium(FO_getServingVanadium());
            news.setFoodLutein(FO_getServingLutein());
            news.setFoodLycopene(FO_getServingLycopene());
            if (FO_Create_RadioButton.Checked == true) {
                // A blank new name blocks the save and marks the box red.
                if (FO_New_TextBox.Text.Length > 0) {
                    news.setFoodName(FO_New_TextBox.Text.ToCharArray());
                }
                else {
                    saveCode = 99;
                    FO_New_TextBox.BackColor = Color.Red;
                }
            }
            else {
                saveCode = 1;
                // The edit list text starts with a five-digit key, so a shorter or non-numeric
                // entry throws here.
                news.setFoodKey((ushort)int.Parse(FO_Edit_ComboBox.Text.Substring(0, 5)));
                if (FO_Rename_CheckBox.Checked == true) {
                    if (FO_Rename_TextBox.Text.Length > 0) {
                        news.setFoodName(FO_Rename_TextBox.Text.ToCharArray());
                    }
                    else {
                        MessageBox.Show("Food will not be renamed since Rename field is blank.", "Warning!");
                        // A blank rename cancels the whole save, not just the rename.
                        saveCode = 99;
                    }
                }
                else {
                    // The name starts at index 7, after the five-digit key and two separator
                    // characters.
                    news.setFoodName(FO_Edit_ComboBox.Text.Substring(7, FO_Edit_ComboBox.Text.Length - 7).ToCharArray());
                }
            }
            switch (saveCode) {
                case 0:
                    news.appendRecord();
                    FO_LoadValues();
                    break;
                case 1:
                    news.indexOverwrite();
                    FO_LoadValues();
                    break;
            }
        }
    }
}
