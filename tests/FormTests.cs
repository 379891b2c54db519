/*
 * Test base that builds the real VirtualTrainer form and reaches its private fields and handlers
 * by reflection. It also drives modal dialogs with WinForms timers, whose ticks still run while a
 * handler blocks in a dialog. Answer queues replies that a 50 ms timer uses on whatever dialog is
 * open. A 1.5 s watchdog closes any dialog still open on its second sighting and records it as
 * unexpected. Dispose stops every timer and fails the test if the watchdog ever fired, and
 * StartupTests checks the state a fresh form starts in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Virtual_Trainer_1._0;
using Xunit;

namespace VirtualTrainer.Tests
{
    /// <summary>
    /// Creates the real form, as Main does, over a temporary data folder.
    /// </summary>
    public abstract class FormTest : DataFolderTest
    {
        protected Virtual_Trainer_1._0.VirtualTrainer Form;

        /// <summary>
        /// Every timer started here is stopped in Dispose; none is removed earlier.
        /// </summary>
        readonly List<Timer> timers = new List<Timer>();

        protected FormTest()
        {
            // A dialog that no answer closes within a few seconds is closed here and fails the test.
            HashSet<Form> seen = new HashSet<Form>();
            // A dialog seen at one tick and still open at the next has lasted between 1.5 and 3
            // seconds.
            Every(1500, () =>
            {
                foreach (Form dialog in OpenDialogs().ToList())
                {
                    if (seen.Add(dialog)) continue;
                    Close(dialog, "unexpected");
                }
            });
            // Built in the constructor, so every test starts with a fresh form.
            Form = NewForm();
        }

        void Every(int interval, Action tick)
        {
            Timer timer = new Timer { Interval = interval };
            timer.Tick += (s, e) => tick();
            timers.Add(timer);
            timer.Start();
        }

        /// <summary>
        /// Only visible forms other than the main one count as dialogs.
        /// </summary>
        IEnumerable<Form> OpenDialogs() => Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible);

        protected Virtual_Trainer_1._0.VirtualTrainer NewForm()
        {
            // Disposing the old form first means only one form reads and writes the data files.
            Form?.Dispose();
            Form = new Virtual_Trainer_1._0.VirtualTrainer();
            return Form;
        }

        public override void Dispose()
        {
            timers.ForEach(t => t.Stop());
            Form.Dispose();
            base.Dispose();
            // Runs after cleanup, so a dialog the watchdog closed fails the test without leaving
            // timers or files behind.
            Assert.DoesNotContain(Dialogs, d => d.StartsWith("unexpected"));
        }

        protected T Get<T>(string name) =>
            (T)typeof(Virtual_Trainer_1._0.VirtualTrainer).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(Form);

        protected object Call(string name, params object[] args) =>
            typeof(Virtual_Trainer_1._0.VirtualTrainer).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic)
                .Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(Form, args);

        /// <summary>
        /// Calls an event handler directly with this test as the sender.
        /// </summary>
        protected void Click(string handler) => Call(handler, this, EventArgs.Empty);

        protected string Text(string control) => Get<Control>(control).Text;

        /// <summary>Captions and texts of the dialogs that the answers below closed.</summary>
        protected readonly List<string> Dialogs = new List<string>();

        /// <summary>
        /// Answers the modal dialogs that open from now on, in order: a button's text ("Yes", "No", "OK"),
        /// or for a file dialog the path of the file to open.
        /// </summary>
        protected void Answer(params string[] answers)
        {
            Queue<string> queue = new Queue<string>(answers);
            // The timer keeps ticking after the queue is empty and then leaves dialogs to the
            // watchdog.
            Every(50, () =>
            {
                Form dialog = OpenDialogs().FirstOrDefault();
                if (dialog != null && queue.Count > 0) Close(dialog, queue.Dequeue());
            });
        }

        void Close(Form dialog, string answer)
        {
            List<Control> controls = All(dialog).ToList();
            // Only the message box type used by the form has this field; for other dialogs the
            // message part stays empty.
            FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            Dialogs.Add((answer == "unexpected" ? "unexpected " : "") + dialog.Text + ": " + message?.GetValue(dialog));
            // A file dialog is recognised by a plain, editable ComboBox. The answer becomes the
            // file name and the button pressed is Open.
            ComboBox name = controls.OfType<ComboBox>().FirstOrDefault(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown);
            if (name != null && answer != "unexpected")
            {
                name.Text = answer;
                answer = "Open";
            }
            // '&' mnemonics are removed before matching. With no matching button the dialog is
            // just closed, so unknown answers still unblock the handler.
            Button button = controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == answer);
            if (button != null) button.PerformClick(); else dialog.Close();
        }

        static IEnumerable<Control> All(Control parent) =>
            parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
    }

    public class StartupTests : FormTest
    {
        [Fact]
        public void StartsWithEveryTabAndItsDefaults()
        {
            TabControl tabs = Get<TabControl>("VT_TabControl");
            Assert.Equal(new[] { "BI", "TLC", "STATS", "DIETLOG", "EXERCISELOG", "FOODS", "EXERCISES", "CONFIGURATION" },
                tabs.TabPages.Cast<TabPage>().Select(p => p.Name));
            Assert.False(Get<TabPage>("CONFIGURATION").Enabled);
            Assert.Equal(9, Get<ComboBox>("TLC_Reps_ComboBox").SelectedIndex);
            Assert.True(Get<RadioButton>("TLC_MaxStrength_RadioButton").Checked);
            Assert.True(Get<RadioButton>("BI_English_RadioButton").Checked);
            Assert.False(Get<TextBox>("BI_Meters_TextBox").Enabled);
            Assert.False(Get<TextBox>("BI_Fat_TextBox").Enabled);
            Assert.True(Get<RadioButton>("FO_Create_RadioButton").Checked);
            Assert.Equal(0, Get<ComboBox>("FO_ServingUnits_ComboBox").SelectedIndex);
            Assert.True(Get<RadioButton>("WO_Add_RadioButton").Checked);
            // A new form writes its configuration file at start-up.
            Assert.True(System.IO.File.Exists(Folder + Global.gc_bi_config_filename));
        }
    }
}
