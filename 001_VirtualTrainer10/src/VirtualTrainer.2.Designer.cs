using System.Windows.Forms;

namespace Virtual_Trainer_1._0
{
    public partial class VirtualTrainer : Form
    {
        private TextBox FO_VitC_TextBox;
        private TextBox FO_VitA_TextBox;
        private TextBox FO_Iron_TextBox;
        private TextBox FO_Calcium_TextBox;
        private ComboBox FO_ServingUnits_ComboBox;
        private TextBox FO_ServingSize_TextBox;
        private TextBox FO_Protein_TextBox;
        private TextBox FO_Sugars_TextBox;
        private TextBox FO_Fiber_TextBox;
        private TextBox FO_Carbohydrates_TextBox;
        private TextBox FO_Sodium_TextBox;
        private TextBox FO_Cholesterol_TextBox;
        private TextBox FO_MonounsaturatedFat_TextBox;
        private TextBox FO_PolyunsaturatedFat_TextBox;
        private TextBox FO_TransFat_TextBox;
        private TextBox FO_SaturatedFat_TextBox;
        private TextBox FO_Fat_TextBox;
        private TextBox FO_ThiaminB1_TextBox;
        private TextBox FO_VitK_TextBox;
        private TextBox FO_VitE_TextBox;
        private TextBox FO_VitD_TextBox;
        private TextBox FO_RiboflavinB2_TextBox;
        private TextBox FO_NiacinB3_TextBox;
        private TextBox FO_Iodine_TextBox;
        private TextBox FO_Phosphorus_TextBox;
        private TextBox FO_Copper_TextBox;
        private TextBox FO_Selenium_TextBox;
        private TextBox FO_Potassium_TextBox;
        private TextBox FO_Zinc_TextBox;
        private TextBox FO_Magnesium_TextBox;
        private TextBox FO_Chloride_TextBox;
        private TextBox FO_Molybdenum_TextBox;
        private TextBox FO_Chromium_TextBox;
        private TextBox FO_Manganese_TextBox;
        private TextBox FO_VitB12_TextBox;
        private TextBox FO_FolicAcidB9_TextBox;
        private TextBox FO_BiotinB7_TextBox;
        private TextBox FO_VitB6_TextBox;
        private TextBox FO_PantAcidB5_TextBox;
        private TextBox FO_Lycopene_TextBox;
        private TextBox FO_Lutein_TextBox;
        private TextBox FO_Vanadium_TextBox;
        private TextBox FO_Silicon_TextBox;
        private TextBox FO_Tin_TextBox;
        private TextBox FO_Nickel_TextBox;
        private TextBox FO_Boron_TextBox;
        private Button FO_Import_Button;
        private Button FO_Export_Button;
    }
}
