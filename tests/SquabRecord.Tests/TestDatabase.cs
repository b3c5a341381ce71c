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
    /// own DB.OpenConnection, with Settings' cache dropped so it reads the new settings table.
    /// </summary>
    static class TestDatabase
    {
        public static string Folder;

        public static void Create()
        {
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
            typeof(Settings).GetField("mInstance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
            Assert.True(DB.OpenConnection());
        }
    }

    /// <summary>
    /// Answers the message boxes that an action shows, in order, and gives back their texts.
    /// </summary>
    static class MessageBoxes
    {
        public static List<string> Answer(Action action, params DialogResult[] answers)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == "MessageBoxForm" && form.Visible)
                    {
                        FieldInfo field = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(field == null ? form.Text : (string)field.GetValue(form));
                        form.DialogResult = texts.Count <= answers.Length ? answers[texts.Count - 1] : DialogResult.OK;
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
}
