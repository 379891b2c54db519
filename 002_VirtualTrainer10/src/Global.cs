using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;

namespace Virtual_Trainer_1._0
{
	partial class Global
	{

        /* 
         * CONSTANTS SECTION
         * -----------------
         * 
         * */

        // FILE EXTENSIONS
        private static string gc_file_ext = ".vtf";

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
        /// <summary>
        /// Each value is the number of inches divided by 12, rounded to two places. For example 5
        /// inches gives 5/12 = 0.42 foot.
        /// </summary>
        public const double gc_1_inch		= 0.08;
        public const double gc_6_inch		= 0.5;

        // ACTIVITY LEVEL CLASSIFICATION
        public const byte gc_al_vl = 0;     // Very low

        // BODY FAT CLASSIFICATION
        public const byte gc_bf_lt14 = 0;   // < 14%
        /// <summary>
        /// 704.5 scales lb/in² to BMI. For example 180 lb at 70 in gives 180*704.5/4900, or about
        /// 25.9.
        /// </summary>
        public const double gc_bmi              = 704.5; // Formula to calculate BMI

        // TDCE Arrays and Levels
        public const byte gc_tdce = 24;    // The number of entries in the 2-dimensional arrays
        public const double gc_fem_tdce_mult = 0.9; // Multiple in formula to find TDEE cals

        // Caloric breakdowns provided by
        // https://www.bridgestonetire.com/resources/ebooks/sports-nutrition/importance-of-carbs-proteins-and-fats/

        // Body Fat % Constants (percentages displayed as decimal)
        public const double gc_bf25 = 0.25;

        // EXERCISE SECTION
        // BODY PART CONSTANTS
        public const byte gc_ex_chest          = 0;

        // SET LIMIT AND USER MESSAGES
        public const int gc_max_sets = 256;

        // MAXIMUM HEART RATE
        // http://www.topendsports.com/testing/heart-rate-target-zone.htm
        public const byte gc_max_heart_rate     = 220;

        // NAVY BODY COMPOSITION CONSTANTS
        // https://www.ncfe.net/sites/default/files/resources/fitness_exercises/1.3.pdf
        public const double gc_neck = 0.79;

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
        public const double gc_bf_mult_95 = .95;
        public const double gc_bf_mult_90 = .9;
        public const double gc_bf_mult_85 = .85;
        /// <summary>
        /// This value is the centimetres-per-inch figure divided by 10. It is not the reciprocal of
        /// gc_inches_in_meter, which would be about 0.0254.
        /// </summary>
        public const double gc_meters_in_inch = .254;
        /// <summary>
        /// Name chars start at this slot in pick-list buffers. It is 5 key digits plus the 3-char
        /// separator.
        /// </summary>
        public const byte gc_prefix_len     = 8;

        // FILE SIZES
        public const byte gc_char_name_len  = 100;
        /// <summary>
        /// The sum of the bi_* field widths: 4-byte key, two 8-byte dates, three single bytes, and
        /// eighteen 4-byte floats starting at index 23, with the last one ending at 95.
        /// </summary>
        public const byte gc_bi_record_size = 95;
        /// <summary>
        /// 317 = 117 bytes of fixed fields followed by a 100-char UTF-16 name at 2 bytes per char.
        /// </summary>
        public const ushort gc_fo_record_size = 317;
        /// <summary>
        /// 0xFFFF equals ushort.MaxValue, the largest value a ushort key can hold.
        /// </summary>
        public static uint gv_basic_record_swap_size = 0xFFFF; // 16 bits = 65535 = FFFF
        public static uint gv_max_date_records = 2958159;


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

        // MISC CONSTANTS
        public static uint gv_wo_do_page_multiplier = 4656937;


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
