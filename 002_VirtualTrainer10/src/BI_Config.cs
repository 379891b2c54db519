/*
 * Stores the birth date as separate year, month and day parts, along with gender and a unit flag.
 * It rebuilds a DateTime from those parts to return the birth date or the age in whole years at a
 * given record date.
 */
using System;
using System.IO;

namespace Virtual_Trainer_1._0
{
    partial class BI_Config
    {
        private byte bi_units; //0=lb, 1=kg

        //get/set attributes
        public DateTime getBirthDate()
        {
            DateTime bdate = new DateTime(bi_birthdate_year, bi_birthdate_month, bi_birthdate_day);
            return bdate; 
        }
        public void setBirthDate(DateTime d)
        {
            //cmonth, cday, cyear
            bi_birthdate_year = (ushort)d.Year;
            bi_birthdate_month = (byte)d.Month;
            bi_birthdate_day = (byte)d.Day;
        }
        public void setGender(byte b)
        {
            //male (mb) is 0, female (fb) is 1 
            bi_gender = b;
        }
        public byte calcAge(DateTime p_record_date) //20150201
        {
            // The stored parts must form a valid day, because this constructor runs outside the
            // try.
            DateTime bdate = new DateTime(bi_birthdate_year, bi_birthdate_month, bi_birthdate_day);
            byte tmp_age = 0;

            try
            {
                // Days are divided by 365.25 and truncated, e.g. 9251 days gives 25.33, so the age
                // is 25.
                tmp_age = (byte)(int)(p_record_date.Subtract(bdate).Days / 365.25);
                if (p_record_date < bdate) tmp_age = 0; //a date before birth has no age, as in the catch
            }
            catch (ArgumentOutOfRangeException)
            {
                tmp_age = 0;
            }
            

            return tmp_age;
        }
    }
}
