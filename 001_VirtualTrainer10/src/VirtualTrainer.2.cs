/*
 * Fills the Basic Information tab of the VirtualTrainer form from two byte files and keeps its
 * controls consistent while the user edits them. BI_LoadValues reads the first six bytes of the
 * config file (birth date, units, gender) and one 95-byte record of the basic file, pushes the
 * fields into a BI object, then sets radio buttons, text boxes, date pickers and the SR_ labels
 * from it. Both files sit in shared Global byte arrays, so a p_type of 0 reloads them from disk
 * while any other value reuses what is already in memory. The remaining helpers toggle radio
 * groups and enable or clear text boxes, TextChanged handlers filter numeric input, and
 * FO_SetDefaultValues resets the food entry fields.
 */
namespace Virtual_Trainer_1._0
{
    using System;
    using System.IO;
    using System.Windows.Forms;
    
    public partial class VirtualTrainer : Form
    {
        /// <summary>
        /// Loads record p_index into the form. Any p_type other than 0 skips the disk reads, so
        /// Global.gv_basic_file and Global.gv_bi_config_file must already hold data, and the record
        /// at p_index must lie fully inside gv_basic_file or BitConverter throws.
        /// </summary>
        private void BI_LoadValues(uint p_index, byte p_type)
        {
            // Records are 95 bytes each and packed back to back. For example, p_index 3 starts at
            // byte 285, and every field offset below is added to that start.
            int a_offset = 95 * (int)p_index;
            ushort a_year = 1900;

            byte[] a_year_bytes = new byte[8];
            byte[] a_ticks = new byte[4];
            DateTime a_rec_date = new DateTime(DateTime.Now.Ticks);

            byte a_age = 0;
            byte a_units = 0;
            byte a_gender = 0;
            BI a_bi = new BI();
            byte a_zero = 1, a_one = 1;

            BI_Config a_bi_config = new BI_Config();

            // The reset runs before the reads, so the values loaded below overwrite whatever
            // defaults it sets.
            if (p_type == 0)
            {
                TLC_SetDefaultValues();
                // The path is a plain concatenation of the two Global values, so any separator
                // between directory and file name has to come from them. A missing file throws
                // here, because this read has no try.
                Global.gv_basic_file = File.ReadAllBytes(Global.gc_bi_dirname + Global.gc_bi_filename);
                Read_BI_Config_File();
            }
            //pull this from the config file
            a_year = BitConverter.ToUInt16(Global.gv_bi_config_file, 0);
            // a_zero takes config byte 2 and a_one byte 3. Together with the ushort year from
            // bytes 0 and 1, they are passed to DateTime in its year, month, day order.
            a_zero = Global.gv_bi_config_file[2];
            a_one = Global.gv_bi_config_file[3];
            // A month outside 1 to 12, or a day that month does not have, makes this constructor
            // throw ArgumentOutOfRangeException, and nothing here catches it.
            DateTime a_start_date = new DateTime(a_year, a_zero, a_one);

            a_bi_config.setBirthDate(a_start_date);
            a_bi_config.setUnits(Global.gv_bi_config_file[4]);
            a_bi_config.setGender(Global.gv_bi_config_file[5]);
            a_units = a_bi_config.getUnits();
            a_gender = a_bi_config.getGender();
            

            //load all data into struct
            a_bi.setKey(BitConverter.ToUInt32(Global.gv_basic_file, a_offset));

            // The age comes from the date held in the record's key, not from today. It is used
            // later only for the maximum heart rate label.
            a_age = a_bi_config.calcAge(a_bi.getMeasureDate(a_bi.getKey()));

            // Height and weight are stored twice per record, once per unit system. Units 0 reads
            // offsets 35 and 39, and any other units byte reads 43 and 47. For record 1 with units
            // 0, height comes from byte 130.
            a_bi.setHeight(BitConverter.ToSingle(Global.gv_basic_file, a_offset + (a_units == 0 ? 35 : 43)), a_units);
            a_bi.setWeight(BitConverter.ToSingle(Global.gv_basic_file, a_offset + (a_units == 0 ? 39 : 47)), a_units);

            // Units 0 selects the English branch, and every other value takes the metric branch.
            // Each branch enables its own boxes and clears the other system's boxes, so only one
            // pair ever shows values.
            if (a_units == 0)
            {
                BI_DisableMetricTextBoxes();
                BI_EnableEnglishTextBoxes();
                BI_CheckEnglishRadioButton();
                BI_ClearMetricTextBoxes();
                BI_SetEnglishTextBoxValues(a_bi.getHeight(a_units), a_bi.getWeight(a_units));
            }
            else
            {
                BI_EnableMetricTextBoxes();
                BI_DisableEnglishTextBoxes();
                BI_CheckMetricRadioButton();
                BI_ClearEnglishTextBoxes();
                BI_SetMetricTextBoxValues(a_bi.getHeight(a_units), a_bi.getWeight(a_units));
            }

            // Gender 0 is treated as male and any other value as female. Only the chest caption
            // changes here; the body fat captions are switched by
            // BI_Male_RadioButton_CheckedChanged.
            if (a_gender == 0)
            {
                BI_SetMaleRadioButton();
                BI_Chest_Label.Text = BI_Chest_Label.Text = "Chest";
                SR_Chest_Label.Text = "Chest";
            }
            else
            {
                BI_SetFemaleRadioButton();
                BI_Chest_Label.Text = BI_Chest_Label.Text = "Bust";
                 SR_Chest_Label.Text = "Bust";
            }

            // The diet ratio selector is byte 22, and the three custom ratio floats sit at 23, 27
            // and 31. The custom values are stored in the BI object even when a preset ratio is
            // chosen, but they are shown only in the custom branch.
            a_bi.setDietRatio(Global.gv_basic_file[a_offset + 22]);
            a_bi.setCustomDietRatio(BitConverter.ToSingle(Global.gv_basic_file, a_offset + 23), BitConverter.ToSingle(Global.gv_basic_file, a_offset + 27), BitConverter.ToSingle(Global.gv_basic_file, a_offset + 31));
            // 0 and 1 pick the two preset ratio buttons and clear the custom boxes. Any other byte
            // value counts as custom.
            if (a_bi.getDietRatio() == 0)
            {
                BI_Check_123_DietRatio_RadioButton();
                BI_ClearCustomDietRatioTextBoxes();
            }
            else if (a_bi.getDietRatio() == 1)
            {
                BI_Check_124_DietRatio_RadioButton();
                BI_ClearCustomDietRatioTextBoxes();
            }
            else
            {
                BI_Check_Custom_DietRatio_RadioButton();
                BI_SetCustomDietRatioTextBoxes(a_bi);
            }

            // Body fat is a bucket index in byte 20. Values 0 to 2 pick the first three buckets,
            // and anything from 3 to 255 falls into the last one.
            a_bi.setBodyfat(Global.gv_basic_file[a_offset + 20]);
            if (a_bi.getBodyfat() == 0)
            {
                BI_Check_0_14_BodyFat_RadioButton();
            }
            else if (a_bi.getBodyfat() == 1)
            {
                BI_Check_14_20_BodyFat_RadioButton();
            }
            else if (a_bi.getBodyfat() == 2)
            {
                BI_Check_20_28_BodyFat_RadioButton();
            }
            else
            {
                BI_Check_28_100_BodyFat_RadioButton();
            }

            // Activity level is byte 21. Values 0 to 3 map to very light through heavy, and any
            // larger value selects very heavy.
            a_bi.setActivityLevel(Global.gv_basic_file[a_offset + 21]);
            if (a_bi.getActivityLevel() == 0)
            {
                BI_Check_VeryLight_ActivityLevel_RadioButton();
            }
            else if (a_bi.getActivityLevel() == 1)
            {
                BI_Check_Light_ActivityLevel_RadioButton();
            }
            else if (a_bi.getActivityLevel() == 2)
            {
                BI_Check_Moderate_ActivityLevel_RadioButton();
            }
            else if (a_bi.getActivityLevel() == 3)
            {
                BI_Check_Heavy_ActivityLevel_RadioButton();
            }
            else
            {
                BI_Check_VeryHeavy_ActivityLevel_RadioButton();
            }

            //measurement date
            BI_MeasureDate_DatePicker.ValueChanged -= BI_MeasureDate_DatePicker_SelectedDateChanged;
            // The picker's ValueChanged handler is detached before this assignment and reattached
            // after it, so loading a record does not run
            // BI_MeasureDate_DatePicker_SelectedDateChanged.
            try
            {
                // Both the DateTime constructor and the picker's Value setter throw
                // ArgumentOutOfRangeException for out-of-range input, for example ticks beyond
                // DateTime's range or a date outside the picker's MinDate and MaxDate. Either case
                // falls back to today's date.
                BI_MeasureDate_DatePicker.Value = new DateTime(a_bi.calcMeasureDateTicks(a_bi.getKey()));
            }
            catch(ArgumentOutOfRangeException e)
            {
                BI_MeasureDate_DatePicker.Value = DateTime.Today;
            }
            BI_MeasureDate_DatePicker.ValueChanged += BI_MeasureDate_DatePicker_SelectedDateChanged;
            
            // This assignment happens with the birthdate picker's events still attached.
            BI_Birthdate_DatePicker.Value = a_start_date;

            
            //record date stuff
             Array.Copy(Global.gv_basic_file, (int)a_offset + 4, a_year_bytes, 0, 8);
             // Bytes 4 to 11 of the record hold a DateTime in the 64-bit form that
             // DateTime.FromBinary reads, so both the Kind and the ticks are restored.
             a_bi.setRecordDate(DateTime.FromBinary(BitConverter.ToInt64(a_year_bytes, 0)));

            //joint measurements
            a_bi.setWrist(BitConverter.ToSingle(Global.gv_basic_file, a_offset + 51), a_units);
            a_bi.setAnkle(BitConverter.ToSingle(Global.gv_basic_file, a_offset + 55), a_units);
            a_bi.setKnee(BitConverter.ToSingle(Global.gv_basic_file, a_offset + 59), a_units);
            a_bi.setHips(BitConverter.ToSingle(Global.gv_basic_file, a_offset + 63), a_units);
            a_bi.setSkull(BitConverter.ToSingle(Global.gv_basic_file, a_offset + 67), a_units);

            //current measurements
            a_bi.setCurrentNeck(BitConverter.ToSingle(Global.gv_basic_file, a_offset + 71));
            a_bi.setCurrentChest(BitConverter.ToSingle(Global.gv_basic_file, a_offset + 75));
            // Waist is read from 83 and upper arm from 79. The setter order here does not follow
            // the byte order; the byte layout runs neck 71, chest 75, upper arm 79, waist 83,
            // thigh 87, calf 91, ending at the last byte of the 95-byte record.
            a_bi.setCurrentWaist(BitConverter.ToSingle(Global.gv_basic_file, a_offset + 83));
            a_bi.setCurrentUpperArm(BitConverter.ToSingle(Global.gv_basic_file, a_offset + 79));
            a_bi.setCurrentThigh(BitConverter.ToSingle(Global.gv_basic_file, a_offset + 87));
            a_bi.setCurrentCalf(BitConverter.ToSingle(Global.gv_basic_file, a_offset + 91));
            
            //set necessary text boxes for what was just imported
            BI_SetJointMeasurments(a_bi.getWrist(), a_bi.getAnkle(), a_bi.getKnee(), a_bi.getHips(), a_bi.getSkull());
            SR_SetCurrentMeasurements(a_bi.getCurrentNeck(), a_bi.getCurrentChest(), a_bi.getCurrentWaist(), a_bi.getCurrentUpperArm(), a_bi.getCurrentThigh(), a_bi.getCurrentCalf());
            // The nutrition values depend on gender and on the body fat, activity and ratio fields
            // stored in a_bi above, so this call has to follow all of those setters.
            ushort[] a_recommended_macros = a_bi.calcTDCE(a_gender);
            SR_SetTDCE_NutritionValues(ref a_recommended_macros);
            SR_BMIText_Label.Text = a_bi.calcBMI(a_units).ToString();

            SR_setBMIcategory();
           
            SR_MaxHeartRateText_Label.Text = a_bi.calcMaxHeartRate(a_age).ToString();
            
            // Each ideal measurement is shown with exactly three decimals by the "F3" format and
            // uses the gender from the config object.
            SR_ArmIdeal_Label.Text = a_bi.calcIdealUpperArm(a_bi_config.getGender()).ToString("F3");
            SR_CalfIdeal_Label.Text = a_bi.calcIdealCalf(a_bi_config.getGender()).ToString("F3");
            SR_ChestIdeal_Label.Text = a_bi.calcIdealChest(a_bi_config.getGender()).ToString("F3");
            SR_NeckIdeal_Label.Text = a_bi.calcIdealNeck(a_bi_config.getGender()).ToString("F3");
            SR_WaistIdeal_Label.Text = a_bi.calcIdealWaist(a_bi_config.getGender()).ToString("F3");
            SR_ThighIdeal_Label.Text = a_bi.calcIdealThigh(a_bi_config.getGender()).ToString("F3");
            // Uses DateTime's default ToString, so the shown format follows the current culture.
            SR_LastSaveDateText_Label.Text = a_bi.getRecordDate().ToString();
        }

        /// <summary>
        /// A count of 0 leaves the tab on defaults. Any other count loads record 0 and forces a
        /// fresh read of both files.
        /// </summary>
        private void LoadBasicInformationTab(ref int p_bi_count)
        {
            if (p_bi_count == 0)
            {
                BI_SetDefaultValues();
            }
            else
            {
                BI_LoadValues(0, 0);
            }
            // Runs after either branch, so the global measure date is the loaded record's date,
            // today's date after a failed conversion, or whatever the defaults left in the picker.
            Global.gv_measure_date = BI_MeasureDate_DatePicker.Value;
        }

        /// <summary>
        /// Checks the first option of each radio group, matching the 0 value of each stored byte
        /// that BI_LoadValues decodes.
        /// </summary>
        private void BI_DefaultRadioButtons()
        {
            BI_English_RadioButton.Checked = true;
            BI_123_RadioButton.Checked = true;
            BI_Male_RadioButton.Checked = true;
            BI_LT14_RadioButton.Checked = true;
            BI_VeryLight_RadioButton.Checked = true;
        }

        /// <summary>
        /// Disables the metric and custom ratio boxes, which suits the English and 1-2-3 defaults
        /// set by BI_DefaultRadioButtons.
        /// </summary>
        private void BI_DefaultTextBoxes()
        {
            BI_DisableMetricTextBoxes();
            BI_DisableCustomMacronutrients();
        }

        //-----------------------------------------METRIC BUTTON AND TEXT BOX BASED FUNCTIONS----------------------------------------------
        private void BI_DisableMetricTextBoxes()
        {
            BI_Meters_TextBox.Enabled = BI_KG_TextBox.Enabled = false;
        }
        //-----------------------------------------MACRONUTRIENT RATIO BUTTON AND TEXT BOX BASED FUNCTIONS---------------------------------
        private void BI_DisableCustomMacronutrients()
        {
            BI_Protein_TextBox.Enabled = BI_Carbs_TextBox.Enabled = BI_Fat_TextBox.Enabled = false;
        }

        private void BI_EnableCustomMacronutrients()
        {
            BI_Fat_TextBox.Enabled = BI_Protein_TextBox.Enabled = BI_Carbs_TextBox.Enabled = true;
        }

        /// <summary>
        /// Loads the config bytes into Global.gv_bi_config_file. On a missing file the exception is
        /// swallowed and the global keeps whatever it held before, while other exceptions, such as
        /// a missing directory, reach the caller.
        /// </summary>
        private void Read_BI_Config_File()
        {
            BI_Config a_bi_config = new BI_Config();
            try
            {
                Global.gv_bi_config_file = File.ReadAllBytes(Global.gc_bi_config_dirname + Global.gc_bi_config_filename);
            }
            catch (FileNotFoundException e)
            {
            }
            catch (FormatException e)
            {
            }
        }
        //-----------------------------------------LOAD BASIC INFO BASED FUNCTIONS----------------------------------------------
        private void BI_EnableEnglishTextBoxes()
        {
            BI_Inches_TextBox.Enabled = BI_LBS_TextBox.Enabled = true;
        }

        /// <summary>
        /// Sets both buttons explicitly, so the result does not depend on how the two buttons are
        /// grouped on the form.
        /// </summary>
        private void BI_CheckEnglishRadioButton()
        {
            BI_English_RadioButton.Checked = true;
            BI_Metric_RadioButton.Checked = false;
        }

        private void BI_ClearMetricTextBoxes()
        {
            BI_KG_TextBox.Text = BI_Meters_TextBox.Text = string.Empty;
        }

        /// <summary>
        /// The values are written with double.ToString, so the decimal separator follows the
        /// current culture.
        /// </summary>
        private void BI_SetEnglishTextBoxValues(double p_inches, double p_lbs)
        {
            BI_Inches_TextBox.Text = p_inches.ToString();
            BI_LBS_TextBox.Text = p_lbs.ToString();
        }

        //METRIC
        private void BI_EnableMetricTextBoxes()
        {
            BI_Meters_TextBox.Enabled = BI_KG_TextBox.Enabled = true;
        }

        private void BI_DisableEnglishTextBoxes()
        {
            BI_Inches_TextBox.Enabled = BI_LBS_TextBox.Enabled = false;
        }

        private void BI_CheckMetricRadioButton()
        {
            BI_English_RadioButton.Checked = false;
            BI_Metric_RadioButton.Checked = true;
        }

        private void BI_ClearEnglishTextBoxes()
        {
            BI_Inches_TextBox.Text = BI_LBS_TextBox.Text = string.Empty;
        }

        /// <summary>
        /// Same as the English setter, but for the metric pair of boxes.
        /// </summary>
        private void BI_SetMetricTextBoxValues(double p_meters, double p_kgs)
        {
            BI_Meters_TextBox.Text = p_meters.ToString();
            BI_KG_TextBox.Text = p_kgs.ToString();
        }
        //GENDER
        private void BI_SetMaleRadioButton()
        {
            BI_Male_RadioButton.Checked = true;
            BI_Female_RadioButton.Checked = false;
        }

        private void BI_SetFemaleRadioButton()
        {
            BI_Male_RadioButton.Checked = false;
            BI_Female_RadioButton.Checked = true;
        }
        //DietRatio STUFF
        private void BI_Check_123_DietRatio_RadioButton()
        {
            BI_123_RadioButton.Checked = true;
            BI_124_RadioButton.Checked = false;
            BI_CustomDiet_RadioButton.Checked = false;
        }

        private void BI_Check_124_DietRatio_RadioButton()
        {
            BI_123_RadioButton.Checked = false;
            BI_124_RadioButton.Checked = true;
            BI_CustomDiet_RadioButton.Checked = false;
        }

        private void BI_Check_Custom_DietRatio_RadioButton()
        {
            BI_123_RadioButton.Checked = false;
            BI_124_RadioButton.Checked = false;
            BI_CustomDiet_RadioButton.Checked = true;
        }

        /// <summary>
        /// Used whenever a preset ratio is loaded, so stale custom values from an earlier record do
        /// not stay on screen.
        /// </summary>
        private void BI_ClearCustomDietRatioTextBoxes()
        {
            BI_Fat_TextBox.Text = BI_Protein_TextBox.Text = BI_Carbs_TextBox.Text = string.Empty;
        }

        //body fat
        private void BI_Check_0_14_BodyFat_RadioButton()
        {
            BI_LT14_RadioButton.Checked = true;
            BI_1420_RadioButton.Checked = false;
            BI_2028_RadioButton.Checked = false;
            BI_GT28_RadioButton.Checked = false;
        }

        private void BI_Check_14_20_BodyFat_RadioButton()
        {
            BI_LT14_RadioButton.Checked = false;
            BI_1420_RadioButton.Checked = true;
            BI_2028_RadioButton.Checked = false;
            BI_GT28_RadioButton.Checked = false;
        }

        private void BI_Check_20_28_BodyFat_RadioButton()
        {
            BI_LT14_RadioButton.Checked = false;
            BI_1420_RadioButton.Checked = false;
            BI_2028_RadioButton.Checked = true;
            BI_GT28_RadioButton.Checked = false;
        }

        private void BI_Check_28_100_BodyFat_RadioButton()
        {
            BI_LT14_RadioButton.Checked = false;
            BI_1420_RadioButton.Checked = false;
            BI_2028_RadioButton.Checked = false;
            BI_GT28_RadioButton.Checked = true;
        }


        //activity level
        private void BI_Check_VeryLight_ActivityLevel_RadioButton()
        {
            BI_VeryLight_RadioButton.Checked = true;
            BI_Light_RadioButton.Checked = false;
            BI_Moderate_RadioButton.Checked = false;
            BI_Heavy_RadioButton.Checked = false;
            BI_VeryHeavy_RadioButton.Checked = false;
        }

        private void BI_Check_Light_ActivityLevel_RadioButton()
        {
            BI_VeryLight_RadioButton.Checked = false;
            BI_Light_RadioButton.Checked = true;
            BI_Moderate_RadioButton.Checked = false;
            BI_Heavy_RadioButton.Checked = false;
            BI_VeryHeavy_RadioButton.Checked = false;
        }

        private void BI_Check_Moderate_ActivityLevel_RadioButton()
        {
            BI_VeryLight_RadioButton.Checked = false;
            BI_Light_RadioButton.Checked = false;
            BI_Moderate_RadioButton.Checked = true;
            BI_Heavy_RadioButton.Checked = false;
            BI_VeryHeavy_RadioButton.Checked = false;
        }

        private void BI_Check_Heavy_ActivityLevel_RadioButton()
        {
            BI_VeryLight_RadioButton.Checked = false;
            BI_Light_RadioButton.Checked = false;
            BI_Moderate_RadioButton.Checked = false;
            BI_Heavy_RadioButton.Checked = true;
            BI_VeryHeavy_RadioButton.Checked = false;
        }

        private void BI_Check_VeryHeavy_ActivityLevel_RadioButton()
        {
            BI_VeryLight_RadioButton.Checked = false;
            BI_Light_RadioButton.Checked = false;
            BI_Moderate_RadioButton.Checked = false;
            BI_Heavy_RadioButton.Checked = false;
            BI_VeryHeavy_RadioButton.Checked = true;
        }



        //----------------BI_Measurement DETAILS------------------
        private void BI_SetJointMeasurments(double p_wrist, double p_ankle, double p_knee, double p_hips, double p_skull)
        {
            BI_Wrist_TextBox.Text = p_wrist.ToString();
            BI_Ankle_TextBox.Text = p_ankle.ToString();
            BI_Knee_TextBox.Text = p_knee.ToString();
            BI_Hips_TextBox.Text = p_hips.ToString();
            BI_Skull_TextBox.Text = p_skull.ToString();
        }

        //---------------------------------------RADIOBUTTONS EVENTS-------------------------------------------
        //Units
        private void BI_English_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // This handler runs for both checking and unchecking English, so the else branch
            // covers the switch to metric.
            if (BI_English_RadioButton.Checked)
            {
                BI_DisableMetricTextBoxes();
                BI_EnableEnglishTextBoxes();
                BI_UnitsLabel_English();
            }
            else
            {
                BI_EnableMetricTextBoxes();
                BI_DisableEnglishTextBoxes();
                BI_UnitsLabel_Metric();
            }
        }

        //Macro ratios
        private void BI_123_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // Both preset ratio buttons route their changes through the same
            // Enable_BI_Custom_Macros call.
            Enable_BI_Custom_Macros();
        }

        private void BI_124_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            Enable_BI_Custom_Macros();
        }

        //Gender
        private void BI_Male_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The same four body fat buttons get gender-specific thresholds: male 14, 20 and 28
            // percent, female 18, 28 and 38. A stored bucket of 1 therefore reads 14%-20% for a
            // male and 18%-28% for a female.
            if (BI_Male_RadioButton.Checked)
            {
                BI_LT14_RadioButton.Text = "<14%";
                BI_1420_RadioButton.Text = "14%-20%";
                BI_2028_RadioButton.Text = "20%-28%";
                BI_GT28_RadioButton.Text = ">28%";
                BI_Chest_Label.Text = BI_Chest_Label.Text = "Chest";
                SR_Chest_Label.Text = "Chest";
            }
            else
            {
                BI_LT14_RadioButton.Text = "<18%";
                BI_1420_RadioButton.Text = "18%-28%";
                BI_2028_RadioButton.Text = "28%-38%";
                BI_GT28_RadioButton.Text = ">38%";
                BI_Chest_Label.Text = BI_Chest_Label.Text = "Bust";
                SR_Chest_Label.Text = "Bust";
            }
        }
        //------------------------------- TEXTCHANGED EVENTS----------------------------- 
        //Basic INformation
        private void BI_Inches_TextBox_TextChanged(object sender, EventArgs e)
        {
            // Writing Text inside its own TextChanged handler runs this handler again whenever the
            // text changes, so sanitizeNumDec has to return text it leaves as it is on a second
            // pass. The same holds for every handler below.
            BI_Inches_TextBox.Text = Global.sanitizeNumDec(BI_Inches_TextBox.Text);
        }

        private void BI_LBS_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_LBS_TextBox.Text = Global.sanitizeNumDec(BI_LBS_TextBox.Text);

        }

        private void BI_Meters_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Meters_TextBox.Text = Global.sanitizeNumDec(BI_Meters_TextBox.Text);

        }

        private void BI_KG_TextBox_TextChanged(object sender, EventArgs e)
        {

            BI_KG_TextBox.Text = Global.sanitizeNumDec(BI_KG_TextBox.Text);

        }

        private void BI_Fat_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Fat_TextBox.Text = Global.sanitizeNumDec(BI_Fat_TextBox.Text);
        }

        private void BI_Carbs_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Carbs_TextBox.Text = Global.sanitizeNumDec(BI_Carbs_TextBox.Text);
        }

        private void BI_Protein_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Protein_TextBox.Text = Global.sanitizeNumDec(BI_Protein_TextBox.Text);
        }

        private void BI_Wrist_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Wrist_TextBox.Text = Global.sanitizeNumDec(BI_Wrist_TextBox.Text);

        }

        private void BI_Ankle_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Ankle_TextBox.Text = Global.sanitizeNumDec(BI_Ankle_TextBox.Text);

        }

        private void BI_Hips_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Hips_TextBox.Text = Global.sanitizeNumDec(BI_Hips_TextBox.Text);

        }

        private void BI_Knee_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Knee_TextBox.Text = Global.sanitizeNumDec(BI_Knee_TextBox.Text);

        }

        private void BI_Skull_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Skull_TextBox.Text = Global.sanitizeNumDec(BI_Skull_TextBox.Text);
        }

        private void BI_Neck_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Neck_TextBox.Text = Global.sanitizeNumDec(BI_Neck_TextBox.Text);
        }

        private void BI_Chest_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Chest_TextBox.Text = Global.sanitizeNumDec(BI_Chest_TextBox.Text);
        }

        private void BI_Arm_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Arm_TextBox.Text = Global.sanitizeNumDec(BI_Arm_TextBox.Text);
        }

        private void BI_Waist_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Waist_TextBox.Text = Global.sanitizeNumDec(BI_Waist_TextBox.Text);
        }

        private void BI_Thigh_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Thigh_TextBox.Text = Global.sanitizeNumDec(BI_Thigh_TextBox.Text);
        }

        private void BI_Calf_TextBox_TextChanged(object sender, EventArgs e)
        {
            BI_Calf_TextBox.Text = Global.sanitizeNumDec(BI_Calf_TextBox.Text);
        }

        /// <summary>
        /// Puts the food entry area in create mode. The edit, load, delete and rename controls are
        /// disabled, serving size is set to 1, and every nutrient box is set to "0" so that each
        /// field starts out as a number.
        /// </summary>
        private void FO_SetDefaultValues()
        {
            FO_Edit_RadioButton.Enabled = false;
            FO_Edit_ComboBox.Enabled = false;
            FO_Load_Button.Enabled = false;
            FO_Delete_Button.Enabled = false;
            FO_Rename_CheckBox.Enabled = false;
            FO_Rename_TextBox.Enabled = false;
            // Create is checked after the edit radio button is disabled, so create is the only
            // available mode right after a reset.
            FO_Create_RadioButton.Checked = true;
            FO_ServingSize_TextBox.Text = "1";
            FO_Fat_TextBox.Text = FO_SaturatedFat_TextBox.Text = FO_TransFat_TextBox.Text = FO_MonounsaturatedFat_TextBox.Text = FO_PolyunsaturatedFat_TextBox.Text = FO_Cholesterol_TextBox.Text = "0";
            FO_Sodium_TextBox.Text = FO_Carbohydrates_TextBox.Text = FO_Fiber_TextBox.Text = FO_Sugars_TextBox.Text = FO_Protein_TextBox.Text = "0";
            FO_VitA_TextBox.Text = FO_VitC_TextBox.Text = FO_VitD_TextBox.Text = FO_VitE_TextBox.Text = FO_VitK_TextBox.Text = "0";
            FO_Calcium_TextBox.Text = FO_Iron_TextBox.Text = FO_Phosphorus_TextBox.Text = FO_Iodine_TextBox.Text = FO_Magnesium_TextBox.Text = "0";
            FO_Zinc_TextBox.Text = FO_Potassium_TextBox.Text = FO_Selenium_TextBox.Text = FO_Copper_TextBox.Text = FO_Manganese_TextBox.Text = "0";
            FO_Chromium_TextBox.Text = FO_Molybdenum_TextBox.Text = FO_Chloride_TextBox.Text = FO_Boron_TextBox.Text = FO_Nickel_TextBox.Text = "0";
            FO_Tin_TextBox.Text = FO_Silicon_TextBox.Text = FO_Vanadium_TextBox.Text = FO_Lutein_TextBox.Text = FO_Lycopene_TextBox.Text = "0";
            FO_ThiaminB1_TextBox.Text = FO_RiboflavinB2_TextBox.Text = FO_NiacinB3_TextBox.Text = FO_PantAcidB5_TextBox.Text = FO_VitB6_TextBox.Text = "0";
            FO_BiotinB7_TextBox.Text = FO_FolicAcidB9_TextBox.Text = FO_VitB12_TextBox.Text = "0";
        }



    }
}
