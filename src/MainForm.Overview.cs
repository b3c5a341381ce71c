/*
 * Handles the add-bird form and the Overview tab of the main window. Creating a bird validates the
 * pen and tag fields, asks for confirmation, writes through Bird.Create and then resets the
 * inputs. The Overview tab refreshes in two kinds of step. UpdateSelection methods rebuild the
 * week, year, pen and nest combo boxes, keeping the previous choice when it still exists.
 * UpdateData methods read the current choices and fill the text boxes from TotalHistory,
 * PenHistory, NestHistory and direct SQL counts. A pen choice cascades to its week, year and nest
 * panels, and a nest choice to its pair; a null pen, nest or pair at any level blanks the fields
 * below it and disables their controls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;

namespace SquabRecord {
    /// <summary>
    /// Main application form.
    /// </summary>
    public partial class MainForm : Form {
        ////////////////////
        // Birds > Add

        private void buttonAddBirdCreateBird_Click(object sender, EventArgs e) {
            // Every field is read before any validation runs. The pen name is used as shown, while
            // the colour, tag, supplier and notes fields are trimmed, so a value made only of
            // spaces counts as empty in the checks below.
            string penName = comboBoxAddBirdBirdPen.Text;
            string birdColor = comboBoxAddBirdBirdBirdColor.Text.Trim();
            string tagColor = comboBoxAddBirdBirdTagColor.Text.Trim();
            string tagLabel = textBoxAddBirdBirdTagLabel.Text.Trim();

            // Sex falls back to Unknown when neither radio button is checked, which is the state a
            // successful create leaves the form in.
            Bird.Sex sex = Bird.Sex.Unknown;
            if (radioButtonAddBirdBirdSexMale.Checked) {
                sex = Bird.Sex.Male;
            } else if (radioButtonAddBirdBirdSexFemale.Checked) {
                sex = Bird.Sex.Female;
            }

            // The date picker's check box decides whether a date of birth is stored at all; when
            // it is unchecked, null is passed instead of the picker's value.
            DateTime? dobDate = null;
            if (dateTimePickerAddBirdBirdDob.Checked) {
                dobDate = dateTimePickerAddBirdBirdDob.Value;
            }

            string supplier = comboBoxAddBirdBirdSupplier.Text.Trim();
            string notes = textBoxAddBirdBirdNotes.Text.Trim();

            // Checks run in order and stop at the first failure with a warning. A pen must be
            // chosen, at least one of tag colour or tag label must be set, and that colour and
            // label must not belong to another active bird. Nothing is written unless every check
            // passes and the user then clicks OK.
            if (penName.Length == 0) {
                MessageBox.Show("You must select a pen.", "Create Bird" , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (tagColor.Length == 0 && tagLabel.Length == 0) {
                MessageBox.Show("You must set either the tag colour or tag label to identify the bird.", "Create Bird", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // The uniqueness check receives colour and label exactly as entered, so one of them
            // may be empty here.
            if (Bird.IsTagAvailable(tagColor, tagLabel) == false) {
                MessageBox.Show("An active bird is already using this tag. Tags must be unique for active birds.", "Create Bird", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            DialogResult dr = MessageBox.Show("Create this bird?", "Create Bird", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.Cancel) {
                return;
            }

            // Any exception from the pen lookup or from Bird.Create ends in the error box with the
            // exception message. In that case the inputs are kept as typed, because the reset
            // below is skipped.
            try {
                Pen pen = Pen.FindByName(penName);
                // DateTime.Now is passed as the recording time, alongside the optional date of
                // birth chosen above.
                Bird.Create(pen.GetId(), null, birdColor, tagColor, tagLabel, (long)sex, DateTime.Now, dobDate, null, null, supplier, notes);
                MessageBox.Show("Bird created successfully.", "Create Bird", MessageBoxButtons.OK, MessageBoxIcon.Information);
                // After success every input is reset so the next bird starts from a blank form.
                // The editable combo boxes have both SelectedItem and Text cleared, so neither a
                // chosen item nor typed text remains.
                comboBoxAddBirdBirdPen.SelectedItem = null;
                comboBoxAddBirdBirdBirdColor.SelectedItem = null;
                comboBoxAddBirdBirdTagColor.SelectedItem = null;
                comboBoxAddBirdBirdSupplier.SelectedItem = null;
                comboBoxAddBirdBirdBirdColor.Text = "";
                comboBoxAddBirdBirdTagColor.Text = "";
                comboBoxAddBirdBirdSupplier.Text = "";
                textBoxAddBirdBirdTagLabel.Text = "";
                radioButtonAddBirdBirdSexMale.Checked = false;
                radioButtonAddBirdBirdSexFemale.Checked = false;
                // The picker value is set to now before it is unchecked, so checking it again for
                // the next bird starts from the current date.
                dateTimePickerAddBirdBirdDob.Value = DateTime.Now;
                dateTimePickerAddBirdBirdDob.Checked = false;
                textBoxAddBirdBirdNotes.Text = "";
                UpdateSelectionAddBird();
            } catch (Exception ex) {
                MessageBox.Show("Failed to create bird." + System.Environment.NewLine + ex.Message, "Create Bird", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        ////////////////////
        // Overview

        private void tabPageOverview_Enter(object sender, EventArgs e) {
            // The lists are rebuilt every time the tab is entered, so records added elsewhere
            // appear. The flock-wide week and year lists come first, then the pen list, whose
            // refresh also rebuilds the pen week, pen year and nest lists.
            UpdateSelectionOverviewTotalAllPens();
            UpdateSelectionOverviewPen();
        }

        /// <summary>
        /// Fills the flock-wide week and year combos. Weeks start from the oldest history date, or
        /// from today when there is no history, so the week list always has a starting point.
        /// </summary>
        private void UpdateSelectionOverviewTotalAllPens() {
            DateTime? oldestDate = TotalHistory.FindOldestDate();
            List<string> weekList = null;
            if (oldestDate != null) {
                weekList = DateTools.MakeWeekEndingList(oldestDate.Value);
            } else {
                weekList = DateTools.MakeWeekEndingList(DateTime.Today);
            }

            // The current choice is saved before Items.Clear and restored afterwards. Selecting an
            // item that is no longer listed leaves SelectedIndex at -1, and the last item is then
            // chosen instead.
            string selectedWeek = (string)comboBoxOverviewAllWeek.SelectedItem;
            comboBoxOverviewAllWeek.Items.Clear();
            foreach (string week in weekList) {
                comboBoxOverviewAllWeek.Items.Add(week);
            }
            if (comboBoxOverviewAllWeek.Items.Count > 0) {
                comboBoxOverviewAllWeek.SelectedItem = selectedWeek;
                if (comboBoxOverviewAllWeek.SelectedIndex == -1) {
                    comboBoxOverviewAllWeek.SelectedIndex = comboBoxOverviewAllWeek.Items.Count - 1;
                }
            }

            List<string> yearList = TotalHistory.YearList();

            // The year list follows the same restore rule, again falling back to the last entry.
            string selectedYear = (string)comboBoxOverviewAllYear.SelectedItem;
            comboBoxOverviewAllYear.Items.Clear();
            foreach (string year in yearList) {
                comboBoxOverviewAllYear.Items.Add(year);
            }
            if (comboBoxOverviewAllYear.Items.Count > 0) {
                comboBoxOverviewAllYear.SelectedItem = selectedYear;
                if (comboBoxOverviewAllYear.SelectedIndex == -1) {
                    comboBoxOverviewAllYear.SelectedIndex = comboBoxOverviewAllYear.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Shows flock totals for the chosen week. The combo item is the week-ending date as text
        /// and is parsed with DateTime.Parse under the current culture, so the list's format must
        /// parse back. The start of that week is derived from the same date, so the range covers
        /// the one week.
        /// </summary>
        private void UpdateDataOverviewTotalAllPensWeek() {
            string selected = (string)comboBoxOverviewAllWeek.SelectedItem;
            if (selected != null) {
                DateTime startOfWeek = DateTools.StartOfWeek(DateTime.Parse(selected));
                DateTime endOfWeek = DateTime.Parse(selected);
                TotalHistory th = TotalHistory.FindHistory(startOfWeek, endOfWeek);
                textBoxOverviewAllWeekTotalPairs.Text = string.Format("{0:N0}", th.TotalPairs);
                textBoxOverviewAllWeekTotalBirds.Text = string.Format("{0:N0}", th.TotalBirds);
                textBoxOverviewAllWeekTotalSold.Text = string.Format("{0:N0}", th.TotalSold);
                textBoxOverviewAllWeekTotalKept.Text = string.Format("{0:N0}", th.TotalKept);
                textBoxOverviewAllWeekTotalCulled.Text = string.Format("{0:N0}", th.TotalCulled);
                textBoxOverviewAllWeekTotalLaid.Text = string.Format("{0:N0}", th.TotalLaid);
                textBoxOverviewAllWeekTotalHatchings.Text = string.Format("{0:N0}", th.TotalHatched);
                textBoxOverviewAllWeekTotalFailed.Text = string.Format("{0:N0}", th.TotalFailed);
            } else {
                textBoxOverviewAllWeekTotalPairs.Text = "";
                textBoxOverviewAllWeekTotalBirds.Text = "";
                textBoxOverviewAllWeekTotalSold.Text = "";
                textBoxOverviewAllWeekTotalKept.Text = "";
                textBoxOverviewAllWeekTotalCulled.Text = "";
                textBoxOverviewAllWeekTotalLaid.Text = "";
                textBoxOverviewAllWeekTotalHatchings.Text = "";
                textBoxOverviewAllWeekTotalFailed.Text = "";
            }
        }

        /// <summary>
        /// Shows flock totals for the chosen financial year. YearPairToFinancialYearRange turns the
        /// year string into start and end dates. Sold, kept, culled, laid, hatched and failed come
        /// straight from TotalHistory for that range; the pair, bird and per-pair figures are
        /// averages of point-in-time counts computed here.
        /// </summary>
        private void UpdateDataOverviewTotalAllPensYear() {
            string selectedYear = (string)comboBoxOverviewAllYear.SelectedItem;
            if (selectedYear != null) {
                DateTime startOfYear;
                DateTime endOfYear;
                DateTools.YearPairToFinancialYearRange(selectedYear, out startOfYear, out endOfYear);
                TotalHistory th = TotalHistory.FindHistory(startOfYear, endOfYear);

                long activePairTotal = 0;
                float activePairAvgMonth = 0;
                long activeBirdTotal = 0;
                float activeBirdAvgMonth = 0;
                int monthsTotal = 0;

                // Monthly sampling walks backwards from the month of endOfYear, or of today if
                // that is earlier. It stops after 12 samples, or when the next month end is no
                // later than the month of the oldest history date (now when there is none). Being
                // a do-while, it always takes at least one sample, so monthsTotal is never zero in
                // the divisions below.
                DateTime thisMonth = DateTools.EndOfMonth(endOfYear < DateTime.Today ? endOfYear : DateTime.Today);
                DateTime? oldestDate = TotalHistory.FindOldestDate();
                DateTime oldestMonth = DateTools.EndOfMonth(oldestDate.HasValue ? oldestDate.Value : DateTime.Now);
                do {
                    // Active pairs at a month end are the pairs recorded by then minus the pairs
                    // ended by then. Active birds are the birds born by then or with no date of
                    // birth, minus those deceased or sold by then. Each date goes through
                    // DB.Escape before being placed in the SQL text.
                    activePairTotal += DB.QueryScalarLong("SELECT COUNT(*) - (SELECT COUNT(*) FROM pair WHERE ended <= "+DB.Escape(thisMonth)+") AS total FROM pair WHERE recorded <= "+DB.Escape(thisMonth));
                    activeBirdTotal += DB.QueryScalarLong("SELECT COUNT(*) - (SELECT COUNT(*) FROM bird WHERE deceased <= "+DB.Escape(thisMonth)+" OR sold <= "+DB.Escape(thisMonth)+") AS total FROM bird WHERE dob <= "+DB.Escape(thisMonth)+" OR dob IS NULL");
                    thisMonth = DateTools.EndOfMonth(thisMonth.AddMonths(-1));
                    monthsTotal++;
                } while (thisMonth > oldestMonth && monthsTotal < 12);
                // Float division keeps fractions, but the N0 format below rounds both averages to
                // whole numbers for display.
                activePairAvgMonth = (float)activePairTotal / (float)monthsTotal;
                activeBirdAvgMonth = (float)activeBirdTotal / (float)monthsTotal;
                textBoxOverviewAllYearTotalPairs.Text = string.Format("{0:N0}", activePairAvgMonth);
                textBoxOverviewAllYearTotalBirds.Text = string.Format("{0:N0}", activeBirdAvgMonth);

                // A second pass samples active pairs at each week end, starting from the start of
                // the financial year. The running total is reset, and activePairAvgMonth is reused
                // to hold the weekly average.
                activePairTotal = 0;
                activePairAvgMonth = 0;
                long weeksTotal = 0;

                DateTime thisWeek = startOfYear;
                DateTime endOfWeek;
                // Each step snaps thisWeek to its week start and takes the end of the week from
                // the day after. The loop stops once the next week start is not before now, or
                // once the week just counted ends after endOfYear. It always runs at least once,
                // so weeksTotal is at least 1.
                do {
                    thisWeek = DateTools.StartOfWeek(thisWeek);
                    endOfWeek = DateTools.EndOfWeek(thisWeek.AddDays(1));
                    // Uses the same active-pair rule as the monthly pass, evaluated at the week
                    // end.
                    activePairTotal += DB.QueryScalarLong("SELECT COUNT(*) - (SELECT COUNT(*) FROM pair WHERE ended <= "+DB.Escape(endOfWeek)+") AS total FROM pair WHERE recorded <= "+DB.Escape(endOfWeek));
                    weeksTotal++;
                    thisWeek = thisWeek.AddDays(7);
                } while (thisWeek < DateTime.Now && endOfWeek <= endOfYear);
                activePairAvgMonth = (float)activePairTotal / (float)weeksTotal;

                // Average squabs per pair is the year's sold, kept and culled total divided by the
                // average weekly count of active pairs. Example: 400 sold, 50 kept and 30 culled
                // over an average of 40 pairs gives 480 / 40 = 12, shown as 12.0.
                float avgSquabPair = (th.TotalSold + th.TotalKept + th.TotalCulled) / activePairAvgMonth;

                // Note: changed to more accurate total for "avg" pairs
                textBoxOverviewAllYearTotalSold.Text = string.Format("{0:N0}", th.TotalSold);
                textBoxOverviewAllYearTotalKept.Text = string.Format("{0:N0}", th.TotalKept);
                textBoxOverviewAllYearTotalCulled.Text = string.Format("{0:N0}", th.TotalCulled);
                textBoxOverviewAllYearTotalLaid.Text = string.Format("{0:N0}", th.TotalLaid);
                textBoxOverviewAllYearTotalHatchings.Text = string.Format("{0:N0}", th.TotalHatched);
                textBoxOverviewAllYearTotalFailed.Text = string.Format("{0:N0}", th.TotalFailed);
                // When the weekly average is zero the box shows 0 instead of the quotient, since
                // float division by zero yields infinity or NaN rather than throwing.
                textBoxOverviewAllYearAvgSquabPair.Text = activePairAvgMonth == 0 ? "0" : string.Format("{0:N1}", avgSquabPair);
            } else {
                // With no year chosen, all yearly boxes are blanked, including the per-pair
                // average.
                textBoxOverviewAllYearTotalPairs.Text = "";
                textBoxOverviewAllYearTotalBirds.Text = "";
                textBoxOverviewAllYearTotalSold.Text = "";
                textBoxOverviewAllYearTotalKept.Text = "";
                textBoxOverviewAllYearTotalCulled.Text = "";
                textBoxOverviewAllYearTotalLaid.Text = "";
                textBoxOverviewAllYearTotalHatchings.Text = "";
                textBoxOverviewAllYearTotalFailed.Text = "";
                textBoxOverviewAllYearAvgSquabPair.Text = "";
            }
        }

        /// <summary>
        /// Rebuilds the pen list from active pens, restoring the previous pen or falling back to
        /// the first. The chosen pen is passed down so the week, year and nest lists are rebuilt
        /// for it. With no active pens, the pen and nest groups are disabled and null is passed
        /// down, leaving those lists empty; UpdateDataOverviewPen and UpdateDataOverviewNest enable
        /// the groups again.
        /// </summary>
        private void UpdateSelectionOverviewPen() {
            string penName = (string)comboBoxOverviewPen.SelectedItem;
            comboBoxOverviewPen.Items.Clear();
            foreach (Pen pen in Pen.FindAllActive()) {
                comboBoxOverviewPen.Items.Add(pen.GetName());
            }
            Pen selectedPen = null;
            if (comboBoxOverviewPen.Items.Count > 0) {
                comboBoxOverviewPen.SelectedItem = penName;
                if (comboBoxOverviewPen.SelectedIndex == -1) {
                    comboBoxOverviewPen.SelectedIndex = 0;
                }
                // The name is read back after the restore so selectedPen matches what the combo
                // actually shows, not the saved name, which may no longer exist.
                penName = (string)comboBoxOverviewPen.SelectedItem;
                selectedPen = Pen.FindByName(penName);
            } else {
                groupBoxOverviewPen.Enabled = false;
                groupBoxOverviewNest.Enabled = false;
            }

            UpdateSelectionOverviewPenWeek(selectedPen);
            UpdateSelectionOverviewPenYear(selectedPen);
            UpdateSelectionOverviewNest(selectedPen);
        }

        /// <summary>
        /// Fills the pen panel for the chosen pen, then the pen's week, year and nest panels. An
        /// empty pen list takes the else branch, which blanks the fields and passes null so every
        /// dependent panel is cleared too.
        /// </summary>
        private void UpdateDataOverviewPen() {
            if (comboBoxOverviewPen.Items.Count > 0) {
                string penName = (string)comboBoxOverviewPen.SelectedItem;
                Pen pen = Pen.FindByName(penName);

                // Pairs are counted through the male bird. A pair belongs to this pen when its
                // male does, and it counts only while that male is neither deceased nor sold and
                // the pair has no end date.
                long pairTotal = DB.QueryScalarLong("SELECT COUNT(*) AS total_pairs FROM bird "
                    + "AS b INNER JOIN pair AS p ON p.male_id = b.id WHERE b.pen_id = " + DB.Escape(pen.GetId()) + " "
                    + "AND b.deceased IS NULL AND b.sold IS NULL AND p.ended IS NULL");
                // A bird counts while both deceased and sold are null. Nests are counted whether
                // empty or not, and a nest counts as occupied when its pair_id is set.
                long birdTotal = DB.QueryScalarLong("SELECT COUNT(*) AS total_birds FROM bird "
                    + "WHERE pen_id = " + DB.Escape(pen.GetId()) + " AND deceased IS NULL AND sold IS NULL");
                long nestTotal = DB.QueryScalarLong("SELECT COUNT(*) AS total_nests FROM nest "
                    + "WHERE pen_id = " + DB.Escape(pen.GetId()));
                long occupiedNestTotal = DB.QueryScalarLong("SELECT COUNT(*) AS total_occupied FROM nest "
                    + "WHERE pen_id = " + DB.Escape(pen.GetId()) + " AND pair_id IS NOT NULL");

                groupBoxOverviewPen.Enabled = true;

                textBoxOverviewPenInfoPairs.Text = string.Format("{0:N0}", pairTotal);
                textBoxOverviewPenInfoBirds.Text = string.Format("{0:N0}", birdTotal);
                textBoxOverviewPenInfoNests.Text = string.Format("{0:N0}", nestTotal);
                textBoxOverviewPenInfoOccupiedNests.Text = string.Format("{0:N0}", occupiedNestTotal);
                textBoxOverviewPenNotes.Text = pen.GetNotes();

                UpdateDataOverviewPenWeek(pen);
                UpdateDataOverviewPenYear(pen);
                UpdateDataOverviewNest(pen);
            } else {
                groupBoxOverviewPen.Enabled = false;
                textBoxOverviewPenInfoPairs.Text = "";
                textBoxOverviewPenInfoBirds.Text = "";
                textBoxOverviewPenInfoNests.Text = "";
                textBoxOverviewPenInfoOccupiedNests.Text = "";
                textBoxOverviewPenNotes.Text = "";
                UpdateDataOverviewPenWeek(null);
                UpdateDataOverviewPenYear(null);
                UpdateDataOverviewNest(null);
            }
        }

        /// <summary>
        /// The week list comes from the pen itself, and a null pen leaves it empty. The previous
        /// week is kept when still listed; otherwise the last week is chosen.
        /// </summary>
        private void UpdateSelectionOverviewPenWeek(Pen pen) {
            string weekEnding = (string)comboBoxOverviewPenWeek.SelectedItem;
            comboBoxOverviewPenWeek.Items.Clear();
            if (pen != null) {
                List<string> weekList = pen.GetWeekEndingList();
                foreach (string week in weekList) {
                    comboBoxOverviewPenWeek.Items.Add(week);
                }
            }
            if (comboBoxOverviewPenWeek.Items.Count > 0) {
                comboBoxOverviewPenWeek.SelectedItem = weekEnding;
                if (comboBoxOverviewPenWeek.SelectedIndex == -1) {
                    comboBoxOverviewPenWeek.SelectedIndex = comboBoxOverviewPenWeek.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Pen weekly figures draw on two sources over the same week range. Sold, kept and culled
        /// come from PenHistory; the nest outcomes come from NestHistory filtered by pen only, with
        /// the two middle filters left null.
        /// </summary>
        private void UpdateDataOverviewPenWeek(Pen pen) {
            string weekEnding = (string)comboBoxOverviewPenWeek.SelectedItem;
            // Both a pen and a chosen week are required; otherwise every box is blanked.
            if (pen != null && weekEnding != null) {
                DateTime startOfWeek = DateTools.StartOfWeek(DateTime.Parse(weekEnding));
                DateTime endOfWeek = DateTime.Parse(weekEnding);

                PenHistory penHistory = PenHistory.FindHistory(pen.GetId(), startOfWeek, endOfWeek);
                NestHistory nestHistory = NestHistory.FindHistory(pen.GetId(), null, null, startOfWeek, endOfWeek);

                textBoxOverviewPenWeekTotalSold.Text = string.Format("{0:N0}", penHistory.TotalSold);
                textBoxOverviewPenWeekTotalKept.Text = string.Format("{0:N0}", penHistory.TotalKept);
                textBoxOverviewPenWeekTotalCulled.Text = string.Format("{0:N0}", penHistory.TotalCulled);
                textBoxOverviewPenWeekTotalLaid.Text = string.Format("{0:N0}", nestHistory.TotalLaid);
                textBoxOverviewPenWeekTotalHatchings.Text = string.Format("{0:N0}", nestHistory.TotalHatched);
                textBoxOverviewPenWeekTotalFertile.Text = string.Format("{0:N0}", nestHistory.TotalFertile);
                textBoxOverviewPenWeekTotalInfertile.Text = string.Format("{0:N0}", nestHistory.TotalInfertile);
                textBoxOverviewPenWeekTotalMissing.Text = string.Format("{0:N0}", nestHistory.TotalMissing);
                textBoxOverviewPenWeekTotalRemoved.Text = string.Format("{0:N0}", nestHistory.TotalRemoved);
                textBoxOverviewPenWeekTotalDied.Text = string.Format("{0:N0}", nestHistory.TotalDied);
                textBoxOverviewPenWeekTotalCanker.Text = string.Format("{0:N0}", nestHistory.TotalCanker);
            } else {
                textBoxOverviewPenWeekTotalSold.Text = "";
                textBoxOverviewPenWeekTotalKept.Text = "";
                textBoxOverviewPenWeekTotalCulled.Text = "";
                textBoxOverviewPenWeekTotalLaid.Text = "";
                textBoxOverviewPenWeekTotalHatchings.Text = "";
                textBoxOverviewPenWeekTotalFertile.Text = "";
                textBoxOverviewPenWeekTotalInfertile.Text = "";
                textBoxOverviewPenWeekTotalMissing.Text = "";
                textBoxOverviewPenWeekTotalRemoved.Text = "";
                textBoxOverviewPenWeekTotalDied.Text = "";
                textBoxOverviewPenWeekTotalCanker.Text = "";
            }
        }

        /// <summary>
        /// Uses the same rebuild and restore rule as the pen week list, for the pen's financial
        /// years.
        /// </summary>
        private void UpdateSelectionOverviewPenYear(Pen pen) {
            string year = (string)comboBoxOverviewPenYear.SelectedItem;
            comboBoxOverviewPenYear.Items.Clear();
            if (pen != null) {
                List<string> yearList = pen.GetYearList();
                foreach (string y in yearList) {
                    comboBoxOverviewPenYear.Items.Add(y);
                }
            }
            if (comboBoxOverviewPenYear.Items.Count > 0) {
                comboBoxOverviewPenYear.SelectedItem = year;
                if (comboBoxOverviewPenYear.SelectedIndex == -1) {
                    comboBoxOverviewPenYear.SelectedIndex = comboBoxOverviewPenYear.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Yearly counterpart of the pen week panel. The year string becomes a financial-year date
        /// range, and the same PenHistory and NestHistory totals are shown for that range.
        /// </summary>
        private void UpdateDataOverviewPenYear(Pen pen) {
            string year = (string)comboBoxOverviewPenYear.SelectedItem;
            if (pen != null && year != null) {
                DateTime startOfYear;
                DateTime endOfYear;
                DateTools.YearPairToFinancialYearRange(year, out startOfYear, out endOfYear);
                PenHistory penHistory = PenHistory.FindHistory(pen.GetId(), startOfYear, endOfYear);
                NestHistory nestHistory = NestHistory.FindHistory(pen.GetId(), null, null, startOfYear, endOfYear);

                textBoxOverviewPenYearTotalSold.Text = string.Format("{0:N0}", penHistory.TotalSold);
                textBoxOverviewPenYearTotalKept.Text = string.Format("{0:N0}", penHistory.TotalKept);
                textBoxOverviewPenYearTotalCulled.Text = string.Format("{0:N0}", penHistory.TotalCulled);
                textBoxOverviewPenYearTotalLaid.Text = string.Format("{0:N0}", nestHistory.TotalLaid);
                textBoxOverviewPenYearTotalHatchings.Text = string.Format("{0:N0}", nestHistory.TotalHatched);
                textBoxOverviewPenYearTotalFertile.Text = string.Format("{0:N0}", nestHistory.TotalFertile);
                textBoxOverviewPenYearTotalInfertile.Text = string.Format("{0:N0}", nestHistory.TotalInfertile);
                textBoxOverviewPenYearTotalMissing.Text = string.Format("{0:N0}", nestHistory.TotalMissing);
                textBoxOverviewPenYearTotalRemoved.Text = string.Format("{0:N0}", nestHistory.TotalRemoved);
                textBoxOverviewPenYearTotalDied.Text = string.Format("{0:N0}", nestHistory.TotalDied);
                textBoxOverviewPenYearTotalCanker.Text = string.Format("{0:N0}", nestHistory.TotalCanker);
            } else {
                textBoxOverviewPenYearTotalSold.Text = "";
                textBoxOverviewPenYearTotalKept.Text = "";
                textBoxOverviewPenYearTotalCulled.Text = "";
                textBoxOverviewPenYearTotalLaid.Text = "";
                textBoxOverviewPenYearTotalHatchings.Text = "";
                textBoxOverviewPenYearTotalFertile.Text = "";
                textBoxOverviewPenYearTotalInfertile.Text = "";
                textBoxOverviewPenYearTotalMissing.Text = "";
                textBoxOverviewPenYearTotalRemoved.Text = "";
                textBoxOverviewPenYearTotalDied.Text = "";
                textBoxOverviewPenYearTotalCanker.Text = "";
            }
        }


        /// <summary>
        /// Rebuilds the nest list for the pen, restoring the previous label or choosing the first
        /// nest. It then looks up that nest and its pair and rebuilds the pair's week and year
        /// lists. pen.GetId() is only reached when the list has items, which requires a non-null
        /// pen.
        /// </summary>
        private void UpdateSelectionOverviewNest(Pen pen) {
            string label = (string)comboBoxOverviewNest.SelectedItem;
            comboBoxOverviewNest.Items.Clear();
            if (pen != null) {
                List<Nest> nestList = pen.FindNests();
                foreach (Nest nest in nestList) {
                    comboBoxOverviewNest.Items.Add(nest.GetLabel());
                }
            }
            if (comboBoxOverviewNest.Items.Count > 0) {
                comboBoxOverviewNest.SelectedItem = label;
                if (comboBoxOverviewNest.SelectedIndex == -1) {
                    comboBoxOverviewNest.SelectedIndex = 0;
                }
                label = (string)comboBoxOverviewNest.SelectedItem;
                Nest nest = Nest.FindByPenAndLabel(pen.GetId(), label);
                // HasPair is checked first so GetPair is only called for an occupied nest; an
                // empty nest passes a null pair, which empties the pair's lists.
                Pair pair = nest.HasPair() ? nest.GetPair() : null;

                UpdateSelectionOverviewNestPairWeek(pen, nest, pair);
                UpdateSelectionOverviewNestPairYear(pen, nest, pair);
            } else {
                UpdateSelectionOverviewNestPairWeek(pen, null, null);
                UpdateSelectionOverviewNestPairYear(pen, null, null);
            }
        }

        /// <summary>
        /// Fills the nest panel. A nest with a pair enables the pair controls and shows both birds
        /// plus the pair's total, weekly and yearly history. A nest without a pair keeps only its
        /// notes and the new-pair button active. No pen, or no nests, disables the whole nest
        /// group, including the new-pair button.
        /// </summary>
        private void UpdateDataOverviewNest(Pen pen) {
            if (pen != null && comboBoxOverviewNest.Items.Count > 0) {
                string label = (string)comboBoxOverviewNest.SelectedItem;
                Nest nest = Nest.FindByPenAndLabel(pen.GetId(), label);

                groupBoxOverviewNest.Enabled = true;
                textBoxOverviewNestNotes.Text = nest.GetNotes();
                buttonOverviewNestNewPair.Enabled = true;

                if (nest.HasPair()) {
                    buttonOverviewNestRemovePair.Enabled = true;
                    buttonOverviewNestViewPair.Enabled = true;
                    groupBoxOverviewNestPair.Enabled = true;
                    groupBoxOverviewNestPairHistory.Enabled = true;
                    buttonOverviewNestEnterData.Enabled = true;
                    buttonOverviewNestPairMaleView.Enabled = true;
                    buttonOverviewNestPairFemaleView.Enabled = true;

                    Pair pair = nest.GetPair();
                    Bird m = pair.GetMale();
                    textBoxOverviewNestPairMaleBirdColor.Text = m.GetColor();
                    textBoxOverviewNestPairMaleTagColor.Text = m.GetTagColor();
                    textBoxOverviewNestPairMaleTagLabel.Text = m.GetTagLabel();
                    textBoxOverviewNestPairMaleSupplier.Text = m.GetSupplier();
                    Bird f = pair.GetFemale();
                    textBoxOverviewNestPairFemaleBirdColor.Text = f.GetColor();
                    textBoxOverviewNestPairFemaleTagColor.Text = f.GetTagColor();
                    textBoxOverviewNestPairFemaleTagLabel.Text = f.GetTagLabel();
                    textBoxOverviewNestPairFemaleSupplier.Text = f.GetSupplier();

                    // The nest list shown for the pair comes from the male bird's nest labels,
                    // joined with commas, and is empty when he has none.
                    List<string> nests = m.GetNestLabels();
                    textBoxOverviewNestPairNests.Text = nests.Count == 0 ? "" : string.Join(", ", nests.ToArray());

                    UpdateDataOverviewNestPairTotal(pen, nest, pair);
                    UpdateDataOverviewNestPairWeek(pen, nest, pair);
                    UpdateDataOverviewNestPairYear(pen, nest, pair);
                } else {
                    buttonOverviewNestRemovePair.Enabled = false;
                    buttonOverviewNestViewPair.Enabled = false;
                    groupBoxOverviewNestPair.Enabled = false;
                    groupBoxOverviewNestPairHistory.Enabled = false;
                    buttonOverviewNestEnterData.Enabled = false;
                    buttonOverviewNestPairMaleView.Enabled = false;
                    buttonOverviewNestPairFemaleView.Enabled = false;
                    textBoxOverviewNestPairMaleBirdColor.Text = "";
                    textBoxOverviewNestPairMaleTagColor.Text = "";
                    textBoxOverviewNestPairMaleTagLabel.Text = "";
                    textBoxOverviewNestPairMaleSupplier.Text = "";
                    textBoxOverviewNestPairFemaleBirdColor.Text = "";
                    textBoxOverviewNestPairFemaleTagColor.Text = "";
                    textBoxOverviewNestPairFemaleTagLabel.Text = "";
                    textBoxOverviewNestPairFemaleSupplier.Text = "";
                    textBoxOverviewNestPairNests.Text = "";

                    // The pair panels receive a null pair here, which blanks their fields.
                    UpdateDataOverviewNestPairTotal(pen, nest, null);
                    UpdateDataOverviewNestPairWeek(pen, nest, null);
                    UpdateDataOverviewNestPairYear(pen, nest, null);
                }
            } else {
                groupBoxOverviewNest.Enabled = false;
                groupBoxOverviewNestPair.Enabled = false;
                groupBoxOverviewNestPairHistory.Enabled = false;
                buttonOverviewNestEnterData.Enabled = false;
                buttonOverviewNestPairMaleView.Enabled = false;
                buttonOverviewNestRemovePair.Enabled = false;
                buttonOverviewNestViewPair.Enabled = false;
                buttonOverviewNestNewPair.Enabled = false;
                buttonOverviewNestPairFemaleView.Enabled = false;
                textBoxOverviewNestNotes.Text = "";
                textBoxOverviewNestPairMaleBirdColor.Text = "";
                textBoxOverviewNestPairMaleTagColor.Text = "";
                textBoxOverviewNestPairMaleTagLabel.Text = "";
                textBoxOverviewNestPairMaleSupplier.Text = "";
                textBoxOverviewNestPairFemaleBirdColor.Text = "";
                textBoxOverviewNestPairFemaleTagColor.Text = "";
                textBoxOverviewNestPairFemaleTagLabel.Text = "";
                textBoxOverviewNestPairFemaleSupplier.Text = "";
                textBoxOverviewNestPairNests.Text = "";

                UpdateDataOverviewNestPairTotal(null, null, null);
                UpdateDataOverviewNestPairWeek(null, null, null);
                UpdateDataOverviewNestPairYear(null, null, null);
            }
        }

        /// <summary>
        /// Shows whole-life totals for the pair. NestHistory is queried by pair id alone, with
        /// every other filter and both dates null, and the pair's recorded date is shown as the
        /// start of that history.
        /// </summary>
        private void UpdateDataOverviewNestPairTotal(Pen pen, Nest nest, Pair pair) {
            if (pen != null && nest != null && pair != null) {
                NestHistory nestHistory = NestHistory.FindHistory(null, null, pair.GetId(), null, null);
                textBoxOverviewNestPairHistoryStartDate.Text = DateTools.DisplayFormat(pair.GetRecordedDate());
                textBoxOverviewNestPairHistoryStartLaid.Text = string.Format("{0:N0}", nestHistory.TotalLaid);
                textBoxOverviewNestPairHistoryStartHatchings.Text = string.Format("{0:N0}", nestHistory.TotalHatched);
                textBoxOverviewNestPairHistoryStartFertile.Text = string.Format("{0:N0}", nestHistory.TotalFertile);
                textBoxOverviewNestPairHistoryStartInfertile.Text = string.Format("{0:N0}", nestHistory.TotalInfertile);
                textBoxOverviewNestPairHistoryStartMissing.Text = string.Format("{0:N0}", nestHistory.TotalMissing);
                textBoxOverviewNestPairHistoryStartRemoved.Text = string.Format("{0:N0}", nestHistory.TotalRemoved);
                textBoxOverviewNestPairHistoryStartDied.Text = string.Format("{0:N0}", nestHistory.TotalDied);
                textBoxOverviewNestPairHistoryStartCanker.Text = string.Format("{0:N0}", nestHistory.TotalCanker);
            } else {
                textBoxOverviewNestPairHistoryStartDate.Text = "";
                textBoxOverviewNestPairHistoryStartLaid.Text = "";
                textBoxOverviewNestPairHistoryStartHatchings.Text = "";
                textBoxOverviewNestPairHistoryStartFertile.Text = "";
                textBoxOverviewNestPairHistoryStartInfertile.Text = "";
                textBoxOverviewNestPairHistoryStartMissing.Text = "";
                textBoxOverviewNestPairHistoryStartRemoved.Text = "";
                textBoxOverviewNestPairHistoryStartDied.Text = "";
                textBoxOverviewNestPairHistoryStartCanker.Text = "";
            }
        }

        /// <summary>
        /// Rebuilds the pair's week list only when pen, nest and pair are all set; otherwise the
        /// list stays empty. The previous week is kept when still listed; otherwise the last one is
        /// chosen.
        /// </summary>
        private void UpdateSelectionOverviewNestPairWeek(Pen pen, Nest nest, Pair pair) {
            string weekEnding = (string)comboBoxOverviewNestPairHistoryWeek.SelectedItem;
            comboBoxOverviewNestPairHistoryWeek.Items.Clear();
            if (pen != null && nest != null && pair != null) {
                List<string> weekList = pair.GetWeekEndingList();
                foreach (string week in weekList) {
                    comboBoxOverviewNestPairHistoryWeek.Items.Add(week);
                }
            }
            if (comboBoxOverviewNestPairHistoryWeek.Items.Count > 0) {
                comboBoxOverviewNestPairHistoryWeek.SelectedItem = weekEnding;
                if (comboBoxOverviewNestPairHistoryWeek.SelectedIndex == -1) {
                    comboBoxOverviewNestPairHistoryWeek.SelectedIndex = comboBoxOverviewNestPairHistoryWeek.Items.Count - 1;
                }
            }
        }
    }
}
