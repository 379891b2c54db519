namespace Virtual_Trainer_1._0
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class VirtualTrainer : Form
    {
        #region Food Tab Specific Methods

        /// <summary>
        ///   Method that loads the stats of the currently selected food from the Food Combobox list
        ///   into the textboxes and text.
        /// </summary>
        private void FO_LoadValues()
        {
            this.ReloadFoods();
            /* A food can be edited once there is one in the list; with none left, Create is chosen. */
            this.FO_Edit_RadioButton.Enabled = this.FO_Edit_ComboBox.Items.Count > 0;
            this.FO_Create_RadioButton.Checked |= !this.FO_Edit_RadioButton.Enabled;
        }

        /// <summary>
        ///   Method used to load the values of serving stats based on what the Food Combobox selects
        ///   or has default values set.
        /// </summary>
        /// <param name="p_fo_count"></param>
        private void LoadFoodTab(ref int p_fo_count)
        {
            if (p_fo_count == 0)
            {
                this.FO_SetDefaultValues();
            }
            else
            {
                // Defaults are set before loading so that fields the file does not cover still
                // hold their default values.
                this.FO_SetDefaultValues();
                this.FO_LoadValues();
            }
        }

        /// <summary>
        ///   Method ran to determine the serving size of the food. Will attempt to parse the value
        ///   of the FO_ServingSize_TextBox textbox. If the parse succeeds, the function will return
        ///   the value back. If the attempt to parse fails, the value of the function's return will
        ///   be equal to 0.
        /// </summary>
        /// <returns>Single Precision Floating Point number</returns>
        private float FO_getServingSize()
        {
            try
            {
                return (float)double.Parse(this.FO_ServingSize_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the value of the Food Serving Unit currently selected. The value that
        ///   is parsed is the index of the ComboBox. If successful the function will return such
        ///   value back to the user. If unsuccessful the function will return 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingUnitsIndex()
        {
            try
            {
                return (ushort)this.FO_ServingUnits_ComboBox.SelectedIndex;
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the value of the text box for Total Fats in the serving size. If the
        ///   attempt to parse succeeds the function will return the value back to the user. If the
        ///   attempt to parse fails, function will return with a value of 0.
        /// </summary>
        /// <returns>Single Precision Floating Point</returns>
        private float FO_getServingTotalFats()
        {
            try
            {
                return (float)double.Parse(this.FO_Fat_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the value of the text box for Total Carbohydrates in the serving size.
        ///   If the attempt to parse succeeds the function will return the value back to the user.
        ///   If the attempt to parse fails, function will return with a value of 0.
        /// </summary>
        /// <returns>Single Precision Floating Point</returns>
        private float FO_getServingTotalCarbs()
        {
            try
            {
                return (float)double.Parse(this.FO_Carbohydrates_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the values of the text box for Total Proteins in the serving size. If the
        ///   attempt to parse succeeds the function will return the value back to the user. If the
        ///   attempt to parse fails, function will return with a value of 0.
        /// </summary>
        /// <returns>Single Precision Floating Point</returns>
        private float FO_getServingTotalProteins()
        {
            try
            {
                return (float)double.Parse(this.FO_Protein_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for the Saturated Fat in the serving
        ///   size. If the attempt to parse succeeds then the function will return the calculated
        ///   value back to the user. If the attempt to parse fails, function will return with a
        ///   value of 0.
        /// </summary>
        /// <returns>Single Precision Floating Point</returns>
        private float FO_getServingSatFat()
        {
            try
            {
                return (float)double.Parse(this.FO_SaturatedFat_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for the Trans Fats in the serving size.
        ///   If the attempt to parse succeeds then the function will return the given value back to
        ///   the user. If the attempt to parse fails, function will return with a value of 0.
        /// </summary>
        /// <returns>Single Precision Floating Point</returns>
        private float FO_getServingTransFat()
        {
            try
            {
                return (float)double.Parse(this.FO_TransFat_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Polyunsaturated Fats for the serving
        ///   size. If the attempt to parse succeeds the function will return the given value back to
        ///   the user. If the attempt to parse the value fails the function will return with a value
        ///   of 0.
        /// </summary>
        /// <returns>Single Precision Floating Point</returns>
        private float FO_getServingPolyFat()
        {
            try
            {
                return (float)double.Parse(this.FO_PolyunsaturatedFat_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Monounsaturated Fats for the serving
        ///   size. If the attempt to parse succeeds the function will return the given value back to
        ///   the user. If the attempt to parse the value fails the function will return with a value
        ///   of 0.
        /// </summary>
        /// <returns>Single Precision Floating Point</returns>
        private float FO_getServingMonoFat()
        {
            try
            {
                return (float)double.Parse(this.FO_MonounsaturatedFat_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Fiber for the serving size. If the
        ///   attempt to parse succeeds the function will return the given value back to the user. If
        ///   the attempt to parse the value fails the function will return with a value of 0.
        /// </summary>
        /// <returns>Single Precision Floating Point</returns>
        private float FO_getServingFiber()
        {
            try
            {
                return (float)double.Parse(this.FO_Fiber_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Sugars for the serving size. If the
        ///   attempt to parse succeeds the function will return the given value back to the user. If
        ///   the attempt to parse the value fails the function will return with a value of 0.
        /// </summary>
        /// <returns>Single Precision Floating Point</returns>
        private float FO_getServingSugar()
        {
            try
            {
                return (float)double.Parse(this.FO_Sugars_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Cholesterol for the serving size.
        ///   If the attempt to parse succeeds the function will return the given value back to the
        ///   user. If the attempt to parse the value fails the function will return with a value of
        ///   0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingCholesterol()
        {
            try
            {
                return (ushort)double.Parse(this.FO_Cholesterol_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Sodium Chloride for the serving
        ///   size. If the attempt to parse succeeds the function will return the given value back
        ///   to the user. If the attempt to parse the value fails the function will return with a
        ///   value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingSodium()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Sodium_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Potasium Chloride for the serving
        ///   size. If the attempt to parse succeeds the function will return the given value back to
        ///   the user. If the attempt to parse the value fails the function will return with a value
        ///   of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingPotassium()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Potassium_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vitamin A Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given value
        ///   back to the user. If the attempt to parse the value fails the function will return with
        ///   a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVitA()
        {
            try
            {
                return (ushort)int.Parse(this.FO_VitA_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vitamin C Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given value
        ///   back to the user. If the attempt to parse the value fails the function will return with
        ///   a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVitC()
        {
            try
            {
                return (ushort)int.Parse(this.FO_VitC_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vitamin D Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given value
        ///   back to the user. If the attempt to parse the value fails the function will return with
        ///   a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVitD()
        {
            try
            {
                return (ushort)int.Parse(this.FO_VitD_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vitamin E Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given value
        ///   back to the user. If the attempt to parse the value fails the function will return with
        ///   a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVitE()
        {
            try
            {
                return (ushort)int.Parse(this.FO_VitE_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vitamin K Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given value
        ///   back to the user. If the attempt to parse the value fails the function will return with
        ///   a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVitK()
        {
            try
            {
                return (ushort)int.Parse(this.FO_VitK_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vitamin B1 Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given value
        ///   back to the user. If the attempt to parse the value fails the function will return with
        ///   a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVitB1()
        {
            try
            {
                return (ushort)int.Parse(this.FO_ThiaminB1_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vitamin B2 Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given value
        ///   back to the user. If the attempt to parse the value fails the function will return with
        ///   a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVitB2()
        {
            try
            {
                return (ushort)int.Parse(this.FO_RiboflavinB2_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vitamin B3 Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given value
        ///   back to the user. If the attempt to parse the value fails the function will return with
        ///   a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVitB3()
        {
            try
            {
                return (ushort)int.Parse(this.FO_NiacinB3_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vitamin B5 Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given value
        ///   back to the user. If the attempt to parse the value fails the function will return with
        ///   a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVitB5()
        {
            try
            {
                return (ushort)int.Parse(this.FO_PantAcidB5_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vitamin B6 Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given value
        ///   back to the user. If the attempt to parse the value fails the function will return with
        ///   a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVitB6()
        {
            try
            {
                return (ushort)int.Parse(this.FO_VitB6_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vitamin B7 Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given value
        ///   back to the user. If the attempt to parse the value fails the function will return with
        ///   a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVitB7()
        {
            try
            {
                return (ushort)int.Parse(this.FO_BiotinB7_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vitamin B9 Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given value
        ///   back to the user. If the attempt to parse the value fails the function will return with
        ///   a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVitB9()
        {
            try
            {
                return (ushort)int.Parse(this.FO_FolicAcidB9_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vitamin B12 Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given value
        ///   back to the user. If the attempt to parse the value fails the function will return with
        ///   a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVitB12()
        {
            try
            {
                return (ushort)int.Parse(this.FO_VitB12_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Calcium Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingCalcium()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Calcium_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Iron Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingIron()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Iron_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Phosphorus Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingPhosphorus()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Phosphorus_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Iodine Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingIodine()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Iodine_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Magnesium Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingMagnesium()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Magnesium_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Zinc Concentration for the serving
        ///   size. If the attempt to parse succeeds the function will return the given value back
        ///   to the user. If the attempt to parse the value fails the function will return with a
        ///   value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingZinc()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Zinc_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Selenium Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingSelenium()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Selenium_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Copper Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingCopper()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Copper_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Manganese Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingManganese()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Manganese_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Chromium Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingChromium()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Chromium_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Molybdenum Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingMolybdenum()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Molybdenum_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Chloride Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingChloride()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Chloride_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Boron Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingBoron()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Boron_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Nickel Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingNickel()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Nickel_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Tin Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingTin()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Tin_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Silicon Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingSilicon()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Silicon_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Vanadium Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingVanadium()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Vanadium_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Lutein Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingLutein()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Lutein_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to parse the given value of the text box for Lycopene Concentration for the
        ///   serving size. If the attempt to parse succeeds the function will return the given
        ///   value back to the user. If the attempt to parse the value fails the function will
        ///   return with a value of 0.
        /// </summary>
        /// <returns>Unsigned 16-bit Integer</returns>
        private ushort FO_getServingLycopene()
        {
            try
            {
                return (ushort)int.Parse(this.FO_Lycopene_TextBox.Text);
            }
            catch (System.FormatException)
            {
                return 0;
            }
        }

        /// <summary>
        ///   Method to set the selected index for the ComboBox used to select the food. In the case
        ///   the index is wrong, the function will catch the exception and do nothing. In this case,
        ///   the Food Combobox will remain in its current state.
        /// </summary>
        /// <param name="p_index">Signed 32-bit integer</param>
        private void FO_Edit_ComboBox_SetSelectedIndex(int p_index)
        {
            try
            {
                this.FO_Edit_ComboBox.SelectedIndex = p_index;
            }
#pragma warning disable

            catch (System.ArgumentOutOfRangeException)
            {
                /* Do nothing, and let the Food Selection Combobox to be in its current state. */
            }

#pragma warning restore
        }

        /// <summary>
        ///   Method to load the text file containing the serving unit names for the food into a
        ///   combobox list in the Food Tab. The contents of the file are the type of measurement
        ///   used to describe a food. The maximum number of serving units that can be loaded into
        ///   the combobox list is 255. The function reads the file sequentially until all the lines
        ///   in the file are read. In the case the directory or the file does not exist, or the
        ///   file holds no serving units, the combobox list is left unchanged.
        /// </summary>
        private void LoadFoodUnits()
        {
            string[] readFile = { string.Empty };
            byte count = 0;

            try
            {
                readFile = System.IO.File.ReadAllLines(
                Global.gc_fo_dirname + Global.gc_fo_units_filename);
            }
            catch (System.IO.DirectoryNotFoundException)
            {/* Do Nothing */}
            catch (System.IO.FileNotFoundException)
            {/* Do Nothing */}
            if (readFile.Length > 0 && readFile[0].Length > 0)
            {
                this.FO_ServingUnits_ComboBox.Items.Clear();

                while (count < readFile.Length
                    && count < byte.MaxValue) /* 255 max items */
                {
                    this.FO_ServingUnits_ComboBox.Items.Add(readFile[count]);
                    ++count;
                }
            }
        }

        /// <summary>
        ///   Save button for Food Tab. This button saves the foods and values in the serving size
        ///   of the food given. The attempt writes in binary format. It supports both writes to the
        ///   End Of File as a new food, and overwrites depending on which radio button is checked in
        ///   the Food Tab.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Save_Button_Click(object sender, System.EventArgs e)
        {
            FO fo = new FO();
            int saveFlag = 0;

            /* Ensure the New Foodname textbox is not Red. */
            if (this.FO_New_TextBox.BackColor == Color.Red)
            {
                this.FO_New_TextBox.BackColor = Color.White;
            }

            fo.setFoodServingSize(
                this.FO_getServingSize());

            fo.setFoodServingUnitsIndex(
                this.FO_getServingUnitsIndex());

            fo.setFoodFats(
                this.FO_getServingTotalFats());

            fo.setFoodCarbs(
                this.FO_getServingTotalCarbs());

            fo.setFoodProteins(
                this.FO_getServingTotalProteins());

            fo.setFoodCalories((ushort)(
                ((fo.getFoodCarbs() * 4.0f)
                + (fo.getFoodProteins() * 4.0f)
                + (fo.getFoodFats() * 9.0f))));

            fo.setFoodServeSatFat(
                this.FO_getServingSatFat());

            fo.setFoodServeTransFat(
                this.FO_getServingTransFat());

            fo.setFoodServePolyFat(
                this.FO_getServingPolyFat());

            fo.setFoodServeMonoFat(
                this.FO_getServingMonoFat());

            fo.setFoodFiber(
                this.FO_getServingFiber());

            fo.setFoodSugar(
                this.FO_getServingSugar());

            fo.setFoodCholesterol(
                this.FO_getServingCholesterol());

            fo.setFoodSodium(
                this.FO_getServingSodium());

            fo.setFoodPotassium(
                this.FO_getServingPotassium());

            fo.setFoodVitA(
                this.FO_getServingVitA());

            fo.setFoodVitC(
                this.FO_getServingVitC());

            fo.setFoodVitD(
                this.FO_getServingVitD());

            fo.setFoodVitE(
                this.FO_getServingVitE());

            fo.setFoodVitK(
                this.FO_getServingVitK());

            fo.setFoodVitB1(
                this.FO_getServingVitB1());

            fo.setFoodVitB2(
                this.FO_getServingVitB2());

            fo.setFoodVitB3(
                this.FO_getServingVitB3());

            fo.setFoodVitB5(
                this.FO_getServingVitB5());

            fo.setFoodVitB6(
                this.FO_getServingVitB6());

            fo.setFoodVitB7(
                this.FO_getServingVitB7());

            fo.setFoodVitB9(
                this.FO_getServingVitB9());

            fo.setFoodVitB12(
                this.FO_getServingVitB12());

            fo.setFoodCalcium(
                this.FO_getServingCalcium());

            fo.setFoodIron(
                this.FO_getServingIron());

            fo.setFoodPhosphorus(
                this.FO_getServingPhosphorus());

            fo.setFoodIodine(
                this.FO_getServingIodine());

            fo.setFoodMagnesium(
                this.FO_getServingMagnesium());

            fo.setFoodZinc(
                this.FO_getServingZinc());

            fo.setFoodSelenium(
                this.FO_getServingSelenium());

            fo.setFoodCopper(
                this.FO_getServingCopper());

            fo.setFoodManganese(
                this.FO_getServingManganese());

            fo.setFoodChromium(
                this.FO_getServingChromium());

            fo.setFoodMolybdenum(
                this.FO_getServingMolybdenum());

            fo.setFoodChloride(
                this.FO_getServingChloride());

            fo.setFoodBoron(
                this.FO_getServingBoron());

            fo.setFoodNickel(
                this.FO_getServingNickel());

            fo.setFoodTin(
                this.FO_getServingTin());

            fo.setFoodSilicon(
                this.FO_getServingSilicon());

            fo.setFoodVanadium(
                this.FO_getServingVanadium());

            fo.setFoodLutein(
                this.FO_getServingLutein());

            fo.setFoodLycopene(
                this.FO_getServingLycopene());

            if (this.FO_Create_RadioButton.Checked)
            {
                /* New food, appended as a new index. */
                if (FO_New_TextBox.Text.Length > 0)
                {
                    fo.setFoodName(this.FO_New_TextBox.Text.ToCharArray());
                }
                else
                {
                    saveFlag = 99;
                    this.FO_New_TextBox.BackColor = Color.Red;
                }
            }
            else if (this.FO_Edit_ComboBox.Text.Length < 8)
            {
                /* No food is chosen: a listed food starts with its five-digit key and " - ". */
                saveFlag = 99;
            }
            else
            {
                /* FO_Overwrite_RadioButton Set Checked == True */
                saveFlag = 1;
                fo.setFoodKey((ushort)int.Parse(
                    this.FO_Edit_ComboBox.Text.Substring(
                        0, 5)));

                if (this.FO_Rename_CheckBox.Checked)
                {
                    if (FO_Rename_TextBox.Text.Length > 0)
                    {
                        fo.setFoodName(this.FO_Rename_TextBox.Text.ToCharArray());
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(
                            "Food will not be renamed since Rename field is blank.",
                            "Warning!");

                        saveFlag = 99;
                    }
                }
                else
                {
                    fo.setFoodName(this.FO_Edit_ComboBox.Text.Substring(
                        7,
                        this.FO_Edit_ComboBox.Text.Length - 7)
                        .ToCharArray());
                }
            }

            /* Overwrite the current index, else append as new food index */
            switch (saveFlag)
            {
                case 0:
                    fo.appendRecord();
                    this.FO_LoadValues();
                    break;

                case 1:
                    fo.indexOverwrite();
                    this.FO_LoadValues();

                    /* Keep the edited food selected, so its new name is the one handed on below. */
                    this.FO_Edit_ComboBox_SetSelectedIndex(
                        this.FO_Edit_ComboBox.FindString(fo.getFoodKey().ToString("D5")));

                    /* Dynamically update the current food name in the Diary Tabs */
                    DO_UpdateFoodName(
                        fo.getFoodKey(),
                        this.FO_Edit_ComboBox.Text);

                    break;

                default:
                    /* Do Nothing */
                    break;
            }
        }

        /// <summary>
        ///   Toggle radio button for creating a food. If selected, the textbox to enter a name
        ///   becomes enabled. The opposite is done if the Overwrite Food radio button is selected.
        ///   The Edit ComboBox loads all the food that have been created and can be selected to be
        ///   loaded to be overwritten by the user.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Create_RadioButton_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.FO_Create_RadioButton.Checked)
            {
                this.FO_New_TextBox.Enabled = true;
                this.FO_Edit_ComboBox.Enabled = false;
                this.FO_Load_Button.Enabled = false;
                this.FO_Delete_Button.Enabled = false;
                this.FO_Rename_CheckBox.Enabled = false;
                this.FO_Rename_CheckBox.Checked = false;
                this.FO_Rename_TextBox.Enabled = false;
                this.FO_Rename_TextBox.Text = string.Empty;
            }
            else /* FO_Overwrite_RadioButton checked */
            {
                this.FO_New_TextBox.Enabled = false;
                this.FO_Edit_ComboBox.Enabled = true;
                this.FO_Load_Button.Enabled = true;
                this.FO_Delete_Button.Enabled = true;
                this.FO_Rename_CheckBox.Enabled = true;
            }
        }

        /// <summary>
        ///   Checkbox toggle that enables or disables the textbox box that is used to enter a new
        ///   name that the food should be renamed to.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Rename_CheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.FO_Rename_CheckBox.Checked)
            {
                this.FO_Rename_TextBox.Enabled = true;
            }
            else
            {
                this.FO_Rename_TextBox.Text = string.Empty;
                this.FO_Rename_TextBox.Enabled = false;
            }
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the serving size.
        ///   The regular expression used allows numbers and up to a single decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_ServingSize_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_ServingSize_TextBox.Text =
                Global.sanitizeNumDec_1(this.FO_ServingSize_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the total fats of
        ///   the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Fat_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Fat_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Fat_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the saturated fats
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_SaturatedFat_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_SaturatedFat_TextBox.Text =
                Global.sanitizeNumDec(this.FO_SaturatedFat_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the trans fats
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_TransFat_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_TransFat_TextBox.Text =
                Global.sanitizeNumDec(this.FO_TransFat_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the polyunsaturated
        ///   fats of the serving size. The regular expression used allows numbers and up to a
        ///   single decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_PolyunsaturatedFat_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_PolyunsaturatedFat_TextBox.Text =
                Global.sanitizeNumDec(this.FO_PolyunsaturatedFat_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the monounsaturated
        ///   fats of the serving size. The regular expression used allows numbers and up to a
        ///   single decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_MonounsaturatedFat_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_MonounsaturatedFat_TextBox.Text =
                Global.sanitizeNumDec(this.FO_MonounsaturatedFat_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the cholesterol of
        ///   the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Cholesterol_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Cholesterol_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Cholesterol_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the sodium chloride
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Sodium_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Sodium_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Sodium_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the carbohydrates
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Carbohydrates_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Carbohydrates_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Carbohydrates_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the fiber of the
        ///   serving size. The regular expression used allows numbers and up to a single decimal
        ///   period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Fiber_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Fiber_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Fiber_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the sugars of the
        ///   serving size. The regular expression used allows numbers and up to a single decimal
        ///   period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Sugars_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Sugars_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Sugars_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the protein of the
        ///   serving size. The regular expression used allows numbers and up to a single decimal
        ///   period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Protein_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Protein_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Protein_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the boron of the
        ///   serving size. The regular expression used allows numbers and up to a single decimal
        ///   period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Boron_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Boron_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Boron_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the nickel of the
        ///   serving size. The regular expression used allows numbers and up to a single decimal
        ///   period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Nickel_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Nickel_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Nickel_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the tin of the
        ///   serving size. The regular expression used allows numbers and up to a single decimal
        ///   period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Tin_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Tin_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Tin_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the silicon of the
        ///   serving size. The regular expression used allows numbers and up to a single decimal
        ///   period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Silicon_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Silicon_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Silicon_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the vanadium of the
        ///   serving size. The regular expression used allows numbers and up to a single decimal
        ///   period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Vanadium_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Vanadium_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Vanadium_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the lutein of the
        ///   serving size. The regular expression used allows numbers and up to a single decimal
        ///   period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Lutein_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Lutein_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Lutein_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the lycopene of the
        ///   serving size. The regular expression used allows numbers and up to a single decimal
        ///   period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Lycopene_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Lycopene_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Lycopene_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the thiamin (B1) of
        ///   the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_ThiaminB1_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_ThiaminB1_TextBox.Text =
                Global.sanitizeNumDec(this.FO_ThiaminB1_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the riboflavin (B2)
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_RiboflavinB2_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_RiboflavinB2_TextBox.Text =
                Global.sanitizeNumDec(this.FO_RiboflavinB2_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the niacin (B3)
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_NiacinB3_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_NiacinB3_TextBox.Text =
                Global.sanitizeNumDec(this.FO_NiacinB3_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the pantothenic
        ///   acid (B5) of the serving size. The regular expression used allows numbers and up to a
        ///   single decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_PantAcidB5_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_PantAcidB5_TextBox.Text =
                Global.sanitizeNumDec(this.FO_PantAcidB5_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the Vitamin B6
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_VitB6_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_VitB6_TextBox.Text =
                Global.sanitizeNumDec(this.FO_VitB6_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the Biotin (B7)
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_BiotinB7_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_BiotinB7_TextBox.Text =
                Global.sanitizeNumDec(this.FO_BiotinB7_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the Folic Acid (B9)
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_FolicAcidB9_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_FolicAcidB9_TextBox.Text =
                Global.sanitizeNumDec(this.FO_FolicAcidB9_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the cobalamin (B12)
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_VitB12_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_VitB12_TextBox.Text =
                Global.sanitizeNumDec(this.FO_VitB12_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the Manganese
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Manganese_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Manganese_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Manganese_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the Chromium
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Chromium_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Chromium_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Chromium_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the Molybdenum
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Molybdenum_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Molybdenum_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Molybdenum_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the Chloride
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Chloride_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Chloride_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Chloride_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the vitamin A
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_VitA_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_VitA_TextBox.Text =
                Global.sanitizeNumDec(this.FO_VitA_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the vitamin C
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_VitC_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_VitC_TextBox.Text =
                Global.sanitizeNumDec(this.FO_VitC_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the calcium
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Calcium_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Calcium_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Calcium_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the iron
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Iron_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Iron_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Iron_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the vitamin D
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_VitD_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_VitD_TextBox.Text =
                Global.sanitizeNumDec(this.FO_VitD_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the vitamin E
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_VitE_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_VitE_TextBox.Text =
                Global.sanitizeNumDec(this.FO_VitE_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the vitamin K
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_VitK_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_VitK_TextBox.Text =
                Global.sanitizeNumDec(this.FO_VitK_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the phosphorus
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Phosphorus_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Phosphorus_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Phosphorus_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the iodine
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Iodine_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Iodine_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Iodine_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the magnesium
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Magnesium_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Magnesium_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Magnesium_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the zinc
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Zinc_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Zinc_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Zinc_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the potassium
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Potassium_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Potassium_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Potassium_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the selenium
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Selenium_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Selenium_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Selenium_TextBox.Text);
        }

        /// <summary>
        ///   Event handler that sanitizes the input value of the given text as the copper
        ///   of the serving size. The regular expression used allows numbers and up to a single
        ///   decimal period.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_Copper_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_Copper_TextBox.Text =
                Global.sanitizeNumDec(this.FO_Copper_TextBox.Text);
        }

        /// <summary>
        ///   Method for sanitizing the Create New Food textbox for name.
        /// </summary>
        /// <param name="sender">Generic object.</param>
        /// <param name="e">.NET generic EventArgs.</param>
        private void FO_New_TextBox_TextChanged(object sender, System.EventArgs e)
        {
            this.FO_New_TextBox.Text = Global.sanitizeNames(this.FO_New_TextBox.Text);
        }

        private void FO_Delete_Button_Click(object sender, System.EventArgs e)
        {
            FO fo = new FO(); /* calls its' constructor */

            DialogResult dr = MessageBox.Show(
                "Are you sure you want to delete?", /* Body Text    */
                "Confirm Delete?",                  /* Caption Text */
                MessageBoxButtons.YesNo);

            /* determine if user continues to delete by clicking Yes, else No. */
            switch (dr)
            {
                case DialogResult.Yes:
                    if (this.FO_Edit_ComboBox.Text.Length < 8) break; /* no food is chosen */
                    fo.setFoodKey((ushort)int.Parse(this.FO_Edit_ComboBox.Text.Substring(0, 5)));
                    fo.indexDelete();
                    this.FO_LoadValues();
                    break;

                case DialogResult.No:
                    /* Do nothing */
                    break;

                default:
                    /* Do nothing */
                    break;
            }
        }

        #endregion Food Tab Specific Methods
    }
}
