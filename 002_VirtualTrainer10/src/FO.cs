/*
 * Keeps one food entry as nutrient fields and converts it to and from a fixed 317-byte binary
 * record in the food file. generateRecord packs the fields in a set order through Global.byteCopy.
 * indexQuery unpacks record number p_index from the shared in-memory copy Global.gv_food_file by
 * fixed byte offsets: key at 0, delete flag at 2, numeric fields from 3 to 116, then the 100-char
 * name as 200 bytes from 117. appendRecord adds a record at the end of the file, while
 * indexOverwrite and indexDelete change Global.gv_food_file first and then rewrite the whole file
 * from it. Every write opens the file through checkFile, and slots are found as key × 317.
 */
using System;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace Virtual_Trainer_1._0
{
    /// <summary>
    /// Each instance is a working copy of one record. Only fo_food_key ties it to a place in the
    /// file: indexOverwrite and indexDelete use it to find the slot, and appendRecord sets it to
    /// the record count.
    /// </summary>
    class FO
    {
        /// Note: food diary can have 65535 food IDs from the food file 
        /// Members:
        ///     fo_food_key             USHORT MAX VALUE = 65,535
        ///     fo_food_name            CHAR ARRAY[100]
        ///     fo_serving_size         FLOAT e.g, "1.5" - between: 0.0 and: 999.99
        ///     fo_serv_units_index     USHORT MAX VALUE = 65,535
        ///     fo_serv_fats            FLOAT e.g, "1.5" - between: 0.0 and: 999.99
        ///     fo_serv_carbs           FLOAT e.g, "1.5" - between: 0.0 and: 999.99
        ///     fo_serv_pro             FLOAT e.g, "1.5" - between: 0.0 and: 999.99
        ///     fo_serv_calories        USHORT e.g, "2,000" - between: 0 and: 65,535
        ///     fo_serv_sat_fat         FLOAT 
        ///         e.g, "1.5" - between: 0.0 and: 999.99
        ///     fo_serv_trans_fat       FLOAT 
        ///         e.g, "1.5" - between: 0.0 and: 999.99
        ///     fo_serv_poly_fat        FLOAT 
        ///         e.g, "1.5" - between: 0.0 and: 999.99
        ///     fo_serv_mono_fat        FLOAT 
        ///         e.g, "1.5" - between: 0.0 and: 999.99
        ///     fo_serv_fiber           FLOAT
        ///         e.g, "1.5" - between: 0.0 and: 999.99
        ///     fo_serv_sugar           FLOAT
        ///         e.g, "1.5" - between: 0.0 and: 999.99
        ///     fo_serv_chole           USHORT
        ///     fo_serv_sodium          USHORT
        ///     fo_serv_potassium       USHORT
        ///     fo_serv_vit_a           USHORT
        ///     fo_serv_vit_c           USHORT
        ///     fo_serv_vit_d           USHORT
        ///     fo_serv_vit_e           USHORT
        ///     fo_serv_vit_k           USHORT
        ///     fo_serv_vit_b1          USHORT
        ///     fo_serv_vit_b2          USHORT
        ///     fo_serv_vit_b3          USHORT
        ///     fo_serv_vit_b5          USHORT
        ///     fo_serv_vit_b6          USHORT
        ///     fo_serv_vit_b7          USHORT
        ///     fo_serv_vit_b9          USHORT
        ///     fo_serv_vit_b12         USHORT
        ///     fo_serv_calcium         USHORT
        ///     fo_serv_iron            USHORT
        ///     fo_serv_phosph          USHORT
        ///     fo_serv_iodine          USHORT
        ///     fo_serv_magne           USHORT
        ///     fo_serv_zinc            USHORT
        ///     fo_serv_selenium        USHORT
        ///     fo_serv_copper          USHORT
        ///     fo_serv_manga           USHORT
        ///     fo_serv_chromium        USHORT
        ///     fo_serv_molybd          USHORT
        ///     fo_serv_chloride        USHORT
        ///     fo_serv_boron           USHORT
        ///     fo_serv_nickel          USHORT
        ///     fo_serv_tin             USHORT
        ///     fo_serv_silicon         USHORT
        ///     fo_serv_vanadium        USHORT
        ///     fo_serv_lutein          USHORT
        ///     fo_serv_lycopene        USHORT
        /// 
        /// Methods:
        ///     FO 
        ///     getFoodKey              GETTER
        ///     getFoodName             GETTER
        ///     getFoodServingSize      GETTER
        ///     getFoodServingUnitsIndex    GETTER
        ///     getFoodFats             GETTER
        ///     getFoodCarbs            GETTER
        ///     getFoodProteins         GETTER
        ///     getFoodCalories         GETTER
        ///     getFoodServeSatFat      GETTER
        ///     getFoodServeTransFat    GETTER
        ///     getFoodServePolyFat     GETTER
        ///     getFoodServeMonoFat     GETTER
        ///     getFoodFiber            GETTER
        ///     getFoodSugar            GETTER
        ///     getFoodCholesterol      GETTER
        ///     getFoodSodium           GETTER
        ///     getFoodPotassium        GETTER
        ///     getFoodVitA             GETTER
        ///     getFoodVitC             GETTER
        ///     getFoodVitD             GETTER
        ///     getFoodVitE             GETTER
        ///     getFoodVitK             GETTER
        ///     getFoodVitB1            GETTER
        ///     getFoodVitB2            GETTER
        ///     getFoodVitB3            GETTER
        ///     getFoodVitB5            GETTER
        ///     getFoodVitB6            GETTER
        ///     getFoodVitB7            GETTER
        ///     getFoodVitB9            GETTER
        ///     getFoodVitB12           GETTER
        ///     getFoodCalcium          GETTER
        ///     getFoodIron             GETTER
        ///     getFoodPhosphorus       GETTER
        ///     getFoodIodine           GETTER
        ///     getFoodMagnesium        GETTER
        ///     getFoodZinc             GETTER
        ///     getFoodSelenium         GETTER
        ///     getFoodCopper           GETTER
        ///     getFoodManganese        GETTER
        ///     getFoodChromium         GETTER
        ///     getFoodMolybdenum       GETTER
        ///     getFoodChloride         GETTER
        ///     getFoodBoron            GETTER
        ///     getFoodNickel           GETTER
        ///     getFoodTin              GETTER
        ///     getFoodSilicon          GETTER
        ///     getFoodVanadium         GETTER
        ///     getFoodLutein           GETTER
        ///     getFoodLycopene         GETTER
        ///     setFoodKey              SETTER
        ///     setFoodName             SETTER
        ///     setFoodServingSize      SETTER
        ///     setFoodServingUnitsIndex    SETTER
        ///     setFoodFats             SETTER
        ///     setFoodCarbs            SETTER
        ///     setFoodProteins         SETTER
        ///     setFoodCalories         SETTER
        ///     setFoodServeSatFat      SETTER
        ///     setFoodServeTransFat    SETTER
        ///     setFoodServePolyFat     SETTER
        ///     setFoodServeMonoFat     SETTER
        ///     setFoodFiber            SETTER
        ///     setFoodSugar            SETTER
        ///     setFoodCholesterol      SETTER
        ///     setFoodSodium           SETTER
        ///     setFoodPotassium        SETTER
        ///     setFoodVitA             SETTER
        ///     setFoodVitC             SETTER
        ///     setFoodVitD             SETTER
        ///     setFoodVitE             SETTER
        ///     setFoodVitK             SETTER
        ///     setFoodVitB1            SETTER
        ///     setFoodVitB2            SETTER
        ///     setFoodVitB3            SETTER
        ///     setFoodVitB5            SETTER
        ///     setFoodVitB6            SETTER
        ///     setFoodVitB7            SETTER
        ///     setFoodVitB9            SETTER
        ///     setFoodVitB12           SETTER
        ///     setFoodCalcium          SETTER
        ///     setFoodIron             SETTER
        ///     setFoodPhosphorus       SETTER
        ///     setFoodIodine           SETTER
        ///     setFoodMagnesium        SETTER
        ///     setFoodZinc             SETTER
        ///     setFoodSelenium         SETTER
        ///     setFoodCopper           SETTER
        ///     setFoodManganese        SETTER
        ///     setFoodChromium         SETTER
        ///     setFoodMolybdenum       SETTER
        ///     setFoodChloride         SETTER
        ///     setFoodBoron            SETTER
        ///     setFoodNickel           SETTER
        ///     setFoodTin              SETTER
        ///     setFoodSilicon          SETTER
        ///     setFoodVanadium         SETTER
        ///     setFoodLutein           SETTER
        ///     setFoodLycopene         SETTER
        ///     appendRecord
        ///     generateTestFile
        ///     loadTestFile
        ///     indexQuery
        ///     indexOverwrite
        ///     generateRecord
        ///     
        ///     indexDelete             SETTER
        ///     getFoodDel              GETTER
        ///     setFoodDel              SETTER
            
        private ushort fo_food_key;
        /// <summary>
        /// Delete flag held in byte 2 of a record. indexDelete sets that byte to 0xFF in
        /// Global.gv_food_file, and indexQuery copies it back into this field; it is 0 after
        /// construction.
        /// </summary>
        private Byte fo_del;
        /// <summary>
        /// Always 100 chars, stored as 2 bytes each, so the name fills bytes 117 to 316 of a
        /// record. Unused slots hold '\0' and are written out as well.
        /// </summary>
        private char[] fo_food_name = new char[100];
        /// <summary>
        /// Serving size through calories take bytes 3 to 22 of a record: each float takes 4 bytes,
        /// each ushort 2.
        /// </summary>
        private float fo_serving_size;
        private ushort fo_serv_units_index;
        private float fo_serv_fats;
        private float fo_serv_carbs;
        private float fo_serv_pro;
        private ushort fo_serv_calories;

        /// <summary>
        /// The fat breakdown, fiber and sugar are floats at bytes 23 to 46; the 35 ushort fields
        /// after them fill bytes 47 to 116.
        /// </summary>
        private float fo_serv_sat_fat;
        private float fo_serv_trans_fat;
        private float fo_serv_poly_fat;
        private float fo_serv_mono_fat;
        private float fo_serv_fiber;
        private float fo_serv_sugar;
        private ushort fo_serv_chole;
        private ushort fo_serv_sodium;
        private ushort fo_serv_potassium;
        private ushort fo_serv_vit_a;
        private ushort fo_serv_vit_c;
        private ushort fo_serv_vit_d;
        private ushort fo_serv_vit_e;
        private ushort fo_serv_vit_k;
        private ushort fo_serv_vit_b1;
        private ushort fo_serv_vit_b2;
        private ushort fo_serv_vit_b3;
        private ushort fo_serv_vit_b5;
        private ushort fo_serv_vit_b6;
        private ushort fo_serv_vit_b7;
        private ushort fo_serv_vit_b9;
        private ushort fo_serv_vit_b12;
        private ushort fo_serv_calcium;
        private ushort fo_serv_iron;
        private ushort fo_serv_phosph;
        private ushort fo_serv_iodine;
        private ushort fo_serv_magne;
        private ushort fo_serv_zinc;
        private ushort fo_serv_selenium;
        private ushort fo_serv_copper;
        private ushort fo_serv_manga;
        private ushort fo_serv_chromium;
        private ushort fo_serv_molybd;
        private ushort fo_serv_chloride;
        private ushort fo_serv_boron;
        private ushort fo_serv_nickel;
        private ushort fo_serv_tin;
        private ushort fo_serv_silicon;
        private ushort fo_serv_vanadium;
        private ushort fo_serv_lutein;
        private ushort fo_serv_lycopene;

        /// <summary>
        /// Zeroes every numeric field and the delete flag. The trailing byte counts add up to the
        /// record size: 10 floats at 4 bytes, 38 ushorts at 2, 1 flag byte and 200 name bytes give
        /// 40 + 76 + 1 + 200 = 317.
        /// </summary>
        public FO()
        {
            fo_food_key = 0;                // 2 Bytes
            fo_del = 0;                     // 1 Byte
            // Only slot 0 is set; slots 1 to 99 keep the default '\0', so a fresh object written
            // by generateRecord has a one-space name.
            fo_food_name[0] = ' ';          // 200 Bytes
            fo_serving_size = 0.0f;         // 4 Bytes
            fo_serv_units_index = 0;        // 2 Bytes
            fo_serv_fats = 0.0f;            // 4 Bytes
            fo_serv_carbs = 0.0f;           // 4 Bytes
            fo_serv_pro = 0.0f;             // 4 Bytes
            fo_serv_calories = 0;           // 2 Bytes

            fo_serv_sat_fat = 0.0f;         // 4 Bytes
            fo_serv_trans_fat = 0.0f;       // 4 Bytes
            fo_serv_poly_fat = 0.0f;        // 4 Bytes
            fo_serv_mono_fat = 0.0f;        // 4 Bytes
            fo_serv_fiber = 0.0f;           // 4 Bytes
            fo_serv_sugar = 0.0f;           // 4 Bytes
            fo_serv_chole = 0;              // 2 Bytes
            fo_serv_sodium = 0;             // 2 Bytes
            fo_serv_potassium = 0;          // 2 Bytes
            fo_serv_vit_a = 0;              // 2 Bytes
            fo_serv_vit_c = 0;              // 2 Bytes
            fo_serv_vit_d = 0;              // 2 Bytes
            fo_serv_vit_e = 0;              // 2 Bytes
            fo_serv_vit_k = 0;              // 2 Bytes
            fo_serv_vit_b1 = 0;             // 2 Bytes
            fo_serv_vit_b2 = 0;             // 2 Bytes 
            fo_serv_vit_b3 = 0;             // 2 Bytes
            fo_serv_vit_b5 = 0;             // 2 Bytes 
            fo_serv_vit_b6 = 0;             // 2 Bytes 
            fo_serv_vit_b7 = 0;             // 2 Bytes 
            fo_serv_vit_b9 = 0;             // 2 Bytes 
            fo_serv_vit_b12 = 0;            // 2 Bytes 
            fo_serv_calcium = 0;            // 2 Bytes 
            fo_serv_iron = 0;               // 2 Bytes 
            fo_serv_phosph = 0;             // 2 Bytes 
            fo_serv_iodine = 0;             // 2 Bytes 
            fo_serv_magne = 0;              // 2 Bytes 
            fo_serv_zinc = 0;               // 2 Bytes 
            fo_serv_selenium = 0;           // 2 Bytes  
            fo_serv_copper = 0;             // 2 Bytes 
            fo_serv_manga = 0;              // 2 Bytes 
            fo_serv_chromium = 0;           // 2 Bytes 
            fo_serv_molybd = 0;             // 2 Bytes 
            fo_serv_chloride = 0;           // 2 Bytes 
            fo_serv_boron = 0;              // 2 Bytes 
            fo_serv_nickel = 0;             // 2 Bytes 
            fo_serv_tin = 0;                // 2 Bytes  
            fo_serv_silicon = 0;            // 2 Bytes 
            fo_serv_vanadium = 0;           // 2 Bytes 
            fo_serv_lutein = 0;             // 2 Bytes 
            fo_serv_lycopene = 0;           // 2 Bytes  
                  
            // 317 Bytes total 
        }

        // getters
        public ushort getFoodKey()                  /* Food ID */
        {
            // The key also gives the record's position, so its bytes start at key × 317; for
            // example, key 2 starts at byte 634.
            return fo_food_key;
        }

        public char[] getFoodName()                 /* eg) "White Rice, Cooked" */
        {
            // Returns the internal array itself, not a copy. A caller that edits it changes this
            // object, and a later indexQuery refills the same array in place. setFoodName swaps in
            // a new array, so references taken before that call keep the old name.
            return fo_food_name;
        }

        /// <summary>
        /// Together with the units index, this value sits right after the delete flag, at bytes 3
        /// to 6 of the record.
        /// </summary>
        public float getFoodServingSize()           /* the number of units e.g) 1.5 cups */
        {
            return fo_serving_size;
        }

        public ushort getFoodServingUnitsIndex()    /* Food ID containing unit info */
        {
            return fo_serv_units_index;
        }

        public float getFoodFats()                  /* food calories from fats with respect to given size */
        {
            return fo_serv_fats;
        }

        public float getFoodCarbs()                 /* food calories from carbs with respect to given size */
        {
            return fo_serv_carbs;
        }

        public float getFoodProteins()              /* food calories from protein with respect to given size */
        {
            return fo_serv_pro;
        }

        /// <summary>
        /// Calories is a ushort, so whole numbers from 0 to 65,535 only, while fats, carbs and
        /// proteins above are floats.
        /// </summary>
        public ushort getFoodCalories()             /* total food calories with respect to given size */
        {
            return fo_serv_calories;
        }

        /// <summary>
        /// The four fat values read here are floats at bytes 23, 27, 31 and 35 of the record.
        /// </summary>
        public float getFoodServeSatFat() // Saturated Fat
        {
            return fo_serv_sat_fat;
        }
        public float getFoodServeTransFat() // Trans Fat
        {
            return fo_serv_trans_fat;
        }
        public float getFoodServePolyFat() // Polyunsaturated Fat
        {
            return fo_serv_poly_fat;
        }
        public float getFoodServeMonoFat() // Monounsaturated Fat
        {
            return fo_serv_mono_fat;
        }
        public float getFoodFiber()
        {
            return fo_serv_fiber;
        }
        public float getFoodSugar()
        {
            return fo_serv_sugar;
        }
        /// <summary>
        /// Cholesterol is the first of the 35 ushort nutrient values, at record byte 47; each later
        /// ushort getter's field sits 2 bytes further on.
        /// </summary>
        public ushort getFoodCholesterol()
        {
            return fo_serv_chole;
        }
        public ushort getFoodSodium()
        {
            return fo_serv_sodium;
        }
        public ushort getFoodPotassium()
        {
            return fo_serv_potassium;
        }
        public ushort getFoodVitA()
        {
            return fo_serv_vit_a;
        }
        public ushort getFoodVitC()
        {
            return fo_serv_vit_c;
        }
        public ushort getFoodVitD()
        {
            return fo_serv_vit_d;
        }
        public ushort getFoodVitE()
        {
            return fo_serv_vit_e;
        }
        public ushort getFoodVitK()
        {
            return fo_serv_vit_k;
        }
        public ushort getFoodVitB1()
        {
            return fo_serv_vit_b1;
        }
        public ushort getFoodVitB2()
        {
            return fo_serv_vit_b2;
        }
        public ushort getFoodVitB3()
        {
            return fo_serv_vit_b3;
        }
        public ushort getFoodVitB5()
        {
            return fo_serv_vit_b5;
        }
        public ushort getFoodVitB6()
        {
            return fo_serv_vit_b6;
        }
        public ushort getFoodVitB7()
        {
            return fo_serv_vit_b7;
        }
        public ushort getFoodVitB9()
        {
            return fo_serv_vit_b9;
        }
        public ushort getFoodVitB12()
        {
            return fo_serv_vit_b12;
        }
        public ushort getFoodCalcium()
        {
            return fo_serv_calcium;
        }
        public ushort getFoodIron()
        {
            return fo_serv_iron;
        }
        public ushort getFoodPhosphorus()
        {
            return fo_serv_phosph;
        }
        public ushort getFoodIodine()
        {
            return fo_serv_iodine;
        }
        public ushort getFoodMagnesium()
        {
            return fo_serv_magne;
        }
        public ushort getFoodZinc()
        {
            return fo_serv_zinc;
        }
        public ushort getFoodSelenium()
        {
            return fo_serv_selenium;
        }
        public ushort getFoodCopper()
        {
            return fo_serv_copper;
        }
        public ushort getFoodManganese()
        {
            return fo_serv_manga;
        }
        public ushort getFoodChromium()
        {
            return fo_serv_chromium;
        }
        public ushort getFoodMolybdenum()
        {
            return fo_serv_molybd;
        }
        public ushort getFoodChloride()
        {
            return fo_serv_chloride;
        }
        public ushort getFoodBoron()
        {
            return fo_serv_boron;
        }
        public ushort getFoodNickel()
        {
            return fo_serv_nickel;
        }
        public ushort getFoodTin()
        {
            return fo_serv_tin;
        }
        public ushort getFoodSilicon()
        {
            return fo_serv_silicon;
        }
        public ushort getFoodVanadium()
        {
            return fo_serv_vanadium;
        }
        public ushort getFoodLutein()
        {
            return fo_serv_lutein;
        }
        /// <summary>
        /// Lycopene is the last numeric field, at bytes 115 and 116, right before the name.
        /// </summary>
        public ushort getFoodLycopene()
        {
            return fo_serv_lycopene;
        }

        // setters
        public void setFoodKey(ushort u){    fo_food_key = u;    }
        /// <summary>
        /// Trims leading and trailing white space, then copies at most 100 chars into a fresh
        /// zero-filled array. Longer names are cut at 100 and shorter ones are padded with '\0';
        /// for example, "  Rice " becomes the 4 chars "Rice" followed by 96 '\0'.
        /// </summary>
        public void setFoodName(char[] c)
        {
            // A byte counter is enough because the loop stops at 100.
            byte i = 0;
            // A new array is allocated on each call, so no chars from a longer earlier name are
            // left behind.
            fo_food_name = new char[100];
            char[] arr;
            string buffer = new string(c);
            buffer = buffer.Trim();
            arr = buffer.ToCharArray();
            // arr.Length ends short names, and fo_food_name.Length caps long ones at 100.
            while (i < arr.Length && 
                   i < fo_food_name.Length)
            {
                fo_food_name[i] = arr[i];
                i++;
            }
        }
        /// <summary>
        /// Values are stored as given, with no range check; keeping them inside the 0.0 to 999.99
        /// ranges in the notes above is left to the caller.
        /// </summary>
        public void setFoodServingSize(float f){    fo_serving_size = f;    }
        public void setFoodServingUnitsIndex(ushort u){    fo_serv_units_index = u;    }
        public void setFoodFats(float f){    fo_serv_fats = f;    }
        public void setFoodCarbs(float f){    fo_serv_carbs = f;    }
        public void setFoodProteins(float f){    fo_serv_pro = f;    }
        /// <summary>
        /// The ushort setters are bounded to 0 to 65,535 only by the parameter type.
        /// </summary>
        public void setFoodCalories(ushort u){    fo_serv_calories = u;    }
        public void setFoodServeSatFat(float f){    fo_serv_sat_fat = f;    }
        public void setFoodServeTransFat(float f){    fo_serv_trans_fat = f;    }
        public void setFoodServePolyFat(float f){    fo_serv_poly_fat = f;    }
        public void setFoodServeMonoFat(float f){    fo_serv_mono_fat = f;    }
        public void setFoodFiber(float f){    fo_serv_fiber = f;    }
        public void setFoodSugar(float f){    fo_serv_sugar = f;    }
        public void setFoodCholesterol(ushort u){    fo_serv_chole = u;    }
        public void setFoodSodium(ushort u){    fo_serv_sodium = u;    }
        public void setFoodPotassium(ushort u){    fo_serv_potassium = u;    }
        public void setFoodVitA(ushort u){    fo_serv_vit_a = u;    }
        public void setFoodVitC(ushort u){    fo_serv_vit_c = u;    }
        public void setFoodVitD(ushort u){    fo_serv_vit_d = u;    }
        public void setFoodVitE(ushort u){    fo_serv_vit_e = u;    }
        public void setFoodVitK(ushort u){    fo_serv_vit_k = u;    }
        public void setFoodVitB1(ushort u){    fo_serv_vit_b1 = u;    }
        public void setFoodVitB2(ushort u){    fo_serv_vit_b2 = u;    }
        public void setFoodVitB3(ushort u){    fo_serv_vit_b3 = u;    }
        public void setFoodVitB5(ushort u){    fo_serv_vit_b5 = u;    }
        public void setFoodVitB6(ushort u){    fo_serv_vit_b6 = u;    }
        public void setFoodVitB7(ushort u){    fo_serv_vit_b7 = u;    }
        public void setFoodVitB9(ushort u){    fo_serv_vit_b9 = u;    }
        public void setFoodVitB12(ushort u){    fo_serv_vit_b12 = u;    }
        public void setFoodCalcium(ushort u){    fo_serv_calcium = u;    }
        public void setFoodIron(ushort u){    fo_serv_iron = u;    }
        public void setFoodPhosphorus(ushort u){    fo_serv_phosph = u;    }
        public void setFoodIodine(ushort u){    fo_serv_iodine = u;    }
        public void setFoodMagnesium(ushort u){    fo_serv_magne = u;    }
        public void setFoodZinc(ushort u){    fo_serv_zinc = u;    }
        public void setFoodSelenium(ushort u){    fo_serv_selenium = u;    }
        public void setFoodCopper(ushort u){    fo_serv_copper = u;    }
        public void setFoodManganese(ushort u){    fo_serv_manga = u;    }
        public void setFoodChromium(ushort u){    fo_serv_chromium = u;    }
        public void setFoodMolybdenum(ushort u){    fo_serv_molybd = u;    }
        public void setFoodChloride(ushort u){    fo_serv_chloride = u;    }
        public void setFoodBoron(ushort u){    fo_serv_boron = u;    }
        public void setFoodNickel(ushort u){    fo_serv_nickel = u;    }
        public void setFoodTin(ushort u){    fo_serv_tin = u;    }
        public void setFoodSilicon(ushort u){    fo_serv_silicon = u;    }
        public void setFoodVanadium(ushort u){    fo_serv_vanadium = u;    }
        public void setFoodLutein(ushort u){    fo_serv_lutein = u;    }
        public void setFoodLycopene(ushort u){    fo_serv_lycopene = u;    }

        /// <summary>
        /// Adds this food as a new record at the end of the food file and gives it the next key.
        /// The key is the number of whole records already in the file: a 634-byte file holds 2
        /// records, so the new one gets key 2 and starts at byte 634. Only the file changes here;
        /// Global.gv_food_file is not touched, and fo_del is written as it stands.
        /// </summary>
        public void appendRecord()
        {
            // Save position information to be entered into day object
            ushort totalBytesWritten = 0;
            int newLine_pos = 0;
            
            byte[] array = new byte[317];
            // In Append mode the stream's position is at the end of the file, and fs.Length is the
            // current file size.
            FileStream fs = checkFile(FileMode.Append);
            // This must run before generateRecord, which copies fo_food_key into the record's
            // first two bytes.
            fo_food_key = (ushort)(fs.Length / 317);

            newLine_pos = generateRecord(ref array);
            fs.Write(array, 0, array.Length);

            // Closing flushes the new record to disk; the stream is not used again.
            fs.Close();
        }
        /// <summary>
        /// Appends 65,535 records of 317 bytes each, 20,774,595 bytes in all, filled with a running
        /// byte counter instead of food data. The counter is not reset between records, and in C#'s
        /// default unchecked context it goes from 255 back to 0. Record 0 therefore starts with 1,
        /// and record 1 starts with (317 + 1) mod 256 = 62. An existing file grows rather than
        /// being replaced, and the key bytes of these records do not match their positions.
        /// </summary>
        public void generateTestFile()
        {
            int i = 0;
            Byte offset = 0;
            int pos = 0;
            byte[] array = new byte[317];
            FileStream fs = checkFile(FileMode.Append);

            for (i = 0; i < 65535; i++)
            {
                for (pos = 0; pos < array.Length; pos++)
                {
                    if (offset > 255)
                        offset = 0;
                    else
                        offset++;
                    // For example, in record 0, pos 0 gets 1, pos 254 gets 255 and pos 255 gets 0.
                    array[pos] = offset;
                }
                fs.Write(array, 0, array.Length);
            }

            fs.Close();
        }
        /// <summary>
        /// Reads the whole food file from the directory-plus-file-name path in one call. No
        /// checkFile step runs first, so a missing file or folder makes ReadAllBytes throw.
        /// </summary>
        public void loadTestFile()
        {
            File.ReadAllBytes(Global.gc_fo_dirname +
                              Global.gc_fo_filename);
        }
        /// <summary>
        /// Loads record number p_index from Global.gv_food_file into this object, replacing every
        /// field. Record n starts at byte 317 × n; for example, index 3 starts at 951 and its flag
        /// is at 953. The product is computed as int, so the largest index, 65535, gives 20,774,595
        /// without overflow. A record that runs past the end of the array makes BitConverter throw
        /// partway through, after some fields have already been replaced. p_index is only read,
        /// even though it is passed by ref.
        /// </summary>
        public void indexQuery(ref ushort p_index)
        {
            ushort i = 0;
            // Use SHORT-TYPE key to query index in indices array 
            fo_food_key = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index));
            // A single raw byte, 0xFF after indexDelete.
            fo_del = Global.gv_food_file[(317 * p_index) + 2];
            // BitConverter reads numbers in the machine's byte order.
            fo_serving_size = BitConverter.ToSingle(Global.gv_food_file, (317 * p_index) + 3);
            fo_serv_units_index = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 7);
            fo_serv_fats = BitConverter.ToSingle(Global.gv_food_file, (317 * p_index) + 9);
            fo_serv_carbs = BitConverter.ToSingle(Global.gv_food_file, (317 * p_index) + 13);
            fo_serv_pro = BitConverter.ToSingle(Global.gv_food_file, (317 * p_index) + 17);
            fo_serv_calories = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 21);
            fo_serv_sat_fat = BitConverter.ToSingle(Global.gv_food_file, (317 * p_index) + 23);
            fo_serv_trans_fat = BitConverter.ToSingle(Global.gv_food_file, (317 * p_index) + 27);
            fo_serv_poly_fat = BitConverter.ToSingle(Global.gv_food_file, (317 * p_index) + 31);
            fo_serv_mono_fat = BitConverter.ToSingle(Global.gv_food_file, (317 * p_index) + 35);
            fo_serv_fiber = BitConverter.ToSingle(Global.gv_food_file, (317 * p_index) + 39);
            fo_serv_sugar = BitConverter.ToSingle(Global.gv_food_file, (317 * p_index) + 43);
            fo_serv_chole = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 47);
            fo_serv_sodium = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 49);
            fo_serv_potassium = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 51);
            fo_serv_vit_a = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 53);
            fo_serv_vit_c = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 55);
            fo_serv_vit_d = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 57);
            fo_serv_vit_e = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 59);
            fo_serv_vit_k = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 61);
            fo_serv_vit_b1 = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 63);
            fo_serv_vit_b2 = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 65);
            fo_serv_vit_b3 = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 67);
            fo_serv_vit_b5 = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 69);
            fo_serv_vit_b6 = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 71);
            fo_serv_vit_b7 = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 73);
            fo_serv_vit_b9 = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 75);
            fo_serv_vit_b12 = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 77);
            fo_serv_calcium = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 79);
            fo_serv_iron = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 81);
            fo_serv_phosph = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 83);
            fo_serv_iodine = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 85);
            fo_serv_magne = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 87);
            fo_serv_zinc = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 89);
            fo_serv_selenium = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 91);
            fo_serv_copper = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 93);
            fo_serv_manga = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 95);
            fo_serv_chromium = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 97);
            fo_serv_molybd = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 99);
            fo_serv_chloride = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 101);
            fo_serv_boron = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 103);
            fo_serv_nickel = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 105);
            fo_serv_tin = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 107);
            fo_serv_silicon = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 109);
            fo_serv_vanadium = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 111);
            fo_serv_lutein = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 113);
            fo_serv_lycopene = BitConverter.ToUInt16(Global.gv_food_file, (317 * p_index) + 115);

            // start char array copy at 117, continue to array length + offset of 117
            while (i < fo_food_name.Length)
            {
                // Each char is 2 bytes, so char i sits at 117 + 2i: char 0 at 117, and char 99 at
                // 315 and 316, the last bytes of the record. The existing array is filled in
                // place, so arrays already returned by getFoodName show the new name.
                fo_food_name[i] = BitConverter.ToChar(Global.gv_food_file, ((p_index * 317) + 117) + (i * 2));
                i++;
            }
        }
        /// <summary>
        /// Writes this object's fields over the slot fo_food_key in Global.gv_food_file, then
        /// replaces the whole food file with that array. The slot starts at key × 317; for example,
        /// key 3 covers bytes 951 to 1267. If generateRecord returns a nonzero total, a message box
        /// is shown and neither the array nor the file changes. A key beyond the loaded records
        /// changes nothing in the array, but the file is still rewritten from it.
        /// </summary>
        public void indexOverwrite()
        {
            ushort i = 0;
            int j = 0;
            int newLinePos = 0;
            byte[] newRecord = new byte[317];
            newLinePos = generateRecord(ref newRecord);
            if (newLinePos != 0)
            {
                MessageBox.Show("Failed to modify record!");
                return;
            }
            // FileMode.Create empties an existing file when it opens, so this comes after the
            // failure check; a record that fails to build leaves the file as it was.
            FileStream fs = checkFile(FileMode.Create);
            // Overwrite array and file
            // Record key MUST match array 
            j = fo_food_key * 317;
            // The copy is bounded by the record's 317 bytes and by the end of the shared array; a
            // slot partly past the end gets only its leading bytes.
            while (j < Global.gv_food_file.Length &&
                   i < newRecord.Length)
            {
                Global.gv_food_file[j] = newRecord[i];
                j++;
                i++;
            }
            // The full array is written, not just the changed slot, so every other record held in
            // memory is written back too.
            fs.Write(Global.gv_food_file, 0, Global.gv_food_file.Length);

            fs.Close();
        }
        /// <summary>
        /// Packs this object's fields into p_record in record order. One offset, passed by ref to
        /// every Global.byteCopy call, is checked against p_record.Length in the name loop. The
        /// order must stay in step with the offsets indexQuery reads (key 0, flag 2, size 3 …
        /// lycopene 115, name 117); otherwise records are read back into the wrong fields. The
        /// result is the sum of every byteCopy return value, and indexOverwrite treats any nonzero
        /// sum as failure.
        /// </summary>
        public int generateRecord(ref byte[] p_record)
        {
            ushort i = 0;
            ushort offset = 0;
            int newLinePos = 0;

            // C# evaluates the operands of + from left to right, so the copies run, and fill the
            // buffer, in the order listed.
            newLinePos = Global.byteCopy(ref fo_food_key, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_del, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serving_size, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_units_index, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_fats, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_carbs, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_pro, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_calories, ref p_record, ref offset)
    
                       + Global.byteCopy(ref fo_serv_sat_fat, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_trans_fat, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_poly_fat, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_mono_fat, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_fiber, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_sugar, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_chole, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_sodium, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_potassium, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vit_a, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vit_c, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vit_d, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vit_e, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vit_k, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vit_b1, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vit_b2, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vit_b3, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vit_b5, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vit_b6, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vit_b7, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vit_b9, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vit_b12, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_calcium, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_iron, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_phosph, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_iodine, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_magne, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_zinc, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_selenium, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_copper, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_manga, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_chromium, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_molybd, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_chloride, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_boron, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_nickel, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_tin, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_silicon, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_vanadium, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_lutein, ref p_record, ref offset)
                       + Global.byteCopy(ref fo_serv_lycopene, ref p_record, ref offset); 

            // The name is copied one char at a time after the numeric fields. The loop ends after
            // 100 chars or when offset reaches the buffer length, whichever comes first.
            while (i < fo_food_name.Length &&
                   offset < p_record.Length)
            {
                newLinePos = newLinePos + Global.byteCopy(ref fo_food_name[i], ref p_record, ref offset);
                i++;
            }

            return newLinePos;
        }
        /// <summary>
        /// Opens the food file with the given mode and returns the open stream; the caller must
        /// close it. If the folder or the file is missing, it creates the folder and an empty file,
        /// then opens again. Any other IOException, such as the file being held open elsewhere,
        /// leads to one more attempt with the same mode, and an exception from any retry goes to
        /// the caller. The path is plain string concatenation, so any separator must be part of the
        /// constants.
        /// </summary>
        public FileStream checkFile(FileMode p_fm){
            FileStream fs;
            ushort totalBytesWritten = 0;

            // Catch and create if null 
            try {
                // With FileMode.Append or FileMode.Create, as the callers here use, a missing file
                // is created by this call, but a missing folder still throws.
                // DirectoryNotFoundException and FileNotFoundException both derive from
                // IOException, so their catches must stay above the IOException catch, as C#
                // requires.
                fs = new FileStream(Global.gc_fo_dirname +
                                         Global.gc_fo_filename, p_fm);
                totalBytesWritten =
                    (ushort)(new System.IO.FileInfo(Global.gc_fo_dirname +
                             Global.gc_fo_filename)).Length;

            }
            catch (DirectoryNotFoundException) {
                // CreateDirectory does nothing when the folder already exists. File.Create returns
                // an open stream, which is closed at once so that the FileStream below can open
                // the file.
                System.IO.Directory.CreateDirectory(Global.gc_fo_dirname);
                System.IO.File.Create(Global.gc_fo_dirname +
                                      Global.gc_fo_filename).Close();

                // Load filestream
                fs = new FileStream(Global.gc_fo_dirname + 
                                    Global.gc_fo_filename, p_fm);
            }
            catch (FileNotFoundException) {
                // Same create-then-reopen steps as the missing-folder case, for a mode that does
                // not create the file itself.
                System.IO.Directory.CreateDirectory(Global.gc_fo_dirname);
                System.IO.File.Create(Global.gc_fo_dirname +
                                      Global.gc_fo_filename).Close();

                // Load filestream
                fs = new FileStream(Global.gc_fo_dirname +
                                    Global.gc_fo_filename, p_fm);
            }
            catch (IOException) {
                // File already found!
                // Load filestream
                fs = new FileStream(Global.gc_fo_dirname +
                                    Global.gc_fo_filename, p_fm);
            }
            
            return fs;
        }
        /// <summary>
        /// Marks the slot fo_food_key as deleted by setting its flag byte, offset 2, to 0xFF in
        /// Global.gv_food_file, then rewrites the whole file from that array. For example, key 4
        /// sets byte 1270. The record stays in place, so later keys keep their positions. A key
        /// past the array's end throws IndexOutOfRangeException before the file is opened.
        /// </summary>
        public void indexDelete()
        {
            int i = 0;

            // find index
            i = (fo_food_key * 317) + 2;
            // set del byte
            Global.gv_food_file[i] = 0xFF;
            // Opened only after the array has been changed, since FileMode.Create empties the
            // file; a failed index therefore leaves the file untouched.
            FileStream fs = checkFile(FileMode.Create);
            // overwrite entire array
            fs.Write(Global.gv_food_file, 0, Global.gv_food_file.Length);
            fs.Close();
        }
        /// <summary>
        /// This is 0 unless set by setFoodDel or loaded by indexQuery. indexDelete changes only the
        /// array, so this value reflects a deletion only after the record is queried again.
        /// </summary>
        public byte getFoodDel(){
            return fo_del;
        }
        /// <summary>
        /// The value reaches the file only through generateRecord, called by appendRecord or
        /// indexOverwrite.
        /// </summary>
        public void setFoodDel(byte b){
            fo_del = b;
        }
    }
}
