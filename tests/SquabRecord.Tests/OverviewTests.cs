using System;
using System.Windows.Forms;
using SquabRecord;
using Xunit;

namespace SquabRecord.Tests
{
    public class OverviewTests
    {
        static MainForm Open()
        {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void AllPensShowTheChosenWeeksAndYearsFigures()
        {
            Farm farm = new Farm();
            PenHistory.UpdateHistory(farm.Pen.GetId(), Farm.Day, 5, 2, 1);
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, 2, 1, 1, 0, 1, 0, 0, 0, 0);
            using (MainForm form = Open())
            {
                UI.Find<ComboBox>(form, "comboBoxOverviewAllWeek").SelectedItem = Farm.Week(Farm.Day);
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
            using (MainForm form = Open())
            {
                Assert.Equal("1", UI.Find<ComboBox>(form, "comboBoxOverviewPen").SelectedItem);
                Assert.Equal("2", UI.Find<TextBox>(form, "textBoxOverviewPenInfoNests").Text);
                Assert.Equal("1", UI.Find<TextBox>(form, "textBoxOverviewPenInfoOccupiedNests").Text);
                Assert.Equal("1", UI.Find<TextBox>(form, "textBoxOverviewPenInfoPairs").Text);
                UI.Find<ComboBox>(form, "comboBoxOverviewPenWeek").SelectedItem = Farm.Week(Farm.Day);
                Assert.Equal("5", UI.Find<TextBox>(form, "textBoxOverviewPenWeekTotalSold").Text);
                Assert.Equal("3", UI.Find<TextBox>(form, "textBoxOverviewPenWeekTotalLaid").Text);
                UI.Find<ComboBox>(form, "comboBoxOverviewPenYear").SelectedItem = "2025-2026";
                Assert.Equal("2", UI.Find<TextBox>(form, "textBoxOverviewPenYearTotalKept").Text);

                UI.Leave(form, "textBoxOverviewPenNotes", "near the door");
                Assert.Equal("near the door", Pen.FindById(farm.Pen.GetId()).GetNotes());

                UI.Click(form, "buttonOverviewPenView");
                Assert.Equal("1", UI.Find<TextBox>(UI.OpenForm<ViewPenForm>(), "textBoxDetailsPen").Text);
                ProductionInputForm input = null;
                UI.Modal(() => UI.Click(form, "buttonOverviewPenEnterData"), opened => { input = (ProductionInputForm)opened; opened.DialogResult = DialogResult.Cancel; });
                Assert.False(input.SingleNestInput);
            }
        }

        [Fact]
        public void OneNestShowsItsPairAndNewPairAndRemovePairChangeIt()
        {
            Farm farm = new Farm();
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, 2, 0, 0, 0, 0, 0, 0, 0, 0);
            using (MainForm form = Open())
            {
                Assert.Equal("1", UI.Find<ComboBox>(form, "comboBoxOverviewNest").SelectedItem);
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
                ProductionInputForm input = null;
                UI.Modal(() => UI.Click(form, "buttonOverviewNestEnterData"), opened => { input = (ProductionInputForm)opened; opened.DialogResult = DialogResult.Cancel; });
                Assert.True(input.SingleNestInput);

                UI.Modal(() => UI.Click(form, "buttonOverviewNestRemovePair"), UI.Answer(DialogResult.Yes));
                Assert.False(Nest.FindById(farm.Nest.GetId()).HasPair());

                UI.Find<ComboBox>(form, "comboBoxOverviewNest").SelectedItem = "2";
                UI.Modal(() => UI.Click(form, "buttonOverviewNestNewPair"), select =>
                {
                    UI.Click(select, "buttonSelectBirdApplyFilter");
                    UI.Find<ListView>(select, "listViewSelectBirdList").Items[0].Selected = true;
                    UI.Click(select, "buttonSelectBirdUseSelected");
                });
                Assert.Equal(farm.Pair.GetId(), Nest.FindById(farm.EmptyNest.GetId()).GetPairId());
                Assert.True(NestHistory.HistoryDateExists(farm.Pen.GetId(), farm.EmptyNest.GetId(), farm.Pair.GetId(), DateTime.Today));
                Assert.Equal("10", UI.Find<TextBox>(form, "textBoxOverviewNestPairMaleTagLabel").Text);
            }
        }
    }
}
