/*
 * Tests for the pair productivity and weekly production report windows, each run over a new Farm
 * database. Each test writes history rows for the farm pair and, through SecondPair, for a second
 * pair. It then sets one fixed date range with Dates, runs the report and reads the cells back
 * with Row. Afterwards it exports to CSV, opens bird windows from the report and resets or clears
 * it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SquabRecord;
using Xunit;

namespace SquabRecord.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Adds a second pair of two new birds in the farm's pen, with one history row in the empty
        /// nest inside the Dates range. Its first figure is 3 against the farm pair's 2, so totals
        /// and sort order tell the pairs apart. A null ended leaves it running.
        /// </summary>
        static Pair SecondPair(Farm farm, DateTime? ended)
        {
            Bird male = Bird.Create(farm.Pen.GetId(), null, "Red", "Blue", "1", (long)Bird.Sex.Male, Farm.Day, null, null, null, "", "");
            Bird female = Bird.Create(farm.Pen.GetId(), null, "Red", "Blue", "2", (long)Bird.Sex.Female, Farm.Day, null, null, null, "", "");
            Pair pair = Pair.Create(male.GetId(), female.GetId(), new DateTime(2025, 1, 6), ended);
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.EmptyNest.GetId(), pair.GetId(), new DateTime(2025, 6, 11), 3, 0, 0, 1, 0, 0, 0, 0, 0);
            return pair;
        }

        static void Dates(Form form, string start, string end)
        {
            UI.Find<DateTimePicker>(form, start).Value = new DateTime(2025, 6, 2);
            UI.Find<DateTimePicker>(form, start).Checked = true;
            UI.Find<DateTimePicker>(form, end).Value = new DateTime(2025, 6, 29);
            UI.Find<DateTimePicker>(form, end).Checked = true;
        }

        /// <summary>
        /// ListView keeps the item's own text as sub-item 0, so each index here matches its column
        /// number.
        /// </summary>
        static string[] Row(ListViewItem item)
        {
            string[] texts = new string[item.SubItems.Count];
            for (int i = 0; i < texts.Length; i++)
                texts[i] = item.SubItems[i].Text;
            return texts;
        }

        [Fact]
        public void PairProductivityRatesEachPairOverTheDates()
        {
            Farm farm = new Farm();
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, 2, 2, 0, 0, 0, 0, 0, 0, 0);
            NestHistoryWeights.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, new System.Collections.Generic.List<float> { 500, 600 });
            Pair ended = SecondPair(farm, new DateTime(2025, 7, 1));
            using (ReportPairProductivity form = new ReportPairProductivity())
            {
                form.Show();
                ListView list = UI.Find<ListView>(form, "listViewProductivityList");
                Dates(form, "dateTimePickerProductivityDateStart", "dateTimePickerProductivityDateEnd");
                UI.Click(form, "buttonProductivityReport");
                Assert.Single(list.Items);
                // The second pair has an end date, so it is left out while the ended-pairs box is
                // clear, even though that end falls after the range. The range spans 27 days, and
                // 27 / 7 ≈ 3.86 shows as 3.9. 550.0 is the mean of the weights 500 and 600.
                Assert.Equal(new[] { farm.Pair.GetId().ToString(), "3.9", "4", "1.0", "2", "2", "550.0", "600.0" },
                    new[] { Row(list.Items[0])[0], Row(list.Items[0])[3], Row(list.Items[0])[4], Row(list.Items[0])[5], Row(list.Items[0])[6], Row(list.Items[0])[7], Row(list.Items[0])[14], Row(list.Items[0])[15] });

                // With ended pairs included and the limit set to 1, two clicks on column 6 (Laid
                // in the export header) put the ended pair first. Tag holds its id.
                UI.Find<CheckBox>(form, "checkBoxProductivityIncludeEndedPairs").Checked = true;
                UI.Find<ComboBox>(form, "comboBoxProductivityLimit").Text = "1";
                UI.ClickColumn(list, 6);
                UI.ClickColumn(list, 6);
                UI.Click(form, "buttonProductivityReport");
                Assert.Equal(ended.GetId(), (long)list.Items[0].Tag);
                Assert.Single(list.Items);

                string file = Path.Combine(TestDatabase.Folder, "pairs.csv");
                UI.Modal(() => UI.Click(form, "buttonProductivityExport"), UI.SaveAs(file));
                Assert.StartsWith("Pair #,Recorded,Ended,Weeks,Produced,Rating,Laid,", File.ReadAllText(file));

                // View Selected works on the selected row. Reset then empties the list and clears
                // the checkbox set above.
                list.Items[0].Selected = true;
                UI.Click(form, "buttonProductivityViewSelected");
                Assert.NotNull(UI.OpenForm<ViewBirdForm>());
                UI.Click(form, "buttonProductivityReset");
                Assert.Empty(list.Items);
                Assert.False(UI.Find<CheckBox>(form, "checkBoxProductivityIncludeEndedPairs").Checked);
            }
        }

        [Fact]
        public void WeeklyProductionGivesOneRowAWeekAndATotalForThePenOrOnePair()
        {
            Farm farm = new Farm();
            PenHistory.UpdateHistory(farm.Pen.GetId(), Farm.Day, 5, 0, 0);
            // The pen figure 5 and the nest rows 2 and 3 (the latter from SecondPair) give the
            // totals asserted below.
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, 2, 0, 0, 0, 0, 0, 0, 0, 0);
            NestHistoryWeights.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, new System.Collections.Generic.List<float> { 500, 600 });
            SecondPair(farm, null);
            using (ReportWeeklyProduction form = new ReportWeeklyProduction())
            {
                form.Show();
                ListView list = UI.Find<ListView>(form, "listViewProductionList");
                Dates(form, "dateTimePickerProductionDateStart", "dateTimePickerProductionDateEnd");
                UI.Find<ComboBox>(form, "comboBoxProductionPen").SelectedItem = "1";
                UI.Click(form, "buttonProductionReport");
                Assert.Equal(5, list.Items.Count);
                // The Total row comes first, then one row per week. Cell 4 adds 2 + 3 from both
                // pairs, and 550.0 is the mean of 500 and 600.
                Assert.Equal(new[] { "Total", "5", "", "", "5", "", "", "1", "", "", "", "", "550.0" }, Row(list.Items[0]));
                Assert.Equal(new[] { Farm.Week(Farm.Day), "5", "", "", "2" }, new[] { Row(list.Items[1])[0], Row(list.Items[1])[1], Row(list.Items[1])[2], Row(list.Items[1])[3], Row(list.Items[1])[4] });

                // Picking the male, tag 10, fills in his mate's tag 11. Rerunning then narrows
                // cell 4 of the total to that pair's 2.
                UI.Modal(() => UI.Click(form, "buttonProductionPairSelect"), UI.Pick("10"));
                Assert.Equal("11", UI.Find<TextBox>(form, "textBoxProductionPairFemaleTagLabel").Text);
                UI.Click(form, "buttonProductionReport");
                Assert.Equal("2", Row(list.Items[0])[4]);

                // The export comes after the pair report, so its six lines are that report's.
                string file = Path.Combine(TestDatabase.Folder, "weeks.csv");
                UI.Modal(() => UI.Click(form, "buttonProductionExport"), UI.SaveAs(file));
                Assert.Equal(6, File.ReadAllLines(file).Length);

                UI.Click(form, "buttonProductionPairMaleView");
                Assert.Equal("10", UI.Find<TextBox>(UI.OpenForm<ViewBirdForm>(), "textBoxDetailsTagLabel").Text);
                UI.Click(form, "buttonProductionPairClear");
                Assert.False(UI.Find<Button>(form, "buttonProductionPairMaleView").Enabled);
            }
        }
    }
}
