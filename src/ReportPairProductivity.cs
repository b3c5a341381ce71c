/*
 * Builds the pair productivity report. On Report, the form reads the date, pen, limit and
 * ended-pair options and composes one SQLite query that groups nest history by pair. It fills the
 * list view with formatted text and keeps the raw values in sub-item tags. A ListViewSorter holds
 * the current sort column and order, and the query reads that state, so the SQL ORDER BY (and with
 * it, which rows the LIMIT keeps) follows the column last clicked. Each row's Tag holds the pair
 * id, which the view-selected path uses to open the male and female bird forms. Export writes the
 * displayed text to CSV, and Reset restores the initial options and sort.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SquabRecord {
    public partial class ReportPairProductivity : Form {
        #region Constructor + Load Data + Update

        public ReportPairProductivity() {
            InitializeComponent();
            sorterListViewProductivityList = new ListViewSorter(listViewProductivityList);
            // Column 5 is Rating, so the first report is ordered by rating descending through the
            // sorter branch of the query. The unsorted branch is used only if the sorter's order
            // is later set to None.
            sorterListViewProductivityList.SetColumnAndSortOrder(5, SortOrder.Descending);
        }

        /// <summary>
        /// Runs every time the form gains focus, so pens added or deactivated elsewhere appear here
        /// without reopening the form.
        /// </summary>
        private void ReportPairProductivity_Activated(object sender, EventArgs e) {
            UpdateSelection();
        }

        /// <summary>
        /// Rebuilds the pen list from active pens and keeps the chosen pen by name. The first entry
        /// is an empty string meaning all pens. If nothing was chosen, or the chosen pen is no
        /// longer active, no item is selected afterwards.
        /// </summary>
        private void UpdateSelection() {
            string origPen = (string) comboBoxProductivityPen.SelectedItem;
            comboBoxProductivityPen.Items.Clear();
            comboBoxProductivityPen.Items.Add("");
            foreach (Pen pen in Pen.FindAllActive()) {
                comboBoxProductivityPen.Items.Add(pen.GetName());
            }
            comboBoxProductivityPen.SelectedItem = origPen;
        }

        /// <summary>
        /// Clears the previous results first, so an empty query result leaves an empty list with a
        /// bare total.
        /// </summary>
        private void buttonProductivityReport_Click(object sender, EventArgs e) {
            listViewProductivityList.Items.Clear();
            labelProductivityTotal.Text = "Total:";
            // An unchecked start picker means the earliest nest history date, or today when no
            // history exists; an unchecked end picker means today.
            DateTime? oldestDate = NestHistory.FindOldestDate();
            if (oldestDate == null) {
                // No nest history exists
                oldestDate = DateTime.Today;
            }
            DateTime dateStart = dateTimePickerProductivityDateStart.Checked ? dateTimePickerProductivityDateStart.Value : (DateTime) oldestDate;
            DateTime dateEnd = dateTimePickerProductivityDateEnd.Checked ? dateTimePickerProductivityDateEnd.Value : DateTime.Today;

            // Selected pen
            Pen pen = null;
            // Both no selection and the empty all-pens entry leave pen null, which skips the pen
            // condition in the query.
            string penName = comboBoxProductivityPen.SelectedIndex == -1 ? "" : (string) comboBoxProductivityPen.SelectedItem;
            if (penName.Length > 0) {
                pen = Pen.FindByName(penName);
            }

            // Limit results
            int limitCount = 0;
            // The limit box is editable. "All" leaves limitCount at 0, which adds no LIMIT. Text
            // that doesn't parse, or parses to 0, is replaced by 25, and the box is rewritten to
            // show it. A negative number is kept, and because LIMIT is only added for positive
            // counts, every row is returned.
            string limitCountString = comboBoxProductivityLimit.Text.Trim();
            if (limitCountString != "All") {
                Int32.TryParse(limitCountString, out limitCount);
                if (limitCount == 0) {
                    limitCount = 25;
                    comboBoxProductivityLimit.Text = limitCount.ToString();
                }
            }

            // Include ended pairs?
            bool includeEnded = checkBoxProductivityIncludeEndedPairs.Checked;

            // Produced SQL snippet
            string producedSql = "("
                               + "COALESCE(SUM(nh.laid), 0)"
                               + " + COALESCE(SUM(nh.hatched), 0)"
                               + " - COALESCE(SUM(nh.fertile), 0)"
                               + " - COALESCE(SUM(nh.infertile), 0)"
                               + " - COALESCE(SUM(nh.died), 0)"
                               + " - COALESCE(SUM(nh.missing), 0)"
                               + " - COALESCE(SUM(nh.removed), 0)"
                               + " - COALESCE(SUM(nh.canker), 0)"
                               + ") ";
            // Pair week range SQL snippet
            string rangeWeeksSql = "ROUND"
                                 + "("
                                 +    "("
                                 +       "MIN(STRFTIME('%s'," + DB.Escape(dateEnd) + "), COALESCE(STRFTIME('%s', p.ended), STRFTIME('%s', " + DB.Escape(dateEnd) + ")))"
                                 +       " - "
                                 +       "MAX(STRFTIME('%s', " + DB.Escape(dateStart) + "), STRFTIME('%s', p.recorded))"
                                 +    ") "
                                 +    "/ 604800.0 "
                                 +    ", "
                                 +    "1"
                                 + ") ";
            // Produce report SQL
            string sql = "SELECT p.id, p.recorded, p.ended,";
            // producedSql is laid plus hatched, minus fertile, infertile, died, missing, removed
            // and canker, each summed over the pair's matching rows with a NULL sum counted as 0.
            // For example, 10 laid, 8 hatched, 2 fertile, 1 infertile and 1 died gives 10 + 8 - 2
            // - 1 - 1 = 14.
            sql += producedSql + "AS produced,";
            // range_weeks is the overlap of the report period with the pair's life. It takes the
            // earlier of the end date and the pair's ended date (or the end date if not ended),
            // minus the later of the start date and the recorded date, in seconds. That is divided
            // by 604800 seconds per week and rounded to one decimal, so a pair recorded 14 days
            // before the end date gets 1209600 / 604800 = 2.0.
            sql += rangeWeeksSql + "AS range_weeks,";
            // Rating is produced per week: 14 produced over 2.0 weeks gives 7.0. A zero week range
            // makes SQLite's division return NULL, which COALESCE turns into 0.0.
            sql += "COALESCE(" + producedSql + " / " + rangeWeeksSql + ", 0.0) AS rating,";
            sql += "COALESCE(SUM(nh.laid), 0) AS total_laid, COALESCE(SUM(nh.hatched), 0) AS total_hatched,";
            sql += "COALESCE(SUM(nh.fertile), 0) AS total_fertile, COALESCE(SUM(nh.infertile), 0) AS total_infertile,";
            sql += "COALESCE(SUM(nh.died), 0) AS total_died,";
            sql += "COALESCE(SUM(nh.missing), 0) AS total_missing, COALESCE(SUM(nh.removed), 0) AS total_removed,";
            sql += "COALESCE(SUM(nh.canker), 0) AS total_canker,";
            // Both weight subqueries read only this pair's weights dated inside the period,
            // regardless of the pen filter and the nest history join. With no weights they yield
            // 0.0, which the list shows as blank.
            sql += "(SELECT COALESCE(AVG(weight), 0.0) FROM nest_history_weights AS nhw WHERE nhw.pair_id = p.id AND nhw.date >= " + DB.Escape(dateStart) + " AND nhw.date <= " + DB.Escape(dateEnd) + ") AS avg_weight,";
            sql += "COALESCE((SELECT weight FROM nest_history_weights AS nhw WHERE nhw.pair_id = p.id AND nhw.date >= " + DB.Escape(dateStart) + " AND nhw.date <= " + DB.Escape(dateEnd) + " ORDER BY weight DESC LIMIT 1), 0.0) AS max_weight";
            sql += " FROM pair AS p";
            sql += " LEFT JOIN nest_history AS nh ON nh.pair_id = p.id";
            List<string> valueList = new List<string>();
            if (pen != null) {
                // Filtered by pen
                valueList.Add("nh.pen_id = " + DB.Escape(pen.GetId()));
            }
            // The date, pen and ended conditions all sit in WHERE and test nh columns. A pair with
            // no nest history row in the period (and pen) therefore gets no row at all, not a row
            // of zeros.
            valueList.Add("nh.date >= " + DB.Escape(dateStart));
            valueList.Add("nh.date <= " + DB.Escape(dateEnd));
            if (!includeEnded) {
                // Exclude ended pairs from report
                valueList.Add("p.ended IS NULL");
            }
            if (valueList.Count > 0) {
                sql += " WHERE " + DB.WhereBuilderAnd(valueList);
            }
            // Grouping by pair collapses the joined nest history rows into one row of sums per
            // pair.
            sql += " GROUP BY p.id";
            // Sorting
            if (sorterListViewProductivityList.SortOrder == SortOrder.None) {
                // Not sorted
                sql += " ORDER BY rating DESC, total_laid DESC, total_hatched DESC, total_fertile DESC, total_infertile DESC,";
                sql += " total_died DESC, total_missing DESC, total_removed DESC, total_canker DESC";
            } else {
                // Ordering is done in SQL because LIMIT keeps only the first rows. With limit 25
                // sorted by Laid, the query returns the 25 highest-laid pairs rather than a
                // re-sort of the previous 25.
                string sortOrderString = (sorterListViewProductivityList.SortOrder == SortOrder.Ascending) ? "ASC" : "DESC";
                // Column names in col order
                // Note: This list must be in the exact same ordering as the column list!!!
                string[] columnNames = { "id", "recorded", "ended", "range_weeks", "produced", "rating", "total_laid",
                                         "total_hatched", "total_fertile", "total_infertile", "total_missing",
                                         "total_removed", "total_died", "total_canker", "avg_weight", "max_weight" };
                // The sorter's column index selects the alias, so columnNames must stay aligned
                // with the list view's column order; index 5 maps to rating.
                sql += " ORDER BY " + columnNames[sorterListViewProductivityList.Column] + " " + sortOrderString;
            }
            if (limitCount > 0) {
                sql += " LIMIT " + limitCount;
            }
            // Create list
            List<Dictionary<string, object>> result = DB.Query(sql);
            ListViewItem[] items = new ListViewItem[result.Count];
            string[] lvi = new string[16];
            for (int i = 0; i < result.Count; i++) {
                // The casts expect SQLite to return integer sums as long and real results (ROUND,
                // division, AVG and the 0.0 fallbacks) as double. Any other type throws
                // InvalidCastException when unboxed.
                long pairId = (long) result[i]["id"];
                DateTime? recorded = (result[i]["recorded"] == DBNull.Value) ? (DateTime?) null : (DateTime) result[i]["recorded"];
                DateTime? ended = (result[i]["ended"] == DBNull.Value) ? (DateTime?) null : (DateTime) result[i]["ended"];
                double rangeWeeks = (double) result[i]["range_weeks"];
                long produced = (long) result[i]["produced"];
                double rating = (double) result[i]["rating"];
                long totalLaid = (long) result[i]["total_laid"];
                long totalHatched = (long) result[i]["total_hatched"];
                long totalFertile = (long) result[i]["total_fertile"];
                long totalInfertile = (long) result[i]["total_infertile"];
                long totalMissing = (long) result[i]["total_missing"];
                long totalRemoved = (long) result[i]["total_removed"];
                long totalDied = (long) result[i]["total_died"];
                long totalCanker = (long) result[i]["total_canker"];
                double avgWeight = (double) result[i]["avg_weight"];
                double maxWeight = (double) result[i]["max_weight"];
                lvi[0] = pairId.ToString();
                lvi[1] = DateTools.DisplayFormat(recorded, "-");
                lvi[2] = DateTools.DisplayFormat(ended, "-");
                lvi[3] = rangeWeeks.ToString("N1");
                lvi[4] = produced.ToString("N0");
                lvi[5] = rating.ToString("N1");
                // Zero counts and weights are shown blank, while Weeks, Produced and Rating always
                // show a number, including 0.
                lvi[6] = totalLaid == 0 ? "" : totalLaid.ToString("N0");
                lvi[7] = totalHatched == 0 ? "" : totalHatched.ToString("N0");
                lvi[8] = totalFertile == 0 ? "" : totalFertile.ToString("N0");
                lvi[9] = totalInfertile == 0 ? "" : totalInfertile.ToString("N0");
                lvi[10] = totalMissing == 0 ? "" : totalMissing.ToString("N0");
                lvi[11] = totalRemoved == 0 ? "" : totalRemoved.ToString("N0");
                lvi[12] = totalDied == 0 ? "" : totalDied.ToString("N0");
                lvi[13] = totalCanker == 0 ? "" : totalCanker.ToString("N0");
                lvi[14] = avgWeight == 0 ? "" : avgWeight.ToString("N1");
                lvi[15] = maxWeight == 0 ? "" : maxWeight.ToString("N1");

                ListViewItem lvItem = new ListViewItem(lvi);
                // Save Pair ID
                lvItem.Tag = (long) result[i]["id"];
                // Save data for later sorts
                lvItem.SubItems[0].Tag = pairId;
                // Dates are tagged as yyyy-MM-dd strings, which order chronologically when
                // compared as text. A missing date becomes 0000-00-00, so it orders before any
                // real date.
                lvItem.SubItems[1].Tag = (recorded == null) ? "0000-00-00" : ((DateTime) recorded).ToString("yyyy-MM-dd");
                lvItem.SubItems[2].Tag = (ended == null) ? "0000-00-00" : ((DateTime) ended).ToString("yyyy-MM-dd");
                lvItem.SubItems[3].Tag = rangeWeeks;
                lvItem.SubItems[4].Tag = produced;
                lvItem.SubItems[5].Tag = rating;
                lvItem.SubItems[6].Tag = totalLaid;
                lvItem.SubItems[7].Tag = totalHatched;
                lvItem.SubItems[8].Tag = totalFertile;
                lvItem.SubItems[9].Tag = totalInfertile;
                lvItem.SubItems[10].Tag = totalMissing;
                lvItem.SubItems[11].Tag = totalRemoved;
                lvItem.SubItems[12].Tag = totalDied;
                lvItem.SubItems[13].Tag = totalCanker;
                lvItem.SubItems[14].Tag = avgWeight;
                lvItem.SubItems[15].Tag = maxWeight;

                items[i] = lvItem;
            }
            listViewProductivityList.Items.AddRange(items);
            sorterListViewProductivityList.UpdateRowColors();
            // The total counts the rows shown after LIMIT, not every pair that matched.
            labelProductivityTotal.Text = "Total: " + listViewProductivityList.Items.Count;
        }

        private void buttonProductivityViewSelected_Click(object sender, EventArgs e) {
            ViewPairsSelected();
        }

        /**
         * Open view forms for each selected pair
         */
        private void ViewPairsSelected() {
            // Returns without doing anything when the list is empty or has no selection.
            if (listViewProductivityList.Items.Count == 0 || listViewProductivityList.SelectedItems.Count == 0) {
                return;
            }
            int count = 0;
            foreach (ListViewItem item in listViewProductivityList.SelectedItems) {
                // The pair id comes from the row Tag set by the report, not from the displayed
                // text.
                Pair pair = Pair.FindById((long) item.Tag);
                ViewBirdForm m = new ViewBirdForm();
                m.StartPosition = FormStartPosition.Manual;
                // Each pair's male form opens 50 pixels right of and below this form, shifted a
                // further 20 pixels per pair so the windows cascade. The female form opens 20
                // pixels to the right of its male form.
                m.Location = new System.Drawing.Point(this.Location.X + 50 + count, this.Location.Y + 50 + count);
                m.SetBird(pair.GetMale());
                m.Show();
                System.Threading.Thread.Sleep(0);
                ViewBirdForm f = new ViewBirdForm();
                f.StartPosition = FormStartPosition.Manual;
                f.Location = new System.Drawing.Point(m.Location.X + m.Width + 20, m.Location.Y);
                f.SetBird(pair.GetFemale());
                f.Show();
                count += 20;
            }
        }

        /// <summary>
        /// Double-clicking opens every selected row, the same as View Selected.
        /// </summary>
        private void listViewProductivityList_MouseDoubleClick(object sender, MouseEventArgs e) {
            ViewPairsSelected();
        }

        /**
         * Reset the options back to their initial values
         */
        private void buttonProductivityReset_Click(object sender, EventArgs e) {
            // Unload all data
            listViewProductivityList.Items.Clear();
            // This handler is also the form's CancelButton target, so pressing Escape resets the
            // options as well.
            labelProductivityTotal.Text = "Total:";
            // Clear options
            dateTimePickerProductivityDateStart.Value = DateTime.Today;
            dateTimePickerProductivityDateStart.Checked = false;
            dateTimePickerProductivityDateEnd.Value = DateTime.Today;
            dateTimePickerProductivityDateEnd.Checked = false;
            // A null selection picks nothing, which the report treats the same as the empty
            // all-pens entry.
            comboBoxProductivityPen.SelectedItem = null;
            // Selecting "25" also sets the combo's text, and the text is what the report reads.
            comboBoxProductivityLimit.SelectedItem = "25";
            checkBoxProductivityIncludeEndedPairs.Checked = false;
            // Restores the Rating-descending sort set in the constructor, so the next report uses
            // the default order.
            sorterListViewProductivityList.SetColumnAndSortOrder(5, SortOrder.Descending);
        }

        /// <summary>
        /// Describes the column formulas that the report query computes. It also explains that
        /// changing the sort only re-sorts the current rows until Report is clicked again.
        /// </summary>
        private void buttonProductivityHelp_Click(object sender, EventArgs e) {
            string helpText = "This report shows pair productivity and allows you to see how good or bad each pair is doing." + Environment.NewLine
                            + "Use the options fields to filter and limit the results to your needs." + Environment.NewLine
                            + "Click the \"Report\" button when ready to get the report data for the specified options." + Environment.NewLine
                            + "Sorting:" + Environment.NewLine
                            + "A report column can be sorted ascending or descending, indicated by an up or down arrow " + Environment.NewLine
                            + "in the column heading. Click the column heading to change or set the sort order." + Environment.NewLine
                            + "The default sort order is Rating descending." + Environment.NewLine
                            + "Note: Just changing the sort order will only sort the current report results." + Environment.NewLine
                            + "You need to click the \"Report\" button if you want to get new results for the new sort order." + Environment.NewLine
                            + "Columns:" + Environment.NewLine
                            + "Pair #: The internal recorded pair number. Shown here to help differentiate pairs." + Environment.NewLine
                            + "Recorded: The date the pair was recorded." + Environment.NewLine
                            + "Ended: The date the pair ended (if they have ended)." + Environment.NewLine
                            + "Weeks: The number of weeks the pair has been together." + Environment.NewLine
                            + "Produced: The sum of (laid + hatched - fertile - infertile - died - missing - removed - canker)." + Environment.NewLine
                            + "Rating: The sum of Produced / Weeks." + Environment.NewLine
                            + "Laid, Hatched, Fertile, Infertile, Missing, Removed, Canker: The sums of each." + Environment.NewLine
                            + "Avg Weight: The average weight recorded." + Environment.NewLine
                            + "Best Weight: The best weight recorded.";
            MessageBox.Show(helpText, "Help");
        }

        /**
         * Export result list to a CSV (Comma Seperated Values) file
         */
        private void buttonProductivityExport_Click(object sender, EventArgs e) {
            // Export writes what the list shows, so it does nothing until a report has produced
            // rows.
            if (listViewProductivityList.Items.Count == 0) {
                return;
            }
            CSVExporter exporter = new CSVExporter(listViewProductivityList.Columns.Count);
            SaveFileDialog saveFileDialog = exporter.GetSaveFileDialog("Pair Productivity Report");
            DialogResult result = saveFileDialog.ShowDialog();
            // Nothing is opened or written unless the user confirms a file name.
            if (result != DialogResult.OK) {
                return;
            }
            exporter.Open(saveFileDialog.FileName);
            // Headings
            foreach (ColumnHeader header in listViewProductivityList.Columns) {
                exporter.Write(header.Text);
            }
            exporter.WriteLine();
            // Rows
            foreach (ListViewItem item in listViewProductivityList.Items) {
                // Each row writes its sub-item text, so numbers keep their display formatting and
                // zero counts are written as empty fields.
                foreach (ListViewItem.ListViewSubItem subItem in item.SubItems) {
                    exporter.Write(subItem.Text);
                }
                exporter.WriteLine();
            }
            exporter.Close();
        }

        #endregion

    }
}
