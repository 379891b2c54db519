/*
 * Tests the binary record stores against real files in a throwaway temp folder. DataFolderTest
 * points the six Global directory fields at a fresh folder, empties the eight in-memory file
 * arrays before each test and removes the folder afterwards. The test classes then drive the
 * record types and the Global, Global_row and Global_chg helpers. They check both the in-memory
 * byte arrays and the bytes written to disk, comparing records by the leading key that Keys64 or
 * Keys32 read at fixed record sizes such as 26 for workouts and 9 for diet rows. Parallel test
 * runs are turned off because all of this state lives in static fields.
 */
using System;
using System.IO;
using System.Linq;
using Virtual_Trainer_1._0;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace VirtualTrainer.Tests
{
    /// <summary>
    /// Points every data folder of Global at a new temporary folder and empties the in-memory files.
    /// </summary>
    public abstract class DataFolderTest : IDisposable
    {
        /// <summary>
        /// Ends in a directory separator because the tests, and the paths they check, join Folder
        /// and a file name by plain concatenation.
        /// </summary>
        protected readonly string Folder;

        protected DataFolderTest()
        {
            // The GUID in "N" form gives each test its own folder name of 32 hex digits, so a
            // folder left behind by a failed cleanup never collides with a later one.
            Folder = Path.Combine(Path.GetTempPath(), "vt-test-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            // One folder serves all six directory fields, so every file a test touches sits under
            // Folder and is removed with it.
            Global.gc_bi_dirname = Global.gc_bi_config_dirname = Global.gc_fo_dirname = Global.gc_ex_dirname =
                Global.gc_do_dirname = Global.gc_wo_dirname = Folder;
            Directory.CreateDirectory(Folder);
            // These are empty arrays, not null, so each test starts with zero loaded records;
            // without the reset, records from the previous test would remain in these static
            // fields.
            Global.gv_basic_file = new byte[0];
            Global.gv_bi_config_file = new byte[0];
            Global.gv_diet_file = new byte[0];
            Global.gv_diet_chg_file = new byte[0];
            Global.gv_workout_file = new byte[0];
            Global.gv_workout_chg_file = new byte[0];
            Global.gv_food_file = new byte[0];
            Global.gv_exercise_file = new byte[0];
        }

        public virtual void Dispose()
        {
            // An IOException, such as one from a file still held open, leaves the folder in the
            // temp directory rather than failing the test.
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }

        /// <summary>Runs a search that could loop or wait on a dialog, and fails the test if it does not end.</summary>
        protected static T Within<T>(Func<T> run)
        {
            // The search runs on a pool thread so the test thread can give up waiting; a search
            // that never ends keeps running in the background after the assertion fails.
            System.Threading.Tasks.Task<T> task = System.Threading.Tasks.Task.Run(run);
            // Wait returns false after 5000 ms, which fails the test with "did not end"; Result is
            // read only once the wait has succeeded.
            Assert.True(task.Wait(5000), "did not end");
            return task.Result;
        }

        /// <summary>
        /// Reads the 8-byte key at the start of each record of the given size; integer division
        /// drops a trailing partial record, so a 78-byte file read with size 26 yields three keys.
        /// </summary>
        protected static ulong[] Keys64(byte[] file, int size) =>
            Enumerable.Range(0, file.Length / size).Select(i => BitConverter.ToUInt64(file, i * size)).ToArray();

        /// <summary>
        /// The 4-byte counterpart, for record types whose key is a uint, such as the change headers
        /// and the basic information records.
        /// </summary>
        protected static uint[] Keys32(byte[] file, int size) =>
            Enumerable.Range(0, file.Length / size).Select(i => BitConverter.ToUInt32(file, i * size)).ToArray();
    }

    /// <summary>
    /// Checks the byte packing and key arithmetic helpers of Global that the record types build on.
    /// </summary>
    public class GlobalTests : DataFolderTest
    {
        [Fact]
        public void ByteCopyWritesEachTypeAndFailsPastTheEnd()
        {
            // 19 bytes, while the five values below take 2 + 4 + 2 + 1 + 8 = 17, so the bound can
            // be tested separately afterwards.
            byte[] record = new byte[19];
            ushort offset = 0;
            ushort u = 0xBEEF; float f = 1.5f; char c = 'Z'; byte b = 7; ulong l = 123456789012UL;
            // byteCopy returns 0 on success and advances offset by the size of each value, so a
            // zero sum means all five writes fit.
            Assert.Equal(0, Global.byteCopy(ref u, ref record, ref offset) + Global.byteCopy(ref f, ref record, ref offset)
                + Global.byteCopy(ref c, ref record, ref offset) + Global.byteCopy(ref b, ref record, ref offset)
                + Global.byteCopy(ref l, ref record, ref offset));
            Assert.Equal(17, offset);
            // The values land at offsets 0, 2, 6, 8 and 9, which follow from the sizes of the
            // values written before them.
            Assert.Equal(0xBEEF, BitConverter.ToUInt16(record, 0));
            Assert.Equal(1.5f, BitConverter.ToSingle(record, 2));
            Assert.Equal('Z', BitConverter.ToChar(record, 6));
            Assert.Equal(7, record[8]);
            Assert.Equal(123456789012UL, BitConverter.ToUInt64(record, 9));

            // An offset equal to the record length leaves no room even for one byte, so this write
            // must report failure.
            offset = 19;
            Assert.NotEqual(0, Global.byteCopy(ref b, ref record, ref offset));
        }

        [Fact]
        public void KeysRoundTrip()
        {
            DateTime date = new DateTime(2015, 2, 1);
            uint shortKey = Global.calcShortKey(date, 3);
            byte num = 0; DateTime back = default(DateTime);
            // The date is compared through back.Date, so any time part that reverseCalcShortKey
            // sets is ignored.
            Global.reverseCalcShortKey(shortKey, ref num, ref back);
            Assert.Equal(3, num);
            Assert.Equal(date, back.Date);
            // WorkoutChange.calcKey is checked to give the same short key as Global.calcShortKey
            // for the same date and number.
            Assert.Equal(shortKey, new WorkoutChange().calcKey(date, 3));

            ulong longKey = Global.calcLongKey(10005, 4, 2, date);
            // Dividing by 10000000000 drops the low ten decimal digits of the long key; for this
            // date and number the quotient is one less than shortKey.
            Assert.Equal((ulong)shortKey - 1, longKey / 10000000000UL);
            ushort key = 0; byte order = 0; num = 0; back = default(DateTime);
            Global.reverseCalcLongKey(longKey, ref key, ref order, ref num, ref back);
            Assert.Equal(10005, key);
            Assert.Equal(4, order);
            Assert.Equal(2, num);
            Assert.Equal(date, back.Date);

            // The buffer holds eight chars: five digits and the " - " separator.
            char[] text = new char[8];
            Global.shortKeyToString(10005, ref text);
            Assert.Equal("10005 - ", new string(text));
            // Smaller keys are zero-padded to five digits, so 42 becomes 00042.
            Global.shortKeyToString(42, ref text);
            Assert.Equal("00042 - ", new string(text));
        }
    }

    /// <summary>
    /// Checks that each sorted record type keeps its file in descending key order and replaces,
    /// rather than adds, a record whose key is already stored.
    /// </summary>
    public class RecordOrderTests : DataFolderTest
    {
        [Fact]
        public void WorkoutKeepsDescendingKeysAndAnEqualKeyReplaces()
        {
            // Keys arrive out of order, so each insert must find its place among the records
            // already stored; the weight mirrors the key so the records can be told apart.
            foreach (ulong key in new ulong[] { 50, 10, 90, 30, 70, 60 })
            {
                Workout w = new Workout();
                w.setWorkoutKey(key);
                w.setWorkoutWeight(key);
                w.insertRecord();
            }
            // A second record with key 30 and weight 333 must overwrite the first one.
            Workout again = new Workout();
            again.setWorkoutKey(30);
            again.setWorkoutWeight(333);
            again.insertRecord();

            // Six keys, not seven, in descending order; 26 is the workout record size.
            Assert.Equal(new ulong[] { 90, 70, 60, 50, 30, 10 }, Keys64(Global.gv_workout_file, 26));
            // insertRecord also writes the file, so the bytes on disk must match memory.
            Assert.Equal(Global.gv_workout_file, File.ReadAllBytes(Folder + Global.gc_wo_filename));
            // Index 4 is the fifth record, after 90, 70, 60 and 50, so it is key 30, which now
            // carries weight 333.
            uint index = 4;
            Workout read = new Workout();
            Assert.True(read.indexQuery(ref index));
            Assert.Equal(30UL, read.getWorkoutKey());
            Assert.Equal(333f, read.getWorkoutWeight());
            // With six records, index 6 is one past the last, so the query fails.
            index = 6;
            Assert.False(read.indexQuery(ref index));
        }

        [Fact]
        public void DayQueriesFindTheMiddleOfThreeRecordsAndEndOnTheTopKeyOfADay()
        {
            DateTime d10 = new DateTime(2020, 3, 10), d11 = new DateTime(2020, 3, 11), d12 = new DateTime(2020, 3, 12);
            uint day11 = Global.calcShortKey(d11, 0);
            // Two variants of the middle record: one built by calcLongKey for day 11, whose
            // quotient by 10000000000 is day11 - 1, and one whose quotient is day11 itself, which
            // the test name calls the top key of a day.
            foreach (ulong middle in new[] { Global.calcLongKey(7, 1, 0, d11), day11 * 10000000000UL + 2556553500 })
            {
                ulong[] keys = { Global.calcLongKey(7, 1, 0, d12), middle, Global.calcLongKey(7, 1, 0, d10) };
                // Only the key bytes are filled; the rest of each 26-byte workout record and
                // 9-byte diet record stays zero.
                Global.gv_workout_file = new byte[3 * 26];
                Global.gv_diet_file = new byte[3 * 9];
                for (int i = 0; i < 3; i++)
                {
                    BitConverter.GetBytes(keys[i]).CopyTo(Global.gv_workout_file, i * 26);
                    BitConverter.GetBytes(keys[i]).CopyTo(Global.gv_diet_file, i * 9);
                }
                // For either middle key, both searches must find day 11 and return within the
                // five-second limit.
                Assert.True(Within(() => new Workout().binaryQuery(ref day11)));
                Assert.True(Within(() => new DO().binaryQuery(ref day11)));
            }
        }

        [Fact]
        public void DietKeepsDescendingKeysAndAnEqualKeyReplaces()
        {
            // Key 3 comes twice with the same servings, so the count of six records is what shows
            // the second insert replaced the first.
            foreach (ulong key in new ulong[] { 5, 1, 9, 3, 7, 6, 3 })
            {
                DO d = new DO();
                d.setKey(key);
                d.setServings((byte)(key + 10));
                d.insertRecord();
            }
            Assert.Equal(new ulong[] { 9, 7, 6, 5, 3, 1 }, Keys64(Global.gv_diet_file, 9));
            DO read = new DO();
            uint index = 4;
            // Index 4 is key 3, after 9, 7, 6 and 5, whose servings are 3 + 10 = 13.
            Assert.True(read.indexQuery(ref index));
            Assert.Equal(13, read.getServings());
            index = 6;
            Assert.False(read.indexQuery(ref index));
        }

        [Fact]
        public void DietChangeKeepsDescendingKeysAndAnEqualKeyReplaces()
        {
            foreach (uint key in new uint[] { 5, 1, 9, 3, 7, 6 })
            {
                DO_chg d = new DO_chg();
                d.setKey(key);
                // The meal hour mirrors the key, so only the replacing insert stores 20.
                d.setMealHr((byte)key);
                d.insertRecord();
            }
            DO_chg same = new DO_chg();
            same.setKey(6);
            same.setMealHr(20);
            same.insertRecord();
            // 23 is the diet change record size.
            Assert.Equal(new uint[] { 9, 7, 6, 5, 3, 1 }, Keys32(Global.gv_diet_chg_file, 23));
            // Key 6 sits third, at index 2, and byte 20 of that record holds the meal hour; the
            // value 20 shows the second insert overwrote it.
            Assert.Equal(20, Global.gv_diet_chg_file[2 * 23 + 20]);
        }

        [Fact]
        public void BasicInformationKeepsDescendingDatesAndAnEqualDateReplaces()
        {
            // Days are inserted out of order, and the bodyfat mirrors the day.
            foreach (int day in new[] { 10, 2, 28, 5, 20, 15 })
            {
                BI bi = new BI();
                bi.setKey(new DateTime(2020, 3, day));
                bi.setBodyfat((byte)day);
                bi.insertRecord();
            }
            BI same = new BI();
            same.setKey(new DateTime(2020, 3, 15));
            same.setBodyfat(99);
            same.insertRecord();

            // The asserted keys read as the date in yyyymmdd followed by a 0 digit, in descending
            // order; the repeated 15th is stored once.
            Assert.Equal(new uint[] { 202003280, 202003200, 202003150, 202003100, 202003050, 202003020 },
                Keys32(Global.gv_basic_file, 95));
            uint index = 0;
            // findRecord finds the 15th at index 2, and byte 20 of that 95-byte record holds the
            // bodyfat 99 from the replacing insert.
            Assert.True(new BI().findRecord(new DateTime(2020, 3, 15), ref index));
            Assert.Equal(2u, index);
            Assert.Equal(99, Global.gv_basic_file[2 * 95 + 20]);
        }
    }

    /// <summary>
    /// Checks the library and change record types, which append to their files instead of inserting
    /// in key order.
    /// </summary>
    public class LibraryRecordTests : DataFolderTest
    {
        [Fact]
        public void FoodRecordIsWrittenAndReadBack()
        {
            FO food = new FO();
            food.setFoodName("Rice".ToCharArray());
            food.setFoodServingSize(1.5f);
            food.setFoodServingUnitsIndex(2);
            food.setFoodFats(0.5f);
            food.setFoodLycopene(12);
            // appendRecord writes to the file; the test then loads the file into gv_food_file so
            // that indexQuery can read the record.
            food.appendRecord();

            Global.gv_food_file = File.ReadAllBytes(Folder + Global.gc_fo_filename);
            // One appended record makes the file exactly one record long.
            Assert.Equal(Global.gc_fo_record_size, Global.gv_food_file.Length);
            ushort index = 0;
            FO read = new FO();
            read.indexQuery(ref index);
            // Names are fixed-width char arrays, so '\0' or space padding is trimmed before
            // comparing.
            Assert.Equal("Rice", new string(read.getFoodName()).TrimEnd('\0', ' '));
            Assert.Equal(1.5f, read.getFoodServingSize());
            Assert.Equal(2, read.getFoodServingUnitsIndex());
            Assert.Equal(0.5f, read.getFoodFats());
            Assert.Equal(12, read.getFoodLycopene());

            // A key past the loaded records fails before the file is opened, so the file keeps them.
            read.setFoodKey(5);
            Assert.Throws<IndexOutOfRangeException>(() => read.indexDelete());
            Assert.Equal(Global.gv_food_file, File.ReadAllBytes(Folder + Global.gc_fo_filename));
        }

        [Fact]
        public void ExerciseRecordsAreAppendedOverwrittenAndDeleted()
        {
            foreach (string name in new[] { "Squat", "Bench" })
            {
                EX ex = new EX();
                ex.setExerciseName(name.ToCharArray());
                ex.setExerciseBodyPart(3);
                ex.appendRecord();
                // Reloading gv_exercise_file after each append keeps it in step with the file; the
                // second record, Bench, reads back with key 1.
                Global.gv_exercise_file = File.ReadAllBytes(Folder + Global.gc_ex_filename);
            }
            ushort index = 1;
            EX read = new EX();
            read.indexQuery(ref index);
            Assert.Equal(1, read.getExerciseKey());
            Assert.Equal("Bench", new string(read.getExerciseName()).TrimEnd('\0', ' '));

            // Overwrite and then delete: equipment 4 and the deleted marker 0xFF must both reach
            // the file, which is reloaded before the check.
            read.setExerciseEquipment(4);
            read.indexOverwrite();
            read.indexDelete();
            Global.gv_exercise_file = File.ReadAllBytes(Folder + Global.gc_ex_filename);
            EX back = new EX();
            back.indexQuery(ref index);
            Assert.Equal(4, back.getExerciseEquipment());
            Assert.Equal(0xFF, back.getExerciseDel());

            // Keys from 320 on lie past 65535 bytes and still reach their own record.
            Global.gv_exercise_file = new byte[321 * 205];
            // Only the 2-byte key of each record is filled; 321 records of 205 bytes make 65805
            // bytes, and record 320 starts at 320 × 205 = 65600.
            for (int key = 0; key < 321; key++) BitConverter.GetBytes((ushort)key).CopyTo(Global.gv_exercise_file, key * 205);
            byte[] before = (byte[])Global.gv_exercise_file.Clone();
            EX last = new EX();
            last.setExerciseKey(320);
            last.setExerciseName("Row".ToCharArray());
            last.setExerciseEquipment(4);
            last.indexOverwrite();
            last.indexDelete();
            byte[] file = File.ReadAllBytes(Folder + Global.gc_ex_filename);
            // Every record before 320 must be left untouched.
            Assert.Equal(before.Take(320 * 205), file.Take(320 * 205));
            // The first five bytes of record 320: key 320 stored as 64 and 1, the 0xFF deleted
            // marker, the unset body part byte 0, and equipment 4.
            Assert.Equal(new byte[] { 64, 1, 0xFF, 0, 4 }, file.Skip(320 * 205).Take(5));

            // 321 is one past the last loaded record, so the delete throws and the file written
            // above stays as it was.
            last.setExerciseKey(321);
            Assert.Throws<IndexOutOfRangeException>(() => last.indexDelete());
            Assert.Equal(file, File.ReadAllBytes(Folder + Global.gc_ex_filename));
        }

        [Fact]
        public void WorkoutChangeRecordsGoToTheChangeFileAndTheirDatesAreReadBack()
        {
            // A 26-byte workout file is seeded so the test can show that change-record appends
            // leave it at 26 bytes.
            File.WriteAllBytes(Folder + Global.gc_wo_filename, new byte[26]);
            DateTime entry = new DateTime(2021, 5, 17, 6, 30, 0), changed = new DateTime(2021, 5, 18, 7, 0, 0);
            for (int i = 0; i < 2; i++)
            {
                WorkoutChange chg = new WorkoutChange();
                chg.setWorkoutEntryDate(entry);
                chg.setWorkoutLastChangedDate(changed);
                chg.setBegHr(6);
                chg.appendRecord();
            }
            Assert.Equal(26, File.ReadAllBytes(Folder + Global.gc_wo_filename).Length);
            Global.gv_workout_chg_file = File.ReadAllBytes(Folder + Global.gc_wo_chg_filename);
            // The two change records get keys 0 and 1 in append order, even though both carry the
            // same dates.
            Assert.Equal(new uint[] { 0, 1 }, Keys32(Global.gv_workout_chg_file, 26));

            uint index = 0;
            WorkoutChange read = new WorkoutChange();
            // binaryQuery with index 0 loads the first change record, whose entry date,
            // last-changed date and hour come back as set.
            read.binaryQuery(ref index);
            Assert.Equal(entry, read.getWorkoutEntryDate());
            Assert.Equal(changed, read.getWorkoutLastChangedDate());
            Assert.Equal(6, read.getBegHr());
        }
    }
}

namespace VirtualTrainer.Tests
{
    /// <summary>
    /// Drives Global_row and Global_chg directly, without the record types, on diet rows, workout
    /// rows and change headers.
    /// </summary>
    public class RowAndChangeHelperTests : DataFolderTest
    {
        /// <summary>
        /// Builds one 9-byte diet row per meal for the given day: food key i + 1, entry i, the
        /// given meal, and i + 1 in the last byte; meals 0, 2 and 3 give three rows in that order.
        /// </summary>
        static byte[] DietRows(DateTime day, params byte[] meals)
        {
            byte[] rows = new byte[meals.Length * 9];
            for (int i = 0; i < meals.Length; i++)
            {
                BitConverter.GetBytes(Global.calcLongKey((ushort)(i + 1), (byte)i, meals[i], day)).CopyTo(rows, i * 9);
                rows[i * 9 + 8] = (byte)(i + 1);
            }
            return rows;
        }

        /// <summary>
        /// Replaces the stored group of rows of a day with the given rows, using the day's short
        /// key with number 0, and asserts that the write succeeded; 9 is the row size.
        /// </summary>
        static void SaveDay(DateTime day, params byte[] meals)
        {
            byte[] rows = DietRows(day, meals);
            Assert.True(Global_row.writeRecords(Global.calcShortKey(day, 0), ref rows, ref Global.gv_diet_file, 9, 0,
                Global.gc_do_dirname, Global.gc_do_filename, 4));
        }

        /// <summary>
        /// The asserts read key / 100000000000 % 100 as the day of the month, so a row of
        /// 2020-03-12 yields 12.
        /// </summary>
        static int[] Days(byte[] file) => Keys64(file, 9).Select(k => (int)(k / 100000000000UL % 100)).ToArray();

        [Fact]
        public void RowSearchEndsOnARowWhoseKeyIsTheTopOfItsRange()
        {
            DateTime d11 = new DateTime(2020, 3, 11);
            // Four 26-byte rows for days 12, 11, 10 and 9, from d11.AddDays(1 - i).
            byte[] file = new byte[4 * 26];
            for (int i = 0; i < 4; i++)
                BitConverter.GetBytes(Global.calcLongKey((ushort)(i == 1 ? 65535 : 1), (byte)(i == 1 ? 255 : 0), 2, d11.AddDays(1 - i))).CopyTo(file, i * 26);
            // Both outputs start at 9 so the asserts prove that the search wrote them.
            uint begin = 9;
            byte flag = 9;
            // The search ends on row 1, the top key of day 11, with flag 0, and must return within
            // the time limit.
            Assert.True(Within(() => Global_row.binaryQuery_row(Global.calcShortKey(d11, 2), ref begin, ref flag, ref file, 26, 3)));
            Assert.Equal(1u, begin);
            Assert.Equal(0, flag);
        }

        [Fact]
        public void DietRowsAreGroupedByDayAndReplacedAsAGroup()
        {
            DateTime d10 = new DateTime(2020, 3, 10), d11 = new DateTime(2020, 3, 11), d12 = new DateTime(2020, 3, 12),
                d13 = new DateTime(2020, 3, 13);
            // Four days are saved out of order; each day's rows stay together and the days stay
            // descending: 13, 12 12, 11, 10 10 10.
            SaveDay(d10, 0, 2, 3);
            SaveDay(d12, 1, 4);
            SaveDay(d13, 2);
            SaveDay(d11, 5);
            Assert.Equal(new[] { 13, 12, 12, 11, 10, 10, 10 }, Days(Global.gv_diet_file));

            // Saving a day again swaps its whole group, whatever the old and new row counts: day
            // 10 shrinks from three rows to one, and day 12 grows from two rows to three.
            SaveDay(d10, 1);
            SaveDay(d12, 0, 1, 2);
            Assert.Equal(new[] { 13, 12, 12, 12, 11, 10 }, Days(Global.gv_diet_file));

            // An empty row array removes the day's group from the file.
            byte[] none = new byte[0];
            Assert.True(Global_row.writeRecords(Global.calcShortKey(d11, 0), ref none, ref Global.gv_diet_file, 9, 0,
                Global.gc_do_dirname, Global.gc_do_filename, 4));
            Assert.Equal(new[] { 13, 12, 12, 12, 10 }, Days(Global.gv_diet_file));
            Assert.Equal(Global.gv_diet_file, File.ReadAllBytes(Folder + Global.gc_do_filename));

            // A key inside the block of ten of a stored day replaces that day's rows as well.
            byte[] rows = DietRows(d12, 3);
            // A key of day 12's short key plus 5 still replaces day 12's three rows with the one
            // new row, and the write must return within the time limit.
            Assert.True(Within(() => Global_row.writeRecords(Global.calcShortKey(d12, 0) + 5, ref rows, ref Global.gv_diet_file, 9, 0,
                Global.gc_do_dirname, Global.gc_do_filename, 4)));
            Assert.Equal(new[] { 13, 12, 10 }, Days(Global.gv_diet_file));
        }

        [Fact]
        public void ChangeWritersKeepDescendingOrderAndOverwriteAnEqualKey()
        {
            // Runs the same sequence through the diet change writer with 23-byte records and the
            // workout change writer with 26-byte records.
            foreach (byte size in new byte[] { 23, 26 })
            {
                byte[] file = new byte[0];
                foreach (uint key in new uint[] { 50, 10, 90, 30, 70, 60, 5, 30 })
                {
                    byte[] record = new byte[size];
                    BitConverter.GetBytes(key).CopyTo(record, 0);
                    // The last byte holds how many records the file had before this write, so the
                    // repeated key 30, the eighth write, carries 7.
                    record[size - 1] = (byte)(file.Length / size);
                    Assert.True(size == 23
                        ? Global_chg.write_DO_chg(key, ref record, ref file, size, 0, Global.gc_do_dirname, Global.gc_do_chg_filename)
                        : Global_chg.write_WO_chg(key, ref record, ref file, size, 0, Global.gc_wo_dirname, Global.gc_wo_chg_filename));
                }
                Assert.Equal(new uint[] { 90, 70, 60, 50, 30, 10, 5 }, Keys32(file, size));
                // 30 sits at index 4, after 90, 70, 60 and 50, so the last byte of the fifth
                // record is 7, which shows the later write overwrote it; seven keys remain.
                Assert.Equal(7, file[5 * size - 1]);
                Assert.Equal(file, File.ReadAllBytes(Folder + (size == 23 ? Global.gc_do_chg_filename : Global.gc_wo_chg_filename)));
            }
        }

        [Fact]
        public void ChangeHeadersStayInDescendingOrderAndAnEqualKeyIsOverwritten()
        {
            // Key 30 comes a second time as the seventh header.
            foreach (uint key in new uint[] { 50, 10, 90, 30, 70, 60, 30 })
            {
                byte[] header = new byte[23];
                BitConverter.GetBytes(key).CopyTo(header, 0);
                // Byte 20 holds the header count before this write, which is 6 for the repeated
                // 30.
                header[20] = (byte)(Global.gv_diet_chg_file.Length / 23);
                uint index = 0;
                byte flag = 0;
                // binaryQuery_chg fills index and flag, and writeHeader then uses them to place
                // the header.
                bool found = Global_chg.binaryQuery_chg(key, ref index, ref Global.gv_diet_chg_file, 23, 0, ref flag);
                // Only the repeated 30 is found: by then the file holds six headers, 138 bytes,
                // more than 5 × 23 = 115, while the first 30 arrived with three headers stored.
                Assert.Equal(key == 30 && Global.gv_diet_chg_file.Length > 5 * 23, found);
                Assert.True(Global_chg.writeHeader(key, ref header, ref Global.gv_diet_chg_file, 23, 0,
                    Global.gc_do_dirname, Global.gc_do_chg_filename, flag, index));
            }
            Assert.Equal(new uint[] { 90, 70, 60, 50, 30, 10 }, Keys32(Global.gv_diet_chg_file, 23));
            // Index 4 holds 30, and its byte 20 of 6 shows the second header replaced the first.
            Assert.Equal(6, Global.gv_diet_chg_file[4 * 23 + 20]);
        }
    }
}
