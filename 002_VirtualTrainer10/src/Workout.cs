/*
 * Holds one workout set's values and keeps them in a workout file of fixed 26-byte records,
 * ordered by descending 64-bit key and mirrored in the shared array Global.gv_workout_file.
 * insertRecord serializes the members with generateRecord and then tries checkFirstRecord,
 * checkLastRecord and binaryInsert in that order to place the record. It then replaces the shared
 * array and rewrites the whole file from it. binaryQuery checks whether any key falls in a window
 * derived from an index, and indexQuery copies one record from the shared array back into the
 * members. Every method reads the shared array directly, so it must hold whole records before any
 * call.
 */
namespace Virtual_Trainer_1._0
{
    using System;
    using System.IO;

    class Workout
    {
        /// <summary>
        /// Record layout, as indexQuery reads it: key at bytes 0-7, weight 8-11, reps 12-13, rest
        /// 14-15, superset letter as a 2-byte char 16-17, superset order 18, tempo up 19, down 20,
        /// pause 21, distance 22-25, 26 bytes in all. The 26 used throughout this class is that
        /// size.
        /// </summary>
        private UInt64 wo_key;
        private float wo_weight;
        private UInt16 wo_reps; 
        private UInt16 wo_rest;
        private Char wo_superset_letter;
        private Byte wo_superset_order;
        private Byte wo_set_tempo_up;
        private Byte wo_set_tempo_dwn;
        private Byte wo_set_tempo_pau;
        private float wo_set_dist;

        /// <summary>
        /// Every numeric field starts at zero and the superset letter at a space, so a record
        /// generated without calling any setter has key 0.
        /// </summary>
        public Workout()
        {
	        wo_key = 0;
	        wo_superset_letter = ' ';
	        wo_superset_order = 0;
	        wo_rest = 0;
	        wo_weight = 0;
	        wo_reps = 0;
	        wo_set_tempo_up = 0;
	        wo_set_tempo_dwn = 0;
	        wo_set_tempo_pau = 0;
	        wo_set_dist = 0;
        }

        /// <summary>
        /// The accessors below neither validate values nor touch the shared array, so a set value
        /// reaches the file only through insertRecord.
        /// </summary>
        public UInt64 getWorkoutKey()
        {
	        return wo_key;
        }

        public void setWorkoutKey (UInt64 u)
        {
	        wo_key = u;
        }

        public Char getWorkoutSupersetLetter()
        {
	        return wo_superset_letter;
        }

        public void setWorkoutSupersetLetter (Char c)
        {
	        wo_superset_letter = c;
        }

        public Byte getWorkoutSupersetOrder()
        {
	        return wo_superset_order;
        }

        public void setWorkoutSupersetOrder (Byte b)
        {
	        wo_superset_order = b;
        }
        public UInt16 getWorkoutRest()
        {
	        return wo_rest;
        }

        public void setWorkoutRest (UInt16 u)
        {
	        wo_rest = u;
        }

        public float getWorkoutWeight()
        {
	        return wo_weight;
        }

        public void setWorkoutWeight(float f)
        {
	        wo_weight = f;
        }

        public UInt16 getWorkoutReps()
        {
	        return wo_reps;
        }

        public void setWorkoutReps (UInt16 u)
        {
	        wo_reps = u;
        }

        public Byte getWorkoutSetTempoUp()
        {
	        return wo_set_tempo_up;
        }

        public void setWorkoutSetTempoUp (Byte b)
        {
	        wo_set_tempo_up = b;
        }

        public Byte getWorkoutSetTempoDown()
        {
	        return wo_set_tempo_dwn;
        }

        public void setWorkoutSetTempoDown (Byte b)
        {
	        wo_set_tempo_dwn = b;
        }

        public Byte getWorkoutSetTempoPause()
        {
	        return wo_set_tempo_pau;
        }

        public void setWorkoutSetTempoPause (Byte b)
        {
	        wo_set_tempo_pau = b;
        }

        public float getWorkoutSetDistance()
        {
	        return wo_set_dist;
        }

        public void setWorkoutSetDistance(float f)
        {
	        wo_set_dist = f;
        }

        // Insert record sorted in the workout file.
        public int insertRecord()
        {
	        // Stays 0 on every path and is the value returned.
	        int minus_one = 0;
	        bool inserted = false;
	        Byte[] record = new Byte[26];
	        // The record count and the buffer size are taken from the shared array before
	        // woFileCheck runs. The buffer is one record larger, the size an insertion needs; the
	        // equal-key paths rebind it to the shared array instead.
	        UInt32 record_count = (UInt32) (Global.gv_workout_file.Length / 26);
            Byte[] new_file = new Byte[Global.gv_workout_file.Length + 26];

	        // Copy to record.
	        woFileCheck();
	        // Serialize the current members into the 26-byte buffer that the placement helpers
	        // copy from.
	        generateRecord (ref record);
	        // With no records there is nothing to compare against, so the file becomes just the
	        // new record.
	        if (record_count != 0)
	        {
		        // Check for first.
		        inserted = checkFirstRecord(ref record, ref new_file);
		        // Check for last
		        if (!inserted)
		        {
			                // Reached only when the key is below record 0's key, so a key below
			                // the last record's key belongs at the end.
			                inserted = checkLastRecord(ref record_count, ref record, ref new_file);
		        }

		        // Binary sort.
		        if (!inserted)
		        {
			        // Here the key lies strictly between the last and the first keys, so it
			        // belongs among the inner records.
			        inserted = binaryInsert(ref record_count, ref record, ref new_file);
		        }
    	    }
	        else
	        {
		        new_file = record;
	        }

	        // The shared array is replaced first, so the disk write below and any later query see
	        // the same bytes.
	        Global.gv_workout_file = new_file;

	        // File.Create truncates an existing file, so the whole array is written back each time
	        // instead of appending.
	        FileStream file_temp = File.Create(Global.gc_wo_dirname + Global.gc_wo_filename);

	        file_temp.Write(Global.gv_workout_file, 0, Global.gv_workout_file.Length);
	        file_temp.Close();

	        return minus_one;
        }

        // woFileCheck opens or creates the workout file.
        public FileStream woFileCheck ()
        {
	        FileStream file;

	        // Open the workout file.
	        try
	        {
		        // Opening and closing at once only probes for the file; a missing directory or
		        // file raises one of the exceptions handled below.
		        file = new FileStream (Global.gc_wo_dirname + Global.gc_wo_filename, FileMode.Open);
		        file.Close();
	        }
	        catch (DirectoryNotFoundException)
	        {
                // Directory & file do not exist.
		        Directory.CreateDirectory(Global.gc_wo_dirname);
		        file = File.Create(Global.gc_wo_dirname + Global.gc_wo_filename);
		        file.Close();
	        }
	        catch (FileNotFoundException)
	        {
		        // Directory exists, file doesn't.
		        Directory.CreateDirectory(Global.gc_wo_dirname);
		        // CreateDirectory returns without error for an existing directory, so this handler
		        // runs the same steps as the one above.
		        file = File.Create(Global.gc_wo_dirname + Global.gc_wo_filename);
		        file.Close();
	        }
	        // The returned stream is closed on every path; exceptions other than the two caught,
	        // such as denied access, reach the caller.
	        return file;
        }

        // generateRecord generates record to p_record from FE members to be written to the workout file.
        public int generateRecord(ref Byte[] p_record)
        {
	        UInt16 offset = 0;
	        int retval = 0;

	        // offset is passed by reference, so each byteCopy call continues where the previous
	        // one stopped, and the call order must match the offsets indexQuery reads. retval sums
	        // what the calls return.
	        retval = Global.byteCopy(ref wo_key, ref p_record, ref offset);
	        retval += Global.byteCopy(ref wo_weight, ref p_record, ref offset);
	        retval += Global.byteCopy(ref wo_reps, ref p_record, ref offset);
	        retval += Global.byteCopy(ref wo_rest, ref p_record, ref offset);
	        retval += Global.byteCopy(ref wo_superset_letter, ref p_record, ref offset);
	        retval += Global.byteCopy(ref wo_superset_order, ref p_record, ref offset);
	        retval += Global.byteCopy(ref wo_set_tempo_up, ref p_record, ref offset);
	        retval += Global.byteCopy(ref wo_set_tempo_dwn, ref p_record, ref offset);
	        retval += Global.byteCopy(ref wo_set_tempo_pau, ref p_record, ref offset);
	        retval += Global.byteCopy(ref wo_set_dist, ref p_record, ref offset);

	        return retval;
        }
 
        // checkFirstRecord function inserts at the beginning if record's wo_key is > Global.gv_workout_file first record's wo_key.
        private bool checkFirstRecord (ref Byte[] p_record, ref Byte[] p_new_file)
        {
            bool return_val = false;
	        Byte[] source = new Byte[8];
	        UInt64 compare_to = 0;
	        // Only the first 8 bytes, record 0's key, are needed.
	        System.Array.Copy (Global.gv_workout_file, 0, source, 0, source.Length);
	        // Keys descend, so a key larger than record 0's goes in front. It fills bytes 0-25 and
	        // the old array follows; for example, 3 records become 104 bytes.
	        compare_to = BitConverter.ToUInt64(source, 0);
            // Compare with first record.
	        if (wo_key > compare_to)
	        {
		        // Copy record in the beginning of new_file.
		        System.Array.Copy(p_record, 0, p_new_file, 0, p_record.Length);
		        // Copy Global.gv_workout_file in the end of new_file.
		        System.Array.Copy(Global.gv_workout_file, 0, p_new_file, p_record.Length, Global.gv_workout_file.Length);
		        return_val = true;
	        }

	        // An equal key overwrites record 0 inside the shared array and rebinds the caller's
	        // buffer to it, so the file keeps its size and no record is added.
	        if (wo_key == compare_to)
	        {
		        p_new_file = Global.gv_workout_file;
		        // Exact equal. Replace record in the beginning of new_file.
		        System.Array.Copy(p_record, 0, p_new_file, 0, p_record.Length);
		        return_val = true;
            }

	        return return_val;
        }

        // checkLastRecord function appends to the gv_workout_file if record's wo_key is < than the last record's wo_key.
        private bool checkLastRecord (ref UInt32 p_old_rec_count, ref Byte[] p_record, ref Byte[] p_new_file)
        {
	        bool return_val = false;
	        Byte[] source = new Byte[8];
	        UInt64 compare_to = 0;
	
	        // Copy Global.gv_workout_file in the beginning of p_new_file.

	        // Compare with last record.
	        System.Array.Copy(Global.gv_workout_file, (p_old_rec_count-1)*26, source, 0, source.Length);
	        // The last record starts at (count - 1) * 26, which is byte 78 for 4 records.
	        compare_to = BitConverter.ToUInt64(source, 0);

	        // A key below the smallest key goes after every record: the old bytes come first and
	        // the record follows at offset Length.
	        if (wo_key < compare_to)
	        {
		        // Copy record in the end of p_new_file.
		        System.Array.Copy(Global.gv_workout_file, 0, p_new_file, 0, Global.gv_workout_file.Length);
		        System.Array.Copy(p_record, 0, p_new_file, Global.gv_workout_file.Length, p_record.Length);
                return_val = true;
	        }

	        // An equal key replaces the last 26 bytes of the shared array in place, leaving the
	        // size unchanged.
	        if (wo_key == compare_to)
	        {
		        p_new_file = Global.gv_workout_file;
		        // Exact equal. Replace last record in p_new_file.
		        System.Array.Copy (p_record, 0, p_new_file, Global.gv_workout_file.Length - p_record.Length, p_record.Length);
		        return_val = true;
	        }
	
	        return return_val;
        }

        // binaryInsert function insert records uses an adaptive binary insert sort. Sorted DESC.
        private bool binaryInsert (ref UInt32 p_old_rec_count, ref Byte[] p_record, ref Byte[] p_new_file)
        {
	        bool return_val=false;
	        Byte[] source = new Byte[8];
	        UInt64 compare_to = 0;
	        UInt32 front_pos = 0, pos = 0;
	        // Records 0 and count - 1 were already compared, so the window runs from index 1 to
	        // count - 1, with middle at (count - 1) / 2. compare_to is preloaded for when the loop
	        // never runs: with 2 records, middle is 0 and a smaller key is placed at index 1.
	        UInt32 start = 1, stop = p_old_rec_count - 1, middle = stop / 2;
	        UInt32 read_length = 0, offset = 0, write_length = 0, offset_new = 0;
	        compare_to = BitConverter.ToUInt64(Global.gv_workout_file, (int)(middle * 26));

	        // Binary insert.
	        while (start != stop && (stop - start) > 1)
	        {
                // Larger keys sit at lower indexes, so a larger key moves stop to middle and a
                // smaller one moves start. With 5 records: start 1, stop 4, middle 2; a key below
                // record 2's gives start 2 and middle 3, then a key above record 3's gives stop 3,
                // middle 3, and the loop ends.
                System.Array.Copy (Global.gv_workout_file, (middle*26), source, 0, source.Length);
                compare_to = BitConverter.ToUInt64(source, 0);
                if (wo_key > compare_to)
                {
                    stop = middle;
                    middle = middle - ((stop - start) / 2);
                }
                else if (wo_key < compare_to)
                {
                    start = middle;
                    middle = middle + ((stop - start) / 2);
                }
                else
                {
                    // An equal key collapses the window onto middle, which ends the loop.
                    start = middle;
                    stop = middle;
                }
	        }
	        // Insert record in its place.
	        if (wo_key > compare_to)
	        {
		        // The last probed key is smaller, so the record goes before middle: middle * 26
		        // bytes are copied, then the record, then the rest. In the 5-record example it
		        // lands at index 3, ahead of the old record 3.
		        pos = ((middle) * 26);
		        System.Array.Copy(Global.gv_workout_file, front_pos, p_new_file, offset_new, pos);
		        offset = front_pos + pos;
		        offset_new = offset_new + pos;
		        write_length = (UInt32) p_record.Length;
		        System.Array.Copy(p_record, 0, p_new_file, offset_new, write_length);
		        offset_new = offset_new + write_length;
		        read_length = (UInt32)(Global.gv_workout_file.Length) - offset;
		        System.Array.Copy(Global.gv_workout_file, offset, p_new_file, offset_new, read_length);
	        }
	        else if (wo_key < compare_to)
	        {
		        // The probed key is larger, so middle is advanced first and the record goes right
		        // after the probed record.
		        pos = (((++middle)) * 26);
		        System.Array.Copy(Global.gv_workout_file, front_pos, p_new_file, offset_new, pos);
		        offset = front_pos + pos;
		        offset_new = offset_new + pos;
		        write_length = (UInt32) p_record.Length;
		        System.Array.Copy(p_record, 0, p_new_file, offset_new, write_length);
		        offset_new = offset_new + write_length;
		        read_length = (UInt32)(Global.gv_workout_file.Length) - offset;
		        System.Array.Copy(Global.gv_workout_file, offset, p_new_file, offset_new, read_length);
	        }
	        else
	        {
		        // On an equal key, record middle is overwritten inside the shared array and the
		        // caller's buffer is rebound to it, keeping the size.
		        write_length = (UInt32) p_record.Length;
		        offset_new = ((middle) * 26);
		        System.Array.Copy(p_record, 0, Global.gv_workout_file, offset_new, write_length);
		        p_new_file = Global.gv_workout_file;
	        }

	        return return_val;
        }

        // binaryQuery function finds record with the right key for display.
        public bool binaryQuery (ref UInt32 p_index)
        {
	        bool return_val = false;
	        // Each index selects a window of keys starting at index * 10^10. For index 3 the
	        // window runs from 30000000000 to 32556553500, inclusive at both ends.
	        UInt64 candidate = p_index * ((UInt64) Math.Pow(10, 10));

	        // Test against first wo record.
	        UInt64 candidate_end = candidate + 2556553500;
	        UInt64 compare_to = 0;
	        // Record count minus one is the last index; the search lies between it and index 0, which
	        // is tested separately.
	        UInt64 size_in_recs = (UInt64) (Global.gv_workout_file.Length/26 - 1);
	        // start, stop and middle are used only by the full search below, which needs at least
	        // three records.
	        UInt64 start = 0, stop = size_in_recs, middle = stop / 2;
	        if (Global.gv_workout_file.Length != 0)
	        {
		        // Record 0, which holds the largest key, is tested on every call, including for
		        // index 0.
		        compare_to = BitConverter.ToUInt64(Global.gv_workout_file, 0);
		        if (compare_to <= candidate_end && compare_to >= candidate)
		        {
			        return_val = true;
		        }
	        }
	        // 52 bytes is two records; the last record holds the smallest key. For index 0 the
	        // search never goes past the record 0 test.
	        if (p_index != 0 && Global.gv_workout_file.Length >= 52 && return_val==false)
	        {
		        // Test against last wo record.
		        compare_to = BitConverter.ToUInt64(Global.gv_workout_file, Global.gv_workout_file.Length - 26);
                if (compare_to <= candidate_end && compare_to >= candidate)
                {
                    return_val = true;
                }
	        }
	        // 78 bytes is three records. Keys descend, so a probe below the window's top means the
	        // match lies at a lower index and stop moves to middle, while a probe above it moves
	        // start to middle.
	        if (p_index != 0 && Global.gv_workout_file.Length >= 78 && return_val==false)
	        {
		        // Full binary search.
		        while (start != stop && (stop - start) > 1)
		        {
                    compare_to = BitConverter.ToUInt64(Global.gv_workout_file, (int)(26 * middle));
			        // A key exactly at the window's top ends the search at once.
			        if (compare_to == candidate_end)
			        {
                        return_val = true;
                        start = stop = middle;
			        }
			        else if (compare_to <= candidate_end && compare_to >= candidate)
			        {
    				    // Found record, but it could be in a row of consecutive matching wo_keys. Backtrack to find the first of the row.
				        while (return_val == false && middle > 0)
				        {
					        // Stepping toward index 0 walks to larger keys. The first key above
					        // the window's top, or reaching index 0, ends the walk, and ++middle
					        // then moves to the following record.
					        --middle;
                            compare_to = BitConverter.ToUInt64(Global.gv_workout_file, (int)(26 * middle));
					        if (compare_to > candidate_end || middle == 0)
					        {
                                return_val = true;
						        ++middle;
						        start = stop = middle;
					        }
				        }
			        }
			        else if (compare_to < candidate_end)
			        {
				        stop = middle;
				        middle = middle - ((stop - start) / 2);
			        }
			        else if (compare_to > candidate_end)
			        {
				        start = middle;
				        middle = middle + ((stop - start) / 2);
			        }
		        }
	        }

	        return return_val;
        }

        // indexQuery sets record members from gv_workout read from wo file at index p_index record.
        public bool indexQuery(ref UInt32 p_index)
        {
            bool return_val = false;
            try
            {
                // Each field is read at 26 * p_index plus its offset from the layout above, in the
                // machine byte order that BitConverter uses.
                wo_key = BitConverter.ToUInt64(Global.gv_workout_file, 26 * (int) p_index);
                wo_weight = BitConverter.ToSingle(Global.gv_workout_file, 26 * (int) p_index + 8);
                wo_reps = BitConverter.ToUInt16(Global.gv_workout_file, 26 * (int) p_index + 12);
                wo_rest = BitConverter.ToUInt16(Global.gv_workout_file, 26 * (int) p_index + 14);
                wo_superset_letter = BitConverter.ToChar(Global.gv_workout_file, 16 + 26 * (int) p_index);
                wo_superset_order = Global.gv_workout_file[18 + 26 * (int) p_index];
                wo_set_tempo_up = Global.gv_workout_file[19 + 26 * (int) p_index];
                wo_set_tempo_dwn = Global.gv_workout_file[20 + 26 * (int) p_index];
                wo_set_tempo_pau = Global.gv_workout_file[21 + 26 * (int) p_index];
                wo_set_dist = System.BitConverter.ToSingle(Global.gv_workout_file, 26 * (int) p_index + 22);
                // Reaching here means every field of the record was read; an index past the end
                // throws and reports false.
                return_val = true;
            }
            catch (Exception)
            {
            }

            return return_val;
        }
    }
}
