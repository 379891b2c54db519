/*
 * Tests the diet log tab end to end through its form controls. Each test saves two foods and
 * builds a new form, then picks dates, submits rows in the Add, Edit, Insert, Delete and Swap
 * modes, and saves. The helpers set the controls the way a user would and read the grid back as
 * pipe-joined strings of meal, entry, food, servings, fats, carbs, protein and calories. The
 * checks cover the grid and both the diet row and diet change files, in memory and on disk, along
 * with the save prompts raised when the date changes.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Virtual_Trainer_1._0;
using Xunit;

namespace VirtualTrainer.Tests
{
    /// <summary>
    /// The DIETLOG tab over two saved foods: 0 Oats and 1 Egg, whose calories match their macros.
    /// </summary>
    public class DietLogTests : FormTest
    {
        const string Failed = "Error!: Submission failed!  Check inputs!";
        static readonly DateTime D4 = new DateTime(2021, 5, 4), D7 = new DateTime(2021, 5, 7), D10 = new DateTime(2021, 5, 10);

        public DietLogTests()
        {
            // Oats: 2 × 9 + 10 × 4 + 3 × 4 = 70 calories; Egg: 5 × 9 + 1 × 4 + 6 × 4 = 73. Both
            // are saved before NewForm, so the form's food list holds them at indexes 0 and 1.
            Food("Oats", 2, 10, 3, 70);
            Food("Egg", 5, 1, 6, 73);
            NewForm();
        }

        static void Food(string name, float fats, float carbs, float protein, ushort calories)
        {
            FO food = new FO();
            food.setFoodName(name.ToCharArray());
            food.setFoodFats(fats);
            food.setFoodCarbs(carbs);
            food.setFoodProteins(protein);
            food.setFoodCalories(calories);
            food.appendRecord();
        }

        DataGridView Grid => Get<DataGridView>("DO_DataGridView");

        // Meal, entry, food, servings, fats, carbs, protein, calories of each row.
        string[] Rows() => Grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", Enumerable.Range(0, 8)
            .Select(c => c == 2 ? r.Cells[c].Value.ToString().Substring(8).TrimEnd('\0') : r.Cells[c].Value.ToString()))).ToArray();

        void ChooseDate(DateTime day, string answer)
        {
            // The reply is set before the date changes, because changing the date can raise the
            // save prompt.
            Answer(answer);
            Get<DateTimePicker>("DO_ConsumeDate_DTP").Value = day;
        }

        void Submit(string action, string row, int meal, int food, string servings)
        {
            // A null row skips the row combo, as Add needs none; otherwise the 1-based row string
            // becomes a 0-based index, and Swap's first row goes to DO_Swap1_ComboBox while the
            // caller sets the second row on DO_Swap2_ComboBox.
            Get<RadioButton>("DO_" + action + "_RadioButton").Checked = true;
            if (row != null) Get<ComboBox>("DO_" + action.Replace("Swap", "Swap1") + "_ComboBox").SelectedIndex = int.Parse(row) - 1;
            Get<ComboBox>("DO_Meal_ComboBox").SelectedIndex = meal;
            Get<ComboBox>("DO_Food_ComboBox").SelectedIndex = food;
            Get<TextBox>("DO_Servings_TextBox").Text = servings;
            Click("DO_Submit_Button_Click");
        }

        void Add(int meal, int food, string servings) => Submit("Add", null, meal, food, servings);

        // Breakfast 1 Egg, Lunch 1 Oats x2, Lunch 2 Egg x3 on the date chosen.
        void ThreeRows(DateTime day)
        {
            ChooseDate(day, "No");
            Add(2, 0, "2");
            Add(0, 1, "1");
            Add(2, 1, "3");
        }

        /// <summary>
        /// Oats x2 gives 4, 20, 6 and 140; Egg x3 gives 15, 3, 18 and 219.
        /// </summary>
        static readonly string[] Three = { "Breakfast|1|Egg|1|5|1|6|73", "Lunch|1|Oats|2|4|20|6|140", "Lunch|2|Egg|3|15|3|18|219" };

        /// <summary>
        /// The arguments are food, entry within the meal, meal index and day.
        /// </summary>
        static ulong Key(ushort food, byte entry, byte meal, DateTime day) => Global.calcLongKey(food, entry, meal, day);

        [Fact]
        public void SavedRowsComeBackInANewFormAndWhenTheirDateIsChosenAgain()
        {
            ThreeRows(D4);
            Assert.Equal(Three, Rows());
            Click("DO_Save_Button_Click");
            // The diet keys run descending: Lunch entry 2 Egg, Lunch entry 1 Oats, then Breakfast
            // entry 1 Egg, where meal 0 is Breakfast and meal 2 is Lunch.
            Assert.Equal(new[] { Key(1, 2, 2, D4), Key(0, 1, 2, D4), Key(1, 1, 0, D4) }, Keys64(Global.gv_diet_file, 9));
            // The ninth byte of each row holds its servings, 3, 2 and 1 in key order.
            Assert.Equal(new[] { 3, 2, 1 }, Enumerable.Range(0, 3).Select(i => (int)Global.gv_diet_file[i * 9 + 8]));
            // There is one change header per saved day, keyed by the day's short key with number
            // 0.
            Assert.Equal(new[] { Global.calcShortKey(D4, 0) }, Keys32(Global.gv_diet_chg_file, 23));
            Assert.Equal(Global.gv_diet_file, File.ReadAllBytes(Folder + Global.gc_do_filename));
            Assert.Equal(Global.gv_diet_chg_file, File.ReadAllBytes(Folder + Global.gc_do_chg_filename));

            Dialogs.Clear();
            Answer("No");
            // A new form opens on the last saved date, with its rows, and raises no dialog.
            NewForm();
            Assert.Empty(Dialogs);
            Assert.Equal(D4, Get<DateTimePicker>("DO_ConsumeDate_DTP").Value);
            Assert.Equal(Three, Rows());
            Assert.Equal(new object[] { "1", "2", "3" }, Get<ComboBox>("DO_Swap2_ComboBox").Items.Cast<object>());

            // Switching to a date with nothing saved empties the grid.
            Get<DateTimePicker>("DO_ConsumeDate_DTP").Value = D7;
            Assert.Empty(Rows());
            ChooseDate(D4, "No");
            Assert.Equal(Three, Rows());
            // Both date changes since the clear raised the save prompt.
            Assert.Equal(2, Dialogs.Count(d => d == "Save changes?: Would you like to save your work?"));
            // A new Breakfast row after the loaded one gets entry 2.
            Add(0, 0, "1");
            Assert.Equal("Breakfast|2|Oats|1|2|10|3|70", Rows()[1]);
        }

        [Fact]
        public void EditRewritesTheChosenRowAndRegroupsItsMeal()
        {
            ThreeRows(D4);
            // Row 1, Breakfast Egg, becomes Dinner Oats x4 and moves below the Lunch rows as
            // Dinner entry 1.
            Submit("Edit", "1", 3, 0, "4");
            Assert.Equal(new[] { "Lunch|1|Oats|2|4|20|6|140", "Lunch|2|Egg|3|15|3|18|219", "Dinner|1|Oats|4|8|40|12|280" }, Rows());
        }

        [Fact]
        public void InsertPutsTheNewRowAtTheChosenRowWithinItsMeal()
        {
            ThreeRows(D4);
            // Oats x1 inserted at row 3 in Lunch becomes Lunch entry 2 and pushes the old entry 2
            // to entry 3.
            Submit("Insert", "3", 2, 0, "1");
            Assert.Equal(new[] { Three[0], Three[1], "Lunch|2|Oats|1|2|10|3|70", "Lunch|3|Egg|3|15|3|18|219" }, Rows());
            // Row 1 is a Breakfast row but the new row's meal is Dinner, so it lands at the end as
            // Dinner entry 1.
            Submit("Insert", "1", 3, 1, "1");
            Assert.Equal("Dinner|1|Egg|1|5|1|6|73", Rows().Last());
            // The insert list holds one item per grid row, five here.
            Assert.Equal(5, Get<ComboBox>("DO_Insert_ComboBox").Items.Count);
        }

        [Fact]
        public void DeleteRemovesTheChosenRowAndRenumbers()
        {
            ThreeRows(D4);
            // Removing row 2, Lunch Oats, renumbers the remaining Lunch row from 2 to 1 and
            // shrinks the row lists to two items.
            Submit("Delete", "2", 0, 0, "1");
            Assert.Equal(new[] { Three[0], "Lunch|1|Egg|3|15|3|18|219" }, Rows());
            Assert.Equal(new object[] { "1", "2" }, Get<ComboBox>("DO_Delete_ComboBox").Items.Cast<object>());
        }

        [Fact]
        public void SwapTradesTheFoodsOfTwoRowsAndEachPlaceKeepsItsMeal()
        {
            ThreeRows(D4);
            // Swap2 index 1 is row 2, paired with row 1, which Submit chooses.
            Get<ComboBox>("DO_Swap2_ComboBox").SelectedIndex = 1;
            Submit("Swap", "1", 0, 0, "1");
            // Food and servings trade places while each slot keeps its meal, so Breakfast now
            // holds Oats x2.
            Assert.Equal(new[] { "Breakfast|1|Oats|2|4|20|6|140", "Lunch|1|Egg|1|5|1|6|73", Three[2] }, Rows());
        }

        [Fact]
        public void EmptyOrNonNumericServingsAreRefusedWithTheMessage()
        {
            ThreeRows(D4);
            // Three OK replies, one for each refusal message.
            Answer("OK", "OK", "OK");
            Add(1, 0, "");
            Submit("Edit", "1", 1, 0, "abc");
            // 2.5 is numeric but is refused as well, so servings must be a whole number.
            Submit("Insert", "1", 1, 0, "2.5");
            // The first recorded dialog comes before these submissions and is skipped.
            Assert.Equal(new[] { Failed, Failed, Failed }, Dialogs.Skip(1));
            // No refused submission changes the grid, and the servings box is left red.
            Assert.Equal(Three, Rows());
            Assert.Equal(System.Drawing.Color.Red, Get<TextBox>("DO_Servings_TextBox").BackColor);
        }

        [Fact]
        public void DaysSavedOutOfOrderKeepDescendingKeysAndEachLoadsItsOwnRows()
        {
            foreach (DateTime day in new[] { D4, D10, D7 })
            {
                ChooseDate(day, "No");
                // Each day gets one Brunch row, meal index 1: Oats on D7 and Egg on the other two
                // days.
                Add(1, day == D7 ? 0 : 1, "1");
                Click("DO_Save_Button_Click");
            }
            // Saved in the order 4, 10, 7, the rows and change headers still end up by date
            // descending.
            Assert.Equal(new[] { Key(1, 1, 1, D10), Key(0, 1, 1, D7), Key(1, 1, 1, D4) }, Keys64(Global.gv_diet_file, 9));
            Assert.Equal(new[] { D10, D7, D4 }.Select(d => Global.calcShortKey(d, 0)), Keys32(Global.gv_diet_chg_file, 23));

            ChooseDate(D4, "No");
            Assert.Equal(new[] { "Brunch|1|Egg|1|5|1|6|73" }, Rows());
            ChooseDate(D7, "No");
            Assert.Equal(new[] { "Brunch|1|Oats|1|2|10|3|70" }, Rows());
        }

        [Fact]
        public void LeavingADateWithYesSavesItsRowsUnderItOverTheOnesStored()
        {
            DateTime today = DateTime.Today, later = today.AddDays(3);
            Add(0, 0, "1");
            // Yes saves today's row under today before the picker moves three days later.
            ChooseDate(later, "Yes");
            Add(2, 0, "2");
            Add(2, 1, "3");
            Click("DO_Save_Button_Click");
            NewForm();
            // The new form opens on the later date, the last one saved.
            Assert.Equal(later, Get<DateTimePicker>("DO_ConsumeDate_DTP").Value);
            // Deleting Lunch Oats leaves Lunch Egg, which is renumbered to entry 1.
            Submit("Delete", "1", 0, 0, "1");
            // Yes on leaving saves that one row over the later date's two stored rows, leaving one
            // row per day.
            ChooseDate(today, "Yes");
            Assert.Equal(new[] { Key(1, 1, 2, later), Key(0, 1, 0, today) }, Keys64(Global.gv_diet_file, 9));
            Assert.Equal(Global.gv_diet_file, File.ReadAllBytes(Folder + Global.gc_do_filename));
            Assert.Equal(new[] { "Breakfast|1|Oats|1|2|10|3|70" }, Rows());
        }

        [Fact]
        public void CancelingADateChangeStaysOnTheDateAndItsRowsAreSavedUnderIt()
        {
            DateTimePicker picker = Get<DateTimePicker>("DO_ConsumeDate_DTP");
            DateTime shown = picker.Value;
            Add(0, 0, "1");
            // Cancel keeps the shown date and its unsaved row.
            ChooseDate(D4, "Cancel");
            Assert.Equal(shown, picker.Value);
            Assert.Equal(new[] { "Breakfast|1|Oats|1|2|10|3|70" }, Rows());
            Click("DO_Save_Button_Click");
            // The row is saved under the date that was kept, and the cancelled prompt was the only
            // dialog.
            Assert.Equal(new[] { Key(0, 1, 0, shown) }, Keys64(Global.gv_diet_file, 9));
            Assert.Equal(new[] { "Save changes?: Would you like to save your work?" }, Dialogs);
        }

        [Fact]
        public void SavingADayWithNoRowsAsksFirstThenDeletesItsRows()
        {
            ChooseDate(D4, "No");
            Add(0, 0, "1");
            Click("DO_Save_Button_Click");
            ThreeRows(D10);
            Click("DO_Save_Button_Click");
            // Deleting row 1 three times empties D10's grid.
            for (int i = 0; i < 3; i++) Submit("Delete", "1", 0, 0, "1");
            byte[] before = Global.gv_diet_file;

            Answer("No");
            // Saving a day with no rows asks first, and No leaves the stored file unchanged.
            Click("DO_Save_Button_Click");
            Assert.Equal(before, File.ReadAllBytes(Folder + Global.gc_do_filename));
            Answer("Yes");
            // Yes deletes D10's three rows from the diet file, while its change header stays.
            Click("DO_Save_Button_Click");
            Assert.Equal(new[] { Key(0, 1, 0, D4) }, Keys64(Global.gv_diet_file, 9));
            Assert.Equal(new[] { D10, D4 }.Select(d => Global.calcShortKey(d, 0)), Keys32(Global.gv_diet_chg_file, 23));
            Assert.Equal("Caution!: If you save a record with 0 rows, any rows presently saved will be deleted!  Proceed?", Dialogs.Last());

            Answer("No");
            // The new form still opens on D10, now with no rows, while D4 keeps its row.
            NewForm();
            Assert.Equal(D10, Get<DateTimePicker>("DO_ConsumeDate_DTP").Value);
            Assert.Empty(Rows());
            Get<DateTimePicker>("DO_ConsumeDate_DTP").Value = D4;
            Assert.Equal(new[] { "Breakfast|1|Oats|1|2|10|3|70" }, Rows());
        }
    }
}
