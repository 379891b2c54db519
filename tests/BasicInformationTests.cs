/*
 * Drives the main form through its event handlers and checks what lands on the statistics labels
 * and in the basic-information files. The helpers set controls by name and read them back, and
 * Save fills the measure date, height and weight, then clicks save. Each test queues dialog
 * answers with Answer before the steps that prompt, and some tests count Dialogs to check how many
 * prompts were shown. The measure date ties the steps together, since changing it can reload a
 * stored record into the form.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Virtual_Trainer_1._0;
using Xunit;

namespace VirtualTrainer.Tests
{
    /// <summary>The BI, STATS and TLC tabs, through the form's handlers and the BI files.</summary>
    public class BasicInformationTests : FormTest
    {
        void Type(string box, string text) => Get<TextBox>(box).Text = text;
        void Check(string button) => Get<RadioButton>(button).Checked = true;
        bool Checked(string button) => Get<RadioButton>(button).Checked;
        /// <summary>
        /// Every test date falls in March 2020, so only the day varies; a day outside the month
        /// throws from the DateTime constructor.
        /// </summary>
        void MeasureDate(int day) => Get<DateTimePicker>("BI_MeasureDate_DatePicker").Value = new DateTime(2020, 3, day);
        /// <summary>
        /// Parses each label with double.Parse in the current culture, so a label holding anything
        /// but a number fails the test with a FormatException.
        /// </summary>
        double[] Numbers(params string[] labels) => labels.Select(l => double.Parse(Text(l))).ToArray();

        /// <summary>
        /// The date is set first because changing it can load that day's record and overwrite the
        /// boxes; typing after it keeps the given height and weight.
        /// </summary>
        void Save(int day, string inches, string lbs = "180")
        {
            MeasureDate(day);
            Type("BI_Inches_TextBox", inches);
            Type("BI_LBS_TextBox", lbs);
            Click("BI_Save_Button_Click");
        }

        // Male, born 1990-01-01, measured 2020-03-15 (age 30), 70 in, 180 lb = 81.818 kg, body fat 14-20 %
        // (x0.95, lean 180 - 27 = 153 lb), light activity (x1.55), ratio 1-2-3:
        // TDCE 81.818 * 24 * 0.95 * 1.55 = 2891, 2891 -/+ 2 * 153 = 2585 / 3197, carbs 2585 / 24 * 3 = 323 / 399,
        // protein / 24 * 2 = 215 / 266, fat / 54 = 47 / 59; BMI 180 / 70^2 * 704.5 = 25; heart rate 220 - 30;
        // ideals 2.52 * wrist 7, 1.48 * hips 40, 0.86 * hips, 1.75 * knee 15, 1.92 * ankle 9, 0.79 * skull 22.
        void AssertStatistics()
        {
            // Expected values sit in the same order as the label names that follow.
            Assert.Equal(new double[] { 2891, 2585, 3197, 323, 399, 215, 266, 47, 59, 25, 190 },
                Numbers("SR_TDCEText_Label", "SR_LowCalText_Label", "SR_HighCalText_Label", "SR_CarbLowText_Label", "SR_CarbHighText_Label",
                    "SR_ProLowText_Label", "SR_ProHighText_Label", "SR_FatsLowText_Label", "SR_FatsHighText_Label", "SR_BMIText_Label", "SR_MaxHeartRateText_Label"));
            Assert.Equal("Overweight", Text("SR_BMICat_Label"));
            // Worked: 2.52 * 7 = 17.64, 1.48 * 40 = 59.2, 0.86 * 40 = 34.4, 1.75 * 15 = 26.25,
            // 1.92 * 9 = 17.28, 0.79 * 22 = 17.38.
            Assert.Equal(new[] { 17.64, 59.2, 34.4, 26.25, 17.28, 17.38 },
                Numbers("SR_ArmIdeal_Label", "SR_ChestIdeal_Label", "SR_WaistIdeal_Label", "SR_ThighIdeal_Label", "SR_CalfIdeal_Label", "SR_NeckIdeal_Label"));
            // The current column echoes the typed neck, chest, arm, waist, thigh and calf values
            // unchanged.
            Assert.Equal(new double[] { 16, 42, 15, 34, 23, 15 },
                Numbers("SR_NeckCurrent_Label", "SR_ChestCurrent_Label", "SR_ArmCurrent_Label", "SR_WaistCurrent_Label", "SR_ThighCurrent_Label", "SR_CalfCurrent_Label"));
        }

        [Fact]
        public void SaveShowsTheStatisticsAndTheNextStartShowsTheRecordAgain()
        {
            // One answer for the prompt raised by the save below.
            Answer("No");
            MeasureDate(15);
            Get<DateTimePicker>("BI_Birthdate_DatePicker").Value = new DateTime(1990, 1, 1);
            Check("BI_Light_RadioButton");
            Check("BI_1420_RadioButton");
            Type("BI_Wrist_TextBox", "7"); Type("BI_Ankle_TextBox", "9"); Type("BI_Knee_TextBox", "15");
            Type("BI_Hips_TextBox", "40"); Type("BI_Skull_TextBox", "22"); Type("BI_Neck_TextBox", "16");
            Type("BI_Chest_TextBox", "42"); Type("BI_Arm_TextBox", "15"); Type("BI_Waist_TextBox", "34");
            Type("BI_Thigh_TextBox", "23"); Type("BI_Calf_TextBox", "15");
            // The weight is typed with a unit suffix to check that saving reduces the box to the
            // bare number.
            Save(15, "70", "180 lb");

            Assert.Equal("180", Text("BI_LBS_TextBox"));
            byte[] record = File.ReadAllBytes(Folder + Global.gc_bi_filename);
            // The record holds a single key, read at offset 95.
            Assert.Equal(new uint[] { 202003150 }, Keys32(record, 95));
            Assert.Equal(new byte[] { 1, 1, 0 }, record.Skip(20).Take(3));
            // Height and weight are stored as 4-byte singles at offsets 35 and 39, in the units
            // typed.
            Assert.Equal(new[] { 70f, 180f }, new[] { BitConverter.ToSingle(record, 35), BitConverter.ToSingle(record, 39) });
            Assert.Equal(new byte[] { 0xC6, 0x07, 1, 1, 0, 0, 0 }, File.ReadAllBytes(Folder + Global.gc_bi_config_filename));
            AssertStatistics();
            string saved = Text("SR_LastSaveDateText_Label");

            Answer("No");
            // Global is reached through its type name, so the field is static and would otherwise
            // carry the date into the new form within the same test process.
            Global.gv_measure_date = default(DateTime); // as in a new process
            NewForm();
            // Starting the new form is expected to raise exactly one prompt.
            Assert.Single(Dialogs);
            Assert.Equal(new DateTime(2020, 3, 15), Get<DateTimePicker>("BI_MeasureDate_DatePicker").Value);
            Assert.Equal(new DateTime(1990, 1, 1), Get<DateTimePicker>("BI_Birthdate_DatePicker").Value.Date);
            Assert.True(Checked("BI_Light_RadioButton") && Checked("BI_1420_RadioButton") && Checked("BI_English_RadioButton"));
            Assert.Equal(new[] { "70", "180", "7", "22", "16" },
                new[] { "BI_Inches_TextBox", "BI_LBS_TextBox", "BI_Wrist_TextBox", "BI_Skull_TextBox", "BI_Neck_TextBox" }.Select(Text));
            AssertStatistics();
            // The label keeps the earlier save time rather than a new one, which shows the restart
            // reloaded the record rather than saving again.
            Assert.Equal(saved, Text("SR_LastSaveDateText_Label"));

            // A date with no record keeps the form as it is, and Save files it under that date.
            MeasureDate(16);
            Assert.Equal(2, Dialogs.Count);
            Assert.Equal("70", Text("BI_Inches_TextBox"));
            Click("BI_Save_Button_Click");
            // After the second save the file holds two keys, with the first save's key now second.
            Assert.Equal(new uint[] { 202003160, 202003150 }, Keys32(File.ReadAllBytes(Folder + Global.gc_bi_filename), 95));
        }

        [Fact]
        public void ChangingTheMeasureDateShowsTheRecordOfThatDate()
        {
            // Three saves plus one date change, matching the four dialogs counted below.
            Answer("No", "No", "No", "No");
            Save(15, "65");
            Save(10, "60");
            Save(20, "70");

            // Day 15 sits between the other two saves, so the test checks that the lookup finds a
            // record that is neither the first nor the last one saved.
            MeasureDate(15);
            Assert.Equal(4, Dialogs.Count);
            Assert.Equal("65", Text("BI_Inches_TextBox"));
            Assert.Equal(30, double.Parse(Text("SR_BMIText_Label"))); // 180 / 65^2 * 704.5 = 30.01
            Assert.Equal(new DateTime(2020, 3, 15), Global.gv_measure_date);
        }

        [Fact]
        public void TrainingLoadCalculatorShowsTheMaxAndTheLoadsOfEachGoal()
        {
            Type("TLC_Weight_TextBox", "100 lb");
            Click("TLC_Calculate_Button_Click"); // 10 reps: 100 / (0.95 - 8 * 0.025) = 133; max strength 70-85 %
            // Worked: 133 * 0.70 = 93.1 gives 93 and 133 * 0.85 = 113.05 gives 113; the weight box
            // loses its " lb" suffix.
            Assert.Equal(new[] { "100", "133", "93", "113" },
                new[] { "TLC_Weight_TextBox", "TLC_1RMvalue_Label", "TLC_LowBoundValue_Label", "TLC_UpperBoundValue_Label" }.Select(Text));
            Check("TLC_MuscleGrowth_RadioButton"); // 60-70 %
            Click("TLC_Calculate_Button_Click");
            // Worked: 133 * 0.60 = 79.8 rounds to 80 and 133 * 0.70 = 93.1 to 93.
            Assert.Equal(new[] { "80", "93" }, new[] { Text("TLC_LowBoundValue_Label"), Text("TLC_UpperBoundValue_Label") });
            Check("TLC_MuscleEndurance_RadioButton"); // 50-60 %
            Get<ComboBox>("TLC_Reps_ComboBox").SelectedIndex = 0; // one rep is the max itself
            Click("TLC_Calculate_Button_Click");
            // With one rep the max equals the 100 lb lifted, so the loads are 100 * 0.5 = 50 and
            // 100 * 0.6 = 60.
            Assert.Equal(new[] { "100", "50", "60" },
                new[] { "TLC_1RMvalue_Label", "TLC_LowBoundValue_Label", "TLC_UpperBoundValue_Label" }.Select(Text));
        }

        [Fact]
        public void MetricUnitsAndGenderSwitchTheFormAndTheRecordComesBackInMetric()
        {
            Check("BI_Metric_RadioButton");
            Check("BI_Female_RadioButton");
            // Metric disables the inches box and enables the meters box, and the unit, body fat
            // and chest labels switch with the gender and units.
            Assert.False(Get<TextBox>("BI_Inches_TextBox").Enabled);
            Assert.True(Get<TextBox>("BI_Meters_TextBox").Enabled);
            Assert.Equal(new[] { "cm", "<18%", "Bust" }, new[] { "BI_WristUnits_Label", "BI_LT14_RadioButton", "BI_Chest_Label" }.Select(Text));
            // Answers for the save and the two date changes that follow.
            Answer("No", "No", "No");
            MeasureDate(10);
            Type("BI_Meters_TextBox", "1.75");
            Type("BI_KG_TextBox", "80");
            Click("BI_Save_Button_Click");
            // Byte 4 of the config is 1 here, whereas the English save in the first test leaves it
            // 0.
            Assert.Equal(1, Global.gv_bi_config_file[4]);

            Check("BI_English_RadioButton");
            Check("BI_Male_RadioButton");
            Assert.Equal(new[] { "in.", "<14%", "Chest" }, new[] { "BI_WristUnits_Label", "BI_LT14_RadioButton", "BI_Chest_Label" }.Select(Text));
            // Stepping to a day with no record and back reloads day 10, so its saved metric and
            // female choices override the switch made above.
            MeasureDate(11);
            MeasureDate(10);
            Assert.True(Checked("BI_Metric_RadioButton") && Checked("BI_Female_RadioButton"));
            Assert.Equal(new[] { "1.75", "80", "cm" }, new[] { "BI_Meters_TextBox", "BI_KG_TextBox", "BI_WristUnits_Label" }.Select(Text));
            // 80 kg * 0.9 (female) * 24 * 1.3 = 2246; 176 lb over (1.75 m = 68.90 in)^2 * 704.5 = 26
            Assert.Equal(new double[] { 2246, 26 }, Numbers("SR_TDCEText_Label", "SR_BMIText_Label"));
        }

        [Fact]
        public void CustomRatioOpensItsBoxesAndEachRecordKeepsItsOwn()
        {
            Check("BI_CustomDiet_RadioButton");
            // Choosing the custom ratio enables its boxes, and a fixed ratio disables them again.
            Assert.True(Get<TextBox>("BI_Fat_TextBox").Enabled);
            Check("BI_124_RadioButton");
            Assert.False(Get<TextBox>("BI_Fat_TextBox").Enabled);
            Check("BI_CustomDiet_RadioButton");
            Answer("No", "No", "No");
            Type("BI_Fat_TextBox", "1"); Type("BI_Protein_TextBox", "2"); Type("BI_Carbs_TextBox", "3");
            Save(10, "70");
            Type("BI_Fat_TextBox", "2"); Type("BI_Protein_TextBox", "3"); Type("BI_Carbs_TextBox", "5");
            // The second save uses a different ratio so the reload below shows that day 10 kept
            // its own.
            Save(20, "70");

            MeasureDate(10);
            Assert.True(Checked("BI_CustomDiet_RadioButton"));
            Assert.Equal(new[] { "1", "2", "3" }, new[] { "BI_Fat_TextBox", "BI_Protein_TextBox", "BI_Carbs_TextBox" }.Select(Text));
            // 81.818 kg * 24 * 1.3 = 2552 -/+ 2 * 162 = 2228 / 2876, in parts 1 fat : 2 protein : 3 carbs of 6:
            // carbs 2228 / 24 * 3 = 278 / 359, protein / 24 * 2 = 185 / 239, fat / 54 = 41 / 53
            Assert.Equal(new double[] { 278, 359, 185, 239, 41, 53 },
                Numbers("SR_CarbLowText_Label", "SR_CarbHighText_Label", "SR_ProLowText_Label", "SR_ProHighText_Label", "SR_FatsLowText_Label", "SR_FatsHighText_Label"));
        }

        [Fact]
        public void MeasureDateYesSavesTheShownWorkUnderTheOldDateAndCancelStays()
        {
            // In order: the two saves, Yes when leaving day 20 for 10, Cancel when asked to go to
            // 20, and No for day 25.
            Answer("No", "No", "Yes", "Cancel", "No");
            Save(10, "60");
            Save(20, "70");
            Type("BI_Inches_TextBox", "71");

            MeasureDate(10);
            // Answering Yes saved the typed 71 inches before day 10's record replaced the boxes.
            Assert.Equal(71f, BitConverter.ToSingle(File.ReadAllBytes(Folder + Global.gc_bi_filename), 35));
            Assert.Equal("60", Text("BI_Inches_TextBox"));

            MeasureDate(20);
            // Cancel adds a fourth prompt, and the picker stays on day 10.
            Assert.Equal(4, Dialogs.Count);
            Assert.Equal(new DateTime(2020, 3, 10), Get<DateTimePicker>("BI_MeasureDate_DatePicker").Value);
            // Day 25 has no record, so day 10's values remain in the form.
            MeasureDate(25);
            Assert.Equal("60", Text("BI_Inches_TextBox"));
        }
    }
}
