namespace SquabRecord {
    partial class ReportPairProductivity {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportPairProductivity));
            this.toolTipReportPairProductivity = new System.Windows.Forms.ToolTip(this.components);
            this.listViewProductivityList = new System.Windows.Forms.ListView();
            this.columnHeaderPair = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRecorded = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderEnded = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderWeeks = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderProduced = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRating = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLaid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderHatched = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFertile = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderInfertile = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMissing = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRemoved = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDied = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCanker = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAvgWeight = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBestWeight = new System.Windows.Forms.ColumnHeader();
            this.groupBoxProductivityOptions = new System.Windows.Forms.GroupBox();
            this.labelProductivityPen = new System.Windows.Forms.Label();
            this.comboBoxProductivityPen = new System.Windows.Forms.ComboBox();
            this.checkBoxProductivityIncludeEndedPairs = new System.Windows.Forms.CheckBox();
            this.labelProductivityDateStart = new System.Windows.Forms.Label();
            this.dateTimePickerProductivityDateStart = new System.Windows.Forms.DateTimePicker();
            this.labelProductivityDateEnd = new System.Windows.Forms.Label();
            this.dateTimePickerProductivityDateEnd = new System.Windows.Forms.DateTimePicker();
            this.labelProductivityLimit = new System.Windows.Forms.Label();
            this.comboBoxProductivityLimit = new System.Windows.Forms.ComboBox();
            this.buttonProductivityReport = new System.Windows.Forms.Button();
            this.buttonProductivityViewSelected = new System.Windows.Forms.Button();
            this.labelProductivityTotal = new System.Windows.Forms.Label();
            this.buttonProductivityHelp = new System.Windows.Forms.Button();
            this.buttonProductivityReset = new System.Windows.Forms.Button();
            this.buttonProductivityExport = new System.Windows.Forms.Button();
            this.groupBoxProductivityOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolTipReportPairProductivity
            // 
            this.toolTipReportPairProductivity.AutoPopDelay = 20000;
            this.toolTipReportPairProductivity.InitialDelay = 500;
            this.toolTipReportPairProductivity.ReshowDelay = 100;
            // 
            // listViewProductivityList
            // 
            this.listViewProductivityList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewProductivityList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewProductivityList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPair,
            this.columnHeaderRecorded,
            this.columnHeaderEnded,
            this.columnHeaderWeeks,
            this.columnHeaderProduced,
            this.columnHeaderRating,
            this.columnHeaderLaid,
            this.columnHeaderHatched,
            this.columnHeaderFertile,
            this.columnHeaderInfertile,
            this.columnHeaderMissing,
            this.columnHeaderRemoved,
            this.columnHeaderDied,
            this.columnHeaderCanker,
            this.columnHeaderAvgWeight,
            this.columnHeaderBestWeight});
            this.listViewProductivityList.FullRowSelect = true;
            this.listViewProductivityList.GridLines = true;
            this.listViewProductivityList.HideSelection = false;
            this.listViewProductivityList.Location = new System.Drawing.Point(5, 120);
            this.listViewProductivityList.Name = "listViewProductivityList";
            this.listViewProductivityList.ShowGroups = false;
            this.listViewProductivityList.Size = new System.Drawing.Size(964, 459);
            this.listViewProductivityList.TabIndex = 5;
            this.listViewProductivityList.UseCompatibleStateImageBehavior = false;
            this.listViewProductivityList.View = System.Windows.Forms.View.Details;
            this.listViewProductivityList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewProductivityList_MouseDoubleClick);
            // 
            // columnHeaderPair
            // 
            this.columnHeaderPair.Text = "Pair #";
            this.columnHeaderPair.Width = 50;
            // 
            // columnHeaderRecorded
            // 
            this.columnHeaderRecorded.Text = "Recorded";
            this.columnHeaderRecorded.Width = 70;
            // 
            // columnHeaderEnded
            // 
            this.columnHeaderEnded.Text = "Ended";
            this.columnHeaderEnded.Width = 70;
            // 
            // columnHeaderWeeks
            // 
            this.columnHeaderWeeks.Text = "Weeks";
            this.columnHeaderWeeks.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderWeeks.Width = 50;
            // 
            // columnHeaderProduced
            // 
            this.columnHeaderProduced.Text = "Produced";
            this.columnHeaderProduced.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderProduced.Width = 65;
            // 
            // columnHeaderRating
            // 
            this.columnHeaderRating.Text = "Rating";
            this.columnHeaderRating.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderRating.Width = 50;
            // 
            // columnHeaderLaid
            // 
            this.columnHeaderLaid.Text = "Laid";
            this.columnHeaderLaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderLaid.Width = 50;
            // 
            // columnHeaderHatched
            // 
            this.columnHeaderHatched.Text = "Hatched";
            this.columnHeaderHatched.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // columnHeaderFertile
            // 
            this.columnHeaderFertile.Text = "Fertile";
            this.columnHeaderFertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderFertile.Width = 50;
            // 
            // columnHeaderInfertile
            // 
            this.columnHeaderInfertile.Text = "Infertile";
            this.columnHeaderInfertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderInfertile.Width = 50;
            // 
            // columnHeaderMissing
            // 
            this.columnHeaderMissing.Text = "Missing";
            this.columnHeaderMissing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMissing.Width = 50;
            // 
            // columnHeaderRemoved
            // 
            this.columnHeaderRemoved.Text = "Removed";
            this.columnHeaderRemoved.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderRemoved.Width = 65;
            // 
            // columnHeaderDied
            // 
            this.columnHeaderDied.Text = "Died";
            this.columnHeaderDied.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderDied.Width = 45;
            // 
            // columnHeaderCanker
            // 
            this.columnHeaderCanker.Text = "Canker";
            this.columnHeaderCanker.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderCanker.Width = 50;
            // 
            // columnHeaderAvgWeight
            // 
            this.columnHeaderAvgWeight.Text = "Avg Weight";
            this.columnHeaderAvgWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderAvgWeight.Width = 75;
            // 
            // columnHeaderBestWeight
            // 
            this.columnHeaderBestWeight.Text = "Best Weight";
            this.columnHeaderBestWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderBestWeight.Width = 80;
            // 
            // groupBoxProductivityOptions
            // 
            this.groupBoxProductivityOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxProductivityOptions.Controls.Add(this.labelProductivityPen);
            this.groupBoxProductivityOptions.Controls.Add(this.comboBoxProductivityPen);
            this.groupBoxProductivityOptions.Controls.Add(this.checkBoxProductivityIncludeEndedPairs);
            this.groupBoxProductivityOptions.Controls.Add(this.labelProductivityDateStart);
            this.groupBoxProductivityOptions.Controls.Add(this.dateTimePickerProductivityDateStart);
            this.groupBoxProductivityOptions.Controls.Add(this.labelProductivityDateEnd);
            this.groupBoxProductivityOptions.Controls.Add(this.dateTimePickerProductivityDateEnd);
            this.groupBoxProductivityOptions.Controls.Add(this.labelProductivityLimit);
            this.groupBoxProductivityOptions.Controls.Add(this.comboBoxProductivityLimit);
            this.groupBoxProductivityOptions.Location = new System.Drawing.Point(5, 5);
            this.groupBoxProductivityOptions.Name = "groupBoxProductivityOptions";
            this.groupBoxProductivityOptions.Size = new System.Drawing.Size(964, 80);
            this.groupBoxProductivityOptions.TabIndex = 0;
            this.groupBoxProductivityOptions.TabStop = false;
            this.groupBoxProductivityOptions.Text = "Options";
            // 
            // labelProductivityPen
            // 
            this.labelProductivityPen.AutoSize = true;
            this.labelProductivityPen.Location = new System.Drawing.Point(330, 22);
            this.labelProductivityPen.Name = "labelProductivityPen";
            this.labelProductivityPen.Size = new System.Drawing.Size(29, 13);
            this.labelProductivityPen.TabIndex = 4;
            this.labelProductivityPen.Text = "Pen:";
            // 
            // comboBoxProductivityPen
            // 
            this.comboBoxProductivityPen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxProductivityPen.FormattingEnabled = true;
            this.comboBoxProductivityPen.Location = new System.Drawing.Point(413, 19);
            this.comboBoxProductivityPen.MaxDropDownItems = 20;
            this.comboBoxProductivityPen.Name = "comboBoxProductivityPen";
            this.comboBoxProductivityPen.Size = new System.Drawing.Size(140, 21);
            this.comboBoxProductivityPen.TabIndex = 5;
            // 
            // checkBoxProductivityIncludeEndedPairs
            // 
            this.checkBoxProductivityIncludeEndedPairs.AutoSize = true;
            this.checkBoxProductivityIncludeEndedPairs.Location = new System.Drawing.Point(590, 21);
            this.checkBoxProductivityIncludeEndedPairs.Name = "checkBoxProductivityIncludeEndedPairs";
            this.checkBoxProductivityIncludeEndedPairs.Size = new System.Drawing.Size(119, 17);
            this.checkBoxProductivityIncludeEndedPairs.TabIndex = 8;
            this.checkBoxProductivityIncludeEndedPairs.Text = "Include ended pairs";
            this.checkBoxProductivityIncludeEndedPairs.UseVisualStyleBackColor = true;
            // 
            // labelProductivityDateStart
            // 
            this.labelProductivityDateStart.AutoSize = true;
            this.labelProductivityDateStart.Location = new System.Drawing.Point(15, 22);
            this.labelProductivityDateStart.Name = "labelProductivityDateStart";
            this.labelProductivityDateStart.Size = new System.Drawing.Size(58, 13);
            this.labelProductivityDateStart.TabIndex = 0;
            this.labelProductivityDateStart.Text = "Date Start:";
            // 
            // dateTimePickerProductivityDateStart
            // 
            this.dateTimePickerProductivityDateStart.Checked = false;
            this.dateTimePickerProductivityDateStart.Location = new System.Drawing.Point(88, 19);
            this.dateTimePickerProductivityDateStart.Name = "dateTimePickerProductivityDateStart";
            this.dateTimePickerProductivityDateStart.ShowCheckBox = true;
            this.dateTimePickerProductivityDateStart.Size = new System.Drawing.Size(210, 20);
            this.dateTimePickerProductivityDateStart.TabIndex = 1;
            // 
            // labelProductivityDateEnd
            // 
            this.labelProductivityDateEnd.AutoSize = true;
            this.labelProductivityDateEnd.Location = new System.Drawing.Point(15, 47);
            this.labelProductivityDateEnd.Name = "labelProductivityDateEnd";
            this.labelProductivityDateEnd.Size = new System.Drawing.Size(55, 13);
            this.labelProductivityDateEnd.TabIndex = 2;
            this.labelProductivityDateEnd.Text = "Date End:";
            // 
            // dateTimePickerProductivityDateEnd
            // 
            this.dateTimePickerProductivityDateEnd.Checked = false;
            this.dateTimePickerProductivityDateEnd.Location = new System.Drawing.Point(88, 45);
            this.dateTimePickerProductivityDateEnd.Name = "dateTimePickerProductivityDateEnd";
            this.dateTimePickerProductivityDateEnd.ShowCheckBox = true;
            this.dateTimePickerProductivityDateEnd.Size = new System.Drawing.Size(210, 20);
            this.dateTimePickerProductivityDateEnd.TabIndex = 3;
            // 
            // labelProductivityLimit
            // 
            this.labelProductivityLimit.AutoSize = true;
            this.labelProductivityLimit.Location = new System.Drawing.Point(330, 47);
            this.labelProductivityLimit.Name = "labelProductivityLimit";
            this.labelProductivityLimit.Size = new System.Drawing.Size(69, 13);
            this.labelProductivityLimit.TabIndex = 6;
            this.labelProductivityLimit.Text = "Limit Results:";
            // 
            // comboBoxProductivityLimit
            // 
            this.comboBoxProductivityLimit.FormattingEnabled = true;
            this.comboBoxProductivityLimit.Items.AddRange(new object[] {
            "10",
            "25",
            "50",
            "100",
            "200",
            "All"});
            this.comboBoxProductivityLimit.Location = new System.Drawing.Point(413, 45);
            this.comboBoxProductivityLimit.MaxDropDownItems = 20;
            this.comboBoxProductivityLimit.Name = "comboBoxProductivityLimit";
            this.comboBoxProductivityLimit.Size = new System.Drawing.Size(140, 21);
            this.comboBoxProductivityLimit.TabIndex = 7;
            this.comboBoxProductivityLimit.Text = "25";
            // 
            // buttonProductivityReport
            // 
            this.buttonProductivityReport.Location = new System.Drawing.Point(5, 91);
            this.buttonProductivityReport.Name = "buttonProductivityReport";
            this.buttonProductivityReport.Size = new System.Drawing.Size(115, 23);
            this.buttonProductivityReport.TabIndex = 1;
            this.buttonProductivityReport.Text = "Report";
            this.buttonProductivityReport.UseVisualStyleBackColor = true;
            this.buttonProductivityReport.Click += new System.EventHandler(this.buttonProductivityReport_Click);
            // 
            // buttonProductivityViewSelected
            // 
            this.buttonProductivityViewSelected.Location = new System.Drawing.Point(247, 91);
            this.buttonProductivityViewSelected.Name = "buttonProductivityViewSelected";
            this.buttonProductivityViewSelected.Size = new System.Drawing.Size(115, 23);
            this.buttonProductivityViewSelected.TabIndex = 3;
            this.buttonProductivityViewSelected.Text = "View Selected";
            this.buttonProductivityViewSelected.UseVisualStyleBackColor = true;
            this.buttonProductivityViewSelected.Click += new System.EventHandler(this.buttonProductivityViewSelected_Click);
            // 
            // labelProductivityTotal
            // 
            this.labelProductivityTotal.AutoSize = true;
            this.labelProductivityTotal.Location = new System.Drawing.Point(402, 96);
            this.labelProductivityTotal.Name = "labelProductivityTotal";
            this.labelProductivityTotal.Size = new System.Drawing.Size(34, 13);
            this.labelProductivityTotal.TabIndex = 4;
            this.labelProductivityTotal.Text = "Total:";
            // 
            // buttonProductivityHelp
            // 
            this.buttonProductivityHelp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProductivityHelp.Location = new System.Drawing.Point(853, 91);
            this.buttonProductivityHelp.Name = "buttonProductivityHelp";
            this.buttonProductivityHelp.Size = new System.Drawing.Size(50, 23);
            this.buttonProductivityHelp.TabIndex = 6;
            this.buttonProductivityHelp.Text = "Help";
            this.buttonProductivityHelp.UseVisualStyleBackColor = true;
            this.buttonProductivityHelp.Click += new System.EventHandler(this.buttonProductivityHelp_Click);
            // 
            // buttonProductivityReset
            // 
            this.buttonProductivityReset.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonProductivityReset.Location = new System.Drawing.Point(126, 91);
            this.buttonProductivityReset.Name = "buttonProductivityReset";
            this.buttonProductivityReset.Size = new System.Drawing.Size(115, 23);
            this.buttonProductivityReset.TabIndex = 2;
            this.buttonProductivityReset.Text = "Reset";
            this.buttonProductivityReset.UseVisualStyleBackColor = true;
            this.buttonProductivityReset.Click += new System.EventHandler(this.buttonProductivityReset_Click);
            // 
            // buttonProductivityExport
            // 
            this.buttonProductivityExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonProductivityExport.Location = new System.Drawing.Point(909, 91);
            this.buttonProductivityExport.Name = "buttonProductivityExport";
            this.buttonProductivityExport.Size = new System.Drawing.Size(60, 23);
            this.buttonProductivityExport.TabIndex = 7;
            this.buttonProductivityExport.Text = "Export";
            this.toolTipReportPairProductivity.SetToolTip(this.buttonProductivityExport, "Export result to a CSV file (Comma Seperated Values file).\r\nCSV files can be open" +
        "ed with spreadsheet programs for printing and graphing.");
            this.buttonProductivityExport.UseVisualStyleBackColor = true;
            this.buttonProductivityExport.Click += new System.EventHandler(this.buttonProductivityExport_Click);
            // 
            // ReportPairProductivity
            // 
            this.AcceptButton = this.buttonProductivityReport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonProductivityReset;
            this.ClientSize = new System.Drawing.Size(974, 584);
            this.Controls.Add(this.buttonProductivityExport);
            this.Controls.Add(this.buttonProductivityHelp);
            this.Controls.Add(this.labelProductivityTotal);
            this.Controls.Add(this.buttonProductivityViewSelected);
            this.Controls.Add(this.buttonProductivityReset);
            this.Controls.Add(this.buttonProductivityReport);
            this.Controls.Add(this.groupBoxProductivityOptions);
            this.Controls.Add(this.listViewProductivityList);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "ReportPairProductivity";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "Pair Productivity Report";
            this.Activated += new System.EventHandler(this.ReportPairProductivity_Activated);
            this.groupBoxProductivityOptions.ResumeLayout(false);
            this.groupBoxProductivityOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolTip toolTipReportPairProductivity;
        private System.Windows.Forms.ListView listViewProductivityList;
        private System.Windows.Forms.ColumnHeader columnHeaderPair;
        private System.Windows.Forms.ColumnHeader columnHeaderLaid;
        private System.Windows.Forms.ColumnHeader columnHeaderHatched;
        private System.Windows.Forms.ColumnHeader columnHeaderFertile;
        private System.Windows.Forms.ColumnHeader columnHeaderInfertile;
        private System.Windows.Forms.ColumnHeader columnHeaderMissing;
        private System.Windows.Forms.ColumnHeader columnHeaderRemoved;
        private System.Windows.Forms.ColumnHeader columnHeaderDied;
        private System.Windows.Forms.ColumnHeader columnHeaderCanker;
        private System.Windows.Forms.ColumnHeader columnHeaderRecorded;
        private System.Windows.Forms.ColumnHeader columnHeaderEnded;
        private System.Windows.Forms.ColumnHeader columnHeaderProduced;
        private System.Windows.Forms.ColumnHeader columnHeaderWeeks;
        private System.Windows.Forms.ColumnHeader columnHeaderRating;
        private System.Windows.Forms.GroupBox groupBoxProductivityOptions;
        private System.Windows.Forms.Button buttonProductivityReport;
        private System.Windows.Forms.Button buttonProductivityViewSelected;
        private System.Windows.Forms.DateTimePicker dateTimePickerProductivityDateEnd;
        private System.Windows.Forms.DateTimePicker dateTimePickerProductivityDateStart;
        private System.Windows.Forms.CheckBox checkBoxProductivityIncludeEndedPairs;
        private System.Windows.Forms.Label labelProductivityLimit;
        private System.Windows.Forms.Label labelProductivityDateEnd;
        private System.Windows.Forms.Label labelProductivityDateStart;
        private System.Windows.Forms.ComboBox comboBoxProductivityLimit;
        private System.Windows.Forms.Label labelProductivityTotal;
        private System.Windows.Forms.Label labelProductivityPen;
        private System.Windows.Forms.ComboBox comboBoxProductivityPen;
        private System.Windows.Forms.ColumnHeader columnHeaderAvgWeight;
        private System.Windows.Forms.ColumnHeader columnHeaderBestWeight;
        private System.Windows.Forms.Button buttonProductivityHelp;
        private System.Windows.Forms.Button buttonProductivityReset;
        private System.Windows.Forms.Button buttonProductivityExport;
        private ListViewSorter sorterListViewProductivityList;
    }
}
