/*
 * Holds one exercise library entry and stores it as a fixed 205-byte slot, so an entry's key is
 * also its slot index. Bytes 0-1 hold the key, byte 2 the delete flag, 3 the body part, 4 the
 * equipment and 5-204 a 100-character name at two bytes per char. appendRecord gives a new entry
 * the next index and appends its slot, and indexQuery loads a slot from Global.gv_exercise_file.
 * indexOverwrite and indexDelete patch that in-memory array at the key's slot and rewrite the
 * whole file through checkFile, which creates the directory and file when missing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
namespace Virtual_Trainer_1._0
{
    class EX
    {
        private UInt16  ex_exercise_key; //Primary Key
        /// <summary>
        /// The name is a fixed 100-character buffer, so it always serializes to exactly 200 bytes.
        /// </summary>
        private char[]  ex_exercise_name = new char[100];
        private byte    ex_bodypart;
        private byte    ex_equip;
        private byte    ex_del;

        public EX()
        {
            ex_exercise_key = 0x0000; 
            // Only the first character is set; the other 99 keep the default '\0'.
            ex_exercise_name[0] = ' ';
            ex_bodypart = 0x00;
            ex_equip = 0x00;
            ex_del = 0;
        }
        public UInt16 getExerciseKey()
        {
            return ex_exercise_key;    
        }
        public char[] getExerciseName()
        {
            return ex_exercise_name;
        }
        public byte getExerciseBodyPart()
        {
            return ex_bodypart;
        }
        public byte getExerciseEquipment()
        {
            return ex_equip;
        }
        public void setExerciseKey(UInt16 u)
        {
            ex_exercise_key = u;    
        }
        public void setExerciseName(char[] c)
        {
            byte b = 0x00;
            // A fresh buffer leaves every unused position '\0' after the copy below.
            ex_exercise_name = new char[100];
            char[] temp_name;
            String s = new String(c);
            s = s.Trim(); //Trim any white spaces
            temp_name = s.ToCharArray();
            // Copies at most 100 trimmed characters, so longer names are cut off.
            while (b < temp_name.Length && b < ex_exercise_name.Length)
            {
                ex_exercise_name[b] = temp_name[b];
                b++;
            }
            
        }
        public void setExerciseBodyPart(byte b)
        {
            ex_bodypart = b;
        }
        public void setExerciseEquipment(byte b)
        {
            ex_equip = b;
        }
        public void appendRecord() //This procedure appends the current record to exerciselib at the last position
        {
            int i = 0;
            byte[] rec = new byte[205];
            // Append mode positions the stream at the end, so the new slot follows the existing
            // ones.
            System.IO.FileStream fs = checkFile(System.IO.FileMode.Append);
            // The key equals the number of whole records in the in-memory array, for example 1025
            // bytes give key 5. This method does not update that array.
            ex_exercise_key = (ushort)(Global.gv_exercise_file.Length / rec.Length);
            i = generateRecord(ref rec);
            fs.Write(rec, 0, rec.Length);
            fs.Close();
        }
        public byte getExerciseDel()
        {
            return ex_del;
        }
        public void setExerciseDel(byte b)
        {
            ex_del = b;
        }
        public void indexQuery(ref UInt16 p_index)
        {
            UInt16 i = 0x0000;
            // Each slot starts at 205 * p_index; for index 2 that is byte 410, and the flags
            // follow the two key bytes.
            ex_exercise_key = BitConverter.ToUInt16(Global.gv_exercise_file, 205 * (int)p_index);
            ex_bodypart = Global.gv_exercise_file[205 * (int)p_index + 3];
            ex_equip = Global.gv_exercise_file[205 * (int)p_index + 4];
            ex_del = Global.gv_exercise_file[205 * (int)p_index + 2];

            while (i < ex_exercise_name.Length)
            {
                // Each character takes two bytes from slot offset 5, so for index 2 the name is
                // read from bytes 415 to 614.
                ex_exercise_name[i] = BitConverter.ToChar(Global.gv_exercise_file, (int)p_index * 205 + 5 + (i * 2));
                i++;
            }
        }
        public int generateRecord(ref byte[] p_record) //Generate a p_record based on current values 
        {
            int i = 0;
            UInt16 j = 0x0000;
            UInt16 offset = 0x0000;
            // The results of all byteCopy calls are added, and indexOverwrite treats a total of 0
            // as success.
            i = Global.byteCopy(ref ex_exercise_key, ref p_record, ref offset) +
                Global.byteCopy(ref ex_del, ref p_record, ref offset) +
                Global.byteCopy(ref ex_bodypart, ref p_record, ref offset) +
                Global.byteCopy(ref ex_equip, ref p_record, ref offset);
            // Stops after the 100 name characters or when the buffer is full, whichever comes
            // first.
            while (j < ex_exercise_name.Length && offset < p_record.Length)
            {
                i += Global.byteCopy(ref ex_exercise_name[j], ref p_record, ref offset);
                j++;
            }
            return i;
        }

        public System.IO.FileStream checkFile (System.IO.FileMode p_fm)
        {
            System.IO.FileStream fs;
            UInt16 fileSize; 
            //No Global Variables are updated  Variables are updated by their respective update routine
            try
            {
                fs = new System.IO.FileStream(Global.gc_ex_dirname + Global.gc_ex_filename, p_fm);
                fileSize = (ushort)(new System.IO.FileInfo(Global.gc_ex_dirname + Global.gc_ex_filename).Length); //Size of the file
            }
            catch (System.IO.DirectoryNotFoundException) //Error 3
            {
                System.IO.Directory.CreateDirectory(Global.gc_ex_dirname);
                System.IO.File.Create(Global.gc_ex_dirname + Global.gc_ex_filename).Close();
                fs = new System.IO.FileStream(Global.gc_ex_dirname + Global.gc_ex_filename, p_fm);
            }
            catch (System.IO.FileNotFoundException) //Error 2
            {
                System.IO.Directory.CreateDirectory(Global.gc_ex_dirname);
                System.IO.File.Create(Global.gc_ex_dirname + Global.gc_ex_filename).Close();
                fs = new System.IO.FileStream(Global.gc_ex_dirname + Global.gc_ex_filename, p_fm);
            }
            catch (System.IO.IOException) //File is open
            {                
                // A general I/O failure gets one more open attempt; a second failure propagates to
                // the caller.
                fs = new System.IO.FileStream(Global.gc_ex_dirname + Global.gc_ex_filename, p_fm);
            }
            return fs;
        }
        /// <summary>
        /// Patches the slot at the current key inside gv_exercise_file and rewrites the whole file.
        /// The file is opened with Create, which truncates it, only once the record was generated.
        /// </summary>
        public void indexOverwrite()
        {
            UInt16 i = 0x0000;
            int j = 0x0000;
            int k = 0;
            byte[] rec = new byte[205];
            k = generateRecord(ref rec); //Overwrite record
            switch (k)
            {
                case 0: //Successfully generates a record
                {
                    System.IO.FileStream fs = checkFile(System.IO.FileMode.Create);
                    // The offset is an int, so keys from 320 on, past 65535 bytes, reach their own slot.
                    j = ex_exercise_key * rec.Length;
                    // Patches the in-memory slot byte by byte; key 3 covers bytes 615 to 819, and
                    // a slot lying past the array's end is not written.
                    while (j < Global.gv_exercise_file.Length && i < rec.Length)
                    {
                        Global.gv_exercise_file[j] = rec[i];
                        j++;
                        i++;
                    }
                    // The whole array is written, so the file mirrors the in-memory copy.
                    fs.Write(Global.gv_exercise_file, 0, Global.gv_exercise_file.Length);
                    fs.Close();
                    break;
                }
                default:
                {
                    MessageBox.Show("Failed to modify record!");
                    break;
                }
            }
        }
        public void indexDelete()
        {
            int i = 0x0000;
            // Byte 2 of the slot is the delete flag; key 4 sets byte 822.
            i = ex_exercise_key * 205 + 2;
            // The slot stays in place, so every other entry keeps the key that equals its index.
            Global.gv_exercise_file[i] = 0xFF;
            System.IO.FileStream fs = checkFile(System.IO.FileMode.Create);
            fs.Write(Global.gv_exercise_file, 0, Global.gv_exercise_file.Length);
            fs.Close();
        }
                           
    }
}
