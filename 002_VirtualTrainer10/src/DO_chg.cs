/*
 * Keeps the diet change file, Global.gv_diet_chg_file, as 23-byte records with a 4-byte UInt32
 * key, two DateTime values and a meal hour, minute and second, in descending key order. calcKey
 * builds a key from a date and meal number. insertRecord makes sure the file exists, serializes
 * the current fields with generateRecord and places the record through checkFirstRecord,
 * checkLastRecord and binaryInsert in turn. An equal key overwrites the stored record instead of
 * adding one. The updated array replaces the global one and is written over the whole file.
 */
using System;
using System.Windows.Forms;
namespace Virtual_Trainer_1._0
{
    partial class DO_chg
    {
        //Default Constructor
        public DO_chg()
        {
            // Both dates start at the current local time, and the key and meal time start at zero.
            do_chg_key = 0;
            do_entry_date = DateTime.Now;
            do_lc_date = DateTime.Now;
            do_meal_hr = 0;
            do_meal_min = 0;
            do_meal_sec = 0;
        }
        public void setKey(UInt32 u)
        {
            // do_chg_key is what the placement helpers compare stored keys against, so set it
            // before insertRecord.
            do_chg_key = u;

        } 

        /// <summary>
        /// Packs the date into decimal digit positions. For year Y, month 11, day 25 and meal 4 the
        /// key is Y*100000 + 11000 + 250 + 4. Days up to 31 occupy at most 310, so a meal number
        /// below 10 keeps its own last digit.
        /// </summary>
        public UInt32 calcKey(DateTime p_diet_date, byte p_meal_number)
        {
            UInt32 key = 0;
            // Math.Pow yields a double, so each product is computed as a double and then cast to
            // uint; year 9999 gives 999900000, which fits in a UInt32.
            UInt32 y = (uint) (p_diet_date.Year * Math.Pow(10,5));
            UInt32 m = (uint) (p_diet_date.Month * Math.Pow(10,3));
            UInt32 d = (uint) (p_diet_date.Day * Math.Pow(10,1));
            UInt32 n = (uint) p_meal_number;
            key = y + m + d + n;   
            return key;
        }
        public DateTime getEntryDate()
        {
            return do_entry_date;
        }
        public void setEntryDate(DateTime d)
        {
            do_entry_date = d;
        }
        
        public int insertRecord()
        {
            int i = 0;
            bool f = false;
            byte[] rec = new byte[23];
            // Whole 23-byte records only; 69 bytes give 3 records.
            uint old_rec_count = (uint)(Global.gv_diet_chg_file.Length / 23); 
            // The buffer is one record larger than the old file; an equal-key path swaps it for
            // the global array, so the length then stays the same.
            byte[] new_file = new Byte[Global.gv_diet_chg_file.Length + 23]; //Add extra bytes for this record
            // Creates the directory and an empty file when missing, so the File.Create below has
            // somewhere to write.
            doChgFileCheck();
            generateRecord(ref rec);
            if (old_rec_count != 0) //If the old dietfile is not empty, perform ordering of the records
            {
                // Helpers run in turn only while the earlier ones return false.
                f = checkFirstRecord(ref rec, ref new_file);
                if (!f)
                    f = checkLastRecord(ref old_rec_count, ref rec, ref new_file);
                if (!f)
                    f = binaryInsert(ref old_rec_count, ref rec, ref new_file);
            }
            else
            {
                new_file = rec; //This is the first record
            }

            Global.gv_diet_chg_file = new_file;
            // File.Create truncates the existing file, and the full array is rewritten.
            System.IO.FileStream fs = System.IO.File.Create(Global.gc_do_dirname + Global.gc_do_chg_filename);
            fs.Write(Global.gv_diet_chg_file, 0, Global.gv_diet_chg_file.Length);
            fs.Close();
            // i is never changed, so 0 is returned.
            return i;
        }
        /// <summary>
        /// FileMode.Open only checks for the file. A missing directory or file is created empty,
        /// other I/O exceptions propagate, and the returned stream is already closed.
        /// </summary>
        public System.IO.FileStream doChgFileCheck()
        {
            System.IO.FileStream fs;
            try
            {
                fs = new System.IO.FileStream(Global.gc_do_dirname + Global.gc_do_chg_filename, System.IO.FileMode.Open);
                fs.Close();
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                System.IO.Directory.CreateDirectory(Global.gc_do_dirname);
                fs = System.IO.File.Create(Global.gc_do_dirname + Global.gc_do_chg_filename);
                fs.Close();
            }
            catch (System.IO.FileNotFoundException)
            {
                System.IO.Directory.CreateDirectory(Global.gc_do_dirname);
                fs = System.IO.File.Create(Global.gc_do_dirname + Global.gc_do_chg_filename);
                fs.Close();
            }
            return fs;
        }

        /// <summary>
        /// Each byteCopy advances offset past what it wrote, so the order here fixes the layout
        /// that binaryQuery reads back: key at 0-3, the two dates at 4-11 and 12-19, then hour,
        /// minute and second at 20, 21 and 22. The result is the sum of the byteCopy results.
        /// </summary>
        public int generateRecord(ref byte[] p_record)
        {
            UInt16 offset = 0x00;
            return Global.byteCopy(ref do_chg_key, ref p_record, ref offset)+
                Global.byteCopy(ref do_entry_date, ref p_record, ref offset)+
                Global.byteCopy(ref do_lc_date, ref p_record, ref offset)+
                Global.byteCopy(ref do_meal_hr, ref p_record, ref offset)+
                Global.byteCopy(ref do_meal_min, ref p_record, ref offset)+
                Global.byteCopy(ref do_meal_sec, ref p_record, ref offset);
        }
        //Check the first 4 bytes to the p_record's key, if the p_record's key is greater, overwrite the p_new_file
        //Else return false
        private bool checkFirstRecord(ref byte[] p_record, ref byte[] p_new_file)
        {
            bool f = false;
            byte[] currentKey = new byte[4];
            UInt32 firstRecordkey = 0;
            System.Array.Copy(Global.gv_diet_chg_file, 0, currentKey, 0, currentKey.Length);
            firstRecordkey = BitConverter.ToUInt32(currentKey, 0);
            // A key larger than the first, largest key puts the new record at the front, with the
            // whole old file after it.
            if (do_chg_key > firstRecordkey)
            {
                System.Array.Copy(p_record, 0, p_new_file, 0, p_record.Length);
                System.Array.Copy(Global.gv_diet_chg_file, 0, p_new_file, p_record.Length, Global.gv_diet_chg_file.Length);
                f = true;
            }
            // An equal key overwrites the first record inside the global array, and the caller's
            // buffer becomes that array through the ref parameter.
            if (do_chg_key == firstRecordkey)
            {
                p_new_file = Global.gv_diet_chg_file;
                System.Array.Copy(p_record, 0, p_new_file, 0, p_record.Length);
                f = true;
            }
            return f;
        }
        //Last Record is greater than incoming record
        private bool checkLastRecord(ref uint p_old_rec_count, ref byte[] p_record, ref byte[] p_new_file)
        {
            bool f = false;
            byte[] currentKey = new byte[4];
            UInt32 lastRecordKey = 0;
            // The last record starts at (count - 1) * 23; with 3 records its key is read from
            // bytes 46 to 49.
            System.Array.Copy(Global.gv_diet_chg_file, (p_old_rec_count - 1) * 23, currentKey, 0, currentKey.Length);
            lastRecordKey = BitConverter.ToUInt32(currentKey, 0);
            // A key smaller than the smallest, last key is appended after the whole old file.
            if (do_chg_key < lastRecordKey)
            {
                System.Array.Copy(Global.gv_diet_chg_file, 0, p_new_file, 0, Global.gv_diet_chg_file.Length);
                System.Array.Copy(p_record, 0, p_new_file, Global.gv_diet_chg_file.Length, p_record.Length);
                f = true;
            }
            // An equal key overwrites the final 23 bytes in place, so no duplicate record appears.
            if (do_chg_key == lastRecordKey)
            {
                p_new_file = Global.gv_diet_chg_file;
                System.Array.Copy(p_record, 0, p_new_file, Global.gv_diet_chg_file.Length - p_record.Length, p_record.Length);
                f = true;
            }
            return f;
        }

        //Perform a binary insertion
        private bool binaryInsert(ref uint p_old_rec_count, ref byte[] p_record, ref byte[] p_new_file)
        {
            bool f = false;
            byte[] currentKey = new byte[4];
            UInt32 arrayKey = 0;
            UInt32 beforeInsCpyLen = 0; //Before insertion copy length
            UInt32 beforeInsOrigPos = 0; //Before insertion original position
            UInt32 beforeInsNewPos = 0; //Before insertion new position

            // The window spans index 1 to the last index, because both ends were already compared.
            uint terminalFlag = 1; //Initial terminus 
            uint tc = p_old_rec_count - 1; //Terminal count
            uint probeIndx = tc / 2; //Record to probe
            uint afterInsCpyLen = 0; //After insertion copy length
            uint cpyb = 0; //copy buffer
            // Priming arrayKey covers the two-record case, where the loop is skipped and placement
            // compares against record 0.
            arrayKey = BitConverter.ToUInt32(Global.gv_diet_chg_file, (int)probeIndx * 23);
            //Binary insertion algorithm: Read key at probe index and compare to incoming record's key
            while (terminalFlag != tc && (tc - terminalFlag) > 1)
            {
                System.Array.Copy(Global.gv_diet_chg_file, probeIndx * 23, currentKey, 0, currentKey.Length);
                arrayKey = BitConverter.ToUInt32(currentKey, 0);
                // A larger incoming key belongs nearer the front, so the window end moves to the
                // probe and the probe steps back by half the remaining width.
                if (do_chg_key > arrayKey)
                {
                    tc = probeIndx;
                    probeIndx -= ((tc - terminalFlag) / 2);
                }
                else if (do_chg_key < arrayKey)
                {
                    // A smaller incoming key moves the window start to the probe and the probe
                    // forward.
                    terminalFlag = probeIndx;
                    probeIndx += ((tc - terminalFlag) / 2);
                }
                else
                {
                    // An equal key collapses the window so the overwrite branch below handles it.
                    terminalFlag = tc = probeIndx;
                    break; //Insert new record at the same position
                }
            }

            //Do block copies based on relative position of record
            if (do_chg_key > arrayKey)
            {

                // The record goes before the probe. With keys 90, 70, 50, 30, 10 and key 40 the
                // search ends at probe 3, so 69 bytes are copied, then the record, then the rest.
                beforeInsCpyLen = probeIndx * 23;
                System.Array.Copy(Global.gv_diet_chg_file, 0, p_new_file, 0, beforeInsCpyLen);

                beforeInsOrigPos = (uint)0 + beforeInsCpyLen;
                beforeInsNewPos = (uint)0 + beforeInsCpyLen;

                cpyb = (uint) p_record.Length;
                System.Array.Copy(p_record, 0, p_new_file, beforeInsNewPos, cpyb);
                beforeInsNewPos += cpyb;

                afterInsCpyLen = (uint)Global.gv_diet_chg_file.Length - beforeInsOrigPos;
                System.Array.Copy(Global.gv_diet_chg_file, beforeInsOrigPos, p_new_file, beforeInsNewPos, afterInsCpyLen);

            }
            else if (do_chg_key < arrayKey)
            {

                // The record goes after the probe, so the leading block includes the probe record.
                beforeInsCpyLen = (probeIndx + 1) * 23;
                System.Array.Copy(Global.gv_diet_chg_file, 0, p_new_file, 0, beforeInsCpyLen);

                beforeInsOrigPos = 0 + beforeInsCpyLen;
                beforeInsNewPos = 0 + beforeInsCpyLen;

                cpyb = (uint) p_record.Length;
                System.Array.Copy(p_record, 0, p_new_file, beforeInsNewPos, cpyb);
                beforeInsNewPos += cpyb;

                afterInsCpyLen = (uint)Global.gv_diet_chg_file.Length - beforeInsOrigPos;
                System.Array.Copy(Global.gv_diet_chg_file, beforeInsOrigPos, p_new_file, beforeInsNewPos, afterInsCpyLen);
            }
            else //Overwrite the file
            {
                
                cpyb = (uint) p_record.Length;

                // The matching record is overwritten in place in the global array, which then
                // becomes the caller's buffer.
                beforeInsNewPos = probeIndx * 23;
                System.Array.Copy(p_record, 0, Global.gv_diet_chg_file, beforeInsNewPos, cpyb);
                p_new_file = Global.gv_diet_chg_file;
            }
            return f;
        }

        public DateTime getLastChangedDate()
        {
            return do_lc_date;
        }
        public void setLastChangedDate(DateTime d)
        {
            do_lc_date = d;
        }

        public byte getMealHr()
        {
            return do_meal_hr;
        }
        public void setMealHr(byte b)
        {
            do_meal_hr = b;
        }
        public byte getMealMin()
        {
            return do_meal_min;
        }
        public void setMealMin(byte b)
        {
            do_meal_min = b;
        }
        public byte getMealSec()
        {
            return do_meal_sec;
        }
        public void setMealSec(byte b)
        {
            do_meal_sec = b;
        }
        public bool binaryQuery(ref UInt32 p_index)
        {
            byte[] uintBA = new byte[4];
            byte[] ulongBA = new byte[8];
            bool f = false;
            if (Global.gv_diet_chg_file.Length != 0)
            {
                // Field offsets follow the layout written by generateRecord: key at 0, meal hour,
                // minute and second at bytes 20, 21 and 22 of the first record.
                do_chg_key = BitConverter.ToUInt32(Global.gv_diet_chg_file, 0);
                do_entry_date.AddTicks(BitConverter.ToInt64(Global.gv_diet_chg_file, 4));
                do_lc_date.AddTicks(BitConverter.ToInt64(Global.gv_diet_chg_file, 12));
                do_meal_hr = Global.gv_diet_chg_file[20];
                do_meal_min = Global.gv_diet_chg_file[21];
                do_meal_sec = Global.gv_diet_chg_file[22];               
            }
            if (p_index != 0)
            {
            }
            if (p_index != 0)
            {
            }
            return f;
        }
    }
}
