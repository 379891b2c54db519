/*
 * Holds one dated body-measurement record, derives ideal body-part sizes and daily calorie and
 * macronutrient estimates from it, and writes it to or finds it in the record file held in
 * Global.gv_basic_file. Unit-aware setters keep the imperial and metric copies of height and
 * weight in step, and calcTDCE reads the stored weight and the three coded fields. Each record is
 * keyed by a packed date number that setKey builds and calcMeasureDateTicks decodes. findRecord
 * compares that key with 95-byte slots whose first four bytes hold a key: first the first slot,
 * then the last, then a binary search, passing tick values between the steps by reference.
 */
using System;

namespace Virtual_Trainer_1._0
{
	partial class BI
	{//class that will contain containing individual biodata records
		// uint key = "yyyymmdd";
		// byte bodyfat = 0=unknown,1=low,2=normal,3=high;
		// byte activity_level = 0=little to none,1=3times a week,2=5 times a week,3=intensely daily,4=not applicable(elite level);
		// byte diet_ratio = 0,1=preset ratios,2=Created By User;
		// float c_*=custom dietary ratio variables;
		// float *_*=units of body part;

		private uint bi_key;

		private DateTime bi_record_date;
		private DateTime bi_lc_date;

		private byte bi_bodyfat;
		private byte bi_activity_level;
		private byte bi_diet_ratio;

		private float bi_c_fat;
		private float bi_c_pro;
		private float bi_c_carb;

		/// <summary>
		/// Height and weight are each kept in both unit systems; setHeight and setWeight write both
		/// fields of a pair, so change them only through those methods.
		/// </summary>
		private float bi_height_inches;
		private float bi_weight_lbs;
		private float bi_height_meters;
		private float bi_weight_kgs;

		/// <summary>
		/// Frame measurements that the calcIdeal methods multiply by fixed factors.
		/// </summary>
		private float bi_wrist;
		private float bi_ankle;
		private float bi_knee;
		private float bi_hips;
		private float bi_skull;

		/// <summary>
		/// Measured current sizes, stored exactly as passed with no unit conversion.
		/// </summary>
		private float bi_current_neck;
		private float bi_current_chest;
		private float bi_current_upper_arm;
		private float bi_current_waist;
		private float bi_current_thigh;
		private float bi_current_calf;

		#region overall accessors and mutators

		public DateTime getRecordDate()
		{
			return bi_record_date;
		}

		public void setRecordDate(DateTime d)
		{
			this.bi_record_date = d;
		}


		public int getBodyfat()
		{
			return bi_bodyfat;
		}

		public void setBodyfat(byte b)
		{
			this.bi_bodyfat = b;
		}

		public int getActivityLevel()
		{
			return bi_activity_level;
		}

		public void setActivityLevel(byte b)
		{
			this.bi_activity_level = b;
		}

		public int getDietRatio()
		{
			return bi_diet_ratio;
		}

		public void setDietRatio(byte b)
		{
			this.bi_diet_ratio = b;
		}

		/// <summary>
		/// Returns 220 minus the age, so age 30 gives 190; the subtraction is done in int and then
		/// cast to byte.
		/// </summary>
		public byte calcMaxHeartRate(byte p_age)
		{
			byte i = (byte)(220 - p_age);
			if (i < 0)
			{
				i = 0;
			}
			return i;
		}
		/// <summary>
		/// With p_units 1 the value is meters and inches are derived, so 1.8 m gives about 70.87
		/// in; otherwise it is inches and meters are derived, so 70 in gives 1.778 m.
		/// </summary>
		public void setHeight(double d1, byte p_units)//1=metric;anything else=standard
		{
			if (p_units == 1)
			{
				this.bi_height_meters = (float)d1;
				this.bi_height_inches = (float)(this.bi_height_meters * 39.3701);
			}
			else
			{
				this.bi_height_inches = (float)d1;
				this.bi_height_meters = (float)(this.bi_height_inches * 0.0254);
			}
		}

		/// <summary>
		/// Returns kilograms when i is 1 and pounds for any other value; setWeight keeps both
		/// values in step.
		/// </summary>
		public double getWeight(int i)//1=metric;anything else=standard
		{
			double d = 0;
			if (i == 1)
			{
				d = bi_weight_kgs;
			}
			else
			{
				d = bi_weight_lbs;
			}
			return d;
		}

		/// <summary>
		/// Uses 2.2 pounds per kilogram in both directions, so 80 kg stores 176 lbs and 176 lbs
		/// stores 80 kg.
		/// </summary>
		public void setWeight(double d, byte p_units)//1=metric;anything else=standard
		{
			if (p_units == 1)
			{
				this.bi_weight_kgs = (float)d;
				this.bi_weight_lbs = (float)(d * 2.2);
			}
			else
			{
				this.bi_weight_lbs = (float)d;
				this.bi_weight_kgs = (float)(d / 2.2);
			}
		}
		#endregion
		#region accessors and mutators for body parts
		public double getWrist()
		{
			return bi_wrist;
		}

		/// <summary>
		/// p_units has no effect here, and the value is stored as passed; the other body-part
		/// setters below work the same way.
		/// </summary>
		public void setWrist(double d1, byte p_units)
		{
			this.bi_wrist = (float)d1;
		}

		public double getAnkle()
		{
			return bi_ankle;
		}

		public void setAnkle(double d1, byte p_units)
		{
			this.bi_ankle = (float)d1;
		}

		public double getKnee()
		{
			return bi_knee;
		}

		public void setKnee(double d1, byte p_units)
		{
			this.bi_knee = (float)d1;
		}

		public double getHips()
		{
			return bi_hips;
		}

		public void setHips(double d1, byte p_units)
		{
			this.bi_hips = (float)d1;
		}

		public double getSkull()
		{
			return bi_skull;
		}

		public void setSkull(double d1, byte p_units)
		{
			this.bi_skull = (float)d1;
		}
		#endregion


		#region accessors and mutators for current body parts
		/// <summary>
		/// Each calcIdeal method scales one stored frame measurement by a gender-specific factor.
		/// Only gender 0 and 1 are handled, and any other value returns 0. For example, skull 22
		/// with gender 0 gives 17.38.
		/// </summary>
		public float calcIdealNeck(byte p_gender)
		{
			float result = 0;
			switch (p_gender)
			{
				case 0:{result = (float)(0.79 * this.bi_skull);break;}// male calc
				case 1:{result = (float)(0.59 * this.bi_skull);break;}// female calc
			}
			return result;
		}

		public float calcIdealChest(byte p_gender)
		{
			float result = 0;
			switch (p_gender)
			{
				case 0:{result = (float)(1.48 * this.bi_hips);break;}// male calc
				case 1:{result = (float)(0.97 * this.bi_hips);break;}// female calc
			}
			return result;
		}

		public float calcIdealUpperArm(byte p_gender)
		{
			float result = 0;
			switch (p_gender)
			{
				case 0:{result = (float)(2.52 * this.bi_wrist);break;}// male calc
				case 1:{result = (float)(1.89 * this.bi_wrist);break;}// female calc
			}
			return result;
		}

		public float calcIdealWaist(byte p_gender)
		{
			float result = 0;
			switch (p_gender)
			{
				case 0:{result = (float)(0.86 * this.bi_hips);break;}// male calc
				case 1:{result = (float)(0.695 * this.bi_hips);break;}// female calc
			}
			return result;
		}

		/// <summary>
		/// Here the base measurement itself depends on gender: knee for gender 0, ankle for gender
		/// 1.
		/// </summary>
		public float calcIdealThigh(byte p_gender)
		{
			float result = 0;
			switch (p_gender)
			{
				case 0:{result = (float)(1.75 * this.bi_knee);break;}// male calc
				case 1:{result = (float)(2.86 * this.bi_ankle);break;}// female calc
			}
			return result;
		}

		public float calcIdealCalf(byte p_gender)
		{
			float result = 0;
			switch (p_gender)
			{
				case 0:{result = (float)(1.92 * this.bi_ankle);break;}// male calc
				case 1:{result = (float)(1.71 * this.bi_ankle);break;}// female calc
			}
			return result;
		}

		public double getCurrentNeck()
		{
			return bi_current_neck;
		}

		public void setCurrentNeck(double d1)
		{
			this.bi_current_neck = (float)d1;
		}

		public double getCurrentChest()
		{
			return bi_current_chest;
		}

		public void setCurrentChest(double d1)
		{
			this.bi_current_chest = (float)d1;
		}

		public double getCurrentUpperArm()
		{
			return bi_current_upper_arm;
		}

		public void setCurrentUpperArm(double d1)
		{
			this.bi_current_upper_arm = (float)d1;
		}

		public double getCurrentWaist()
		{
			return bi_current_waist;
		}

		public void setCurrentWaist(double d1)
		{
			this.bi_current_waist = (float)d1;
		}

		public double getCurrentThigh()
		{
			return bi_current_thigh;
		}

		public void setCurrentThigh(double d1)
		{
			this.bi_current_thigh = (float)d1;
		}

		public double getCurrentCalf()
		{
			return bi_current_calf;
		}

		public void setCurrentCalf(double d1)
		{
			this.bi_current_calf = (float)d1;
		}
	#endregion

		#region total daily caloric expenditure calculation
		/// <summary>
		/// Returns nine values: [0] estimated daily calories, [1] and [2] a low and a high bound
		/// around it, then low and high grams of carbohydrate [3],[4], protein [5],[6] and fat
		/// [7],[8], at 4 kcal per gram for carbohydrate and protein and 9 for fat. Example: 80 kg,
		/// gender 0, body fat 2, activity 1, diet 0 gives [0]=80*24*0.9*1.55=2678, spread
		/// 2*132=264, so [1]=2414, [2]=2942 and min carbs 2414/24*3=301 g.
		/// </summary>
		public ushort[] calcTDCE(byte p_gender)//p_gender; 0=male,1=female,2=other
		{
			ushort[] array_ushort = new ushort[9];
			double d_carb_ratio = 0;
			double d_pro_ratio = 0;
			double d_fat_ratio = 0;
			double d_body_fat_ratio = 0;

			// These defaults stay when a switch below has no matching case: activity factor 1.3
			// (code 0), body-fat factor 1, gender factor 1.
			double d_act_lvl_ratio = 1.3;
			double d_body_fat_100_pounds = 1;
			double d_gender_ratio = 1;
			// The ratios are parts, not percentages; dividing by d_ratio_sum normalizes them, so
			// 3:2:1 puts half of the calories in carbohydrate.
			switch (bi_diet_ratio)
			{
				case (0):  // preset calculation
					{
						d_carb_ratio = 3;
						d_pro_ratio = 2;
						d_fat_ratio = 1;
						break;
					}
				case (1):  // preset calculation
					{
						d_carb_ratio = 4;
						d_pro_ratio = 2;
						d_fat_ratio = 1;
						break;
					}
				case (2):  // custom calculation
					{
						d_carb_ratio = bi_c_carb;
						d_pro_ratio = bi_c_pro;
						d_fat_ratio = bi_c_fat;
						break;
					}
			}
			double d_ratio_sum = d_carb_ratio + d_pro_ratio + d_fat_ratio;



			if (p_gender == 1)//female
			{
				d_gender_ratio = 0.9;
			}
			// d_body_fat_ratio is the weight in pounds minus an assumed fat share of 10%, 15%, 25%
			// or 30% for codes 0 to 3, and twice it is the half-width of the calorie range. Codes
			// above 3 leave it at 0, which gives a zero-width range.
			switch (bi_bodyfat)
			{
				case (0):
					{
						d_body_fat_ratio = this.bi_weight_lbs - (this.bi_weight_lbs * 0.1);
						break;
					}
				case (1):
					{
						d_body_fat_100_pounds = 0.95;
						d_body_fat_ratio = this.bi_weight_lbs - (this.bi_weight_lbs * 0.15);
						break;
					}
				case (2):
					{
						d_body_fat_100_pounds = 0.9;
						d_body_fat_ratio = this.bi_weight_lbs - (this.bi_weight_lbs * 0.25);
						break;
					}
				case (3):
					{
						d_body_fat_100_pounds = 0.85;
						d_body_fat_ratio = this.bi_weight_lbs - (this.bi_weight_lbs * 0.3);
						break;
					}
			}
			switch (bi_activity_level)
			{
				case (1):
					{
						d_act_lvl_ratio = 1.55;
						break;
					}
				case (2):
					{
						d_act_lvl_ratio = 1.65;
						break;
					}
				case (3):
					{
						d_act_lvl_ratio = 1.8;
						break;
					}
				case (4):
					{
						d_act_lvl_ratio = 2;
						break;
					}
			}

			//calc total daily cal expenditure
			array_ushort[0] = (ushort)(bi_weight_kgs * d_gender_ratio * 24 * d_body_fat_100_pounds * d_act_lvl_ratio);

			//calc min total daily cal expenditure cal estimate
			array_ushort[1] = (ushort)(array_ushort[0] - (2 * d_body_fat_ratio));

			//calc max total daily cal expenditure cal estimate
			array_ushort[2] = (ushort)(array_ushort[0] + (2 * d_body_fat_ratio));
			//calc min carb g estimate
			array_ushort[3] = (ushort)((((double)array_ushort[1]) / (d_ratio_sum * 4)) * d_carb_ratio);
			//calc max carb g estimate
			array_ushort[4] = (ushort)((((double)array_ushort[2]) / (d_ratio_sum * 4)) * d_carb_ratio);
			//calc min pro g estimate
			array_ushort[5] = (ushort)((((double)array_ushort[1]) / (d_ratio_sum * 4)) * d_pro_ratio);
			//calc max pro g estimate
			array_ushort[6] = (ushort)((((double)array_ushort[2]) / (d_ratio_sum * 4)) * d_pro_ratio);
			//calc min fat g estimate
			array_ushort[7] = (ushort)((((double)array_ushort[1]) / (d_ratio_sum * 9)) * d_fat_ratio);
			//calc max fat g estimate
			array_ushort[8] = (ushort)((((double)array_ushort[2]) / (d_ratio_sum * 9)) * d_fat_ratio);
			// Each value was truncated toward zero by its ushort cast, not rounded.
			return array_ushort;
		}
		#endregion

		#region record file accessors and mutators
		/// <summary>
		/// Sets the raw packed key; the DateTime overload below builds the key from a date instead.
		/// </summary>
		public void setKey(uint i)
		{
			this.bi_key = i;
		}

		public uint getKey()
		{
			return this.bi_key;
		}

		/// <summary>
		/// Packs the date as year*100000 + month*1000 + day*10, so 2020-03-15 becomes 202003150;
		/// calcMeasureDateTicks and getMeasureDate reverse this.
		/// </summary>
		public void setKey(DateTime d)
		{
			this.bi_key = (uint)((d.Year * 100000) + (d.Month * 1000) + (d.Day * 10));
		}

		/// <summary>
		/// Writes the fields in a fixed order through Global.byteCopy, which advances index, and
		/// returns the summed sizes. This order is the record layout, and findRecord expects the
		/// key at offset 0 of each 95-byte slot, so reordering or resizing fields changes the file
		/// format.
		/// </summary>
		public int generateRecord(ref byte[] p_record)
		{
			//data length byte size = 82 + 13 = 95;

			ushort index = 0;
			int var_size_sum = 0;
			//key
			var_size_sum += Global.byteCopy(ref this.bi_key, ref p_record, ref index);
			//date 1
			var_size_sum += Global.byteCopy(ref this.bi_record_date, ref p_record, ref index);

			//date 2
			var_size_sum += Global.byteCopy(ref this.bi_lc_date, ref p_record, ref index);

			//bodyfat
			var_size_sum += Global.byteCopy(ref this.bi_bodyfat, ref p_record, ref index);

			//activity level
			var_size_sum += Global.byteCopy(ref this.bi_activity_level, ref p_record, ref index);

			//diet ratio
			var_size_sum += Global.byteCopy(ref this.bi_diet_ratio, ref p_record, ref index);

			//custom diet ratio
			var_size_sum += Global.byteCopy(ref this.bi_c_fat, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_c_pro, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_c_carb, ref p_record, ref index);

			//basic height and weight
			var_size_sum += Global.byteCopy(ref this.bi_height_inches, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_weight_lbs, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_height_meters, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_weight_kgs, ref p_record, ref index);

			//Gross measurements which signify sizes of major body parts.
			var_size_sum += Global.byteCopy(ref this.bi_wrist, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_ankle, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_knee, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_hips, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_skull, ref p_record, ref index);

			//Actual current(as opposed to target) body parts
			var_size_sum += Global.byteCopy(ref this.bi_current_neck, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_current_chest, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_current_upper_arm, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_current_waist, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_current_thigh, ref p_record, ref index);
			var_size_sum += Global.byteCopy(ref this.bi_current_calf, ref p_record, ref index);
			return var_size_sum;
		}
		/// <summary>
		/// Looks for the record whose key date equals d. On a match p_index is 0 for the first
		/// slot, count-1 for the last, or the slot binaryQuery found. On an empty file it returns
		/// false and leaves p_index unchanged. It also replaces this object's key with one built
		/// from d.
		/// </summary>
		public bool findRecord(DateTime d, ref uint p_index)
		{
			bool record_found = false;
			uint count = (uint)(Global.gv_basic_file.Length / 95);
			long new_record_ticks = 0, old_record_ticks = 0;
			byte[] date_bytes = new byte[4];
			byte[] record = new byte[95];

			if (Global.gv_basic_file.Length != 0)
			{
				biFileCheck();
				// The key must be set before the queries, because each one compares against bi_key
				// through p_new_ticks.
				this.setKey(d);
				//1: check first record
				record_found = queryFirstRecord(ref new_record_ticks, ref old_record_ticks, ref date_bytes, ref record);
				if (record_found == false)
				{
					//2: check last record
					record_found = queryLastRecord(ref new_record_ticks, ref old_record_ticks, ref count, ref date_bytes, ref record);
				}
				else
				{
					p_index = 0;
					return record_found;
				}
				if (record_found == false)
				{
					//3: binary query
					record_found = binaryQuery(ref new_record_ticks, ref old_record_ticks, ref count, ref date_bytes, ref record, ref p_index);
				}
				else
				{
					p_index = (uint)(count - 1);
					return record_found;
				}
			}
			return record_found;
		}
		/// <summary>
		/// Prepares p_new_file relative to the first slot. If the new key date is later, the record
		/// is prepended, which keeps the file ordered newest first. If the dates are equal,
		/// p_new_file is made to refer to gv_basic_file itself and its first slot is overwritten.
		/// If the new date is older, nothing changes and false is returned. For the prepend case,
		/// p_new_file must hold the file length plus p_record.Length.
		/// </summary>
		private bool checkFirstRecord(ref long p_new_ticks, ref long p_old_ticks, ref byte[] p_date_bytes, ref byte[] p_record, ref byte[] p_new_file)//check first
		{

			bool record_selected = false;
			p_new_ticks = 0;
			p_old_ticks = 0;

			p_new_ticks = this.calcMeasureDateTicks(bi_key);

			Array.Copy(Global.gv_basic_file, 0, p_date_bytes, 0, p_date_bytes.Length);

			p_old_ticks = this.calcMeasureDateTicks(System.BitConverter.ToUInt32(p_date_bytes, 0));
			//appending in this case 
			//if new > old ticks
			//	append record at beginning
			if (p_new_ticks > p_old_ticks)
			{
				Array.Copy(p_record, 0, p_new_file, 0, p_record.Length);
				Array.Copy(Global.gv_basic_file, 0, p_new_file, p_record.Length, Global.gv_basic_file.Length);
				record_selected = true;
			}
			//overwriting in this case
			//else ticks are equal(new==old)
			//	overwriting the file read from disk
			if (p_new_ticks == p_old_ticks)
			{
				p_new_file = Global.gv_basic_file;
				Array.Copy(p_record, 0, p_new_file, 0, p_record.Length);
				record_selected = true;
			}
			//neither: goto 2
			return record_selected;
		}
		/// <summary>
		/// Decodes a key packed by setKey into ticks: for 202003150, year 2020, month 3150/1000=3,
		/// day 150/10=15. A key that does not form a valid date makes the DateTime constructor
		/// throw ArgumentOutOfRangeException.
		/// </summary>
		public long calcMeasureDateTicks(uint p_uint_date)
		{
			DateTime d1 = new DateTime(1900, 1, 1);
			ushort var_bi_birthdate_year = 1900;
			byte var_bi_birthdate_month = 1;
			byte var_bi_birthdate_day = 1;

			var_bi_birthdate_year = (ushort)System.Math.Floor((double)(p_uint_date / (double)100000));
			var_bi_birthdate_month = (byte)System.Math.Floor((p_uint_date - (var_bi_birthdate_year * 100000)) / (double)(1000));
			var_bi_birthdate_day = (byte)((p_uint_date - (var_bi_birthdate_year * 100000) - (var_bi_birthdate_month * 1000)) / (double)10);

			d1 = new DateTime(var_bi_birthdate_year, var_bi_birthdate_month, var_bi_birthdate_day);

			return d1.Ticks;
		}
		public void setLCDate(DateTime d)
		{
			bi_lc_date = d;
		}
		/// <summary>
		/// Sets p_new_ticks from bi_key, which the later steps reuse, and compares it with the key
		/// in the file's first four bytes; on a match the first record is copied into p_record. Any
		/// exception, such as a file shorter than four bytes or an invalid stored date, yields
		/// false.
		/// </summary>
		private bool queryFirstRecord(ref long p_new_ticks, ref long p_old_ticks, ref byte[] p_date_bytes, ref byte[] p_record)
		{
			bool record_selected = false;
			p_new_ticks = 0;
			p_old_ticks = 0;

			try
			{
				p_new_ticks = this.calcMeasureDateTicks(bi_key);

				Array.Copy(Global.gv_basic_file, 0, p_date_bytes, 0, p_date_bytes.Length);

				p_old_ticks = this.calcMeasureDateTicks(System.BitConverter.ToUInt32(p_date_bytes, 0));

				if (p_new_ticks == p_old_ticks)
				{
					Array.Copy(Global.gv_basic_file, p_record, p_record.Length);
					record_selected = true;
				}
			}
			catch (Exception)
			{
				record_selected = false;
			}
			return record_selected;
		}
		/// <summary>
		/// Expects p_new_ticks to already hold the new key's ticks. If the new date is earlier than
		/// the last record's, the record is appended after the whole file; if the dates are equal,
		/// the last 95-byte slot of gv_basic_file is overwritten in place.
		/// </summary>
		private bool checkLastRecord(ref long p_new_ticks, ref long p_old_ticks, ref uint p_old_rec_count, ref byte[] p_date_bytes, ref byte[] p_record, ref byte[] p_new_file)
		{
			bool record_selected = false;
			Array.Copy(Global.gv_basic_file, (p_old_rec_count - 1) * 95, p_date_bytes, 0, p_date_bytes.Length);

			p_old_ticks = this.calcMeasureDateTicks(System.BitConverter.ToUInt32(p_date_bytes, 0));
			//appending in this case 
			//if new < old ticks
			//	append record at the end
			if (p_new_ticks < p_old_ticks)
			{
				Array.Copy(Global.gv_basic_file, 0, p_new_file, 0, Global.gv_basic_file.Length);
				Array.Copy(p_record, 0, p_new_file, Global.gv_basic_file.Length, p_record.Length);
				record_selected = true;
			}
			//overwriting in this case
			//else ticks are equal(new==old)
			//	overwriting the file read from disk
			if (p_new_ticks == p_old_ticks)
			{
				p_new_file = Global.gv_basic_file;
				Array.Copy(p_record, 0, p_new_file, Global.gv_basic_file.Length - p_record.Length, p_record.Length);
				record_selected = true;
			}
			//neither: goto 3
			return record_selected;
		}
		/// <summary>
		/// Reads the key at offset (count-1)*95 and, on a match, copies the file's last
		/// p_record.Length bytes into p_record.
		/// </summary>
		private bool queryLastRecord(ref long p_new_ticks, ref long p_old_ticks, ref uint p_old_rec_count, ref byte[] p_date_bytes, ref byte[] p_record)
		{
			bool record_selected = false;

			try
			{
				Array.Copy(Global.gv_basic_file, (p_old_rec_count - 1) * 95, p_date_bytes, 0, p_date_bytes.Length);

				p_old_ticks = this.calcMeasureDateTicks(System.BitConverter.ToUInt32(p_date_bytes, 0));
				if (p_new_ticks == p_old_ticks)
				{
					Array.Copy(Global.gv_basic_file, Global.gv_basic_file.Length - p_record.Length, p_record, 0, p_record.Length);
					record_selected = true;
				}
			}
			catch (Exception)
			{
				record_selected = false;
			}
			return record_selected;
		}
		/// <summary>
		/// Binary search over a file ordered newest first: a later target moves hi down, an earlier
		/// one moves lo up, and a match sets lo and hi equal to end the loop. Example with five
		/// records and the target in slot 1: mid starts at 5/2+1=3; the target is later, so hi=3
		/// and mid=2; later again, so hi=2 and mid=1; a match ends the loop and p_index becomes 1.
		/// </summary>
		private bool binaryQuery(ref long p_new_ticks, ref long p_old_ticks, ref uint p_old_rec_count, ref byte[] p_date_bytes, ref byte[] p_record, ref uint p_index)
		{
			bool record_selected = false;
			uint lo_index = 0;
			uint hi_index = p_old_rec_count;
			uint mid_index = (uint)(Math.Floor(hi_index / (decimal)2)) + 1;
			try
			{
				while (lo_index != hi_index && (hi_index - lo_index) > 1)
				{
					Array.Copy(Global.gv_basic_file, mid_index * 95, p_date_bytes, 0, p_date_bytes.Length);
					p_old_ticks = this.calcMeasureDateTicks(System.BitConverter.ToUInt32(p_date_bytes, 0));
					if (p_new_ticks > p_old_ticks)
					{
						hi_index = mid_index;
						mid_index = (uint)(mid_index - Math.Floor((hi_index - lo_index) / (decimal)2));
					}
					else if (p_new_ticks < p_old_ticks)
					{
						lo_index = mid_index;
						mid_index = (uint)(mid_index + Math.Floor((hi_index - lo_index) / (decimal)2));
					}
					else //old_date is equal to new date
					{
						lo_index = hi_index = mid_index;
					}
				}
				if (p_new_ticks == p_old_ticks)
				{
					Array.Copy(Global.gv_basic_file, 95 * mid_index, p_record, 0, p_record.Length);
					record_selected = true;
				}
				// p_index gets the last probed slot even when no match was found.
				p_index = mid_index;
			}
			catch (Exception)
			{
			}
			return record_selected;
		}
		/// <summary>
		/// Uses the same decoding as calcMeasureDateTicks but returns the DateTime itself.
		/// </summary>
		public DateTime getMeasureDate(uint p_uint_date)
		{
			DateTime d1 = new DateTime(1900, 1, 1);
			ushort var_bi_birthdate_year = 1900;
			byte var_bi_birthdate_month = 1;
			byte var_bi_birthdate_day = 1;

			var_bi_birthdate_year = (ushort)System.Math.Floor((double)(p_uint_date / (double)100000));
			var_bi_birthdate_month = (byte)System.Math.Floor((p_uint_date - (var_bi_birthdate_year * 100000)) / (double)1000);
			var_bi_birthdate_day = (byte)((p_uint_date - (var_bi_birthdate_year * 100000) - (var_bi_birthdate_month * 1000)) / (double)10);

			d1 = new DateTime(var_bi_birthdate_year, var_bi_birthdate_month, var_bi_birthdate_day);

			return d1;
		}
		#endregion
	}
}
