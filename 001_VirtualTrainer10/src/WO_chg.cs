/*
 * Reads one timing entry from the shared byte buffer Global.gv_workout_chg_file, which uses the
 * same 26-byte stride as the workout buffer, and exposes its key and its begin and end clock
 * times. indexQuery must succeed before the getters return data from the buffer.
 */
using System;

namespace Virtual_Trainer_1._0
{
    class WO_chg
    {
        private UInt32 wo_chg_key;
        private DateTime wo_entry_date;
        private DateTime wo_lc_date;
        private byte wo_beg_hr;
        private byte wo_beg_min;
        private byte wo_beg_sec;
        private byte wo_end_hr;
        private byte wo_end_min;
        private byte wo_end_sec;
        
        public WO_chg()
        {
            wo_chg_key = 0;
            // Both dates default to the current time, so an instance that was never filled still
            // holds a valid DateTime.
            wo_entry_date = DateTime.Now;
            wo_lc_date = DateTime.Now;
            wo_beg_hr = 0;
            wo_beg_min = 0;
            wo_beg_sec = 0;
            wo_end_hr = 0;
            wo_end_min = 0;
            wo_end_sec = 0;
        }

        public UInt32 getKey() { return wo_chg_key; }
        public byte getBegHr() { return wo_beg_hr; }
        public byte getBegMin() { return wo_beg_min;  }
        public byte getBegSec() { return wo_beg_sec; }
        public byte getEndHr() { return wo_end_hr; }
        public byte getEndMin() { return wo_end_min; }
        public byte getEndSec() { return wo_end_sec; }
                 
        /// <summary>
        /// Returns true only when the buffer is non-empty and the whole entry decodes. The layout
        /// is a four-byte key at +0, the entry and last dates stored as Int64 tick counts at +4 and
        /// +12, then begin hour, minute and second at +20 to +22 and end ones at +23 to +25. An
        /// index past the end, or a tick count outside the DateTime range, throws and is swallowed,
        /// so the method returns false.
        /// </summary>
        public bool indexQuery(ref UInt32 p_index)
        {
            bool b = false;
            try
            {
                if (Global.gv_workout_chg_file.Length != 0)
                {
                    wo_chg_key = BitConverter.ToUInt32(Global.gv_workout_chg_file, 26 * (int)p_index);
                    wo_entry_date = new DateTime(BitConverter.ToInt64(Global.gv_workout_chg_file, 4 + 26 * (int)p_index));
                    wo_lc_date = new DateTime(BitConverter.ToInt64(Global.gv_workout_chg_file, 12 + 26 * (int)p_index));
                    wo_beg_hr = Global.gv_workout_chg_file[20 + 26 * (int)p_index];
                    wo_beg_min = Global.gv_workout_chg_file[21 + 26 * (int)p_index];
                    wo_beg_sec = Global.gv_workout_chg_file[22 + 26 * (int)p_index];
                    wo_end_hr = Global.gv_workout_chg_file[23 + 26 * (int)p_index];
                    wo_end_min = Global.gv_workout_chg_file[24 + 26 * (int)p_index];
                    wo_end_sec = Global.gv_workout_chg_file[25 + 26 * (int)p_index];
                    b = true;
                }
            }
            catch (Exception )
            {
            }
            return b;
        }
    }
}
