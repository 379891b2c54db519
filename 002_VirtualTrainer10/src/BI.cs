/*
 * Holds one person's body measurements and nutrition split, and derives ideal measurements and BMI
 * from them. It also maintains the basic-info file as a flat array of 95-byte records.
 * insertRecord builds the new record and makes sure the file exists. It then tries
 * checkFirstRecord, checkLastRecord and binaryInsert in turn, stopping at the first that returns
 * true, and passes the ticks, date-byte and new-file buffers between them by ref. The in-memory
 * copy Global.gv_basic_file is then replaced and written whole to disk, and testLoop rewrites
 * date_list.txt from the record keys.
 */
using System;
using System.IO;

namespace Virtual_Trainer_1._0
{
    partial class BI
    {

        public BI()
        {
            // The key in yyyymmdd form matches the two default DateTime fields, and every
            // measurement starts at zero, so the ideal-measurement methods and calcBMI return 0
            // until values are set.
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
        public double getHeight(int i)
        {
            double d = 0;
            // Any selector other than 1 gives inches, so 0 and out-of-range values both return the
            // imperial height.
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
        public void setCustomDietRatio(double d1, double d2, double d3)
        {
            // Each share is narrowed to float when stored, and the getters above widen it back to
            // double, so digits beyond float precision are lost.
            bi_c_fat = (float)d1;
            bi_c_pro = (float)d2;
            bi_c_carb = (float)d3;
        }
        public float calcIdealNeck()
        {
            // Each ideal measurement is a fixed multiple of one frame measurement, e.g. a 7 inch
            // wrist gives 2.52 * 7 = 17.64 for the upper arm.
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
            // The cast truncates: 70 inches gives 2.95 * 70 = 206.5, stored as 206, then widened
            // to float on return.
            ideal_weight = (ushort)(2.95 * bi_height_inches);

            return ideal_weight;
        }
        public byte calcBMI(byte p_units)
        {
            byte b = 0;
            if (p_units == 0)
            {
                // A zero height returns 0 instead of dividing by zero. The result is lbs / in² *
                // 704.5 truncated to a byte: 150 lbs at 68 inches gives 150 / 4624 * 704.5 ≈
                // 22.85, returned as 22.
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
        public void insertRecord() //insert record
        {
            //number of records by dividing total bytes by the record size
            uint oldRecCount = (uint)Global.gv_basic_file.Length / 95;
            byte[] new_rec = new byte[95];
            // This buffer is sized for one extra record; the matching branch of binaryInsert
            // replaces it with the existing buffer, so an overwrite keeps the file size.
            byte[] new_file = new byte[Global.gv_basic_file.Length + 95];
            byte[] bytes = new byte[4];

            // ticks and c_ticks carry date values between the placement helpers by ref.
            long ticks = 0;
            long c_ticks = 0;
            bool found = false;

            //check file existence
            biFileCheck();

            //generate new record
            generateRecord(ref new_rec);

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
                // With no prior records, the new record alone becomes the file.
                new_file = new_rec;
            }

            //swap file (just write)
            Global.gv_basic_file = new_file;
            // File.Create truncates any existing file, so the whole buffer is rewritten on every
            // insert.
            FileStream fs = File.Create(Global.gc_bi_dirname + Global.gc_bi_filename);
            fs.Write(Global.gv_basic_file, 0, Global.gv_basic_file.Length);
            fs.Close();

            testLoop();
        }
        public FileStream biFileCheck()
        {
            FileStream ret;

            try
            {
                // Opening the file only tests that it exists; the stream is closed at once and is
                // returned closed on every path. Directory.CreateDirectory does nothing if the
                // folder already exists, and any other I/O exception propagates to the caller.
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
            for (; i < recCount; i++)
            {
                Array.Copy(Global.gv_basic_file, i * 95, bytes, 0, bytes.Length); //copy bytes so as not to overwrite file bytes.
                // The first 4 bytes of each record are its key, read as an unsigned integer and
                // listed one per line in file order.
                dt_long = BitConverter.ToUInt32(bytes, 0);
                dates = dates + dt_long + Environment.NewLine;
            }
            // date_list.txt in the basic-info directory is rewritten whole after every insert.
            File.WriteAllText(Global.gc_bi_dirname + "date_list.txt", dates);
        }
        public void getLCDate(DateTime d)
        {
            // Stores the given date into bi_lc_date.
            bi_lc_date = d;
        }
        private bool binaryInsert(ref long p_new_ticks, ref long p_old_ticks, ref uint p_old_rec_count, ref byte[] p_date_bytes, ref byte[] p_record, ref byte[] p_new_file)
        {
            bool rtrn = false;
            uint p1 = 0; uint dest_start = 0;
            uint p2 = 1;
            // These are record indices: f_rec_count is the upper bound, p2 is the lower bound
            // starting at 1, and pos starts midway between them.
            uint f_rec_count = p_old_rec_count - 1;
            uint pos = f_rec_count / 2;

            uint length = 0; 
            uint p1p = 0; uint p2p = 0; uint part_length = 0;
            // Seeds p_old_ticks from the record at pos, so the placement branches below have a
            // value even when the loop body never runs.
            p_old_ticks = calcMeasureDateTicks(BitConverter.ToUInt32(Global.gv_basic_file, (int)pos * 95));

            // Trace for 10 records: f_rec_count 9, p2 1, pos 4. A value smaller than record 4 sets
            // p2 to 4 and pos to 6. A larger value at 6 sets the bound to 6 and pos to 5. Larger
            // again sets the bound to 5 while pos stays 5; the gap of 1 ends the loop and the
            // record goes before record 5.
            while (p2 != f_rec_count && f_rec_count - p2 > 1)
            {
                Array.Copy(Global.gv_basic_file, pos * 95, p_date_bytes, 0, p_date_bytes.Length);
                p_old_ticks = calcMeasureDateTicks(BitConverter.ToUInt32(p_date_bytes, 0));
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

            // Larger ticks go ahead of the record at pos and smaller ones after it, keeping larger
            // values first. The copy has three parts: the records before the split point, the new
            // record, then the remainder.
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
                // An equal value overwrites the record at pos in place in the global buffer and
                // hands that buffer back, so the record count is unchanged.
                part_length = (uint)p_record.Length; p2p = pos * 95;
                Array.Copy(p_record, 0, Global.gv_basic_file, p2p, part_length);
                p_new_file = Global.gv_basic_file;
            }

            return rtrn;
        }
    }
}
