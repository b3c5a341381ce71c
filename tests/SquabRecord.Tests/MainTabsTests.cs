/*
 * Exercises the main window's Add Pen, Add Bird and Options tabs from start to finish. Results are
 * read back through the model classes, Settings.Instance and the files in the working folder. Each
 * test starts from a fresh or seeded database, fills in controls and clicks. It then checks the
 * stored records and whether the form clears or keeps its fields. Failure paths use a duplicate
 * pen name, repeated nest names, a tag already in use, a letter code clash, and a database held
 * open by a second connection.
 */
using System;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using SquabRecord;
using Xunit;

namespace SquabRecord.Tests
{
    public class MainTabsTests
    {
        [Fact]
        public void AddPenCreatesThePenWithItsNestsAndRefusesDuplicates()
        {
            TestDatabase.Create();
            using (MainForm form = UI.OpenMain("tabPageAddPen"))
            {
                UI.Find<TextBox>(form, "textBoxAddPenPenName").Text = "7";
                UI.Find<TextBox>(form, "textBoxAddPenPenNestsTotal").Text = "2";
                UI.Find<CheckBox>(form, "checkBoxAddPenPenNestsPaired").Checked = true;
                // With two nests and Paired checked, auto naming gives one label for each
                // consecutive pair of numbers: 1-2 and 3-4.
                UI.Click(form, "buttonAddPenPenNestsAutoName");
                UI.Modal(() => UI.Click(form, "buttonAddPenCreatePen"), UI.Answer(DialogResult.OK), UI.Answer(DialogResult.OK));
                Pen pen = Pen.FindByName("7");
                Assert.Equal(new[] { "1-2", "3-4" }, pen.FindNests().ConvertAll(nest => nest.GetLabel()).ToArray());
                // A successful create clears the name box.
                Assert.Equal("", UI.Find<TextBox>(form, "textBoxAddPenPenName").Text);

                UI.Find<TextBox>(form, "textBoxAddPenPenName").Text = "7";
                UI.Find<TextBox>(form, "textBoxAddPenPenNestsNames").Text = "1";
                // Pen 7 now exists, so creation is expected to stop with the duplicate-name
                // message.
                Assert.Contains("already exists", UI.Modal(() => UI.Click(form, "buttonAddPenCreatePen"))[0]);
                UI.Find<TextBox>(form, "textBoxAddPenPenName").Text = "8";
                UI.Find<TextBox>(form, "textBoxAddPenPenNestsNames").Text = "1" + Environment.NewLine + "1";
                // Nest names that repeat "1" are expected to be reported as the repeated name
                // after a dash, and pen 8 must not be created.
                Assert.Contains("- 1", UI.Modal(() => UI.Click(form, "buttonAddPenCreatePen"))[0]);
                Assert.False(Pen.NameExists("8"));

                // Another program reading the file keeps the commit from writing it.
                UI.Find<TextBox>(form, "textBoxAddPenPenNestsNames").Text = "1";
                using (SQLiteConnection reader = new SQLiteConnection("Data Source=SquabDatabase.s3db"))
                {
                    reader.Open();
                    // BEGIN followed by a read leaves a transaction open on this second connection
                    // until the using block disposes it, and the create fails while it lasts. The
                    // assertion looks for the failure text in entry 1 of the result.
                    new SQLiteCommand("BEGIN; SELECT COUNT(*) FROM pen;", reader).ExecuteScalar();
                    Assert.Contains("Failed to create pen.", UI.Modal(() => UI.Click(form, "buttonAddPenCreatePen"), UI.Answer(DialogResult.OK), UI.Answer(DialogResult.OK))[1]);
                }
                // Once the lock is gone, pen 8 still doesn't exist, and unlike after a success,
                // its name stays in the box.
                Assert.False(Pen.NameExists("8"));
                Assert.Equal("8", UI.Find<TextBox>(form, "textBoxAddPenPenName").Text);
            }
        }

        [Fact]
        public void AddBirdCreatesTheBirdAndRefusesATagInUse()
        {
            Farm farm = new Farm();
            using (MainForm form = UI.OpenMain("tabPageAddBird"))
            {
                UI.Find<ComboBox>(form, "comboBoxAddBirdBirdPen").SelectedItem = "1";
                UI.Find<ComboBox>(form, "comboBoxAddBirdBirdBirdColor").Text = "Grizzle";
                UI.Find<ComboBox>(form, "comboBoxAddBirdBirdTagColor").Text = "Red";
                UI.Find<TextBox>(form, "textBoxAddBirdBirdTagLabel").Text = "10";
                UI.Find<RadioButton>(form, "radioButtonAddBirdBirdSexFemale").Checked = true;
                // Red 10 is expected to be taken already, so the create is refused with the
                // tag-in-use message.
                Assert.Contains("already using this tag", UI.Modal(() => UI.Click(form, "buttonAddBirdCreateBird"))[0]);

                UI.Find<TextBox>(form, "textBoxAddBirdBirdTagLabel").Text = "20";
                UI.Find<DateTimePicker>(form, "dateTimePickerAddBirdBirdDob").Value = new DateTime(2025, 3, 1);
                UI.Find<DateTimePicker>(form, "dateTimePickerAddBirdBirdDob").Checked = true;
                UI.Find<ComboBox>(form, "comboBoxAddBirdBirdSupplier").Text = "Smith";
                UI.Find<TextBox>(form, "textBoxAddBirdBirdNotes").Text = "from the fair";
                UI.Modal(() => UI.Click(form, "buttonAddBirdCreateBird"), UI.Answer(DialogResult.OK), UI.Answer(DialogResult.OK));
                Bird bird = Bird.FindByTag("Red", "20");
                // Sex is cast to long on both sides so the boxed values in the two object arrays
                // compare equal. The pen id shows the bird went into the pen picked as "1".
                Assert.Equal(new object[] { "Grizzle", (long)Bird.Sex.Female, new DateTime(2025, 3, 1), "Smith", "from the fair", farm.Pen.GetId() },
                    new object[] { bird.GetColor(), (long)bird.GetSex(), bird.GetBirthDate(), bird.GetSupplier(), bird.GetNotes(), bird.GetPenId() });
                Assert.Equal("", UI.Find<TextBox>(form, "textBoxAddBirdBirdTagLabel").Text);

                UI.Find<TextBox>(form, "textBoxAddBirdBirdNotes").Text = "x";
                UI.Click(form, "buttonAddBirdResetFields");
                Assert.Equal("", UI.Find<TextBox>(form, "textBoxAddBirdBirdNotes").Text);
            }
        }

        [Fact]
        public void OptionsSaveTheWeekYearCodesAndColours()
        {
            Farm farm = new Farm();
            using (MainForm form = UI.OpenMain("tabPageOptions"))
            {
                Assert.Equal("l", UI.Find<TextBox>(form, "textBoxOptionsCodesLaid").Text);
                Assert.Equal("Version 2.5", UI.Find<Label>(form, "labelOptionsVersion").Text);
                UI.Find<ComboBox>(form, "comboBoxOptionsGeneralWeekStart").SelectedItem = "Sunday";
                UI.Find<ComboBox>(form, "comboBoxOptionsGeneralMonthNewFinancialYear").SelectedItem = "January";
                UI.Modal(() => UI.Leave(form, "textBoxOptionsCodesLaid", "e"));
                // A letter that another code already uses is refused when the box is left. The
                // transferred code therefore keeps "t", while the laid code becomes "e".
                Assert.Contains("unique letter", UI.Modal(() => UI.Leave(form, "textBoxOptionsCodesTransferred", "h"))[0]);
                Assert.Equal(new[] { "Sunday", "January", "e", "t" }, new[] { Settings.Instance.DayStartOfWeek, Settings.Instance.MonthOfNewFinancialYear, Settings.Instance.DataInputCodeLaid, Settings.Instance.DataInputCodeTransferred });

                UI.Modal(() => UI.Click(form, "buttonOptionsOverviewColorsNest"), UI.Dialog(dialog => ((ColorDialog)dialog).Color = Color.Red));
                // Colours are saved as the ARGB integer written as text, and the nest group box
                // takes the colour at once.
                Assert.Equal(Color.Red.ToArgb().ToString(), Settings.Instance.BackgroundColorOverviewNest);
                Assert.Equal(Color.Red.ToArgb(), UI.Find<GroupBox>(form, "groupBoxOverviewNest").BackColor.ToArgb());
                UI.Click(form, "buttonOptionsOverviewColorsResetNest");
                // Resetting stores the word "default" rather than a colour number.
                Assert.Equal("default", Settings.Instance.BackgroundColorOverviewNest);

                UI.Modal(() => UI.Click(form, "buttonOptionsProductionInputColorsMain"), UI.Dialog(dialog => ((ColorDialog)dialog).Color = Color.Blue));
                using (ProductionInputForm input = new ProductionInputForm())
                {
                    // The saved main colour shows on a production form opened afterwards for the
                    // Farm pen.
                    input.SetProductionType(farm.Pen);
                    input.Show();
                    Assert.Equal(Color.Blue.ToArgb(), input.BackColor.ToArgb());
                }
            }
        }

        [Fact]
        public void BackupCopiesTheDatabaseAndTheProgramIntoADatedFolder()
        {
            TestDatabase.Create();
            // Small text files under the program and library names let the copy be checked by
            // content.
            File.WriteAllText("SquabRecord2.exe", "program");
            File.WriteAllText("System.Data.SQLite.dll", "library");
            string target = Directory.CreateDirectory(Path.Combine(TestDatabase.Folder, "backups")).FullName;
            using (MainForm form = UI.OpenMain("tabPageOptions"))
            {
                UI.Find<CheckBox>(form, "checkBoxOptionsBackupInclude").Checked = true;
                UI.Modal(() => UI.Click(form, "buttonOptionsBackupMake"), UI.Dialog(dialog => ((FolderBrowserDialog)dialog).SelectedPath = target), UI.Answer(DialogResult.OK));
            }
            // The backup folder name is a fixed prefix followed by today's date in yyyy-MM-dd.
            // Exactly one match means exactly one backup folder was made.
            string[] folders = Directory.GetDirectories(target, "Squab Record 2 Backup - " + DateTime.Now.ToString("yyyy-MM-dd") + "*");
            Assert.Single(folders);
            // The database is compared by size and the program by content, while the library only
            // has to exist.
            Assert.Equal(new FileInfo("SquabDatabase.s3db").Length, new FileInfo(Path.Combine(folders[0], "SquabDatabase.s3db")).Length);
            Assert.Equal("program", File.ReadAllText(Path.Combine(folders[0], "SquabRecord2.exe")));
            Assert.True(File.Exists(Path.Combine(folders[0], "System.Data.SQLite.dll")));
        }
    }
}
