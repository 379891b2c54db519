/*
 * Holds one workout change record, with entry and last-changed dates and begin and end hour,
 * minute and second, in a change file of 26-byte records mirrored in Global.gv_workout_chg_file.
 * appendRecord writes a record straight to the end of the file, with its key set to its record
 * number, and leaves the shared array as it is. insertRecord instead places the record by
 * descending 32-bit key, trying checkFirstRecord, checkLastRecord and binaryInsert in turn, then
 * replaces the shared array and rewrites the file from it. indexQuery and binaryQuery read records
 * from the shared array back into the members. calcKey builds a numeric key from a date and a
 * workout number.
 */
namespace Virtual_Trainer_1._0
{
    using System;
    using System.Linq;
    using System.IO;

    class WorkoutChange
    {
        /// <summary>
        /// Record layout, as indexQuery reads it: key at bytes 0-3, entry date at 4-11 and
        /// last-changed date at 12-19 as tick counts, begin hour, minute and second at 20-22, and
        /// end hour, minute and second at 23-25, 26 bytes in all.
        /// </summary>
        private UInt32 wo_chg_key;
        private DateTime wo_entry_date;
        private DateTime wo_lc_date;
        private Byte wo_beg_hr;
        private Byte wo_beg_min;
        private Byte wo_beg_sec;
        private Byte wo_end_hr;
        private Byte wo_end_min;
        private Byte wo_end_sec;

        public WorkoutChange()
        {
            wo_chg_key = 0;
            // Both dates start at the construction time, so a record whose dates were never set
            // carries that time.
            wo_entry_date = DateTime.Now;
            wo_lc_date = DateTime.Now;
            wo_beg_hr = 0;
            wo_beg_min = 0;
            wo_beg_sec = 0;
            wo_end_hr = 0;
            wo_end_min = 0;
            wo_end_sec = 0;
        }

        /// <summary>
        /// appendRecord overwrites any key set here with one derived from the file size;
        /// insertRecord keeps whatever key is set.
        /// </summary>
        public UInt32 getKey()
        {
            return wo_chg_key;
        }

        public void setKey (UInt32 u)
        {
            this.wo_chg_key = u;
        }

        public UInt32 calcKey (DateTime p_wo_date, Byte p_wo_num)
        {
            long Key = 0;
            // Each part gets its own decimal positions: the number in the units digit, the day
            // times 10, the month times 1000 and the year times 100000. For day 15, month 3 and
            // number 2 the low part is 2 + 150 + 3000 = 3152, added to year * 100000. A number of
            // 10 or more spills into the day's digits. The largest day, 31, gives 310, which stays
            // below the month's 1000, and any DateTime year keeps the sum within UInt32.
            Key = 
                p_wo_num +
                (long) (p_wo_date.Day*Math.Pow (10, 1)) +
                (long) (p_wo_date.Month*Math.Pow (10, 3)) +
                (long) (p_wo_date.Year*Math.Pow (10, 5));

            return (UInt32) Key;
        }

        public DateTime getWorkoutEntryDate()
        {
            return this.wo_entry_date;
        }

        public void setWorkoutEntryDate (DateTime d)
        {
            this.wo_entry_date = d;
        }

        public DateTime getWorkoutLastChangedDate()
        {
            return this.wo_lc_date;
        }

        public void setWorkoutLastChangedDate(DateTime d)
        {
            this.wo_lc_date = d;
        }

        public Byte getBegHr()
        {
            return this.wo_beg_hr;
        }

        public void setBegHr(Byte b)
        {
            this.wo_beg_hr = b;
        }

        public Byte getBegMin()
        {
            return this.wo_beg_min;
        }

        public void setBegMin(Byte b)
        {
            this.wo_beg_min = b;
        }

        public Byte getBegSec()
        {
            return this.wo_beg_sec;
        }

        public void setBegSec(Byte b)
        {
            this.wo_beg_sec = b;
        }

        public Byte getEndHr()
        {
            return this.wo_end_hr;
        }

        public void setEndHr(Byte b)
        {
            this.wo_end_hr = b;
        }

        public Byte getEndMin()
        {
            return this.wo_end_min;
        }

        public void setEndMin(Byte b)
        {
            this.wo_end_min = b;
        }
        public Byte getEndSec()
        {
            return this.wo_end_sec;
        }

        public void setEndSec(Byte b)
        {
            this.wo_end_sec = b;
        }
        public void appendRecord()
        {
	        // append_pos stays 0 when the handlers below create the file, which matches the new
	        // empty file and gives key 0.
	        UInt32 append_pos = 0;
            UInt16 offset = 0;
	        Byte[] record = new Byte[26];
	        FileStream file;
            int retval = 0;

            try
            {
                file = new FileStream (Global.gc_wo_dirname + Global.gc_wo_chg_filename, FileMode.Append);
                // The length is read after the file is opened for appending; a 52-byte file gives
                // append_pos 52 and so key 2, the new record's index.
                append_pos = (UInt32) new FileInfo (Global.gc_wo_dirname + Global.gc_wo_chg_filename).Length;
            }
            catch (DirectoryNotFoundException)
            {
                // A missing directory is created along with an empty file, which is then reopened
                // for appending.
                Directory.CreateDirectory(Global.gc_wo_dirname);
                File.Create(Global.gc_wo_dirname + Global.gc_wo_chg_filename).Close();
                file = new FileStream(Global.gc_wo_dirname + Global.gc_wo_chg_filename, FileMode.Append);
            }
            catch (FileNotFoundException)
            {
                Directory.CreateDirectory(Global.gc_wo_dirname);
                File.Create(Global.gc_wo_dirname + Global.gc_wo_chg_filename).Close();
                file = new FileStream(Global.gc_wo_dirname + Global.gc_wo_chg_filename, FileMode.Append);
            }

            // Create Key = record number by dividing file size by 26.
		    wo_chg_key = (UInt32) (append_pos / 26);

	        // Fields are serialized in the order indexQuery reads them, with offset advancing by
	        // reference. Only the file changes here, not Global.gv_workout_chg_file.
	        retval = Global.byteCopy(ref wo_chg_key, ref record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_entry_date, ref record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_lc_date, ref record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_beg_hr, ref record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_beg_min, ref record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_beg_sec, ref record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_end_hr, ref record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_end_min, ref record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_end_sec, ref record, ref offset);

            // The record goes to the end of the file whatever its key, unlike insertRecord, which
            // keeps key order.
            file.Write (record, 0, record.Length);

            file.Close();
        }

        public int insertRecord()
        {
	        // Stays 0; no path changes it.
	        int minus_one = 0;
	        bool inserted = false;
	        Byte[] record = new Byte[26];
	        // Sizes come from the shared change array: its record count for the checks below, and
	        // one extra record for the rebuilt buffer.
	        UInt32 record_count = (UInt32) (Global.gv_workout_chg_file.Length / 26);
            Byte[] new_file = new Byte[Global.gv_workout_chg_file.Length + 26];

	        // Copy to record.
	        woChgFileCheck();
	        // Serialize the members into the buffer that the placement helpers copy from;
	        // woChgFileCheck above only makes sure the file exists.
	        generateRecord (ref record);
	        // An empty array means the new record alone becomes the file.
	        if (record_count != 0)
	        {
		        // Check for first.
		        inserted = checkFirstRecord(ref record, ref new_file);
		        // Check for last
		        if (!inserted)
		        {
			                // Runs only when the key is below record 0's key.
			                inserted = checkLastRecord(ref record_count, ref record, ref new_file);
		        }

		        // Binary sort.
		        if (!inserted)
		        {
			        // Here the key lies strictly between the last key and the first key.
			        inserted = binaryInsert(ref record_count, ref record, ref new_file);
		        }
    	    }
	        else
	        {
		        new_file = record;
	        }

	        // Replace the shared array, then write it all back; File.Create truncates the existing
	        // file.
	        Global.gv_workout_chg_file = new_file;

	        FileStream file_temp = File.Create(Global.gc_wo_dirname + Global.gc_wo_chg_filename);

	        file_temp.Write(Global.gv_workout_chg_file, 0, Global.gv_workout_chg_file.Length);
	        file_temp.Close();

	        return minus_one;
        }

        // woChgFileCheck opens or creates the workout change file.
        public FileStream woChgFileCheck ()
        {
	        FileStream file;

	        // Open the workout change file.
	        try
	        {
		        // Opening and then closing at once is only an existence probe.
		        file = new FileStream (Global.gc_wo_dirname + Global.gc_wo_chg_filename, FileMode.Open);
		        file.Close();
	        }
	        catch (DirectoryNotFoundException)
	        {
                // Directory & file do not exist.
		        Directory.CreateDirectory(Global.gc_wo_dirname);
		        file = File.Create(Global.gc_wo_dirname + Global.gc_wo_chg_filename);
		        file.Close();
	        }
	        catch (FileNotFoundException)
	        {
		        // Directory exists, file doesn't.
		        Directory.CreateDirectory(Global.gc_wo_dirname);
		        // CreateDirectory is harmless for an existing directory, so both handlers run the
		        // same two steps.
		        file = File.Create(Global.gc_wo_dirname + Global.gc_wo_chg_filename);
		        file.Close();
	        }
	        // The returned stream is closed on every path; exceptions other than the two caught
	        // reach the caller.
	        return file;
        }

        // generateRecord generates record to p_record from FE members to be written to the workout change file.
        public int generateRecord(ref Byte[] p_record)
        {
	        UInt16 offset = 0;
	        int retval = 0;

	        // offset, passed by reference, moves forward as each field is written, and the order
	        // must match indexQuery's offsets.
	        retval = Global.byteCopy(ref wo_chg_key, ref p_record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_entry_date, ref p_record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_lc_date, ref p_record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_beg_hr, ref p_record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_beg_min, ref p_record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_beg_sec, ref p_record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_end_hr, ref p_record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_end_min, ref p_record, ref offset);
	        retval = retval + Global.byteCopy(ref wo_end_sec, ref p_record, ref offset);

	        return retval;
        }

        // checkFirstRecord function inserts at the beginning if record's wo_chg_key is > Global.gv_workout_chg_file first record's key.
        private bool checkFirstRecord (ref Byte[] p_record, ref Byte[] p_new_file)
        {
            bool return_val = false;
	        Byte[] source = new Byte[4];
	        UInt32 compare_to = 0;
	        System.Array.Copy (Global.gv_workout_chg_file, 0, source, 0, source.Length);
	        // Only record 0's 4-byte key is read. Keys descend, so a larger key goes in front: the
	        // record fills bytes 0-25 and the old array follows, so 2 records become 78 bytes.
	        compare_to = BitConverter.ToUInt32(source, 0);
            // Compare with first record.
	        if (wo_chg_key > compare_to)
	        {
		        // Copy record in the beginning of new_file.
		        System.Array.Copy(p_record, 0, p_new_file, 0, p_record.Length);
		        // Copy Global.gv_workout_chg_file in the end of new_file.
		        System.Array.Copy(Global.gv_workout_chg_file, 0, p_new_file, p_record.Length, Global.gv_workout_chg_file.Length);
		        return_val = true;
	        }

	        // On an equal key, record 0 is overwritten inside the shared array and the caller's
	        // buffer is rebound to it, so no record is added.
	        if (wo_chg_key == compare_to)
	        {
		        p_new_file = Global.gv_workout_chg_file;
		        // Exact equal. Replace record in the beginning of new_file.
		        System.Array.Copy(p_record, 0, p_new_file, 0, p_record.Length);
		        return_val = true;
            }

	        return return_val;
        }

        // checkLastRecord function appends to the gv_workout_chg_file if record's wo_chg_key is < than the last record's key.
        private bool checkLastRecord (ref UInt32 p_old_rec_count, ref Byte[] p_record, ref Byte[] p_new_file)
        {
	        bool return_val = false;
	        Byte[] source = new Byte[4];
	        UInt32 compare_to = 0;
	
	        // Copy Global.gv_workout_chg_file in the beginning of p_new_file.

	        // Compare with last record.
	        System.Array.Copy(Global.gv_workout_chg_file, (p_old_rec_count-1)*26, source, 0, source.Length);
	        // The last record begins at (count - 1) * 26, which is byte 52 for 3 records.
	        compare_to = BitConverter.ToUInt32(source, 0);

	        // A key below the smallest one is appended after all the old bytes.
	        if (wo_chg_key < compare_to)
	        {
		        // Copy record in the end of p_new_file.
		        System.Array.Copy(Global.gv_workout_chg_file, 0, p_new_file, 0, Global.gv_workout_chg_file.Length);
		        System.Array.Copy(p_record, 0, p_new_file, Global.gv_workout_chg_file.Length, p_record.Length);
                return_val = true;
	        }

	        // An equal key overwrites the final 26 bytes in place.
	        if (wo_chg_key == compare_to)
	        {
		        p_new_file = Global.gv_workout_chg_file;
		        // Exact equal. Replace last record in p_new_file.
		        System.Array.Copy (p_record, 0, p_new_file, Global.gv_workout_chg_file.Length - p_record.Length, p_record.Length);
		        return_val = true;
	        }
	
	        return return_val;
        }

        // binaryInsert function insert records uses an adaptive binary insert sort. Sorted DESC.
        private bool binaryInsert (ref UInt32 p_old_rec_count, ref Byte[] p_record, ref Byte[] p_new_file)
        {
	        bool return_val=false;
	        Byte[] source = new Byte[4];
	        UInt32 compare_to = 0;
	        UInt32 front_pos = 0, pos = 0;
	        // Records 0 and count - 1 were already compared, so the window is 1 to count - 1, with
	        // middle at (count - 1) / 2. compare_to is preloaded for when the loop never runs:
	        // with 2 records, middle is 0 and a smaller key lands at index 1.
	        UInt32 start = 1, stop = p_old_rec_count - 1, middle = stop / 2;
	        UInt32 read_length = 0, offset = 0, write_length = 0, offset_new = 0;
	        compare_to = BitConverter.ToUInt32(Global.gv_workout_chg_file, (int)(middle * 26));

	        // Binary insert.
	        while (start != stop && (stop - start) > 1)
	        {
                // A larger key moves stop to middle, because larger keys sit at lower indexes; a
                // smaller key moves start. The loop ends when start and stop are adjacent or
                // equal.
                System.Array.Copy (Global.gv_workout_chg_file, (middle*26), source, 0, source.Length);
                compare_to = BitConverter.ToUInt32(source, 0);
                if (wo_chg_key > compare_to)
                {
                    stop = middle;
                    middle = middle - ((stop - start) / 2);
                }
                else if (wo_chg_key < compare_to)
                {
                    start = middle;
                    middle = middle + ((stop - start) / 2);
                }
                else
                {
                    // An equal key collapses the window so the loop exits on middle.
                    start = middle;
                    stop = middle;
                }
	        }
	        // Insert record in its place.
	        if (wo_chg_key > compare_to)
	        {
		        // Insert before middle: middle * 26 bytes are copied, then the record, then the
		        // rest. With middle 3 the record starts at byte 78 and the old record 3 moves to
		        // byte 104.
		        pos = ((middle) * 26);
		        System.Array.Copy(Global.gv_workout_chg_file, front_pos, p_new_file, offset_new, pos);
		        offset = front_pos + pos;
		        offset_new = offset_new + pos;
		        write_length = (UInt32) p_record.Length;
		        System.Array.Copy(p_record, 0, p_new_file, offset_new, write_length);
		        offset_new = offset_new + write_length;
		        read_length = (UInt32)(Global.gv_workout_chg_file.Length) - offset;
		        System.Array.Copy(Global.gv_workout_chg_file, offset, p_new_file, offset_new, read_length);
	        }
	        else if (wo_chg_key < compare_to)
	        {
		        // Insert after the probed record by advancing middle first.
		        pos = (((++middle)) * 26);
		        System.Array.Copy(Global.gv_workout_chg_file, front_pos, p_new_file, offset_new, pos);
		        offset = front_pos + pos;
		        offset_new = offset_new + pos;
		        write_length = (UInt32) p_record.Length;
		        System.Array.Copy(p_record, 0, p_new_file, offset_new, write_length);
		        offset_new = offset_new + write_length;
		        read_length = (UInt32)(Global.gv_workout_chg_file.Length) - offset;
		        System.Array.Copy(Global.gv_workout_chg_file, offset, p_new_file, offset_new, read_length);
	        }
	        else
	        {
		        // On an equal key, record middle is overwritten inside the shared array and the
		        // caller's buffer is rebound to it, keeping the size.
		        write_length = (UInt32) p_record.Length;
		        offset_new = ((middle) * 26);
		        System.Array.Copy(p_record, 0, Global.gv_workout_chg_file, offset_new, write_length);
		        p_new_file = Global.gv_workout_chg_file;
	        }

	        return return_val;
        }

        // indexQuery sets record members from the workout change file's record p_index; false for an
        // empty file or an index past the end.
        public bool indexQuery(ref UInt32 p_index)
        {
            bool return_val = false;
            try
            {
                if (Global.gv_workout_chg_file.Length != 0)
                {
                    // Dates are rebuilt from the tick counts at bytes 4 and 12 with the
                    // DateTime(ticks) constructor, in BitConverter's machine byte order.
                    wo_chg_key = BitConverter.ToUInt32(Global.gv_workout_chg_file, 26 * (int)p_index);
                    wo_entry_date = new DateTime(BitConverter.ToInt64(Global.gv_workout_chg_file, 4 + 26 * (int)p_index));
                    wo_lc_date = new DateTime(BitConverter.ToInt64(Global.gv_workout_chg_file, 12 + 26 * (int)p_index));
                    wo_beg_hr = Global.gv_workout_chg_file[20 + 26 * (int)p_index];
                    wo_beg_min = Global.gv_workout_chg_file[21 + 26 * (int)p_index];
                    wo_beg_sec = Global.gv_workout_chg_file[22 + 26 * (int)p_index];
                    wo_end_hr = Global.gv_workout_chg_file[23 + 26 * (int)p_index];
                    wo_end_min = Global.gv_workout_chg_file[24 + 26 * (int)p_index];
                    wo_end_sec = Global.gv_workout_chg_file[25 + 26 * (int)p_index];
                    return_val = true;
                }
            }
            catch (Exception)
            {
            }
            return return_val;
        }

        // binaryQuery function finds record with the right key for display.
        public bool binaryQuery (ref UInt32 p_index)
        {
	        Byte[] source = new Byte[4];
            Byte[] source8 = new Byte[8];
	        bool return_val = false;

	        // Test against first wo record.
	        if (Global.gv_workout_chg_file.Length != 0)
	        {
                // Only record 0 is read, whatever p_index holds, and only when the array has
                // bytes. Adding the stored ticks to DateTime.MinValue, whose tick count is 0,
                // gives the same dates as indexQuery's DateTime(ticks).
                wo_chg_key = BitConverter.ToUInt32(Global.gv_workout_chg_file, 0);
                wo_entry_date = DateTime.MinValue.AddTicks (BitConverter.ToInt64(Global.gv_workout_chg_file, 4));
                wo_lc_date = DateTime.MinValue.AddTicks(BitConverter.ToInt64(Global.gv_workout_chg_file, 12));
		        wo_beg_hr = Global.gv_workout_chg_file[20];
                wo_beg_min = Global.gv_workout_chg_file[21];
		        wo_beg_sec = Global.gv_workout_chg_file[22];
		        wo_end_hr = Global.gv_workout_chg_file[23];
		        wo_end_min = Global.gv_workout_chg_file[24];
		        wo_end_sec = Global.gv_workout_chg_file[25];
	        }

	        return return_val;
        }
    } // class WorkoutChange
} // Namespace Virtual_Trainer_1._0
