using System;
using System.IO;

namespace Virtual_Trainer_1._0
{
    /// <summary>
    /// One dated body record. Persisted as a fixed 95-byte block whose first four bytes are the
    /// date key, and kept newest first in Global.gv_basic_file.
    /// </summary>
    partial class BI
    {

        public BI()
        {
            // The default key matches the 1900-01-01 default dates, so an unset record still
            // decodes to a valid date in calcMeasureDateTicks.
            bi_key = 19000101; //global.gc_yyyymmdd
            bi_record_date = new DateTime(1900, 1, 1, 0, 0, 0);
            bi_lc_date = new DateTime(1900, 1, 1, 0, 0, 0);

            bi_bodyfat = 0;
            bi_activity_level = 0;
            bi_diet_ratio = 0;
            bi_c_fat = 0;
            bi_c_pro = 0;
            bi_c_carb = 0;
            bi_height_inches = 0;
            bi_weight_lbs = 0;
            bi_height_meters = 0;
            bi_weight_kgs = 0;
            bi_wrist = 0;
            bi_ankle = 0;
            bi_knee = 0;
            bi_hips = 0;
            bi_skull = 0;
            bi_current_neck = 0;
            bi_current_chest = 0;
            bi_current_upper_arm = 0;
            bi_current_waist = 0;
            bi_current_thigh = 0;
            bi_current_calf = 0;
        }
        public void setRecordDate(DateTime d)
        {
            bi_record_date = d;
        }
        public void setBodyfat(byte b)
        {
            bi_bodyfat = b;
        }
        public void setActivityLevel(byte b)
        {
            bi_activity_level = b;
        }
        public void setDietRatio(byte b)
        {
            bi_diet_ratio = b;
        }
        /// <summary>
        /// Age-based maximum heart rate, 220 minus age. For example, age 30 gives 190.
        /// </summary>
        public byte calcMaxHeartRate(byte p_age)
        {
            byte maxHRate = (byte)(220 - p_age);
            if (maxHRate < 0)
            {
                maxHRate = 0;
            }
            return maxHRate;
        }
        /// <summary>
        /// Pass 1 for metres; any other value returns inches.
        /// </summary>
        public double getHeight(int i)
        {
            double d = 0;
            if (i == 1)
            {
                d = bi_height_meters;
            }
            else
            {
                d = bi_height_inches;
            }
            return d;
        }
        /// <summary>
        /// Both unit fields are always stored, so later reads need no conversion. For example, 70
        /// in gives 70 * 0.0254 = 1.778 m, and 1.778 m gives back about 70 in.
        /// </summary>
        public void setHeight(double d1, byte p_units)
        {
            if (p_units == 1)
            {
                bi_height_meters = (float)d1;
                bi_height_inches = (float)(bi_height_meters * 39.3701);
            }
            else
            {
                bi_height_inches = (float)d1;
                bi_height_meters = (float)(bi_height_inches *.0254);
            }
        }
        /// <summary>
        /// Same idea with a factor of 2.2. For example, 100 kg is stored as 220 lb, and 220 lb is
        /// stored as 100 kg.
        /// </summary>
        public void setWeight(double d, byte p_units)
        {
            if (p_units == 1)
            {
                bi_weight_kgs = (float)d;
                bi_weight_lbs = (float)(d * 2.2);
            }
            else
            {
                bi_weight_lbs = (float)d;
                bi_weight_kgs = (float)(d / 2.2);
            }
        }
        public double getCustomFat()
        {
            return bi_c_fat;
        }
        public double getCustomPro()
        {
            return bi_c_pro;
        }
        public double getCustomCarb()
        {
            return bi_c_carb;
        }
        /// <summary>
        /// Relative parts, not percentages. Only calcTDCE reads them, when the diet ratio is 2, and
        /// it divides each by their sum.
        /// </summary>
        public void setCustomDietRatio(double d1, double d2, double d3)
        {
            bi_c_fat = (float)d1;
            bi_c_pro = (float)d2;
            bi_c_carb = (float)d3;
        }
        public void setWrist(double d1, byte p_units)
        {
            bi_wrist = (float)d1; //gv_distance_system conversion not necessary
        }
        public void setAnkle(double d1, byte p_units)
        {
            bi_ankle = (float)d1; //gv_distance_system conversion not necessary
        }
        public void setKnee(double d1, byte p_units)
        {
            bi_knee = (float)d1; //gv_distance_system conversion not necessary
        }
        public void setHips(double d1, byte p_units)
        {
            bi_hips = (float)d1; //gv_distance_system conversion not necessary
        }
        public void setSkull(double d1, byte p_units)
        {
            bi_skull = (float)d1;
        }
        /// <summary>
        /// The ideal sizes scale a frame measure by a fixed factor, in whatever unit it was
        /// entered. For example, a 22 in skull gives a neck of 0.79 * 22 = 17.38 in.
        /// </summary>
        public float calcIdealNeck()
        {
            float d = (float)(.79 * bi_skull);
            
            return d;
        }
        public float calcIdealChest()
        {
            float d = (float)(1.48 * bi_hips);
            return d;
        }
        public float calcIdealUpperArm()
        {
            float d = (float)(2.52 * bi_wrist);
            return d;
        }
        public float calcIdealWaist()
        {
            float d = (float)(.86 * bi_hips);
            return d;
        }
        public float calcIdealThigh()
        {
            float d = (float)(1.75 * bi_knee);
            return d;
        }
        public float calcIdealCalf()
        {
            float d = (float)(1.92 * bi_ankle);
            return d;
        }
        private float calcIdealWeight()
        {
            ushort ideal_weight;
            // The cast truncates. For example, 70 in gives 206.5, which becomes 206.
            ideal_weight = (ushort)(2.95 * bi_height_inches);

            return ideal_weight;
        }
        /// <summary>
        /// Returns 0 while no height is set, so a blank record never divides by zero. For example,
        /// 160 lb at 70 in gives 160 / 4900 * 704.5 = 23.
        /// </summary>
        public byte calcBMI(byte p_units)
        {
            byte b = 0;
            if (p_units == 0)
            {
                if (bi_height_inches > 0)
                {
                    b = (byte)((bi_weight_lbs / (bi_height_inches * bi_height_inches)) * 704.50);
                }
            }
            else
            {
                if (bi_height_inches > 0)
                {
                    b = (byte)((bi_weight_lbs / (bi_height_inches * bi_height_inches)) * 704.50);
                }
            }
            return b;
        }
        /// <summary>
        /// Returns nine values. Index 0 is the daily calorie figure, indexes 1 and 2 are its lower
        /// and upper bounds, and indexes 3 to 8 are the lower and upper carb, protein and fat
        /// amounts derived from those bounds.
        /// </summary>
        public ushort[] calcTDCE(byte p_gender)
        {
            ushort[] rtrn = new ushort[9];
            double q_carb = 0, q_pro = 0, q_fat = 0, tdee = 0, PAF = 1.3, BFC = 1, female = 1;
            // Case 0 is a 3:2:1 carb:protein:fat split, case 1 is 4:2:1, and case 2 uses the
            // custom parts. Any other value leaves all parts at zero.
            switch (bi_diet_ratio)
            {
                case 0:
                    q_carb = 3;
                    q_pro = 2;
                    q_fat = 1;
                    break;
                case 1:
                    q_carb = 4;
                    q_pro = 2;
                    q_fat = 1;
                    break;
                case 2:
                    q_carb = bi_c_carb;
                    q_pro = bi_c_pro;
                    q_fat = bi_c_fat;
                    break;
            }

            // Sum of the parts. Each nutrient takes its share of the calories, divided by 4 kcal
            // per gram for carbs and protein and by 9 for fat.
            double d = q_carb + q_pro + q_fat;

            // Gender 1 means female, as stored by BI_Config, and lowers the base by 10%.
            if (p_gender == 1)
            {
                female = 0.9;
            }

            // Higher body fat categories lower BFC and widen the range that tdee adds on either
            // side of the base.
            switch (bi_bodyfat)
            {
                case 0:
                    tdee = bi_weight_lbs - (bi_weight_lbs * 0.1);
                    break;
                case 1:
                    BFC = 0.95;
                    tdee = bi_weight_lbs - (bi_weight_lbs * 0.15);
                    break;
                case 2:
                    BFC = 0.9;
                    tdee = bi_weight_lbs - (bi_weight_lbs * 0.25);
                    break;
                case 3:
                    BFC = 0.85;
                    tdee = bi_weight_lbs - (bi_weight_lbs * 0.3);
                    break;
            }

            // Level 0 and unknown levels keep the 1.3 default factor.
            switch (bi_activity_level)
            {
                case 1:
                    PAF = 1.55;
                    break;
                case 2:
                    PAF = 1.65;
                    break;
                case 3:
                    PAF = 1.8;
                    break;
                case 4:
                    PAF = 2;
                    break;
                default:
                    break;
            }

            //bmr
            rtrn[0] = (ushort)((bi_weight_kgs * female) * 24 * BFC * PAF);
            // Lower and upper bounds are the base minus and plus twice tdee.
            rtrn[1] = (ushort)(rtrn[0] - (2 * tdee));
            rtrn[2] = (ushort)(rtrn[0] + (2 * tdee));
            //lcarb cal
            rtrn[3] = (ushort)((rtrn[1] / (d * 4)) * q_carb);
            //ucarb cal
            rtrn[4] = (ushort)((rtrn[2] / (d * 4)) * q_carb);
            //lpro cal
            rtrn[5] = (ushort)((rtrn[1] / (d * 4)) * q_pro);
            //upro cal
            rtrn[6] = (ushort)((rtrn[2] / (d * 4)) * q_pro);
            //lfat cal
            rtrn[7] = (ushort)((rtrn[1] / (d * 9)) * q_fat);
            //ufat cal
            rtrn[8] = (ushort)((rtrn[2] / (d * 9)) * q_fat);
            return rtrn;
        }
        public void setCurrentNeck(double d1)
        {
            bi_current_neck = (float)d1;
        }
        public void setCurrentChest(double d1)
        {
            bi_current_chest = (float)d1;
        }
        public void setCurrentUpperArm(double d1)
        {
            bi_current_upper_arm = (float)d1;
        }
        public void setCurrentWaist(double d1)
        {
            bi_current_waist = (float)d1;
        }
        public void setCurrentThigh(double d1)
        {
            bi_current_thigh = (float)d1;
        }
        public void setCurrentCalf(double d1)
        {
            bi_current_calf = (float)d1;
        }

        public void setKey(uint i)
        {
            bi_key = i;
        }
        /// <summary>
        /// Inserts this record into the newest-first file, or replaces the record with the same
        /// date, and then rewrites the whole file.
        /// </summary>
        public void insertRecord() //insert record
        {
            //number of records by dividing total bytes by the record size
            uint oldRecCount = (uint)Global.gv_basic_file.Length / 95;
            byte[] new_rec = new byte[95];
            byte[] new_file = new byte[Global.gv_basic_file.Length + 95];
            byte[] bytes = new byte[4];

            long ticks = 0;
            long c_ticks = 0;
            bool found = false;

            //check file existence
            biFileCheck();

            //generate new record
            generateRecord(ref new_rec);

            // The first and last records are checked before the binary search. This covers the
            // common case of adding the newest record and spares the search from handling the
            // ends.
            if (oldRecCount != 0)
            {
                //check FirstRec.
                found = checkFirstRecord(ref ticks, ref c_ticks, ref bytes, ref new_rec, ref new_file);
                //LastRec
                if (!found)
                {
                    found = checkLastRecord(ref ticks, ref c_ticks, ref oldRecCount, ref bytes, ref new_rec, ref new_file);
                }
                //binary insertion
                if (!found)
                {
                    found = binaryInsert(ref ticks, ref c_ticks, ref oldRecCount, ref bytes, ref new_rec, ref new_file);
                }
            }
            else
            {
                // An empty file simply becomes this single record.
                new_file = new_rec;
            }

            //swap file (just write)
            Global.gv_basic_file = new_file;
            // File.Create truncates the file, so the in-memory copy must already hold every record
            // before it is written.
            FileStream fs = File.Create(Global.gc_bi_dirname + Global.gc_bi_filename);
            fs.Write(Global.gv_basic_file, 0, Global.gv_basic_file.Length);
            fs.Close();

            // Rewrites date_list.txt with one key per record after every insert.
            testLoop();
        }

        public uint getKey()
        {
            return bi_key;
        }
        /// <summary>
        /// Packs the date into a single decimal number. With multipliers of 4, 2 and 0, the date
        /// 2015-01-28 becomes 20150128. The key is per day, so two records on one date share a key.
        /// </summary>
        public void setKey(DateTime d)
        {
            bi_key = (uint)(d.Year * Math.Pow(10, Global.gc_short_key_year_multiplier) + d.Month * Math.Pow(10, Global.gc_short_key_month_multiplier) + d.Day * Math.Pow(10, Global.gc_short_key_day_multiplier)); //global.gc_yyyymmdd
        }

        //p_record maintain compatibility with old versions and will be the standard when the user changes versions/updates
        public int generateRecord(ref byte[] p_record)
        {
            ushort start_add = 0;

            // Field order here fixes the on-disk layout. The key must stay first, because every
            // search reads the first four bytes of each 95-byte block.
            return Global.byteCopy(ref bi_key, ref p_record, ref start_add) +
                Global.byteCopy(ref bi_record_date, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_lc_date, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_bodyfat, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_activity_level, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_diet_ratio, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_c_fat, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_c_pro, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_c_carb, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_height_inches, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_weight_lbs, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_height_meters, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_weight_kgs, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_wrist, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_ankle, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_knee, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_hips, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_skull, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_current_neck, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_current_chest, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_current_upper_arm, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_current_waist, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_current_thigh, ref p_record, ref start_add) + 
                Global.byteCopy(ref bi_current_calf, ref p_record, ref start_add);
        }
        /// <summary>
        /// Makes sure the directory and the data file exist. The open stream is closed before
        /// returning.
        /// </summary>
        public FileStream biFileCheck()
        {
            FileStream ret;

            try
            {
                ret = new FileStream(Global.gc_bi_dirname + Global.gc_bi_filename, FileMode.Open);
                ret.Close();
            }
            catch (DirectoryNotFoundException)
            {
                Directory.CreateDirectory(Global.gc_bi_dirname);
                ret = File.Create(Global.gc_bi_dirname + Global.gc_bi_filename);
                ret.Close();
            }
            catch (FileNotFoundException)
            {
                Directory.CreateDirectory(Global.gc_bi_dirname);
                ret = File.Create(Global.gc_bi_dirname + Global.gc_bi_filename);
                ret.Close();
            }

            return ret;
        }
        private void testLoop()
        {
            //make new file for dates
            byte[] bytes = new byte[4]; //record key
            string dates = string.Empty;
            int i = 0;
            int recCount = 0;
            long dt_long = 0;
            //number of records by dividing total bytes by the record size
            recCount = Global.gv_basic_file.Length / 95;
            // Reads only the leading four-byte key of each 95-byte record.
            for (; i < recCount; i++)
            {
                Array.Copy(Global.gv_basic_file, i * 95, bytes, 0, bytes.Length); //copy bytes so as not to overwrite file bytes.
                dt_long = BitConverter.ToUInt32(bytes, 0);
                dates = dates + dt_long + Environment.NewLine;
            }
            File.WriteAllText(Global.gc_bi_dirname + "date_list.txt", dates);
        }
        /// <summary>
        /// Looks up the record for date d. On a match, the record's bytes are read into new_rec and
        /// p_index gets its position. The first and last positions are answered directly without a
        /// search.
        /// </summary>
        public bool findRecord(DateTime d, ref uint p_index)
        {
            bool newRecord = false;
            //number of records by dividing total bytes by the record size
            uint oldRecCount = (uint)Global.gv_basic_file.Length / 95;
            long i = 0;
            long c_ticks = 0;
            byte[] bytes = new byte[4];
            byte[] new_rec = new byte[95];
            byte[] new_file = new byte[Global.gv_basic_file.Length + 95];

            //check file existence
            biFileCheck();
            setKey(d);
            //check FirstRec.
            newRecord = queryFirstRecord(ref i, ref c_ticks, ref bytes, ref new_rec);
            if (!newRecord)
            {
                //check LastRec.
                newRecord = queryLastRecord(ref i, ref c_ticks, ref oldRecCount, ref bytes, ref new_rec);
            }
            else
            {
                p_index = 0;
                return newRecord;
            }
            if (!newRecord)
            {
                //binary query
                newRecord = binaryQuery(ref i, ref c_ticks, ref oldRecCount, ref bytes, ref new_rec, ref p_index);
            }
            else
            {
                // Matched the last record, so the index is the final position.
                p_index = oldRecCount-1;
                return newRecord;
            }
            
            return newRecord;
        }
        private bool checkFirstRecord(ref long p_new_ticks, ref long p_old_ticks, ref byte[] p_date_bytes, ref byte[] p_record, ref byte[] p_new_file)
        {
            bool rtrn = false;
            p_new_ticks = 0; p_old_ticks = 0;

            p_new_ticks = calcMeasureDateTicks(bi_key);
            Array.Copy(Global.gv_basic_file, 0, p_date_bytes, 0, p_date_bytes.Length);
            p_old_ticks = calcMeasureDateTicks(BitConverter.ToUInt32(p_date_bytes, 0));
            // The file is newest first, so a date later than the first record goes in front.
            if (p_new_ticks > p_old_ticks)
            {
                Array.Copy(p_record, 0, p_new_file, 0, p_record.Length);
                Array.Copy(Global.gv_basic_file, 0, p_new_file, p_record.Length, Global.gv_basic_file.Length);
                rtrn = true;
            }
            // Same date: the record overwrites block 0 in place, and the file length is unchanged.
            if (p_new_ticks == p_old_ticks)
            {
                p_new_file = Global.gv_basic_file;
                Array.Copy(p_record, 0, p_new_file, 0, p_record.Length);
                rtrn = true;
            }
            return rtrn;
        }
        /// <summary>
        /// Splits a packed key back into year, month and day. Invalid parts make the DateTime
        /// constructor throw. For example, 20150128 gives 28 January 2015.
        /// </summary>
        public long calcMeasureDateTicks(uint p_uint_date) //20150128
        {
            DateTime dt = new DateTime(1900, 1, 1);
            ushort tmp_y = 1900;
            byte tmp_m = 1;
            byte tmp_d = 1;

            tmp_y = (ushort)Math.Floor(p_uint_date / Math.Pow(10, Global.gc_short_key_year_multiplier));
            tmp_m = (byte)Math.Floor((p_uint_date - (tmp_y * Math.Pow(10, Global.gc_short_key_year_multiplier))) / Math.Pow(10, Global.gc_short_key_month_multiplier));
            tmp_d = (byte)Math.Floor((p_uint_date - (tmp_y * Math.Pow(10, Global.gc_short_key_year_multiplier)) - (tmp_m * Math.Pow(10, Global.gc_short_key_month_multiplier))) / Math.Pow(10, Global.gc_short_key_day_multiplier));
            dt = new DateTime(tmp_y, tmp_m, tmp_d);
            return dt.Ticks;
        }
        public void getLCDate(DateTime d)
        {
            bi_lc_date = d;
        }
        private bool queryFirstRecord(ref long p_new_ticks, ref long p_old_ticks, ref byte[] p_date_bytes, ref byte[] p_record)
        {
            bool rtrn = false;
            p_new_ticks = 0; p_old_ticks = 0;
            p_new_ticks = calcMeasureDateTicks(bi_key);
            Array.Copy(Global.gv_basic_file, 0, p_date_bytes, 0, p_date_bytes.Length);
            p_old_ticks = calcMeasureDateTicks(BitConverter.ToUInt32(p_date_bytes, 0));
            if (p_new_ticks == p_old_ticks)
            {
                Array.Copy(Global.gv_basic_file, p_record, p_record.Length);
                rtrn = true;
            }
            return rtrn;
        }
        private bool checkLastRecord(ref long p_new_ticks, ref long p_old_ticks, ref uint p_old_rec_count, ref byte[] p_date_bytes, ref byte[] p_record, ref byte[] p_new_file)
        {
            bool rtrn = false;
            Array.Copy(Global.gv_basic_file, (p_old_rec_count - 1) * 95, p_date_bytes, 0, p_date_bytes.Length);
            p_old_ticks = calcMeasureDateTicks(BitConverter.ToUInt32(p_date_bytes, 0));
            // A date older than the last record is appended to the end.
            if (p_new_ticks < p_old_ticks)
            {
                Array.Copy(Global.gv_basic_file, 0, p_new_file, 0, Global.gv_basic_file.Length);
                Array.Copy(p_record, 0, p_new_file, Global.gv_basic_file.Length, p_record.Length);
                rtrn = true;
            }
            // Same date as the last record: the final block is overwritten in place.
            if (p_new_ticks == p_old_ticks)
            {
                p_new_file = Global.gv_basic_file;
                Array.Copy(p_record, 0, p_new_file, Global.gv_basic_file.Length - p_record.Length, p_record.Length);
                rtrn = true;
            }
            return rtrn;
        }
        private bool queryLastRecord(ref long p_new_ticks, ref long p_old_ticks, ref uint p_old_rec_count, ref byte[] p_date_bytes, ref byte[] p_record)
        {
            bool rtrn = false;
            Array.Copy(Global.gv_basic_file, (p_old_rec_count - 1) * 95, p_date_bytes, 0, p_date_bytes.Length);
            p_old_ticks = calcMeasureDateTicks(BitConverter.ToUInt32(p_date_bytes, 0));
            if (p_new_ticks == p_old_ticks)
            {
                Array.Copy(Global.gv_basic_file, Global.gv_basic_file.Length - p_record.Length, p_record, 0, p_record.Length);
                rtrn = true;
            }
            return rtrn;
        }
        /// <summary>
        /// Binary search over the interior records, which is called after both ends were ruled out.
        /// p2 and f_rec_count bound the search window.
        /// </summary>
        private bool binaryInsert(ref long p_new_ticks, ref long p_old_ticks, ref uint p_old_rec_count, ref byte[] p_date_bytes, ref byte[] p_record, ref byte[] p_new_file)
        {
            bool rtrn = false;
            uint p1 = 0; uint dest_start = 0;
            uint p2 = 1;
            uint f_rec_count = p_old_rec_count - 1;
            uint pos = f_rec_count / 2;

            uint length = 0; 
            uint p1p = 0; uint p2p = 0; uint part_length = 0;

            while (p2 != f_rec_count && f_rec_count - p2 > 1)
            {
                Array.Copy(Global.gv_basic_file, pos * 95, p_date_bytes, 0, p_date_bytes.Length);
                p_old_ticks = calcMeasureDateTicks(BitConverter.ToUInt32(p_date_bytes, 0));
                // A newer date lies toward the front, so the upper bound moves down to pos.
                if (p_new_ticks > p_old_ticks) //insert before pos
                {
                    f_rec_count = pos;
                    pos = pos - ((f_rec_count - p2) / 2);
                }
                else if (p_new_ticks < p_old_ticks)
                {
                    p2 = pos;
                    pos = pos + ((f_rec_count - p2) / 2);
                }
                else
                {
                    //matching
                    p2 = f_rec_count = pos;
                }
            }

            if (p_new_ticks > p_old_ticks)
            {
                //copy the records before pos
                length = pos * 95;
                Array.Copy(Global.gv_basic_file, p1, p_new_file, dest_start, length);
                p1p = p1 + length; p2p = dest_start + length; part_length = (uint)p_record.Length;
                //copy new record
                Array.Copy(p_record, 0, p_new_file, p2p, part_length);
                //copy the rest of the file
                p2p = p2p + part_length; length = (uint)Global.gv_basic_file.Length - p1p;
                Array.Copy(Global.gv_basic_file, p1p, p_new_file, p2p, length);
            }
            else if (p_new_ticks < p_old_ticks)
            {
                //copy the records up to and including pos
                length = (pos + 1) * 95;
                Array.Copy(Global.gv_basic_file, p1, p_new_file, dest_start, length);
                p1p = p1 + length; p2p = dest_start + length; part_length = (uint)p_record.Length;
                //copy new record
                Array.Copy(p_record, 0, p_new_file, p2p, part_length);
                //copy the rest of the file
                p2p = p2p + part_length; length = (uint)Global.gv_basic_file.Length - p1p;
                Array.Copy(Global.gv_basic_file, p1p, p_new_file, p2p, length);
            }
            else //matching (inserting is also modifying)
            {
                part_length = (uint)p_record.Length; p2p = pos * 95;
                Array.Copy(p_record, 0, Global.gv_basic_file, p2p, part_length);
                p_new_file = Global.gv_basic_file;
            }

            return rtrn;
        }
        /// <summary>
        /// Binary search for an exact date. It starts at index 1 because index 0 was already
        /// checked.
        /// </summary>
        private bool binaryQuery(ref long p_new_ticks, ref long p_old_ticks, ref uint p_old_rec_count, ref byte[] p_date_bytes, ref byte[] p_record, ref uint p_index)
        {
            bool rtrn = false;
            uint p1 = 1; uint p2 = p_old_rec_count;
            uint pos = (p_old_rec_count / 2) + 1;
            while (p1 != p2 && p2 - p1 > 1)
            {
                Array.Copy(Global.gv_basic_file, pos * 95, p_date_bytes, 0, p_date_bytes.Length);
                p_old_ticks = calcMeasureDateTicks(BitConverter.ToUInt32(p_date_bytes, 0));
                if (p_new_ticks > p_old_ticks)
                {
                    p2 = pos;
                    pos = pos - ((p2 - p1) / 2);
                }
                else if (p_new_ticks < p_old_ticks)
                {
                    p1 = pos;
                    pos = pos + ((p2 - p1) / 2);
                }
                else
                {
                    //matching
                    p1 = p2 = pos;
                }
            }
            // Only an exact date copies the stored bytes out. p_index is set to the last probed
            // position either way.
            if (p_new_ticks == p_old_ticks)
            {
                Array.Copy(Global.gv_basic_file, 95 * pos, p_record, 0, p_record.Length);
                rtrn = true;
            }
            p_index = pos;
            return rtrn;
        }

        /// <summary>
        /// Same decoding as calcMeasureDateTicks, but returns the DateTime itself.
        /// </summary>
        public DateTime getMeasureDate(uint p_uint_date)
        {
            DateTime dt = new DateTime(1900, 1, 1);
            ushort tmp_y = 1900;
            byte tmp_m = 1;
            byte tmp_d = 1;
            
            tmp_y = (ushort)Math.Floor(p_uint_date / Math.Pow(10, Global.gc_short_key_year_multiplier));
            tmp_m = (byte)Math.Floor((p_uint_date - (tmp_y * Math.Pow(10, Global.gc_short_key_year_multiplier))) / Math.Pow(10, Global.gc_short_key_month_multiplier));
            tmp_d = (byte)Math.Floor((p_uint_date - (tmp_y * Math.Pow(10, Global.gc_short_key_year_multiplier)) - (tmp_m * Math.Pow(10, Global.gc_short_key_month_multiplier))) / Math.Pow(10, Global.gc_short_key_day_multiplier));
            dt = new DateTime(tmp_y, tmp_m, tmp_d);
            return dt;
        }
    }
}
