/*
 * Reads one workout entry out of the shared byte buffer Global.gv_workout_file, where entries sit
 * back to back at a 26-byte stride, and exposes some of its fields through getters. Callers fill
 * an instance with indexQuery before reading it; until then every field holds its zero or space
 * default.
 */
using System;

namespace Virtual_Trainer_1._0
{
    class WO
    {
        private ulong wo_key;
        private float wo_weight;
        private UInt16 wo_reps;
        private UInt16 wo_rest;
        private char wo_superset_letter;
        private byte  wo_superset_order;
        private byte  wo_set_tempo_up;
        private byte wo_set_tempo_dwn;
        private byte wo_set_tempo_pau;
        private float wo_set_dist;
        public WO()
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

        public UInt64 getWorkoutKey() { return wo_key; }

        public char getWorkoutSupersetLetter() { return wo_superset_letter; }
        public byte getWorkoutSupersetOrder() { return wo_superset_order; }
        public UInt16 getWorkoutRest() { return wo_rest; }
        public float getWorkoutWeight() { return wo_weight; }
        public UInt16 getWorkoutReps() { return wo_reps; }

        /// <summary>
        /// Decodes entry p_index starting at byte 26*p_index: key at +0, weight at +8, reps at +12,
        /// rest at +14, a two-byte char at +16, single bytes at +18 to +21 and a float at +22,
        /// covering all 26 bytes. For index 2 the entry starts at byte 52 and the weight is read at
        /// byte 60. Any exception, such as an index past the end of the buffer, returns false, and
        /// fields read before the failing one keep their new values.
        /// </summary>
        public bool indexQuery(ref UInt32 p_index)
        {
            bool b = true;
            try
            {

                wo_key = BitConverter.ToUInt64(Global.gv_workout_file, 26 * (int)p_index);
                wo_weight = BitConverter.ToSingle(Global.gv_workout_file, 26*(int)p_index + 8);
                wo_reps = BitConverter.ToUInt16(Global.gv_workout_file, 26*(int)p_index + 12);
                wo_rest = BitConverter.ToUInt16(Global.gv_workout_file, 26*(int)p_index + 14);
                wo_superset_letter = BitConverter.ToChar(Global.gv_workout_file, 26*(int)p_index + 16);
                wo_superset_order = Global.gv_workout_file[26 * (int)p_index + 18];
                wo_set_tempo_up = Global.gv_workout_file[26 * (int)p_index + 19];
                wo_set_tempo_dwn = Global.gv_workout_file[26 * (int)p_index + 20];
                wo_set_tempo_pau = Global.gv_workout_file[26 * (int)p_index + 21];
                wo_set_dist = BitConverter.ToSingle(Global.gv_workout_file, 26* (int)p_index + 22);
            }
            catch (Exception ) 
            {
                b = false;
            }
            return b;
        }
    }
}
