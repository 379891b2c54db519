/*
 * Keeps a byte array of fixed-size records ordered by the uint in each record's first four bytes,
 * from the largest key to the smallest, and saves the whole array after each change.
 * binaryQuery_chg locates a key by checking the first and last records with checkFirstRecord and
 * checkLastRecord and then binary-searching the middle. It reports an index in p_begin and a flag
 * in p_flag: 0 found, 1 before the first record, 2 after the last, 3 after record p_begin, 255
 * undecided. write_WO_chg and write_DO_chg run that query, then either overwrite the match or
 * splice the record into a copy one record longer. writeHeader applies a flag and index the caller
 * already holds. Each writer hands the new array back through its ref parameter and returns
 * Global.writeToDisk's result.
 */
using System;
using System.Windows.Forms;

namespace Virtual_Trainer_1._0
{
    class Global_chg
    {
        /// <summary>
        /// Returns true only on an exact match, with p_begin the matching record's index and p_flag
        /// 0. An empty array returns false and leaves p_begin and p_flag as they were, so callers
        /// seed them first. Arrays of one or two records are settled by the end checks alone.
        /// </summary>
        public static bool binaryQuery_chg(uint p_chg_key, ref uint p_begin, ref byte[] p_file, byte p_record_size, byte p_key_index, ref byte p_flag)
        {
            bool found = false;
            uint index_key = 0;
            // Integer division counts whole records only, so trailing bytes shorter than
            // p_record_size are ignored.
            uint records = Convert.ToUInt32((p_file.Length / p_record_size));
            uint index_highend = (uint)((p_file.Length / p_record_size) - 1);
            // The window starts at record 1 because checkFirstRecord has already compared record
            // 0.
            uint index_lowend = 1;
            uint index_mid = index_highend / 2;


            if (p_file.Length != 0)
            {
                if (records >= 3)
                {
                    found = checkFirstRecord(p_chg_key, ref p_begin, ref p_flag, records, ref p_file);

                    // Both end checks leave 255 only when the key is below the first record's key
                    // and above the last one's, so only that case reaches the middle search.
                    if (found == false && p_flag == 255)
                        found = checkLastRecord(p_chg_key, ref p_begin, ref p_flag, records, ref p_file, p_record_size);

                    // A key of 0 skips the middle search and returns with the flag still 255.
                    if (p_chg_key != 0 && p_file.Length >= (p_record_size * 3) && found == false && p_flag == 255)
                    {
                        // The loop ends on a match or once the bounds are adjacent, so a miss
                        // leaves the key near index_lowend and index_highend.
                        while ((index_lowend != index_highend) && (((index_highend) - index_lowend) > 1) && found == false)
                        {
                            index_key = BitConverter.ToUInt32(p_file, p_record_size * (Int32)index_mid);

                            if (index_key == p_chg_key)
                                found = true;
                            else if (index_key < p_chg_key)
                            {
                                // Records run from the largest key down, so a record key below the
                                // search key means the target lies earlier. The upper bound drops
                                // to mid and mid moves half the gap toward the lower bound. With
                                // low 1, high 3 and mid 2, high becomes 2 and mid stays 2 - (1 /
                                // 2) = 2, which ends the loop.
                                index_highend = index_mid;
                                index_mid -= ((index_highend - index_lowend) / 2);
                            }
                            else if (index_key > p_chg_key)
                            {
                                // A larger record key means the target lies later, so the lower
                                // bound rises to mid.
                                index_lowend = index_mid;
                                index_mid += ((index_highend - index_lowend) / 2);
                            }
                        }
                        if (found) //Found was set
                        {
                            p_begin = index_mid;
                            p_flag = 0;
                        }
                        else //Not found
                        {
                            // The bounds need not bracket the key exactly, so this scans forward
                            // from index_lowend past every record whose key is still larger. The
                            // scan stops at the first record whose key is not larger; one exists
                            // because the last record's key is below the search key.
                            p_begin = index_lowend;
                            index_key = BitConverter.ToUInt32(p_file, p_record_size * (Int32)p_begin);

                            while (index_key > p_chg_key)
                            {
                                p_begin++;
                                index_key = BitConverter.ToUInt32(p_file, p_record_size * (Int32)p_begin);
                            }
                            if (index_key == p_chg_key)
                            {
                                found = true;
                                p_flag = 0;
                            }
                            else
                            {
                                // The key falls between records p_begin - 1 and p_begin, so the
                                // decrement leaves p_begin on the record the new one must follow.
                                // Example: keys 50, 40, 30, 20 and search 35 stop the scan at
                                // index 2 (30), so p_begin becomes 1 (40).
                                p_flag = 3;
                                p_begin--;
                            }
                        }
                    }
                }
                else if (records == 2)
                {
                    found = checkFirstRecord(p_chg_key, ref p_begin, ref p_flag, records, ref p_file);
                    if (found == false && p_flag == 255)
                        found = checkLastRecord(p_chg_key, ref p_begin, ref p_flag, records, ref p_file, p_record_size);
                }
                else
                    found = checkFirstRecord(p_chg_key, ref p_begin, ref p_flag, records, ref p_file);
            }
            return found;
        }

        //Writes to binary file
        public static bool write_WO_chg(uint p_new_record_chg_key, ref byte[] p_new_record, ref byte[] p_file, byte p_record_size, byte p_key_index, string p_dirname, string p_filename)
        {
            bool success = true;
            byte[] tmp_file = null;
            uint chg_key = 0;
            uint beg_index = 0;
            uint rec_index = 0;
            uint tmp_key = 0;
            uint tmp_orig_beg = 0;
            uint tmp_dest_beg = 0;
            uint tmp_index = 0;
            uint record_len = 0;
            uint orig_beg = 0;
            uint orig_end = 0;
            byte flag = 0;

            if (p_file.Length != 0)
            {
                chg_key = p_new_record_chg_key;
                success = binaryQuery_chg(chg_key, ref beg_index, ref p_file, p_record_size, p_key_index, ref flag);
                // The query's index becomes a byte offset, used both for the in-place overwrite
                // and for reading the neighbouring key below.
                rec_index = beg_index * p_record_size;

                if (success)
                    Array.Copy(p_new_record, 0, p_file, rec_index, p_record_size);
                else
                {
                    tmp_file = new byte[p_file.Length + p_record_size];
                    // tmp_key is the key of the record at the query's index; comparing the new key
                    // with it decides whether the new record goes after that record or in front of
                    // it.
                    tmp_key = BitConverter.ToUInt32(p_file, (int)rec_index);
                    rec_index = beg_index; //the copy lengths below scale the record index
                    // A smaller new key follows record rec_index. Flag 3 gives the record before
                    // the gap. Flag 2 gives the last record, so the trailing copy is empty and the
                    // record is appended.
                    if (chg_key < tmp_key) //add prefix
                    {
                        // rec_index is the record index again, so this copies records 0 through
                        // it. With rec_index 2 and size 12, this is (2 + 1) * 12 = 36 bytes.
                        tmp_index = (rec_index + 1) * p_record_size;
                        Array.Copy(p_file, tmp_orig_beg, tmp_file, tmp_dest_beg, tmp_index);

                        orig_beg = tmp_orig_beg + tmp_index;
                        orig_end = tmp_dest_beg + tmp_index;

                        record_len = (uint)p_new_record.Length;
                        Array.Copy(p_new_record, 0, tmp_file, orig_end, record_len);

                        orig_end += record_len;
                        tmp_index = (uint)p_file.Length - orig_beg;
                        Array.Copy(p_file, orig_beg, tmp_file, orig_end, tmp_index);
                    }
                    else //add suffix/insert
                    {
                        // A larger key, as with flag 1 where rec_index is 0, copies only the
                        // records before rec_index, so the new record takes index rec_index; at 0
                        // it becomes the first record.
                        tmp_index = (rec_index) * p_record_size;
                        Array.Copy(p_file, tmp_orig_beg, tmp_file, tmp_dest_beg, tmp_index);

                        orig_beg = tmp_orig_beg + tmp_index;
                        orig_end = tmp_dest_beg + tmp_index;

                        record_len = (uint)p_new_record.Length;
                        Array.Copy(p_new_record, 0, tmp_file, orig_end, record_len);

                        orig_end += record_len;
                        tmp_index = (uint)p_file.Length - orig_beg;
                        Array.Copy(p_file, orig_beg, tmp_file, orig_end, tmp_index);
                    }
                    // The ref parameter hands the enlarged array back, so the caller's later
                    // queries see the inserted record.
                    p_file = tmp_file;
                    tmp_file = new byte[1];
                    Array.Clear(tmp_file, 0, tmp_file.Length);
                }

            }
            else
                p_file = p_new_record;
            // The disk write runs on every path, including an overwrite and the empty-file case.
            success = Global.writeToDisk(p_dirname, p_filename, ref p_file);
            return success;
        }

        /// <summary>
        /// Follows the same steps as write_WO_chg, keyed by p_new_record_chg_key_low; the overwrite
        /// and insert cases behave identically.
        /// </summary>
        public static bool write_DO_chg(uint p_new_record_chg_key_low, ref byte[] p_new_record, ref byte[] p_file, byte p_record_size, byte p_key_index, string p_dirname, string p_filename)
        {
            bool success = true;

            byte[] tmp_file = null;
            uint chg_key = 0;
            uint beg_index = 0;
            uint rec_index = 0;
            uint tmp_key = 0;
            uint tmp_orig_beg = 0;
            uint tmp_dest_beg = 0;
            uint tmp_index = 0;
            uint record_len = 0;
            uint orig_beg = 0;
            uint orig_end = 0;
            byte flag = 0;

            if (p_file.Length != 0)
            {
                chg_key = p_new_record_chg_key_low;
                success = binaryQuery_chg(chg_key, ref beg_index, ref p_file, p_record_size, p_key_index, ref flag);
                rec_index = beg_index * p_record_size;

                if (success)
                    Array.Copy(p_new_record, 0, p_file, rec_index, p_record_size);
                else
                {
                    tmp_file = new byte[p_file.Length + p_record_size];
                    tmp_key = BitConverter.ToUInt32(p_file, (int)rec_index);
                    rec_index = beg_index; //the copy lengths below scale the record index
                    if (chg_key < tmp_key) //add prefix
                    {
                        tmp_index = (rec_index + 1) * p_record_size;
                        Array.Copy(p_file, tmp_orig_beg, tmp_file, tmp_dest_beg, tmp_index);

                        orig_beg = tmp_orig_beg + tmp_index;
                        orig_end = tmp_dest_beg + tmp_index;

                        record_len = (uint)p_new_record.Length;
                        Array.Copy(p_new_record, 0, tmp_file, orig_end, record_len);

                        orig_end += record_len;
                        tmp_index = (uint)p_file.Length - orig_beg;
                        Array.Copy(p_file, orig_beg, tmp_file, orig_end, tmp_index);
                    }
                    else //add suffix/insert
                    {
                        tmp_index = (rec_index) * p_record_size;
                        Array.Copy(p_file, tmp_orig_beg, tmp_file, tmp_dest_beg, tmp_index);

                        orig_beg = tmp_orig_beg + tmp_index;
                        orig_end = tmp_dest_beg + tmp_index;

                        record_len = (uint)p_new_record.Length;
                        Array.Copy(p_new_record, 0, tmp_file, orig_end, record_len);

                        orig_end += record_len;
                        tmp_index = (uint)p_file.Length - orig_beg;
                        Array.Copy(p_file, orig_beg, tmp_file, orig_end, tmp_index);
                    }
                    p_file = tmp_file;
                    tmp_file = new byte[1];
                    Array.Clear(tmp_file, 0, tmp_file.Length);
                }

            }
            else
                p_file = p_new_record;
            success = Global.writeToDisk(p_dirname, p_filename, ref p_file);
            return success;
        }
        /// <summary>
        /// Compares the key with record 0 and sets p_begin to 0. A larger key gives flag 1, so the
        /// key belongs in front, and a match gives 0. A smaller key gives 2 when record 0 is the
        /// only record, so the key goes after it. Otherwise the flag is 255 and the decision passes
        /// to checkLastRecord and the search. p_records only tells one record from more.
        /// </summary>
        private static bool checkFirstRecord(uint p_begin_key, ref uint p_begin, ref byte p_flag, uint p_records, ref byte[] p_file)
        {
            bool found = false;
            uint index_key = 0;

            p_begin = 0;
            index_key = BitConverter.ToUInt32(p_file, (int)p_begin);
            if (p_begin_key > index_key)
            {
                p_flag = 1;
            }
            else if (p_begin_key == index_key)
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
                    p_flag = 255; //p_flag not initialized
            }
            return found;
        }

        /// <summary>
        /// p_begin is set to the last record's byte offset, not its index. On an exact match it is
        /// reset to an index, and on a smaller key it becomes the last record's index.
        /// For flag 3 it is 0, the record that the new one follows.
        /// </summary>
        private static bool checkLastRecord(uint p_begin_key, ref uint p_begin, ref byte p_flag, uint p_records, ref byte[] p_file, byte p_record_size)
        {
            bool found = false;
            uint index_key = 0;

            p_begin = (uint)(p_file.Length - p_record_size);
            index_key = BitConverter.ToUInt32(p_file, (int)p_begin);
            // A key above the last record's key belongs somewhere before it; with two records and
            // record 0 already ruled out, the only slot lies between them.
            if (p_begin_key > index_key)
            {
                if (p_records == 2)
                {
                    p_flag = 3;
                    p_begin = 0;
                }
                else
                    p_flag = 255;
            }
            else if (p_begin_key == index_key)
            {
                found = true;
                p_flag = 0;
                p_begin = p_records - 1;
            }
            else
            {
                // A key below the smallest key belongs at the end, which the writers turn into an
                // append.
                p_flag = 2;
                p_begin = p_records - 1;
            }
            return found;
        }

        /// <summary>
        /// Applies a position the caller already found instead of querying. p_flag and p_begin mean
        /// what binaryQuery_chg reports, and flag 4 also inserts in front of record p_begin. The
        /// enlarged copy is exactly one record longer, so the new record must be p_record_size
        /// bytes.
        /// </summary>
        public static bool writeHeader(uint p_new_record_chg_key, ref byte[] p_new_record, ref byte[] p_file, byte p_record_size, byte p_key_index, string p_dirname, string p_filename, byte p_flag, uint p_begin)
        {
            bool success = true;
            byte[] tmp_file = null;
            uint chg_key = 0;
            uint beg_index = 0;
            uint tmp_index = 0;
            uint tmp_orig_beg = 0;
            uint tmp_dest_beg = 0;
            uint orig_end = 0;
            uint record_len = 0;
            uint orig_beg = 0;

            if (p_file.Length != 0)
            {
                chg_key = p_new_record_chg_key;
                beg_index = p_begin;

                if (p_flag == 0)
                {
                    Array.Copy(p_new_record, 0, p_file, beg_index * p_record_size, p_record_size);
                }
                else
                {
                    tmp_file = new byte[p_file.Length + p_record_size];
                    switch (p_flag)
                    {
                        case 1: //copy rec_hdr then orig file
                            Array.Copy(p_new_record, tmp_file, p_record_size);
                            Array.Copy(p_file, 0, tmp_file, p_record_size, p_file.Length);
                            break;
                        case 2: //copy orig file then rec_hdr;
                            Array.Copy(p_file, tmp_file, p_file.Length);
                            Array.Copy(p_new_record, 0, tmp_file, p_file.Length, p_record_size);
                            break;
                        case 3: //add suffix/insert
                            // Keeps records 0 to p_begin, so the new record follows record
                            // p_begin; with p_begin 1 and size 12, 24 bytes are copied first.
                            tmp_index = (beg_index + 1) * p_record_size;
                            Array.Copy(p_file, tmp_orig_beg, tmp_file, tmp_dest_beg, tmp_index);

                            orig_beg = tmp_orig_beg + tmp_index;
                            orig_end = tmp_dest_beg + tmp_index;

                            record_len = (uint)p_new_record.Length;
                            Array.Copy(p_new_record, 0, tmp_file, orig_end, record_len);

                            orig_end += record_len;
                            tmp_index = (uint)p_file.Length - orig_beg;
                            Array.Copy(p_file, orig_beg, tmp_file, orig_end, tmp_index);
                            break;
                        case 4: //add prefix
                            // Keeps only the records before p_begin, so the new record takes index
                            // p_begin and the old one moves up.
                            tmp_index = (beg_index) * p_record_size;
                            Array.Copy(p_file, tmp_orig_beg, tmp_file, tmp_dest_beg, tmp_index);

                            orig_beg = tmp_orig_beg + tmp_index;
                            orig_end = tmp_dest_beg + tmp_index;

                            record_len = (uint)p_new_record.Length;
                            Array.Copy(p_new_record, 0, tmp_file, orig_end, record_len);

                            orig_end += record_len;
                            tmp_index = (uint)p_file.Length - orig_beg;
                            Array.Copy(p_file, orig_beg, tmp_file, orig_end, tmp_index);
                            break;
                    }

                    p_file = tmp_file;
                    tmp_file = new byte[1];
                    Array.Clear(tmp_file, 0, tmp_file.Length);
                }

            }
            else
                p_file = p_new_record;
            success = Global.writeToDisk(p_dirname, p_filename, ref p_file);
            return success;
        }
    }
}
