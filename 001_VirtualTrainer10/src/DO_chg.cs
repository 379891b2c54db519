/*
 * Loads one diet-change record by slot number from the in-memory file Global.gv_diet_chg_file,
 * reading its key, two tick values and a meal time.
 */
using System;

namespace Virtual_Trainer_1._0
{
	partial class DO_chg
	{//class that contains individual diet change records
		// uint key;

		private uint do_chg_key;

		private DateTime do_entry_date;
		private DateTime do_lc_date;

		private byte do_meal_hr;
		private byte do_meal_min;
		private byte do_meal_sec;

		#region functions

		public uint getKey()
		{
			return do_chg_key;
		}

		#region methods that are run time dependent, directly linked with the diet change file
		/// <summary>
		/// Records are 23 bytes: a 4-byte key, 8-byte tick values at offsets 4 and 12, then hour,
		/// minute and second at offsets 20 to 22. Returns false for an empty file or an index past
		/// the end; fields read before an exception keep their new values.
		/// </summary>
		public bool indexQuery(ref uint p_index)
		{
			bool complete = false;
			try
			{
				if (Global.gv_diet_chg_file.Length != 0)
				{
					do_chg_key = System.BitConverter.ToUInt32(Global.gv_diet_chg_file, (((int)p_index) * 23));
					do_entry_date.AddTicks(System.BitConverter.ToInt64(Global.gv_diet_chg_file, (((int)p_index) * 23) + 4));
					do_lc_date.AddTicks(System.BitConverter.ToInt64(Global.gv_diet_chg_file, (((int)p_index) * 23) + 12));
					do_meal_hr = Global.gv_diet_chg_file[(((int)p_index) * 23) + 20];
					do_meal_min = Global.gv_diet_chg_file[(((int)p_index) * 23) + 21];
					do_meal_sec = Global.gv_diet_chg_file[(((int)p_index) * 23) + 22];
					complete = true;
				}
			}
			catch (Exception)
			{

			}
			return complete;
		}
		#endregion

		#endregion
	}
}
