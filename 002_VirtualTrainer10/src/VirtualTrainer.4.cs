/*
 * Collects the body information form into a BI record and a BI_Config in a fixed order, shows the
 * derived results on the results labels, then saves both. Dates and key come first, then birth
 * date and age, units, height and weight, then diet, activity, body fat and gender, then the body
 * measurements. The labels receive the save time, maximum heart rate, calorie and macronutrient
 * ranges, BMI and its category, and current and ideal girths. The record is inserted before the
 * configuration file is generated.
 */
using System;
#pragma warning disable IDE1006
namespace Virtual_Trainer_1._0 {
    public partial class VirtualTrainer {
        /// <summary>
        /// Any p_type other than 0 or 1 skips setKey and leaves the key unset.
        /// </summary>
        private void BI_Save(byte p_type) { /* 0 = Switch Tabs, 1 = Restore Last */
            // first is always true here, so the English branch below runs exactly when the English
            // button is checked.
            bool first = true;
            ushort[] lv_max_heart_rate = new ushort[9];
            byte lv_age = 0, lv_measurements_unit;
            BI records = new BI();
            BI_Config config = new BI_Config();
            double lv_height = 0d, lv_weight = 0d;
            double lv_fats = 0d, lv_carbs = 0d, lv_pro = 0d;
            /* We need to know what method was called so we can set the proper key. */
            /* The order we do the code is very important. Do not change it. */
            records.setRecordDate(DateTime.Now);
            records.setLCDate(DateTime.Now);
            // Saving on a tab switch keys the record by the measure date picker; restoring keys it
            // by the date kept in Global.gv_measure_date.
            switch (p_type) {
                case 0:
                    records.setKey(BI_MeasureDate_DatePicker.Value);
                    break;
                case 1:
                    records.setKey(Global.gv_measure_date);
                    break;
            }
            SR_LastSaveDateText_Label.Text = records.getRecordDate().ToString();
            config.setBirthDate(BI_Birthdate_DatePicker.Value);
            // Age is taken at the measurement date, not today, and feeds the maximum heart rate
            // shown next.
            lv_age = config.calcAge(BI_MeasureDate_DatePicker.Value);
            SR_MaxHeartRateText_Label.Text = records.calcMaxHeartRate(lv_age).ToString();
            // Unit code 1 is metric and 0 is English; the height and weight readers match the
            // chosen unit.
            if (BI_English_RadioButton.Checked == false) { /* Metric units is default */
                config.setUnits(1);
                lv_height = returnHeightMetric();
                lv_weight = returnWeightMetric();
            }
            else if (BI_English_RadioButton.Checked == first) {
                config.setUnits(0);
                lv_height = returnHeightEnglish();
                lv_weight = returnWeightEnglish();
            }
            // Reading the unit back from config makes every set call below use the same code.
            lv_measurements_unit = config.getUnits();
            records.setHeight(lv_height, lv_measurements_unit);
            records.setWeight(lv_weight, lv_measurements_unit);
            if (BI_123_RadioButton.Checked == true)
                records.setDietRatio(0);
            else if (BI_124_RadioButton.Checked == true)
                records.setDietRatio(1);
            else {
                // Only the custom ratio, code 2, reads the fat, protein and carb fields; codes 0
                // and 1 ignore them.
                records.setDietRatio(2);
                lv_fats = returnFat();
                lv_pro = returnProtein();
                lv_carbs = returnCarbs();
                records.setCustomDietRatio(lv_fats, lv_pro, lv_carbs);
            }
            // Activity levels are coded 0 to 4, with the last button taken when none of the first
            // four is checked.
            if (BI_VeryLight_RadioButton.Checked == true)
                records.setActivityLevel(0);
            else if (BI_Light_RadioButton.Checked == true)
                records.setActivityLevel(1);
            else if (BI_Moderate_RadioButton.Checked == true)
                records.setActivityLevel(2);
            else if (BI_Heavy_RadioButton.Checked == true)
                records.setActivityLevel(3);
            else
                records.setActivityLevel(4);
            if (BI_LT14_RadioButton.Checked == true)
                records.setBodyfat(0);
            else if (BI_1420_RadioButton.Checked == true)
                records.setBodyfat(1);
            else if (BI_2028_RadioButton.Checked == true)
                records.setBodyfat(2);
            else
                records.setBodyfat(3);
            // Gender code 0 is male and 1 otherwise; the TDCE and ideal-girth calculations read it
            // back from config.
            if (BI_Male_RadioButton.Checked == true)
                config.setGender(0);
            else
                config.setGender(1);
            // Frame measurements carry the unit code, while the current girth setters below take
            // only the value.
            records.setAnkle(returnAnkle(), lv_measurements_unit);
            records.setWrist(returnWrist(), lv_measurements_unit);
            records.setKnee(returnKnee(), lv_measurements_unit);
            records.setHips(returnHips(), lv_measurements_unit);
            records.setSkull(returnSkull(), lv_measurements_unit);
            records.setCurrentNeck(returnNeck());
            records.setCurrentChest(returnChest());
            records.setCurrentUpperArm(returnArm());
            records.setCurrentWaist(returnWaist());
            records.setCurrentThigh(returnThigh());
            records.setCurrentCalf(returnCalf());
            // Receives the nine calcTDCE results: index 0 feeds the TDCE label, 1 and 2 the
            // calorie range, 3 and 4 carbs, 5 and 6 protein, 7 and 8 fats.
            lv_max_heart_rate = records.calcTDCE(config.getGender());
            SR_TDCEText_Label.Text = lv_max_heart_rate[0].ToString();
            SR_LowCalText_Label.Text = lv_max_heart_rate[1].ToString();
            SR_HighCalText_Label.Text = lv_max_heart_rate[2].ToString();
            SR_CarbLowText_Label.Text = lv_max_heart_rate[3].ToString();
            SR_CarbHighText_Label.Text = lv_max_heart_rate[4].ToString();
            SR_ProLowText_Label.Text = lv_max_heart_rate[5].ToString();
            SR_ProHighText_Label.Text = lv_max_heart_rate[6].ToString();
            SR_FatsLowText_Label.Text = lv_max_heart_rate[7].ToString();
            SR_FatsHighText_Label.Text = lv_max_heart_rate[8].ToString();
            // BMI is shown with no decimals, and the category is set only after the BMI label is
            // filled.
            SR_BMIText_Label.Text = records.calcBMI(lv_measurements_unit).ToString("F0");
            SR_setBMIcategory();
            // Girths are shown with three decimals, current values beside the gender-based ideal
            // ones.
            SR_ArmCurrent_Label.Text = records.getCurrentUpperArm().ToString("F3");
            SR_CalfCurrent_Label.Text = records.getCurrentCalf().ToString("F3");
            SR_ChestCurrent_Label.Text = records.getCurrentChest().ToString("F3");
            SR_WaistCurrent_Label.Text = records.getCurrentWaist().ToString("F3");
            SR_ThighCurrent_Label.Text = records.getCurrentThigh().ToString("F3");
            SR_NeckCurrent_Label.Text = records.getCurrentNeck().ToString("F3");
            SR_ArmIdeal_Label.Text = records.calcIdealUpperArm(config.getGender()).ToString("F3");
            SR_ChestIdeal_Label.Text = records.calcIdealChest(config.getGender()).ToString("F3");
            SR_WaistIdeal_Label.Text = records.calcIdealWaist(config.getGender()).ToString("F3");
            SR_ThighIdeal_Label.Text = records.calcIdealThigh(config.getGender()).ToString("F3");
            SR_CalfIdeal_Label.Text = records.calcIdealCalf(config.getGender()).ToString("F3");
            SR_NeckIdeal_Label.Text = records.calcIdealNeck(config.getGender()).ToString("F3");
            records.insertRecord();
            config.generateFile();
        }
        /// <summary>
        /// Has no statements and does nothing when called.
        /// </summary>
        private void testCode() {
            /* Space is available for testing code or taking quick notes. */
        }
        /// <summary>
        /// Builds a prefix of year, month, day, an underscore, hour, minute, second and a trailing
        /// underscore; every part but the year is padded to two digits, so month 3 becomes "03",
        /// and the hour is the 24-hour value from DateTime.Hour.
        /// </summary>
        private string dateTimeStampGenerator() {
            DateTime lv_now = DateTime.Now;
            string lv_year = lv_now.Year.ToString();
            string lv_month = lv_now.Month.ToString();
            string lv_day = lv_now.Day.ToString();
            string lv_hour = lv_now.Hour.ToString();
            string lv_minute = lv_now.Minute.ToString();
            string lv_second = lv_now.Second.ToString();
            if (lv_month.Length < 2)
                lv_month = "0" + lv_month;
            if (lv_day.Length < 2)
                lv_day = "0" + lv_day;
            if (lv_hour.Length < 2)
                lv_hour = "0" + lv_hour;
            if (lv_minute.Length < 2)
                lv_minute = "0" + lv_minute;
            if (lv_second.Length < 2)
                lv_second = "0" + lv_second;
            string lv_stamp = lv_year + lv_month + lv_day + "_" + lv_hour + lv_minute + lv_second + "_";
            return lv_stamp;
        }
    }
}
