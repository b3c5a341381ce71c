/*
 * Lists pens and birds from the breeding database and opens detail windows for the selected rows.
 * It also creates new pens together with their nests, keeps the bird filter and add-bird
 * drop-downs filled from stored values, and warns about duplicate production data codes. Tab Enter
 * and Leave handlers set or clear the form's AcceptButton and CancelButton, so Enter and Escape
 * act only on the tab that is showing. A bird search gathers every filter control into a list of
 * SQL conditions joined by DB.WhereBuilderAnd, runs the query through DB.Query, and turns each
 * result row into a ListView row with a sort tag on every cell.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Drawing;
using System.Windows.Forms;
using System.Threading;

using System.Text;
using System.Text.RegularExpressions;


namespace SquabRecord
{
	public partial class MainForm
	{
		/// <summary>
		/// Double-clicking the pens list opens the same windows as the shared selection routine.
		/// </summary>
		void listViewViewPensList_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.ViewPensListSelected();
		}

		/// <summary>
		/// Opens a separate, non-modal ViewPenForm for every selected row, so selecting three pens
		/// opens three windows.
		/// </summary>
		void ViewPensListSelected()
		{
			// Nothing happens when the list is empty or nothing is selected.
			if (this.listViewViewPensList.Items.Count == 0 || this.listViewViewPensList.SelectedItems.Count == 0) return;

			foreach (ListViewItem item in this.listViewViewPensList.SelectedItems)
			{
				ViewPenForm form = new ViewPenForm();
				// The row's Tag must hold the pen id as a long, because the cast is unboxed
				// directly and Pen.FindById loads the record from it.
				form.SetPen(Pen.FindById((long)item.Tag));
				form.Show();
				// Gives up the rest of the thread's time slice after each window is shown, before
				// the next one is created.
				Thread.Sleep(0);
			}
		}

		/// <summary>
		/// Rebuilds the bird list from scratch on every click: it clears the old rows, reads each
		/// filter, adds one SQL condition per filter that is set, runs a single grouped query, and
		/// fills the list and the total label from the result.
		/// </summary>
		void buttonViewBirdsApplyFilter_Click(object sender, EventArgs e)
		{
			this.listViewViewBirdsList.Items.Clear();
			this.labelViewBirdsTotalFound.Text = "Total Found: ";

			// A drop-down with nothing selected becomes an empty string, and the checks below
			// treat an empty string as "no filter". The blank first item added on tab entry has
			// the same effect.
			string pen_selected = this.comboBoxViewBirdsFiltersPen.SelectedIndex == -1 ? "" :
				(string)this.comboBoxViewBirdsFiltersPen.SelectedItem;
			string color_selected = this.comboBoxViewBirdsFiltersBirdColor.SelectedIndex == -1 ? "" :
				(string)this.comboBoxViewBirdsFiltersBirdColor.SelectedItem;
			string tag_color_selected = this.comboBoxViewBirdsFiltersTagColor.SelectedIndex == -1 ? "" :
				(string)this.comboBoxViewBirdsFiltersTagColor.SelectedItem;
			string tag_label = this.textBoxViewBirdsFiltersTagLabel.Text.Trim();
			string notes = this.textBoxViewBirdsFiltersNotes.Text.Trim();
			string supplier = this.comboBoxViewBirdsFiltersSupplier.SelectedIndex == -1 ? "" :
				(string)this.comboBoxViewBirdsFiltersSupplier.SelectedItem;
			string sex = this.comboBoxViewBirdsFiltersSex.SelectedIndex == -1 ? "" :
				(string)this.comboBoxViewBirdsFiltersSex.SelectedItem;
			string paired = this.comboBoxViewBirdsFiltersInPair.SelectedIndex == -1 ? "" :
				(string)this.comboBoxViewBirdsFiltersInPair.SelectedItem;
			string in_nest = this.comboBoxViewBirdsFiltersInNest.SelectedIndex == -1 ? "" :
				(string)this.comboBoxViewBirdsFiltersInNest.SelectedItem;
			string age_period = this.comboBoxViewBirdsFiltersAgeType.SelectedIndex == -1 ? "" :
				(string)this.comboBoxViewBirdsFiltersAgeType.SelectedItem;
			string age_unit = this.comboBoxViewBirdsFiltersAgePeriod.SelectedIndex == -1 ? "" :
				(string)this.comboBoxViewBirdsFiltersAgePeriod.SelectedItem;
			string age_value = this.textBoxViewBirdsFiltersAgeValue.Text.Trim();
			string status = this.comboBoxViewBirdsFiltersStatus.SelectedIndex == -1 ? "" :
				(string)this.comboBoxViewBirdsFiltersStatus.SelectedItem;
			string date_type = this.comboBoxViewBirdsFiltersDateType.SelectedIndex == -1 ? "" :
				(string)this.comboBoxViewBirdsFiltersDateType.SelectedItem;
			// A date picker counts only when its check box is ticked; otherwise its bound stays
			// null and adds no condition.
			DateTime? date_start = !this.dateTimePickerViewBirdsFiltersDateStart.Checked ? null :
				(DateTime?)this.dateTimePickerViewBirdsFiltersDateStart.Value;
			DateTime? date_end = !this.dateTimePickerViewBirdsFiltersDateEnd.Checked ? null :
				(DateTime?)this.dateTimePickerViewBirdsFiltersDateEnd.Value;

			string query = "SELECT b.id, b.pen_id, b.color, b.tag_color, b.tag_label, ";
			query += "b.sex, b.recorded, b.dob, b.deceased, b.sold, b.supplier, b.notes, ";
			query += "p.name AS pen_name, ";
			// A bird with no pair_membership row gets 0 here, so the paired filter and the Yes/No
			// column only need to test for zero.
			query += "COALESCE(pm.pair_id, 0) AS in_pair, ";
			// A bird whose pair has several nests produces one joined row per nest; with the GROUP
			// BY below, their labels are collapsed into one text such as "1-2, 3-4", and a bird
			// with none gets an empty string.
			query += "COALESCE(GROUP_CONCAT(n.label, ', '), '') AS nests, ";
			query += "COALESCE(n.id, 0) AS in_nest ";
			query += "FROM bird AS b ";
			query += "INNER JOIN pen AS p ";
			query += "ON p.id = b.pen_id ";
			query += "LEFT JOIN pair_membership AS pm ";
			query += "ON pm.bird_id = b.id ";
			// Both joins are LEFT joins, so unpaired birds and pairs without a nest still appear;
			// only the pen join is INNER, so a bird must belong to an existing pen.
			query += "LEFT JOIN nest AS n ";
			query += "ON n.pair_id = pm.pair_id ";
			List<string> conditions = new List<string>();
			if (pen_selected.Length > 0)
			{
				// This filters on the pen_name alias from the select list, so it matches the pen's
				// name and not its id.
				conditions.Add("pen_name = " + DB.Escape(pen_selected));
			}
			if (supplier.Length > 0)
			{
				conditions.Add("b.supplier = " + DB.Escape(supplier));
			}
			if (color_selected.Length > 0)
			{
				conditions.Add("b.color = " + DB.Escape(color_selected));
			}
			if (tag_color_selected.Length > 0)
			{
				conditions.Add("b.tag_color = " + DB.Escape(tag_color_selected));
			}
			if (tag_label.Length > 0)
			{
				conditions.Add("b.tag_label = " + DB.Escape(tag_label));
			}
			if (notes.Length > 0)
			{
				// The notes text is wrapped in % wildcards, so it matches anywhere in the notes;
				// "sick" matches "was sick in May".
				conditions.Add("b.notes LIKE " + DB.Escape("%" + notes + "%"));
			}
			if (sex.Length > 0)
			{
				// The sex names are stored as numbers: Male is 1, Female is 2 and Unknown is 0.
				// Any other text adds no condition.
				if (sex == Bird.Sex.Male.ToString()) conditions.Add("b.sex = " + DB.Escape((long)Bird.Sex.Male));
				else if (sex == Bird.Sex.Female.ToString()) conditions.Add("b.sex = " + DB.Escape((long)Bird.Sex.Female));
				else if (sex == Bird.Sex.Unknown.ToString()) conditions.Add("b.sex = " + DB.Escape((long)Bird.Sex.Unknown));
			}
			if (paired.Length > 0)
			{
				// Any value other than "Yes" is treated as "No", so the condition checks for a
				// zero pair id.
				if (paired == "Yes") conditions.Add("in_pair != 0");
				else conditions.Add("in_pair = 0");
			}
			if (in_nest.Length > 0)
			{
				if (in_nest == "Yes") conditions.Add("in_nest != 0");
				else conditions.Add("in_nest = 0");
			}
			if (age_value.Length > 0)
			{
				// Convert user year, month, week, day description to actual dates
				int age_work_value = 0;
				// Text that is not a whole number leaves the value at 0, so for example "Younger
				// Than 0 Days" keeps only birds born after today.
				int.TryParse(age_value, out age_work_value);

				// Age is turned into a date of birth measured back from today. For example,
				// "Younger Than 3 Months" on 15 June keeps birds born after 15 March. Weeks are
				// counted as 7 days. A period or unit that isn't recognised adds no condition.
				if (age_period == "Younger Than")
				{
					if (age_unit == "Days")
					{
						conditions.Add("b.dob > " + DB.Escape(DateTime.Today.AddDays(-age_work_value)));
					}
					else if (age_unit == "Weeks")
					{
						conditions.Add("b.dob > " + DB.Escape(DateTime.Today.AddDays(-(age_work_value * 7))));
					}
					else if (age_unit == "Months")
					{
						conditions.Add("b.dob > " + DB.Escape(DateTime.Today.AddMonths(-age_work_value)));
					}
					else if (age_unit == "Years")
					{
						conditions.Add("b.dob > " + DB.Escape(DateTime.Today.AddYears(-age_work_value)));
					}
				}
				else if (age_period == "Older Than")
				{
					// This mirrors the branch above with the comparison reversed: "Older Than 2
					// Years" keeps birds born before the date two years ago.
					if (age_unit == "Days")
					{
						conditions.Add("b.dob < " + DB.Escape(DateTime.Today.AddDays(-age_work_value)));
					}
					else if (age_unit == "Weeks")
					{
						conditions.Add("b.dob < " + DB.Escape(DateTime.Today.AddDays(-(age_work_value * 7))));
					}
					else if (age_unit == "Months")
					{
						conditions.Add("b.dob < " + DB.Escape(DateTime.Today.AddMonths(-age_work_value)));
					}
					else if (age_unit == "Years")
					{
						conditions.Add("b.dob < " + DB.Escape(DateTime.Today.AddYears(-age_work_value)));
					}
				}
				else if (age_period == "About")
				{
					// "About" accepts a window around the target birth date that widens with the
					// unit: ±1 day for days, ±3 days for weeks, ±15 days for months and ±6 months
					// for years. For example, "About 2 Weeks" targets 14 days ago and accepts
					// births from 17 to 11 days ago, both ends included.
					DateTime date_work = DateTime.Today;
					if (age_unit == "Days")
					{
						date_work = date_work.AddDays(-age_work_value);
						conditions.Add("(b.dob >= " + DB.Escape(date_work.AddDays(-1)) + " AND b.dob <= " + DB.Escape(date_work.AddDays(1)) + ")");
					}
					else if (age_unit == "Weeks")
					{
						date_work = date_work.AddDays(-(age_work_value * 7));
						conditions.Add("(b.dob >= " + DB.Escape(date_work.AddDays(-3)) + " AND b.dob <= " + DB.Escape(date_work.AddDays(3)) + ")");
					}
					else if (age_unit == "Months")
					{
						date_work = date_work.AddMonths(-age_work_value);
						conditions.Add("(b.dob >= " + DB.Escape(date_work.AddDays(-15)) + " AND b.dob <= " + DB.Escape(date_work.AddDays(15)) + ")");
					}
					else if (age_unit == "Years")
					{
						date_work = date_work.AddYears(-age_work_value);
						conditions.Add("(b.dob >= " + DB.Escape(date_work.AddMonths(-6)) + " AND b.dob <= " + DB.Escape(date_work.AddMonths(6)) + ")");
					}
				}
			}
			// A bird counts as available only while it has neither a deceased nor a sold date;
			// "Any" and an empty status add nothing.
			if (status.Length > 0 && status != "Any")
			{
				if (status == "Available")
				{
					conditions.Add("(b.deceased IS NULL AND b.sold IS NULL)");
				}
				else if (status == "Unavailable")
				{
					conditions.Add("(b.deceased IS NOT NULL OR b.sold IS NOT NULL)");
				}
				else if (status == "Deceased")
				{
					conditions.Add("b.deceased IS NOT NULL");
				}
				else if (status == "Sold")
				{
					conditions.Add("b.sold IS NOT NULL");
				}
			}
			// The start and end pickers apply to whichever date column is chosen here, and each
			// bound is inclusive. If no date type matches, the pickers are ignored even when
			// ticked.
			if (date_type == "Recorded")
			{
				if (date_start != null) conditions.Add("b.recorded >= " + DB.Escape((DateTime)date_start));
				if (date_end != null) conditions.Add("b.recorded <= " + DB.Escape((DateTime)date_end));
			}
			else if (date_type == "Date of Birth")
			{
				if (date_start != null) conditions.Add("b.dob >= " + DB.Escape((DateTime)date_start));
				if (date_end != null) conditions.Add("b.dob <= " + DB.Escape((DateTime)date_end));
			}
			else if (date_type == "Deceased")
			{
				if (date_start != null) conditions.Add("b.deceased >= " + DB.Escape((DateTime)date_start));
				if (date_end != null) conditions.Add("b.deceased <= " + DB.Escape((DateTime)date_end));
			}
			else if (date_type == "Sold")
			{
				if (date_start != null) conditions.Add("b.sold >= " + DB.Escape((DateTime)date_start));
				if (date_end != null) conditions.Add("b.sold <= " + DB.Escape((DateTime)date_end));
			}
			if (conditions.Count > 0)
			{
				// All conditions are combined into a single WHERE clause. With no filters set,
				// every bird in every pen is returned.
				query += " WHERE " + DB.WhereBuilderAnd(conditions);
			}
			// Grouping by bird collapses the extra rows from the nest join, so each bird appears
			// exactly once.
			query += " GROUP BY b.id";
			// Adding 0 makes SQLite compare pen names and tag labels as numbers, so pen "10" sorts
			// after pen "2"; text that doesn't start with a number is treated as 0.
			query += " ORDER BY pen_name + 0 ASC, b.color, b.tag_color, b.tag_label + 0 ASC";

			List<Dictionary<string, object>> results = DB.Query(query);

			// Numeric names are padded in the sort tags so they sort as numbers
			Regex non_number_characters = new Regex(@"[^0-9.-]", RegexOptions.Singleline);

			// Add the items from the results list
			ListViewItem[] vals = new ListViewItem[results.Count];
			string[] subitems = new string[9]; // This prevents having to create a new string[] in-loop every time

			for (int i = 0; i < results.Count; i++)
			{
				// These casts need the columns to come back as text and integers. Only dob is
				// checked for DBNull, because it may be missing.
				string pen_name = (string)results[i]["pen_name"];
				string color = (string)results[i]["color"];
				string tag_color = (string)results[i]["tag_color"];
				string bird_tag_label = (string)results[i]["tag_label"];
				long enum_sex = (long)results[i]["sex"];
				DateTime? dob = results[i]["dob"] != DBNull.Value ? (DateTime?)results[i]["dob"] : null;
				// Pair membership is reduced to Yes/No from the 0 default set by COALESCE in the
				// query.
				string in_pair = (long)results[i]["in_pair"] == 0 ? "No" : "Yes";
				string nests = (string)results[i]["nests"];
				string bird_supplier = (string)results[i]["supplier"];

				subitems[0] = pen_name;
				subitems[1] = color;
				subitems[2] = tag_color;
				subitems[3] = bird_tag_label;
				// The stored number is turned back into its Bird.Sex name, for example 2 becomes
				// "Female".
				subitems[4] = ((Bird.Sex)enum_sex).ToString();
				// A bird without a date of birth shows "-".
				subitems[5] = DateTools.DisplayFormat(dob, "-");
				subitems[6] = in_pair;
				subitems[7] = nests;
				subitems[8] = bird_supplier;

				// Create the actual row
				ListViewItem item = new ListViewItem(subitems);

				// The row Tag keeps the bird id as a long, which ViewBirdsListSelected unboxes to
				// load the bird.
				item.Tag = (long)results[i]["id"];

				// Set the row's subitems' tags
				float pen_number;
				float tag_number;
				// A plain numeric pen name is padded to seven digits so that text sorting follows
				// number order: "7" becomes "0000007" and "12" becomes "0000012". A name such as
				// "A3" fails the digit test and keeps its text as the tag.
				item.SubItems[0].Tag = pen_name.Length == 0 || non_number_characters.IsMatch(pen_name) || !float.TryParse(pen_name, out pen_number) ? pen_name : string.Format("{0:0000000}", pen_number);
				item.SubItems[1].Tag = color;
				item.SubItems[2].Tag = tag_color;
				item.SubItems[3].Tag = bird_tag_label.Length == 0 || non_number_characters.IsMatch(bird_tag_label) || !float.TryParse(bird_tag_label, out tag_number) ? bird_tag_label : string.Format("{0:0000000}", tag_number);
				item.SubItems[4].Tag = ((Bird.Sex)enum_sex).ToString();
				// An ISO-style date string sorts in date order, and birds with no date of birth
				// get "0000-00-00", so they sort before every real date.
				item.SubItems[5].Tag = dob.HasValue ? dob.Value.ToString("yyyy-MM-dd") : "0000-00-00";
				item.SubItems[6].Tag = in_pair;
				item.SubItems[7].Tag = nests;
				item.SubItems[8].Tag = bird_supplier;

				// Add row to our array of rows to be added
				vals[i] = item;
			}

			// Add all the rows at once
			this.listViewViewBirdsList.Items.AddRange(vals);

			// The total is taken from the list after it is filled and formatted with group
			// separators, for example "Total Found: 1,234".
			this.labelViewBirdsTotalFound.Text = "Total Found: " + string.Format("{0:N0}", this.listViewViewBirdsList.Items.Count);
			// Row colours are refreshed only after all rows are in place.
			this.sorterListViewViewBirdsList.UpdateRowColors();
		}

		/// <summary>
		/// Puts every bird filter back to its default and empties the results. It does not run a
		/// new search.
		/// </summary>
		void buttonViewBirdsResetFilter_Click(object sender, EventArgs e)
		{
			// The list's sort is cleared first, so the next search appears in query order.
			this.sorterListViewViewBirdsList.SetColumnAndSortOrder(0, SortOrder.None);
			this.comboBoxViewBirdsFiltersPen.SelectedItem = null;
			this.comboBoxViewBirdsFiltersSupplier.SelectedItem = null;
			this.comboBoxViewBirdsFiltersBirdColor.SelectedItem = null;
			this.comboBoxViewBirdsFiltersTagColor.SelectedItem = null;
			this.comboBoxViewBirdsFiltersSex.SelectedItem = null;
			this.comboBoxViewBirdsFiltersInPair.SelectedItem = null;
			this.comboBoxViewBirdsFiltersInNest.SelectedItem = null;
			// These four drop-downs return to their first item instead of staying empty. This
			// requires each of them to have at least one item.
			this.comboBoxViewBirdsFiltersAgeType.SelectedItem = this.comboBoxViewBirdsFiltersAgeType.Items[0];
			this.comboBoxViewBirdsFiltersAgePeriod.SelectedItem = this.comboBoxViewBirdsFiltersAgePeriod.Items[0];
			this.comboBoxViewBirdsFiltersDateType.SelectedItem = this.comboBoxViewBirdsFiltersDateType.Items[0];
			this.comboBoxViewBirdsFiltersStatus.SelectedItem = this.comboBoxViewBirdsFiltersStatus.Items[0];
			this.textBoxViewBirdsFiltersNotes.Text = "";
			this.textBoxViewBirdsFiltersTagLabel.Text = "";
			this.textBoxViewBirdsFiltersAgeValue.Text = "";
			// The pickers are moved to now and then unticked, so the next search ignores them.
			this.dateTimePickerViewBirdsFiltersDateStart.Value = DateTime.Now;
			this.dateTimePickerViewBirdsFiltersDateStart.Checked = false;
			this.dateTimePickerViewBirdsFiltersDateEnd.Value = DateTime.Now;
			this.dateTimePickerViewBirdsFiltersDateEnd.Checked = false;
			this.listViewViewBirdsList.Items.Clear();
			this.labelViewBirdsTotalFound.Text = "Total Found: ";
		}

		void buttonViewBirdsViewSelected_Click(object sender, EventArgs e)
		{
			this.ViewBirdsListSelected();
		}

		void listViewViewBirdsList_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.ViewBirdsListSelected();
		}

		/// <summary>
		/// Works like the pen version: it opens one non-modal ViewBirdForm per selected row, using
		/// the bird id stored in each row's Tag.
		/// </summary>
		void ViewBirdsListSelected()
		{
			if (this.listViewViewBirdsList.Items.Count == 0 || this.listViewViewBirdsList.SelectedItems.Count == 0) return;

			foreach (ListViewItem item in this.listViewViewBirdsList.SelectedItems)
			{
				ViewBirdForm form = new ViewBirdForm();
				form.SetBird(Bird.FindById((long)item.Tag));
				form.Show();
				Thread.Sleep(0);
			}
		}

		/// <summary>
		/// While this tab is active, Enter applies the pen filter and Escape resets it. The status
		/// filter is given its first item if nothing is chosen.
		/// </summary>
		void tabPageViewPens_Enter(object sender, EventArgs e)
		{
			this.AcceptButton = this.buttonViewPensApplyFilter;
			this.CancelButton = this.buttonViewPensResetFilter;
			if (this.comboBoxViewPensFiltersStatus.SelectedIndex == -1)
				this.comboBoxViewPensFiltersStatus.SelectedIndex = 0;
		}

		/// <summary>
		/// Clearing the buttons stops Enter and Escape from triggering this tab's actions from
		/// other tabs.
		/// </summary>
		void tabPageViewPens_Leave(object sender, EventArgs e)
		{
			this.AcceptButton = null;
			this.CancelButton = null;
		}

		/// <summary>
		/// Binds Enter and Escape to the bird filter, then reloads the choice lists from the
		/// database so that newly added pens, suppliers and colours show up.
		/// </summary>
		void tabPageViewBirds_Enter(object sender, EventArgs e)
		{
			this.AcceptButton = this.buttonViewBirdsApplyFilter;
			this.CancelButton = this.buttonViewBirdsResetFilter;

			string selected = (string)this.comboBoxViewBirdsFiltersPen.SelectedItem;
			// Each list is rebuilt with a blank first entry that stands for "no filter". The old
			// selection is saved first and set back afterwards, so the user's choice survives the
			// reload.
			this.comboBoxViewBirdsFiltersPen.Items.Clear();
			this.comboBoxViewBirdsFiltersPen.Items.Add("");
			foreach (Pen pen in Pen.FindAllActive())
			{
				this.comboBoxViewBirdsFiltersPen.Items.Add(pen.GetName());
			}
			this.comboBoxViewBirdsFiltersPen.SelectedItem = selected;

			selected = (string)this.comboBoxViewBirdsFiltersSupplier.SelectedItem;
			this.comboBoxViewBirdsFiltersSupplier.Items.Clear();
			this.comboBoxViewBirdsFiltersSupplier.Items.Add("");
			// Only pens returned by Pen.FindAllActive are offered, but suppliers and colours come
			// from all stored birds.
			foreach (string supplier in Bird.FindAllSuppliers())
			{
				this.comboBoxViewBirdsFiltersSupplier.Items.Add(supplier);
			}
			this.comboBoxViewBirdsFiltersSupplier.SelectedItem = selected;

			selected = (string)this.comboBoxViewBirdsFiltersBirdColor.SelectedItem;
			this.comboBoxViewBirdsFiltersBirdColor.Items.Clear();
			this.comboBoxViewBirdsFiltersBirdColor.Items.Add("");
			foreach (string color in Bird.FindAllColors())
			{
				this.comboBoxViewBirdsFiltersBirdColor.Items.Add(color);
			}
			this.comboBoxViewBirdsFiltersBirdColor.SelectedItem = selected;

			selected = (string)this.comboBoxViewBirdsFiltersTagColor.SelectedItem;
			this.comboBoxViewBirdsFiltersTagColor.Items.Clear();
			this.comboBoxViewBirdsFiltersTagColor.Items.Add("");
			foreach (string color in Bird.FindAllTagColors())
			{
				this.comboBoxViewBirdsFiltersTagColor.Items.Add(color);
			}
			this.comboBoxViewBirdsFiltersTagColor.SelectedItem = selected;

			// The fixed drop-downs get their first item on first entry, so the age, date and
			// status filters always have a value.
			if (this.comboBoxViewBirdsFiltersAgeType.SelectedIndex == -1)
				this.comboBoxViewBirdsFiltersAgeType.SelectedIndex = 0;
			if (this.comboBoxViewBirdsFiltersAgePeriod.SelectedIndex == -1)
				this.comboBoxViewBirdsFiltersAgePeriod.SelectedIndex = 0;
			if (this.comboBoxViewBirdsFiltersDateType.SelectedIndex == -1)
				this.comboBoxViewBirdsFiltersDateType.SelectedIndex = 0;
			if (this.comboBoxViewBirdsFiltersStatus.SelectedIndex == -1)
				this.comboBoxViewBirdsFiltersStatus.SelectedIndex = 0;
		}

		void tabPageViewBirds_Leave(object sender, EventArgs e)
		{
			this.AcceptButton = null;
			this.CancelButton = null;
		}

		/// <summary>
		/// Copies the current settings into the option controls each time the tab is opened.
		/// </summary>
		void tabPageOptions_Enter(object sender, EventArgs e)
		{
			this.comboBoxOptionsGeneralWeekStart.SelectedItem = Settings.Instance.DayStartOfWeek;
			this.comboBoxOptionsGeneralMonthNewFinancialYear.SelectedItem = Settings.Instance.MonthOfNewFinancialYear;

			this.textBoxOptionsCodesCanker.Text = Settings.Instance.DataInputCodeCanker;
			this.textBoxOptionsCodesDied.Text = Settings.Instance.DataInputCodeDied;
			this.textBoxOptionsCodesFertile.Text = Settings.Instance.DataInputCodeFertile;
			this.textBoxOptionsCodesHatched.Text = Settings.Instance.DataInputCodeHatched;
			this.textBoxOptionsCodesInfertile.Text = Settings.Instance.DataInputCodeInfertile;
			this.textBoxOptionsCodesLaid.Text = Settings.Instance.DataInputCodeLaid;
			this.textBoxOptionsCodesMissing.Text = Settings.Instance.DataInputCodeMissing;
			this.textBoxOptionsCodesRemoved.Text = Settings.Instance.DataInputCodeRemoved;
			this.textBoxOptionsCodesTransferred.Text = Settings.Instance.DataInputCodeTransferred;
		}

		/// <summary>
		/// Records the code in the shared list, or throws if an earlier call has already recorded
		/// the same code. For example, if two codes are both "H", the second call throws with "H"
		/// in the message.
		/// </summary>
		void tabPageOptions_Leave_DuplicateCheckHelper(List<string> used_codes, string code)
		{
			if (used_codes.Contains(code))
			{
				throw new Exception("Duplicate production data code: " + code + Environment.NewLine + "Check your production code options.");
			}
			used_codes.Add(code);
		}

		/// <summary>
		/// Checks the production codes when the user leaves the options tab. It reads them from
		/// Settings.Instance, not from the text boxes, and it does not stop the user from leaving.
		/// </summary>
		void tabPageOptions_Leave(object sender, EventArgs e)
		{
			// Duplicate production data codes check
			try
			{
				// All calls share one list, so any two equal codes trigger the error. The first
				// duplicate found ends the check, so only that code is reported.
				List<string> codes = new List<string>();
				this.tabPageOptions_Leave_DuplicateCheckHelper(codes, Settings.Instance.DataInputCodeCanker);
				this.tabPageOptions_Leave_DuplicateCheckHelper(codes, Settings.Instance.DataInputCodeDied);
				this.tabPageOptions_Leave_DuplicateCheckHelper(codes, Settings.Instance.DataInputCodeFertile);
				this.tabPageOptions_Leave_DuplicateCheckHelper(codes, Settings.Instance.DataInputCodeHatched);
				this.tabPageOptions_Leave_DuplicateCheckHelper(codes, Settings.Instance.DataInputCodeInfertile);
				this.tabPageOptions_Leave_DuplicateCheckHelper(codes, Settings.Instance.DataInputCodeLaid);
				this.tabPageOptions_Leave_DuplicateCheckHelper(codes, Settings.Instance.DataInputCodeMissing);
				this.tabPageOptions_Leave_DuplicateCheckHelper(codes, Settings.Instance.DataInputCodeRemoved);
				this.tabPageOptions_Leave_DuplicateCheckHelper(codes, Settings.Instance.DataInputCodeTransferred);
			}
			catch (Exception ex)
			{
				// The helper's message is shown as a warning in the "Options" dialog.
				MessageBox.Show(ex.Message, "Options");
			}
		}

		/// <summary>
		/// Clears the add-pen inputs, including the nest count and the paired option used by the
		/// auto-name button.
		/// </summary>
		void buttonAddPenResetFields_Click(object sender, EventArgs e)
		{
			this.textBoxAddPenPenName.Text = "";
			this.textBoxAddPenPenNotes.Text = "";
			this.textBoxAddPenPenNestsTotal.Text = "";
			this.textBoxAddPenPenNestsNames.Text = "";
			this.checkBoxAddPenPenNestsPaired.Checked = false;
		}

		/// <summary>
		/// Validates the input in a fixed order: a pen name is required, there must be at least one
		/// nest, the pen name must not already exist, and nest names must not repeat. It then asks
		/// for confirmation and creates the pen and all its nests in one transaction.
		/// </summary>
		void buttonAddPenCreatePen_Click(object sender, EventArgs e)
		{
			string pen_name = this.textBoxAddPenPenName.Text.Trim();
			string pen_notes = this.textBoxAddPenPenNotes.Text.Trim();

			// We use this multiple times
			string nest_names = this.textBoxAddPenPenNestsNames.Text.Trim();
			// Both the carriage return and the line feed are split on separately, and empty
			// entries are dropped, so Windows line endings and blank lines add no empty nest
			// names.
			string[] nest_names_arr = nest_names.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

			if (pen_name.Length == 0)
			{
				MessageBox.Show("You must give the pen a name.", "Create Pen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Empty input gives an empty array, so either check rejects a pen without nests.
			if (nest_names.Length == 0 || nest_names_arr.Length == 0)
			{
				MessageBox.Show("A pen must have at least 1 nest.", "Create Pen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// The duplicate name check runs before the nest checks that come next, so a taken name
			// is reported before any nest problem.
			if (Pen.NameExists(pen_name))
			{
				MessageBox.Show("A pen with this name already exists. Please choose another name.", "Create Pen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Make sure we don't have duplicate nest names
			List<string> duplicates = new List<string>();
			// Counts how often each nest name appears. A name is added to the duplicate list only
			// when its count reaches 2, so a name entered three times is listed once.
			Dictionary<string, int> nest_count = new Dictionary<string, int>();
			foreach (string nest_name in nest_names_arr)
			{
				if (nest_count.ContainsKey(nest_name))
				{
					nest_count[nest_name]++;
					if (nest_count[nest_name] == 2)
					{
						duplicates.Add(nest_name);
					}
				}
				else
				{
					nest_count[nest_name] = 1;
				}
			}

			if (duplicates.Count > 0)
			{
				string message = "Nest names must be unique to the pen. The following nest names were duplicated:" + Environment.NewLine;
				foreach (string nest_name in duplicates)
				{
					message += "- " + nest_name + Environment.NewLine;
				}
				MessageBox.Show(message, "Create Pen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			// Confirm creation of pen
			DialogResult dr = MessageBox.Show("Create pen named: " + pen_name + "?", "Create Pen", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
			// Cancel returns without creating anything, and the inputs are kept.
			if (dr == DialogResult.Cancel) return;

			// Create the pen
			try
			{
				// The pen and its nests are written inside one transaction. If any create call
				// throws, the catch rolls everything back, so a pen is never left without its
				// nests.
				DB.BeginTransaction();

				Pen new_pen = Pen.Create(pen_name, DateTime.Now, null, pen_notes);
				foreach (string nest_name in nest_names_arr)
				{
					// Each nest is linked to the id of the new pen, and its name is trimmed before
					// saving.
					Nest.Create(new_pen.GetId(), nest_name.Trim(), "", null);
				}

				DB.CommitTransaction();
				MessageBox.Show("Pen created successfully.", "Create Pen", MessageBoxButtons.OK, MessageBoxIcon.Information);

				// The inputs are cleared only after a successful commit, so a failed attempt keeps
				// what the user typed.
				this.textBoxAddPenPenName.Text = "";
				this.textBoxAddPenPenNotes.Text = "";
				this.textBoxAddPenPenNestsTotal.Text = "";
				this.textBoxAddPenPenNestsNames.Text = "";
				this.checkBoxAddPenPenNestsPaired.Checked = false;
			}
			catch (Exception ex)
			{
				DB.RollbackTransaction();
				MessageBox.Show("Failed to create pen." + Environment.NewLine + ex.Message, "Create Pen", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Fills the nest names box from the nest count. Input that is missing, not a number, zero
		/// or negative does nothing and leaves the box unchanged.
		/// </summary>
		void buttonAddPenPenNestsAutoName_Click(object sender, EventArgs e)
		{
			// This is, of course, entirely optional, so it's no biggie if they don't use it
			int total = 0;
			if (!int.TryParse(this.textBoxAddPenPenNestsTotal.Text, out total)) return;
			if (total <= 0) return;

			// Based on paired, name the nests X-(X+1) or X
			bool paired = this.checkBoxAddPenPenNestsPaired.Checked;
			int next = 1;
			string name;
			StringBuilder sb = new StringBuilder();
			// Paired nests are numbered two at a time: a total of 3 gives "1-2", "3-4" and "5-6".
			// Unpaired nests are numbered one at a time: 3 gives "1", "2" and "3".
			for (int i = 0; i < total; i++)
			{
				// Paired branch has different naming convention, 1-2
				if (paired)
				{
					name = string.Format("{0}-{1}", next, next + 1);
					next += 2;
				}
				else
				{
					name = next.ToString();
					next++;
				}

				// AppendLine leaves a trailing line break, which the split in
				// buttonAddPenCreatePen_Click drops as an empty entry.
				sb.AppendLine(name);
			}

			this.textBoxAddPenPenNestsNames.Text = sb.ToString();
		}

		/// <summary>
		/// Refills the add-bird drop-downs from the database and tries to keep each current
		/// selection. Unlike the filter lists, these have no blank entry.
		/// </summary>
		void UpdateSelectionAddBird()
		{
			string selected = (string)this.comboBoxAddBirdBirdPen.SelectedItem;
			this.comboBoxAddBirdBirdPen.Items.Clear();
			// Only active pens are offered, so a bird can only be added to a pen returned by
			// Pen.FindAllActive.
			foreach (Pen pen in Pen.FindAllActive())
			{
				this.comboBoxAddBirdBirdPen.Items.Add(pen.GetName());
			}
			this.comboBoxAddBirdBirdPen.SelectedItem = selected;

			selected = (string)this.comboBoxAddBirdBirdBirdColor.SelectedItem;
			this.comboBoxAddBirdBirdBirdColor.Items.Clear();
			foreach (string color in Bird.FindAllColors())
			{
				this.comboBoxAddBirdBirdBirdColor.Items.Add(color);
			}
			this.comboBoxAddBirdBirdBirdColor.SelectedItem = selected;

			selected = (string)this.comboBoxAddBirdBirdTagColor.SelectedItem;
			this.comboBoxAddBirdBirdTagColor.Items.Clear();
			foreach (string color in Bird.FindAllTagColors())
			{
				this.comboBoxAddBirdBirdTagColor.Items.Add(color);
			}
			this.comboBoxAddBirdBirdTagColor.SelectedItem = selected;

			selected = (string)this.comboBoxAddBirdBirdSupplier.SelectedItem;
			this.comboBoxAddBirdBirdSupplier.Items.Clear();
			foreach (string supplier in Bird.FindAllSuppliers())
			{
				this.comboBoxAddBirdBirdSupplier.Items.Add(supplier);
			}
			this.comboBoxAddBirdBirdSupplier.SelectedItem = selected;
		}

		void tabPageAddBird_Enter(object sender, EventArgs e)
		{
			this.UpdateSelectionAddBird();
		}

		/// <summary>
		/// Resets the add-bird inputs, including both sex options and the date of birth, which is
		/// left unticked.
		/// </summary>
		void buttonAddBirdResetFields_Click(object sender, EventArgs e)
		{
			this.comboBoxAddBirdBirdPen.SelectedItem = null;
			this.comboBoxAddBirdBirdBirdColor.SelectedItem = null;
			this.comboBoxAddBirdBirdTagColor.SelectedItem = null;
			this.comboBoxAddBirdBirdSupplier.SelectedItem = null;
			// Clearing Text as well as SelectedItem also removes typed text that isn't an item in
			// the list.
			this.comboBoxAddBirdBirdBirdColor.Text = "";
			this.comboBoxAddBirdBirdTagColor.Text = "";
			this.comboBoxAddBirdBirdSupplier.Text = "";
			this.textBoxAddBirdBirdTagLabel.Text = "";
			this.radioButtonAddBirdBirdSexMale.Checked = false;
			this.radioButtonAddBirdBirdSexFemale.Checked = false;
			this.dateTimePickerAddBirdBirdDob.Value = DateTime.Now;
			this.dateTimePickerAddBirdBirdDob.Checked = false;
			this.textBoxAddBirdBirdNotes.Text = "";
		}
	}
}
