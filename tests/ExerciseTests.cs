/*
 * Tests the exercise tab through its controls and through the exercise file it writes. Each
 * exercise is a 205-byte record: a 2-byte key, a deleted marker, body part and equipment bytes,
 * then a 200-byte UTF-16 name. The tests add, load, edit, delete, export and import exercises, and
 * check the file bytes, the exercise lists on the exercise and workout tabs, and the dialogs
 * raised. Calls to NewForm check what a fresh form loads back from the file.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Virtual_Trainer_1._0;
using Xunit;

namespace VirtualTrainer.Tests
{
    public class ExerciseTests : FormTest
    {
        string ExFile => Folder + Global.gc_ex_filename;

        /// <summary>
        /// Items are read as strings with their '\0' padding trimmed, since names are stored at a
        /// fixed width.
        /// </summary>
        string[] List(string combo) => Get<ComboBox>(combo).Items.Cast<string>().Select(s => s.TrimEnd('\0')).ToArray();

        /// <summary>
        /// The name starts at byte 5 of its record and spans 200 bytes, 100 UTF-16 chars, padded
        /// with '\0'.
        /// </summary>
        static string Name(byte[] file, int key) => Encoding.Unicode.GetString(file, key * 205 + 5, 200).TrimEnd('\0');

        void Add(string name, string bodyPart, int equipment)
        {
            Get<RadioButton>("EX_AddExercise_RadioButton").Checked = true;
            Get<TextBox>("EX_ExerciseName_TextBox").Text = name;
            Get<RadioButton>(bodyPart).Checked = true;
            Get<ComboBox>("EX_ExerciseEquipment_ComboBox").SelectedIndex = equipment;
            Click("EX_Save_Button_Click");
        }

        void Select(int item)
        {
            Get<RadioButton>("EX_SelectExercise_RadioButton").Checked = true;
            Get<ComboBox>("EX_ExerciseEdit_ComboBox").SelectedIndex = item;
        }

        void Import(string path, string answer)
        {
            Answer(path, answer);
            Click("EX_Import_Button_Click");
        }

        [Fact]
        public void AddedExerciseIsListedAndLoadsBackAfterRestart()
        {
            Add("Bench Press", "EX_Triceps_RadioButton", 1);
            // The list shows the key padded to five digits, then the name.
            Assert.Equal(new[] { "00000 - Bench Press" }, List("EX_ExerciseEdit_ComboBox"));
            Assert.Equal(new[] { "00000 - Bench Press" }, List("WO_Exercise_ComboBox"));

            NewForm();
            Assert.Equal(new[] { "00000 - Bench Press" }, List("WO_Exercise_ComboBox"));
            Select(0);
            Click("EX_Load_Button_Click");
            Assert.True(Get<RadioButton>("EX_Triceps_RadioButton").Checked);
            // Equipment index 1 shows as "DB - Dumbbell".
            Assert.Equal("DB - Dumbbell", Text("EX_ExerciseEquipment_ComboBox"));
        }

        [Fact]
        public void EquipmentComesFromTheEquipmentFileWhenThereIsOne()
        {
            // With no equipment file there are eleven built-in items.
            Assert.Equal(11, Get<ComboBox>("EX_ExerciseEquipment_ComboBox").Items.Count);
            File.WriteAllLines(Folder + Global.gc_ex_equip_filename, new[] { "KB - Kettlebell", "SB - Sandbag" });
            // The file is read when the form is built, and its first line becomes the selected
            // item.
            NewForm();
            Assert.Equal(new[] { "KB - Kettlebell", "SB - Sandbag" }, List("EX_ExerciseEquipment_ComboBox"));
            Assert.Equal("KB - Kettlebell", Text("EX_ExerciseEquipment_ComboBox"));
        }

        [Fact]
        public void EditOverwritesTheRecordKeepingOrRenamingIt()
        {
            Add("Squat", "EX_Quadriceps_RadioButton", 0);
            Add("Lunge", "EX_Quadriceps_RadioButton", 0);

            Select(0);
            Click("EX_Load_Button_Click");
            Get<RadioButton>("EX_Hamstrings_RadioButton").Checked = true;
            Click("EX_Save_Button_Click");
            Select(1);
            Click("EX_Load_Button_Click");
            Get<CheckBox>("EX_Rename_CheckBox").Checked = true;
            Get<TextBox>("EX_Rename_TextBox").Text = "Walking Lunge";
            Get<ComboBox>("EX_ExerciseEquipment_ComboBox").SelectedIndex = 1;
            Click("EX_Save_Button_Click");

            byte[] file = File.ReadAllBytes(ExFile);
            // Two records, 410 bytes: edits overwrite in place.
            Assert.Equal(410, file.Length);
            // Squat's body part byte is now 12 for Hamstrings, and its equipment is still 0.
            Assert.Equal(new byte[] { 12, 0 }, new[] { file[3], file[4] });
            Assert.Equal("Squat", Name(file, 0));
            // Record 1 starts at byte 205, so bytes 208 and 209 are its body part, still 11 for
            // Quadriceps, and the new equipment 1.
            Assert.Equal(new byte[] { 11, 1 }, new[] { file[208], file[209] });
            Assert.Equal(new[] { "00000 - Squat", "00001 - Walking Lunge" }, List("EX_ExerciseEdit_ComboBox"));

            // With no exercise chosen, Save and Delete change nothing.
            Get<ComboBox>("EX_ExerciseEdit_ComboBox").Text = "";
            Click("EX_Save_Button_Click");
            Answer("Yes");
            Click("EX_Delete_Button_Click");
            Assert.Equal(file, File.ReadAllBytes(ExFile));
        }

        [Fact]
        public void DeleteMarksTheRecordOnlyAfterYes()
        {
            Add("Plank", "EX_Abs_RadioButton", 9);
            Select(0);
            Answer("No");
            Click("EX_Delete_Button_Click");
            // Byte 2, the deleted marker, stays 0 after No.
            Assert.Equal(0, File.ReadAllBytes(ExFile)[2]);

            Answer("Yes");
            Click("EX_Delete_Button_Click");
            Assert.Equal("Confirm Delete?: Are you sure you want to delete?", Dialogs.Last());
            // Yes sets byte 2 to 0xFF, and the deleted exercise drops out of both lists, also
            // after a restart.
            Assert.Equal(0xFF, File.ReadAllBytes(ExFile)[2]);
            Assert.Empty(List("EX_ExerciseEdit_ComboBox"));
            Assert.Empty(List("WO_Exercise_ComboBox"));
            NewForm();
            Assert.Empty(List("WO_Exercise_ComboBox"));
        }

        [Fact]
        public void ExportThenImportRestoresTheDatabase()
        {
            Add("Deadlift", "EX_LowBack_RadioButton", 0);
            Add("Shrug", "EX_Traps_RadioButton", 1);
            Select(0);
            Answer("Yes");
            Click("EX_Delete_Button_Click");
            // The file with Deadlift marked deleted is what the import must restore.
            byte[] exported = File.ReadAllBytes(ExFile);

            Click("EX_Export_Button_Click");
            // The export file name ends with gc_ex_export_filename, and Single asserts there is
            // exactly one such file.
            string csv = Directory.GetFiles(Folder, "*" + Global.gc_ex_export_filename).Single();
            string[] lines = File.ReadAllLines(csv);
            Assert.Equal(Global.gc_ex_export_headings, lines[0]);
            // lines[2] is record 1: key 1, not deleted, body part 2 for Traps, equipment 1, name
            // Shrug.
            Assert.StartsWith("1,0,2,1,Shrug,", lines[2]);

            Add("Row", "EX_Lats_RadioButton", 5);
            // The import replaces the file, so Row, added after the export, is gone.
            Import(csv, "OK");
            Assert.Equal("Success!: File Processed!", Dialogs.Last());
            Assert.Equal(exported, File.ReadAllBytes(ExFile));
            // Deadlift stays deleted, so only Shrug is listed.
            Assert.Equal(new[] { "00001 - Shrug" }, List("EX_ExerciseEdit_ComboBox"));
        }

        [Fact]
        public void BodypartFilterListsOnlyThatBodypartsExercises()
        {
            Add("Squat", "EX_Quadriceps_RadioButton", 0);
            Add("Curl", "EX_Biceps_RadioButton", 3);
            ComboBox filter = Get<ComboBox>("WO_BodypartFilter_ComboBox");
            // The filter lists only Biceps exercises, and All lists both again.
            filter.SelectedItem = "Biceps";
            Assert.Equal(new[] { "00001 - Curl" }, List("WO_Exercise_ComboBox"));
            filter.SelectedItem = "All";
            Assert.Equal(2, List("WO_Exercise_ComboBox").Length);
        }

        [Fact]
        public void RecordsAreKeyedByTheirSlotAcrossARestart()
        {
            Add("Row", "EX_Lats_RadioButton", 5);
            NewForm();
            // After the restart the next record still takes slot 1, and the spaces around the name
            // are trimmed.
            Add("  Curl ", "EX_Biceps_RadioButton", 3);

            byte[] file = File.ReadAllBytes(ExFile);
            Assert.Equal(410, file.Length);
            // Curl: key 1, not deleted, body part 6 for Biceps, equipment 3.
            Assert.Equal(new byte[] { 1, 0, 0, 6, 3 }, file.Skip(205).Take(5));
            Assert.Equal("Curl", Name(file, 1));
            // Row: key 0, body part 3 for Lats, equipment 5.
            Assert.Equal(new byte[] { 0, 0, 0, 3, 5 }, file.Take(5));
        }

        [Fact]
        public void LongNamesAreCutTo100CharsAndStillListed()
        {
            // 120 chars are cut to the 100 that fit the 200-byte name.
            Add(new string('a', 120), "EX_Biceps_RadioButton", 3);
            string listed = "00000 - " + new string('a', 100);
            Assert.Equal(new string('a', 100), Name(File.ReadAllBytes(ExFile), 0));
            Assert.Equal(new[] { listed }, List("EX_ExerciseEdit_ComboBox"));
            Get<ComboBox>("WO_BodypartFilter_ComboBox").SelectedItem = "Biceps";
            Assert.Equal(new[] { listed }, List("WO_Exercise_ComboBox"));
        }

        [Fact]
        public void EmptyNamesAreNotSaved()
        {
            Add("", "EX_Chest_RadioButton", 0);
            // An empty name writes nothing and turns the name box red.
            Assert.Empty(File.ReadAllBytes(ExFile));
            Assert.Equal(System.Drawing.Color.Red, Get<TextBox>("EX_ExerciseName_TextBox").BackColor);

            Add("Fly", "EX_Chest_RadioButton", 0);
            byte[] before = File.ReadAllBytes(ExFile);
            Select(0);
            // With Rename checked and a blank rename box, the save is refused with a warning, and
            // the body part change is not written either.
            Get<CheckBox>("EX_Rename_CheckBox").Checked = true;
            Get<RadioButton>("EX_Calves_RadioButton").Checked = true;
            Answer("OK");
            Click("EX_Save_Button_Click");
            Assert.Equal("Warning!: Exercise will not be renamed since Rename field is blank.", Dialogs.Single());
            Assert.Equal(before, File.ReadAllBytes(ExFile));
        }

        [Fact]
        public void ABadImportRowAbortsWithNothingWritten()
        {
            Add("Dip", "EX_Triceps_RadioButton", 9);
            byte[] before = File.ReadAllBytes(ExFile);
            string csv = Folder + "bad.csv";
            // Four bad rows: a non-numeric body part, a non-numeric equipment, an empty name and
            // too few fields; each follows a valid row.
            foreach (string bad in new[] { "1,0,x,1,Squat,", "1,0,1,x,Squat,", "1,0,1,1,,", "1,0,1,1" })
            {
                File.WriteAllLines(csv, new[] { Global.gc_ex_export_headings, "0,0,1,1,Row,", bad });
                Import(csv, "OK");
                Assert.Equal("Error!: Failed to read file", Dialogs.Last());
            }
            // The valid row before the bad one is not kept either: the file is unchanged, and no
            // file with gc_bck_file in its name is left in the folder.
            Assert.Equal(before, File.ReadAllBytes(ExFile));
            Assert.Empty(Directory.GetFiles(Folder, "*" + Global.gc_bck_file + "*"));
        }
    }
}
