/*
 * Tests for the pen, production input, bird, move and select windows over a new Farm database.
 * Each test opens a form and drives it through UI. Edits go through Leave, which raises Validated,
 * and any question or warning box is answered by Modal or closed with Cancel. Results are checked
 * by reading records back with FindById or FindHistory, since the forms store changes as they go.
 * Tests that open a second window from the first find it in Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using SquabRecord;
using Xunit;

namespace SquabRecord.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// Returns a shown bird window, which the caller disposes with using.
        /// </summary>
        static ViewBirdForm OpenBird(Bird bird)
        {
            ViewBirdForm form = new ViewBirdForm();
            form.SetBird(bird);
            form.Show();
            return form;
        }

        [Fact]
        public void PenWindowEditsThePenShowsItsNestsAndWeeks()
        {
            Farm farm = new Farm();
            PenHistory.UpdateHistory(farm.Pen.GetId(), Farm.Day, 5, 1, 0);
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, 2, 0, 0, 0, 0, 0, 0, 0, 1);
            using (ViewPenForm form = new ViewPenForm())
            {
                form.SetPen(farm.Pen);
                form.Show();
                // The expected counts are two nests, one holding the pair, one pair and two birds.
                Assert.Equal(new[] { "2", "1", "1", "2" }, new[] { UI.Find<TextBox>(form, "textBoxDetailsNests").Text, UI.Find<TextBox>(form, "textBoxDetailsOccupiedNests").Text, UI.Find<TextBox>(form, "textBoxDetailsPairs").Text, UI.Find<TextBox>(form, "textBoxDetailsBirds").Text });

                UI.Leave(form, "textBoxDetailsPen", "North");
                UI.Leave(form, "textBoxDetailsNotes", "dry");
                UI.Leave(form, "textBoxDetailsNestsRowsNest" + farm.EmptyNest.GetId() + "Label", "9");
                // Relabelling the farm nest to the empty nest's new label 9 brings an "already
                // exists" box. Modal closes it with Cancel, and only the first label change is
                // stored.
                Assert.Contains("already exists", UI.Modal(() => UI.Leave(form, "textBoxDetailsNestsRowsNest" + farm.Nest.GetId() + "Label", "9"))[0]);
                UI.Find<DateTimePicker>(form, "dateTimePickerDetailsDisabled").Checked = true;
                // The pen still has active birds, so disabling it is refused with a warning, and
                // the stored pen stays not disabled.
                Assert.Contains("move all active birds", UI.Modal(() => UI.Leave(form, "dateTimePickerDetailsDisabled", null))[0]);
                Pen pen = Pen.FindById(farm.Pen.GetId());
                Assert.Equal(new object[] { "North", "dry", "9", false }, new object[] { pen.GetName(), pen.GetNotes(), Nest.FindById(farm.EmptyNest.GetId()).GetLabel(), pen.IsDisabled() });

                // The weeks list is expected only after Activated is raised. Cells 1 and 2 match
                // the pen figures 5 and 1, and cells 4 and 12 match the nest row's first figure 2
                // and last figure 1.
                UI.Activate(form);
                ListView weeks = UI.Find<ListView>(form, "listViewProductionWeeks");
                Assert.NotEmpty(weeks.Items);
                ListViewItem week = weeks.FindItemWithText(Farm.Week(Farm.Day));
                Assert.Equal(new[] { "5", "1", "2", "1" }, new[] { week.SubItems[1].Text, week.SubItems[2].Text, week.SubItems[4].Text, week.SubItems[12].Text });
                Assert.Equal(new[] { "Total", "5", "2" }, new[] { weeks.Items[0].Text, weeks.Items[0].SubItems[1].Text, weeks.Items[0].SubItems[4].Text });

                // Opened closes the data-entry window with Cancel and hands it back for the type
                // check.
                Assert.IsType<ProductionInputForm>(UI.Opened(() => UI.Click(form, "buttonDetailsEnterData")));
                UI.Click(form, "buttonDetailsNestsRowsNest" + farm.Nest.GetId() + "Pair");
                Assert.NotNull(UI.OpenForm<ViewBirdForm>());
            }
        }

        [Fact]
        public void ProductionInputShowsAndSavesTheDaysFigures()
        {
            Farm farm = new Farm();
            // This overload passes only a date, with no figures.
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), new DateTime(2025, 6, 1));
            PenHistory.UpdateHistory(farm.Pen.GetId(), Farm.Day, 3, 0, 0);
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, 2, 0, 0, 0, 0, 0, 0, 0, 0);
            NestHistoryWeights.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, new List<float> { 500 });
            using (ProductionInputForm form = new ProductionInputForm())
            {
                form.SetProductionType(farm.Pen);
                form.Show();
                UI.Find<MonthCalendar>(form, "monthCalendarProductionDate").SetDate(Farm.Day);
                string row = "textBoxProductionNestRowsNest" + farm.Nest.GetId();
                // The day's stored figures show once the calendar is set to Farm.Day: sold 3, two
                // codes for the nest row's 2, and the weight 500. The empty nest has no pair, so
                // its codes box is disabled.
                Assert.Equal(new[] { "3", "ll", "500" }, new[] { UI.Find<TextBox>(form, "textBoxProductionPenSquabsSold").Text, UI.Find<TextBox>(form, row + "SelectedDateCodes").Text, UI.Find<TextBox>(form, row + "SelectedDateWeights").Text });
                Assert.Contains(Farm.Day, UI.Find<MonthCalendar>(form, "monthCalendarProductionDate").BoldedDates);
                Assert.False(UI.Find<TextBox>(form, "textBoxProductionNestRowsNest" + farm.EmptyNest.GetId() + "SelectedDateCodes").Enabled);

                UI.Find<TextBox>(form, "textBoxProductionPenSquabsSold").Text = "4";
                UI.Find<TextBox>(form, row + "SelectedDateCodes").Text = "lhxt";
                // Under de-DE the comma is the decimal separator, so "510,5" reads as 510.5 and
                // the space splits the two weights.
                UI.Find<TextBox>(form, row + "SelectedDateWeights").Text = "510,5 520";
                // A user whose numbers take a decimal comma.
                CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
                try
                {
                    // The culture is switched only around Update so the parse happens under it.
                    // finally restores it, because the thread is shared with the other tests.
                    UI.Modal(() => UI.Click(form, "buttonProductionUpdate"), UI.Answer(DialogResult.No));
                    Assert.Equal(new List<float> { 510.5f, 520 }, NestHistoryWeights.FindHistory(null, farm.Nest.GetId(), null, Farm.Day, Farm.Day).WeightList);
                }
                finally
                {
                    System.Threading.Thread.CurrentThread.CurrentCulture = culture;
                }
            }
            // Sold is 4, not 3 + 4, so saving replaces the day's figure rather than adding to it.
            Assert.Equal(4, PenHistory.FindHistory(farm.Pen.GetId(), null, null).TotalSold);
            NestHistory nest = NestHistory.FindHistory(null, farm.Nest.GetId(), null, Farm.Day, Farm.Day);
            Assert.Equal(new long[] { 1, 1, 1, 0 }, new[] { nest.TotalLaid, nest.TotalHatched, nest.TotalTransferred, nest.TotalFertile + nest.TotalInfertile + nest.TotalDied + nest.TotalMissing + nest.TotalRemoved + nest.TotalCanker });
        }

        [Fact]
        public void BirdWindowSavesEachFieldAndDeceasedOrSoldEndThePair()
        {
            Farm farm = new Farm();
            using (ViewBirdForm form = OpenBird(farm.Male))
            {
                UI.Leave(form, "comboBoxDetailsBirdColor", "Silver");
                UI.Leave(form, "comboBoxDetailsSupplier", "Brown");
                UI.Leave(form, "textBoxDetailsNotes", "good feeder");
                // Tag 11 is the female's, so a box is shown and the next Leave sets the tag to 12.
                Assert.Contains("already using this tag", UI.Modal(() => UI.Leave(form, "textBoxDetailsTagLabel", "11"))[0]);
                UI.Leave(form, "textBoxDetailsTagLabel", "12");
                UI.Find<DateTimePicker>(form, "dateTimePickerDetailsDob").Value = new DateTime(2024, 10, 1);
                UI.Leave(form, "dateTimePickerDetailsDob", null);
                Bird male = Bird.FindById(farm.Male.GetId());
                Assert.Equal(new object[] { "Silver", "Brown", "good feeder", "12", new DateTime(2024, 10, 1) }, new object[] { male.GetColor(), male.GetSupplier(), male.GetNotes(), male.GetTagLabel(), male.GetBirthDate() });

                UI.Find<DateTimePicker>(form, "dateTimePickerDetailsDeceased").Value = new DateTime(2025, 7, 1);
                UI.Find<DateTimePicker>(form, "dateTimePickerDetailsDeceased").Checked = true;
                // Setting the death date asks a question. Yes ends the pair, frees nest 1 and
                // stores the date.
                UI.Modal(() => UI.Leave(form, "dateTimePickerDetailsDeceased", null), UI.Answer(DialogResult.Yes));
                Assert.True(Pair.FindById(farm.Pair.GetId()).IsEnded());
                Assert.False(Nest.FindById(farm.Nest.GetId()).HasPair());
                Assert.Equal(new DateTime(2025, 7, 1), Bird.FindById(farm.Male.GetId()).GetDeceasedDate());
            }
            using (ViewBirdForm form = OpenBird(farm.Female))
            {
                UI.Find<DateTimePicker>(form, "dateTimePickerDetailsSold").Checked = true;
                // No Modal wraps this call, so no box is expected here. The female's pair has
                // already ended above.
                UI.Leave(form, "dateTimePickerDetailsSold", null);
                Assert.True(Bird.FindById(farm.Female.GetId()).IsSold());
            }
        }

        [Fact]
        public void BirdWindowEndsAPairAndMakesOneWithTheChosenMate()
        {
            Farm farm = new Farm();
            using (ViewBirdForm form = OpenBird(farm.Male))
            {
                UI.Click(form, "buttonDetailsViewMate");
                // The mate's window is the newest entry in OpenForms.
                Assert.Equal("11", UI.Find<TextBox>(Application.OpenForms[Application.OpenForms.Count - 1], "textBoxDetailsTagLabel").Text);
                UI.Modal(() => UI.Click(form, "buttonDetailsEndPair"), UI.Answer(DialogResult.Yes));
                Assert.True(Pair.FindById(farm.Pair.GetId()).IsEnded());
                Assert.False(Nest.FindById(farm.Nest.GetId()).HasPair());
                // Once the pair has ended, Select Mate is enabled. Picking tag 11 makes a new pair
                // of the same two birds with a new id.
                Assert.True(UI.Find<Button>(form, "buttonDetailsSelectMate").Enabled);

                UI.Modal(() => UI.Click(form, "buttonDetailsSelectMate"), UI.Pick("11"));
                Pair pair = Bird.FindById(farm.Male.GetId()).GetPair();
                Assert.Equal(new[] { farm.Male.GetId(), farm.Female.GetId() }, new[] { pair.GetMaleId(), pair.GetFemaleId() });
                Assert.NotEqual(farm.Pair.GetId(), pair.GetId());
            }
        }

        [Fact]
        public void MoveBirdMovesALoneBirdThePairOrTheBirdAloneEndingThePair()
        {
            Farm farm = new Farm();
            Pen two = Pen.Create("2", DateTime.Today, null, "");
            Bird lone = Bird.Create(farm.Pen.GetId(), null, "Ash", "Blue", "5", 0, DateTime.Today, null, null, null, "", "");
            // Builds a handler for the Move Bird dialog that picks the target pen, ticks the named
            // option when it is not null, and presses Move.
            Func<string, string, Action<Form>> move = (pen, option) => form =>
            {
                UI.Find<ComboBox>(form, "comboBoxMoveBirdToPen").SelectedItem = pen;
                if (option != null)
                    UI.Find<RadioButton>(form, option).Checked = true;
                UI.Click(form, "buttonMoveBirdMove");
            };
            using (ViewBirdForm form = OpenBird(lone))
                UI.Modal(() => UI.Click(form, "buttonDetailsMoveBird"), move("2", null));
            Assert.Equal(two.GetId(), Bird.FindById(lone.GetId()).GetPenId());

            using (ViewBirdForm form = OpenBird(farm.Male))
            {
                // Moving with the mate takes both birds to pen 2 and frees nest 1, but keeps the
                // pair.
                UI.Modal(() => UI.Click(form, "buttonDetailsMoveBird"), move("2", "radioButtonMoveBirdAndMate"));
                Assert.Equal("2", UI.Find<TextBox>(form, "textBoxDetailsPen").Text);
            }
            Assert.Equal(new[] { two.GetId(), two.GetId() }, new[] { Bird.FindById(farm.Male.GetId()).GetPenId(), Bird.FindById(farm.Female.GetId()).GetPenId() });
            Assert.False(Nest.FindById(farm.Nest.GetId()).HasPair());
            Assert.False(Pair.FindById(farm.Pair.GetId()).IsEnded());

            using (ViewBirdForm form = OpenBird(farm.Female))
                UI.Modal(() => UI.Click(form, "buttonDetailsMoveBird"), move("1", "radioButtonMoveBirdEndPair"));
            Assert.Equal(new[] { two.GetId(), farm.Pen.GetId() }, new[] { Bird.FindById(farm.Male.GetId()).GetPenId(), Bird.FindById(farm.Female.GetId()).GetPenId() });
            Assert.True(Pair.FindById(farm.Pair.GetId()).IsEnded());
        }

        [Fact]
        public void BirdProductionAddsUpAllItsPairsForTheYearAndForLife()
        {
            Farm farm = new Farm();
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, 2, 1, 0, 0, 0, 0, 0, 0, 0);
            NestHistoryWeights.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, new List<float> { 500, 600 });
            farm.Pair.End(new DateTime(2025, 6, 30));
            Bird female = Bird.Create(farm.Pen.GetId(), null, "Ash", "Red", "12", (long)Bird.Sex.Female, Farm.Day, null, null, null, "", "");
            Pair second = Pair.Create(farm.Male.GetId(), female.GetId(), new DateTime(2025, 7, 1), null);
            // This row lies outside the 2025-2026 year, so it counts only toward the lifetime
            // totals.
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), second.GetId(), new DateTime(2024, 8, 1), 1, 0, 0, 0, 0, 0, 0, 0, 0);
            NestHistoryWeights.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), second.GetId(), new DateTime(2025, 8, 1), new List<float> { 700 });
            using (ViewBirdForm form = OpenBird(farm.Male))
            {
                UI.Find<TabControl>(form, "tabControlViewBird").SelectedTab = UI.Find<TabPage>(form, "tabPageProduction");
                UI.Find<ComboBox>(form, "comboBoxProductionYear").SelectedItem = "2025-2026";
                // The year has laid 2 from the first pair. The average 600.0 is the mean of 500,
                // 600 and 700, and the best is 700.0. Lifetime laid is 2 + 1 from the earlier row.
                Assert.Equal(new[] { "2", "1", "600.0", "700.0" }, new[] { UI.Find<TextBox>(form, "textBoxProductionYearLaid").Text, UI.Find<TextBox>(form, "textBoxProductionYearHatchings").Text, UI.Find<TextBox>(form, "textBoxProductionYearAvgWeight").Text, UI.Find<TextBox>(form, "textBoxProductionYearBestWeight").Text });
                Assert.Equal(new[] { "3", "600.0" }, new[] { UI.Find<TextBox>(form, "textBoxProductionLifeLaid").Text, UI.Find<TextBox>(form, "textBoxProductionLifeAvgWeight").Text });
                Assert.EndsWith("months", UI.Find<TextBox>(form, "textBoxProductionLifeAge").Text);
            }
        }

        [Fact]
        public void SelectBirdFiltersAndHandsBackTheDoubleClickedBird()
        {
            Farm farm = new Farm();
            using (SelectBirdForm form = new SelectBirdForm())
            {
                DialogResult result = DialogResult.None;
                // ShowDialog blocks, so the handler works inside the dialog. Filtering on Female
                // should leave only tag 11. A row is selected only when exactly one is listed, so
                // any other count fails the asserts below.
                UI.Modal(() => result = form.ShowDialog(), select =>
                {
                    UI.Find<ComboBox>(select, "comboBoxSelectBirdFiltersSex").SelectedItem = "Female";
                    UI.Click(select, "buttonSelectBirdApplyFilter");
                    ListView list = UI.Find<ListView>(select, "listViewSelectBirdList");
                    list.Items[0].Selected = list.Items.Count == 1;
                    // The double click is raised on the list and is expected to close the dialog
                    // with OK, leaving SelectedBird set to the female.
                    typeof(Control).GetMethod("OnMouseDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
                });
                Assert.Equal(DialogResult.OK, result);
                Assert.Equal(farm.Female.GetId(), form.SelectedBird.GetId());
            }
        }
    }
}
