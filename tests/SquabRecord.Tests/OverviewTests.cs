/*
 * Checks the main window's overview panels for all pens, one pen and one nest, against history
 * written directly through PenHistory and NestHistory. Each panel's week and year combos are set
 * to the Farm day's week and to 2025-2026, and the total text boxes are read back. Notes boxes are
 * checked by leaving them and then reloading the record. Buttons are checked by the form or dialog
 * they open.
 */
using System;
using System.Windows.Forms;
using SquabRecord;
using Xunit;

namespace SquabRecord.Tests
{
    public class OverviewTests
    {
        [Fact]
        public void AllPensShowTheChosenWeeksAndYearsFigures()
        {
            Farm farm = new Farm();
            // Pen figures of 5, 2 and 1 and one nest row on Farm.Day feed both the week boxes and
            // the year boxes below.
            PenHistory.UpdateHistory(farm.Pen.GetId(), Farm.Day, 5, 2, 1);
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, 2, 1, 1, 0, 1, 0, 0, 0, 0);
            using (MainForm form = UI.OpenMain(null))
            {
                UI.Find<ComboBox>(form, "comboBoxOverviewAllWeek").SelectedItem = Farm.Week(Farm.Day);
                // The week shows the 5 sold from the pen row and the 2 laid from the nest row,
                // plus the Farm's one pair and two birds.
                Assert.Equal("5", UI.Find<TextBox>(form, "textBoxOverviewAllWeekTotalSold").Text);
                Assert.Equal("2", UI.Find<TextBox>(form, "textBoxOverviewAllWeekTotalLaid").Text);
                Assert.Equal("2", UI.Find<TextBox>(form, "textBoxOverviewAllWeekTotalFailed").Text);
                Assert.Equal("1", UI.Find<TextBox>(form, "textBoxOverviewAllWeekTotalPairs").Text);
                Assert.Equal("2", UI.Find<TextBox>(form, "textBoxOverviewAllWeekTotalBirds").Text);

                UI.Find<ComboBox>(form, "comboBoxOverviewAllYear").SelectedItem = "2025-2026";
                Assert.Equal("1", UI.Find<TextBox>(form, "textBoxOverviewAllYearTotalCulled").Text);
                Assert.Equal("1", UI.Find<TextBox>(form, "textBoxOverviewAllYearTotalHatchings").Text);
                Assert.NotEqual("", UI.Find<TextBox>(form, "textBoxOverviewAllYearAvgSquabPair").Text);
            }
        }

        [Fact]
        public void OnePenShowsItsCountsAndProductionAndSavesItsNotes()
        {
            Farm farm = new Farm();
            PenHistory.UpdateHistory(farm.Pen.GetId(), Farm.Day, 5, 2, 1);
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, 3, 0, 0, 0, 0, 0, 0, 0, 0);
            using (MainForm form = UI.OpenMain(null))
            {
                // Pen 1 is selected when the window opens, and its panel is expected to show 2
                // nests, 1 of them occupied, and 1 pair.
                Assert.Equal("1", UI.Find<ComboBox>(form, "comboBoxOverviewPen").SelectedItem);
                Assert.Equal("2", UI.Find<TextBox>(form, "textBoxOverviewPenInfoNests").Text);
                Assert.Equal("1", UI.Find<TextBox>(form, "textBoxOverviewPenInfoOccupiedNests").Text);
                Assert.Equal("1", UI.Find<TextBox>(form, "textBoxOverviewPenInfoPairs").Text);
                UI.Find<ComboBox>(form, "comboBoxOverviewPenWeek").SelectedItem = Farm.Week(Farm.Day);
                Assert.Equal("5", UI.Find<TextBox>(form, "textBoxOverviewPenWeekTotalSold").Text);
                Assert.Equal("3", UI.Find<TextBox>(form, "textBoxOverviewPenWeekTotalLaid").Text);
                UI.Find<ComboBox>(form, "comboBoxOverviewPenYear").SelectedItem = "2025-2026";
                Assert.Equal("2", UI.Find<TextBox>(form, "textBoxOverviewPenYearTotalKept").Text);

                // Leaving the notes box saves the text straight to the pen record.
                UI.Leave(form, "textBoxOverviewPenNotes", "near the door");
                Assert.Equal("near the door", Pen.FindById(farm.Pen.GetId()).GetNotes());

                UI.Click(form, "buttonOverviewPenView");
                Assert.Equal("1", UI.Find<TextBox>(UI.OpenForm<ViewPenForm>(), "textBoxDetailsPen").Text);
                // Enter Data from the pen panel opens the production form for the whole pen rather
                // than a single nest.
                Assert.False(((ProductionInputForm)UI.Opened(() => UI.Click(form, "buttonOverviewPenEnterData"))).SingleNestInput);
            }
        }

        [Fact]
        public void FiguresSavedInTheProductionDialogShowOnceItCloses()
        {
            Farm farm = new Farm();
            using (MainForm form = UI.OpenMain(null))
            {
                UI.Modal(() => UI.Click(form, "buttonOverviewPenEnterData"), input =>
                {
                    UI.Find<TextBox>(input, "textBoxProductionPenSquabsSold").Text = "5";
                    // BeginInvoke queues the Update click on the dialog's message loop, so it runs
                    // after this handler returns while the dialog is showing. A No answer is
                    // supplied for the prompt expected after it.
                    input.BeginInvoke(new Action(() => UI.Click(input, "buttonProductionUpdate")));
                }, UI.Answer(DialogResult.No));
                // The overview shows the new 5 only if it refreshes after the dialog closes.
                Assert.Equal("5", UI.Find<TextBox>(form, "textBoxOverviewPenWeekTotalSold").Text);
            }
        }

        [Fact]
        public void OneNestShowsItsPairAndNewPairAndRemovePairChangeIt()
        {
            Farm farm = new Farm();
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, 2, 0, 0, 0, 0, 0, 0, 0, 0);
            using (MainForm form = UI.OpenMain(null))
            {
                Assert.Equal("1", UI.Find<ComboBox>(form, "comboBoxOverviewNest").SelectedItem);
                // The Farm pair in nest 1 is expected to show male tag 10 and female tag 11, and
                // its history start shows the 2 laid.
                Assert.Equal("10", UI.Find<TextBox>(form, "textBoxOverviewNestPairMaleTagLabel").Text);
                Assert.Equal("11", UI.Find<TextBox>(form, "textBoxOverviewNestPairFemaleTagLabel").Text);
                Assert.Equal("2", UI.Find<TextBox>(form, "textBoxOverviewNestPairHistoryStartLaid").Text);
                UI.Find<ComboBox>(form, "comboBoxOverviewNestPairHistoryWeek").SelectedItem = Farm.Week(Farm.Day);
                UI.Find<ComboBox>(form, "comboBoxOverviewNestPairHistoryYear").SelectedItem = "2025-2026";
                Assert.Equal(new[] { "2", "2" }, new[] { UI.Find<TextBox>(form, "textBoxOverviewNestPairHistoryWeekLaid").Text, UI.Find<TextBox>(form, "textBoxOverviewNestPairHistoryYearLaid").Text });
                UI.Leave(form, "textBoxOverviewNestNotes", "draughty");
                Assert.Equal("draughty", Nest.FindById(farm.Nest.GetId()).GetNotes());
                UI.Click(form, "buttonOverviewNestViewPair");
                Assert.Equal(3, Application.OpenForms.Count);
                Assert.True(((ProductionInputForm)UI.Opened(() => UI.Click(form, "buttonOverviewNestEnterData"))).SingleNestInput);

                UI.Modal(() => UI.Click(form, "buttonOverviewNestRemovePair"), UI.Answer(DialogResult.Yes));
                // After the Yes confirmation, removing the pair leaves nest 1 without one.
                Assert.False(Nest.FindById(farm.Nest.GetId()).HasPair());

                UI.Find<ComboBox>(form, "comboBoxOverviewNest").SelectedItem = "2";
                // In nest 2 the same pair is picked by tag 10, which assigns it to that nest and
                // writes a history row dated today.
                UI.Modal(() => UI.Click(form, "buttonOverviewNestNewPair"), UI.Pick("10"));
                Assert.Equal(farm.Pair.GetId(), Nest.FindById(farm.EmptyNest.GetId()).GetPairId());
                Assert.True(NestHistory.HistoryDateExists(farm.Pen.GetId(), farm.EmptyNest.GetId(), farm.Pair.GetId(), DateTime.Today));
                Assert.Equal("10", UI.Find<TextBox>(form, "textBoxOverviewNestPairMaleTagLabel").Text);
            }
        }
    }
}
