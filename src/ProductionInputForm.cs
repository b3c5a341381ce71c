/*
 * Shows and saves a day's production for one pen, or for a single nest of it. A SetProductionType
 * overload must be called first: it fixes the pen and nest list, builds one row of controls per
 * nest, then loads pen totals, nest codes and weights for InputDate. Each nest row is a set of
 * controls whose names carry the nest id. SetNestData, the update handlers and the export find
 * those controls again by rebuilding the same names. Nest events are stored as counts per kind and
 * shown as a run of configured code characters. They are parsed back by counting those characters,
 * and weights travel as a space-separated list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SquabRecord
{
	public partial class ProductionInputForm : Form
	{
		/// <summary>
		/// True when the form edits a single nest; the update then skips writing the pen's sold,
		/// kept and culled totals.
		/// </summary>
		public bool SingleNestInput = false;
		/// <summary>
		/// The day being viewed and saved. It starts at today and follows the calendar selection
		/// afterwards.
		/// </summary>
		public DateTime InputDate = DateTime.Today;

		public Pen ProductionPen;
		/// <summary>
		/// Nests shown as rows, in row order. Each nest's id must be unique here, because control
		/// names are built from it.
		/// </summary>
		public List<Nest> ProductionNests;

		/// <summary>
		/// Month number and year whose bolded calendar dates were last loaded; -1 means none yet,
		/// so the first load always queries.
		/// </summary>
		public int LastBoldedMonth = -1;
		public int LastBoldedYear = -1;

		public ProductionInputForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Whole-pen mode: one row for every nest the pen returns. Controls must be built before
		/// SetNestData, which looks them up by name and would get null otherwise.
		/// </summary>
		public void SetProductionType(Pen pen)
		{
			SingleNestInput = false;

			ProductionPen = pen;
			ProductionNests = ProductionPen.FindNests();

			BuildNestControls();

			SetCommon();
			SetPenData();
			SetNestData();
		}

		/// <summary>
		/// Single-nest mode: the pen box is disabled so its totals stay read-only. The nest list
		/// holds just this nest, which also narrows the calendar query to it.
		/// </summary>
		public void SetProductionType(Pen pen, Nest nest)
		{
			SingleNestInput = true;
			groupBoxProductionPen.Enabled = false;

			ProductionPen = pen;
			ProductionNests = new List<Nest>();
			ProductionNests.Add(nest);

			BuildNestControls();

			SetCommon();
			SetPenData();
			SetNestData();
		}

		/// <summary>
		/// Fills the read-only legend with the code characters from Settings; these are the same
		/// values the parser compares against.
		/// </summary>
		private void SetCommon()
		{
			textBoxProductionPenName.Text = ProductionPen.GetName();

			monthCalendarProductionDate.SelectionStart = InputDate;

			textBoxProductionDataCodesLaid.Text = Settings.Instance.DataInputCodeLaid;
			textBoxProductionDataCodesHatched.Text = Settings.Instance.DataInputCodeHatched;
			textBoxProductionDataCodesFertile.Text = Settings.Instance.DataInputCodeFertile;
			textBoxProductionDataCodesInfertile.Text = Settings.Instance.DataInputCodeInfertile;
			textBoxProductionDataCodesDied.Text = Settings.Instance.DataInputCodeDied;
			textBoxProductionDataCodesMissing.Text = Settings.Instance.DataInputCodeMissing;
			textBoxProductionDataCodesRemoved.Text = Settings.Instance.DataInputCodeRemoved;
			textBoxProductionDataCodesCanker.Text = Settings.Instance.DataInputCodeCanker;
			textBoxProductionDataCodesTransferred.Text = Settings.Instance.DataInputCodeTransferred;
		}

		/// <summary>
		/// Loads the pen's stored totals for the single day InputDate, using the same date as both
		/// range start and end.
		/// </summary>
		private void SetPenData()
		{
			PenHistory history = PenHistory.FindHistory(ProductionPen.GetId(), InputDate, InputDate);

			textBoxProductionPenSquabsSold.Text = history.TotalSold.ToString();
			textBoxProductionPenSquabsKept.Text = history.TotalKept.ToString();
			textBoxProductionPenSquabsCulled.Text = history.TotalCulled.ToString();
		}

		/// <summary>
		/// Bolds the days of InputDate's month that hold any nonzero nest event. A month already
		/// loaded is skipped. For InputDate 17 April, start is 1 April and end is 1 April plus 30 -
		/// 1 days, giving 30 April.
		/// </summary>
		private void SetNestDataCalendarDates()
		{
			if (LastBoldedMonth == InputDate.Month && LastBoldedYear == InputDate.Year)
			{
				return;
			}

			DateTime start = new DateTime(InputDate.Year, InputDate.Month, 1);
			DateTime end = start.AddDays(DateTime.DaysInMonth(start.Year, start.Month) - 1);

			string query = "SELECT DISTINCT date FROM nest_history";

			// One nest means single-nest mode, so only that nest's days are bolded; otherwise
			// every nest in the pen counts.
			if (ProductionNests.Count == 1)
			{
				query = query + " WHERE nest_id = " + DB.Escape(ProductionNests[0].GetId());
			}
			else
			{
				query = query + " WHERE pen_id = " + DB.Escape(ProductionPen.GetId());
			}

			query = query + " AND date >= " + DB.Escape(start);
			query = query + " AND date <= " + DB.Escape(end);
			// Only rows with at least one nonzero event count qualify, so a day whose saved counts
			// are all zero stays unbolded.
			query = query + " AND (laid > 0 OR hatched > 0 OR fertile > 0 OR infertile > 0 OR died > 0 OR missing > 0 OR removed > 0 OR canker > 0 OR transferred > 0)";

			List<Dictionary<string, object>> data = DB.Query(query);

			int i = 0;
			DateTime[] dates = new DateTime[data.Count];

			// Each row's date column is cast straight to DateTime; DISTINCT gives one entry per
			// day.
			foreach (Dictionary<string, object> row in data)
			{
				dates[i] = (DateTime)row["date"];
				i++;
			}

			monthCalendarProductionDate.BoldedDates = dates;
			LastBoldedMonth = InputDate.Month;
			LastBoldedYear = InputDate.Year;
		}

		/// <summary>
		/// Turns stored event counts for a date range into display text. Each kind's code is
		/// repeated once per event, in a fixed kind order. With example codes L for laid and H for
		/// hatched, 2 laid and 1 hatched give "LLH". The weight text is filled only when
		/// skip_weights is false; otherwise it stays empty.
		/// </summary>
		private void GetProductionNestDataText(long pen_id, long nest_id, long? pair_id, DateTime range_start, DateTime range_end, out string input_code_text, out string input_weight_text, bool skip_weights)
		{
			input_code_text = string.Empty;
			input_weight_text = string.Empty;

			NestHistory history = NestHistory.FindHistory(pen_id, nest_id, pair_id, range_start, range_end);

			// The order of these loops only affects display; the parser counts characters and
			// ignores position.
			for (int i = 0; i < history.TotalLaid; i++)
			{
				input_code_text = input_code_text + Settings.Instance.DataInputCodeLaid;
			}

			for (int i = 0; i < history.TotalHatched; i++)
			{
				input_code_text = input_code_text + Settings.Instance.DataInputCodeHatched;
			}

			for (int i = 0; i < history.TotalFertile; i++)
			{
				input_code_text = input_code_text + Settings.Instance.DataInputCodeFertile;
			}

			for (int i = 0; i < history.TotalInfertile; i++)
			{
				input_code_text = input_code_text + Settings.Instance.DataInputCodeInfertile;
			}

			for (int i = 0; i < history.TotalDied; i++)
			{
				input_code_text = input_code_text + Settings.Instance.DataInputCodeDied;
			}

			for (int i = 0; i < history.TotalMissing; i++)
			{
				input_code_text = input_code_text + Settings.Instance.DataInputCodeMissing;
			}

			for (int i = 0; i < history.TotalRemoved; i++)
			{
				input_code_text = input_code_text + Settings.Instance.DataInputCodeRemoved;
			}

			for (int i = 0; i < history.TotalCanker; i++)
			{
				input_code_text = input_code_text + Settings.Instance.DataInputCodeCanker;
			}

			for (int i = 0; i < history.TotalTransferred; i++)
			{
				input_code_text = input_code_text + Settings.Instance.DataInputCodeTransferred;
			}

			// Weights are joined with a single space, the separator UpdateProductionDataWeights
			// splits on, so the shown text parses back.
			if (!skip_weights)
			{
				NestHistoryWeights history_weights = NestHistoryWeights.FindHistory(pen_id, nest_id, pair_id, range_start, range_end);
				input_weight_text = history_weights.GetWeightListAsString(" ");
			}
		}

		/// <summary>
		/// Creates one row of controls per nest in the scrolling panel. Rows step down 26 pixels
		/// and the x positions line up under the fixed column headers. Any earlier rows are cleared
		/// first, so calling it again replaces rather than appends.
		/// </summary>
		private void BuildNestControls()
		{
			Point ptNestLabel1 = new Point(5, 6);
			Point ptNestLabel2 = new Point(425, 6);
			Point ptProduction5WeeksAgoCodeData = new Point(70, 6);
			Point ptProduction4WeeksAgoCodeData = new Point(140, 6);
			Point ptProduction3WeeksAgoCodeData = new Point(210, 6);
			Point ptProduction2WeeksAgoCodeData = new Point(280, 6);
			Point ptProduction1WeeksAgoCodeData = new Point(350, 6);
			Point ptProductionSelectedDateCodeData = new Point(490, 6);
			Point ptProductionSelectedDateWeightData = new Point(560, 6);
			Point ptPair = new Point(630, 4);

			int iVerticalStep = 26;

			Size szNestNumberBox = new Size(50, 20);
			Size szProductionDataBox = new Size(60, 20);
			Size szProductionWeightDataBox = new Size(60, 20);
			Size szPairButton = new Size(60, 23);

			panelProductionNestsRows.Controls.Clear();

			foreach (Nest nest in ProductionNests)
			{
				TextBox textBoxNest1 = new TextBox();
				TextBox textBoxNest2 = new TextBox();
				TextBox textBox5Weeks = new TextBox();
				TextBox textBox4Weeks = new TextBox();
				TextBox textBox3Weeks = new TextBox();
				TextBox textBox2Weeks = new TextBox();
				TextBox textBox1Weeks = new TextBox();
				TextBox textBoxSelectedDateCodes = new TextBox();
				TextBox textBoxSelectedDateWeights = new TextBox();
				Button buttonPair = new Button();

				// The name pattern "textBoxProductionNestRowsNest" + id + suffix is the lookup key
				// used later; changing it here requires the same change in every lookup.
				textBoxNest1.Name = "textBoxProductionNestRowsNest" + nest.GetId().ToString() + "Label1";
				textBoxNest1.Text = nest.GetLabel();
				textBoxNest1.TextAlign = HorizontalAlignment.Center;
				textBoxNest1.Location = ptNestLabel1;
				textBoxNest1.Size = szNestNumberBox;
				textBoxNest1.ReadOnly = true;
				textBoxNest1.TabStop = false;

				textBoxNest2.Name = "textBoxProductionNestRowsNest" + nest.GetId().ToString() + "Label2";
				textBoxNest2.Text = nest.GetLabel();
				textBoxNest2.TextAlign = HorizontalAlignment.Center;
				textBoxNest2.Location = ptNestLabel2;
				textBoxNest2.Size = szNestNumberBox;
				textBoxNest2.ReadOnly = true;
				textBoxNest2.TabStop = false;

				// The five history boxes are read-only and skipped by Tab; only the selected-date
				// boxes take focus.
				textBox5Weeks.Name = "textBoxProductionNestRowsNest" + nest.GetId().ToString() + "5WeeksAgoCodes";
				textBox5Weeks.Location = ptProduction5WeeksAgoCodeData;
				textBox5Weeks.Size = szProductionDataBox;
				textBox5Weeks.Text = "";
				textBox5Weeks.ReadOnly = true;
				textBox5Weeks.TabStop = false;

				textBox4Weeks.Name = "textBoxProductionNestRowsNest" + nest.GetId().ToString() + "4WeeksAgoCodes";
				textBox4Weeks.Location = ptProduction4WeeksAgoCodeData;
				textBox4Weeks.Size = szProductionDataBox;
				textBox4Weeks.Text = "";
				textBox4Weeks.ReadOnly = true;
				textBox4Weeks.TabStop = false;

				textBox3Weeks.Name = "textBoxProductionNestRowsNest" + nest.GetId().ToString() + "3WeeksAgoCodes";
				textBox3Weeks.Location = ptProduction3WeeksAgoCodeData;
				textBox3Weeks.Size = szProductionDataBox;
				textBox3Weeks.Text = "";
				textBox3Weeks.ReadOnly = true;
				textBox3Weeks.TabStop = false;

				textBox2Weeks.Name = "textBoxProductionNestRowsNest" + nest.GetId().ToString() + "2WeeksAgoCodes";
				textBox2Weeks.Location = ptProduction2WeeksAgoCodeData;
				textBox2Weeks.Size = szProductionDataBox;
				textBox2Weeks.Text = "";
				textBox2Weeks.ReadOnly = true;
				textBox2Weeks.TabStop = false;

				textBox1Weeks.Name = "textBoxProductionNestRowsNest" + nest.GetId().ToString() + "1WeeksAgoCodes";
				textBox1Weeks.Location = ptProduction1WeeksAgoCodeData;
				textBox1Weeks.Size = szProductionDataBox;
				textBox1Weeks.Text = "";
				textBox1Weeks.ReadOnly = true;
				textBox1Weeks.TabStop = false;

				textBoxSelectedDateCodes.Name = "textBoxProductionNestRowsNest" + nest.GetId().ToString() + "SelectedDateCodes";
				textBoxSelectedDateCodes.Location = ptProductionSelectedDateCodeData;
				textBoxSelectedDateCodes.Size = szProductionDataBox;
				// Entry boxes and the pair button start disabled; SetNestData enables them only
				// when the nest has a pair for the date.
				textBoxSelectedDateCodes.Enabled = false;
				textBoxSelectedDateCodes.Text = "";
				textBoxSelectedDateCodes.TabStop = true;

				textBoxSelectedDateWeights.Name = "textBoxProductionNestRowsNest" + nest.GetId().ToString() + "SelectedDateWeights";
				textBoxSelectedDateWeights.Location = ptProductionSelectedDateWeightData;
				textBoxSelectedDateWeights.Size = szProductionWeightDataBox;
				textBoxSelectedDateWeights.Enabled = false;
				textBoxSelectedDateWeights.Text = "";
				textBoxSelectedDateWeights.TabStop = true;

				buttonPair.Name = "buttonProductionNestRowsNest" + nest.GetId().ToString() + "SelectedDatePair";
				buttonPair.Location = ptPair;
				buttonPair.Size = szPairButton;
				buttonPair.Enabled = false;
				buttonPair.Text = "View";
				buttonPair.Tag = null;
				buttonPair.TabStop = false;
				buttonPair.UseVisualStyleBackColor = true;
				// All pair buttons share one handler, which tells the rows apart by the Pair
				// stored in Tag.
				buttonPair.Click += new System.EventHandler(this.view_pair_Click);

				panelProductionNestsRows.Controls.Add(textBoxNest1);
				panelProductionNestsRows.Controls.Add(textBoxNest2);
				panelProductionNestsRows.Controls.Add(textBox5Weeks);
				panelProductionNestsRows.Controls.Add(textBox4Weeks);
				panelProductionNestsRows.Controls.Add(textBox3Weeks);
				panelProductionNestsRows.Controls.Add(textBox2Weeks);
				panelProductionNestsRows.Controls.Add(textBox1Weeks);
				panelProductionNestsRows.Controls.Add(textBoxSelectedDateCodes);
				panelProductionNestsRows.Controls.Add(textBoxSelectedDateWeights);
				panelProductionNestsRows.Controls.Add(buttonPair);

				ptNestLabel1.Offset(0, iVerticalStep);
				ptNestLabel2.Offset(0, iVerticalStep);
				ptProduction5WeeksAgoCodeData.Offset(0, iVerticalStep);
				ptProduction4WeeksAgoCodeData.Offset(0, iVerticalStep);
				ptProduction3WeeksAgoCodeData.Offset(0, iVerticalStep);
				ptProduction2WeeksAgoCodeData.Offset(0, iVerticalStep);
				ptProduction1WeeksAgoCodeData.Offset(0, iVerticalStep);
				ptProductionSelectedDateCodeData.Offset(0, iVerticalStep);
				ptProductionSelectedDateWeightData.Offset(0, iVerticalStep);
				ptPair.Offset(0, iVerticalStep);
			}
		}

		/// <summary>
		/// Refreshes every row for InputDate, replacing the text of all boxes. Unsaved typing in
		/// the entry boxes is lost whenever the date changes.
		/// </summary>
		private void SetNestData()
		{
			SetNestDataCalendarDates();

			TextBox textBox5Weeks;
			TextBox textBox4Weeks;
			TextBox textBox3Weeks;
			TextBox textBox2Weeks;
			TextBox textBox1Weeks;
			TextBox textBoxSelectedDateCodes;
			TextBox textBoxSelectedDateWeights;
			Button buttonPair;

			string production_text;
			string weight_text;

			foreach (Nest nest in ProductionNests)
			{
				// Looks controls up by the names BuildNestControls gave them; a nest added to
				// ProductionNests without rebuilding yields null here.
				textBox5Weeks = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "5WeeksAgoCodes"] as TextBox;
				textBox4Weeks = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "4WeeksAgoCodes"] as TextBox;
				textBox3Weeks = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "3WeeksAgoCodes"] as TextBox;
				textBox2Weeks = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "2WeeksAgoCodes"] as TextBox;
				textBox1Weeks = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "1WeeksAgoCodes"] as TextBox;
				textBoxSelectedDateCodes = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "SelectedDateCodes"] as TextBox;
				textBoxSelectedDateWeights = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "SelectedDateWeights"] as TextBox;
				buttonPair = panelProductionNestsRows.Controls["buttonProductionNestRowsNest" + nest.GetId().ToString() + "SelectedDatePair"] as Button;
				production_text = "";
				weight_text = "";

				Pair pair = null;

				// Today's pair comes from the nest itself; any other day asks the nest history
				// which pair was in the nest on that date.
				if (InputDate == DateTime.Today)
				{
					pair = nest.GetPair();
				}
				else
				{
					pair = NestHistory.FindNestPairForDate(nest.GetId(), InputDate);
				}

				// Five seven-day windows, none including InputDate: 1 week ago covers days -7 to
				// -1 and 5 weeks ago covers -35 to -29. Passing null as pair_id and skipping
				// weights shows codes only.
				GetProductionNestDataText(ProductionPen.GetId(), nest.GetId(), null, InputDate.AddDays(-35), InputDate.AddDays(-29), out production_text, out weight_text, true);
				textBox5Weeks.Text = production_text;

				GetProductionNestDataText(ProductionPen.GetId(), nest.GetId(), null, InputDate.AddDays(-28), InputDate.AddDays(-22), out production_text, out weight_text, true);
				textBox4Weeks.Text = production_text;

				GetProductionNestDataText(ProductionPen.GetId(), nest.GetId(), null, InputDate.AddDays(-21), InputDate.AddDays(-15), out production_text, out weight_text, true);
				textBox3Weeks.Text = production_text;

				GetProductionNestDataText(ProductionPen.GetId(), nest.GetId(), null, InputDate.AddDays(-14), InputDate.AddDays(-8), out production_text, out weight_text, true);
				textBox2Weeks.Text = production_text;

				GetProductionNestDataText(ProductionPen.GetId(), nest.GetId(), null, InputDate.AddDays(-7), InputDate.AddDays(-1), out production_text, out weight_text, true);
				textBox1Weeks.Text = production_text;

				long? pair_id = null;

				if (pair != null)
				{
					pair_id = pair.GetId();
				}

				// The selected day is read for the resolved pair and includes weights. With no
				// pair, pair_id stays null and the boxes are still filled but left disabled.
				GetProductionNestDataText(ProductionPen.GetId(), nest.GetId(), pair_id, InputDate, InputDate, out production_text, out weight_text, false);
				textBoxSelectedDateCodes.Enabled = (pair != null);
				textBoxSelectedDateCodes.Text = production_text;
				textBoxSelectedDateWeights.Enabled = (pair != null);
				textBoxSelectedDateWeights.Text = weight_text;

				buttonPair.Enabled = (pair != null);
				// Tag carries the pair to view_pair_Click; null there means nothing to open.
				buttonPair.Tag = pair;
			}
		}

		/// <summary>
		/// Opens two read-only bird windows side by side. The male's window sits 50 pixels right of
		/// and below this form, and the female's sits 20 pixels past the male's right edge. The
		/// details tab is disabled through control names that ViewBirdForm must contain.
		/// </summary>
		private void view_pair_Click(object sender, EventArgs e)
		{
			Button button = (Button)sender;

			if (button.Tag == null)
			{
				return;
			}

			Pair pair = (Pair)button.Tag;

			ViewBirdForm male_form = new ViewBirdForm();
			male_form.StartPosition = FormStartPosition.Manual;
			male_form.Location = new Point(this.Location.X + 50, this.Location.Y + 50);

			male_form.SetBird(pair.GetMale());

			male_form.Controls["tabControlViewBird"].Controls["tabPageDetails"].Enabled = false;
			male_form.Show();

			System.Threading.Thread.Sleep(0);

			ViewBirdForm female_form = new ViewBirdForm();
			female_form.StartPosition = FormStartPosition.Manual;
			female_form.Location = new Point(male_form.Location.X + male_form.Width + 20, male_form.Location.Y);

			female_form.SetBird(pair.GetFemale());

			female_form.Controls["tabControlViewBird"].Controls["tabPageDetails"].Enabled = false;
			female_form.Show();
		}

		/// <summary>
		/// Saves pen totals (whole-pen mode only), then codes and weights for each nest that has a
		/// pair on InputDate. Nests without a pair are not written, matching their disabled boxes.
		/// Answering Yes keeps the form open for more days; No closes it with OK.
		/// </summary>
		private void buttonProductionUpdate_Click(object sender, EventArgs e)
		{
			if (!SingleNestInput)
			{
				UpdateProductionDataPen(InputDate);
			}

			foreach (Nest nest in ProductionNests)
			{
				Pair pair = null;

				// Resolves the pair the same way SetNestData does, so the rows saved are the rows
				// that were enabled.
				if (InputDate == DateTime.Today)
				{
					pair = nest.GetPair();
				}
				else
				{
					pair = NestHistory.FindNestPairForDate(nest.GetId(), InputDate);
				}

				if (pair != null)
				{
					UpdateProductionDataCodes(InputDate, nest, pair);
					UpdateProductionDataWeights(InputDate, nest, pair);
				}
			}

			DialogResult result = MessageBox.Show("Production data updated successfully." + Environment.NewLine + "Continue production input?", "Production", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

			if (result == DialogResult.Yes)
			{
				return;
			}

			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Reads the three pen boxes; blank or non-numeric text saves as 0, because TryParse sets
		/// its out value to 0 on failure.
		/// </summary>
		private void UpdateProductionDataPen(DateTime insert_date)
		{
			string keep = textBoxProductionPenSquabsKept.Text.Trim();
			string cull = textBoxProductionPenSquabsCulled.Text.Trim();

			string sell = textBoxProductionPenSquabsSold.Text.Trim();
			
			long keep_count = 0;
			long cull_count = 0;
			long sell_count = 0;

			long.TryParse(keep, out keep_count);
			long.TryParse(cull, out cull_count);
			long.TryParse(sell, out sell_count);

			PenHistory.UpdateHistory(ProductionPen.GetId(), insert_date, sell_count, keep_count, cull_count);
		}

		/// <summary>
		/// Counts each character of the codes box against the configured codes. Only a
		/// one-character code can ever match, since each character is compared alone. Characters
		/// that match no code, such as spaces, are dropped. With example codes L and H, "LHL" saves
		/// laid 2 and hatched 1, and the other kinds as 0.
		/// </summary>
		private void UpdateProductionDataCodes(DateTime insert_date, Nest nest, Pair pair)
		{
			string production_text = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "SelectedDateCodes"].Text.Trim();

			long total_laid = 0;
			long total_hatched = 0;
			long total_fertile = 0;
			long total_infertile = 0;
			long total_died = 0;
			long total_missing = 0;
			long total_removed = 0;
			long total_canker = 0;
			long total_transferred = 0;

			for (int i = 0; i < production_text.Length; i++)
			{
				string data_code = production_text[i].ToString();

				// The else-if chain counts a character once, for the first kind whose code it
				// equals, in this order.
				if (data_code == Settings.Instance.DataInputCodeLaid)
				{
					total_laid++;
				}
				else if (data_code == Settings.Instance.DataInputCodeHatched)
				{
					total_hatched++;
				}
				else if (data_code == Settings.Instance.DataInputCodeFertile)
				{
					total_fertile++;
				}
				else if (data_code == Settings.Instance.DataInputCodeInfertile)
				{
					total_infertile++;
				}
				else if (data_code == Settings.Instance.DataInputCodeDied)
				{
					total_died++;
				}
				else if (data_code == Settings.Instance.DataInputCodeMissing)
				{
					total_missing++;
				}
				else if (data_code == Settings.Instance.DataInputCodeRemoved)
				{
					total_removed++;
				}
				else if (data_code == Settings.Instance.DataInputCodeCanker)
				{
					total_canker++;
				}
				else if (data_code == Settings.Instance.DataInputCodeTransferred)
				{
					total_transferred++;
				}
			}

			NestHistory.UpdateHistory(ProductionPen.GetId(), nest.GetId(), pair.GetId(), insert_date, total_laid, total_hatched, total_fertile, total_infertile, total_died, total_missing, total_removed, total_canker, total_transferred);
		}

		/// <summary>
		/// Splits the weights box on spaces; runs of spaces give no empty entries. Each token is
		/// parsed as a float with the current culture, and tokens that fail are left out, so "310
		/// 295 abc" saves [310, 295]. An empty box saves an empty list.
		/// </summary>
		private void UpdateProductionDataWeights(DateTime insert_date, Nest nest, Pair pair)
		{
			string weight_text = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "SelectedDateWeights"].Text.Trim();

			List<float> weights = new List<float>();

			string[] lines = weight_text.Split(new char[1] { ' ' }, StringSplitOptions.RemoveEmptyEntries);

			foreach (string line in lines)
			{
				try
				{
					weights.Add(float.Parse(line));
				}
				catch (Exception)
				{
				}
			}

			NestHistoryWeights.UpdateHistory(ProductionPen.GetId(), nest.GetId(), pair.GetId(), insert_date, weights);
		}

		private void buttonProductionCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// The calendar allows one selected day, so SelectionStart is that day. Changing it reloads
		/// both the pen totals and the nest rows.
		/// </summary>
		private void monthCalendarProductionDate_DateChanged(object sender, DateRangeEventArgs e)
		{
			InputDate = monthCalendarProductionDate.SelectionStart;

			SetPenData();
			SetNestData();
		}

		/// <summary>
		/// Applies saved background colours once the form is visible. Only the main background
		/// passes an explicit fallback, the standard Control colour.
		/// </summary>
		private void ProductionInputForm_Shown(object sender, EventArgs e)
		{
			Color background_main = MainForm.GetColorFromSavedColorOption(Settings.Instance.BackgroundColorProductionInputMain,
																		   Color.FromKnownColor(KnownColor.Control));
			this.BackColor = background_main;

			Color background_pen = MainForm.GetColorFromSavedColorOption(Settings.Instance.BackgroundColorProductionInputPenInput);
			groupBoxProductionPen.BackColor = background_pen;

			Color background_nests = MainForm.GetColorFromSavedColorOption(Settings.Instance.BackgroundColorProductionInputNestInput);
			groupBoxProductionNests.BackColor = background_nests;

			Color background_codes = MainForm.GetColorFromSavedColorOption(Settings.Instance.BackgroundColorProductionInputDataCodes);
			groupBoxProductionDataCodes.BackColor = background_codes;
		}

		/// <summary>
		/// Writes the grid as nine-column CSV, matching the nine fields per line written below.
		/// Nothing happens when there are no rows or the save dialog is not confirmed.
		/// </summary>
		private void buttonProductionNestsExport_Click(object sender, EventArgs e)
		{
			if (panelProductionNestsRows.Controls.Count == 0)
			{
				return;
			}

			CSVExporter exporter = new CSVExporter(9);

			SaveFileDialog save = exporter.GetSaveFileDialog("Production");

			DialogResult result = save.ShowDialog();

			if (result != DialogResult.OK)
			{
				return;
			}

			exporter.Open(save.FileName);

			// Headers follow the on-screen columns, including the nest label that appears twice in
			// each row.
			exporter.Write("Nest");
			exporter.Write("5 Weeks Ago");
			exporter.Write("4 Weeks Ago");
			exporter.Write("3 Weeks Ago");
			exporter.Write("2 Weeks Ago");
			exporter.Write("1 Weeks Ago");
			exporter.Write("Nest");
			exporter.Write("Production");
			exporter.Write("Weights");
			exporter.WriteLine();

			foreach (Nest nest in ProductionNests)
			{
				TextBox textBox5Weeks = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "5WeeksAgoCodes"] as TextBox;
				TextBox textBox4Weeks = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "4WeeksAgoCodes"] as TextBox;
				TextBox textBox3Weeks = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "3WeeksAgoCodes"] as TextBox;
				TextBox textBox2Weeks = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "2WeeksAgoCodes"] as TextBox;
				TextBox textBox1Weeks = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "1WeeksAgoCodes"] as TextBox;
				TextBox textBoxSelectedDateCodes = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "SelectedDateCodes"] as TextBox;
				TextBox textBoxSelectedDateWeights = panelProductionNestsRows.Controls["textBoxProductionNestRowsNest" + nest.GetId().ToString() + "SelectedDateWeights"] as TextBox;

				// Exports the boxes' current text, so unsaved edits in the selected-date boxes are
				// included.
				exporter.Write(nest.GetLabel());
				exporter.Write(textBox5Weeks.Text);
				exporter.Write(textBox4Weeks.Text);
				exporter.Write(textBox3Weeks.Text);
				exporter.Write(textBox2Weeks.Text);
				exporter.Write(textBox1Weeks.Text);
				exporter.Write(nest.GetLabel());
				exporter.Write(textBoxSelectedDateCodes.Text);
				exporter.Write(textBoxSelectedDateWeights.Text);
				exporter.WriteLine();
			}

			exporter.Close();
		}
	}
}
