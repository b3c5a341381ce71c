/*
 * Drives the main window's View Pens and View Birds tabs against seeded records. Each test creates
 * extra pens or birds, sets filter controls, clicks Apply, and reads rows straight out of the list
 * views. The shared Export helper runs an export and returns the file text, so the CSV is checked
 * against the same filtered list. Selecting a row and clicking View Selected is checked by opening
 * the detail form and reading its first field.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SquabRecord;
using Xunit;

namespace SquabRecord.Tests
{
    public class ListTests
    {
        /// <summary>
        /// Every call writes to the same export.csv in the test folder and reads it back whole, so
        /// each result reflects only the latest export.
        /// </summary>
        static string Export(Form form, string button)
        {
            string file = Path.Combine(TestDatabase.Folder, "export.csv");
            UI.Modal(() => UI.Click(form, button), UI.SaveAs(file));
            return File.ReadAllText(file);
        }

        [Fact]
        public void ViewPensListsAPenWhoseNameIsNotANumber()
        {
            Farm farm = new Farm();
            // Together with the Farm pen the list is expected to hold two rows, so this pen must
            // be listed even though its name, "5-6", is not a plain number.
            Pen.Create("5-6", DateTime.Today, null, "");
            using (MainForm form = UI.OpenMain("tabPageViewPens"))
            {
                UI.Click(form, "buttonViewPensApplyFilter");
                Assert.Equal(2, UI.Find<ListView>(form, "listViewViewPensList").Items.Count);
            }
        }

        [Fact]
        public void ViewPensFiltersSortsOpensAndExports()
        {
            Farm farm = new Farm();
            // The third argument is a date here, unlike the other pens created in this file; the
            // Any status keeps this pen listed and the Active status later drops it.
            Pen.Create("Back 2", DateTime.Today, DateTime.Today, "old stock");
            using (MainForm form = UI.OpenMain("tabPageViewPens"))
            {
                ListView list = UI.Find<ListView>(form, "listViewViewPensList");

                UI.Find<ComboBox>(form, "comboBoxViewPensFiltersStatus").SelectedItem = "Any";
                UI.Click(form, "buttonViewPensApplyFilter");
                Assert.Equal(2, list.Items.Count);
                // Two clicks on the Nests column sort it descending, so the pen with the most
                // nests comes first: pen 1 with 2 nests, 1 occupied, 1 pair and 2 birds, ahead of
                // Back 2's zeros.
                UI.ClickColumn(list, 1);
                UI.ClickColumn(list, 1);
                Assert.Equal(new[] { "1", "2", "1", "1", "2" }, new[] { list.Items[0].SubItems[0].Text, list.Items[0].SubItems[1].Text, list.Items[0].SubItems[2].Text, list.Items[0].SubItems[3].Text, list.Items[0].SubItems[4].Text });

                UI.Find<TextBox>(form, "textBoxViewPensFiltersNotes").Text = "stock";
                UI.Click(form, "buttonViewPensApplyFilter");
                Assert.Equal("Back 2", list.Items[0].Text);
                // Only Back 2 has notes containing "stock". Carriage returns are stripped so the
                // expected header and row match whichever line ending the export writes.
                Assert.Equal("Name,Nests,Occupied Nests,Pairs,Birds\nBack 2,0,0,0,0\n", Export(form, "buttonViewPensExport").Replace("\r", ""));

                // Active plus the notes text leaves nothing, so Reset has to clear both filters
                // before the list fills again with pen 1 first.
                UI.Find<ComboBox>(form, "comboBoxViewPensFiltersStatus").SelectedItem = "Active";
                UI.Click(form, "buttonViewPensApplyFilter");
                Assert.Empty(list.Items);
                UI.Click(form, "buttonViewPensResetFilter");
                UI.Click(form, "buttonViewPensApplyFilter");
                list.Items[0].Selected = true;
                UI.Click(form, "buttonViewPensViewSelected");
                using (ViewPenForm pen = UI.OpenForm<ViewPenForm>())
                    Assert.Equal("1", UI.Find<TextBox>(pen, "textBoxDetailsPen").Text);
            }
        }

        /// <summary>
        /// Bird 13 appears only in the Sold row, and tags 10 and 11 are not created here, so each
        /// row shows which records a single filter keeps.
        /// </summary>
        [Theory]
        [InlineData("comboBoxViewBirdsFiltersSex", "Female", "11")]
        [InlineData("comboBoxViewBirdsFiltersBirdColor", "Blue", "10")]
        [InlineData("comboBoxViewBirdsFiltersSupplier", "Jones", "11")]
        [InlineData("comboBoxViewBirdsFiltersInPair", "No", "12")]
        [InlineData("comboBoxViewBirdsFiltersInNest", "Yes", "10,11")]
        [InlineData("comboBoxViewBirdsFiltersPen", "2", "12")]
        [InlineData("comboBoxViewBirdsFiltersTagColor", "Green", "12")]
        [InlineData("textBoxViewBirdsFiltersTagLabel", "10", "10")]
        [InlineData("textBoxViewBirdsFiltersNotes", "lame", "12")]
        [InlineData("textBoxViewBirdsFiltersAgeValue", "6", "12")]
        [InlineData("comboBoxViewBirdsFiltersStatus", "Sold", "13")]
        [InlineData("dateTimePickerViewBirdsFiltersDateStart", "2024-10-01", "10")]
        public void ViewBirdsEachFilterNarrowsTheList(string filter, string value, string tags)
        {
            Farm farm = new Farm();
            Pen pen = Pen.Create("2", DateTime.Today, null, "");
            Bird.Create(pen.GetId(), null, "Ash", "Green", "12", 0, DateTime.Today, DateTime.Today.AddMonths(-1), null, null, "Smith", "lame");
            Bird.Create(pen.GetId(), null, "Ash", "Green", "13", 0, DateTime.Today, null, null, DateTime.Today, "Smith", "");
            using (MainForm form = UI.OpenMain("tabPageViewBirds"))
            {
                Control control = UI.Find<Control>(form, filter);
                // Each control type takes its value differently. The date row also picks Date of
                // Birth and a checked end date, giving a range from 2024-10-01 to 2024-12-31.
                if (control is ComboBox)
                    ((ComboBox)control).SelectedItem = value;
                else if (control is DateTimePicker)
                {
                    UI.Find<ComboBox>(form, "comboBoxViewBirdsFiltersDateType").SelectedItem = "Date of Birth";
                    ((DateTimePicker)control).Value = DateTime.Parse(value);
                    ((DateTimePicker)control).Checked = true;
                    UI.Find<DateTimePicker>(form, "dateTimePickerViewBirdsFiltersDateEnd").Value = new DateTime(2024, 12, 31);
                    UI.Find<DateTimePicker>(form, "dateTimePickerViewBirdsFiltersDateEnd").Checked = true;
                }
                else
                    control.Text = value;
                // Age also needs a comparison and a unit, so the value 6 means younger than six
                // weeks. Only tag 12 is expected, the bird created with a date one month before
                // today.
                if (filter == "textBoxViewBirdsFiltersAgeValue")
                {
                    UI.Find<ComboBox>(form, "comboBoxViewBirdsFiltersAgeType").SelectedItem = "Younger Than";
                    UI.Find<ComboBox>(form, "comboBoxViewBirdsFiltersAgePeriod").SelectedItem = "Weeks";
                }
                UI.Click(form, "buttonViewBirdsApplyFilter");
                ListView list = UI.Find<ListView>(form, "listViewViewBirdsList");
                // Column 3 holds the tag label. The labels are sorted before joining, so "10,11"
                // matches whatever order the list shows them in.
                string[] found = new string[list.Items.Count];
                for (int i = 0; i < found.Length; i++)
                    found[i] = list.Items[i].SubItems[3].Text;
                Array.Sort(found);
                Assert.Equal(tags, string.Join(",", found));
            }
        }

        [Fact]
        public void ViewBirdsOpensTheSelectedBirdAndExports()
        {
            Farm farm = new Farm();
            using (MainForm form = UI.OpenMain("tabPageViewBirds"))
            {
                UI.Find<TextBox>(form, "textBoxViewBirdsFiltersTagLabel").Text = "11";
                UI.Click(form, "buttonViewBirdsApplyFilter");
                string csv = Export(form, "buttonViewBirdsExport").Replace("\r", "");
                // Only the last CSV line is checked, the single row left after filtering on tag
                // label 11.
                Assert.EndsWith("1,Ash,Red,11,Female,-,Yes,1,Jones\n", csv);
                UI.Find<ListView>(form, "listViewViewBirdsList").Items[0].Selected = true;
                UI.Click(form, "buttonViewBirdsViewSelected");
                using (ViewBirdForm bird = UI.OpenForm<ViewBirdForm>())
                    Assert.Equal("11", UI.Find<TextBox>(bird, "textBoxDetailsTagLabel").Text);
            }
        }
    }
}
