/*
 * Drives the overview tab, the bird list filters and the options page of the main window. A pen
 * choice rebuilds the week, year and nest lists for that pen. A nest choice rebuilds the pair's
 * week and year lists. Each list choice refreshes its own block of count text boxes. No pen, nest
 * or pair is kept in fields: every handler looks them up again from the text shown in the pen and
 * nest combo boxes. Arrow buttons only move a combo box's index and rely on its
 * SelectedIndexChanged handler to do the refresh. Option edits write straight to the shared
 * Settings.Instance, and colours are stored there as an ARGB integer string or "default".
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace SquabRecord {
	public partial class MainForm : Form {
        /// <summary>
        /// Fills the week block of the nest pair history with the selected pair's counts for one
        /// week, or blanks it. The selected week text is parsed as a date and used as the end of
        /// the range; the start is that date passed through DateTools.StartOfWeek.
        /// </summary>
        private void UpdateDataOverviewNestPairWeek(Pen pen, Nest nest, Pair pair) {
            string selected_week = (string)comboBoxOverviewNestPairHistoryWeek.SelectedItem;

            // The handlers pass a null pair when the nest has none, so an empty nest gets blank
            // boxes rather than zeros. A week list with no selection blanks them too.
            if(pen != null && nest != null && pair != null && selected_week != null) {
                DateTime start_date = DateTools.StartOfWeek(DateTime.Parse(selected_week));
                // Parsing the week text throws if the text is not a date DateTime.Parse accepts,
                // so the week list must only hold parsable dates.
                DateTime end_date = DateTime.Parse(selected_week);

                // Only the pair id is supplied; the pen and nest arguments are null.
                NestHistory pair_history = NestHistory.FindHistory(null, null, pair.GetId(), start_date, end_date);

                // "{0:N0}" shows a whole number with group separators for the current culture,
                // e.g. 1234 becomes "1,234" under en-US.
                textBoxOverviewNestPairHistoryWeekLaid.Text = String.Format("{0:N0}", pair_history.TotalLaid);
                textBoxOverviewNestPairHistoryWeekHatchings.Text = String.Format("{0:N0}", pair_history.TotalHatched);
                textBoxOverviewNestPairHistoryWeekFertile.Text = String.Format("{0:N0}", pair_history.TotalFertile);
                textBoxOverviewNestPairHistoryWeekInfertile.Text = String.Format("{0:N0}", pair_history.TotalInfertile);
                textBoxOverviewNestPairHistoryWeekMissing.Text = String.Format("{0:N0}", pair_history.TotalMissing);
                textBoxOverviewNestPairHistoryWeekRemoved.Text = String.Format("{0:N0}", pair_history.TotalRemoved);
                textBoxOverviewNestPairHistoryWeekDied.Text = String.Format("{0:N0}", pair_history.TotalDied);
                textBoxOverviewNestPairHistoryWeekCanker.Text = String.Format("{0:N0}", pair_history.TotalCanker);
            }
            else {
                textBoxOverviewNestPairHistoryWeekLaid.Text = "";
                textBoxOverviewNestPairHistoryWeekHatchings.Text = "";
                textBoxOverviewNestPairHistoryWeekFertile.Text = "";
                textBoxOverviewNestPairHistoryWeekInfertile.Text = "";
                textBoxOverviewNestPairHistoryWeekMissing.Text = "";
                textBoxOverviewNestPairHistoryWeekRemoved.Text = "";
                textBoxOverviewNestPairHistoryWeekDied.Text = "";
                textBoxOverviewNestPairHistoryWeekCanker.Text = "";
            }
        }
        
        /// <summary>
        /// Rebuilds the pair's year list while keeping the user's year when the new list still has
        /// it. The old selection is read before Items.Clear, because clearing drops it.
        /// </summary>
        private void UpdateSelectionOverviewNestPairYear(Pen pen, Nest nest, Pair pair) {
            string selected_year = (string)comboBoxOverviewNestPairHistoryYear.SelectedItem;
            
            comboBoxOverviewNestPairHistoryYear.Items.Clear();

            // With no pair the list stays empty and the old selection is lost.
            if(pen != null && nest != null && pair != null) {
                List<string> years = pair.GetYearList();
                foreach(string year in years) {
                    comboBoxOverviewNestPairHistoryYear.Items.Add(year);
                }
            }
            if(comboBoxOverviewNestPairHistoryYear.Items.Count > 0) {
                // Assigning an item that is not in the list leaves SelectedIndex at -1, which is
                // what the next test relies on.
                comboBoxOverviewNestPairHistoryYear.SelectedItem = selected_year;
                // Example: the old year is missing from a new list of three years, so index 2, the
                // last entry, is chosen. Changing the index raises
                // comboBoxOverviewNestPairHistoryYear_SelectedIndexChanged, which redraws the year
                // totals.
                if(comboBoxOverviewNestPairHistoryYear.SelectedIndex == -1) {
                    comboBoxOverviewNestPairHistoryYear.SelectedIndex = comboBoxOverviewNestPairHistoryYear.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Year version of UpdateDataOverviewNestPairWeek. The range comes from
        /// DateTools.YearPairToFinancialYearRange, which fills start_date and end_date from the
        /// selected year text; the same blank-on-null rules apply.
        /// </summary>
        private void UpdateDataOverviewNestPairYear(Pen pen, Nest nest, Pair pair) {
            string selected_year = (string)comboBoxOverviewNestPairHistoryYear.SelectedItem;

            if(pen != null && nest != null && pair != null && selected_year != null) {
                DateTime start_date, end_date;
                DateTools.YearPairToFinancialYearRange(selected_year, out start_date, out end_date);

                NestHistory pair_history = NestHistory.FindHistory(null, null, pair.GetId(), start_date, end_date);

                textBoxOverviewNestPairHistoryYearLaid.Text = String.Format("{0:N0}", pair_history.TotalLaid);
                textBoxOverviewNestPairHistoryYearHatchings.Text = String.Format("{0:N0}", pair_history.TotalHatched);
                textBoxOverviewNestPairHistoryYearFertile.Text = String.Format("{0:N0}", pair_history.TotalFertile);
                textBoxOverviewNestPairHistoryYearInfertile.Text = String.Format("{0:N0}", pair_history.TotalInfertile);
                textBoxOverviewNestPairHistoryYearMissing.Text = String.Format("{0:N0}", pair_history.TotalMissing);
                textBoxOverviewNestPairHistoryYearRemoved.Text = String.Format("{0:N0}", pair_history.TotalRemoved);
                textBoxOverviewNestPairHistoryYearDied.Text = String.Format("{0:N0}", pair_history.TotalDied);
                textBoxOverviewNestPairHistoryYearCanker.Text = String.Format("{0:N0}", pair_history.TotalCanker);
            }
            else {
                textBoxOverviewNestPairHistoryYearLaid.Text = "";
                textBoxOverviewNestPairHistoryYearHatchings.Text = "";
                textBoxOverviewNestPairHistoryYearFertile.Text = "";
                textBoxOverviewNestPairHistoryYearInfertile.Text = "";
                textBoxOverviewNestPairHistoryYearMissing.Text = "";
                textBoxOverviewNestPairHistoryYearRemoved.Text = "";
                textBoxOverviewNestPairHistoryYearDied.Text = "";
                textBoxOverviewNestPairHistoryYearCanker.Text = "";
            }
        }
        
        /// <summary>
        /// The all-pens week and year pickers only redraw their own totals and do not touch the pen
        /// or nest blocks.
        /// </summary>
        private void comboBoxOverviewAllWeek_SelectedIndexChanged(object sender, EventArgs e) {
            UpdateDataOverviewTotalAllPensWeek();
        }

        private void comboBoxOverviewAllYear_SelectedIndexChanged(object sender, EventArgs e) {
            UpdateDataOverviewTotalAllPensYear();
        }

        /// <summary>
        /// A pen change cascades. The pen's week, year and nest lists are rebuilt before
        /// UpdateDataOverviewPen runs. Rebuilding the nest list can in turn fire the nest handler
        /// below.
        /// </summary>
        private void comboBoxOverviewPen_SelectedIndexChanged(object sender, EventArgs e) {
            Pen pen = Pen.FindByName((string)comboBoxOverviewPen.SelectedItem);
            UpdateSelectionOverviewPenWeek(pen);
            UpdateSelectionOverviewPenYear(pen);
            UpdateSelectionOverviewNest(pen);
            UpdateDataOverviewPen();
        }
        
        /// <summary>
        /// The pen is looked up again by the displayed name each time, because the form stores no
        /// current pen.
        /// </summary>
        private void comboBoxOverviewPenWeek_SelectedIndexChanged(object sender, EventArgs e) {
            UpdateDataOverviewPenWeek(Pen.FindByName((string)comboBoxOverviewPen.SelectedItem));
        }

        private void comboBoxOverviewPenYear_SelectedIndexChanged(object sender, EventArgs e) {
            UpdateDataOverviewPenYear(Pen.FindByName((string)comboBoxOverviewPen.SelectedItem));
        }

        /// <summary>
        /// Builds the pen, nest and pair set the pair pickers need; pair stays null when the nest
        /// has no pair. pen.GetId() and nest.HasPair() are called without null checks, so both
        /// combo boxes must hold a valid selection when this fires.
        /// </summary>
        private void comboBoxOverviewNest_SelectedIndexChanged(object sender, EventArgs e) {
            Pen pen = Pen.FindByName((string)comboBoxOverviewPen.SelectedItem);
            Nest nest = Nest.FindByPenAndLabel(pen.GetId(), (string)comboBoxOverviewNest.SelectedItem);

            Pair pair = null;
            if(nest.HasPair()) {
                pair = nest.GetPair();
            }

            // Both pair lists are refreshed first, then the nest totals.
            UpdateSelectionOverviewNestPairWeek(pen, nest, pair);
            UpdateSelectionOverviewNestPairYear(pen, nest, pair);
            UpdateDataOverviewNest(Pen.FindByName((string)comboBoxOverviewPen.SelectedItem));
        }
        /// <summary>
        /// A week change for the pair rebuilds the same pen, nest and pair set as the nest handler,
        /// since none of them is cached.
        /// </summary>
        private void comboBoxOverviewNestPairHistoryWeek_SelectedIndexChanged(object sender, EventArgs e) {
            Pen pen = Pen.FindByName((string)comboBoxOverviewPen.SelectedItem);
            Nest nest = Nest.FindByPenAndLabel(pen.GetId(), (string)comboBoxOverviewNest.SelectedItem);
            
            Pair pair = null;
            if(nest.HasPair()) {
                pair = nest.GetPair();
            }

            UpdateDataOverviewNestPairWeek(pen, nest, pair);
        }
        /// <summary>
        /// Same lookup as the week handler, feeding the year totals instead.
        /// </summary>
        private void comboBoxOverviewNestPairHistoryYear_SelectedIndexChanged(object sender, EventArgs e) {
            Pen pen = Pen.FindByName((string)comboBoxOverviewPen.SelectedItem);
            Nest nest = Nest.FindByPenAndLabel(pen.GetId(), (string)comboBoxOverviewNest.SelectedItem);

            Pair pair = null;
            if(nest.HasPair()) {
                pair = nest.GetPair();
            }

            UpdateDataOverviewNestPairYear(pen, nest, pair);
        }
        
        /// <summary>
        /// Every arrow button below follows one pattern. It moves the combo box one item, does
        /// nothing at either end (no wrap-around) and does nothing when nothing is selected.
        /// Setting SelectedIndex raises that combo box's SelectedIndexChanged handler, which does
        /// the actual refresh.
        /// </summary>
        private void buttonOverviewPenLeft_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewPen.SelectedIndex;
            if(index == -1 || comboBoxOverviewPen.Items.Count == 0) return;

            if(index > 0) {
                comboBoxOverviewPen.SelectedIndex = index - 1;
            }
        }

        /// <summary>
        /// Stops at Count - 1; e.g. with 5 pens at index 4, nothing changes.
        /// </summary>
        private void buttonOverviewPenRight_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewPen.SelectedIndex;
            if(index == -1 || comboBoxOverviewPen.Items.Count == 0) return;

            if(index < comboBoxOverviewPen.Items.Count - 1) {
                comboBoxOverviewPen.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// Steps through the selected pen's weeks, which redraws the pen's weekly totals through
        /// comboBoxOverviewPenWeek_SelectedIndexChanged.
        /// </summary>
        private void buttonOverviewPenWeekLeft_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewPenWeek.SelectedIndex;
            if(index == -1 || comboBoxOverviewPenWeek.Items.Count == 0) return;

            if(index > 0) {
                comboBoxOverviewPenWeek.SelectedIndex = index - 1;
            }
        }

        private void buttonOverviewPenWeekRight_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewPenWeek.SelectedIndex;
            if(index == -1 || comboBoxOverviewPenWeek.Items.Count == 0) return;

            if(index < comboBoxOverviewPenWeek.Items.Count - 1) {
                comboBoxOverviewPenWeek.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// Steps through the pen's years, which redraws the pen's yearly totals.
        /// </summary>
        private void buttonOverviewPenYearLeft_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewPenYear.SelectedIndex;
            if(index == -1 || comboBoxOverviewPenYear.Items.Count == 0) return;

            if(index > 0) {
                comboBoxOverviewPenYear.SelectedIndex = index - 1;
            }
        }

        private void buttonOverviewPenYearRight_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewPenYear.SelectedIndex;
            if(index == -1 || comboBoxOverviewPenYear.Items.Count == 0) return;

            if(index < comboBoxOverviewPenYear.Items.Count - 1) {
                comboBoxOverviewPenYear.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// The all-pens week arrows feed UpdateDataOverviewTotalAllPensWeek through the combo box
        /// event.
        /// </summary>
        private void buttonOverviewAllWeekLeft_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewAllWeek.SelectedIndex;
            if(index == -1 || comboBoxOverviewAllWeek.Items.Count == 0) return;

            if(index > 0) {
                comboBoxOverviewAllWeek.SelectedIndex = index - 1;
            }
        }

        private void buttonOverviewAllWeekRight_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewAllWeek.SelectedIndex;
            if(index == -1 || comboBoxOverviewAllWeek.Items.Count == 0) return;

            if(index < comboBoxOverviewAllWeek.Items.Count - 1) {
                comboBoxOverviewAllWeek.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// The all-pens year arrows feed UpdateDataOverviewTotalAllPensYear the same way.
        /// </summary>
        private void buttonOverviewAllYearLeft_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewAllYear.SelectedIndex;
            if(index == -1 || comboBoxOverviewAllYear.Items.Count == 0) return;

            if(index > 0) {
                comboBoxOverviewAllYear.SelectedIndex = index - 1;
            }
        }

        private void buttonOverviewAllYearRight_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewAllYear.SelectedIndex;
            if(index == -1 || comboBoxOverviewAllYear.Items.Count == 0) return;

            if(index < comboBoxOverviewAllYear.Items.Count - 1) {
                comboBoxOverviewAllYear.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// Moving to another nest triggers the full nest cascade: the pair week list, the pair year
        /// list and the nest totals.
        /// </summary>
        private void buttonOverviewNestLeft_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewNest.SelectedIndex;
            if(index == -1 || comboBoxOverviewNest.Items.Count == 0) return;

            if(index > 0) {
                comboBoxOverviewNest.SelectedIndex = index - 1;
            }
        }

        private void buttonOverviewNestRight_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewNest.SelectedIndex;
            if(index == -1 || comboBoxOverviewNest.Items.Count == 0) return;

            if(index < comboBoxOverviewNest.Items.Count - 1) {
                comboBoxOverviewNest.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// Steps through the pair's weeks and so through UpdateDataOverviewNestPairWeek.
        /// </summary>
        private void buttonOverviewNestPairHistoryWeekLeft_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewNestPairHistoryWeek.SelectedIndex;
            if(index == -1 || comboBoxOverviewNestPairHistoryWeek.Items.Count == 0) return;

            if(index > 0) {
                comboBoxOverviewNestPairHistoryWeek.SelectedIndex = index - 1;
            }
        }

        private void buttonOverviewNestPairHistoryWeekRight_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewNestPairHistoryWeek.SelectedIndex;
            if(index == -1 || comboBoxOverviewNestPairHistoryWeek.Items.Count == 0) return;

            if(index < comboBoxOverviewNestPairHistoryWeek.Items.Count - 1) {
                comboBoxOverviewNestPairHistoryWeek.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// Steps through the pair's years and so through UpdateDataOverviewNestPairYear.
        /// </summary>
        private void buttonOverviewNestPairHistoryYearLeft_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewNestPairHistoryYear.SelectedIndex;
            if(index == -1 || comboBoxOverviewNestPairHistoryYear.Items.Count == 0) return;

            if(index > 0) {
                comboBoxOverviewNestPairHistoryYear.SelectedIndex = index - 1;
            }
        }

        private void buttonOverviewNestPairHistoryYearRight_Click(object sender, EventArgs e) {
            int index = comboBoxOverviewNestPairHistoryYear.SelectedIndex;
            if(index == -1 || comboBoxOverviewNestPairHistoryYear.Items.Count == 0) return;

            if(index < comboBoxOverviewNestPairHistoryYear.Items.Count - 1) {
                comboBoxOverviewNestPairHistoryYear.SelectedIndex = index + 1;
            }
        }

        /// <summary>
        /// Opens production entry for the whole pen as a modal dialog. When the dialog closes,
        /// MainForm_Activated is run to refresh the visible tab.
        /// </summary>
        private void buttonOverviewPenEnterData_Click(object sender, EventArgs e) {
            Pen pen = Pen.FindByName((string)comboBoxOverviewPen.SelectedItem);

            ProductionInputForm productionInputForm = new ProductionInputForm();
            productionInputForm.SetProductionType(pen);
            productionInputForm.ShowDialog();
            MainForm_Activated(this, EventArgs.Empty);
        }

        /// <summary>
        /// Same entry dialog, narrowed to the selected nest by the two-argument SetProductionType.
        /// </summary>
        private void buttonOverviewNestEnterData_Click(object sender, EventArgs e) {
            Pen pen = Pen.FindByName((string)comboBoxOverviewPen.SelectedItem);
            Nest nest = Nest.FindByPenAndLabel(pen.GetId(), (string)comboBoxOverviewNest.SelectedItem);

            ProductionInputForm productionInputForm = new ProductionInputForm();
            productionInputForm.SetProductionType(pen, nest);
            productionInputForm.ShowDialog();
            MainForm_Activated(this, EventArgs.Empty);
        }

        /// <summary>
        /// Only an explicit No stops the removal; Yes carries on.
        /// </summary>
        private void buttonOverviewNestRemovePair_Click(object sender, EventArgs e) {
            DialogResult dialog_option = MessageBox.Show("Are you sure you want to remove this pair from the nest?", "Nest Remove Pair", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if(dialog_option == System.Windows.Forms.DialogResult.No)
                return;

            string pen_name = (string)comboBoxOverviewPen.SelectedItem;
            string nest_label = (string)comboBoxOverviewNest.SelectedItem;
            Nest nest = Nest.FindByPenAndLabel(Pen.FindByName(pen_name).GetId(), nest_label);
            // After the pair is removed, the whole overview is rebuilt from the pen level so every
            // block shows the empty nest.
            nest.RemovePair();

            UpdateSelectionOverviewPen();
        }

        /// <summary>
        /// Puts a pair into the selected nest by picking a bird in the same pen that already
        /// belongs to a pair.
        /// </summary>
        private void buttonOverviewNestNewPair_Click(object sender, EventArgs e) {
            string pen_name = (string)comboBoxOverviewPen.SelectedItem;
            string nest_label = (string)comboBoxOverviewNest.SelectedItem;
            Nest nest = Nest.FindByPenAndLabel(Pen.FindByName(pen_name).GetId(), nest_label);

            DialogResult dialog_option;

            if(nest.HasPair()) {
                dialog_option = MessageBox.Show("Are you sure you want to replace the current pair in the nest with a new pair?", "Nest New Pair", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if(dialog_option == System.Windows.Forms.DialogResult.No)
                    return;
                // The current pair is removed before the picker opens. Cancelling the picker
                // afterwards therefore leaves the nest with no pair.
                nest.RemovePair();
            }

            SelectBirdForm selectBirdForm = new SelectBirdForm();

            // UpdateSelections has to run before the filters are preset, so the combo boxes
            // already hold the items being selected.
            selectBirdForm.UpdateSelections();
            // The filter controls are found by their designer names. If either name changes, the
            // lookup gives null and the next assignment throws NullReferenceException.
            ComboBox comboBoxPen = (ComboBox)selectBirdForm.Controls["groupBoxSelectBirdFilters"].Controls["comboBoxSelectBirdFiltersPen"];
            ComboBox comboBoxInPair = (ComboBox)selectBirdForm.Controls["groupBoxSelectBirdFilters"].Controls["comboBoxSelectBirdFiltersInPair"];
            // Both filters are fixed and disabled, so the list only offers birds in this pen that
            // are already in a pair.
            comboBoxPen.SelectedItem = pen_name;
            comboBoxPen.Enabled = false;
            comboBoxInPair.SelectedItem = "Yes";
            comboBoxInPair.Enabled = false;

            selectBirdForm.StartPosition = FormStartPosition.CenterParent;
            dialog_option = selectBirdForm.ShowDialog();
            
            // A cancelled dialog or a missing bird returns before the overview refreshes.
            if(dialog_option == System.Windows.Forms.DialogResult.Cancel || selectBirdForm.SelectedBird == null)
                return;

            Bird malebird;
            Pair pair;
            // Any exception from fetching the bird's pair or setting it on the nest is dropped.
            // The overview is still refreshed, so the nest then shows whatever state the failure
            // left.
            try {
                malebird = selectBirdForm.SelectedBird;
                pair = malebird.GetPair();
                nest.SetPair(pair);
            }
            catch(Exception) {
            }

            UpdateSelectionOverviewPen();
        }

        /// <summary>
        /// Opens the male and the female of the nest's pair in two side-by-side windows.
        /// nest.GetPair() is used without a HasPair check.
        /// </summary>
        private void buttonOverviewNestViewPair_Click(object sender, EventArgs e) {
            string pen_name = (string)comboBoxOverviewPen.SelectedItem;
            string nest_label = (string)comboBoxOverviewNest.SelectedItem;
            Nest nest = Nest.FindByPenAndLabel(Pen.FindByName(pen_name).GetId(), nest_label);
            Pair pair = nest.GetPair();

            ViewBirdForm viewMaleBirdForm = new ViewBirdForm();
            // Manual start position is needed, or the Location set next would be ignored when the
            // form is shown.
            viewMaleBirdForm.StartPosition = FormStartPosition.Manual;
            viewMaleBirdForm.Location = new Point(this.Location.X + 50, this.Location.Y + 50);
            viewMaleBirdForm.SetBird(pair.GetMale());
            viewMaleBirdForm.Show();
            // Thread.Sleep(0) gives up the rest of the UI thread's current time slice before the
            // second window is built.
            Thread.Sleep(0);
            ViewBirdForm viewFemaleBirdForm = new ViewBirdForm();
            viewFemaleBirdForm.StartPosition = FormStartPosition.Manual;
            // The female window sits to the right of the male one with a 20 px gap. Example: the
            // main form at (100,100) puts the male at (150,150); with a male width of 400 the
            // female lands at (570,150).
            viewFemaleBirdForm.Location = new Point(viewMaleBirdForm.Location.X + viewMaleBirdForm.Width + 20, viewMaleBirdForm.Location.Y);
            viewFemaleBirdForm.SetBird(pair.GetFemale());
            viewFemaleBirdForm.Show();
        }

        /// <summary>
        /// Single-bird views use ViewBirdForm's own default start position and also assume the nest
        /// has a pair.
        /// </summary>
        private void buttonOverviewNestPairMaleView_Click(object sender, EventArgs e) {
            string pen_name = (string)comboBoxOverviewPen.SelectedItem;
            string nest_label = (string)comboBoxOverviewNest.SelectedItem;
            Nest nest = Nest.FindByPenAndLabel(Pen.FindByName(pen_name).GetId(), nest_label);

            ViewBirdForm viewMaleBirdForm = new ViewBirdForm();
            viewMaleBirdForm.SetBird(nest.GetPair().GetMale());
            viewMaleBirdForm.Show();
        }

        private void buttonOverviewNestPairFemaleView_Click(object sender, EventArgs e) {
            string pen_name = (string)comboBoxOverviewPen.SelectedItem;
            string nest_label = (string)comboBoxOverviewNest.SelectedItem;
            Nest nest = Nest.FindByPenAndLabel(Pen.FindByName(pen_name).GetId(), nest_label);

            ViewBirdForm viewFemaleBirdForm = new ViewBirdForm();
            viewFemaleBirdForm.SetBird(nest.GetPair().GetFemale());
            viewFemaleBirdForm.Show();
        }

        /// <summary>
        /// Validated runs after focus leaves the box and validation succeeds, so notes are saved
        /// once per edit rather than on every keystroke.
        /// </summary>
        private void textBoxOverviewPenNotes_Validated(object sender, EventArgs e) {
            Pen pen = Pen.FindByName((string)comboBoxOverviewPen.SelectedItem);
            pen.SetNotes(textBoxOverviewPenNotes.Text);
        }

        /// <summary>
        /// Nest notes are saved against the nest found from the current pen and nest labels at the
        /// time focus leaves the box.
        /// </summary>
        private void textBoxOverviewNestNotes_Validated(object sender, EventArgs e) {
            Pen pen = Pen.FindByName((string)comboBoxOverviewPen.SelectedItem);
            Nest nest = Nest.FindByPenAndLabel(pen.GetId(), (string)comboBoxOverviewNest.SelectedItem);
            nest.SetNotes(textBoxOverviewNestNotes.Text);
        }

        /// <summary>
        /// Re-runs the Enter handler of the visible tab whenever the window regains focus, e.g.
        /// after a dialog or a bird window closes, so its data reloads. Other tabs are not handled
        /// here.
        /// </summary>
        private void MainForm_Activated(object sender, EventArgs e) {
            string tab_clicked = tabControlApp.SelectedTab.Name;
            if(tab_clicked == "tabPageOverview")
                tabPageOverview_Enter(this, new EventArgs());
            else if(tab_clicked == "tabPageViewBirds")
                tabPageViewBirds_Enter(this, new EventArgs());
            else if(tab_clicked == "tabPageAddBird")
                tabPageAddBird_Enter(this, new EventArgs());
        }

        /// <summary>
        /// Moving focus onto the tab control takes it away from any overview text box. That raises
        /// the box's validation events, so notes being typed are saved by their Validated handlers.
        /// </summary>
        private void MainForm_Deactivate(object sender, EventArgs e) {
            if(tabControlApp.SelectedTab.Name == "tabPageOverview") {
                tabControlApp.Select();
            }
        }

        /// <summary>
        /// Any age text forces the status filter to "Available" and locks it. Clearing the age
        /// unlocks the filter but keeps "Available" selected.
        /// </summary>
        private void textBoxViewBirdsFiltersAgeValue_TextChanged(object sender, EventArgs e) {
            if(textBoxViewBirdsFiltersAgeValue.Text.Length > 0) {
                comboBoxViewBirdsFiltersStatus.SelectedItem = "Available";
                comboBoxViewBirdsFiltersStatus.Enabled = false;
            }
            else {
                comboBoxViewBirdsFiltersStatus.Enabled = true;
            }
        }

        private void buttonOverviewPenView_Click(object sender, EventArgs e) {
            Pen pen = Pen.FindByName((string)comboBoxOverviewPen.SelectedItem);
            ViewPenForm viewPenForm = new ViewPenForm();
            viewPenForm.SetPen(pen);
            viewPenForm.Show();
        }

        /// <summary>
        /// "Deceased" and "Sold" date types force the status to the same text and lock it. Any
        /// other type brings the status back to "Available" and unlocks it.
        /// </summary>
        private void comboBoxViewBirdsFiltersDateType_SelectedIndexChanged(object sender, EventArgs e) {
            string selected_option = (string)comboBoxViewBirdsFiltersDateType.SelectedItem;

            if(selected_option == "Deceased" || selected_option == "Sold") {
                comboBoxViewBirdsFiltersStatus.SelectedItem = selected_option;
                comboBoxViewBirdsFiltersStatus.Enabled = false;
            }
            else {
                // The status is only reassigned when it differs, so a status that is already
                // "Available" is left as it is.
                if((string)comboBoxViewBirdsFiltersStatus.SelectedItem != "Available") {
                    comboBoxViewBirdsFiltersStatus.SelectedItem = "Available";
                }
                comboBoxViewBirdsFiltersStatus.Enabled = true;
            }
        }

        /// <summary>
        /// A data entry code is accepted only if it is exactly one character and
        /// Settings.Instance.DataInputCodeNotInUse, given the entry and this setting's name,
        /// returns true. If not, the setting keeps its old value and the box keeps the rejected
        /// text.
        /// </summary>
        private void textBoxOptionsCodesLaid_Validated(object sender, EventArgs e) {
            string entry = textBoxOptionsCodesLaid.Text;
            if(entry.Length == 1 && Settings.Instance.DataInputCodeNotInUse(entry, "DataInputCodeLaid")) {
                Settings.Instance.DataInputCodeLaid = entry;
            }
            else
                MessageBox.Show("Production data codes must have a unique letter assigned.", "Options");
        }

        /// <summary>
        /// Same one-character, not-in-use rule, keyed on the hatched code setting.
        /// </summary>
        private void textBoxOptionsCodesHatched_Validated(object sender, EventArgs e) {
            string entry = textBoxOptionsCodesHatched.Text;
            if(entry.Length == 1 && Settings.Instance.DataInputCodeNotInUse(entry, "DataInputCodeHatched")) {
                Settings.Instance.DataInputCodeHatched = entry;
            }
            else
                MessageBox.Show("Production data codes must have a unique letter assigned.", "Options");
        }

        /// <summary>
        /// Same rule for the fertile code.
        /// </summary>
        private void textBoxOptionsCodesFertile_Validated(object sender, EventArgs e) {
            string entry = textBoxOptionsCodesFertile.Text;
            if(entry.Length == 1 && Settings.Instance.DataInputCodeNotInUse(entry, "DataInputCodeFertile")) {
                Settings.Instance.DataInputCodeFertile = entry;
            }
            else
                MessageBox.Show("Production data codes must have a unique letter assigned.", "Options");
        }

        /// <summary>
        /// Same rule for the infertile code.
        /// </summary>
        private void textBoxOptionsCodesInfertile_Validated(object sender, EventArgs e) {
            string entry = textBoxOptionsCodesInfertile.Text;
            if(entry.Length == 1 && Settings.Instance.DataInputCodeNotInUse(entry, "DataInputCodeInfertile")) {
                Settings.Instance.DataInputCodeInfertile = entry;
            }
            else
                MessageBox.Show("Production data codes must have a unique letter assigned.", "Options");
        }

        /// <summary>
        /// Same rule for the died code.
        /// </summary>
        private void textBoxOptionsCodesDied_Validated(object sender, EventArgs e) {
            string entry = textBoxOptionsCodesDied.Text;
            if(entry.Length == 1 && Settings.Instance.DataInputCodeNotInUse(entry, "DataInputCodeDied")) {
                Settings.Instance.DataInputCodeDied = entry;
            }
            else
                MessageBox.Show("Production data codes must have a unique letter assigned.", "Options");
        }

        /// <summary>
        /// Same rule for the missing code.
        /// </summary>
        private void textBoxOptionsCodesMissing_Validated(object sender, EventArgs e) {
            string entry = textBoxOptionsCodesMissing.Text;
            if(entry.Length == 1 && Settings.Instance.DataInputCodeNotInUse(entry, "DataInputCodeMissing")) {
                Settings.Instance.DataInputCodeMissing = entry;
            }
            else
                MessageBox.Show("Production data codes must have a unique letter assigned.", "Options");
        }

        /// <summary>
        /// Same rule for the removed code.
        /// </summary>
        private void textBoxOptionsCodesRemoved_Validated(object sender, EventArgs e) {
            string entry = textBoxOptionsCodesRemoved.Text;
            if(entry.Length == 1 && Settings.Instance.DataInputCodeNotInUse(entry, "DataInputCodeRemoved")) {
                Settings.Instance.DataInputCodeRemoved = entry;
            }
            else
                MessageBox.Show("Production data codes must have a unique letter assigned.", "Options");
        }

        /// <summary>
        /// Same rule for the canker code.
        /// </summary>
        private void textBoxOptionsCodesCanker_Validated(object sender, EventArgs e) {
            string entry = textBoxOptionsCodesCanker.Text;
            if(entry.Length == 1 && Settings.Instance.DataInputCodeNotInUse(entry, "DataInputCodeCanker")) {
                Settings.Instance.DataInputCodeCanker = entry;
            }
            else
                MessageBox.Show("Production data codes must have a unique letter assigned.", "Options");
        }

        /// <summary>
        /// Same rule for the transferred code, which has no count box on the overview.
        /// </summary>
        private void textBoxOptionsCodesTransferred_Validated(object sender, EventArgs e) {
            string entry = textBoxOptionsCodesTransferred.Text;
            if(entry.Length == 1 && Settings.Instance.DataInputCodeNotInUse(entry, "DataInputCodeTransferred")) {
                Settings.Instance.DataInputCodeTransferred = entry;
            }
            else
                MessageBox.Show("Production data codes must have a unique letter assigned.", "Options");
        }

        /// <summary>
        /// The day is stored as the combo box's display text. SelectedItem must be set, or ToString
        /// throws.
        /// </summary>
        private void comboBoxOptionsGeneralWeekStart_SelectedIndexChanged(object sender, EventArgs e) {
            Settings.Instance.DayStartOfWeek = comboBoxOptionsGeneralWeekStart.SelectedItem.ToString();
        }

        /// <summary>
        /// The month is stored as display text in the same way.
        /// </summary>
        private void comboBoxOptionsGeneralMonthNewFinancialYear_SelectedIndexChanged(object sender, EventArgs e) {
            Settings.Instance.MonthOfNewFinancialYear = comboBoxOptionsGeneralMonthNewFinancialYear.SelectedItem.ToString();
        }

        /// <summary>
        /// Copies the database into a new timestamped folder under a folder the user chooses, and
        /// can also copy the program and the SQLite library.
        /// </summary>
        private void buttonOptionsBackupMake_Click(object sender, EventArgs e) {
            try {
                string seperator = Path.DirectorySeparatorChar.ToString();

                FolderBrowserDialog dialog = new FolderBrowserDialog();
                DialogResult result = dialog.ShowDialog();

                if(result == System.Windows.Forms.DialogResult.OK) {
                    // The folder name carries the time to the minute, with hyphens in the time
                    // part. Two backups made in the same minute share a folder, and the overwrite
                    // flag on each copy lets the later one replace the earlier files.
                    string backup_folder_path = dialog.SelectedPath + seperator + "Squab Record 2 Backup - " + DateTime.Now.ToString("yyyy-MM-dd HH-mm");

                    if(!System.IO.Directory.Exists(backup_folder_path))
                        System.IO.Directory.CreateDirectory(backup_folder_path);

                    // The source paths are relative, so they resolve against the process's current
                    // directory, not the executable's folder.
                    System.IO.File.Copy("SquabDatabase.s3db", backup_folder_path + seperator + "SquabDatabase.s3db", true);
                    
                    // Optionally adds the program and the SQLite library beside the database copy.
                    if(checkBoxOptionsBackupInclude.Checked) {
                        System.IO.File.Copy("SquabRecord2.exe", backup_folder_path + seperator + "SquabRecord2.exe", true);
                        System.IO.File.Copy("System.Data.SQLite.dll", backup_folder_path + seperator + "System.Data.SQLite.dll", true);
                    }

                    MessageBox.Show("Backup created successfully.", "Backup");
                }
            }
            catch(Exception ex) {
                // Any failure (folder creation, a locked or missing file) ends up here. Files
                // copied before the failure stay in the backup folder.
                MessageBox.Show("An error occoured. " + ex.Message, "Backup");
            }
        }

        /// <summary>
        /// Reports open as modeless windows; each click opens another window.
        /// </summary>
        private void buttonReportsPairProductivity_Click(object sender, EventArgs e) {
            ReportPairProductivity pairProductivity = new ReportPairProductivity();
            pairProductivity.Show();
        }

        private void buttonReportsWeeklyProduction_Click(object sender, EventArgs e) {
            ReportWeeklyProduction weeklyProduction = new ReportWeeklyProduction();
            weeklyProduction.Show();
        }

        /// <summary>
        /// Reads the ten saved colours once when the window first appears. Six are applied to the
        /// overview's page and group boxes. All ten colour the option buttons, so each button shows
        /// its current setting. The production input colours are only shown on their buttons here.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e) {
            Color overview_main = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorOverviewMain);
            Color overview_pen = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorOverviewPen);
            Color overview_total_all_pens = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorOverviewTotalAllPens);
            Color overview_nest = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorOverviewNest);
            Color overview_nest_pair = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorOverviewNestPair);
            Color overview_nest_pair_history = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorOverviewNestPairHistory);
            Color production_input_main = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorProductionInputMain);
            Color production_input_pen_input = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorProductionInputPenInput);
            Color production_input_nest_input = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorProductionInputNestInput);
            Color production_input_data_codes = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorProductionInputDataCodes);

            // Set main colors for pages
            this.tabPageOverview.BackColor = overview_main;
            this.groupBoxOverviewPen.BackColor = overview_pen;
            this.groupBoxOverviewAll.BackColor = overview_total_all_pens;
            this.groupBoxOverviewNest.BackColor = overview_nest;
            this.groupBoxOverviewNestPair.BackColor = overview_nest_pair;
            this.groupBoxOverviewNestPairHistory.BackColor = overview_nest_pair_history;
            
            // Set color buttons colors
            this.buttonOptionsOverviewColorsMain.BackColor = overview_main;
            this.buttonOptionsOverviewColorsPen.BackColor = overview_pen;
            this.buttonOptionsOverviewColorsTotalAllPens.BackColor = overview_total_all_pens;
            this.buttonOptionsOverviewColorsNest.BackColor = overview_nest;
            this.buttonOptionsOverviewColorsNestPair.BackColor = overview_nest_pair;
            this.buttonOptionsOverviewColorsNestPairHistory.BackColor = overview_nest_pair_history;
            this.buttonOptionsProductionInputColorsMain.BackColor = production_input_main;
            this.buttonOptionsProductionInputColorsPenInput.BackColor = production_input_pen_input;
            this.buttonOptionsProductionInputColorsNestInput.BackColor = production_input_nest_input;
            this.buttonOptionsProductionInputColorsDataCodes.BackColor = production_input_data_codes;
        }

        /// <summary>
        /// A saved value of "default", or one that cannot be read, gives Color.Transparent.
        /// </summary>
        public static Color GetColorFromSavedColorOption(string saved_color_option) {
            return GetColorFromSavedColorOption(saved_color_option, Color.Transparent);
        }

        /// <summary>
        /// Turns a saved colour string into a Color. The text is either "default" or the signed
        /// decimal of Color.ToArgb. A null or non-numeric value falls back to default_color.
        /// Otherwise the integer is unpacked as alpha, red, green and blue. Example: "-16777216" is
        /// 0xFF000000, opaque black; "0" parses and gives fully transparent black, not the default.
        /// </summary>
        public static Color GetColorFromSavedColorOption(string saved_color_option, Color default_color) {
            int color_value = 0;

            if(saved_color_option != "default" && !Int32.TryParse(saved_color_option, out color_value)) {
                saved_color_option = "default"; // If saved value is broken, set to default
            }

            if(saved_color_option != "default") {
                return Color.FromArgb(color_value);
            }

            return default_color;
        }

         /// <summary>
         /// Colour picker for the overview page background. It starts from the saved colour. On OK,
         /// the option button, the tab page and the setting all take the chosen colour at once.
         /// </summary>
         private void buttonOptionsOverviewColorsMain_Click(object sender, EventArgs e) {
             Color saved_color = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorOverviewMain);

             ColorDialog colorDialog = new ColorDialog();
             colorDialog.FullOpen = true;
             colorDialog.Color = saved_color;
             DialogResult result = colorDialog.ShowDialog();

             if(result != DialogResult.OK) return; // If dialog cancelled

             this.buttonOptionsOverviewColorsMain.BackColor = colorDialog.Color;
             this.tabPageOverview.BackColor = colorDialog.Color;
             // Stored as the signed ARGB integer in decimal, the form GetColorFromSavedColorOption
             // reads back at the next start.
             Settings.Instance.BackgroundColorOverviewMain = colorDialog.Color.ToArgb().ToString();
         }
	}
}
