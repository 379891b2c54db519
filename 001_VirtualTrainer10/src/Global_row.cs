/*
 * Maintains a file of fixed-size rows grouped by change key. Each row starts with a ulong whose
 * quotient by 10000000000 is its short key, and rows run from the largest short key to the
 * smallest. writeRecords drives the work: binaryQuery_row finds the block matching a key, or the
 * flag and index where a new block belongs. recordsCount then sizes the matching block so it can
 * be deleted, overwritten in place, or rebuilt shorter or longer. Type flag 3 matches one short
 * key and type flag 4 a block of ten, using bounds from calculateSearchKeys. Rebuilt arrays become
 * the caller's file through refreshFileInMemory and are saved with Global.writeToDisk.
 */
using System;
using System.Windows.Forms;

namespace Virtual_Trainer_1._0
{
    class Global_row
    {
        /// <summary>
        /// Returns true when a row whose short key lies in the searched range is found, with
        /// p_begin the index where writeRecords starts replacing rows. On a miss p_flag places the
        /// new rows: 1 in front, 2 at the end, 3 before row p_begin, 4 after it. Files of one or
        /// two rows use only the end checks.
        /// </summary>
        public static bool binaryQuery_row(uint p_chg_key, ref uint p_begin, ref byte p_flag, ref byte[] p_file, byte p_record_size, byte p_type_flag)
        {
            bool found = false;
            byte bin_search_result = 0;
            uint bottom_key = 0;
            uint top_key = 0;
            // Starts as the smallest ulong with the key's short key; calculateSearchKeys
            // recomputes it from the possibly rounded key.
            ulong long_key_bottom = p_chg_key * 10000000000ul;
            ulong long_key_test = 0;
            ulong long_key_top = 0;
            // The middle search spans rows 1 to records - 1, since checkFirstRecord covers row 0.
            ulong index_highend = (ulong)(p_file.Length / p_record_size - 1);
            ulong records = (ulong)(p_file.Length / p_record_size);
            ulong index_lowend = 1;
            ulong index_mid = index_highend / 2;
            uint long_key_test_bottom = 0;
            uint long_key_test_top = 0;

            // long_key_test receives the top of the range rather than a single key, so comparisons
            // below test against the highest ulong that still has a matching short key.
            bin_search_result = calculateSearchKeys(ref bottom_key, ref top_key, ref long_key_bottom, ref long_key_test, p_chg_key, p_type_flag);
            if (records >= 3)
            {
                found = checkFirstRecord(long_key_test, ref long_key_top, ref p_begin, ref p_flag, ref records, ref p_file, bottom_key, top_key, p_type_flag); //p_flag = rec_header flag

                if (found == false && p_flag == 255)
                    found = checkLastRecord(ref long_key_test, ref long_key_top, ref p_begin, ref p_flag, ref records, ref p_file, ref p_record_size, bottom_key, top_key);

                if (found == false && p_flag == 255)
                {
                    while ((index_lowend != index_highend) && ((index_highend - index_lowend) > 1))
                    {
                        long_key_top = BitConverter.ToUInt64(p_file, (int)(p_record_size * index_mid));

                        if (long_key_top == long_key_test) //flag = 0
                        {
                            found = true;
                            p_flag = 0;
                            index_lowend = index_highend = index_mid; //ends the search at the row found
                        }
                        else if (long_key_top <= long_key_test && long_key_top >= long_key_bottom)
                        {
                            // A row inside the range may not be the first of its block, so this
                            // steps back toward row 0 until it reads a row above the range, then
                            // moves forward one onto the block's first row. Setting both bounds
                            // there ends the outer loop.
                            while (found == false && index_mid != 0)
                            {
                                index_mid--; //go through records previous to pos found until either chg_key found or true key found
                                long_key_top = BitConverter.ToUInt64(p_file, (int)(p_record_size * index_mid));

                                if (long_key_top > long_key_test || index_mid <= 0)
                                {
                                    found = true;
                                    p_flag = 0;
                                    index_mid++;
                                    index_lowend = index_highend = index_mid;
                                }
                            }
                        }
                        else if (long_key_top < long_key_test)
                        {
                            // Below the range: rows descend, so the block lies earlier and the
                            // upper bound drops to mid.
                            index_highend = index_mid;
                            index_mid -= ((index_highend - index_lowend) / 2);
                        }
                        else if (long_key_top > long_key_test)
                        {
                            // Above the range, so the block lies later and the lower bound rises
                            // to mid.
                            index_lowend = index_mid;
                            index_mid += ((index_highend - index_lowend) / 2);
                        }
                    }

                    // The short keys at both bounds are tested against the range, the lower bound
                    // first, so when both match the lower index wins.
                    long_key_test_bottom = (uint)(BitConverter.ToUInt64(p_file, (int)(p_record_size * index_lowend)) / 10000000000);
                    long_key_test_top = (uint)(BitConverter.ToUInt64(p_file, (int)(p_record_size * index_highend)) / 10000000000);

                    if (long_key_test_bottom >= bottom_key && long_key_test_bottom <= top_key)
                    {
                        p_begin = (uint)(index_lowend);
                        p_flag = 0;
                        found = true;
                    }
                    else if (long_key_test_top >= bottom_key && long_key_test_top <= top_key)
                    {
                        p_begin = (uint)(index_highend);
                        p_flag = 0;
                        found = true;
                    }
                    else
                    {
                        // With no match the new rows go beside index_lowend. Example: short keys
                        // 90, 70, 50, 30 and type 3 key 60 end with bounds 1 and 2. Since 60 is
                        // not above 70, flag 4 inserts after row 1, giving 90, 70, 60, 50, 30.
                        p_begin = (uint)index_lowend; //where to add

                        if (p_chg_key > long_key_test_bottom)
                        {
                            p_flag = 3; //add suffix; prefix if row key < eof
                        }
                        else
                            p_flag = 4; //add prefix
                    }
                }
            }
            // Single-row and two-row files are settled by the end checks alone.
            if (records == 1)
            { //only one record set; check if bottom key can fit within current row or below it, if not, add suffix, else add record as prefix
                long_key_top = BitConverter.ToUInt64(p_file, 0);
                found = checkFirstRecord(long_key_test, ref long_key_top, ref p_begin, ref p_flag, ref records, ref p_file, bottom_key, top_key, p_type_flag); //p_flag = rec_header flag
            }
            else if (records == 2)
            {
                found = checkFirstRecord(long_key_test, ref long_key_top, ref p_begin, ref p_flag, ref records, ref p_file, bottom_key, top_key, p_type_flag); //p_flag = rec_header flag

                if (found == false && p_flag == 255)
                    found = checkLastRecord(ref long_key_test, ref long_key_top, ref p_begin, ref p_flag, ref records, ref p_file, ref p_record_size, bottom_key, top_key);
            }
            return found;
        }

        //Check first record
        private static bool checkFirstRecord(ulong p_begin_key, ref ulong p_test_key, ref uint p_begin, ref byte p_flag, ref ulong p_records, ref byte[] p_file, uint p_short_key_bottom, uint p_short_key_top, byte p_type_flag)
        { //index 0; flag if found/not found, so that write() can change appropriately..
            bool found = false;
            uint long_key_test_segment = 0;
            uint short_key_test_top = 0;
            uint old_lesson_type = 0;
            p_begin = 0;
            p_test_key = BitConverter.ToUInt64(p_file, (int)p_begin);
            long_key_test_segment = (uint)(p_test_key / 10000000000); //to calculate the chg times

            if (p_short_key_top > long_key_test_segment)
            {
                switch (p_type_flag)
                {
                    case 3: //wo
                        p_flag = 1;
                        break;
                    case 4: //active rest
                        short_key_test_top = p_short_key_top / 10;
                        old_lesson_type = long_key_test_segment / 10;
                        if (short_key_test_top == old_lesson_type)
                        {
                            found = true;
                            p_flag = 0;
                        }
                        else
                            p_flag = 1; //insert rest as prefix
                        break;
                }
            }
            else if (long_key_test_segment >= p_short_key_bottom && long_key_test_segment <= p_short_key_top)
            {
                found = true;
                p_flag = 0;
            }
            else
            {
                if (p_records == 1)
                {
                    p_flag = 2;
                }
                else
                    p_flag = 255; //p_flag was not initialized...
            }

            return found;
        }

        /// <summary>
        /// Reads the last row into p_test_key and compares its short key with the range. A range
        /// bottom above it means the rows belong earlier: with two rows that is flag 3, otherwise
        /// 255. A short key in range is found. A short key above the range gives flag 2, an append,
        /// and p_begin stays a byte offset that the append path never reads.
        /// </summary>
        private static bool checkLastRecord(ref ulong p_begin_key, ref ulong p_test_key, ref uint p_begin, ref byte p_flag, ref ulong p_records, ref byte[] p_file, ref byte p_record_size, uint p_short_key_bottom, uint p_short_key_top)
        {
            bool found = false;
            uint long_key_test_segment = 0;
            int records = p_file.Length / p_record_size;
            p_begin = (uint)(p_file.Length - p_record_size);
            p_test_key = BitConverter.ToUInt64(p_file, (int)p_begin);
            long_key_test_segment = (uint)(p_test_key / 10000000000);
            if (p_short_key_bottom > long_key_test_segment)
            {
                if (p_records == 2)
                {
                    p_flag = 3;
                    p_begin = (uint)(records - 1); //flag 3 inserts before the record at this index, not at a byte offset
                }
                else
                    p_flag = 255; //p_flag was not initialized...
            }
            else if (long_key_test_segment >= p_short_key_bottom && long_key_test_segment <= p_short_key_top)
            {
                found = true;
                p_flag = 0;
                // The walk re-reads the last row first and steps back while rows stay in range;
                // the increment afterwards undoes the step onto the first row outside it. Example:
                // five rows with rows 3 and 4 in range stop at row 2, so p_begin becomes 3.
                while (long_key_test_segment >= p_short_key_bottom && long_key_test_segment <= p_short_key_top && records > 0)
                {
                    records--;
                    p_begin = (uint)(records * p_record_size);
                    p_test_key = BitConverter.ToUInt64(p_file, (int)p_begin);
                    long_key_test_segment = (uint)(p_test_key / 10000000000);
                }
                records++;
                p_begin = (uint)records;
            }
            else
                p_flag = 2;

            return found;
        }

        //Inserting new records
        public static bool insertNewRecords(ref byte[] p_tmp_file, ref byte[] p_new_records, byte p_flag, ref uint p_begin_index, ref byte[] p_orig_file, byte p_record_size)
        {
            bool success = true;
            uint byte_copy = 0;
            uint orig_len = 0;
            uint new_rec_len = 0;
            uint save_begin = 0;

            try
            {
                if (p_flag == 4)
                {
                    // Flag 4 keeps rows 0 to p_begin_index in front, so the new rows follow that
                    // row; p_begin_index 1 with 26-byte rows keeps 52 bytes.
                    orig_len = (p_begin_index + 1) * p_record_size;
                }
                else
                    orig_len = p_begin_index * p_record_size;

                Array.Copy(p_orig_file, 0, p_tmp_file, 0, orig_len); //copy orig start to new point
                byte_copy += orig_len; //index where to start appending new
                save_begin = byte_copy;
                new_rec_len = (uint)p_new_records.Length;
                Array.Copy(p_new_records, 0, p_tmp_file, byte_copy, new_rec_len); //copy new records to end of old portion
                byte_copy += new_rec_len; //index where to start appending orig
                orig_len = (uint)p_orig_file.Length - orig_len;
                // The tail resumes exactly where the front copy stopped, so no original row is
                // skipped or repeated.
                Array.Copy(p_orig_file, save_begin, p_tmp_file, byte_copy, orig_len); //copy orig rest to end

                p_new_records = new byte[1];
                Array.Clear(p_new_records, 0, p_new_records.Length);
            }
            catch (Exception)
            {
                success = Global.insertFailure();
            }
            return success;
        }

        /// <summary>
        /// Fills p_tmp_file with the whole original followed by the new rows; p_tmp_file needs at
        /// least their combined length, or the copy throws and Global.insertFailure supplies the
        /// result.
        /// </summary>
        public static bool appendRecords(ref byte[] p_tmp_file, ref byte[] p_new_records, ref byte[] p_file)
        {
            bool success = true;
            uint byte_copy = 0;
            uint orig_len = 0;
            uint new_rec_len = 0;

            try
            {
                orig_len = (uint)p_file.Length;
                Array.Copy(p_file, 0, p_tmp_file, 0, orig_len);
                byte_copy = (uint)p_file.Length;
                new_rec_len = (uint)p_new_records.Length;
                Array.Copy(p_new_records, 0, p_tmp_file, byte_copy, new_rec_len);

                p_new_records = new byte[1];
                Array.Clear(p_new_records, 0, p_new_records.Length);
            }
            catch (Exception)
            {
                success = Global.insertFailure();
            }

            return success;
        }

        /// <summary>
        /// Same as appendRecords with the new rows placed first, which writeRecords uses for flag
        /// 1.
        /// </summary>
        public static bool prependRecords(ref byte[] p_tmp_file, ref byte[] p_new_records, ref byte[] p_file)
        {
            bool success = true;
            uint byte_copy = 0;
            uint orig_len = 0;
            uint new_rec_len = 0;

            try
            {
                new_rec_len = (uint)p_new_records.Length;
                Array.Copy(p_new_records, 0, p_tmp_file, 0, new_rec_len);
                byte_copy = (uint)p_new_records.Length;
                orig_len = (uint)p_file.Length;
                Array.Copy(p_file, 0, p_tmp_file, byte_copy, orig_len);

                p_new_records = new byte[1];
                Array.Clear(p_new_records, 0, p_new_records.Length);
            }
            catch (Exception)
            {
                success = Global.insertFailure();
            }

            return success;
        }
        /// <summary>
        /// Copies the original rows after a replaced block into p_tmp_file from p_dest_index to its
        /// end. Both operations read from the byte just past the old block: p_beg_index 2,
        /// p_old_records 3 and size 26 give (2 + 3) * 26 = 130. Returns 0 on success and 1 if the
        /// copy throws, such as when the lengths disagree.
        /// </summary>
        public static byte copyAfterInsert(ref byte[] p_tmp_file, byte p_new_records, byte p_old_records, uint p_beg_index, uint p_dest_index, byte p_operation, ref byte[] p_file, byte p_record_size)
        {
            byte success = 0;
            uint new_index = 0;

            try
            {
                if (p_operation == 0)
                    new_index = (uint)(p_beg_index * p_record_size + p_old_records * p_record_size);
                else
                    new_index = (uint)(p_beg_index * p_record_size + p_old_records * p_record_size);

                Array.Copy(p_file, new_index, p_tmp_file, p_dest_index, p_tmp_file.Length - p_dest_index);
            }
            catch (Exception)
            {
                success = 1;
            }
            return success;
        }

        /// <summary>
        /// Allocates p_tmp_file for a block of p_old_record_count rows turning into p_new_records
        /// rows and reports the row difference. Operation 0 shrinks and any other value grows.
        /// Example: a 260-byte file of 26-byte rows with 3 old rows and 1 new gives a difference of
        /// 2 and a 208-byte array. The difference is a byte, so operation 0 needs old not below new
        /// and the other needs the reverse.
        /// </summary>
        public static byte resizeTempFile(ref byte[] p_tmp_file, ref byte p_record_diff, ref byte p_old_record_count, ref byte p_new_records, byte p_operation, int p_file_len, byte p_record_size)
        {
            byte success = 0;
            try
            {
                if (p_operation == 0)
                {
                    p_record_diff = (byte)(p_old_record_count - p_new_records);
                    p_tmp_file = new byte[p_file_len - p_record_diff * p_record_size];
                }
                else
                {
                    p_record_diff = (byte)(p_new_records - p_old_record_count);
                    p_tmp_file = new byte[p_file_len + p_record_diff * p_record_size];
                }
            }
            catch (Exception)
            {
                success = 1;
            }
            return success;
        }

        /// <summary>
        /// Makes the caller's file the rebuilt array by reference, without copying, then points
        /// p_tmp_file at a fresh one-byte array so the two no longer share storage. Returns 0, or 1
        /// if that throws.
        /// </summary>
        public static byte refreshFileInMemory(ref byte[] p_tmp_file, ref byte[] p_orig_file)
        {
            byte success = 0;
            try
            {
                p_orig_file = p_tmp_file; //set orig to tmp file
                p_tmp_file = new byte[1]; //clear tmp file
                Array.Clear(p_tmp_file, 0, p_tmp_file.Length);
            }
            catch (Exception)
            {
                success = 1;
            }
            return success;
        }

        /// <summary>
        /// Stores a block of rows for one change key. If the key already has rows they are deleted,
        /// overwritten or replaced by a block of another size. Otherwise the new rows are inserted
        /// where binaryQuery_row's flag says. An empty p_file simply becomes p_new_records.
        /// </summary>
        public static bool writeRecords(uint p_new_record_chg_key, ref byte[] p_new_records, ref byte[] p_file, byte p_record_size, byte p_key_index, string p_dirname, string p_filename, byte p_type_flag)
        {
            bool success = true;
            byte old_record_count = 0;
            byte record_diff = 0;
            // Row counts here are bytes, so a block must stay under 256 rows.
            byte new_records = (byte)(p_new_records.Length / p_record_size);
            byte flag = 0; //where row is to be added 
            byte overwrite = 0; //equal, unequal, unequal with suffix/prefix (1=yes, 0=no)
            byte[] tmp_file = new byte[1] { 0 };
            uint chg_key = p_new_record_chg_key;
            uint beg_index = 0;
            uint dest_index = 0;
            uint index = 0;
            uint record_diff_index = 0;

            if (p_file.Length != 0)
            {
                success = binaryQuery_row(chg_key, ref beg_index, ref flag, ref p_file, p_record_size, p_type_flag);
                dest_index = beg_index;
                if (success)
                {
                    // Counting starts at the row binaryQuery_row returned, so it measures the
                    // existing block; old_record_count is still 0 here.
                    success = recordsCount(beg_index, ref old_record_count, chg_key, ref p_file, p_record_size, p_key_index, p_type_flag);
                    if (success)
                    {
                        // The old block's byte length; comparing it with the new bytes picks
                        // delete, same-size overwrite, shrink or grow.
                        record_diff_index = (uint)(old_record_count * p_record_size);

                        // An empty p_new_records deletes the block: the shrunk array takes the
                        // rows before it and then the rows after it. Example: beg_index 2 and 3
                        // old 26-byte rows copy 52 bytes, then resume reading at 52 + 78 = 130.
                        if (p_new_records.Length == 0)
                        {
                            overwrite = resizeTempFile(ref tmp_file, ref record_diff, ref old_record_count, ref new_records, 0, (int)p_file.Length, p_record_size);
                            dest_index = beg_index * p_record_size;
                            Array.Copy(p_file, 0, tmp_file, 0, dest_index); //copy orig start to new point
                            beg_index = (uint)(dest_index + (old_record_count * p_record_size)); //diff between start and where to continue copying
                            Array.Copy(p_file, beg_index, tmp_file, dest_index, (tmp_file.Length - dest_index));
                            overwrite = refreshFileInMemory(ref tmp_file, ref p_file);
                        }
                        else if (record_diff_index == p_new_records.Length)
                        {
                            // Same size: the new rows go over the old block in place, and
                            // overwriteRecords scales the row index itself.
                            overwrite = overwriteRecords(ref p_new_records, ref p_file, beg_index, p_type_flag);
                        }
                        else if (record_diff_index > p_new_records.Length)
                        {
                            // Fewer new rows: the array shrinks by the difference, the rows before
                            // the block are kept, the new rows follow, and copyAfterInsert fills
                            // the rest from just past the old block.
                            dest_index = (uint)(beg_index * p_record_size);
                            overwrite = resizeTempFile(ref tmp_file, ref record_diff, ref old_record_count, ref new_records, 0, p_file.Length, p_record_size);
                            Array.Copy(p_file, (uint)0, tmp_file, (uint)0, dest_index);
                            overwrite = overwriteRecords_unequal(ref p_new_records, dest_index, ref tmp_file);
                            index = (uint)(dest_index + p_new_records.Length);
                            overwrite = copyAfterInsert(ref tmp_file, new_records, old_record_count, beg_index, index, 0, ref p_file, p_record_size);
                            overwrite = refreshFileInMemory(ref tmp_file, ref p_file);
                        }
                        else
                        {
                            // More new rows: the same steps with an array grown by the difference.
                            dest_index = (uint)(beg_index * p_record_size);
                            overwrite = resizeTempFile(ref tmp_file, ref record_diff, ref old_record_count, ref new_records, 255, p_file.Length, p_record_size);
                            Array.Copy(p_file, (uint)0, tmp_file, (uint)0, dest_index);
                            overwrite = overwriteRecords_unequal(ref p_new_records, dest_index, ref tmp_file);
                            index = (uint)(dest_index + p_new_records.Length);
                            overwrite = copyAfterInsert(ref tmp_file, new_records, old_record_count, beg_index, index, 255, ref p_file, p_record_size);
                            overwrite = refreshFileInMemory(ref tmp_file, ref p_file);
                        }
                    }
                    else
                    {
                        success = false;
                        MessageBox.Show("Save failed due to failure to count current rows in workout file.", "Error!");
                    }
                }
                else //insert new record in where chg isn't to be found
                {
                    // No block for this key: the array grows by exactly the new rows, and flag
                    // picks prepend, append or a splice at beg_index; any other flag goes to
                    // Global.insertFailure.
                    tmp_file = new byte[p_file.Length + p_new_records.Length]; //resize tmp file to orig size + new record size
                    if (flag == 1)
                        success = prependRecords(ref tmp_file, ref p_new_records, ref p_file);
                    else if (flag == 2)
                        success = appendRecords(ref tmp_file, ref p_new_records, ref p_file);
                    else if (flag == 4 || flag == 3) //inserting when not = first index && inserting at wo tail
                        success = insertNewRecords(ref tmp_file, ref p_new_records, flag, ref beg_index, ref p_file, p_record_size);
                    else
                        success = Global.insertFailure();
                    // The in-memory file changes only when the insert succeeded.
                    if (success)
                        overwrite = refreshFileInMemory(ref tmp_file, ref p_file); //set orig to tmp file
                }
            }
            else //file, header empty
                p_file = p_new_records;

            // A failed count or insert skips the disk write, so the saved file stays as it was.
            if (success)
                success = Global.writeToDisk(p_dirname, p_filename, ref p_file);

            return success;
        }

        /// <summary>
        /// Writes the new rows over the old block starting at row p_dest_index. The index becomes
        /// bytes with fixed sizes, 26 for type 3 and 9 for type 4, rather than p_record_size, so
        /// those must match each file type's row size. Any other type uses the index directly as a
        /// byte offset. Returns 0 on success and 1 if the copy throws.
        /// </summary>
        private static byte overwriteRecords(ref byte[] p_new_records, ref byte[] p_file, uint p_dest_index, byte p_type_flag)
        {
            byte success = 0;
            try
            {
                switch (p_type_flag)
                {
                    case 3:
                        p_dest_index = (p_dest_index) * 26;
                        break;
                    case 4:
                        p_dest_index = (p_dest_index) * 9;
                        break;
                }
                Array.Copy(p_new_records, 0, p_file, p_dest_index, p_new_records.Length);
            }
            catch (Exception)
            {
                success = 1;
            }
            return success;
        }
        /// <summary>
        /// Copies the new rows into the rebuilt array at p_dest_index, which writeRecords has
        /// already scaled to bytes; returns 1 if the copy throws.
        /// </summary>
        private static byte overwriteRecords_unequal(ref byte[] p_new_records, uint p_dest_index, ref byte[] p_tmp_file)
        {
            byte success = 0;
            try
            {
                Array.Copy(p_new_records, 0, p_tmp_file, p_dest_index, p_new_records.Length);
            }
            catch (Exception)
            {
                success = 1;
            }
            return success;
        }
        /// <summary>
        /// Counts rows from p_begin whose ulong key lies in [key * 10000000000, that + type
        /// offset]. It fails if the first row is outside. p_count is added to, not reset, so
        /// callers must pass 0.
        /// For type 4 the key is first rounded down to its block of ten.
        /// </summary>
        public static bool recordsCount(uint p_begin, ref byte p_count, uint p_chg_key, ref byte[] p_file, byte p_record_size, byte p_key_index, byte p_type_flag)
        {
            bool success = false;
            uint record_index = p_begin;

            ulong index_key_shortened = (p_chg_key * 10000000000ul);
            ulong gt_test = 0;
            ulong index_key = 0;

            switch (p_type_flag)
            {
                case 3:
                    gt_test = index_key_shortened + 2556553500;
                    break;
                case 4:
                    index_key_shortened -= (p_chg_key % 10) * 10000000000ul; //the block of ten starts at its rounded key, as in calculateSearchKeys
                    gt_test = index_key_shortened + 92556553500;
                    break;
            }
            index_key = BitConverter.ToUInt64(p_file, (p_record_size * (int)record_index + (int)p_key_index));
            if (index_key <= gt_test && index_key >= index_key_shortened)
            {
                // The first pass re-reads row p_begin, so it is counted once. Counting stops at
                // the first row outside the range, or when the next key's offset passes the end of
                // the file. Example: rows p_begin to p_begin + 2 in range and the next row outside
                // give a count of 3.
                while (index_key <= gt_test && index_key >= index_key_shortened && p_count <= 255 && ((p_record_size * record_index + p_key_index) < p_file.Length))
                {
                    index_key = BitConverter.ToUInt64(p_file, (p_record_size * (int)record_index + (int)p_key_index));
                    record_index++;
                    if (index_key <= gt_test && index_key >= index_key_shortened)
                        p_count++;
                }
                success = true;
            }

            return success;
        }

        /// <summary>
        /// Turns a change key into short bounds p_bottom_key and p_top_key plus ulong bounds
        /// covering every row whose short key lies between them. For type 3 the ulong top stays
        /// below the next short key, since the added offset is under 10000000000. Type 4 rounds
        /// down to a block of ten: key 57 gives short keys 50 to 59, and the added offset lifts the
        /// ulong top into short key 59. Other types change none of the outputs. Always returns 0.
        /// </summary>
        public static byte calculateSearchKeys(ref uint p_bottom_key, ref uint p_top_key, ref ulong p_long_key_bottom, ref ulong p_long_key_top, uint p_new_record_chg_key, byte p_type_flag)
        {
            byte success = 0;
            switch (p_type_flag)
            {
                case 3:
                    p_bottom_key = p_new_record_chg_key;
                    p_top_key = p_bottom_key;
                    p_long_key_bottom = p_bottom_key * 10000000000ul;
                    p_long_key_top = p_long_key_bottom + 2556553500;
                    break;
                case 4:
                    p_bottom_key = p_new_record_chg_key - (p_new_record_chg_key % 10);
                    p_top_key = p_bottom_key + 9;
                    p_long_key_bottom = p_bottom_key * 10000000000ul;
                    p_long_key_top = p_long_key_bottom + 92556553500ul;
                    break;
            }

            return success;
        }
    }
}
