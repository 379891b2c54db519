using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace Virtual_Trainer_1._0
{
	class Global
	{
        // MEASUREMENT DATE
        public static DateTime gv_measure_date;

        // FILE ARRAYS
        public static byte[] gv_diet_file = new byte[0];
        public static byte[] gv_diet_chg_file = new byte[0];
        public static byte[] gv_workout_file = new byte[0];
        public static byte[] gv_workout_chg_file = new byte[0];
        public static byte[] gv_exercise_file = new byte[0];
        public static byte[] gv_food_file = new byte[0];
        public static byte[] gv_basic_file = new byte[0];
        public static byte[] gv_bi_config_file = new byte[0];

        /* 
         * CONSTANTS SECTION
         * -----------------
         * 
         * */

        // FILE EXTENSIONS
        private static string gc_file_ext = ".vtf";
        private static string gc_config_file_ext = "_config.vtf";
        public static string gc_bck_file = "_bck_";

        // FILE PATHS
        public static string gc_home_dir = "C:\\Users\\" + Environment.UserName
                                            + "\\Virtual Trainer 1.0\\";
        public static string gc_bi_dirname = "C:\\Users\\" + Environment.UserName
                                            + "\\Virtual Trainer 1.0\\BI\\";
        public static string gc_bi_filename = Environment.UserName + "_bi" + gc_file_ext;
        public static string gc_bi_config_dirname = "C:\\Users\\" + Environment.UserName
                                            + "\\Virtual Trainer 1.0\\BI\\";
        public static string gc_bi_config_filename = Environment.UserName 
                                            + "_bi" + gc_config_file_ext;

        public static string gc_fo_dirname = "C:\\Users\\" + Environment.UserName
                                            + "\\Virtual Trainer 1.0\\FO\\";
        public static string gc_fo_filename = Environment.UserName + "_foods" + gc_file_ext;
        public static string gc_ex_dirname = "C:\\Users\\" + Environment.UserName 
                                            + "\\Virtual Trainer 1.0\\EX\\";
        public static string gc_ex_filename = Environment.UserName + "_exercises" + gc_file_ext;

        public static string gc_do_dirname = "C:\\Users\\" + Environment.UserName 
                                            + "\\Virtual Trainer 1.0\\DO\\";
        public static string gc_do_filename = Environment.UserName + "_diet" + gc_file_ext;
        public static string gc_do_chg_filename = Environment.UserName + "_diet_chg" + gc_file_ext;

        public static string gc_wo_dirname = "C:\\Users\\" + Environment.UserName 
                                            + "\\Virtual Trainer 1.0\\WO\\";
        public static string gc_wo_filename = Environment.UserName + "_workout" + gc_file_ext;
        public static string gc_wo_chg_filename = Environment.UserName + "_workout_chg" + gc_file_ext;

        public static string gc_fo_units_filename = Environment.UserName + "_FO_Units.txt";
        public static string gc_ex_equip_filename = Environment.UserName + "_EX_Equipment.txt";


        public static string gc_ex_export_headings = 
                "Exercise Key, Deletion Indicator, Target Bodypart, Equipment Used, Exercise Name,,"
            + " Bodypart Key, Bodypart Value,,Equipment Key, Equipment Value";
        public static string gc_ex_export_filename = "Exercise_Export.csv";

        public static string gc_fo_export_headings =
                "Food Key, Deletion Indicator, Food Name, Serving Size, Serving Units Index, "
            + "Fats, Carbohydrates, Protein, Calories, Saturated Fats, Trans Fat, Polyunsaturated Fats,"
            + " Monounsaturated Fats, Fiber, Sugar, Cholesterol, Sodium, Potassium, Vitamin A, Vitamin C, "
            + "Vitamin D, Vitamin E, Vitamin K, Vitamin B1, Vitamin B2, Vitamin B3, Vitamin B5, Vitamin B6, "
            + "Vitamin B7, Vitamin B9, Vitamin B12, Calcium, Iron, Phosphorus, Iodine, Magnesium, Zinc,"
            +" Selenium, Copper, Manganese, Chromium, Molybdenum, Chloride, Boron, Nickel, Tin, Silicon, "
            +"Vanadium, Lutein, Lycopene";
        public static string gc_fo_export_filename = "Food_Export.csv";

        // CONSTANTS
        public const double gc_inches_in_foot = 12;
        /// <summary>
        /// Each value is the number of inches divided by 12, rounded to two places. For example 5
        /// inches gives 5/12 = 0.42 foot.
        /// </summary>
        public const double gc_1_inch		= 0.08;
        public const double gc_2_inch		= 0.17;
        public const double gc_3_inch		= 0.25;
        public const double gc_4_inch		= 0.33;
        public const double gc_5_inch		= 0.42;
        public const double gc_6_inch		= 0.5;
        public const double gc_7_inch		= 0.58;
        public const double gc_8_inch		= 0.67;
        public const double gc_9_inch		= 0.75;
        public const double gc_10_inch		= 0.83;
        public const double gc_11_inch		= 0.92;

        // UNITS OF MEASURE
        public const byte gc_eng = 0;
        public const byte gc_metric = 1;

        // MEASUREMENTS
        public const byte gc_123 = 0; // Three measurements
        public const byte gc_124 = 1; // Four measurements
        public const byte gc_cdr = 2; // Custom data range

        // ACTIVITY LEVEL CLASSIFICATION
        public const byte gc_al_vl = 0;     // Very low
        public const byte gc_al_li = 1;     // Light
        public const byte gc_al_mo = 2;     // moderate
        public const byte gc_al_he = 3;     // High
        public const byte gc_al_vh = 4;     // Very high

        // BODY FAT CLASSIFICATION
        public const byte gc_bf_lt14 = 0;   // < 14%
        public const byte gc_bf_1420 = 1;   // 14%-20%
        public const byte gc_bf_2028 = 2;   // 20%-28%
        public const byte gc_bf_gt28 = 3;   // > 28%

        // GENDER
        public const byte   gc_male     =   0;
        public const byte   gc_female   =   1;

        // CONVERSIONS
        public const double gc_kgs_lbs          = 2.2; // Conversion from KGs to Lbs
        /// <summary>
        /// 704.5 scales lb/in² to BMI. For example 180 lb at 70 in gives 180*704.5/4900, or about
        /// 25.9.
        /// </summary>
        public const double gc_bmi              = 704.5; // Formula to calculate BMI

        // TDCE Levels
        public const byte gc_tdce_0 = 0;      // Sedentary (little or no exercise)
        public const byte gc_tdce_1 = 1;      // Lightly active (1-3 d/wk)
        public const byte gc_tdce_2 = 2;      // Moderately active (3-5 d/wk)
        public const byte gc_tdce_3 = 3;      // Very active (6-7 d/wk)
        public const byte gc_tdce_4 = 4;      // Extremely active (>7 days/wk)

        // TDCE Arrays and Levels
        public const byte gc_tdce = 24;    // The number of entries in the 2-dimensional arrays
        public const byte gc_male_tdce_mult = 1;   // Multiple in formula to find TDEE cals
        public const double gc_fem_tdce_mult = 0.9; // Multiple in formula to find TDEE cals
        public const byte gc_tdce_len = 9;          // How many elements in the subarrays
        public const byte gc_tdce_index = 0;        // TDCE array index
        public const byte gc_tdce_low_cal_index = 1; // Low calorie array index
        public const byte gc_tdce_high_cal_index = 2; // High calorie array index
        public const byte gc_tdce_low_carb_index = 3; // Low carb array index
        public const byte gc_tdce_high_carb_index = 4; // High carb array index
        public const byte gc_tdce_low_pro_index = 5; // Low protein array index
        public const byte gc_tdce_high_pro_index = 6; // High protein array index
        public const byte gc_tdce_low_fat_index = 7; // Low fat array index
        public const byte gc_tdce_high_fat_index = 8; // High fat array index

        // Diet Activity Multipliers
        public const double gc_dam_vl   =   1.3; // Very low activity
        public const double gc_dam_li   =   1.55; // Low activity
        public const double gc_dam_mod  =   1.65; // Moderate activity
        public const double gc_dam_he   =   1.8; // High activity
        public const double gc_dam_vh   =   2.0; // Very high activity

        // Caloric breakdowns provided by
        // https://www.bridgestonetire.com/resources/ebooks/sports-nutrition/importance-of-carbs-proteins-and-fats/

        // Body Fat % Constants (percentages displayed as decimal)
        public const double gc_bf25 = 0.25;
        public const double gc_bf30 = 0.30;
        public const double gc_bf10 = 0.10;
        public const double gc_bf15 = 0.15;

        // Caloric Breakdown formula multipliers
        public const byte gc_cal_carb = 4;  // Calories in a gram of carbs
        public const byte gc_cal_pro = 4;   // Calories in a gram of protein
        public const byte gc_cal_fat = 9;   // Calories in a gram of fat

        // EXERCISE SECTION
        // BODY PART CONSTANTS
        public const byte gc_ex_chest          = 0;
        public const byte gc_ex_delts          = 1;
        public const byte gc_ex_traps          = 2;
        public const byte gc_ex_lats           = 3;
        public const byte gc_ex_rhomboids      = 4;
        public const byte gc_ex_lowerback      = 5;
        public const byte gc_ex_biceps         = 6;
        public const byte gc_ex_triceps        = 7;
        public const byte gc_ex_forearms       = 8;
        public const byte gc_ex_abs            = 9;
        public const byte gc_ex_obliques       = 10;
        public const byte gc_ex_quadriceps     = 11;
        public const byte gc_ex_hamstrings     = 12;
        public const byte gc_ex_calves         = 13;
        public const byte gc_ex_whole          = 14;

        // EQUIPMENT CONSTANTS
        public const byte gc_ex_bb_int          = 0;
        public const byte gc_ex_db_int          = 1;
        public const byte gc_ex_eb_int          = 2;
        public const byte gc_ex_ez_int          = 3;
        public const byte gc_ex_re_int          = 4;
        public const byte gc_ex_ma_int          = 5;
        public const byte gc_ex_mb_int          = 6;
        public const byte gc_ex_js_int          = 7;
        public const byte gc_ex_no_int          = 8;
        public const byte gc_ex_bw_int          = 9;

        public const string gc_ex_bb = "BB";
        public const string gc_ex_db = "DB";
        public const string gc_ex_eb = "EB";
        public const string gc_ex_ez = "EZ";
        public const string gc_ex_re = "RE";
        public const string gc_ex_ma = "MA";
        public const string gc_ex_mb = "MB";
        public const string gc_ex_js = "JS";
        public const string gc_ex_no = "NO";
        public const string gc_ex_bw = "BW";

        // GUI DESCRIPTIVE STRINGS
        public const string gc_chest_string       = "Chest (Pectoralis)";
        public const string gc_delts_string       = "Shoulders (Deltoids)";
        public const string gc_traps_string       = "Shoulders (Trapezius)"; 
        public const string gc_lats_string        = "Back (Latissimus)";
        public const string gc_rhomboids_string   = "Back (Rhomboids)";
        public const string gc_lowerback_string   = "Lower Back";
        public const string gc_biceps_string      = "Biceps";
        public const string gc_triceps_string     = "Triceps";
        public const string gc_forearms_string    = "Forearms";
        public const string gc_abs_string         = "Abdominals (Rectus Abdominis)";
        public const string gc_obliques_string    = "Abdominals (Obliques)";
        public const string gc_quadriceps_string  = "Quadriceps";
        public const string gc_hamstrings_string  = "Hamstrings";
        public const string gc_calves_string      = "Calves";
        public const string gc_whole_string       = "Whole Body";

        // SET LIMIT AND USER MESSAGES
        public const int gc_max_sets = 256;
        public const string gc_success = "Success!";
        public const string gc_file_proc = "File Processed!";
        public const string gc_error = "Error!";
        public const string gc_max_msg = "Maximum number of sets reached.";
        public const string gc_dgv_error_01 = "Error at column ";
        public const string gc_dgv_error_02 = " in row ";
        public const string gc_save_work_01 = "Would you like to save your work?";
        public const string gc_save_cap_01 = "Save changes?";
        public const string gc_foex_save_cap_00 = "Warning!";
        public const string gc_ex_save_msg_00 = "Exercise will not be renamed since Rename field is blank.";
        public const string gc_fo_save_msg_00 = "Food will not be renamed since Rename field is blank.";
        public const string gc_record_fail_msg = "Failed to modify record!";
        public const string gc_fail_file_read = "Failed to read file";
        public const string gc_del_conf_00 = "Are you sure you want to delete?";
        public const string gc_del_cap_00 = "Confirm Delete?";

        // MAXIMUM HEART RATE
        // http://www.topendsports.com/testing/heart-rate-target-zone.htm
        public const byte gc_max_heart_rate     = 220;

        // NAVY BODY COMPOSITION CONSTANTS
        // https://www.ncfe.net/sites/default/files/resources/fitness_exercises/1.3.pdf
        public const double gc_neck = 0.79;
        public const double gc_chest = 1.48;
        public const double gc_arms = 2.52;
        public const double gc_waist = 0.86;
        public const double gc_thigh = 1.75;
        public const double gc_calf = 1.92;
        public const double gc_weight = 2.95;

        public const double gc_fe_neck = 0.79;
        public const double gc_fe_chest = 1.5;
        public const double gc_fe_arms = 2.52;
        public const double gc_fe_waist = 0.375;
        public const double gc_fe_thigh = 1.75;
        public const double gc_fe_calf = 1.92;
        public const double gc_fe_weight = 2.95;


        // GENERAL STRENGTH TRAINING LEVELS
        // MAX RESISTANCE FOR 1 REP
        public const double gc_1_reps = 1.0;
        // MAX RESISTANCE FOR 2 REPS
        public const double gc_2_reps = .95;
        // OFFSET FOR REPS AFTER 2
        public const double gc_rep_offset = .025;

        // USED TO DETERMINE GOAL
        // 70-85% OF 1RM - MAX STRENGTH
        public const double gc_maxStr_low = .7;
        public const double gc_maxStr_high = .85;

        // 60-70% OF 1RM - DEVELOPING MASS
        public const double gc_mass_low = .6;
        public const double gc_mass_high = .7;

        // 50-60% OF 1RM - MUSCULAR ENDURANCE
        public const double gc_musEnd_low = .5;
        public const double gc_musEnd_high = .6;

        // BODY FAT CALORIC PERCENTAGE ALLOWANCE
        public const byte gc_bf_mult_1 = 1;
        public const double gc_bf_mult_95 = .95;
        public const double gc_bf_mult_90 = .9;
        public const double gc_bf_mult_85 = .85;

        // INCHES IN A METER
        public const double gc_inches_in_meter = 39.3701;
        /// <summary>
        /// This value is the centimetres-per-inch figure divided by 10. It is not the reciprocal of
        /// gc_inches_in_meter, which would be about 0.0254.
        /// </summary>
        public const double gc_meters_in_inch = .254;

        // DAYS IN A YEAR CONSTANT
        public const double gc_days_in_year = 365.25;

        // GENERAL CONSTANTS
        public const string gc_breakfast    = "Breakfast";
        public const string gc_brunch       = "Brunch";
        public const string gc_lunch        = "Lunch";
        public const string gc_dinner       = "Dinner";
        public const string gc_snack_1      = "Snack #1";
        public const string gc_snack_2      = "Snack #2";
        public const string gc_snack_3      = "Snack #3";
        public const string gc_snack_4      = "Snack #4";
        public const string gc_snack_5      = "Snack #5";
        public const string gc_snack_6      = "Snack #6";
        public const string gc_bmi_underweight = "Underweight";
        public const string gc_bmi_normal      = "Normal";
        public const string gc_bmi_overweight  = "Overweight";
        public const string gc_bmi_obeseI      = "Obesity, Class I";
        public const string gc_bmi_obeseII     = "Obesity, Class II";
        public const string gc_bmi_obeseIII    = "Extreme Obesity, Class III";
        public const string gc_m_lt14       = "<14%";
        public const string gc_m_1420 = "14%-20%";
        public const string gc_m_2028 = "20%-28%";
        public const string gc_m_gt28 = ">28%";
        public const string gc_w_lt18 = "<18%";
        public const string gc_w_1828 = "18%-28%";
        public const string gc_w_2838 = "28%-38%";
        public const string gc_w_gt38 = ">38%";
        public const string gc_cm = "cm";
        public const string gc_in = "in.";
        public const string gc_3_dec = "F3";
        public const string gc_2_dec = "F";
        public const string gc_0_dec = "F0";
        public const string gc_comma_sep    = ",";

        // BMI CLASSIFICATION THRESHOLDS
        public static double gc_bmi_18_5 = 18.5;
        public static double gc_bmi_25 = 25;
        public static double gc_bmi_30 = 30;
        public static double gc_bmi_35 = 35;
        public static double gc_bmi_40 = 40;

        // FO/EX FILE FORMAT CONSTANTS
        public static char[] gc_foex_sep = { ' ', '-', ' ' };   // EX/FO Search Text Separator
        public const byte gc_fo_ex_key_len  = 5;            // Number of character to hold each FO/EX Key
        /// <summary>
        /// Name chars start at this slot in pick-list buffers. It is 5 key digits plus the 3-char
        /// separator.
        /// </summary>
        public const byte gc_prefix_len     = 8;
        public const byte gc_ex_equip_prefix_len = 2;

        // FILE SIZES
        public const byte gc_char_name_len  = 100;
        public const byte gc_dropdown_len = 110;
        public const byte gc_char_byte_size = 2;
        public const byte gc_ushort_byte_size = 2;
        public const byte gc_uint_byte_size = 4;
        public const byte gc_float_byte_size = 4;
        public const byte gc_short_date_size = 4;
        public const byte gc_long_byte_size = 8;
        public const byte gc_double_byte_size = 8;
        public const byte gc_date_time_byte_size = 8;
        /// <summary>
        /// The sum of the bi_* field widths: 4-byte key, two 8-byte dates, three single bytes, and
        /// eighteen 4-byte floats starting at index 23, with the last one ending at 95.
        /// </summary>
        public const byte gc_bi_record_size = 95;
        public const byte gc_bi_config_record_size = 7;
        /// <summary>
        /// 205 = 5 bytes of fixed fields followed by a 100-char UTF-16 name.
        /// </summary>
        public const byte gc_ex_record_size = 205;
        public const byte gc_do_record_size = 9;
        public const byte gc_do_chg_record_size = 23;
        public const byte gc_wo_record_size = 26;
        public const byte gc_wo_chg_record_size = 26;
        /// <summary>
        /// 317 = 117 bytes of fixed fields followed by a 100-char UTF-16 name at 2 bytes per char.
        /// </summary>
        public const ushort gc_fo_record_size = 317;
        /// <summary>
        /// 0xFFFF equals ushort.MaxValue, the largest value a ushort key can hold.
        /// </summary>
        public static uint gv_basic_record_swap_size = 0xFFFF; // 16 bits = 65535 = FFFF
        public static uint gv_max_date_records = 2958159;

        // Status
        public const byte gc_active = 0;
        public const byte gc_del = 0xFF;

        // EXERCISE RECORD LAYOUT CONSTANTS
        public const byte ex_exercise_key_index = 0;
        public const byte ex_exercise_del_index = 2;
        public const byte ex_exercise_bp_index = 3;
        public const byte ex_exercise_equip_index = 4;
        public const byte ex_exercise_name_index = 5;

        // BASIC INFORMATION FILE LAYOUT
        public const byte bi_key_index              = 0;
        public const byte bi_record_date_index      = 4;
        public const byte bi_lc_date_index          = 12;
        public const byte bi_bodyfat_index          = 20;
        public const byte bi_activity_level_index   = 21;
        public const byte bi_diet_ratio_index       = 22;
        public const byte bi_c_fat_index            = 23;
        public const byte bi_c_pro_index            = 27;
        public const byte bi_c_carb_index           = 31;
        public const byte bi_height_inches_index    = 35;
        public const byte bi_weight_lbs_index       = 39;
        public const byte bi_height_meters_index    = 43;
        public const byte bi_weight_kgs_index       = 47;
        public const byte bi_wrist_index            = 51;
        public const byte bi_ankle_index            = 55;
        public const byte bi_knee_index             = 59;
        public const byte bi_hips_index             = 63;
        public const byte bi_skull_index            = 67;
        public const byte bi_current_neck_index     = 71;
        public const byte bi_current_chest_index    = 75;
        public const byte bi_current_upper_arm_index=79;
        public const byte bi_current_waist_index    = 83;
        public const byte bi_current_thigh_index    = 87;
        public const byte bi_current_calf_index     = 91;

        // BASIC INFORMATION CONFIG RECORD
        public const byte bi_config_birthdate_year_index     = 0;
        public const byte bi_config_birthdate_month_index   = 2;
        public const byte bi_config_birthdate_day_index     = 3;
        public const byte bi_config_units_index             = 4;
        public const byte bi_config_gender_index            = 5;
        public const byte bi_config_age_index               = 6;

        // FOOD RECORD LAYOUT INDECES CONSTANTS
        public const byte fo_food_key_index = 0;
        public const byte fo_del_index = 2;
        public const byte fo_serving_size_index = 3;
        public const byte fo_serv_units_index = 7;
        public const byte fo_serv_fats_index = 9;
        public const byte fo_serv_carbs_index = 13;
        public const byte fo_serv_pro_index = 17;
        public const byte fo_serv_calories_index = 21;
        public const byte fo_serv_sat_fat_index = 23;
        public const byte fo_serv_trans_fat_index = 27;
        public const byte fo_serv_poly_fat_index = 31;
        public const byte fo_serv_mono_fat_index = 35;
        public const byte fo_serv_fiber_index = 39;
        public const byte fo_serv_sugar_index = 43;
        public const byte fo_serv_chole_index = 47;
        public const byte fo_serv_sodium_index = 49;
        public const byte fo_serv_potassium_index = 51;

        public const byte fo_serv_vit_a_index = 53;
        public const byte fo_serv_vit_c_index = 55;
        public const byte fo_serv_vit_d_index = 57;
        public const byte fo_serv_vit_e_index = 59;
        public const byte fo_serv_vit_k_index = 61;
        public const byte fo_serv_vit_b1_index = 63;
        public const byte fo_serv_vit_b2_index = 65;
        public const byte fo_serv_vit_b3_index = 67;
        public const byte fo_serv_vit_b5_index = 69;
        public const byte fo_serv_vit_b6_index = 71;
        public const byte fo_serv_vit_b7_index = 73;
        public const byte fo_serv_vit_b9_index = 75;
        public const byte fo_serv_vit_b12_index = 77;

        public const byte fo_serv_calcium_index = 79;
        public const byte fo_serv_iron_index = 81;
        public const byte fo_serv_phosph_index = 83;
        public const byte fo_serv_iodine_index = 85;
        public const byte fo_serv_magne_index = 87;
        public const byte fo_serv_zinc_index = 89;
        public const byte fo_serv_selenium_index = 91;
        public const byte fo_serv_copper_index = 93;
        public const byte fo_serv_manga_index = 95;
        public const byte fo_serv_chromium_index = 97;
        public const byte fo_serv_molybd_index = 99;
        public const byte fo_serv_chloride_index = 101;
        public const byte fo_serv_boron_index = 103;
        public const byte fo_serv_nickel_index = 105;
        public const byte fo_serv_tin_index = 107;
        public const byte fo_serv_silicon_index = 109;
        public const byte fo_serv_vanadium_index = 111;
        public const byte fo_serv_lutein_index = 113;
        public const byte fo_serv_lycopene_index = 115;

        public const byte fo_food_name_index = 117;


        // DIET RECORD LAYOUT INDECES CONSTANTS
        public static byte gc_short_key_year_multiplier = 5;
        public static byte gc_short_key_month_multiplier = 3;
        public static byte gc_short_key_day_multiplier = 1;

        // LONG KEY MULTIPLIERS
        public static byte gc_long_key_year_multiplier = 15;
        public static byte gc_long_key_month_multiplier = 13;
        public static byte gc_long_key_day_multiplier = 11;
        public static byte gc_long_key_num_multiplier = 10;
        public static byte gc_long_key_order_multiplier = 7;
        public static byte gc_long_key_foex_multiplier = 2;

        public const byte do_key_index = 0;
        public const byte do_servings_index = 8;

        public const byte do_chg_key_index          = 0;
        public const byte do_chg_entry_date_index   = 4;
        public const byte do_chg_lc_date_index      = 12;
        public const byte do_chg_time_hr_index      = 20;
        public const byte do_chg_time_min_index     = 21;
        public const byte do_chg_time_sec_index     = 22;
        // Calculators for diet key
        public static uint calcShortKey(DateTime p_diet_date, byte p_number)
        {
            // Builds the key as decimal fields: year*10^5 + month*10^3 + day*10 + number. For
            // example 2020-03-15 with number 4 gives 202000000 + 3000 + 150 + 4 = 202003154. The
            // number has to stay within 0-9 or it spills into the day digit. A 4-digit year keeps
            // the result well under uint.MaxValue.
            uint result = Convert.ToUInt32((p_diet_date.Year * Math.Pow(10, gc_short_key_year_multiplier)) +
                                        (p_diet_date.Month * Math.Pow(10, gc_short_key_month_multiplier)) +
                                        (p_diet_date.Day * Math.Pow(10, gc_short_key_day_multiplier)) +
                                        p_number);
            return result;
        }
        /// <summary>
        /// Reverses calcShortKey by peeling fields off from the largest power of ten down: year,
        /// then month, then day, then the one-digit number. It always returns 0.
        /// </summary>
        public static byte reverseCalcShortKey(uint p_short_key, ref byte p_num, ref DateTime p_perf_date)
        {
            byte result = 0;

            byte month = 0;
            byte day = 0;
            ushort year = 0;
            uint tmp_key = p_short_key;

            year = Convert.ToUInt16(Math.Floor(tmp_key / Math.Pow(10,gc_short_key_year_multiplier)));
            tmp_key = (uint)(tmp_key - (year * Math.Pow(10, gc_short_key_year_multiplier)));

            month = Convert.ToByte(Math.Floor(tmp_key / Math.Pow(10, gc_short_key_month_multiplier)));
            tmp_key = (uint)(tmp_key - (month * Math.Pow(10, gc_short_key_month_multiplier)));

            day = Convert.ToByte(Math.Floor(tmp_key / Math.Pow(10, gc_short_key_day_multiplier)));
            tmp_key = (uint)(tmp_key - (day * Math.Pow(10, gc_short_key_day_multiplier)));

            // IN CASE THE BASIC INFORMATION RECORD HAS NO VALUE FOR DATE
            try
            {
                p_perf_date = new DateTime(year, month, day);
            }
            catch (ArgumentOutOfRangeException)
            {
                p_perf_date = DateTime.Today;
            }

            p_num = Convert.ToByte(Math.Floor(tmp_key / Math.Pow(10, 0)));
            tmp_key = (uint)(tmp_key - (p_num * Math.Pow(10, 0)));

            return result;
        }

        // WORKOUT SESSION SERIALIZED FILE CONSTANTS
        // RECORD KEY INDECES
        public const byte wo_key_index = 0;

        // OTHER FIELDS INDECES
        public const byte wo_weight_index = 8;
        public const byte wo_reps_index = 12;
        public const byte wo_rest_index = 14;
        public const byte wo_superset_letter_index = 16;
        public const byte wo_superset_order_index = 18;
        public const byte wo_tempo_up_index = 19;
        public const byte wo_tempo_dwn_index = 20;
        public const byte wo_tempo_pau_index = 21;
        public const byte wo_set_dist_index = 22;

        // MISC CONSTANTS
        public static uint gv_wo_do_page_multiplier = 4656937;

        // WORKOUT CHANGES RECORD KEY INDECES 
        public const byte wo_chg_key_index = 0;

        // OTHER FIELDS INDECES
        public const byte wo_chg_entry_date_index = 4;
        public const byte wo_chg_lc_date_index = 12;
        public const byte wo_chg_beg_hr_index = 20;
        public const byte wo_chg_beg_min_index = 21;
        public const byte wo_chg_beg_sec_index = 22;
        public const byte wo_chg_end_hr_index = 23;
        public const byte wo_chg_end_min_index = 24;
        public const byte wo_chg_end_sec_index = 25;


        // GENERIC METHODS

        /*
         * Method: byteCopy UShort
         * -----------------------
         * Description:     This method takes an reference unsigned short and
         *                  puts it into a byte array of any length at a particular
         *                  location and updates the size of the record of data.
         *                  The variable that holds the length of the data is
         *                  is what is adjusted within this method, not the
         *                  array itself, this must be done outside of the
         *                  method. This method is used to set basic info 
         *         record values.
         * Precondition:    p_val is a key, i.e., that determines the size passed 
         *                  back, p_offset has value 0 or greater 
         * Postcondition:   0 returned if successful, p_record is populated by key, 
         *                  else 1 if an error occurred, i.e., there was not 
         *                  enough memory allocated to hold the data.
         */
        public static byte byteCopy(ref ushort p_val, ref byte[] p_record, ref ushort p_offset)
        {
            byte result = 0;
            // Every byteCopy writes the value's bytes in the platform's byte order at p_offset and
            // moves p_offset past them, so that successive calls lay out a record field by field.
            // The caller must size p_record ahead of time.
            byte[] conversion = BitConverter.GetBytes(p_val);

            try
            {
                Buffer.BlockCopy(conversion, 0, p_record, (int)p_offset, conversion.Length);

                p_offset += (ushort)conversion.Length;               

            }
            catch (IndexOutOfRangeException)
            {
                result = 1;
            }

            return result;
        }
        public static byte byteCopy(ref float p_val, ref byte[] p_record, ref ushort p_offset)
        {
            byte result = 0;
            byte[] conversion = BitConverter.GetBytes(p_val);

            try
            {
                Buffer.BlockCopy(conversion, 0, p_record, (int)p_offset, conversion.Length);

                p_offset += (ushort)conversion.Length;

            }
            catch (IndexOutOfRangeException)
            {
                result = 1;
            }

            return result;
        }
        public static byte byteCopy(ref DateTime p_val, ref byte[] p_record, ref ushort p_offset)
        {
            byte result = 0;
            // Stores the date as its 8-byte tick count. The DateTime Kind is not kept.
            byte[] conversion = BitConverter.GetBytes(p_val.Ticks);

            try
            {
                Buffer.BlockCopy(conversion, 0, p_record, (int)p_offset, conversion.Length);

                p_offset += (ushort)conversion.Length;

            }
            catch (IndexOutOfRangeException)
            {
                result = 1;
            }

            return result;
        }
        public static byte byteCopy(ref uint p_val, ref byte[] p_record, ref ushort p_offset)
        {
            byte result = 0;
            byte[] conversion = BitConverter.GetBytes(p_val);

            try
            {
                Buffer.BlockCopy(conversion, 0, p_record, (int)p_offset, conversion.Length);

                p_offset += (ushort)conversion.Length;

            }
            catch (IndexOutOfRangeException)
            {
                result = 1;
            }

            return result;
        }
        public static byte byteCopy(ref char p_val, ref byte[] p_record, ref ushort p_offset)
        {
            byte result = 0;
            // Writes a char as 2 UTF-16 bytes, which matches gc_char_byte_size.
            byte[] conversion = BitConverter.GetBytes(p_val);

            try
            {
                Buffer.BlockCopy(conversion, 0, p_record, (int)p_offset, conversion.Length);

                p_offset += (ushort)(conversion.Length);

            }
            catch (IndexOutOfRangeException)
            {
                result = 1;
            }

            return result;
        }
        public static byte byteCopy(ref byte p_val, ref byte[] p_record, ref ushort p_offset)
        {
            byte result = 0;

            try
            {
                p_record[p_offset] = p_val;

                ++p_offset;

            }
            catch (IndexOutOfRangeException)
            {
                result = 1;
            }

            return result;
        }

        public static List<string> getExerciseList()
        {
            char[] bodyPartAndEquipmentType = new char[gc_dropdown_len];
            int index = ex_exercise_name_index;
            int recordNumber = 0;
            List<string> exerciseList = new List<string>(UInt16.MaxValue);

            gv_exercise_file = File.ReadAllBytes(gc_ex_dirname + gc_ex_filename);
            
            // Walks every whole 205-byte record and skips any whose delete byte is gc_del.
            // Trailing bytes that do not fill a full record are ignored. The record number doubles
            // as the key written into the list entry.
            while (index < gv_exercise_file.Length
                && recordNumber < gv_exercise_file.Length / gc_ex_record_size)
            {
                // Resets to the start of this record's name, because the inner loop left index
                // wherever the previous name's terminator was.
                index = (recordNumber * gc_ex_record_size) + ex_exercise_name_index;

                if (gv_exercise_file[(recordNumber * gc_ex_record_size) + ex_exercise_del_index] != gc_del)
                {
                    int offset = gc_prefix_len;
                    char nextChar = 'A';

                    // Clearing first ensures that a shorter name leaves no tail from the previous
                    // record behind. string.Concat still keeps the NUL chars that follow the name
                    // in the string.
                    Array.Clear(bodyPartAndEquipmentType,0,bodyPartAndEquipmentType.Length);

                    // Copies UTF-16 name chars into slots 8 and up until a NUL char or the end of
                    // the buffer is reached. At most 102 chars fit, and the terminator is stored
                    // as well.
                    while (offset < bodyPartAndEquipmentType.Length
                        && nextChar != 0)
                    {
                        nextChar = bodyPartAndEquipmentType[offset] = BitConverter.ToChar(gv_exercise_file, index);

                        ++offset;
                        index += gc_char_byte_size;
                    }

                    shortKeyToString((ushort)recordNumber, ref bodyPartAndEquipmentType);

                    exerciseList.Add(string.Concat(bodyPartAndEquipmentType));
                }


                ++recordNumber;
            }

            return exerciseList;
        }

        public static List<string> getFoodList()
        {
            char[] servUnitsAndName = new char[gc_dropdown_len];
            int index = fo_food_name_index;
            int recordNumber = 0;
            List<string> foodList = new List<string>(UInt16.MaxValue);

            gv_food_file = File.ReadAllBytes(gc_fo_dirname + gc_fo_filename);

            // Same scan as getExerciseList, over 317-byte food records whose name starts at byte
            // 117.
            while (index < gv_food_file.Length
                && recordNumber < gv_food_file.Length / gc_fo_record_size)
            {
                index = (recordNumber * gc_fo_record_size) + fo_food_name_index;

                if (gv_food_file[(recordNumber * gc_fo_record_size) + fo_del_index] != gc_del)
                {
                    int offset = gc_prefix_len;
                    char nextChar = 'A';

                    Array.Clear(servUnitsAndName, 0, servUnitsAndName.Length);

                    while (offset < servUnitsAndName.Length
                        && nextChar != 0)
                    {
                        nextChar = servUnitsAndName[offset] = BitConverter.ToChar(gv_food_file, index);

                        ++offset;
                        index += gc_char_byte_size;
                    }

                    shortKeyToString((ushort)recordNumber, ref servUnitsAndName);

                    foodList.Add(string.Concat(servUnitsAndName));
                }


                ++recordNumber;
            }

            return foodList;
        }

        // LONG KEY/REVERSE METHODS
        public static ulong calcLongKey(ushort p_key, byte p_order, byte p_num, DateTime p_perf_date)
        {
            // Packs the fields as decimal digits: year*10^15, month*10^13, day*10^11, num*10^10,
            // order*10^7 and key*10^2. So num holds one digit, order three digits and key five
            // digits, with the last two digits left at zero. The year term for a 4-digit year is
            // about 2*10^18, which is still under ulong.MaxValue. Each term goes through double,
            // which holds integers exactly only up to 2^53.
            ulong result = (ulong)(p_key * Math.Pow(10,gc_long_key_foex_multiplier)) +
                (ulong)(p_order * Math.Pow(10,gc_long_key_order_multiplier)) +
                (ulong)(p_num * Math.Pow(10,gc_long_key_num_multiplier)) +
                (ulong)(p_perf_date.Day * Math.Pow(10,gc_long_key_day_multiplier)) +
                (ulong)(p_perf_date.Month * Math.Pow(10,gc_long_key_month_multiplier)) +
                (ulong)(p_perf_date.Year * Math.Pow(10, gc_long_key_year_multiplier));

            return result;
        }
        /// <summary>
        /// Undoes calcLongKey by stripping the fields from the year downward. Unlike
        /// reverseCalcShortKey, the DateTime constructor here is not guarded, so a key that decodes
        /// to an invalid date throws ArgumentOutOfRangeException.
        /// </summary>
        public static byte reverseCalcLongKey(ulong p_long_key, ref ushort p_key, ref byte p_order, ref byte p_num, ref DateTime p_perf_date)
        {
            byte result = 0;

            byte month = 0;
            byte day = 0;
            ushort year = 0;
            ulong tmp_long_key = p_long_key;
            ulong toSubtract = 0;

            year = (ushort)Math.Floor(tmp_long_key / Math.Pow(10,gc_long_key_year_multiplier));
            toSubtract = (ulong)(year * Math.Pow(10, gc_long_key_year_multiplier));
            tmp_long_key = tmp_long_key - toSubtract;

            month = (byte)Math.Floor(tmp_long_key / Math.Pow(10,gc_long_key_month_multiplier));
            toSubtract = (ulong)(month * Math.Pow(10, gc_long_key_month_multiplier));
            tmp_long_key = tmp_long_key - toSubtract;

            day = (byte)Math.Floor(tmp_long_key / Math.Pow(10,gc_long_key_day_multiplier));
            toSubtract = (ulong)(day * Math.Pow(10, gc_long_key_day_multiplier));
            tmp_long_key = tmp_long_key - toSubtract;

            p_perf_date = new DateTime(year, month, day);

            p_num = (byte)Math.Floor(tmp_long_key / Math.Pow(10,gc_long_key_num_multiplier));
            toSubtract = (ulong)(p_num * Math.Pow(10, gc_long_key_num_multiplier));
            tmp_long_key = tmp_long_key - toSubtract;

            p_order = (byte)Math.Floor(tmp_long_key / Math.Pow(10,gc_long_key_order_multiplier));
            toSubtract = (ulong)(p_order * Math.Pow(10, gc_long_key_order_multiplier));
            tmp_long_key = tmp_long_key - toSubtract;

            p_key = (ushort)Math.Floor(tmp_long_key / Math.Pow(10, gc_long_key_foex_multiplier));
            toSubtract = (ulong)(p_key * Math.Pow(10, gc_long_key_foex_multiplier));
            tmp_long_key = tmp_long_key - toSubtract;

            return result;
        }
        public static byte byteCopy(ref long p_val, ref byte[] p_record, ref ushort p_offset)
        {
            byte result = 0;
            byte[] conversion = BitConverter.GetBytes(p_val);

            try
            {
                Buffer.BlockCopy(conversion, 0, p_record, (int)p_offset, conversion.Length);

                p_offset += (ushort)conversion.Length;

            }
            catch (IndexOutOfRangeException)
            {
                result = 1;
            }

            return result;
        }
        public static byte byteCopy(ref ulong p_val, ref byte[] p_record, ref ushort p_offset)
        {
            byte result = 0;
            byte[] conversion = BitConverter.GetBytes(p_val);

            try
            {
                Buffer.BlockCopy(conversion, 0, p_record, (int)p_offset, conversion.Length);

                p_offset += (ushort)conversion.Length;

            }
            catch (IndexOutOfRangeException)
            {
                result = 1;
            }

            return result;
        }


        // FILE CHECKER
        public static int checkFilePath(string p_path, string p_filename)
        {
            int result = 0;

            try
            {
                // Returns the file's line count, which these byte-record files can also hold. A
                // missing directory or file is created empty and 0 is returned.
                result = File.ReadLines(p_path + p_filename).Count();
            }
            catch (System.IO.FileNotFoundException)
            {
                result = 0;

                // Creates the file
                File.Create(p_path + p_filename).Close();
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                result = 0;

                // Creates the directory
                Directory.CreateDirectory(p_path);

                // Creates the file
                File.Create(p_path + p_filename).Close();
            }
            

            return result;
        }

        public static string sanitizeNumDec(string p_value)
        {
            try
            {
                // Keeps only digits and '.', so signs, exponents and thousands separators are
                // dropped. For example "-1,5e2" becomes "152".
                p_value = new String(p_value.Where(c => Char.IsDigit(c) || c.Equals('.')).ToArray());

                double tmp = Double.Parse(p_value); // Will throw exception if p_value isn't number
            }
            catch (FormatException)
            {
                if (p_value.Length != 0)
                {
                    p_value = "0";
                }
            }

            return p_value;
        }

        public static string sanitizeNumDec_1(string p_value)
        {
            try
            {
                p_value = new String(p_value.Where(c => Char.IsDigit(c) || c.Equals('.')).ToArray());

                double tmp = Double.Parse(p_value); // Will throw exception if p_value isn't number
            }
            catch (FormatException)
            {
                if (p_value.Length != 0)
                {
                    p_value = "1";
                }
            }

            return p_value;
        }

        public static string sanitizeNames(string p_value)
        {
            try
            {
                // Keeps letters, parentheses, hyphens and spaces, so digits and other punctuation
                // are removed from names.
                p_value = new String(p_value.Where(c => Char.IsLetter(c) 
                                                    || c.Equals('(') 
                                                    || c.Equals(')') 
                                                    || c.Equals('-')
                                                    || c.Equals(' ')).ToArray());
            }
            catch (FormatException)
            {
                p_value = String.Empty;
            }

            return p_value;
        }

        public static string byteNameToString(byte[] p_bytes)
        {
            string returnVal = string.Empty;
            byte index = 0;
            byte offset = 0;
            char[] name = new char[gc_char_name_len];

            // Reads UTF-16 chars two bytes at a time until a 00 00 pair, 100 chars or the end of
            // the array. With an odd length, the offset+1 check reads past the end when the last
            // byte is zero.
            while (index < gc_char_name_len
                && offset < p_bytes.Length
                && (p_bytes[offset] != 0
                || p_bytes[offset + 1] != 0))
            {
                name[index] = BitConverter.ToChar(p_bytes, offset);
                returnVal += name[index].ToString();

                ++index;
                ++offset;
                ++offset;
            }

            return returnVal;
        }

        public static string[] bodyPartExportGenerator()
        {
            string[] result = new string[15];

            result[0] = gc_chest_string;
            result[1] = gc_delts_string;
            result[2] = gc_traps_string;
            result[3] = gc_lats_string;
            result[4] = gc_rhomboids_string;
            result[5] = gc_lowerback_string;
            result[6] = gc_biceps_string;
            result[7] = gc_triceps_string;
            result[8] = gc_forearms_string;
            result[9] = gc_abs_string;
            result[10] = gc_obliques_string;
            result[11] = gc_quadriceps_string;
            result[12] = gc_hamstrings_string;
            result[13] = gc_calves_string;
            result[14] = gc_whole_string;

            return result;
        }

        /*
         * Mehod: shortKeyToString
         * -----------------------
         * Description:     Method takes in a short, and then takes its math.floor
         *                  and divides by 10^4, 10^3, and then on and on to conver
         *                  to strings. Used to convert shorts to chars to be put in arrays,
         *                  which are displayed in the listboxes and combo boxes.
         * Precondition:    None
         * Postcondition:   N/A
         * 
         */
        public static void shortKeyToString(ushort p_short_key, ref char[] p_char_array)
        {
            string tmp = String.Empty;
            int tmpShort = 0;
            int tmpInt = 0;

            tmpShort = p_short_key;
            
            // Next 3 statements are to fill the proper index with the appropriate character

            p_char_array[0] = (tmpShort / ((int)Math.Pow(10, 4))) // Divides proper amount to get character number
                                                                // Converts to a string
                                                                .ToString().ToCharArray() // Converts to chararay
                                                                .ElementAt(0); // Finally assigns index 0 in char array to the char value
            int.TryParse(p_char_array[0].ToString(), out tmpInt);
            tmpShort -= (int)(tmpInt * (Math.Pow(10, 4))); // Makes new small(er) tmpShort value
                                                                // subtracting off the calculated value
                                                                // times the multiplier used to find the first elem in array
            p_char_array[1] = (tmpShort / ((int)Math.Pow(10, 3))).ToString().ToCharArray().ElementAt(0);
            int.TryParse(p_char_array[1].ToString(), out tmpInt);
            tmpShort -= (int)(tmpInt * (Math.Pow(10, 3)));
            p_char_array[2] = (tmpShort / ((int)Math.Pow(10, 2))).ToString().ToCharArray().ElementAt(0);
            int.TryParse(p_char_array[2].ToString(), out tmpInt);
            tmpShort -= (int)(tmpInt * (Math.Pow(10, 2)));
            p_char_array[3] = (tmpShort / ((int)Math.Pow(10, 1))).ToString().ToCharArray().ElementAt(0);
            // This step parses index 0 and not index 3, so what it subtracts is based on the
            // ten-thousands digit and not the tens digit. The final % 10 on the next line still
            // yields the ones digit for any key up to 65535.
            int.TryParse(p_char_array[0].ToString(), out tmpInt);
            tmpShort -= (int)(tmpInt * (Math.Pow(10, 1)));
            p_char_array[4] = (tmpShort % ((int)Math.Pow(10, 1))).ToString().ToCharArray().ElementAt(0);

            // Slots 5-7 hold " - ", so the 5-digit key, the separator and the name packed from
            // slot 8 form a list entry such as "00042 - <name>". The array must hold at least 8
            // chars.
            gc_foex_sep.CopyTo(p_char_array, 5);
        }

        // FOOD/EXERCISE METHODS
        public static void calcFatCarbProCal(
            ref float p_fats, 
            ref float p_carbs, 
            ref float p_pro, 
            ref float p_cal, 
            ushort p_food_key, 
            byte p_serv)
        {
            byte[] curr_bytes = new byte[gc_float_byte_size];
            byte[] curr_bytes_cal = new byte[gc_ushort_byte_size];
            int k = 0;

            // Fats
            k = ((p_food_key) * 317) + 9;
            Array.Copy(gv_food_file, k, curr_bytes, 0, gc_float_byte_size);
            p_fats = BitConverter.ToSingle(curr_bytes, 0) * p_serv;

            // Carbs
            k = ((p_food_key) * 317) + 13;
            Array.Copy(gv_food_file, k, curr_bytes, 0, gc_float_byte_size);
            p_carbs = BitConverter.ToSingle(curr_bytes, 0) * p_serv;

            // Pro
            k = ((p_food_key) * 317) + 17;
            Array.Copy(gv_food_file, k, curr_bytes, 0, gc_float_byte_size);
            p_pro = BitConverter.ToSingle(curr_bytes, 0) * p_serv;

            // Cal
            k = ((p_food_key) * 317) + 21;
            Array.Copy(gv_food_file, k, curr_bytes_cal, 0, 2);
            p_cal = BitConverter.ToUInt16(curr_bytes_cal, 0) * p_serv;
        }

        /// <summary>
        /// Estimates the one-rep maximum by dividing the lifted weight by the fraction of 1RM that
        /// the rep count allows. One rep uses the full weight, two reps use 0.95, and every later
        /// rep takes a further 0.025 off.
        /// </summary>
        public static double calcTheoreticalMax(int p_reps, double p_weight)
        {
            double result = 0;

            if (p_reps == 1)
            {
                result = p_weight / gc_1_reps;
            }
            else if (p_reps == 2)
            {
                result = p_weight / gc_2_reps;
            }
            else
            {
                // Beyond two reps each extra rep lowers the fraction of 1RM by 0.025, so 5 reps
                // gives 0.95 - 0.075 = 0.875 and 100 / 0.875 = about 114.3. At 40 reps the
                // fraction reaches zero and the result is infinite, and above that it turns
                // negative. Zero or negative reps fall into this branch as well and give fractions
                // above 0.95.
                double mult = (gc_2_reps - (gc_rep_offset * (p_reps - 2)));
                result = (p_weight / mult);
            }

            return result;
        }
    }

}
