/*
 * Keeps the diet file as a flat array of 9-byte records in Global.gv_diet_file, each starting with
 * an 8-byte UInt64 key, in descending key order: checkLastRecord and binaryInsert place larger
 * keys nearer the front. insertRecord makes sure the file exists, builds the record, then tries
 * checkFirstRecord, checkLastRecord and binaryInsert in turn until one of the first two reports
 * success. Each either writes the record into a buffer one record larger or overwrites an
 * equal-keyed record in place. The resulting array replaces the global one and is written over the
 * whole file, while binaryQuery searches that same array for a key inside a range.
 */
using System;
using System.Windows.Forms;
namespace Virtual_Trainer_1._0
{
    partial class DO
    {
        /// <summary>
        /// do_key is the value every insert and search helper here compares stored keys against, so
        /// it must be set before insertRecord runs.
        /// </summary>
        public void setKey(UInt64 u)
        {
            do_key = u;
        }
        /// <summary>
        /// Maps a meal label to a number from 0 to 9, for example "Snack #3" gives 0x06; matching
        /// is exact and case-sensitive.
        /// </summary>
        public byte calcMealNumber(String p_str)
        {
            byte b = 0x00;
            switch (p_str)
            {
                case "Breakfast": b = 0x00; break;
                case "Brunch": b = 0x01; break;
                case "Lunch": b = 0x02; break;
                case "Dinner": b = 0x03; break;
                case "Snack #1": b = 0x04; break;
                case "Snack #2": b = 0x05; break;
                case "Snack #3": b = 0x06; break;
                case "Snack #4": b = 0x07; break;
                case "Snack #5": b = 0x08; break;
                case "Snack #6": b = 0x09; break;
                // Any unrecognised label falls back to 0, the same number as "Breakfast".
                default: b = 0x00; break;

            }
            return b;
        }
        public void setServings(byte p_servings)
        {
            do_servings = p_servings;
        }

        public int insertRecord()
        {
            int i = 0;
            bool f = false;
            byte[] rec = new byte[9];
            // Integer division counts whole 9-byte records only, so 27 bytes give 3 records.
            uint old_rec_count = (uint)(Global.gv_diet_file.Length / 9);
            // The buffer is sized before any helper runs; an equal-key path replaces it with the
            // existing global array, so the length then stays unchanged.
            byte[] new_file = new Byte[Global.gv_diet_file.Length + 9]; //Add extra bytes for this record
            // Creates the directory and an empty file when either is missing, so the File.Create
            // below has a directory to write into.
            doFileCheck();
            generateRecord(ref rec);
            if (old_rec_count != 0) //If the old dietfile is not empty, perform ordering of the records
            {
                // Each later helper runs only while the earlier ones returned false;
                // binaryInsert's result is not used after this.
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


            Global.gv_diet_file = new_file;
            // File.Create truncates any existing file, so the whole in-memory array is written and
            // the file mirrors it exactly.
            System.IO.FileStream fs = System.IO.File.Create(Global.gc_do_dirname + Global.gc_do_filename);
            fs.Write(Global.gv_diet_file, 0, Global.gv_diet_file.Length);
            fs.Close();
            // i is never assigned after its declaration, so the result is 0.
            return i;
        }
        /// <summary>
        /// Opening with FileMode.Open only tests whether the file exists; on a missing directory or
        /// file both are created empty. Any other I/O exception propagates, and the stream returned
        /// is already closed.
        /// </summary>
        public System.IO.FileStream doFileCheck()
        {
            System.IO.FileStream fs;
            try
            {
                fs = new System.IO.FileStream(Global.gc_do_dirname + Global.gc_do_filename, System.IO.FileMode.Open);
                fs.Close();
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                System.IO.Directory.CreateDirectory(Global.gc_do_dirname);
                fs = System.IO.File.Create(Global.gc_do_dirname + Global.gc_do_filename);
                fs.Close();
            }
            catch (System.IO.FileNotFoundException)
            {
                System.IO.Directory.CreateDirectory(Global.gc_do_dirname);
                fs = System.IO.File.Create(Global.gc_do_dirname + Global.gc_do_filename);
                fs.Close();
            }
            return fs;
        }

        //Last Record is greater than incoming record
        private bool checkLastRecord(ref uint p_old_rec_count, ref byte[] p_record, ref byte[] p_new_file)
        {
            bool f = false;
            byte[] currentKey = new byte[8];
            UInt64 lastRecordKey = 0;
            // The last record starts at (count - 1) * 9, so with 4 records the key is read from
            // bytes 27 to 34.
            System.Array.Copy(Global.gv_diet_file, (p_old_rec_count - 1) * 9, currentKey, 0, currentKey.Length);
            lastRecordKey = BitConverter.ToUInt64(currentKey, 0);
            // A key smaller than the last, smallest key belongs at the end: the old file is copied
            // first and the record goes at the old length.
            if (do_key < lastRecordKey)
            {
                System.Array.Copy(Global.gv_diet_file, 0, p_new_file, 0, Global.gv_diet_file.Length);
                System.Array.Copy(p_record, 0, p_new_file, Global.gv_diet_file.Length, p_record.Length);
                f = true;
            }
            // An equal key replaces the last record: through the ref parameter insertRecord's
            // buffer becomes the global array itself, so no duplicate is added and the file does
            // not grow.
            if (do_key == lastRecordKey)
            {
                p_new_file = Global.gv_diet_file;
                System.Array.Copy(p_record, 0, p_new_file, Global.gv_diet_file.Length - p_record.Length, p_record.Length);
                f = true;
            }
            return f;
        }

        //Perform a binary insertion
        private bool binaryInsert(ref uint p_old_rec_count, ref byte[] p_record, ref byte[] p_new_file)
        {
            bool f = false;
            byte[] currentKey = new byte[8];
            UInt64 arrayKey = 0;
            UInt32 beforeInsCpyLen = 0; //Before insertion copy length
            UInt32 beforeInsOrigPos = 0; //Before insertion original position
            UInt32 beforeInsNewPos = 0; //Before insertion new position

            // The window runs from index 1 to the last index, since the first and last records
            // were already compared. For records 90, 70, 50, 30, 10 and key 40, the probe starts
            // at 2.
            uint terminalFlag = 1; //Initial terminus 
            uint tc = p_old_rec_count - 1; //Terminal count
            uint probeIndx = tc / 2; //Record to probe
            uint afterInsCpyLen = 0; //After insertion copy length
            uint cpyb = 0; //copy buffer
            // Priming arrayKey matters when the loop does not run: with 2 records, tc and
            // terminalFlag are both 1, and the placement below compares against record 0.
            arrayKey = BitConverter.ToUInt64(Global.gv_diet_file, (int)probeIndx * 9);
            //Binary insertion algorithm: Read key at probe index and compare to incoming record's key
            while (terminalFlag != tc && (tc - terminalFlag) > 1)
            {
                System.Array.Copy(Global.gv_diet_file, probeIndx * 9, currentKey, 0, currentKey.Length);
                arrayKey = BitConverter.ToUInt64(currentKey, 0);
                if (do_key > arrayKey)
                {
                    // A larger incoming key belongs nearer the front, so the window end moves to
                    // the probe and the probe steps back by half the remaining width.
                    tc = probeIndx;
                    probeIndx -= ((tc - terminalFlag) / 2);
                }
                else if (do_key < arrayKey)
                {
                    // A smaller incoming key belongs further back. In the example, key 40 against
                    // 50 moves terminalFlag to 2 and the probe to 3, and then 40 > 30 ends the
                    // search at probe 3.
                    terminalFlag = probeIndx;
                    probeIndx += ((tc - terminalFlag) / 2);
                }
                else
                {
                    // An equal key collapses the window onto the probe, and the branch below
                    // overwrites that record.
                    terminalFlag = tc = probeIndx;
                    break; //Insert new record at the same position
                }
            }

            //Do block copies based on relative position of record
            if (do_key > arrayKey)
            {

                // The record goes before the probe: probeIndx whole records are copied, then the
                // record, then the rest. In the example 27 bytes precede it, giving 90, 70, 50,
                // 40, 30, 10.
                beforeInsCpyLen = probeIndx * 9;
                System.Array.Copy(Global.gv_diet_file, 0, p_new_file, 0, beforeInsCpyLen);

                beforeInsOrigPos = (uint)0 + beforeInsCpyLen;
                beforeInsNewPos = (uint)0 + beforeInsCpyLen;

                cpyb = (uint)p_record.Length;
                System.Array.Copy(p_record, 0, p_new_file, beforeInsNewPos, cpyb);
                beforeInsNewPos += cpyb;

                afterInsCpyLen = (uint)Global.gv_diet_file.Length - beforeInsOrigPos;
                System.Array.Copy(Global.gv_diet_file, beforeInsOrigPos, p_new_file, beforeInsNewPos, afterInsCpyLen);

            }
            else if (do_key < arrayKey)
            {

                // The record goes after the probe, so the probe record itself is included in the
                // leading block.
                beforeInsCpyLen = (probeIndx + 1) * 9;
                System.Array.Copy(Global.gv_diet_file, 0, p_new_file, 0, beforeInsCpyLen);

                beforeInsOrigPos = 0 + beforeInsCpyLen;
                beforeInsNewPos = 0 + beforeInsCpyLen;

                cpyb = (uint)p_record.Length;
                System.Array.Copy(p_record, 0, p_new_file, beforeInsNewPos, cpyb);
                beforeInsNewPos += cpyb;

                afterInsCpyLen = (uint)Global.gv_diet_file.Length - beforeInsOrigPos;
                System.Array.Copy(Global.gv_diet_file, beforeInsOrigPos, p_new_file, beforeInsNewPos, afterInsCpyLen);
            }
            else //Overwrite the file
            {

                // The equal key's record is overwritten inside the global array, and the caller's
                // buffer is pointed at that array so its length stays the same.
                cpyb = (uint)p_record.Length;

                beforeInsNewPos = probeIndx * 9;
                System.Array.Copy(p_record, 0, Global.gv_diet_file, beforeInsNewPos, cpyb);
                p_new_file = Global.gv_diet_file;
            }
            return f;
        }
        public bool binaryQuery(ref UInt32 p_index)
        {
            bool f = false;
            // The range covers every key from p_index * 10^10 upward; for p_index 3 it spans
            // 30000000000 to 32556553500.
            double meal_number_extract = (double)Math.Pow(10, 10); //Multiply by 10^10; 
            UInt64 key_range_min = p_index * (ulong)meal_number_extract;
            UInt64 key_range_max = key_range_min + 2556553500;
            UInt64 keyValue = 0;
            UInt64 terminalFlag = 0; //Initial terminus, the first record tested above
            UInt64 tc = (UInt64)((Global.gv_diet_file.Length / 9) - 1); //Terminal count; 
            UInt64 probeIndx = tc / 2; //Record to probe
            // The first record is tested for every index, including 0.
            if (Global.gv_diet_file.Length != 0) //File might have only 1 record
            {
                keyValue = BitConverter.ToUInt64(Global.gv_diet_file, 0);
                if ((keyValue <= key_range_max) && (keyValue >= key_range_min))
                {
                    f = true;
                }
            }
            if (p_index != 0) //Only check for last record if this is not the first date
            {
                if (!f)
                {
                    // The last record's key sits at Length - 9, which needs at least two records.
                    if (Global.gv_diet_file.Length >= 18) //At least has 2 records
                    {
                        keyValue = BitConverter.ToUInt64(Global.gv_diet_file, Global.gv_diet_file.Length - 9);
                        if ((keyValue <= key_range_max) && (keyValue >= key_range_min))
                        {
                            f = true;
                        }
                    }
                }
            }


            // The search runs only when neither end matched. Because larger keys sit nearer the
            // front, the probe moves toward index 0 for keys below the range and away from it for
            // keys above the range.
            if ((p_index != 0) && (Global.gv_diet_file.Length >= 27) && !f) //File contains at least 3 records
            {
                while (terminalFlag != tc && (tc - terminalFlag) > 1)
                {

                    keyValue = BitConverter.ToUInt64(Global.gv_diet_file, (int)(9 * probeIndx));
                    // A key equal to the range maximum counts as found at once.
                    if (keyValue == key_range_max)
                    {
                        f = true;
                        break;
                    }
                    else if ((keyValue <= key_range_max) && (keyValue >= key_range_min))
                    {
                        //Probe back to find lower valid records
                        while (!f && probeIndx != 0)
                        {
                            probeIndx--;
                            keyValue = BitConverter.ToUInt64(Global.gv_diet_file, (int)(9 * probeIndx));
                            if ((keyValue > key_range_max) || probeIndx == 0) //The first record might be the valid record
                            {
                                f = true;
                                probeIndx++;
                                terminalFlag = tc = probeIndx;
                            }
                        }
                        break;
                    }
                    else if (keyValue < key_range_min)
                    {
                        tc = probeIndx;
                        probeIndx -= ((tc - terminalFlag) / 2);
                    }
                    else if (keyValue > key_range_max)
                    {
                        terminalFlag = probeIndx;
                        probeIndx += ((tc - terminalFlag) / 2);
                    }


                }
            }
            // Only whether a key in the range was found is returned; no record fields are loaded.
            return f;
        }





    }
}
