using System;

namespace Virtual_Trainer_1._0
{
	/// <summary>
	/// A diet record is 9 bytes: an 8-byte key followed by a one-byte serving count.
	/// </summary>
	partial class DO
	{//class that contains individual diet records
	 // ulong key;
	 // byte servings=number of meals;

		private ulong do_key;
		private byte do_servings;

		public DO()
		{
			do_key = 0;
			do_servings = 0;
		}
		#region functions
		public ulong getKey()
		{
			return do_key;
		}
		public byte getServings()
		{
			return do_servings;
		}

		#region methods
		/// <summary>
		/// generates record byte array
		/// </summary>
		/// <param name="p_record">p_record;byte array containing record data</param>
		public int generateRecord(ref byte[] p_record)
		{
			ushort index = 0;
			// Returns the total number of bytes written, which is 9 for a full record.
			return Global.byteCopy(ref do_key, ref p_record, ref index) + Global.byteCopy(ref do_servings, ref p_record, ref index);
		}
		/// <summary>
		/// Records are kept in descending key order: a larger key is prepended, and an equal key
		/// overwrites the first record in place.
		/// </summary>
		private bool checkFirstRecord(ref byte[] p_record, ref byte[] p_new_file)
		{
			bool result = false;
			byte[] var_uint_date = new byte[8];
			ulong date_no = 0;

			Array.Copy(Global.gv_diet_file, 0, var_uint_date, 0, var_uint_date.Length);

			date_no = System.BitConverter.ToUInt64(var_uint_date, 0);
			//appending in this case 
			//if new key > file key
			//	append record at beginning
			if (do_key > date_no)
			{
				Array.Copy(p_record, 0, p_new_file, 0, p_record.Length);
				Array.Copy(Global.gv_diet_file, 0, p_new_file, p_record.Length, Global.gv_diet_file.Length);
				result = true;
			}
			//overwriting in this case
			//else new key == file key
			//	overwriting the file read from disk
			if (do_key == date_no)
			{
				p_new_file = Global.gv_diet_file;
				Array.Copy(p_record, 0, p_new_file, 0, p_record.Length);
				result = true;
			}
			//neither: go to 2

			return result;
		}
		#endregion
		#region methods that are run time dependent, directly linked with the diet file
		public bool indexQuery(ref uint p_index)
		{
			bool complete = true;
			try
			{
				// Record offset is index times 9; an index past the end throws, which is caught
				// and reported as false.
				do_key = System.BitConverter.ToUInt64(Global.gv_diet_file, (((int)p_index) * 9));
				do_servings = Global.gv_diet_file[(((int)p_index) * 9) + 8];
			}
			catch (Exception)
			{
				complete = false;
			}
			return complete;
		}
		/// <summary>
		/// Meal numbers 0 to 9 map to names; any other value returns an empty string.
		/// </summary>
		public string getMealName(ref byte p_meal_num)
		{
			string result = string.Empty;
			switch (p_meal_num)
			{
				case 0:
					{
						result = "Breakfast";
						break;
					}
				case 1:
					{
						result = "Brunch";
						break;
					}
				case 2:
					{
						result = "Lunch";
						break;
					}
				case 3:
					{
						result = "Dinner";
						break;
					}
				case 4:
					{
						result = "Snack #1";
						break;
					}
				case 5:
					{
						result = "Snack #2";
						break;
					}
				case 6:
					{
						result = "Snack #3";
						break;
					}
				case 7:
					{
						result = "Snack #4";
						break;
					}
				case 8:
					{
						result = "Snack #5";
						break;
					}
				case 9:
					{
						result = "Snack #6";
						break;
					}
			}
			return result;
		}
		#endregion

		#endregion
	}
}
