/*
 * Tests the EXERCISELOG tab: building a workout's sets in the grid by Submit in each mode, saving
 * them by date and workout number, and reloading them in a new form. The constructor writes three
 * exercises, so the grid shows names with keys 00000 to 00002. Save writes a 26-byte row per set
 * and a 26-byte header per workout, and the tests check the keys in both files. Those keys sort
 * newest first and pack the date, workout number, set row and exercise key as decimal digits.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Virtual_Trainer_1._0;
using Xunit;

namespace VirtualTrainer.Tests
{
    /// <summary>The EXERCISELOG tab: sets put in the grid by Submit, saved by Save, shown again at start-up.</summary>
    public class WorkoutLogTests : FormTest
    {
        /// <summary>
        /// Dates in keys are built from this day; tests move it by whole days.
        /// </summary>
        static readonly DateTime Day = new DateTime(2021, 5, 17);

        public WorkoutLogTests()
        {
            // Each append is followed by reloading the in-memory exercise file from disk, so the
            // next append sees the exercises written before it.
            foreach (string name in new[] { "Squat", "Bench", "Row" })
            {
                EX ex = new EX();
                ex.setExerciseName(name.ToCharArray());
                ex.appendRecord();
                Global.gv_exercise_file = File.ReadAllBytes(Folder + Global.gc_ex_filename);
            }
            // Rebuilt so the form lists the three new exercises.
            NewForm();
        }

        void Pick(string combo, int index) => Get<ComboBox>(combo).SelectedIndex = index;

        /// <summary>Fills the set's boxes and submits them in the given mode.</summary>
        void Submit(string mode, int exercise = 1, string weight = "100", string reps = "5", string rest = "90")
        {
            Get<RadioButton>("WO_" + mode + "_RadioButton").Checked = true;
            Pick("WO_Exercise_ComboBox", exercise);
            Get<TextBox>("WO_Weight_TextBox").Text = weight;
            Get<TextBox>("WO_Reps_TextBox").Text = reps;
            Get<TextBox>("WO_Rest_TextBox").Text = rest;
            Click("WO_Submit_Button_Click");
        }

        void AddSets(int sets, int exercise = 1, string weight = "100")
        {
            // The combo's index is one less than the number of sets.
            Pick("WO_AddSets_ComboBox", sets - 1);
            Submit("Add", exercise, weight);
        }

        void Save(int number = 2, DateTime? day = null)
        {
            Get<DateTimePicker>("WO_PerfDate_DTP").Value = day ?? Day;
            Pick("WO_WorkoutNumber_ComboBox", number);
            Click("WO_Save_Button_Click");
        }

        /// <summary>The grid's sets (not its empty new row), one "set|exercise|weight|reps|rest|superset|order" a set.</summary>
        string[] Grid() => Get<DataGridView>("WO_DataGridView").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
            .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value?.ToString().TrimEnd('\0')))).ToArray();

        string[] Listed(string combo) => Get<ComboBox>(combo).Items.Cast<object>().Select(i => i.ToString()).ToArray();

        [Fact]
        public void AddPutsTheChosenNumberOfSetsInTheGrid()
        {
            Assert.True(Get<Button>("WO_Submit_Button").Enabled);
            Pick("WO_SuperSet_ComboBox", 2);
            Pick("WO_SuperSetOrder_ComboBox", 1);
            AddSets(2);
            AddSets(1, exercise: 0);

            // Superset index 2 shows as B and order index 1 as 2, and both are kept for every set
            // added afterwards.
            Assert.Equal(new[] { "1|00001 - Bench|100|5|90|B|2", "2|00001 - Bench|100|5|90|B|2", "3|00000 - Squat|100|5|90|B|2" }, Grid());
            Assert.Equal(new[] { "1", "2", "3" }, Listed("WO_EditSet_ComboBox"));
            Assert.Equal(new[] { "1", "2", "3" }, Listed("WO_SwapSet2_ComboBox"));
        }

        [Fact]
        public void SubmitOpensWhenTheFirstExerciseIsSaved()
        {
            // With no exercises, the form starts with Submit disabled.
            Global.gv_exercise_file = new byte[0];
            File.WriteAllBytes(Folder + Global.gc_ex_filename, Global.gv_exercise_file);
            NewForm();
            Assert.False(Get<Button>("WO_Submit_Button").Enabled);

            Get<TextBox>("EX_ExerciseName_TextBox").Text = "Lunge";
            Click("EX_Save_Button_Click");
            Assert.True(Get<Button>("WO_Submit_Button").Enabled);
        }

        [Fact]
        public void EditRewritesTheChosenSet()
        {
            AddSets(3);
            Pick("WO_EditSet_ComboBox", 1);
            Submit("Edit", exercise: 2, weight: "120", reps: "8");

            // Edit changes only the chosen set and keeps its number.
            Assert.Equal(new[] { "1|00001 - Bench|100|5|90|0|0", "2|00002 - Row|120|8|90|0|0", "3|00001 - Bench|100|5|90|0|0" }, Grid());
        }

        [Fact]
        public void InsertPutsASetBeforeTheChosenOneAndRenumbers()
        {
            AddSets(2);
            Pick("WO_InsertSet_ComboBox", 1);
            Submit("Insert", exercise: 0, weight: "60");

            // Squat goes in at position 2 and the later Bench becomes set 3.
            Assert.Equal(new[] { "1|00001 - Bench|100|5|90|0|0", "2|00000 - Squat|60|5|90|0|0", "3|00001 - Bench|100|5|90|0|0" }, Grid());
            Assert.Equal(new[] { "1", "2", "3" }, Listed("WO_DeleteSet_ComboBox"));
        }

        [Fact]
        public void DeleteRemovesTheChosenSetAndRenumbersDownToAnEmptyGrid()
        {
            AddSets(2);
            AddSets(1, exercise: 0);
            Pick("WO_DeleteSet_ComboBox", 1);
            Submit("Delete");
            Assert.Equal(new[] { "1|00001 - Bench|100|5|90|0|0", "2|00000 - Squat|100|5|90|0|0" }, Grid());

            // The combo stays on set 1, so each further Delete removes the first set until the
            // grid is empty.
            Submit("Delete");
            Submit("Delete");
            Assert.Empty(Grid());
            Assert.Empty(Listed("WO_DeleteSet_ComboBox"));
        }

        [Fact]
        public void SwapExchangesTwoSetsButKeepsTheirNumbers()
        {
            AddSets(1);
            AddSets(1, exercise: 0, weight: "60");
            AddSets(1, exercise: 2, weight: "40");
            Pick("WO_SwapSet1_ComboBox", 0);
            Pick("WO_SwapSet2_ComboBox", 2);
            Submit("Swap");

            // Rows 1 and 3 swap their contents but keep their numbers in the first column.
            Assert.Equal(new[] { "1|00002 - Row|40|5|90|0|0", "2|00000 - Squat|60|5|90|0|0", "3|00001 - Bench|100|5|90|0|0" }, Grid());
        }

        [Fact]
        public void BadValuesInTheBoxesOrTheGridAreRefusedWithAMessage()
        {
            AddSets(1);
            // An empty box turns red instead of opening a dialog.
            Submit("Add", reps: "");
            Assert.Equal(Color.Red, Get<TextBox>("WO_Reps_TextBox").BackColor);
            Pick("WO_EditSet_ComboBox", 0);
            Submit("Edit", weight: "", reps: "9");
            Assert.Equal(Color.Red, Get<TextBox>("WO_Weight_TextBox").BackColor);
            Answer("OK", "OK");
            // 70000 does not fit in 16 bits; the resulting error box takes the first OK.
            Submit("Add", rest: "70000");

            Form.Show();
            DataGridView grid = Get<DataGridView>("WO_DataGridView");
            grid.CurrentCell = grid[3, 0];
            grid.BeginEdit(true);
            // Reps typed as text fail validation. The grid's data-error dialog takes the second
            // OK, and EndEdit reports the failure.
            grid.EditingControl.Text = "five";
            Assert.False(grid.EndEdit());

            // None of the refused inputs changed the grid.
            Assert.Equal(new[] { "1|00001 - Bench|100|5|90|0|0" }, Grid());
            Assert.Equal(new[] { "Error!: Submission failed!  Check inputs!", ": Error at column 3 in row 0" }, Dialogs);

            // Save with no workout number chosen gives the same message and writes nothing.
            Pick("WO_WorkoutNumber_ComboBox", -1);
            Answer("OK");
            Click("WO_Save_Button_Click");
            Assert.Equal("Error!: Submission failed!  Check inputs!", Dialogs.Last());
            Assert.Empty(File.ReadAllBytes(Folder + Global.gc_wo_filename));
        }

        [Fact]
        public void ASavedWorkoutIsShownAgainByANewForm()
        {
            Pick("WO_BeginHR_ComboBox", 7);
            Pick("WO_BeginMin_ComboBox", 5);
            Pick("WO_EndHR_ComboBox", 8);
            Pick("WO_EndSec_ComboBox", 30);
            AddSets(2);
            Pick("WO_SuperSet_ComboBox", 3);
            AddSets(1, exercise: 2, weight: "40");
            Save();

            // One 26-byte row per set.
            Assert.Equal(3 * 26, File.ReadAllBytes(Folder + Global.gc_wo_filename).Length);
            byte[] header = File.ReadAllBytes(Folder + Global.gc_wo_chg_filename);
            Assert.Equal(Global.calcShortKey(Day, 2), BitConverter.ToUInt32(header, 0));
            // Bytes 20 to 25 of the header hold the begin and end hour, minute and second, in that
            // order.
            Assert.Equal(new byte[] { 7, 5, 0, 8, 0, 30 }, header.Skip(20).ToArray());

            NewForm();
            // Superset index 3 shows as C.
            Assert.Equal(new[] { "1|00001 - Bench|100|5|90|0|0", "2|00001 - Bench|100|5|90|0|0", "3|00002 - Row|40|5|90|C|1" }, Grid());
            Assert.Equal(Day, Get<DateTimePicker>("WO_PerfDate_DTP").Value.Date);
            Assert.Equal("2", Text("WO_WorkoutNumber_ComboBox"));
            Assert.Equal(new[] { 7, 5, 0, 8, 0, 30 }, new[] { "BeginHR", "BeginMin", "BeginSec", "EndHR", "EndMin", "EndSec" }
                .Select(c => Get<ComboBox>("WO_" + c + "_ComboBox").SelectedIndex));
            Assert.Equal(new[] { "1", "2", "3" }, Listed("WO_SwapSet1_ComboBox"));
        }

        [Fact]
        public void RowsAreKeyedByDateNumberSetAndExerciseAndKeptNewestFirst()
        {
            AddSets(1);
            AddSets(1, exercise: 2);
            // Three saves of the same two sets under different dates and workout numbers.
            Save(number: 1);
            Save(number: 3, day: Day.AddDays(-1));
            Save(number: 0, day: Day.AddDays(1));

            // year, month, day, workout number, set row (3 digits), exercise (5 digits), 00
            Assert.Equal(new ulong[] { 2021051800010000200, 2021051800000000100, 2021051710010000200, 2021051710000000100,
                2021051630010000200, 2021051630000000100 }, Keys64(File.ReadAllBytes(Folder + Global.gc_wo_filename), 26));
            // Header keys hold the date digits and then the workout number, one header per saved
            // workout.
            Assert.Equal(new uint[] { 202105180, 202105171, 202105163 }, Keys32(File.ReadAllBytes(Folder + Global.gc_wo_chg_filename), 26));

            NewForm();
            // A new form opens the workout with the largest key, not the one saved last.
            Assert.Equal(Day.AddDays(1), Get<DateTimePicker>("WO_PerfDate_DTP").Value.Date);
            Assert.Equal("0", Text("WO_WorkoutNumber_ComboBox"));
            Assert.Equal(new[] { "1|00001 - Bench|100|5|90|0|0", "2|00002 - Row|100|5|90|0|0" }, Grid());
        }

        [Fact]
        public void SavingOverAWorkoutReplacesItsSetsAndNoOthers()
        {
            AddSets(1, exercise: 0);
            Save(number: 1, day: Day.AddDays(-1));
            // The same one-Squat grid is saved as workout 1 on the days before and after the base
            // day.
            Save(number: 1, day: Day.AddDays(1));
            AddSets(2);
            // Workout 2 on the base day gets three sets: Squat and two Bench.
            Save();
            Pick("WO_DeleteSet_ComboBox", 0);
            Submit("Delete");
            Submit("Delete");
            Pick("WO_EditSet_ComboBox", 0);
            // Two deletes of set 1 leave one Bench, which then becomes Row (exercise 00002).
            Submit("Edit", exercise: 2);
            Save();
            // The second save of workout 2 removed its three rows and wrote one, leaving the other
            // days' rows as they were.
            Assert.Equal(new ulong[] { 2021051810000000000, 2021051720000000200, 2021051610000000000 },
                Keys64(File.ReadAllBytes(Folder + Global.gc_wo_filename), 26));
            // Still three headers: saving over a workout replaces its header instead of adding
            // one.
            Assert.Equal(3 * 26, File.ReadAllBytes(Folder + Global.gc_wo_chg_filename).Length);

            NewForm();
            Assert.Equal(new[] { "1|00000 - Squat|100|5|90|0|0" }, Grid());
            Assert.True(Get<Button>("WO_Save_Button").Enabled);
            AddSets(1);
            // The grid loaded from the next day's workout 1 now has Squat and Bench. Saving it
            // there again replaces that single row with two.
            Save(number: 1, day: Day.AddDays(1));
            Assert.Equal(new ulong[] { 2021051810010000100, 2021051810000000000, 2021051720000000200, 2021051610000000000 },
                Keys64(File.ReadAllBytes(Folder + Global.gc_wo_filename), 26));
        }

        [Fact]
        public void AWorkoutHoldsAtMost255Sets()
        {
            // 26 adds of 10 sets ask for 260, but the grid stops at 255.
            for (int i = 0; i < 26; i++)
                AddSets(10);
            Pick("WO_InsertSet_ComboBox", 0);
            // Once the grid holds 255 sets, the insert is refused with a message and nothing is
            // added.
            Submit("Insert", exercise: 0);

            Assert.Equal(255, Grid().Length);
            Assert.Equal("Maximum number of sets reached.", Text("WO_Message_TextBox"));
            Assert.DoesNotContain(Grid(), r => r.Contains("Squat"));
            Save();
            // Save writes one 26-byte row for each of the 255 sets.
            Assert.Equal(255 * 26, Global.gv_workout_file.Length);
            NewForm();
            Assert.Equal(255, Grid().Length);
            Assert.Equal("255|00001 - Bench|100|5|90|0|0", Grid().Last());
        }
    }
}
