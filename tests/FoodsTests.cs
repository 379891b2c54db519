/*
 * Drives the FOODS tab of the real form through its private controls and click handlers, then
 * checks both the list boxes and the raw bytes of the food file on disk. The helpers fill the
 * boxes and press Save, choose a food for editing, or import a CSV while answering its dialogs.
 * Each food is a fixed-size record at key × record size, with its key, a delete byte,
 * little-endian numbers and a UTF-16 name padded with nulls. Most tests call NewForm to show that
 * a fresh form reads the same file back. Calories are asserted as (ushort)(fat·9 + carbs·4 +
 * protein·4).
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Virtual_Trainer_1._0;
using Xunit;

namespace VirtualTrainer.Tests
{
    public class FoodsTests : FormTest
    {
        /// <summary>
        /// Reads the file from disk on every access, so each use sees what the last handler wrote.
        /// </summary>
        byte[] FoodFile => File.ReadAllBytes(Folder + Global.gc_fo_filename);

        /// <summary>
        /// Names are held as fixed-length char arrays padded with '\0', so the padding is trimmed
        /// before the text is compared.
        /// </summary>
        string[] Items(string combo) => Get<ComboBox>(combo).Items.Cast<string>().Select(s => s.TrimEnd('\0')).ToArray();

        /// <summary>
        /// With the defaults, calories come to 1·9 + 20·4 + 3·4 = 101. Every other box keeps
        /// whatever it already holds, so earlier settings carry into each new food.
        /// </summary>
        void Create(string name, string fat = "1", string carbs = "20", string protein = "3")
        {
            Get<TextBox>("FO_New_TextBox").Text = name;
            Get<TextBox>("FO_Fat_TextBox").Text = fat;
            Get<TextBox>("FO_Carbohydrates_TextBox").Text = carbs;
            Get<TextBox>("FO_Protein_TextBox").Text = protein;
            Click("FO_Save_Button_Click");
        }

        /// <summary>
        /// Edit mode has to be on before the chosen index counts for Load, Save or Delete.
        /// </summary>
        void Edit(int index)
        {
            Get<RadioButton>("FO_Edit_RadioButton").Checked = true;
            Get<ComboBox>("FO_Edit_ComboBox").SelectedIndex = index;
        }

        /// <summary>
        /// Writes the headings line and then the rows. It answers the open dialog with the CSV path
        /// and the result message with OK, and returns that result message. Dialogs is cleared
        /// first so that Last() cannot pick up an earlier caption.
        /// </summary>
        string Import(params string[] rows)
        {
            string csv = Folder + "in.csv";
            File.WriteAllLines(csv, new[] { Global.gc_fo_export_headings }.Concat(rows));
            Dialogs.Clear();
            Answer(csv, "OK");
            Click("FO_Import_Button_Click");
            return Dialogs.Last();
        }

        [Fact]
        public void CreatedFoodsAreListedAndLoadBackAfterARestart()
        {
            // These boxes are set once and shared by both foods, which is why Bean loads back with
            // 2.5, Cups and 60 below.
            Get<TextBox>("FO_ServingSize_TextBox").Text = "2.5";
            Get<ComboBox>("FO_ServingUnits_ComboBox").SelectedIndex = 2;
            Get<TextBox>("FO_VitC_TextBox").Text = "60";
            Get<TextBox>("FO_Cholesterol_TextBox").Text = "12.5";
            Create("Rice");
            Create("Bean", fat: "0.5", carbs: "10", protein: "8");

            Assert.Equal(new[] { "00000 - Rice", "00001 - Bean" }, Items("FO_Edit_ComboBox"));
            Assert.Equal(Items("FO_Edit_ComboBox"), Items("DO_Food_ComboBox"));
            byte[] file = FoodFile;
            // Two foods make exactly two records; the file holds nothing else.
            Assert.Equal(2 * Global.gc_fo_record_size, file.Length);
            // Each record starts with its key as a UInt16, so the second record's key is at offset
            // record size.
            Assert.Equal(1, BitConverter.ToUInt16(file, Global.gc_fo_record_size));
            // Rice: 1·9 + 20·4 + 3·4 = 101.
            Assert.Equal(101, BitConverter.ToUInt16(file, Global.fo_serv_calories_index));
            // Cholesterol is stored as a UInt16, so 12.5 becomes 12.
            Assert.Equal(12, BitConverter.ToUInt16(file, Global.fo_serv_chole_index));
            // Bean: 0.5·9 + 10·4 + 8·4 = 76.5, cast to 76.
            Assert.Equal(76, BitConverter.ToUInt16(file, Global.gc_fo_record_size + Global.fo_serv_calories_index));

            NewForm();
            // After a restart, Edit is enabled only because the file already holds foods.
            Assert.True(Get<RadioButton>("FO_Edit_RadioButton").Enabled);
            Edit(1);
            Click("FO_Load_Button_Click");
            Assert.Equal(new[] { "2.5", "Cups", "0.5", "10", "8", "60" },
                new[] { "FO_ServingSize_TextBox", "FO_ServingUnits_ComboBox", "FO_Fat_TextBox", "FO_Carbohydrates_TextBox",
                    "FO_Protein_TextBox", "FO_VitC_TextBox" }.Select(Text));
        }

        [Fact]
        public void EditedFoodIsOverwrittenRenamedAndStaysSelected()
        {
            Create("Rice");
            Create("Bean");
            Edit(1);
            Click("FO_Load_Button_Click");
            Get<TextBox>("FO_Fat_TextBox").Text = "2";
            Get<CheckBox>("FO_Rename_CheckBox").Checked = true;
            Get<TextBox>("FO_Rename_TextBox").Text = "Black Bean";
            // With Rename checked, the record takes the new name and keeps its key of 1.
            Click("FO_Save_Button_Click");

            Assert.Equal(new[] { "00000 - Rice", "00001 - Black Bean" }, Items("FO_Edit_ComboBox"));
            Assert.Equal("00001 - Black Bean", Text("FO_Edit_ComboBox").TrimEnd('\0'));
            // FO reads records from Global.gv_food_file, so the file is copied there before
            // querying key 1.
            Global.gv_food_file = FoodFile;
            ushort index = 1;
            FO food = new FO();
            food.indexQuery(ref index);
            Assert.Equal(1, food.getFoodKey());
            Assert.Equal(2f, food.getFoodFats());
            // 2·9 + 20·4 + 3·4 = 110, so Save recomputes calories from the new fat.
            Assert.Equal(110, food.getFoodCalories());
            Assert.Equal("Black Bean", new string(food.getFoodName()).TrimEnd('\0'));

            Get<CheckBox>("FO_Rename_CheckBox").Checked = false;
            Get<TextBox>("FO_Fat_TextBox").Text = "3";
            Click("FO_Save_Button_Click");
            Assert.Equal("00001 - Black Bean", Text("FO_Edit_ComboBox").TrimEnd('\0'));
            // Fat is a float at a fixed offset inside the second record.
            Assert.Equal(3f, BitConverter.ToSingle(FoodFile, Global.gc_fo_record_size + Global.fo_serv_fats_index));

            // With no food chosen, Save and Delete change nothing.
            byte[] before = FoodFile;
            // Blanking the combo's text leaves no food chosen, even though earlier ones exist.
            Get<ComboBox>("FO_Edit_ComboBox").Text = "";
            Click("FO_Save_Button_Click");
            // The Yes is queued in case Delete asks; the file must stay the same either way.
            Answer("Yes");
            Click("FO_Delete_Button_Click");
            Assert.Equal(before, FoodFile);
        }

        [Fact]
        public void DeleteAsksFirstAndHidesTheFood()
        {
            Create("Rice");
            Create("Bean");
            Edit(0);
            // Answering No leaves the delete byte at 0.
            Answer("No");
            Click("FO_Delete_Button_Click");
            Assert.Equal(0, FoodFile[Global.fo_del_index]);

            Answer("Yes");
            Click("FO_Delete_Button_Click");
            Assert.Equal(new[] { "Confirm Delete?: Are you sure you want to delete?", "Confirm Delete?: Are you sure you want to delete?" }, Dialogs);
            // A delete only sets the record's delete byte. The record stays in the file, so later
            // keys keep their offsets.
            Assert.Equal(Global.gc_del, FoodFile[Global.fo_del_index]);
            // Deleted foods drop out of the diet log's food list as well as the edit list.
            Assert.Equal(new[] { "00001 - Bean" }, Items("FO_Edit_ComboBox"));
            Assert.Equal(new[] { "00001 - Bean" }, Items("DO_Food_ComboBox"));

            Answer("Yes");
            Click("FO_Delete_Button_Click");
            Assert.Empty(Items("FO_Edit_ComboBox"));
            // With nothing left to edit, the form goes back to Create mode.
            Assert.True(Get<RadioButton>("FO_Create_RadioButton").Checked);
            Assert.Equal(Global.gc_del, FoodFile[Global.gc_fo_record_size + Global.fo_del_index]);
        }

        [Fact]
        public void ExportThenImportGivesBackTheSameFoodFile()
        {
            Create("Rice");
            Create("Bean");
            // Oat Flakes: 7·9 + 60·4 + 13·4 = 355, which appears in its exported row.
            Create("Oat Flakes", fat: "7", carbs: "60", protein: "13");
            Edit(1);
            Answer("Yes");
            Click("FO_Delete_Button_Click");
            byte[] before = FoodFile;

            Click("FO_Export_Button_Click");
            // The export name ends in the constant suffix and may carry a prefix, so it is found
            // by pattern; Single also asserts there is only one.
            string export = Directory.GetFiles(Folder, "*" + Global.gc_fo_export_filename).Single();
            string[] lines = File.ReadAllLines(export);
            Assert.Equal(Global.gc_fo_export_headings, lines[0]);
            Assert.StartsWith("2,0,Oat Flakes,1,0,7,60,13,355,", lines[3]);

            // The food file is emptied, so a matching result shows the import rebuilt every
            // record, the deleted Bean's delete byte included.
            File.WriteAllBytes(Folder + Global.gc_fo_filename, new byte[0]);
            Dialogs.Clear();
            Answer(export, "OK");
            Click("FO_Import_Button_Click");
            // The file dialog has no message field, so its entry ends after the caption.
            Assert.Equal(new[] { "Import: ", "Success!: File Processed!" }, Dialogs);
            Assert.Equal(before, FoodFile);
            Assert.Equal(new[] { "00000 - Rice", "00002 - Oat Flakes" }, Items("FO_Edit_ComboBox"));
        }

        [Fact]
        public void ServingUnitsComeFromTheUnitsFileWhenThereIsOne()
        {
            // Without a units file the combo holds its built-in 11 units.
            Assert.Equal(11, Get<ComboBox>("FO_ServingUnits_ComboBox").Items.Count);
            File.WriteAllLines(Folder + Global.gc_fo_units_filename, new[] { "Bowls", "Handfuls" });
            NewForm();
            Assert.Equal(new[] { "Bowls", "Handfuls" }, Items("FO_ServingUnits_ComboBox"));
            // The first unit from the file is selected.
            Assert.Equal("Bowls", Text("FO_ServingUnits_ComboBox"));
        }

        [Fact]
        public void ABadRowAbortsTheImportAndWritesNothing()
        {
            Create("Rice");
            // Nine values, then 41 zero fields, then a trailing comma that makes one last empty
            // field. The first import replaces Rice, leaving only Bean at key 0.
            string good = "0,0,Bean,1,0,1,20,3,101" + string.Concat(Enumerable.Repeat(",0", 41)) + ",";
            Assert.Equal("Success!: File Processed!", Import(good));
            byte[] before = FoodFile;

            // The bad rows are: one field short, an empty name, a 101-character name (the name
            // field is 200 bytes of UTF-16, so 100 characters), and non-numeric carbs.
            foreach (string bad in new[] { good.TrimEnd(','), good.Replace("Bean", ""), good.Replace("Bean", new string('B', 101)), good.Replace(",20,", ",x,") })
            {
                // The good row comes first, yet the failure still leaves the file as it was, so no
                // row is written unless all of them parse.
                Assert.Equal("Error!: Failed to read file", Import(good, bad));
                Assert.Equal(before, FoodFile);
            }
            Assert.Equal(new[] { "00000 - Bean" }, Items("FO_Edit_ComboBox"));
        }

        [Fact]
        public void EveryBoxIsSavedAtItsRecordOffsetAndLoadedBack()
        {
            string[] boxes =
            {
                "Cholesterol", "Sodium", "Potassium", "VitA", "VitC", "VitD", "VitE", "VitK", "ThiaminB1", "RiboflavinB2",
                "NiacinB3", "PantAcidB5", "VitB6", "BiotinB7", "FolicAcidB9", "VitB12", "Calcium", "Iron", "Phosphorus",
                "Iodine", "Magnesium", "Zinc", "Selenium", "Copper", "Manganese", "Chromium", "Molybdenum", "Chloride",
                "Boron", "Nickel", "Tin", "Silicon", "Vanadium", "Lutein", "Lycopene",
            };
            string[] floats = { "ServingSize", "Fat", "Carbohydrates", "Protein", "SaturatedFat", "TransFat", "PolyunsaturatedFat",
                "MonounsaturatedFat", "Fiber", "Sugars" };
            // Byte offsets of the float boxes inside a record, in the same order as floats.
            int[] floatOffsets = { 3, 9, 13, 17, 23, 27, 31, 35, 39, 43 };
            // The UInt16 boxes get 100, 101 and so on, so a shifted offset shows up as a wrong
            // value.
            for (int i = 0; i < boxes.Length; i++) Get<TextBox>("FO_" + boxes[i] + "_TextBox").Text = (100 + i).ToString();
            for (int i = 0; i < floats.Length; i++) Get<TextBox>("FO_" + floats[i] + "_TextBox").Text = (i + 0.5).ToString();
            Get<ComboBox>("FO_ServingUnits_ComboBox").SelectedIndex = 4;
            Get<TextBox>("FO_New_TextBox").Text = "Kale";
            Click("FO_Save_Button_Click");

            byte[] file = FoodFile;
            Assert.Equal(Global.gc_fo_record_size, file.Length);
            // The UInt16 boxes sit two bytes apart, starting at the cholesterol offset.
            for (int i = 0; i < boxes.Length; i++) Assert.Equal(100 + i, BitConverter.ToUInt16(file, Global.fo_serv_chole_index + 2 * i));
            for (int i = 0; i < floats.Length; i++) Assert.Equal(i + 0.5f, BitConverter.ToSingle(file, floatOffsets[i]));
            Assert.Equal(4, BitConverter.ToUInt16(file, Global.fo_serv_units_index));
            // Fat 1.5, carbs 2.5 and protein 3.5 give 13.5 + 10 + 14 = 37.5, stored as 37.
            Assert.Equal((ushort)(1.5 * 9 + 2.5 * 4 + 3.5 * 4), BitConverter.ToUInt16(file, Global.fo_serv_calories_index));
            Assert.Equal("Kale", System.Text.Encoding.Unicode.GetString(file, Global.fo_food_name_index, 200).TrimEnd('\0'));

            NewForm();
            Edit(0);
            Click("FO_Load_Button_Click");
            for (int i = 0; i < boxes.Length; i++) Assert.Equal((100 + i).ToString(), Text("FO_" + boxes[i] + "_TextBox"));
            for (int i = 0; i < floats.Length; i++) Assert.Equal((i + 0.5).ToString(), Text("FO_" + floats[i] + "_TextBox"));
            Assert.Equal("Teaspoons", Text("FO_ServingUnits_ComboBox"));
        }
    }
}
