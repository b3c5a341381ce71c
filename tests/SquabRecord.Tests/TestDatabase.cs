using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using SquabRecord;
using Xunit;

// The program keeps one static connection and one settings cache, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SquabRecord.Tests
{
    /// <summary>
    /// A new database made from the shipped schema in a new current folder, opened by the program's
    /// own DB.OpenConnection, with Settings' cache dropped so it reads the new settings table, and
    /// no window left open by an earlier test.
    /// </summary>
    static class TestDatabase
    {
        public static string Folder;

        public static void Create()
        {
            foreach (Form form in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms)))
                form.Dispose();
            DB.CloseConnection();
            Folder = Path.Combine(Path.GetTempPath(), "squab-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Environment.CurrentDirectory = Folder;
            string schema = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SquabDatabase.sql");
            using (SQLiteConnection connection = new SQLiteConnection("Data Source=SquabDatabase.s3db"))
            {
                connection.Open();
                new SQLiteCommand(File.ReadAllText(schema), connection).ExecuteNonQuery();
            }
            Assert.True(DB.OpenConnection());
            ReloadSettings();
        }

        public static void ReloadSettings()
        {
            typeof(Settings).GetField("mInstance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }
    }

    /// <summary>
    /// Drives forms as a user would: finds controls by name, clicks them, and answers the modal
    /// windows (message boxes and dialogs) that an action opens, each in turn by the next handler.
    /// </summary>
    static class UI
    {
        /// <summary>
        /// Shows the main window on the named tab (null: the Overview tab it opens on).
        /// </summary>
        public static MainForm OpenMain(string tab)
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            if (tab != null)
                Find<TabControl>(form, "tabControlApp").SelectedTab = Find<TabPage>(form, tab);
            return form;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control parent, string name)
        {
            Control control = parent.Controls.Find(name, true)[0];
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Raises a control's Validated event, as leaving the control does, after typing the text
        /// (null: the control is left as it is).
        /// </summary>
        public static void Leave(Control parent, string name, string text)
        {
            Control control = parent.Controls.Find(name, true)[0];
            if (text != null)
                control.Text = text;
            typeof(Control).GetMethod("OnValidated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Raises the form's Activated event, as the user bringing the window to the front does.
        /// </summary>
        public static void Activate(Form form)
        {
            typeof(Form).GetMethod("OnActivated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
        }

        public static void ClickColumn(ListView list, int column)
        {
            typeof(ListView).GetMethod("OnColumnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { new ColumnClickEventArgs(column) });
        }

        /// <summary>
        /// Handles a common dialog (file, folder, colour): sets it up as the user would, then OK.
        /// </summary>
        public static Action<Form> Dialog(Action<CommonDialog> choose)
        {
            return form =>
            {
                choose((CommonDialog)form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                form.DialogResult = DialogResult.OK;
            };
        }

        /// <summary>
        /// Handles a save dialog: types the file name and clicks its Save button.
        /// </summary>
        public static Action<Form> SaveAs(string file)
        {
            return form =>
            {
                object dialog = form.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).Text = file;
                ((Button)typeof(FileDialog).GetField("openSaveButton", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialog)).PerformClick();
            };
        }

        public static T OpenForm<T>() where T : Form
        {
            foreach (Form form in Application.OpenForms)
                if (form is T)
                    return (T)form;
            return null;
        }

        /// <summary>
        /// Handles Select Bird: searches, selects the bird with that tag label and uses it.
        /// </summary>
        public static Action<Form> Pick(string tag_label)
        {
            return select =>
            {
                Click(select, "buttonSelectBirdApplyFilter");
                foreach (ListViewItem item in Find<ListView>(select, "listViewSelectBirdList").Items)
                    item.Selected = item.SubItems[3].Text == tag_label;
                Click(select, "buttonSelectBirdUseSelected");
            };
        }

        /// <summary>
        /// Runs the action and gives back the modal window it opened, closed with Cancel.
        /// </summary>
        public static Form Opened(Action action)
        {
            Form opened = null;
            Modal(action, form => { opened = form; form.DialogResult = DialogResult.Cancel; });
            return opened;
        }

        public static Action<Form> Answer(DialogResult result)
        {
            return form => form.DialogResult = result;
        }

        /// <summary>
        /// Runs the action; each modal window it opens goes to the next handler, and one past the
        /// handlers is closed with Cancel. Gives back the text of every message box shown.
        /// </summary>
        public static List<string> Modal(Action action, params Action<Form>[] handlers)
        {
            List<string> texts = new List<string>();
            HashSet<Form> seen = new HashSet<Form>();
            int next = 0;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.Modal && form.Visible && !seen.Contains(form))
                    {
                        seen.Add(form);
                        FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        if (field != null)
                            texts.Add((string)field.GetValue(form));
                        if (next < handlers.Length)
                            handlers[next++](form);
                        else
                            form.DialogResult = DialogResult.Cancel;
                        break;
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return texts;
        }
    }

    /// <summary>
    /// A new database holding pen "1" with nests "1" and "2", and a pair (male tag Red 10, female
    /// tag Red 11) placed in nest "1".
    /// </summary>
    class Farm
    {
        public static readonly DateTime Day = new DateTime(2025, 6, 4);
        public Pen Pen;
        public Nest Nest;
        public Nest EmptyNest;
        public Bird Male;
        public Bird Female;
        public Pair Pair;

        public Farm()
        {
            TestDatabase.Create();
            Pen = Pen.Create("1", new DateTime(2025, 1, 6), null, "");
            Nest = Nest.Create(Pen.GetId(), "1", "", null);
            EmptyNest = Nest.Create(Pen.GetId(), "2", "", null);
            Male = Bird.Create(Pen.GetId(), null, "Blue", "Red", "10", (long)Bird.Sex.Male, new DateTime(2025, 1, 6), new DateTime(2024, 11, 1), null, null, "Smith", "");
            Female = Bird.Create(Pen.GetId(), null, "Ash", "Red", "11", (long)Bird.Sex.Female, new DateTime(2025, 1, 6), null, null, null, "Jones", "");
            Pair = Pair.Create(Male.GetId(), Female.GetId(), new DateTime(2025, 1, 6), null);
            Nest.SetPair(Pair);
        }

        public static string Week(DateTime day)
        {
            return DateTools.DisplayFormat(DateTools.EndOfWeek(day));
        }
    }
}
