/*
 * Holds the program's shared static state for a Windows Forms fitness tracker. It covers per-user
 * file locations, the fixed byte layouts of its binary record files, labels and numeric tables,
 * and a few helpers that read and write those records. Whole files are kept in memory as static
 * byte arrays. getExerciseList reloads gv_exercise_file from disk itself, but calcFatCarbProCal
 * reads gv_food_file as it is and needs it filled first. The byteCopy overloads write one value
 * into a record buffer and advance a shared offset, so a series of calls builds a record field by
 * field. calcLongKey and the two reverse routines pack and unpack a date and small counters into
 * decimal digit positions of an integer key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Virtual_Trainer_1._0
{
    partial class Global
    {

        #region GLOBAL CONSTANTS

        //Program Loaded Index (not an actual constant)
        public static byte gc_program_loaded = 0;

        //RETURN CODES
        public const byte gc_found = 0;
        /// <summary>
        /// The codes 1 to 4 follow gc_found, so every code in this group is a distinct value that a
        /// caller can switch on.
        /// </summary>
        public const byte gc_prepend = 1;
        public const byte gc_append = 2;
        public const byte gc_insert_before = 3;
        public const byte gc_insert_after = 4;

        //Special Values
        public const byte gc_allow_check = 255;


        //Diet File Raw Byte Arrays
        public static byte[] gv_diet_file = new byte[0];
        /// <summary>
        /// Each byte array here starts empty and holds a whole file image. Record N of a file
        /// begins at N times that file's record size constant; for example, diet change records are
        /// 23 bytes, so record 3 starts at byte 69.
        /// </summary>
        public static byte[] gv_diet_chg_file = new byte[0];

        //Workout File Raw Byte Arrays
        public static byte[] gv_workout_file = new byte[0];
        public static byte[] gv_workout_chg_file = new byte[0];

        //Exercise File Raw Byte Array
        public static byte[] gv_exercise_file = new byte[0];
        /// <summary>
        /// calcFatCarbProCal reads from this array directly and does not load it, so it must
        /// already hold the food file, in 317-byte records, before that method is called.
        /// </summary>
        public static byte[] gv_food_file = new byte[0];

        public static byte[] gv_basic_file = new byte[0];
        /// <summary>
        /// Holds the body-info configuration bytes, whose 7-byte layout is given by the bi_config_*
        /// offsets further down.
        /// </summary>
        public static byte[] gv_bi_config_file = new byte[0];

        #endregion

        #region SPECIALIZED GLOBAL VARIABLES

        /// <summary>
        /// These DateTime fields are not initialised, so they read as DateTime.MinValue until
        /// assigned; the two string fields read as null.
        /// </summary>
        public static DateTime gv_measure_date;
        public static DateTime gv_wo_prev_date;
        public static DateTime gv_do_prev_date;
        public static string gv_wo_prev_workout_num;
        public static string gv_do_prev_workout_num;

        //Are we to use previous workout date to get workout records
        public static bool gv_wo_use_prev_date = false;
        /// <summary>
        /// Both flags default to false, so the previous-date path is off until some code sets it.
        /// </summary>
        public static bool gv_do_use_prev_date = false;
        /// <summary>
        /// This is declared above gc_bi_config_filename because static field initialisers in one
        /// file run in textual order, so this value is assigned before that name is built from it.
        /// </summary>
        private static string gc_config_file_ext = "_config.vtf";

        //Backup File Marker
        public static string gc_bck_file = "_bck_";

        //HOME DIRECTORY
        public static string gc_home_dir = "C:\\Users\\" + Environment.UserName +
            "\\Virtual Trainer 1.0\\";

        //BI FILE
        public static string gc_bi_dirname =
            "C:\\Users\\" + Environment.UserName + "\\Virtual Trainer 1.0\\BI\\";
        /// <summary>
        /// File names start with the current Windows account name from Environment.UserName, so
        /// each account reads and writes its own set of files.
        /// </summary>
        public static string gc_bi_filename =
             Environment.UserName + "_bi" + gc_file_ext;
        /// <summary>
        /// This is the same folder as gc_bi_dirname, so the body-info data file and its config file
        /// sit side by side.
        /// </summary>
        public static string gc_bi_config_dirname =
            "C:\\Users\\" + Environment.UserName + "\\Virtual Trainer 1.0\\BI\\";
        /// <summary>
        /// This name uses the private gc_config_file_ext, not gc_file_ext, which keeps it apart
        /// from the data file in the same folder.
        /// </summary>
        public static string gc_bi_config_filename =
             Environment.UserName + "_bi" + gc_config_file_ext;

        //FOOD FILE
        public static string gc_fo_dirname =
            "C:\\Users\\" + Environment.UserName + "\\Virtual Trainer 1.0\\FO\\";
        /// <summary>
        /// The food file keeps one fixed-size record of gc_fo_record_size bytes per food.
        /// </summary>
        public static string gc_fo_filename =
             Environment.UserName + "_foods" + gc_file_ext;

        //Exercise File

        public static string gc_ex_dirname =
            "C:\\Users\\" + Environment.UserName + "\\Virtual Trainer 1.0\\EX\\";

        /// <summary>
        /// Exercise records are gc_ex_record_size bytes each; getExerciseList reads this path as
        /// gc_ex_dirname plus this name.
        /// </summary>
        public static string gc_ex_filename =
            Environment.UserName + "_exercises" + gc_file_ext;


        //Diet File

        public static string gc_do_dirname =
            "C:\\Users\\" + Environment.UserName + "\\Virtual Trainer 1.0\\DO\\";

        /// <summary>
        /// The diet file holds 9-byte records laid out by the do_* offsets.
        /// </summary>
        public static string gc_do_filename =
            Environment.UserName + "_diet" + gc_file_ext;

        /// <summary>
        /// The diet change file holds 23-byte records laid out by the do_chg_* offsets.
        /// </summary>
        public static string gc_do_chg_filename =
            Environment.UserName + "_diet_chg" + gc_file_ext;

        //Workout File

        public static string gc_wo_dirname =
            "C:\\Users\\" + Environment.UserName + "\\Virtual Trainer 1.0\\WO\\";

        /// <summary>
        /// The workout file holds 26-byte records; its field offsets are the wo_* constants.
        /// </summary>
        public static string gc_wo_filename =
            Environment.UserName + "_workout" + gc_file_ext;

        /// <summary>
        /// The workout change file also uses 26-byte records, laid out by the wo_chg_* offsets.
        /// </summary>
        public static string gc_wo_chg_filename =
            Environment.UserName + "_workout_chg" + gc_file_ext;


        //Food Units File

        public static string gc_fo_units_filename =
            Environment.UserName + "_FO_Units" + ".txt";


        //Exercise Equipment File

        public static string gc_ex_equip_filename =
            Environment.UserName + "_EX_Equipment" + ".txt";


        //Exercise Export

        public static string gc_ex_export_headings =
            "Exercise Key, Deletion Indicator, Target Bodypart, " +
            "Equipment Used, Exercise Name," +
            ", Bodypart Key, Bodypart Value" +
            ",,Equipment Key, Equipment Value";

        /// <summary>
        /// Unlike the data files above, the export names carry no user-name prefix.
        /// </summary>
        public static string gc_ex_export_filename =
            "Exercise_Export" + ".csv";

        //Food Export

        public static string gc_fo_export_headings =
            "Food Key, Deletion Indicator, Food Name, Serving Size, " +
            "Serving Units Index, " +
            "Fats, Carbohydrates, Protein, Calories, Saturated Fats, " +
            "Trans Fat, " +
            "Polyunsaturated Fats, Monounsaturated Fats, " +
            "Fiber, Sugar, " +
            "Cholesterol, Sodium, Potassium, " +
            "Vitamin A, Vitamin C, Vitamin D, Vitamin E, Vitamin K, " +
            "Vitamin B1, Vitamin B2, Vitamin B3, Vitamin B5, Vitamin B6, " +
            "Vitamin B7, Vitamin B9, Vitamin B12, " +
            "Calcium, Iron, Phosphorus, Iodine, Magnesium, Zinc, " +
            "Selenium, Copper, Manganese, Chromium, Molybdenum, " +
            "Chloride, Boron, Nickel, Tin, Silicon, Vanadium, Lutein, Lycopene";

        /// <summary>
        /// This export name has a fixed .csv extension and, like the exercise export, no user
        /// prefix.
        /// </summary>
        public static string gc_fo_export_filename =
            "Food_Export" + ".csv";

        //FOOD NAME SEPARATORS
        public static char[] gc_foex_sep = { ' ', '-', ' ' };

        //FIRST ENTRY OF A FILLED LIST
        public const int gc_FOIRSTINDEX = 0;

        //BMI COMPARISONS
        public static double gc_bmi_18_5 = 18.5;
        /// <summary>
        /// The cut points 18.5, 25, 30, 35 and 40 match the standard adult BMI bands that the
        /// gc_bmi_* label strings below name, from Underweight up to Class III.
        /// </summary>
        public static double gc_bmi_25 = 25;
        public static double gc_bmi_30 = 30;
        public static double gc_bmi_35 = 35;
        public static double gc_bmi_40 = 40;

        //DISTANCE CONSTANTS
        public const double gc_inches_in_foot = 12;
        /// <summary>
        /// Each value is an inch count as a fraction of a foot, rounded to two places, with the
        /// exact value in the trailing note. For example, 2/12 = 0.1667 is stored as 0.17, so 5 ft
        /// 2 in becomes 5.17 ft.
        /// </summary>
        public const double gc_2_inch = 0.17;    //0.16666667
        public const double gc_3_inch = 0.25;    //0.25
        public const double gc_4_inch = 0.33;    //0.33333333
        public const double gc_5_inch = 0.42;    //0.41666667
        public const double gc_6_inch = 0.50;    //0.5
        public const double gc_7_inch = 0.58;    //0.58333333
        public const double gc_8_inch = 0.67;    //0.66666667
        public const double gc_9_inch = 0.75;    //0.75
        public const double gc_10_inch = 0.83;   //0.83333333
        public const double gc_11_inch = 0.92;   //0.91666667

        //UNIT CONSTANTS
        public const byte gc_eng = 0;
        /// <summary>
        /// These are unit-system codes: 0 for English units and 1 for metric.
        /// </summary>
        public const byte gc_metric = 1;


        //DIET RATIO RADIO BUTTON CONSTANTS
        public const byte gc_123 = 0;
        /// <summary>
        /// The diet-ratio choices are numbered from 0.
        /// </summary>
        public const byte gc_124 = 1;
        public const byte gc_cdr = 2;
        /// <summary>
        /// The activity-level codes gc_al_* and body-fat codes gc_bf_* start at 1 and reuse values
        /// from the diet-ratio group, so a code only has meaning inside its own group.
        /// </summary>
        public const byte gc_al_li = 1;
        public const byte gc_al_mo = 2;
        public const byte gc_al_he = 3;
        public const byte gc_al_vh = 4;
        /// <summary>
        /// These three codes pair with the men's range labels gc_m_1420, gc_m_2028 and gc_m_gt28
        /// further down.
        /// </summary>
        public const byte gc_bf_1420 = 1;
        public const byte gc_bf_2028 = 2;
        public const byte gc_bf_gt28 = 3;

        //GENDER-BASED CONSTANTS
        public const byte gc_male = 0;
        /// <summary>
        /// These are the gender codes: 0 for male and 1 for female.
        /// </summary>
        public const byte gc_female = 1;

        //Inches In Meter
        public const double gc_inches_in_meter = 39.3701;

        //Kilograms in Pound
        public const double gc_kgs_lbs = 2.2;

        //CALORIC NEEDS CONSTANTS

        //General
        public const byte gc_tdce_0 = 0;
        /// <summary>
        /// The general codes run from 0 to 4.
        /// </summary>
        public const byte gc_tdce_1 = 1;
        public const byte gc_tdce_2 = 2;
        public const byte gc_tdce_3 = 3;
        public const byte gc_tdce_4 = 4;
        public const byte gc_male_tdce_mult = 1;
        /// <summary>
        /// A multiplier of 0.90 lowers a value by a tenth, for example 2000 to 1800, whereas the
        /// male value 1 leaves it unchanged.
        /// </summary>
        public const double gc_fem_tdce_mult = 0.90;
        /// <summary>
        /// This is 9 because the array indices below run from 0 to 8: one total slot followed by
        /// four low/high pairs.
        /// </summary>
        public const byte gc_tdce_len = 9;

        //Array Indices
        public const byte gc_tdce_index = 0;
        /// <summary>
        /// The array is laid out as slot 0 for the total, then a low and high slot each for
        /// calories, carbs, protein and fat.
        /// </summary>
        public const byte gc_tdce_low_cal_index = 1;
        public const byte gc_tdce_high_cal_index = 2;
        public const byte gc_tdce_low_carb_index = 3;
        public const byte gc_tdce_high_carb_index = 4;
        public const byte gc_tdce_low_pro_index = 5;
        public const byte gc_tdce_high_pro_index = 6;
        public const byte gc_tdce_low_fat_index = 7;
        public const byte gc_tdce_high_fat_index = 8;

        //Total Daily Energy Expenditure Multipliers
        public const double gc_dam_vl = 1.3;
        /// <summary>
        /// The multipliers rise with the activity level, from 1.3 up to 2.0.
        /// </summary>
        public const double gc_dam_li = 1.55;
        public const double gc_dam_mod = 1.65;
        public const double gc_dam_he = 1.8;
        public const double gc_dam_vh = 2.0;



        //BODY FAT RANGES
        public const double gc_bf10 = 0.10;
        /// <summary>
        /// Body-fat levels are stored as fractions, so 0.15 means 15 percent.
        /// </summary>
        public const double gc_bf15 = 0.15;
        public const double gc_bf30 = 0.30;

        //CALORIES PER GRAM OF CARBS, PROTEIN, FAT, RESPECTIVELY
        public const byte gc_cal_carb = 4;
        /// <summary>
        /// These are calories per gram. For example, 20 g of carbohydrate gives 80 calories and 10
        /// g of fat gives 90.
        /// </summary>
        public const byte gc_cal_pro = 4;
        public const byte gc_cal_fat = 9;

        //Burning Calories

        //Days in a year
        public const double gc_days_in_year = 365.25;
        public const double gc_chest = 1.48;
        public const double gc_arms = 2.52;
        public const double gc_waist = 0.86;
        public const double gc_thigh = 1.75;
        public const double gc_calf = 1.92;
        public const double gc_weight = 2.95;

        /// <summary>
        /// The female set, prefixed gc_fe_, has neck and bust entries where the male set above has
        /// chest.
        /// </summary>
        public const double gc_fe_neck = 0.59;
        public const double gc_fe_bust = 0.97;
        public const double gc_fe_arms = 1.89;
        public const double gc_fe_waist = 0.695;
        public const double gc_fe_thigh = 2.86;
        public const double gc_fe_calf = 1.71;
        public const double gc_fe_weight = 2.09;


        //WEBDIET MEASUREMENT OPTIONS
        public const string gc_measure_chest = "Chest";
        /// <summary>
        /// These are the two labels offered for the chest-area measurement.
        /// </summary>
        public const string gc_measure_bust = "Bust";

        //WORKOUT CONSTANTS

        //Theoretical Repetitions Maximum
        //1 Rep
        public const double gc_1_reps = 1.00;

        //2 Reps
        public const double gc_2_reps = 0.95;

        //Repetition Offset for more than 2 Reps
        public const double gc_rep_offset = 0.025;

        /// <summary>
        /// These values are fractions of a maximum between 0 and 1, like the repetition values
        /// above.
        /// </summary>
        public const double gc_maxStr_high = 0.85;
        public const double gc_mass_high = 0.70;
        public const double gc_musEnd_high = 0.60;

        //Body-Fat Multipliers
        public const byte gc_bf_mult_1 = 1;
        /// <summary>
        /// The multipliers fall in steps of 0.05, from 1 down to 0.85.
        /// </summary>
        public const double gc_bf_mult_95 = 0.95;
        public const double gc_bf_mult_90 = 0.90;
        public const double gc_bf_mult_85 = 0.85;

        //MEAL TYPES
        public const string gc_breakfast = "Breakfast";
        public const string gc_brunch = "Brunch";
        public const string gc_lunch = "Lunch";
        public const string gc_dinner = "Dinner";
        /// <summary>
        /// The snack labels are numbered 1 to 6 so that several snacks can be told apart on one
        /// day.
        /// </summary>
        public const string gc_snack_1 = "Snack #1";
        public const string gc_snack_2 = "Snack #2";
        public const string gc_snack_3 = "Snack #3";
        public const string gc_snack_4 = "Snack #4";
        public const string gc_snack_5 = "Snack #5";
        public const string gc_snack_6 = "Snack #6";

        //BMI RANGE VALUES AND NUMBERS
        public const string gc_bmi_underweight = "Underweight";
        /// <summary>
        /// These labels name the BMI bands bounded by the gc_bmi_* thresholds above.
        /// </summary>
        public const string gc_bmi_normal = "Normal";
        public const string gc_bmi_overweight = "Overweight";
        public const string gc_bmi_obeseI = "Obesity, Class I";
        public const string gc_bmi_obeseII = "Obesity, Class II";
        public const string gc_bmi_obeseIII = "Extreme Obesity, Class III";

        //Body-Fat Ranges Options

        public const string gc_m_lt14 = "<14%";
        /// <summary>
        /// The men's labels are paired with the gc_bf_* codes; the women's bands below sit higher,
        /// at 18, 28 and 38 percent.
        /// </summary>
        public const string gc_m_1420 = "14%-20%";
        public const string gc_m_2028 = "20%-28%";
        public const string gc_m_gt28 = ">28%";
        public const string gc_w_lt18 = "<18%";
        public const string gc_w_1828 = "18%-28%";
        public const string gc_w_2838 = "28%-38%";
        public const string gc_w_gt38 = ">38%";

        //STRING VALUES
        public const string gc_cm = "cm";
        /// <summary>
        /// The inch label includes its trailing period.
        /// </summary>
        public const string gc_in = "in.";

        //Number formatting in String Format

        //Format 3 Decimal Points
        public const string gc_3_dec = "F3";

        /// <summary>
        /// The standard "F" format with no digit count uses the current culture's default number of
        /// decimals, which is two in most cultures; "F3" and "F0" fix the count.
        /// </summary>
        public const string gc_2_dec = "F";

        /// <summary>
        /// "F0" prints the value with no decimal part.
        /// </summary>
        public const string gc_0_dec = "F0"; //Zero Decimal Points

        /// <summary>
        /// This separator is used to join values, such as in the CSV exports headed above.
        /// </summary>
        public const string gc_comma_sep = ",";//Separated by commas

        //BYTE SIZES OF FILE COLUMNS

        //Food - (only file that uses foex)
        public const byte gc_fo_ex_key_len = 5;
        /// <summary>
        /// getExerciseList uses this as the length of its display buffer. Name characters are
        /// written from index 8, so the first eight slots sit ahead of the name and at most 102
        /// name characters fit.
        /// </summary>
        public const byte gc_dropdown_len = 110; //Length of the array used for the dropdown

        //Sizes

        public const byte gc_char_byte_size = 2;
        /// <summary>
        /// A .NET char is one UTF-16 code unit, so BitConverter.GetBytes on a char gives these 2
        /// bytes.
        /// </summary>
        public const byte gc_ushort_byte_size = 2;
        public const byte gc_uint_byte_size = 4;
        public const byte gc_float_byte_size = 4;
        /// <summary>
        /// Sizes are in bytes and match what the byteCopy overloads write; DateTime is stored as
        /// its 8-byte Ticks value.
        /// </summary>
        public const byte gc_short_date_size = 4;
        public const byte gc_long_byte_size = 8;
        public const byte gc_double_byte_size = 8;
        public const byte gc_date_time_byte_size = 8;
        /// <summary>
        /// The config record is 7 bytes: the year takes bytes 0 and 1, then month, day, units,
        /// gender and age take one byte each.
        /// </summary>
        public const byte gc_bi_config_record_size = 7;
        /// <summary>
        /// 205 bytes is a 5-byte header (2-byte key, delete flag, bodypart, equipment) plus 100
        /// UTF-16 name characters at 2 bytes each.
        /// </summary>
        public const byte gc_ex_record_size = 205; //Num of Bytes in an exercise record
        /// <summary>
        /// 9 bytes is an 8-byte key at offset 0 plus a one-byte servings count at offset 8.
        /// </summary>
        public const byte gc_do_record_size = 9; //Num of Bytes in a diet foods record
        /// <summary>
        /// 23 bytes is a 4-byte key, two 8-byte dates at offsets 4 and 12, then hour, minute and
        /// second bytes at 20 to 22.
        /// </summary>
        public const byte gc_do_chg_record_size = 23; //Num of Bytes in a diet foods changes record
        /// <summary>
        /// The workout record ends after the 4-byte set-distance field that starts at offset 22.
        /// </summary>
        public const byte gc_wo_record_size = 26; //Num of Bytes in a workout foods record
        /// <summary>
        /// The change record is a 4-byte key, two 8-byte dates, then begin and end hour, minute and
        /// second bytes at offsets 20 to 25.
        /// </summary>
        public const byte gc_wo_chg_record_size = 26; //Num of Bytes in a workout changes record
        /// <summary>
        /// This needs UInt16 because 317 exceeds a byte. The food name starts at byte 117 and fills
        /// the remaining 200 bytes, which is 100 UTF-16 characters.
        /// </summary>
        public const UInt16 gc_fo_record_size = 317; //Num of file bytes in food records

        //Status

        public const byte gc_active = 0;
        /// <summary>
        /// A record is marked deleted by writing 0xFF into its delete byte; getExerciseList skips
        /// rows whose byte 2 holds this value.
        /// </summary>
        public const byte gc_del = 0xFF;

        //FILE OFFSET INDICES (USED IN MANY OPERATIONS)

        //Body Info File record offsets
        public const byte bi_key_index = 0;
        /// <summary>
        /// The two dates take 8 bytes each as tick counts. Bytes 20 to 22 are single-byte codes,
        /// and every field from 23 onward is a 4-byte float, so each offset is 4 more than the one
        /// before.
        /// </summary>
        public const byte bi_record_date_index = 4;                                //All
        public const byte bi_lc_date_index = 12;
        public const byte bi_bodyfat_index = 20;                                  //Can be changed by
        public const byte bi_activity_level_index = 21;                              //daily diet object
        public const byte bi_diet_ratio_index = 22;
        public const byte bi_c_fat_index = 23;                              //All
        public const byte bi_c_pro_index = 27;
        public const byte bi_c_carb_index = 31;
        public const byte bi_height_inches_index = 35;
        public const byte bi_weight_lbs_index = 39;
        public const byte bi_height_meters_index = 43;
        public const byte bi_weight_kgs_index = 47;
        public const byte bi_wrist_index = 51;                                     //All
        public const byte bi_ankle_index = 55;
        public const byte bi_knee_index = 59;
        public const byte bi_hips_index = 63;
        public const byte bi_skull_index = 67;
        public const byte bi_current_neck_index = 71;                              //All
        public const byte bi_current_chest_index = 75;
        public const byte bi_current_upper_arm_index = 79;
        public const byte bi_current_waist_index = 83;
        public const byte bi_current_thigh_index = 87;
        public const byte bi_current_calf_index = 91;

        //Body Info Config Offsets

        public const byte bi_config_birthdate_year_index = 0;
        /// <summary>
        /// The year at offset 0 takes two bytes, so the month begins at 2.
        /// </summary>
        public const byte bi_config_birthdate_month_index = 2;
        public const byte bi_config_birthdate_day_index = 3;
        public const byte bi_config_units_index = 4;
        public const byte bi_config_gender_index = 5;
        public const byte bi_config_age_index = 6;

        //Exercise File Record Offsets

        public const byte ex_exercise_key_index = 0;
        public const byte ex_exercise_del_index = 2;
        public const byte ex_exercise_bp_index = 3;
        public const byte ex_exercise_equip_index = 4;
        public const byte ex_exercise_name_index = 5;
        /// <summary>
        /// The field widths follow from the gaps: weight takes 4 bytes, reps and rest take 2 each,
        /// the superset letter takes 2 (one char), and the order and three tempo values take 1 byte
        /// each.
        /// </summary>
        public const byte wo_weight_index = 8;                           //WorkoutGridView
        public const byte wo_reps_index = 12;                            //WorkoutGridView
        public const byte wo_rest_index = 14;                            //WorkoutGridView
        public const byte wo_superset_letter_index = 16;                     //WorkoutGridView
        public const byte wo_superset_order_index = 18;                      //WorkoutGridView
        public const byte wo_tempo_up_index = 19;                        //WorkoutGridView
        public const byte wo_tempo_dwn_index = 20;                        //WorkoutGridView
        public const byte wo_tempo_pau_index = 21;                        //WorkoutGridView
        public const byte wo_set_dist_index = 22;                        //WorkoutGridView

        //Workout Changes Record Offsets

        public const byte wo_chg_key_index = 0;                       //All
        public const byte wo_chg_entry_date_index = 4;                      //All
        public const byte wo_chg_lc_date_index = 12;                           //All
        /// <summary>
        /// The begin and end times are stored as separate hour, minute and second bytes rather than
        /// as a DateTime.
        /// </summary>
        public const byte wo_chg_beg_hr_index = 20;                         //WorkoutGridView
        public const byte wo_chg_beg_min_index = 21;                        //WorkoutGridView
        public const byte wo_chg_beg_sec_index = 22;                        //WorkoutGridView
        public const byte wo_chg_end_hr_index = 23;                         //WorkoutGridView
        public const byte wo_chg_end_min_index = 24;                       //WorkoutGridView
        public const byte wo_chg_end_sec_index = 25;                        //WorkoutGridView

        //Food File Record Offsets

        public const byte fo_food_key_index = 0;                        //All
        public const byte fo_del_index = 2;								//All
        public const byte fo_serving_size_index = 3;                        //All
        public const byte fo_serv_units_index = 7;                          //FoodGridView
        /// <summary>
        /// Fats, carbs and protein are 4-byte floats at 9, 13 and 17. Calories is a 2-byte ushort
        /// at 21, which is how calcFatCarbProCal reads it.
        /// </summary>
        public const byte fo_serv_fats_index = 9;                           //All
        public const byte fo_serv_carbs_index = 13;							//All
        public const byte fo_serv_pro_index = 17;							//All
        public const byte fo_serv_calories_index = 21;                      //All
        /// <summary>
        /// The fields from 23 to 43 are 4 bytes wide.
        /// </summary>
        public const byte fo_serv_sat_fat_index = 23;                       //FoodCompare
        public const byte fo_serv_trans_fat_index = 27;                     //FoodCompare
        public const byte fo_serv_poly_fat_index = 31;                      //FoodCompare
        public const byte fo_serv_mono_fat_index = 35;                      //FoodCompare
        public const byte fo_serv_fiber_index = 39;                         //FoodCompare
        public const byte fo_serv_sugar_index = 43;                         //FoodCompare                      
        /// <summary>
        /// From cholesterol onward each nutrient takes 2 bytes, ending with lycopene at bytes 115
        /// and 116.
        /// </summary>
        public const byte fo_serv_chole_index = 47;                         //FoodCompare
        public const byte fo_serv_sodium_index = 49;                        //FoodCompare                      
        public const byte fo_serv_potassium_index = 51;                     //FoodCompare
        public const byte fo_serv_vit_a_index = 53;                         //FoodCompare                  
        public const byte fo_serv_vit_c_index = 55;                        //FoodCompare                       
        public const byte fo_serv_vit_d_index = 57;                        //FoodCompare                       
        public const byte fo_serv_vit_e_index = 59;                        //FoodCompare                       
        public const byte fo_serv_vit_k_index = 61;                        //FoodCompare                       
        public const byte fo_serv_vit_b1_index = 63;                       //FoodCompare                       
        public const byte fo_serv_vit_b2_index = 65;                        //FoodCompare                      
        public const byte fo_serv_vit_b3_index = 67;                        //FoodCompare                       
        public const byte fo_serv_vit_b5_index = 69;                         //FoodCompare                      
        public const byte fo_serv_vit_b6_index = 71;                        //FoodCompare                       
        public const byte fo_serv_vit_b7_index = 73;                        //FoodCompare                       
        public const byte fo_serv_vit_b9_index = 75;                        //FoodCompare                       
        public const byte fo_serv_vit_b12_index = 77;                       //FoodCompare                       
        public const byte fo_serv_calcium_index = 79;                       //FoodCompare                        
        public const byte fo_serv_iron_index = 81;                          //FoodCompare                     
        public const byte fo_serv_phosph_index = 83;                        //FoodCompare                        
        public const byte fo_serv_iodine_index = 85;                        //FoodCompare                        
        public const byte fo_serv_magne_index = 87;                         //FoodCompare                        
        public const byte fo_serv_zinc_index = 89;                          //FoodCompare                        
        public const byte fo_serv_selenium_index = 91;                      //FoodCompare                        
        public const byte fo_serv_copper_index = 93;                       //FoodCompare                        
        public const byte fo_serv_manga_index = 95;                        //FoodCompare                        
        public const byte fo_serv_chromium_index = 97;                      //FoodCompare                        
        public const byte fo_serv_molybd_index = 99;                       //FoodCompare                        
        public const byte fo_serv_chloride_index = 101;                     //FoodCompare                        
        public const byte fo_serv_boron_index = 103;                       //FoodCompare                        
        public const byte fo_serv_nickel_index = 105;                       //FoodCompare                        
        public const byte fo_serv_tin_index = 107;                         //FoodCompare                        
        public const byte fo_serv_silicon_index = 109;                      //FoodCompare                        
        public const byte fo_serv_vanadium_index = 111;                      //FoodCompare                      
        public const byte fo_serv_lutein_index = 113;                       //FoodCompare                      
        public const byte fo_serv_lycopene_index = 115;                      //FoodCompare
        /// <summary>
        /// The name fills bytes 117 to 316, the end of the 317-byte record.
        /// </summary>
        public const byte fo_food_name_index = 117;                           //All

        //Diet Foods File Offsets

        public const byte do_key_index = 0;                       //All
        /// <summary>
        /// The servings count is a single byte, which calcFatCarbProCal receives as p_serv.
        /// </summary>
        public const byte do_servings_index = 8;                         //All

        //Diet Foods Changes Record Offsets

        public const byte do_chg_key_index = 0;							//DietRecordCalc
        public const byte do_chg_entry_date_index = 4;						//DietRecordCalc
        public const byte do_chg_lc_date_index = 12;							//DietRecordCalc
        /// <summary>
        /// The meal time is stored as three single bytes.
        /// </summary>
        public const byte do_chg_time_hr_index = 20;							//DietFoodGridView
        public const byte do_chg_time_min_index = 21;						//DietFoodGridView
        public const byte do_chg_time_sec_index = 22;						//DietFoodGridView

        //Exercise Filtering

        public const byte gc_ex_equip_prefix_len = 2;
        /// <summary>
        /// Bodypart codes are the byte at ex_exercise_bp_index and also index into the array from
        /// bodyPartExportGenerator.
        /// </summary>
        public const byte gc_ex_delts = 1;
        public const byte gc_ex_traps = 2;
        public const byte gc_ex_lats = 3;
        public const byte gc_ex_rhomboids = 4;
        public const byte gc_ex_lowerback = 5;
        public const byte gc_ex_biceps = 6;
        public const byte gc_ex_triceps = 7;
        public const byte gc_ex_forearms = 8;
        public const byte gc_ex_abs = 9;
        public const byte gc_ex_obliques = 10;
        public const byte gc_ex_quadriceps = 11;
        public const byte gc_ex_hamstrings = 12;
        public const byte gc_ex_calves = 13;
        public const byte gc_ex_whole = 14;
        /// <summary>
        /// getExerciseList treats 0xFF as "every bodypart" and skips the bodypart test for it.
        /// </summary>
        public const byte gc_ex_all = 0xFF;

        //Equipment Selection
        public const byte gc_ex_bb_int = 0;
        public const byte gc_ex_db_int = 1;
        public const byte gc_ex_eb_int = 2;
        public const byte gc_ex_ez_int = 3;
        public const byte gc_ex_re_int = 4;
        public const byte gc_ex_ma_int = 5;
        public const byte gc_ex_mb_int = 6;
        public const byte gc_ex_js_int = 7;
        public const byte gc_ex_no_int = 8;
        public const byte gc_ex_bw_int = 9;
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

        //Exercise Export

        //Bodypart Value String List
        public const string gc_chest_string = "Chest (Pectoralis)";
        public const string gc_delts_string = "Shoulders (Deltoids)";
        public const string gc_traps_string = "Shoulders (Trapezius)";
        public const string gc_lats_string = "Back (Latissimus)";
        public const string gc_rhomboids_string = "Back (Rhomboids)";
        public const string gc_lowerback_string = "Lower Back";
        public const string gc_biceps_string = "Biceps";
        public const string gc_triceps_string = "Triceps";
        public const string gc_forearms_string = "Forearms";
        public const string gc_abs_string = "Abdominals (Rectus Abdominis)";
        public const string gc_obliques_string = "Abdominals (Obliques)";
        public const string gc_quadriceps_string = "Quadriceps";
        public const string gc_hamstrings_string = "Hamstrings";
        public const string gc_calves_string = "Calves";
        public const string gc_whole_string = "Whole Body";

        //KEYS: Working with keys, moving record groups within large file operations

        //Large Key Addition: Used when rearranging keys to ensure that the 
        //  first key changed via the addition of this value (to ensure
        //  the new key does not impact lower records)**************************

        public const UInt32 gc_large_key_add = 2556553500; //3 Years, 10 Months, 25 Days, 90 Instances

        /// <summary>
        /// This needs UInt64 because its value is above the UInt32 range.
        /// </summary>
        public const UInt64 gc_largest_do_key_add = 92556553500; //92 Years, 10 Months, 25 Days, 90 Instances

        //Powers of Ten for Long Key and Short Key Generation
        public const UInt64 gc_ten_10 = 10000000000;
        public const UInt64 gc_ten_15 = 1000000000000000;
        public const UInt64 gc_ten_13 = 10000000000000;
        public const UInt64 gc_ten_11 = 100000000000;
        public const UInt64 gc_ten_07 = 10000000;
        public const UInt64 gc_ten_02 = 100;
        public const UInt32 gc_ten_05 = 100000;
        public const UInt32 gc_ten_03 = 1000;
        public const UInt32 gc_ten_01 = 10;

        //MESSAGE BOX STRINGS
        public const string gc_success = "Success!";
        /// <summary>
        /// These strings serve as message box text and captions.
        /// </summary>
        public const string gc_file_proc = "File Processed!";
        public const string gc_error = "Error!";
        public const string gc_caution = "Caution!";
        public const string gc_max_msg = "Maximum number of sets reached.";
        /// <summary>
        /// The two parts are placed around a column and row number to form one message.
        /// </summary>
        public const string gc_dgv_error_01 = "Error at column ";
        public const string gc_dgv_error_02 = " in row ";
        public const string gc_save_work_01 = "Would you like to save your work?";
        public const string gc_save_cap_01 = "Save changes?";

        public const string gc_foex_save_cap_00 = "Warning!";
        /// <summary>
        /// This warning and the next one use gc_foex_save_cap_00 as their caption.
        /// </summary>
        public const string gc_ex_save_msg_00 = "Exercise will not be renamed since Rename field is blank.";
        public const string gc_fo_save_msg_00 = "Food will not be renamed since Rename field is blank.";

        public const string gc_record_fail_msg = "Failed to modify record!";

        public const string gc_fail_file_read = "Failed to read file";

        /// <summary>
        /// This prompt and the next one form the text and caption of a delete confirmation.
        /// </summary>
        public const string gc_del_conf_00 = "Are you sure you want to delete?";

        public const string gc_del_cap_00 = "Confirm Delete?";

        public const string gc_fail_load = "Failed to load entry!";

        /// <summary>
        /// reverseCalcLongKey shows the long-key version of this message when a decoded date is
        /// invalid.
        /// </summary>
        public const string gc_fail_load_short = "Failed to load entry! - Short Key";

        public const string gc_fail_load_long = "Failed to load entry! - Long Key";

        public const string gc_fail_submit = "Submission failed!  Check inputs!";

        /// <summary>
        /// This question lets the user continue even though the times are in the wrong order.
        /// </summary>
        public const string gc_time_conflict = "Start time is greater than end time!  Do you wish to proceed?";

        /// <summary>
        /// This warns that saving zero rows removes the rows already stored.
        /// </summary>
        public const string gc_zero_rows = "If you save a record with 0 rows, any rows presently saved will be deleted!  Proceed?";
   
    
        //Save operation messages (delete and save unchanged)
        public const string gc_count_fail = "Save failed due to failure to count current rows in workout file.";


        //Failed insert
        public const string gc_insert_fail = "Record insertion has failed!";

        #endregion

        #region METHODS


        //FLOAT
        public static byte byteCopy(ref float p_val, ref byte[] p_record, ref UInt16 p_offset)
        {

            //Return
            byte ret = 0;

            // BitConverter writes the four float bytes in the machine's byte order, which is
            // little-endian on x86 and x64. On success the offset moves 4 past this field, so
            // consecutive calls lay out adjacent fields.
            byte[] val = BitConverter.GetBytes(p_val);

            try
            {

                //Copy in
                Buffer.BlockCopy(val, 0, p_record, p_offset, val.Length);

                //increment offset
                p_offset = (UInt16)(p_offset + val.Length);

            }
            catch (IndexOutOfRangeException)
            {
                //set ret to 1
                ret = 1;
            }

            // The method returns 0 after a normal copy and 1 if the copy raised
            // IndexOutOfRangeException; the offset only advances when the copy completes.
            return ret;

        }

        //BYTE COPY
        //DATE TIME
        public static byte byteCopy(ref DateTime p_val, ref byte[] p_record, ref UInt16 p_offset)
        {

            //Return
            byte ret = 0;

            // The DateTime is stored as its 8-byte Ticks value, which is why every date field in
            // the record layouts is 8 bytes wide.
            byte[] val = BitConverter.GetBytes(p_val.Ticks);

            try
            {

                //Copy in
                Buffer.BlockCopy(val, 0, p_record, p_offset, val.Length);

                //increment offset
                p_offset = (UInt16)(p_offset + val.Length);

            }
            catch (IndexOutOfRangeException)
            {
                //set ret to 1
                ret = 1;
            }

            return ret;

        }

        //BYTE COPY
        //UINT
        public static byte byteCopy(ref UInt32 p_val, ref byte[] p_record, ref UInt16 p_offset)
        {

            //Return
            byte ret = 0;

            // A UInt32 takes 4 bytes, matching gc_uint_byte_size and the 4-byte key fields at
            // offset 0 of the change records.
            byte[] val = BitConverter.GetBytes(p_val);

            try
            {

                //Copy in
                Buffer.BlockCopy(val, 0, p_record, p_offset, val.Length);

                //increment offset
                p_offset = (UInt16)(p_offset + val.Length);

            }
            catch (IndexOutOfRangeException)
            {
                //set ret to 1
                ret = 1;
            }

            return ret;

        }

        //BYTE COPY
        //CHAR
        public static byte byteCopy(ref char p_val, ref byte[] p_record, ref UInt16 p_offset)
        {

            //Return
            byte ret = 0;

            // A char is written as its 2-byte UTF-16 code unit, the same form getExerciseList
            // reads back with BitConverter.ToChar.
            byte[] val = BitConverter.GetBytes(p_val);

            try
            {

                //Copy in
                Buffer.BlockCopy(val, 0, p_record, p_offset, val.Length);

                //increment offset
                p_offset = (UInt16)(p_offset + val.Length);

            }
            catch (IndexOutOfRangeException)
            {
                //set ret to 1
                ret = 1;
            }

            return ret;

        }

        //BYTE COPY
        //BYTE
        public static byte byteCopy(ref byte p_val, ref byte[] p_record, ref UInt16 p_offset)
        {

            //Return
            byte ret = 0;

            // A single byte is stored directly without BitConverter. An offset past the end of the
            // array raises IndexOutOfRangeException, which returns 1 and leaves the offset
            // unchanged.
            byte val = p_val;

            try
            {

                //Copy in
                p_record[p_offset] = val;

                //increment offset
                p_offset = (UInt16)(p_offset + 1);

            }
            catch (IndexOutOfRangeException)
            {
                //set ret to 1
                ret = 1;
            }

            return ret;

        }


        //METHOD TO RETRIEVE INDIVIDUAL EXERCISES LIST
        public static List<string> getExerciseList(byte p_bodypart)
        {

            // Every entry is built in this fixed 110-char buffer. new string(char[]) copies all
            // 110 chars, including trailing zero chars, so every list entry is 110 characters
            // long.
            char[] display_array = new char[gc_dropdown_len];
            int offset = ex_exercise_name_index;

            int row_num = 0;
            List<string> ret = new List<string>();
            // The capacity is set in advance to 65535, the most rows a UInt16 row key can number.
            ret.Capacity = 65535;

            byte ex_bp = 0;

            // The file is read again on every call, replacing the shared gv_exercise_file. Read
            // errors such as a missing file are not caught here and reach the caller.
            gv_exercise_file = File.ReadAllBytes(Global.gc_ex_dirname +
                Global.gc_ex_filename);

            // The row count is the file length divided by 205 using integer division, so a partial
            // trailing record is ignored. An empty file returns an empty list.
            while (offset < gv_exercise_file.Length &&
                row_num < gv_exercise_file.Length / Global.gc_ex_record_size)
            {

                // The offset is reset to the start of this row's name. For example, row 2 starts
                // at 410, so its name starts at 415.
                offset = row_num * Global.gc_ex_record_size + ex_exercise_name_index;
                ex_bp = gv_exercise_file[row_num * gc_ex_record_size + ex_exercise_bp_index];

                // Byte 2 is the delete flag and byte 3 is the bodypart code. A row is kept only
                // when it is not marked 0xFF and its bodypart matches, or when the caller passed
                // gc_ex_all.
                if (gv_exercise_file[row_num * gc_ex_record_size + 2] != gc_del &&
                    (gv_exercise_file[row_num * gc_ex_record_size + 3] == 
                    p_bodypart || p_bodypart == gc_ex_all))
                {

                    // Name characters go from index 8 onward, after the key prefix area of the
                    // buffer.
                    int i = 8;
                    char val = 'A';

                    Array.Clear(display_array, 0, display_array.Length);

                    // Copying stops at the first zero char or when the display array is full. The
                    // zero itself is stored in the array.
                    // It also stops after the record's 100 name chars, where a full name ends.
                    while (i < display_array.Length && val != 0)
                    {
                        if (i >= 8 + gc_char_name_len) break;
                        // Each step reads two bytes as one UTF-16 char and moves the file offset
                        // by 2.
                        val = display_array[i] = BitConverter.ToChar(gv_exercise_file, offset);

                        i++;
                        offset = offset + 2;

                    }

                    //Add name and prepend key
                    shortKeyToString((UInt16)(row_num), ref display_array);

                    // The key passed to shortKeyToString is the row's position in the file, not
                    // the bytes stored at ex_exercise_key_index.
                    ret.Add(new string(display_array));

                }

                //Increment row number
                row_num++;

            }

            // Entries come back in file order with deleted rows left out.
            return ret;

        }


        //METHOD TO CALCULATE FATS AND CARBS
        public static void calcFatCarbProCal(ref float p_fats, ref float p_carbs,
            ref float p_pro, ref float p_cal, UInt16 p_food_key, byte p_serv)
        {

            //GET SERVING SIZE FATS AND PROTEIN FIRST
            byte[] result = new byte[4];
            // Calories is a 2-byte ushort, while the other three values are 4-byte floats.
            byte[] cal_result = new byte[2];
            // Each field lies at 317 × key + field offset. For example, key 2 starts at 634, so
            // its fats are at 643 and its calories at 655.
            int offset = 0;

            //Serving Size Fats
            offset = Global.gc_fo_record_size * p_food_key + Global.fo_serv_fats_index;

            // This reads the shared gv_food_file without loading it. Array.Copy throws if the key
            // points past the last full record.
            Array.Copy(gv_food_file, offset, result, 0, gc_float_byte_size);

            // The per-serving value is multiplied by the servings count; for example, 3.5 g fat ×
            // 2 servings gives 7. A zero count yields zero for all four outputs.
            p_fats = BitConverter.ToSingle(result, 0) * p_serv;

            //Serving Size Carbs
            offset = Global.gc_fo_record_size * p_food_key + Global.fo_serv_carbs_index;

            Array.Copy(gv_food_file, offset, result, 0, gc_float_byte_size);

            p_carbs = BitConverter.ToSingle(result, 0) * p_serv;

            //Serving Size Protein
            offset = Global.gc_fo_record_size * p_food_key + Global.fo_serv_pro_index;

            Array.Copy(gv_food_file, offset, result, 0, gc_float_byte_size);

            p_pro = BitConverter.ToSingle(result, 0) * p_serv;

            //Serving Size Cal
            offset = Global.gc_fo_record_size * p_food_key + Global.fo_serv_calories_index;

            Array.Copy(gv_food_file, offset, cal_result, 0, gc_ushort_byte_size);

            // The ushort times the byte count is computed as an int and then stored in the float
            // output.
            p_cal = BitConverter.ToUInt16(cal_result, 0) * p_serv;

        }


        //CALCULATE BYTE COPY WITH UNITS, OFFSET LENGTH

        public static byte byteCopy(ref long p_val, ref byte[] p_record, ref UInt16 p_offset)
        {

            //Return
            byte ret = 0;

            // A long takes 8 bytes; otherwise this matches the other byteCopy overloads, returning
            // 0 and advancing the offset after a completed copy.
            byte[] val = BitConverter.GetBytes(p_val);

            try
            {

                //Copy in
                Buffer.BlockCopy(val, 0, p_record, p_offset, val.Length);

                //increment offset
                p_offset = (UInt16)(p_offset + val.Length);

            }
            catch (IndexOutOfRangeException)
            {
                //set ret to 1
                ret = 1;
            }

            return ret;

        }

        public static byte byteCopy(ref ulong p_val, ref byte[] p_record, ref UInt16 p_offset)
        {

            //Return
            byte ret = 0;

            // The unsigned 8-byte form suits the long keys from calcLongKey, which are UInt64.
            byte[] val = BitConverter.GetBytes(p_val);

            try
            {

                //Copy in
                Buffer.BlockCopy(val, 0, p_record, p_offset, val.Length);

                //increment offset
                p_offset = (UInt16)(p_offset + val.Length);

            }
            catch (IndexOutOfRangeException)
            {
                //set ret to 1
                ret = 1;
            }

            return ret;

        }

        //CALCULATE LONG KEY VALUE
        public static UInt64 calcLongKey(UInt16 p_key, byte p_order, byte p_num, DateTime p_perf_date)
        {

            // Fields sit at fixed decimal positions. For example, key 5, order 2 and num 1
            // contribute 500 + 20,000,000 + 10,000,000,000, and the day, month and year fill the
            // digits from 10^11 upward. Only one digit is left for num below the day, so a round
            // trip returns the same num only for values 0 to 9.
            UInt64 ret = p_key * Global.gc_ten_02 +
                p_order * Global.gc_ten_07 +
                p_num * Global.gc_ten_10 +
                (UInt64)(p_perf_date.Day) * Global.gc_ten_11 +
                (UInt64)(p_perf_date.Month) * Global.gc_ten_13 +
                (UInt64)(p_perf_date.Year) * Global.gc_ten_15;

            // The two lowest digits are always zero because the key is multiplied by 100.
            return ret;
        }

        //CALCULATE RETURN LONG KEY VALUE

        public static byte reverseCalcLongKey(UInt64 p_long_key, ref ushort p_key,
            ref byte p_order, ref byte p_num, ref DateTime p_perf_date)
        {

            // The method always returns 0; it reports an invalid date through a message box
            // instead.
            byte ret = 0;

            byte p_month = 0;
            byte p_day = 0;
            UInt16 p_year = 0;

            UInt64 p_r_key = p_long_key;

            UInt64 t_val = 0;


            //Calculate year
            p_year = (UInt16)Math.Floor((double)(p_r_key / Global.gc_ten_15));
            // Each step peels off the highest field: integer division gives it, then subtracting
            // field × power leaves the lower digits. The double conversion and Math.Floor do not
            // change the whole-number quotient.
            t_val = p_year * Global.gc_ten_15;
            p_r_key = p_r_key - t_val;

            //Calculate Month
            p_month = (byte)Math.Floor((double)(p_r_key / Global.gc_ten_13));
            t_val = p_month * Global.gc_ten_13;
            p_r_key = p_r_key - t_val;

            //Calculate Day
            p_day = (byte)Math.Floor((double)(p_r_key / Global.gc_ten_11));
            t_val = p_day * Global.gc_ten_11;
            p_r_key = p_r_key - t_val;

            try
            {
                // The DateTime constructor throws when the decoded month or day is out of range,
                // for example a month of 0.
                p_perf_date = new DateTime(p_year, p_month, p_day);
            }
            catch (Exception)
            {
                MessageBox.Show(Global.gc_fail_load_long, gc_error);

                // On failure the date becomes default(DateTime), which is DateTime.MinValue, while
                // the other outputs are still decoded from the lower digits.
                p_perf_date = new DateTime();
            }


            //Calculate # Instance
            p_num = (byte)Math.Floor((double)(p_r_key / gc_ten_10));
            // num is read from the single digit at 10^10 that remains after the day has been
            // removed.
            t_val = p_num * Global.gc_ten_10;
            p_r_key = p_r_key - t_val;

            //Calculate Order
            p_order = (byte)Math.Floor((double)(p_r_key / gc_ten_07));
            t_val = p_order * Global.gc_ten_07;
            p_r_key = p_r_key - t_val;

            //Calculate Key

            p_key = (ushort)Math.Floor((double)(p_r_key / gc_ten_02));
            // Any remainder below 100 is left over after the key is taken and is not returned.
            t_val = p_key * Global.gc_ten_02;
            p_r_key = p_r_key - t_val;


            // The method always returns 0.
            return ret;
        }


        //METHOD TO REVERSE CALCULATE SHORT KEY

        public static byte reverseCalcShortKey(UInt32 p_short_key, ref byte p_num, ref DateTime p_perf_date)
        {

            // The short key is year × 10^5 + month × 10^3 + day × 10 + num. For example, month 4,
            // day 9 and num 3 add 4000 + 90 + 3 to the year part.
            byte ret = 0;

            byte p_month = 0;
            byte p_day = 0;
            ushort p_year = 0;

            UInt32 short_key = p_short_key;

            //Calculate year
            p_year = (ushort)Math.Floor((double)(short_key / Global.gc_ten_05));
            // Each subtraction removes the field just decoded, leaving the lower digits for the
            // next step.
            short_key -= (UInt32)(p_year * Global.gc_ten_05);

            p_month = (byte)Math.Floor((double)(short_key / Global.gc_ten_03));
            short_key -= (UInt32)(p_month * Global.gc_ten_03);

            p_day = (byte)Math.Floor((double)(short_key / Global.gc_ten_01));
            short_key -= (UInt32)(p_day * Global.gc_ten_01);

            try
            {
                // An invalid decoded date raises ArgumentOutOfRangeException from the DateTime
                // constructor.
                p_perf_date = new DateTime(p_year, p_month, p_day);
            }
            catch(ArgumentOutOfRangeException)
            {
                // Unlike reverseCalcLongKey, no message is shown here; the date silently falls
                // back to today.
                p_perf_date = DateTime.Today;

            }

            //Calculate Perf Number
            p_num = (byte)(short_key - ((short_key / Global.gc_ten_01) * Global.gc_ten_01));

            // The method always returns 0, and p_num is the last decimal digit of the key.
            short_key -= p_num;

            return ret;
        }

        //Method to Detect and Create File
        public static int checkFilePath(string p_path, string p_filename)
        {

            // The method returns the file's line count, or 0 when the file or its folder had to be
            // created.
            int ret = 0;

            try
            {

                // This counts text lines as File.ReadLines splits them on line breaks, so for a
                // binary record file it is not a record count. Other errors, such as access
                // denied, are not caught here.
                ret = File.ReadLines(p_path + p_filename).Count();

            }
            catch (FileNotFoundException)
            {

                ret = 0;

                // File.Create returns an open stream, and closing it at once releases the new
                // empty file for later use.
                File.Create(p_path + p_filename).Close();

            }
            catch (DirectoryNotFoundException)
            {

                ret = 0;

                // CreateDirectory also creates any missing parent folders, so the file can then be
                // created at that path.
                Directory.CreateDirectory(p_path);

                File.Create(p_path + p_filename).Close();

            }

            return ret;

        }

        //SANITIZE DECIMAL NUMBERS
        public static string sanitizeNumDec(string p_value)
        {
            try
            {
                // Only digits and '.' are kept, so "-3.5 kg" becomes "3.5". A null input makes
                // Where throw ArgumentNullException, which is not caught.
                p_value = new string(p_value.Where(c => Char.IsDigit(c) || c.Equals('.')).ToArray());
                // Parsing only tests the filtered text. The filtered string is what gets returned,
                // so "007" comes back as "007".
                double t_val = Double.Parse(p_value);

            }
            catch (FormatException)
            {

                //BLANK CASES
                if (p_value.Length == 0)
                {
                    //Do Nothing
                }
                //NON-BLANK CASES
                else if (p_value.Length > 0)
                {
                    // Text that is not empty but does not parse, such as "1.2.3" or ".", becomes
                    // "0". Text left empty by filtering comes back empty.
                    p_value = "0";
                }

            }

            return p_value;

        }

        //SANITIZE DECIMAL NUMBERS
        public static string sanitizeNumDec_1(string p_value)
        {
            try
            {
                // The filter step is the same as in sanitizeNumDec.
                p_value = new string(p_value.Where(c => Char.IsDigit(c) || c.Equals('.')).ToArray());
                double t_val = Double.Parse(p_value);

            }
            catch (FormatException)
            {

                //BLANK CASES
                if (p_value.Length == 0)
                {
                    //Do Nothing
                }
                //NON-BLANK CASES
                else if (p_value.Length > 0)
                {
                    // This variant falls back to "1" instead of "0", so ".." becomes "1"; empty
                    // text still comes back empty.
                    p_value = "1";                       
                }

            }

            return p_value;

        }

        //METHOD TO RETURN BODYPART SEARCH STRING LIST
        public static string[] bodyPartExportGenerator()
        {

            //Generate
            string[] ret = new string[15];

            //Populate
            ret[gc_ex_chest] = gc_chest_string;
            // The array has 15 slots, one per bodypart code, so ret[code] gives the export label
            // for a code read from ex_exercise_bp_index. Codes above 14, such as gc_ex_all, have
            // no slot.
            ret[gc_ex_delts] = gc_delts_string;
            ret[gc_ex_traps] = gc_traps_string;
            ret[gc_ex_lats] = gc_lats_string;
            ret[gc_ex_rhomboids] = gc_rhomboids_string;
            ret[gc_ex_lowerback] = gc_lowerback_string;
            ret[gc_ex_biceps] = gc_biceps_string;
            ret[gc_ex_triceps] = gc_triceps_string;
            ret[gc_ex_forearms] = gc_forearms_string;
            ret[gc_ex_abs] = gc_abs_string;
            ret[gc_ex_obliques] = gc_obliques_string;
            ret[gc_ex_quadriceps] = gc_quadriceps_string;
            ret[gc_ex_hamstrings] = gc_hamstrings_string;
            ret[gc_ex_calves] = gc_calves_string;
            // Slot 14 is the last index of the 15-element array.
            ret[gc_ex_whole] = gc_whole_string;

            //return
            return ret;

        }


        //METHOD TO WRITE NEW FILE TO DISK
        public static bool writeToDisk(string p_dirname, string p_filename, ref byte[] p_file)
        {

            //Account for export failure
            bool retval = true;

            //Write to Disk

            try
            {
                // File.Create replaces any existing file at this path, so the buffer becomes the
                // whole new file.
                FileStream fs = File.Create(p_dirname + p_filename);

                fs.Write(p_file, 0, p_file.Length);

                fs.Close();

            }
            catch (Exception)
            {
                // Any exception during create or write is caught here, and the method returns
                // false instead of throwing.
                retval = false;
            }


            return retval;

        }



        //METHOD TO SHOW INSERT FAIL
        public static bool insertFailure()
        {
            // The method always returns false after showing the message.
            bool ret = false;

            MessageBox.Show(Global.gc_insert_fail, 
                Global.gc_error);

            return ret;
        }
        #endregion



    }

}
