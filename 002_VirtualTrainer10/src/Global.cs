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

        /// <summary>
        /// Each value is the number of inches divided by 12, rounded to two places. For example 5
        /// inches gives 5/12 = 0.42 foot.
        /// </summary>
        public const double gc_1_inch		= 0.08;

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

        public const double gc_fe_chest = 1.5;


        // USED TO DETERMINE GOAL
        // 70-85% OF 1RM - MAX STRENGTH
        public const double gc_maxStr_low = .7;

        // 60-70% OF 1RM - DEVELOPING MASS
        public const double gc_mass_low = .6;

        // 50-60% OF 1RM - MUSCULAR ENDURANCE
        public const double gc_musEnd_low = .5;
        /// <summary>
        /// This value is the centimetres-per-inch figure divided by 100: the reciprocal of
        /// gc_inches_in_meter, which would be about 0.0254.
        /// </summary>
        public const double gc_meters_in_inch = .0254;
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
                    // Only the record's 100 name chars are read, so a full name has no terminator.
                    while (offset < bodyPartAndEquipmentType.Length
                        && offset < gc_prefix_len + gc_char_name_len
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
                        && offset < gc_prefix_len + gc_char_name_len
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
            // This step parses index 3, the tens digit, so what it subtracts leaves only the
            // ones digit for the final % 10 on the next line, for any key up to 65535.
            int.TryParse(p_char_array[3].ToString(), out tmpInt);
            tmpShort -= (int)(tmpInt * (Math.Pow(10, 1)));
            p_char_array[4] = (tmpShort % ((int)Math.Pow(10, 1))).ToString().ToCharArray().ElementAt(0);

            // Slots 5-7 hold " - ", so the 5-digit key, the separator and the name packed from
            // slot 8 form a list entry such as "00042 - <name>". The array must hold at least 8
            // chars.
            gc_foex_sep.CopyTo(p_char_array, 5);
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
