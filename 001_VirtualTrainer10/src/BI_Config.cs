/*
 * Keeps the user's birth date, units and gender and writes them as a small fixed binary file. The
 * constructor sets the defaults; generateFile opens or creates the config file, packs the fields
 * in order through Global.byteCopy into a 7-byte buffer, writes it, and keeps that buffer as
 * Global.gv_bi_config_file.
 */
using System;

namespace Virtual_Trainer_1._0
{
	partial class BI_Config
	{
		//class that handles the bi_config file
		private ushort bi_birthdate_year;
		private byte bi_birthdate_month;
		private byte bi_birthdate_day;
		private byte bi_gender;

		/// <summary>
		/// Constructor
		/// </summary>
		public BI_Config()
		{
			// generateFile writes these defaults (1 January 1900, units 0, gender 0) unless other
			// values have been set.
			bi_birthdate_year = 1900;
			bi_birthdate_month = 1;
			bi_birthdate_day = 1;

			bi_units = 0;
			bi_gender = 0;
		}
		public byte getUnits()
		{
			return bi_units;
		}

		public void setUnits(byte b)
		{
			this.bi_units = b;
		}

		public byte getGender()
		{
			return bi_gender;
		}

		#region method to generate config file from object
		/// <summary>
		/// Method to generate a bi_config file based off of info provided by the bio info dialog
		/// </summary>
		public void generateFile()
		{
			int var_size_sum = 0;
			ushort var_index = 0;
			byte[] new_file = new byte[7];
			System.IO.FileStream fs;
			long pre_file_length = 0;
			try
			{
				// FileMode.Create truncates an existing file. If the directory or the file is
				// missing, the handlers create the directory and an empty file and then open it
				// again.
				fs = new System.IO.FileStream(Global.gc_bi_config_dirname + Global.gc_bi_config_filename, System.IO.FileMode.Create);
				pre_file_length = new System.IO.FileInfo(Global.gc_bi_config_dirname + Global.gc_bi_config_filename).Length;
			}
			catch (System.IO.DirectoryNotFoundException)
			{
				System.IO.Directory.CreateDirectory(Global.gc_bi_config_dirname);
				System.IO.File.Create(Global.gc_bi_config_dirname + Global.gc_bi_config_filename).Close();
				fs = new System.IO.FileStream(Global.gc_bi_config_dirname + Global.gc_bi_config_filename, System.IO.FileMode.Create);
			}
			catch (System.IO.FileNotFoundException)
			{
				System.IO.Directory.CreateDirectory(Global.gc_bi_config_dirname);
				System.IO.File.Create(Global.gc_bi_config_dirname + Global.gc_bi_config_filename).Close();
				fs = new System.IO.FileStream(Global.gc_bi_config_dirname + Global.gc_bi_config_filename, System.IO.FileMode.Create);
			}

			//bdate
			var_size_sum += Global.byteCopy(ref bi_birthdate_year, ref new_file, ref var_index);
			var_size_sum += Global.byteCopy(ref bi_birthdate_month, ref new_file, ref var_index);
			var_size_sum += Global.byteCopy(ref bi_birthdate_day, ref new_file, ref var_index);

			//units
			var_size_sum += Global.byteCopy(ref bi_units, ref new_file, ref var_index);
			//gender
			var_size_sum += Global.byteCopy(ref bi_gender, ref new_file, ref var_index);

			fs.Write(new_file, 0, new_file.Length);
			fs.Close();
			// The in-memory copy is replaced only after the write and the close succeed.
			Global.gv_bi_config_file = new_file;
		}
		#endregion
	}
}
