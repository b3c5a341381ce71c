/*
 * A Windows Form that builds a weekly production table, optionally filtered by date range, pen and
 * breeding pair, and can save that table to CSV. Each time the form is activated, the pen list is
 * rebuilt. Selecting a pair stores the pair id and both bird ids in the Tag of the pair buttons.
 * The Enabled state of the Clear Pair button is the flag the report reads to decide whether the
 * pair filter applies. The report queries pen history, nest history and weights once per week,
 * fills one row per week, and then overwrites a placeholder first row with the totals.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace SquabRecord {
    public class ReportWeeklyProduction: Form {
        /// <summary>
        /// Container that owns the tooltip, so disposing the form also disposes the tooltip.
        /// </summary>
        private IContainer components;

        private ToolTip toolTipReportWeeklyProduction;
        private Label labelProductionTotal;
        private Label labelProductionDateStart;
        private ComboBox comboBoxProductionPen;
        private Button buttonProductionReport;
        private GroupBox groupBoxProductionOptions;
        private Label labelProductionPen;
        private DateTimePicker dateTimePickerProductionDateStart;
        private Label labelProductionDateEnd;
        private DateTimePicker dateTimePickerProductionDateEnd;
        private ListView listViewProductionList;
        private ColumnHeader columnHeaderWeek;
        private ColumnHeader columnHeaderSold;
        private ColumnHeader columnHeaderKept;
        private ColumnHeader columnHeaderCulled;
        private ColumnHeader columnHeaderLaid;
        private ColumnHeader columnHeaderHatched;
        private ColumnHeader columnHeaderFertile;
        private ColumnHeader columnHeaderInfertile;
        private ColumnHeader columnHeaderMissing;
        private ColumnHeader columnHeaderRemoved;
        private ColumnHeader columnHeaderDied;
        private ColumnHeader columnHeaderCanker;
        private ColumnHeader columnHeaderAvgWeight;
        private Button buttonProductionHelp;
        private Button buttonProductionPairSelect;
        private Label labelProductionPairHeadingTagLabel;
        private Label labelProductionPairHeadingTagColor;
        private TextBox textBoxProductionPairFemaleTagLabel;
        private TextBox textBoxProductionPairMaleTagLabel;
        private TextBox textBoxProductionPairFemaleTagColor;
        private TextBox textBoxProductionPairMaleTagColor;
        private TextBox textBoxProductionPairFemaleBirdColor;
        private TextBox textBoxProductionPairMaleBirdColor;
        private Label labelProductionPairHeadingBirdColor;
        private Button buttonProductionReset;
        /// <summary>
        /// Its Tag holds the female's bird id while a pair is selected, and null otherwise.
        /// </summary>
        private Button buttonProductionPairFemaleView;
        /// <summary>
        /// Its Tag holds the male's bird id while a pair is selected, and null otherwise.
        /// </summary>
        private Button buttonProductionPairMaleView;
        /// <summary>
        /// While enabled, its Tag holds the selected pair id and the report filters by that pair;
        /// when disabled, the pair filter is ignored.
        /// </summary>
        private Button buttonProductionPairClear;
        private Label labelProductionPair;
        private Button buttonProductionExport;

        /// <summary>
        /// Releases the component container only when called from Dispose, not from the finalizer,
        /// and then lets the base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Report is the AcceptButton, so Enter runs it, and Reset is the
        /// CancelButton, so Escape clears the options. Both date pickers show a check box and start
        /// unchecked, which the report reads as an open start or end. The pair view and clear
        /// buttons start disabled until a pair is chosen.
        /// </summary>
        private void InitializeComponent() {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportWeeklyProduction));
            toolTipReportWeeklyProduction = new ToolTip(components);
            labelProductionTotal = new System.Windows.Forms.Label();
            labelProductionDateStart = new System.Windows.Forms.Label();
            comboBoxProductionPen = new System.Windows.Forms.ComboBox();
            buttonProductionReport = new System.Windows.Forms.Button();
            groupBoxProductionOptions = new System.Windows.Forms.GroupBox();
            buttonProductionPairFemaleView = new System.Windows.Forms.Button();
            buttonProductionPairMaleView = new System.Windows.Forms.Button();
            buttonProductionPairClear = new System.Windows.Forms.Button();
            buttonProductionPairSelect = new System.Windows.Forms.Button();
            labelProductionPairHeadingTagLabel = new System.Windows.Forms.Label();
            labelProductionPairHeadingTagColor = new System.Windows.Forms.Label();
            textBoxProductionPairFemaleTagLabel = new System.Windows.Forms.TextBox();
            textBoxProductionPairMaleTagLabel = new System.Windows.Forms.TextBox();
            textBoxProductionPairFemaleTagColor = new System.Windows.Forms.TextBox();
            textBoxProductionPairMaleTagColor = new System.Windows.Forms.TextBox();
            textBoxProductionPairFemaleBirdColor = new System.Windows.Forms.TextBox();
            textBoxProductionPairMaleBirdColor = new System.Windows.Forms.TextBox();
            labelProductionPairHeadingBirdColor = new System.Windows.Forms.Label();
            labelProductionPair = new System.Windows.Forms.Label();
            labelProductionPen = new System.Windows.Forms.Label();
            dateTimePickerProductionDateStart = new System.Windows.Forms.DateTimePicker();
            labelProductionDateEnd = new System.Windows.Forms.Label();
            dateTimePickerProductionDateEnd = new System.Windows.Forms.DateTimePicker();
            listViewProductionList = new System.Windows.Forms.ListView();
            columnHeaderWeek = new System.Windows.Forms.ColumnHeader();
            columnHeaderSold = new System.Windows.Forms.ColumnHeader();
            columnHeaderKept = new System.Windows.Forms.ColumnHeader();
            columnHeaderCulled = new System.Windows.Forms.ColumnHeader();
            columnHeaderLaid = new System.Windows.Forms.ColumnHeader();
            columnHeaderHatched = new System.Windows.Forms.ColumnHeader();
            columnHeaderFertile = new System.Windows.Forms.ColumnHeader();
            columnHeaderInfertile = new System.Windows.Forms.ColumnHeader();
            columnHeaderMissing = new System.Windows.Forms.ColumnHeader();
            columnHeaderRemoved = new System.Windows.Forms.ColumnHeader();
            columnHeaderDied = new System.Windows.Forms.ColumnHeader();
            columnHeaderCanker = new System.Windows.Forms.ColumnHeader();
            columnHeaderAvgWeight = new System.Windows.Forms.ColumnHeader();
            buttonProductionHelp = new System.Windows.Forms.Button();
            buttonProductionReset = new System.Windows.Forms.Button();
            buttonProductionExport = new System.Windows.Forms.Button();
            groupBoxProductionOptions.SuspendLayout();
            this.SuspendLayout();
            // toolTipReportWeeklyProduction
            this.toolTipReportWeeklyProduction.AutoPopDelay = 20000;
            this.toolTipReportWeeklyProduction.InitialDelay = 500;
            this.toolTipReportWeeklyProduction.ReshowDelay = 100;
            // labelProductionTotal
            this.labelProductionTotal.AutoSize = true;
            this.labelProductionTotal.Location = new System.Drawing.Point(269, 146);
            this.labelProductionTotal.Name = "labelProductionTotal";
            this.labelProductionTotal.Size = new System.Drawing.Size(34, 13);
            this.labelProductionTotal.TabIndex = 3;
            this.labelProductionTotal.Text = "Total:";
            // labelProductionDateStart
            this.labelProductionDateStart.AutoSize = true;
            this.labelProductionDateStart.Location = new System.Drawing.Point(15, 22);
            this.labelProductionDateStart.Name = "labelProductionDateStart";
            this.labelProductionDateStart.Size = new System.Drawing.Size(58, 13);
            this.labelProductionDateStart.TabIndex = 0;
            this.labelProductionDateStart.Text = "Date Start:";
            // comboBoxProductionPen
            this.comboBoxProductionPen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProductionPen.FormattingEnabled = true;
            this.comboBoxProductionPen.Location = new System.Drawing.Point(88, 71);
            this.comboBoxProductionPen.MaxDropDownItems = 20;
            this.comboBoxProductionPen.Name = "comboBoxProductionPen";
            this.comboBoxProductionPen.Size = new System.Drawing.Size(210, 21);
            this.comboBoxProductionPen.TabIndex = 5;
            // buttonProductionReport
            this.buttonProductionReport.Location = new System.Drawing.Point(5, 141);
            this.buttonProductionReport.Name = "buttonProductionReport";
            this.buttonProductionReport.Size = new System.Drawing.Size(115, 23);
            this.buttonProductionReport.TabIndex = 1;
            this.buttonProductionReport.Text = "Report";
            this.buttonProductionReport.UseVisualStyleBackColor = true;
            this.buttonProductionReport.Click += new System.EventHandler(this.buttonProductionReport_Click);
            // groupBoxProductionOptions
            this.groupBoxProductionOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxProductionOptions.Controls.Add(this.buttonProductionPairFemaleView);
            this.groupBoxProductionOptions.Controls.Add(this.buttonProductionPairMaleView);
            this.groupBoxProductionOptions.Controls.Add(this.buttonProductionPairClear);
            this.groupBoxProductionOptions.Controls.Add(this.buttonProductionPairSelect);
            this.groupBoxProductionOptions.Controls.Add(this.labelProductionPairHeadingTagLabel);
            this.groupBoxProductionOptions.Controls.Add(this.labelProductionPairHeadingTagColor);
            this.groupBoxProductionOptions.Controls.Add(this.textBoxProductionPairFemaleTagLabel);
            this.groupBoxProductionOptions.Controls.Add(this.textBoxProductionPairMaleTagLabel);
            this.groupBoxProductionOptions.Controls.Add(this.textBoxProductionPairFemaleTagColor);
            this.groupBoxProductionOptions.Controls.Add(this.textBoxProductionPairMaleTagColor);
            this.groupBoxProductionOptions.Controls.Add(this.textBoxProductionPairFemaleBirdColor);
            this.groupBoxProductionOptions.Controls.Add(this.textBoxProductionPairMaleBirdColor);
            this.groupBoxProductionOptions.Controls.Add(this.labelProductionPairHeadingBirdColor);
            this.groupBoxProductionOptions.Controls.Add(this.labelProductionPair);
            this.groupBoxProductionOptions.Controls.Add(this.labelProductionPen);
            this.groupBoxProductionOptions.Controls.Add(this.comboBoxProductionPen);
            this.groupBoxProductionOptions.Controls.Add(this.labelProductionDateStart);
            this.groupBoxProductionOptions.Controls.Add(this.dateTimePickerProductionDateStart);
            this.groupBoxProductionOptions.Controls.Add(this.labelProductionDateEnd);
            this.groupBoxProductionOptions.Controls.Add(this.dateTimePickerProductionDateEnd);
            this.groupBoxProductionOptions.Location = new System.Drawing.Point(5, 5);
            this.groupBoxProductionOptions.Name = "groupBoxProductionOptions";
            this.groupBoxProductionOptions.Size = new System.Drawing.Size(832, 130);
            this.groupBoxProductionOptions.TabIndex = 0;
            this.groupBoxProductionOptions.TabStop = false;
            this.groupBoxProductionOptions.Text = "Options";
            // buttonProductionPairFemaleView
            this.buttonProductionPairFemaleView.Enabled = false;
            this.buttonProductionPairFemaleView.Location = new System.Drawing.Point(557, 16);
            this.buttonProductionPairFemaleView.Name = "buttonProductionPairFemaleView";
            this.buttonProductionPairFemaleView.Size = new System.Drawing.Size(100, 23);
            this.buttonProductionPairFemaleView.TabIndex = 10;
            this.buttonProductionPairFemaleView.Text = "View Female";
            this.buttonProductionPairFemaleView.UseVisualStyleBackColor = true;
            this.buttonProductionPairFemaleView.Click += new System.EventHandler(this.buttonProductionPairFemaleView_Click);
            // buttonProductionPairMaleView
            this.buttonProductionPairMaleView.Enabled = false;
            this.buttonProductionPairMaleView.Location = new System.Drawing.Point(451, 16);
            this.buttonProductionPairMaleView.Name = "buttonProductionPairMaleView";
            this.buttonProductionPairMaleView.Size = new System.Drawing.Size(100, 23);
            this.buttonProductionPairMaleView.TabIndex = 9;
            this.buttonProductionPairMaleView.Text = "View Male";
            this.buttonProductionPairMaleView.UseVisualStyleBackColor = true;
            this.buttonProductionPairMaleView.Click += new System.EventHandler(this.buttonProductionPairMaleView_Click);
            // buttonProductionPairClear
            this.buttonProductionPairClear.Enabled = false;
            this.buttonProductionPairClear.Location = new System.Drawing.Point(88 + 110, 97);
            this.buttonProductionPairClear.Name = "buttonProductionPairClear";
            this.buttonProductionPairClear.Size = new System.Drawing.Size(100, 23);
            this.buttonProductionPairClear.TabIndex = 8;
            this.buttonProductionPairClear.Text = "Clear Pair";
            this.buttonProductionPairClear.UseVisualStyleBackColor = true;
            this.buttonProductionPairClear.Click += new System.EventHandler(this.buttonProductionPairClear_Click);
            // buttonProductionPairSelect
            this.buttonProductionPairSelect.Location = new System.Drawing.Point(88, 97);
            this.buttonProductionPairSelect.Name = "buttonProductionPairSelect";
            this.buttonProductionPairSelect.Size = new System.Drawing.Size(100, 23);
            this.buttonProductionPairSelect.TabIndex = 7;
            this.buttonProductionPairSelect.Text = "Select Pair";
            this.buttonProductionPairSelect.UseVisualStyleBackColor = true;
            this.buttonProductionPairSelect.Click += new System.EventHandler(this.buttonProductionPairSelect_Click);
            // labelProductionPairHeadingTagLabel
            this.labelProductionPairHeadingTagLabel.AutoSize = true;
            this.labelProductionPairHeadingTagLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductionPairHeadingTagLabel.Location = new System.Drawing.Point(368 + 2, 99);
            this.labelProductionPairHeadingTagLabel.Name = "labelProductionPairHeadingTagLabel";
            this.labelProductionPairHeadingTagLabel.Size = new System.Drawing.Size(58, 13);
            this.labelProductionPairHeadingTagLabel.TabIndex = 17;
            this.labelProductionPairHeadingTagLabel.Text = "Tag Label:";
            // labelProductionPairHeadingTagColor
            this.labelProductionPairHeadingTagColor.AutoSize = true;
            this.labelProductionPairHeadingTagColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductionPairHeadingTagColor.Location = new System.Drawing.Point(368 + 2, 73);
            this.labelProductionPairHeadingTagColor.Name = "labelProductionPairHeadingTagColor";
            this.labelProductionPairHeadingTagColor.Size = new System.Drawing.Size(62, 13);
            this.labelProductionPairHeadingTagColor.TabIndex = 14;
            this.labelProductionPairHeadingTagColor.Text = "Tag Colour:";
            // textBoxProductionPairFemaleTagLabel
            this.textBoxProductionPairFemaleTagLabel.Location = new System.Drawing.Point(557, 97);
            this.textBoxProductionPairFemaleTagLabel.Name = "textBoxProductionPairFemaleTagLabel";
            this.textBoxProductionPairFemaleTagLabel.ReadOnly = true;
            this.textBoxProductionPairFemaleTagLabel.Size = new System.Drawing.Size(100, 20);
            this.textBoxProductionPairFemaleTagLabel.TabIndex = 19;
            this.textBoxProductionPairFemaleTagLabel.TabStop = false;
            // textBoxProductionPairMaleTagLabel
            this.textBoxProductionPairMaleTagLabel.Location = new System.Drawing.Point(451, 97);
            this.textBoxProductionPairMaleTagLabel.Name = "textBoxProductionPairMaleTagLabel";
            this.textBoxProductionPairMaleTagLabel.ReadOnly = true;
            this.textBoxProductionPairMaleTagLabel.Size = new System.Drawing.Size(100, 20);
            this.textBoxProductionPairMaleTagLabel.TabIndex = 18;
            this.textBoxProductionPairMaleTagLabel.TabStop = false;
            // textBoxProductionPairFemaleTagColor
            this.textBoxProductionPairFemaleTagColor.Location = new System.Drawing.Point(557, 71);
            this.textBoxProductionPairFemaleTagColor.Name = "textBoxProductionPairFemaleTagColor";
            this.textBoxProductionPairFemaleTagColor.ReadOnly = true;
            this.textBoxProductionPairFemaleTagColor.Size = new System.Drawing.Size(100, 20);
            this.textBoxProductionPairFemaleTagColor.TabIndex = 16;
            this.textBoxProductionPairFemaleTagColor.TabStop = false;
            // textBoxProductionPairMaleTagColor
            this.textBoxProductionPairMaleTagColor.Location = new System.Drawing.Point(451, 71);
            this.textBoxProductionPairMaleTagColor.Name = "textBoxProductionPairMaleTagColor";
            this.textBoxProductionPairMaleTagColor.ReadOnly = true;
            this.textBoxProductionPairMaleTagColor.Size = new System.Drawing.Size(100, 20);
            this.textBoxProductionPairMaleTagColor.TabIndex = 15;
            this.textBoxProductionPairMaleTagColor.TabStop = false;
            // textBoxProductionPairFemaleBirdColor
            this.textBoxProductionPairFemaleBirdColor.Location = new System.Drawing.Point(557, 45);
            this.textBoxProductionPairFemaleBirdColor.Name = "textBoxProductionPairFemaleBirdColor";
            this.textBoxProductionPairFemaleBirdColor.ReadOnly = true;
            this.textBoxProductionPairFemaleBirdColor.Size = new System.Drawing.Size(100, 20);
            this.textBoxProductionPairFemaleBirdColor.TabIndex = 13;
            this.textBoxProductionPairFemaleBirdColor.TabStop = false;
            // textBoxProductionPairMaleBirdColor
            this.textBoxProductionPairMaleBirdColor.Location = new System.Drawing.Point(451, 45);
            this.textBoxProductionPairMaleBirdColor.Name = "textBoxProductionPairMaleBirdColor";
            this.textBoxProductionPairMaleBirdColor.ReadOnly = true;
            this.textBoxProductionPairMaleBirdColor.Size = new System.Drawing.Size(100, 20);
            this.textBoxProductionPairMaleBirdColor.TabIndex = 12;
            this.textBoxProductionPairMaleBirdColor.TabStop = false;
            // labelProductionPairHeadingBirdColor
            this.labelProductionPairHeadingBirdColor.AutoSize = true;
            this.labelProductionPairHeadingBirdColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductionPairHeadingBirdColor.Location = new System.Drawing.Point(368 + 2, 47);
            this.labelProductionPairHeadingBirdColor.Name = "labelProductionPairHeadingBirdColor";
            this.labelProductionPairHeadingBirdColor.Size = new System.Drawing.Size(61, 13);
            this.labelProductionPairHeadingBirdColor.TabIndex = 11;
            this.labelProductionPairHeadingBirdColor.Text = "Bird Colour:";
            // labelProductionPair
            this.labelProductionPair.AutoSize = true;
            this.labelProductionPair.Location = new System.Drawing.Point(15, 100);
            this.labelProductionPair.Name = "labelProductionPair";
            this.labelProductionPair.Size = new System.Drawing.Size(28, 13);
            this.labelProductionPair.TabIndex = 6;
            this.labelProductionPair.Text = "Pair:";
            // labelProductionPen
            this.labelProductionPen.AutoSize = true;
            this.labelProductionPen.Location = new System.Drawing.Point(15, 74);
            this.labelProductionPen.Name = "labelProductionPen";
            this.labelProductionPen.Size = new System.Drawing.Size(29, 13);
            this.labelProductionPen.TabIndex = 4;
            this.labelProductionPen.Text = "Pen:";
            // dateTimePickerProductionDateStart
            this.dateTimePickerProductionDateStart.Checked = false;
            this.dateTimePickerProductionDateStart.Location = new System.Drawing.Point(88, 19);
            this.dateTimePickerProductionDateStart.Name = "dateTimePickerProductionDateStart";
            this.dateTimePickerProductionDateStart.ShowCheckBox = true;
            this.dateTimePickerProductionDateStart.Size = new System.Drawing.Size(210, 20);
            this.dateTimePickerProductionDateStart.TabIndex = 1;
            // labelProductionDateEnd
            this.labelProductionDateEnd.AutoSize = true;
            this.labelProductionDateEnd.Location = new System.Drawing.Point(15, 47);
            this.labelProductionDateEnd.Name = "labelProductionDateEnd";
            this.labelProductionDateEnd.Size = new System.Drawing.Size(55, 13);
            this.labelProductionDateEnd.TabIndex = 2;
            this.labelProductionDateEnd.Text = "Date End:";
            // dateTimePickerProductionDateEnd
            this.dateTimePickerProductionDateEnd.Checked = false;
            this.dateTimePickerProductionDateEnd.Location = new System.Drawing.Point(88, 45);
            this.dateTimePickerProductionDateEnd.Name = "dateTimePickerProductionDateEnd";
            this.dateTimePickerProductionDateEnd.ShowCheckBox = true;
            this.dateTimePickerProductionDateEnd.Size = new System.Drawing.Size(210, 20);
            this.dateTimePickerProductionDateEnd.TabIndex = 3;
            // listViewProductionList
            this.listViewProductionList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewProductionList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderWeek,
            this.columnHeaderSold,
            this.columnHeaderKept,
            this.columnHeaderCulled,
            this.columnHeaderLaid,
            this.columnHeaderHatched,
            this.columnHeaderFertile,
            this.columnHeaderInfertile,
            this.columnHeaderMissing,
            this.columnHeaderRemoved,
            this.columnHeaderDied,
            this.columnHeaderCanker,
            this.columnHeaderAvgWeight});
            this.listViewProductionList.GridLines = true;
            this.listViewProductionList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewProductionList.Location = new System.Drawing.Point(5, 170);
            this.listViewProductionList.MultiSelect = false;
            this.listViewProductionList.Name = "listViewProductionList";
            this.listViewProductionList.ShowGroups = false;
            this.listViewProductionList.Size = new System.Drawing.Size(832, 391);
            this.listViewProductionList.TabIndex = 4;
            this.listViewProductionList.UseCompatibleStateImageBehavior = false;
            this.listViewProductionList.View = System.Windows.Forms.View.Details;
            // columnHeaderWeek
            this.columnHeaderWeek.Text = "Week";
            this.columnHeaderWeek.Width = 70;
            // columnHeaderSold
            this.columnHeaderSold.Text = "Sold";
            this.columnHeaderSold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderSold.Width = 55;
            // columnHeaderKept
            this.columnHeaderKept.Text = "Kept";
            this.columnHeaderKept.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderKept.Width = 55;
            // columnHeaderCulled
            this.columnHeaderCulled.Text = "Culled";
            this.columnHeaderCulled.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderCulled.Width = 55;
            // columnHeaderLaid
            this.columnHeaderLaid.Text = "Laid";
            this.columnHeaderLaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // columnHeaderHatched
            this.columnHeaderHatched.Text = "Hatched";
            this.columnHeaderHatched.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // columnHeaderFertile
            this.columnHeaderFertile.Text = "Fertile";
            this.columnHeaderFertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // columnHeaderInfertile
            this.columnHeaderInfertile.Text = "Infertile";
            this.columnHeaderInfertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // columnHeaderMissing
            this.columnHeaderMissing.Text = "Missing";
            this.columnHeaderMissing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // columnHeaderRemoved
            this.columnHeaderRemoved.Text = "Removed";
            this.columnHeaderRemoved.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderRemoved.Width = 65;
            // columnHeaderDied
            this.columnHeaderDied.Text = "Died";
            this.columnHeaderDied.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // columnHeaderCanker
            this.columnHeaderCanker.Text = "Canker";
            this.columnHeaderCanker.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // columnHeaderAvgWeight
            this.columnHeaderAvgWeight.Text = "Avg Weight";
            this.columnHeaderAvgWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderAvgWeight.Width = 75;
            // buttonProductionHelp
            this.buttonProductionHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProductionHelp.Location = new System.Drawing.Point(721, 141);
            this.buttonProductionHelp.Name = "buttonProductionHelp";
            this.buttonProductionHelp.Size = new System.Drawing.Size(50, 23);
            this.buttonProductionHelp.TabIndex = 5;
            this.buttonProductionHelp.Text = "Help";
            this.buttonProductionHelp.UseVisualStyleBackColor = true;
            this.buttonProductionHelp.Click += new System.EventHandler(this.buttonProductionHelp_Click);
            // buttonProductionReset
            this.buttonProductionReset.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonProductionReset.Location = new System.Drawing.Point(126, 141);
            this.buttonProductionReset.Name = "buttonProductionReset";
            this.buttonProductionReset.Size = new System.Drawing.Size(115, 23);
            this.buttonProductionReset.TabIndex = 2;
            this.buttonProductionReset.Text = "Reset";
            this.buttonProductionReset.UseVisualStyleBackColor = true;
            this.buttonProductionReset.Click += new System.EventHandler(this.buttonProductionReset_Click);
            // buttonProductionExport
            this.buttonProductionExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProductionExport.Location = new System.Drawing.Point(721 + 56, 141);
            this.buttonProductionExport.Name = "buttonProductionExport";
            this.buttonProductionExport.Size = new System.Drawing.Size(60, 23);
            this.buttonProductionExport.TabIndex = 6;
            this.buttonProductionExport.Text = "Export";
            this.toolTipReportWeeklyProduction.SetToolTip(this.buttonProductionExport, "Export result to a CSV file (Comma Seperated Values file).\r\nCSV files can be opene" +
                    "d with spreadsheet programs for printing and graphing.");
            this.buttonProductionExport.UseVisualStyleBackColor = true;
            this.buttonProductionExport.Click += new System.EventHandler(this.buttonProductionExport_Click);
            // ReportWeeklyProduction
            this.AcceptButton = this.buttonProductionReport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonProductionReset;
            this.ClientSize = new System.Drawing.Size(842, 566);
            this.Controls.Add(this.buttonProductionExport);
            this.Controls.Add(this.buttonProductionHelp);
            this.Controls.Add(this.listViewProductionList);
            this.Controls.Add(this.labelProductionTotal);
            this.Controls.Add(this.buttonProductionReset);
            this.Controls.Add(this.buttonProductionReport);
            this.Controls.Add(this.groupBoxProductionOptions);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "ReportWeeklyProduction";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "Weekly Production Report";
            this.Activated += new System.EventHandler(this.ReportWeeklyProduction_Activated);
            this.groupBoxProductionOptions.ResumeLayout(false);
            this.groupBoxProductionOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// The pen list starts empty here and is filled by the Activated handler.
        /// </summary>
        public ReportWeeklyProduction() {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the form to its opening state. The dates are set to today but unchecked, so the
        /// next report falls back to the oldest record and to today.
        /// </summary>
        private void buttonProductionReset_Click(object sender, EventArgs e) {
            listViewProductionList.Items.Clear();
            labelProductionTotal.Text = "Total:";

            dateTimePickerProductionDateStart.Value = DateTime.Today;
            dateTimePickerProductionDateStart.Checked = false;
            dateTimePickerProductionDateEnd.Value = DateTime.Today;
            dateTimePickerProductionDateEnd.Checked = false;
            comboBoxProductionPen.SelectedItem = null;
            ClearPair();
        }

        /// <summary>
        /// Runs each time the form gains focus, so pens made active or inactive elsewhere show up
        /// without reopening this form.
        /// </summary>
        private void ReportWeeklyProduction_Activated(object sender, EventArgs e) {
            UpdateSelection();
        }

        /// <summary>
        /// Rebuilds the pen list and tries to keep the current choice. The first entry is an empty
        /// string, meaning no pen filter. If the previously chosen name is no longer active, the
        /// cleared list is left with no selection.
        /// </summary>
        private void UpdateSelection() {
            string currentPen = (string)comboBoxProductionPen.SelectedItem;
            comboBoxProductionPen.Items.Clear();
            comboBoxProductionPen.Items.Add("");
            foreach (Pen pen in Pen.FindAllActive()) {
                comboBoxProductionPen.Items.Add(pen.GetName());
            }
            comboBoxProductionPen.SelectedItem = currentPen;
        }

        /// <summary>
        /// Counters for the totals row. Longs hold the summed weekly counts; the weight sum and its
        /// counter give an average of the weekly averages.
        /// </summary>
        private void buttonProductionReport_Click(object sender, EventArgs e) {
            long rollup_sold = 0;
            long rollup_kept = 0;
            long rollup_culled = 0;
            long rollup_laid = 0;
            long rollup_hatched = 0;
            long rollup_fertile = 0;
            long rollup_infertile = 0;
            long rollup_missing = 0;
            long rollup_removed = 0;
            long rollup_died = 0;
            long rollup_canker = 0;
            float rollup_avgweight = 0;
            int rollup_avgweight_counter = 0;

            listViewProductionList.Items.Clear();
            // With no start date checked, the report starts at the oldest nest record. If there
            // are no records, it starts at today.
            DateTime? oldest_date = NestHistory.FindOldestDate();
            if (oldest_date == null) {
                oldest_date = DateTime.Today;
            }
            DateTime date_start;
            if (dateTimePickerProductionDateStart.Checked) {
                date_start = dateTimePickerProductionDateStart.Value;
            } else {
                date_start = (DateTime)oldest_date;
            }
            DateTime date_end;
            if (dateTimePickerProductionDateEnd.Checked) {
                date_end = dateTimePickerProductionDateEnd.Value;
            } else {
                date_end = DateTime.Today;
            }
            Pen pen = null;
            // No selection and the blank first entry both give an empty name, so the pen id stays
            // null and all pens are included.
            string pen_name = (comboBoxProductionPen.SelectedIndex == -1) ? "" : (string)comboBoxProductionPen.SelectedItem;
            if (pen_name.Length > 0) {
                pen = Pen.FindByName(pen_name);
            }
            long? pen_id = (pen == null) ? default(long?) : pen.GetId();
            // The pair id comes from the Clear button's Tag only while that button is enabled,
            // which is true only after a successful pair selection.
            long? pair_id = (buttonProductionPairClear.Enabled == false) ? default(long?) : (long?)buttonProductionPairClear.Tag;
            // Placeholder row with one cell per column. It is added first so it keeps index 0, and
            // it is replaced once the totals are known.
            ListViewItem listviewitem = new ListViewItem(new string[] { "Total", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-", "-" });
            listViewProductionList.Items.Add(listviewitem);
            // Week-ending dates come back as strings. Each one is parsed again below to get the
            // range from the start of that week to its end.
            List<string> week_endings = DateTools.MakeWeekEndingList(date_start, date_end);
            ListViewItem[] listviewitems = new ListViewItem[week_endings.Count];
            // Index into the row array. The array is sized to the number of weeks, so every slot
            // is filled before AddRange.
            int index = 0;
            foreach (string week_ending in week_endings) {
                DateTime start = DateTools.StartOfWeek(DateTime.Parse(week_ending));
                DateTime end = DateTime.Parse(week_ending);
                // The pen history uses only the pen filter, so the Sold, Kept and Culled columns
                // ignore the pair selection. The nest queries also receive the pair id.
                PenHistory pen_history = PenHistory.FindHistory(pen_id, start, end);
                NestHistory nest_history = NestHistory.FindHistory(pen_id, null, pair_id, start, end);
                NestHistoryWeights nest_weights = NestHistoryWeights.FindHistory(pen_id, null, pair_id, start, end);
                rollup_sold += pen_history.TotalSold;
                rollup_kept += pen_history.TotalKept;
                rollup_culled += pen_history.TotalCulled;
                rollup_laid += nest_history.TotalLaid;
                rollup_hatched += nest_history.TotalHatched;
                rollup_fertile += nest_history.TotalFertile;
                rollup_infertile += nest_history.TotalInfertile;
                rollup_missing += nest_history.TotalMissing;
                rollup_removed += nest_history.TotalRemoved;
                rollup_died += nest_history.TotalDied;
                rollup_canker += nest_history.TotalCanker;
                // Every weekly average is added to the sum, but only positive ones are counted.
                // For example, weeks averaging 400, 0 and 420 give a sum of 820 over 2 counted
                // weeks, so the total row shows 410.0.
                rollup_avgweight += nest_weights.AvgWeight;
                if (nest_weights.AvgWeight > 0) {
                    rollup_avgweight_counter++;
                }
                // Zero values are shown as blank cells to keep the grid readable. Counts use N0
                // (group separators, no decimals) and the weight uses N1.
                listviewitem = new ListViewItem(new string[] {
                    week_ending,
                    (pen_history.TotalSold == 0) ? "" : pen_history.TotalSold.ToString("N0"),
                    (pen_history.TotalKept == 0) ? "" : pen_history.TotalKept.ToString("N0"),
                    (pen_history.TotalCulled == 0) ? "" : pen_history.TotalCulled.ToString("N0"),
                    (nest_history.TotalLaid == 0) ? "" : nest_history.TotalLaid.ToString("N0"),
                    (nest_history.TotalHatched == 0) ? "" : nest_history.TotalHatched.ToString("N0"),
                    (nest_history.TotalFertile == 0) ? "" : nest_history.TotalFertile.ToString("N0"),
                    (nest_history.TotalInfertile == 0) ? "" : nest_history.TotalInfertile.ToString("N0"),
                    (nest_history.TotalMissing == 0) ? "" : nest_history.TotalMissing.ToString("N0"),
                    (nest_history.TotalRemoved == 0) ? "" : nest_history.TotalRemoved.ToString("N0"),
                    (nest_history.TotalDied == 0) ? "" : nest_history.TotalDied.ToString("N0"),
                    (nest_history.TotalCanker == 0) ? "" : nest_history.TotalCanker.ToString("N0"),
                    (nest_weights.AvgWeight == 0) ? "" : nest_weights.AvgWeight.ToString("N1")
                });
                listviewitems[index] = listviewitem;
                index++;
            }
            // All week rows are added in one call after the loop, below the placeholder total row.
            listViewProductionList.Items.AddRange(listviewitems);

            // Guards against dividing by zero when no week had a weight. The total then stays 0
            // and its cell is blank.
            if (rollup_avgweight_counter > 0) {
                rollup_avgweight /= rollup_avgweight_counter;
            }
            listviewitem = new ListViewItem(new string[] {
                "Total",
                (rollup_sold == 0) ? "" : rollup_sold.ToString("N0"),
                (rollup_kept == 0) ? "" : rollup_kept.ToString("N0"),
                (rollup_culled == 0) ? "" : rollup_culled.ToString("N0"),
                (rollup_laid == 0) ? "" : rollup_laid.ToString("N0"),
                (rollup_hatched == 0) ? "" : rollup_hatched.ToString("N0"),
                (rollup_fertile == 0) ? "" : rollup_fertile.ToString("N0"),
                (rollup_infertile == 0) ? "" : rollup_infertile.ToString("N0"),
                (rollup_missing == 0) ? "" : rollup_missing.ToString("N0"),
                (rollup_removed == 0) ? "" : rollup_removed.ToString("N0"),
                (rollup_died == 0) ? "" : rollup_died.ToString("N0"),
                (rollup_canker == 0) ? "" : rollup_canker.ToString("N0"),
                (rollup_avgweight == 0) ? "" : rollup_avgweight.ToString("N1")
            });
            // Replacing the item at index 0 keeps the totals at the top. The grey background sets
            // it apart from the week rows.
            listViewProductionList.Items[0] = listviewitem;
            listViewProductionList.Items[0].ForeColor = System.Drawing.Color.Black;
            listViewProductionList.Items[0].BackColor = System.Drawing.Color.LightGray;

            // The count includes the totals row, so four weeks show as "Total: 5".
            labelProductionTotal.Text = "Total: " + listViewProductionList.Items.Count;
        }

        /// <summary>
        /// Opens the bird picker limited to birds in a pair. If a pen is chosen here, the picker's
        /// pen filter is preset to it and locked. A blank pen leaves that filter free.
        /// </summary>
        private void buttonProductionPairSelect_Click(object sender, EventArgs e) {
            string pen = (string)comboBoxProductionPen.SelectedItem;
            if (pen == null) {
                pen = string.Empty;
            }
            SelectBirdForm select_bird_form = new SelectBirdForm();
            select_bird_form.UpdateSelections();
            // These lookups depend on the control names inside SelectBirdForm. A missing name
            // makes the indexer return null, and the property set that follows then throws.
            ComboBox select_bird_pen = (ComboBox)select_bird_form.Controls["groupBoxSelectBirdFilters"].Controls["comboBoxSelectBirdFiltersPen"];
            ComboBox select_bird_in_pair = (ComboBox)select_bird_form.Controls["groupBoxSelectBirdFilters"].Controls["comboBoxSelectBirdFiltersInPair"];
            select_bird_pen.SelectedItem = pen;
            select_bird_pen.Enabled = pen.Length == 0;
            select_bird_in_pair.SelectedItem = "Yes";
            select_bird_in_pair.Enabled = false;
            select_bird_form.StartPosition = FormStartPosition.CenterParent;
            DialogResult dialog_result = select_bird_form.ShowDialog();
            select_bird_form.Dispose();
            // Cancelling, or closing the picker without a bird, leaves any earlier pair selection
            // in place.
            if (dialog_result == DialogResult.Cancel || select_bird_form.SelectedBird == null) {
                return;
            }
            // Any exception while reading the pair ends the update silently. Controls already set
            // before the failure keep their new values.
            try {
                Bird selected_bird = select_bird_form.SelectedBird;
                Pair pair = selected_bird.GetPair();
                buttonProductionPairClear.Enabled = true;
                // Enabling the Clear button together with setting its Tag is what turns the pair
                // filter on for the next report.
                buttonProductionPairClear.Tag = pair.GetId();
                Bird male = pair.GetMale();
                buttonProductionPairMaleView.Enabled = true;
                buttonProductionPairMaleView.Tag = male.GetId();
                textBoxProductionPairMaleBirdColor.Text = male.GetColor();
                textBoxProductionPairMaleTagColor.Text = male.GetTagColor();
                textBoxProductionPairMaleTagLabel.Text = male.GetTagLabel();
                Bird female = pair.GetFemale();
                buttonProductionPairFemaleView.Enabled = true;
                buttonProductionPairFemaleView.Tag = female.GetId();
                textBoxProductionPairFemaleBirdColor.Text = female.GetColor();
                textBoxProductionPairFemaleTagColor.Text = female.GetTagColor();
                textBoxProductionPairFemaleTagLabel.Text = female.GetTagLabel();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Only clears the pair. The current report rows stay until Report or Reset is clicked.
        /// </summary>
        private void buttonProductionPairClear_Click(object sender, EventArgs e) {
            ClearPair();
        }

        /// <summary>
        /// The Tag was set during pair selection. The button is enabled only while that id is
        /// present, so the unboxing cast has a value.
        /// </summary>
        private void buttonProductionPairMaleView_Click(object sender, EventArgs e) {
            Bird bird = Bird.FindById((long)buttonProductionPairMaleView.Tag);
            var view_bird_form = new ViewBirdForm();
            view_bird_form.SetBird(bird);
            // Shown modelessly, so several bird windows can stay open alongside the report.
            view_bird_form.Show();
        }

        private void buttonProductionPairFemaleView_Click(object sender, EventArgs e) {
            Bird bird = Bird.FindById((long)buttonProductionPairFemaleView.Tag);
            var view_bird_form = new ViewBirdForm();
            view_bird_form.SetBird(bird);
            view_bird_form.Show();
        }

        /// <summary>
        /// Disabling the Clear button and nulling its Tag removes the pair filter. Emptying the
        /// text boxes and disabling the view buttons keeps the display consistent with that.
        /// </summary>
        private void ClearPair() {
            buttonProductionPairClear.Enabled = false;
            buttonProductionPairClear.Tag = null;

            buttonProductionPairMaleView.Enabled = false;
            buttonProductionPairMaleView.Tag = null;
            textBoxProductionPairMaleBirdColor.Text = "";
            textBoxProductionPairMaleTagColor.Text = "";
            textBoxProductionPairMaleTagLabel.Text = "";

            buttonProductionPairFemaleView.Enabled = false;
            buttonProductionPairFemaleView.Tag = null;
            textBoxProductionPairFemaleBirdColor.Text = "";
            textBoxProductionPairFemaleTagColor.Text = "";
            textBoxProductionPairFemaleTagLabel.Text = "";
        }

        /// <summary>
        /// Shows fixed help text in a message box. It does not change any report state.
        /// </summary>
        private void buttonProductionHelp_Click(object sender, EventArgs e) {
            string helpMessage = "This report shows the weekly data that has been recorded." + Environment.NewLine +
                                 "Use the options fields to filter and limit the results to your needs." + Environment.NewLine +
                                 "Click the \"Report\" button when ready to get the report data for the specified options.";
            MessageBox.Show(helpMessage, "Help");
        }

        /// <summary>
        /// Does nothing before a report has been run. After a report, the list always has at least
        /// the totals row.
        /// </summary>
        private void buttonProductionExport_Click(object sender, EventArgs e) {
            if (listViewProductionList.Items.Count == 0) {
                return;
            }
            // The exporter is given the column count, matching the 13 cells that each row carries.
            CSVExporter csvexporter = new CSVExporter(listViewProductionList.Columns.Count);
            SaveFileDialog savefiledialog = csvexporter.GetSaveFileDialog("Weekly Production Report");
            DialogResult dr = savefiledialog.ShowDialog();
            if (dr != DialogResult.OK) {
                return;
            }
            csvexporter.Open(savefiledialog.FileName);
            // The column header texts are written first as the header line.
            foreach (ColumnHeader columnheader in listViewProductionList.Columns) {
                csvexporter.Write(columnheader.Text);
            }
            csvexporter.WriteLine();
            // Rows are written in display order, so the totals row comes right after the header
            // and the week rows follow. Blank cells are written as empty fields.
            foreach (ListViewItem item in listViewProductionList.Items) {
                foreach (ListViewItem.ListViewSubItem subitem in item.SubItems) {
                    csvexporter.Write(subitem.Text);
                }
                csvexporter.WriteLine();
            }
            csvexporter.Close();
        }
    }
}
