namespace SquabRecord {
    public partial class MainForm : System.Windows.Forms.Form {
        private void InitializeComponentPart4()
        {
            this.comboBoxViewBirdsFiltersStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewBirdsFiltersStatus.FormattingEnabled = true;
            this.comboBoxViewBirdsFiltersStatus.Items.AddRange(new object[] {
            "Available",
            "Unavailable",
            "Deceased",
            "Sold",
            "Any"});
            this.comboBoxViewBirdsFiltersStatus.Location = new System.Drawing.Point(720, 101);
            this.comboBoxViewBirdsFiltersStatus.MaxDropDownItems = 20;
            this.comboBoxViewBirdsFiltersStatus.Name = "comboBoxViewBirdsFiltersStatus";
            this.comboBoxViewBirdsFiltersStatus.Size = new System.Drawing.Size(140, 21);
            this.comboBoxViewBirdsFiltersStatus.TabIndex = 29;
            // 
            // comboBoxViewBirdsFiltersInNest
            // 
            this.comboBoxViewBirdsFiltersInNest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewBirdsFiltersInNest.FormattingEnabled = true;
            this.comboBoxViewBirdsFiltersInNest.Items.AddRange(new object[] {
            "",
            "Yes",
            "No"});
            this.comboBoxViewBirdsFiltersInNest.Location = new System.Drawing.Point(720, 74);
            this.comboBoxViewBirdsFiltersInNest.MaxDropDownItems = 20;
            this.comboBoxViewBirdsFiltersInNest.Name = "comboBoxViewBirdsFiltersInNest";
            this.comboBoxViewBirdsFiltersInNest.Size = new System.Drawing.Size(140, 21);
            this.comboBoxViewBirdsFiltersInNest.TabIndex = 27;
            // 
            // comboBoxViewBirdsFiltersInPair
            // 
            this.comboBoxViewBirdsFiltersInPair.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewBirdsFiltersInPair.FormattingEnabled = true;
            this.comboBoxViewBirdsFiltersInPair.Items.AddRange(new object[] {
            "",
            "Yes",
            "No"});
            this.comboBoxViewBirdsFiltersInPair.Location = new System.Drawing.Point(720, 47);
            this.comboBoxViewBirdsFiltersInPair.MaxDropDownItems = 20;
            this.comboBoxViewBirdsFiltersInPair.Name = "comboBoxViewBirdsFiltersInPair";
            this.comboBoxViewBirdsFiltersInPair.Size = new System.Drawing.Size(140, 21);
            this.comboBoxViewBirdsFiltersInPair.TabIndex = 25;
            // 
            // comboBoxViewBirdsFiltersSex
            // 
            this.comboBoxViewBirdsFiltersSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewBirdsFiltersSex.FormattingEnabled = true;
            this.comboBoxViewBirdsFiltersSex.Items.AddRange(new object[] {
            "",
            "Male",
            "Female",
            "Unknown"});
            this.comboBoxViewBirdsFiltersSex.Location = new System.Drawing.Point(720, 20);
            this.comboBoxViewBirdsFiltersSex.MaxDropDownItems = 20;
            this.comboBoxViewBirdsFiltersSex.Name = "comboBoxViewBirdsFiltersSex";
            this.comboBoxViewBirdsFiltersSex.Size = new System.Drawing.Size(140, 21);
            this.comboBoxViewBirdsFiltersSex.TabIndex = 23;
            // 
            // labelViewBirdsFiltersDateEnd
            // 
            this.labelViewBirdsFiltersDateEnd.AutoSize = true;
            this.labelViewBirdsFiltersDateEnd.Location = new System.Drawing.Point(344, 130);
            this.labelViewBirdsFiltersDateEnd.Name = "labelViewBirdsFiltersDateEnd";
            this.labelViewBirdsFiltersDateEnd.Size = new System.Drawing.Size(55, 13);
            this.labelViewBirdsFiltersDateEnd.TabIndex = 20;
            this.labelViewBirdsFiltersDateEnd.Text = "Date End:";
            // 
            // labelViewBirdsFiltersDateStart
            // 
            this.labelViewBirdsFiltersDateStart.AutoSize = true;
            this.labelViewBirdsFiltersDateStart.Location = new System.Drawing.Point(344, 104);
            this.labelViewBirdsFiltersDateStart.Name = "labelViewBirdsFiltersDateStart";
            this.labelViewBirdsFiltersDateStart.Size = new System.Drawing.Size(58, 13);
            this.labelViewBirdsFiltersDateStart.TabIndex = 18;
            this.labelViewBirdsFiltersDateStart.Text = "Date Start:";
            // 
            // dateTimePickerViewBirdsFiltersDateEnd
            // 
            this.dateTimePickerViewBirdsFiltersDateEnd.Checked = false;
            this.dateTimePickerViewBirdsFiltersDateEnd.Location = new System.Drawing.Point(430, 127);
            this.dateTimePickerViewBirdsFiltersDateEnd.Name = "dateTimePickerViewBirdsFiltersDateEnd";
            this.dateTimePickerViewBirdsFiltersDateEnd.ShowCheckBox = true;
            this.dateTimePickerViewBirdsFiltersDateEnd.Size = new System.Drawing.Size(210, 20);
            this.dateTimePickerViewBirdsFiltersDateEnd.TabIndex = 21;
            this.toolTipMainForm.SetToolTip(this.dateTimePickerViewBirdsFiltersDateEnd, "If enabled, this will filter the selected date type above,\r\nto be any date on or " +
                    "before this specified date.");
            // 
            // dateTimePickerViewBirdsFiltersDateStart
            // 
            this.dateTimePickerViewBirdsFiltersDateStart.Checked = false;
            this.dateTimePickerViewBirdsFiltersDateStart.Location = new System.Drawing.Point(430, 101);
            this.dateTimePickerViewBirdsFiltersDateStart.Name = "dateTimePickerViewBirdsFiltersDateStart";
            this.dateTimePickerViewBirdsFiltersDateStart.ShowCheckBox = true;
            this.dateTimePickerViewBirdsFiltersDateStart.Size = new System.Drawing.Size(210, 20);
            this.dateTimePickerViewBirdsFiltersDateStart.TabIndex = 19;
            this.toolTipMainForm.SetToolTip(this.dateTimePickerViewBirdsFiltersDateStart, "If enabled, this will filter the selected date type above,\r\nto be any date on or " +
                    "after this specified date.");
            // 
            // textBoxViewBirdsFiltersTagLabel
            // 
            this.textBoxViewBirdsFiltersTagLabel.Location = new System.Drawing.Point(105, 101);
            this.textBoxViewBirdsFiltersTagLabel.Name = "textBoxViewBirdsFiltersTagLabel";
            this.textBoxViewBirdsFiltersTagLabel.Size = new System.Drawing.Size(210, 20);
            this.textBoxViewBirdsFiltersTagLabel.TabIndex = 7;
            // 
            // labelViewBirdsFiltersDateType
            // 
            this.labelViewBirdsFiltersDateType.AutoSize = true;
            this.labelViewBirdsFiltersDateType.Location = new System.Drawing.Point(344, 77);
            this.labelViewBirdsFiltersDateType.Name = "labelViewBirdsFiltersDateType";
            this.labelViewBirdsFiltersDateType.Size = new System.Drawing.Size(60, 13);
            this.labelViewBirdsFiltersDateType.TabIndex = 16;
            this.labelViewBirdsFiltersDateType.Text = "Date Type:";
            // 
            // textBoxViewBirdsFiltersNotes
            // 
            this.textBoxViewBirdsFiltersNotes.Location = new System.Drawing.Point(105, 127);
            this.textBoxViewBirdsFiltersNotes.Name = "textBoxViewBirdsFiltersNotes";
            this.textBoxViewBirdsFiltersNotes.Size = new System.Drawing.Size(210, 20);
            this.textBoxViewBirdsFiltersNotes.TabIndex = 9;
            this.toolTipMainForm.SetToolTip(this.textBoxViewBirdsFiltersNotes, "Enter some words to search for in bird notes.");
            // 
            // labelViewBirdsFiltersAge
            // 
            this.labelViewBirdsFiltersAge.AutoSize = true;
            this.labelViewBirdsFiltersAge.Location = new System.Drawing.Point(344, 50);
            this.labelViewBirdsFiltersAge.Name = "labelViewBirdsFiltersAge";
            this.labelViewBirdsFiltersAge.Size = new System.Drawing.Size(29, 13);
            this.labelViewBirdsFiltersAge.TabIndex = 12;
            this.labelViewBirdsFiltersAge.Text = "Age:";
            // 
            // comboBoxViewBirdsFiltersTagColor
            // 
            this.comboBoxViewBirdsFiltersTagColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewBirdsFiltersTagColor.FormattingEnabled = true;
            this.comboBoxViewBirdsFiltersTagColor.Location = new System.Drawing.Point(105, 74);
            this.comboBoxViewBirdsFiltersTagColor.MaxDropDownItems = 20;
            this.comboBoxViewBirdsFiltersTagColor.Name = "comboBoxViewBirdsFiltersTagColor";
            this.comboBoxViewBirdsFiltersTagColor.Size = new System.Drawing.Size(210, 21);
            this.comboBoxViewBirdsFiltersTagColor.TabIndex = 5;
            // 
            // comboBoxViewBirdsFiltersBirdColor
            // 
            this.comboBoxViewBirdsFiltersBirdColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewBirdsFiltersBirdColor.FormattingEnabled = true;
            this.comboBoxViewBirdsFiltersBirdColor.Location = new System.Drawing.Point(105, 47);
            this.comboBoxViewBirdsFiltersBirdColor.MaxDropDownItems = 20;
            this.comboBoxViewBirdsFiltersBirdColor.Name = "comboBoxViewBirdsFiltersBirdColor";
            this.comboBoxViewBirdsFiltersBirdColor.Size = new System.Drawing.Size(210, 21);
            this.comboBoxViewBirdsFiltersBirdColor.TabIndex = 3;
            // 
            // comboBoxViewBirdsFiltersSupplier
            // 
            this.comboBoxViewBirdsFiltersSupplier.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewBirdsFiltersSupplier.FormattingEnabled = true;
            this.comboBoxViewBirdsFiltersSupplier.Location = new System.Drawing.Point(430, 20);
            this.comboBoxViewBirdsFiltersSupplier.MaxDropDownItems = 20;
            this.comboBoxViewBirdsFiltersSupplier.Name = "comboBoxViewBirdsFiltersSupplier";
            this.comboBoxViewBirdsFiltersSupplier.Size = new System.Drawing.Size(210, 21);
            this.comboBoxViewBirdsFiltersSupplier.TabIndex = 11;
            // 
            // comboBoxViewBirdsFiltersPen
            // 
            this.comboBoxViewBirdsFiltersPen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewBirdsFiltersPen.FormattingEnabled = true;
            this.comboBoxViewBirdsFiltersPen.Location = new System.Drawing.Point(105, 20);
            this.comboBoxViewBirdsFiltersPen.MaxDropDownItems = 20;
            this.comboBoxViewBirdsFiltersPen.Name = "comboBoxViewBirdsFiltersPen";
            this.comboBoxViewBirdsFiltersPen.Size = new System.Drawing.Size(210, 21);
            this.comboBoxViewBirdsFiltersPen.TabIndex = 1;
            // 
            // labelViewBirdsFiltersInNest
            // 
            this.labelViewBirdsFiltersInNest.AutoSize = true;
            this.labelViewBirdsFiltersInNest.Location = new System.Drawing.Point(670, 77);
            this.labelViewBirdsFiltersInNest.Name = "labelViewBirdsFiltersInNest";
            this.labelViewBirdsFiltersInNest.Size = new System.Drawing.Size(44, 13);
            this.labelViewBirdsFiltersInNest.TabIndex = 26;
            this.labelViewBirdsFiltersInNest.Text = "In Nest:";
            // 
            // labelViewBirdsFiltersStatus
            // 
            this.labelViewBirdsFiltersStatus.AutoSize = true;
            this.labelViewBirdsFiltersStatus.Location = new System.Drawing.Point(670, 104);
            this.labelViewBirdsFiltersStatus.Name = "labelViewBirdsFiltersStatus";
            this.labelViewBirdsFiltersStatus.Size = new System.Drawing.Size(40, 13);
            this.labelViewBirdsFiltersStatus.TabIndex = 28;
            this.labelViewBirdsFiltersStatus.Text = "Status:";
            // 
            // labelViewBirdsFiltersInPair
            // 
            this.labelViewBirdsFiltersInPair.AutoSize = true;
            this.labelViewBirdsFiltersInPair.Location = new System.Drawing.Point(670, 50);
            this.labelViewBirdsFiltersInPair.Name = "labelViewBirdsFiltersInPair";
            this.labelViewBirdsFiltersInPair.Size = new System.Drawing.Size(40, 13);
            this.labelViewBirdsFiltersInPair.TabIndex = 24;
            this.labelViewBirdsFiltersInPair.Text = "In Pair:";
            // 
            // labelViewBirdsFiltersSex
            // 
            this.labelViewBirdsFiltersSex.AutoSize = true;
            this.labelViewBirdsFiltersSex.Location = new System.Drawing.Point(670, 23);
            this.labelViewBirdsFiltersSex.Name = "labelViewBirdsFiltersSex";
            this.labelViewBirdsFiltersSex.Size = new System.Drawing.Size(28, 13);
            this.labelViewBirdsFiltersSex.TabIndex = 22;
            this.labelViewBirdsFiltersSex.Text = "Sex:";
            // 
            // labelViewBirdsFiltersBirdColor
            // 
            this.labelViewBirdsFiltersBirdColor.AutoSize = true;
            this.labelViewBirdsFiltersBirdColor.Location = new System.Drawing.Point(19, 50);
            this.labelViewBirdsFiltersBirdColor.Name = "labelViewBirdsFiltersBirdColor";
            this.labelViewBirdsFiltersBirdColor.Size = new System.Drawing.Size(61, 13);
            this.labelViewBirdsFiltersBirdColor.TabIndex = 2;
            this.labelViewBirdsFiltersBirdColor.Text = "Bird Colour:";
            // 
            // labelViewBirdsFiltersSupplier
            // 
            this.labelViewBirdsFiltersSupplier.AutoSize = true;
            this.labelViewBirdsFiltersSupplier.Location = new System.Drawing.Point(344, 23);
            this.labelViewBirdsFiltersSupplier.Name = "labelViewBirdsFiltersSupplier";
            this.labelViewBirdsFiltersSupplier.Size = new System.Drawing.Size(48, 13);
            this.labelViewBirdsFiltersSupplier.TabIndex = 10;
            this.labelViewBirdsFiltersSupplier.Text = "Supplier:";
            // 
            // labelViewBirdsFiltersNotes
            // 
            this.labelViewBirdsFiltersNotes.AutoSize = true;
            this.labelViewBirdsFiltersNotes.Location = new System.Drawing.Point(19, 130);
            this.labelViewBirdsFiltersNotes.Name = "labelViewBirdsFiltersNotes";
            this.labelViewBirdsFiltersNotes.Size = new System.Drawing.Size(38, 13);
            this.labelViewBirdsFiltersNotes.TabIndex = 8;
            this.labelViewBirdsFiltersNotes.Text = "Notes:";
            // 
            // labelViewBirdsFiltersTagColor
            // 
            this.labelViewBirdsFiltersTagColor.AutoSize = true;
            this.labelViewBirdsFiltersTagColor.Location = new System.Drawing.Point(19, 77);
            this.labelViewBirdsFiltersTagColor.Name = "labelViewBirdsFiltersTagColor";
            this.labelViewBirdsFiltersTagColor.Size = new System.Drawing.Size(62, 13);
            this.labelViewBirdsFiltersTagColor.TabIndex = 4;
            this.labelViewBirdsFiltersTagColor.Text = "Tag Colour:";
            // 
            // labelViewBirdsFiltersTagLabel
            // 
            this.labelViewBirdsFiltersTagLabel.AutoSize = true;
            this.labelViewBirdsFiltersTagLabel.Location = new System.Drawing.Point(19, 104);
            this.labelViewBirdsFiltersTagLabel.Name = "labelViewBirdsFiltersTagLabel";
            this.labelViewBirdsFiltersTagLabel.Size = new System.Drawing.Size(58, 13);
            this.labelViewBirdsFiltersTagLabel.TabIndex = 6;
            this.labelViewBirdsFiltersTagLabel.Text = "Tag Label:";
            // 
            // labelViewBirdsFiltersPen
            // 
            this.labelViewBirdsFiltersPen.AutoSize = true;
            this.labelViewBirdsFiltersPen.Location = new System.Drawing.Point(19, 23);
            this.labelViewBirdsFiltersPen.Name = "labelViewBirdsFiltersPen";
            this.labelViewBirdsFiltersPen.Size = new System.Drawing.Size(29, 13);
            this.labelViewBirdsFiltersPen.TabIndex = 0;
            this.labelViewBirdsFiltersPen.Text = "Pen:";
            // 
            // listViewViewBirdsList
            // 
            this.listViewViewBirdsList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewViewBirdsList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewViewBirdsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderBirdsListPen,
            this.columnHeaderBirdsListBirdColor,
            this.columnHeaderBirdsListTagColor,
            this.columnHeaderBirdsListTagLabel,
            this.columnHeaderBirdsListSex,
            this.columnHeaderBirdsListDob,
            this.columnHeaderBirdsListInPair,
            this.columnHeaderBirdsListInNest,
            this.columnHeaderBirdsListSupplier});
            this.listViewViewBirdsList.FullRowSelect = true;
            this.listViewViewBirdsList.GridLines = true;
            this.listViewViewBirdsList.HideSelection = false;
            this.listViewViewBirdsList.Location = new System.Drawing.Point(8, 205);
            this.listViewViewBirdsList.Name = "listViewViewBirdsList";
            this.listViewViewBirdsList.ShowGroups = false;
            this.listViewViewBirdsList.Size = new System.Drawing.Size(988, 405);
            this.listViewViewBirdsList.TabIndex = 5;
            this.listViewViewBirdsList.UseCompatibleStateImageBehavior = false;
            this.listViewViewBirdsList.View = System.Windows.Forms.View.Details;
            this.listViewViewBirdsList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewViewBirdsList_MouseDoubleClick);
            // 
            // columnHeaderBirdsListPen
            // 
            this.columnHeaderBirdsListPen.Text = "Pen";
            this.columnHeaderBirdsListPen.Width = 120;
            // 
            // columnHeaderBirdsListBirdColor
            // 
            this.columnHeaderBirdsListBirdColor.Text = "Bird Colour";
            this.columnHeaderBirdsListBirdColor.Width = 150;
            // 
            // columnHeaderBirdsListTagColor
            // 
            this.columnHeaderBirdsListTagColor.Text = "Tag Colour";
            this.columnHeaderBirdsListTagColor.Width = 150;
            // 
            // columnHeaderBirdsListTagLabel
            // 
            this.columnHeaderBirdsListTagLabel.Text = "Tag Label";
            this.columnHeaderBirdsListTagLabel.Width = 100;
            // 
            // columnHeaderBirdsListSex
            // 
            this.columnHeaderBirdsListSex.Text = "Sex";
            this.columnHeaderBirdsListSex.Width = 70;
            // 
            // columnHeaderBirdsListDob
            // 
            this.columnHeaderBirdsListDob.Text = "Date of Birth";
            this.columnHeaderBirdsListDob.Width = 110;
            // 
            // columnHeaderBirdsListInPair
            // 
            this.columnHeaderBirdsListInPair.Text = "In Pair";
            this.columnHeaderBirdsListInPair.Width = 75;
            // 
            // columnHeaderBirdsListInNest
            // 
            this.columnHeaderBirdsListInNest.Text = "In Nest";
            this.columnHeaderBirdsListInNest.Width = 80;
            // 
            // columnHeaderBirdsListSupplier
            // 
            this.columnHeaderBirdsListSupplier.Text = "Supplier";
            this.columnHeaderBirdsListSupplier.Width = 110;
            // 
            // tabPageReports
            // 
            this.tabPageReports.Controls.Add(this.buttonReportsWeeklyProduction);
            this.tabPageReports.Controls.Add(this.buttonReportsPairProductivity);
            this.tabPageReports.Location = new System.Drawing.Point(4, 22);
            this.tabPageReports.Name = "tabPageReports";
            this.tabPageReports.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReports.Size = new System.Drawing.Size(1004, 618);
            this.tabPageReports.TabIndex = 7;
            this.tabPageReports.Text = "Reports";
            this.tabPageReports.UseVisualStyleBackColor = true;
            // 
            // buttonReportsWeeklyProduction
            // 
            this.buttonReportsWeeklyProduction.Location = new System.Drawing.Point(30, 68);
            this.buttonReportsWeeklyProduction.Name = "buttonReportsWeeklyProduction";
            this.buttonReportsWeeklyProduction.Size = new System.Drawing.Size(125, 23);
            this.buttonReportsWeeklyProduction.TabIndex = 1;
            this.buttonReportsWeeklyProduction.Text = "Weekly Production";
            this.buttonReportsWeeklyProduction.UseVisualStyleBackColor = true;
            this.buttonReportsWeeklyProduction.Click += new System.EventHandler(this.buttonReportsWeeklyProduction_Click);
            // 
            // buttonReportsPairProductivity
            // 
            this.buttonReportsPairProductivity.Location = new System.Drawing.Point(30, 30);
            this.buttonReportsPairProductivity.Name = "buttonReportsPairProductivity";
            this.buttonReportsPairProductivity.Size = new System.Drawing.Size(125, 23);
            this.buttonReportsPairProductivity.TabIndex = 0;
            this.buttonReportsPairProductivity.Text = "Pair Productivity";
            this.buttonReportsPairProductivity.UseVisualStyleBackColor = true;
            this.buttonReportsPairProductivity.Click += new System.EventHandler(this.buttonReportsPairProductivity_Click);
            // 
            // tabPageAddPen
            // 
            this.tabPageAddPen.AutoScroll = true;
            this.tabPageAddPen.BackColor = System.Drawing.Color.Transparent;
            this.tabPageAddPen.Controls.Add(this.buttonAddPenCreatePen);
            this.tabPageAddPen.Controls.Add(this.buttonAddPenResetFields);
            this.tabPageAddPen.Controls.Add(this.groupBoxAddPenPen);
            this.tabPageAddPen.Location = new System.Drawing.Point(4, 22);
            this.tabPageAddPen.Name = "tabPageAddPen";
            this.tabPageAddPen.Size = new System.Drawing.Size(1004, 618);
            this.tabPageAddPen.TabIndex = 4;
            this.tabPageAddPen.Text = "Add Pen";
            this.tabPageAddPen.UseVisualStyleBackColor = true;
            // 
            // buttonAddPenCreatePen
            // 
            this.buttonAddPenCreatePen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddPenCreatePen.Location = new System.Drawing.Point(10, 587);
            this.buttonAddPenCreatePen.Name = "buttonAddPenCreatePen";
            this.buttonAddPenCreatePen.Size = new System.Drawing.Size(100, 23);
            this.buttonAddPenCreatePen.TabIndex = 1;
            this.buttonAddPenCreatePen.Text = "Create Pen";
            this.buttonAddPenCreatePen.UseVisualStyleBackColor = true;
            this.buttonAddPenCreatePen.Click += new System.EventHandler(this.buttonAddPenCreatePen_Click);
            // 
            // buttonAddPenResetFields
            // 
            this.buttonAddPenResetFields.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAddPenResetFields.Location = new System.Drawing.Point(116, 587);
            this.buttonAddPenResetFields.Name = "buttonAddPenResetFields";
            this.buttonAddPenResetFields.Size = new System.Drawing.Size(100, 23);
            this.buttonAddPenResetFields.TabIndex = 2;
            this.buttonAddPenResetFields.Text = "Reset Fields";
            this.buttonAddPenResetFields.UseVisualStyleBackColor = true;
            this.buttonAddPenResetFields.Click += new System.EventHandler(this.buttonAddPenResetFields_Click);
            // 
            // groupBoxAddPenPen
            // 
            this.groupBoxAddPenPen.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBoxAddPenPen.Controls.Add(this.textBoxAddPenPenNestsNames);
            this.groupBoxAddPenPen.Controls.Add(this.labelAddPenPenNestsHelp);
            this.groupBoxAddPenPen.Controls.Add(this.checkBoxAddPenPenNestsPaired);
            this.groupBoxAddPenPen.Controls.Add(this.textBoxAddPenPenNestsTotal);
            this.groupBoxAddPenPen.Controls.Add(this.buttonAddPenPenNestsAutoName);
            this.groupBoxAddPenPen.Controls.Add(this.labelAddPenPenNests);
            this.groupBoxAddPenPen.Controls.Add(this.textBoxAddPenPenNotes);
            this.groupBoxAddPenPen.Controls.Add(this.labelAddPenPenNotes);
            this.groupBoxAddPenPen.Controls.Add(this.textBoxAddPenPenName);
            this.groupBoxAddPenPen.Controls.Add(this.labelAddPenPenName);
            this.groupBoxAddPenPen.Location = new System.Drawing.Point(10, 13);
            this.groupBoxAddPenPen.Name = "groupBoxAddPenPen";
            this.groupBoxAddPenPen.Size = new System.Drawing.Size(406, 568);
            this.groupBoxAddPenPen.TabIndex = 0;
            this.groupBoxAddPenPen.TabStop = false;
            this.groupBoxAddPenPen.Text = "Pen";
            // 
            // textBoxAddPenPenNestsNames
            // 
            this.textBoxAddPenPenNestsNames.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.textBoxAddPenPenNestsNames.Location = new System.Drawing.Point(86, 222);
            this.textBoxAddPenPenNestsNames.Multiline = true;
            this.textBoxAddPenPenNestsNames.Name = "textBoxAddPenPenNestsNames";
            this.textBoxAddPenPenNestsNames.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAddPenPenNestsNames.Size = new System.Drawing.Size(304, 330);
            this.textBoxAddPenPenNestsNames.TabIndex = 9;
            // 
            // labelAddPenPenNestsHelp
            // 
            this.labelAddPenPenNestsHelp.AutoSize = true;
            this.labelAddPenPenNestsHelp.Location = new System.Drawing.Point(83, 206);
            this.labelAddPenPenNestsHelp.Name = "labelAddPenPenNestsHelp";
            this.labelAddPenPenNestsHelp.Size = new System.Drawing.Size(273, 13);
            this.labelAddPenPenNestsHelp.TabIndex = 8;
            this.labelAddPenPenNestsHelp.Text = "Set the names of the nests in this pen. One nest per line.";
            // 
            // checkBoxAddPenPenNestsPaired
            // 
            this.checkBoxAddPenPenNestsPaired.AutoSize = true;
            this.checkBoxAddPenPenNestsPaired.Location = new System.Drawing.Point(152, 184);
            this.checkBoxAddPenPenNestsPaired.Name = "checkBoxAddPenPenNestsPaired";
            this.checkBoxAddPenPenNestsPaired.Size = new System.Drawing.Size(62, 17);
            this.checkBoxAddPenPenNestsPaired.TabIndex = 6;
            this.checkBoxAddPenPenNestsPaired.Text = "Paired?";
            this.checkBoxAddPenPenNestsPaired.UseVisualStyleBackColor = true;
            // 
            // textBoxAddPenPenNestsTotal
            // 
            this.textBoxAddPenPenNestsTotal.Location = new System.Drawing.Point(86, 182);
            this.textBoxAddPenPenNestsTotal.Name = "textBoxAddPenPenNestsTotal";
            this.textBoxAddPenPenNestsTotal.Size = new System.Drawing.Size(60, 20);
            this.textBoxAddPenPenNestsTotal.TabIndex = 5;
            // 
            // buttonAddPenPenNestsAutoName
            // 
            this.buttonAddPenPenNestsAutoName.Location = new System.Drawing.Point(220, 180);
            this.buttonAddPenPenNestsAutoName.Name = "buttonAddPenPenNestsAutoName";
            this.buttonAddPenPenNestsAutoName.Size = new System.Drawing.Size(100, 23);
            this.buttonAddPenPenNestsAutoName.TabIndex = 7;
            this.buttonAddPenPenNestsAutoName.Text = "Auto Name Nests";
            this.buttonAddPenPenNestsAutoName.UseVisualStyleBackColor = true;
            this.buttonAddPenPenNestsAutoName.Click += new System.EventHandler(this.buttonAddPenPenNestsAutoName_Click);
            // 
            // labelAddPenPenNests
            // 
            this.labelAddPenPenNests.AutoSize = true;
            this.labelAddPenPenNests.Location = new System.Drawing.Point(16, 185);
            this.labelAddPenPenNests.Name = "labelAddPenPenNests";
            this.labelAddPenPenNests.Size = new System.Drawing.Size(64, 13);
            this.labelAddPenPenNests.TabIndex = 4;
            this.labelAddPenPenNests.Text = "Total Nests:";
            // 
            // textBoxAddPenPenNotes
            // 
            this.textBoxAddPenPenNotes.AcceptsReturn = true;
            this.textBoxAddPenPenNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAddPenPenNotes.Location = new System.Drawing.Point(86, 45);
            this.textBoxAddPenPenNotes.Multiline = true;
            this.textBoxAddPenPenNotes.Name = "textBoxAddPenPenNotes";
            this.textBoxAddPenPenNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAddPenPenNotes.Size = new System.Drawing.Size(300, 117);
            this.textBoxAddPenPenNotes.TabIndex = 3;
            // 
            // labelAddPenPenNotes
            // 
            this.labelAddPenPenNotes.AutoSize = true;
            this.labelAddPenPenNotes.Location = new System.Drawing.Point(16, 48);
            this.labelAddPenPenNotes.Name = "labelAddPenPenNotes";
            this.labelAddPenPenNotes.Size = new System.Drawing.Size(38, 13);
            this.labelAddPenPenNotes.TabIndex = 2;
            this.labelAddPenPenNotes.Text = "Notes:";
            // 
            // textBoxAddPenPenName
            // 
            this.textBoxAddPenPenName.Location = new System.Drawing.Point(86, 19);
            this.textBoxAddPenPenName.Name = "textBoxAddPenPenName";
            this.textBoxAddPenPenName.Size = new System.Drawing.Size(210, 20);
            this.textBoxAddPenPenName.TabIndex = 1;
            // 
            // labelAddPenPenName
            // 
            this.labelAddPenPenName.AutoSize = true;
            this.labelAddPenPenName.Location = new System.Drawing.Point(16, 22);
            this.labelAddPenPenName.Name = "labelAddPenPenName";
            this.labelAddPenPenName.Size = new System.Drawing.Size(38, 13);
            this.labelAddPenPenName.TabIndex = 0;
            this.labelAddPenPenName.Text = "Name:";
            // 
            // tabPageAddBird
            // 
            this.tabPageAddBird.AutoScroll = true;
            this.tabPageAddBird.BackColor = System.Drawing.Color.Transparent;
            this.tabPageAddBird.Controls.Add(this.buttonAddBirdResetFields);
            this.tabPageAddBird.Controls.Add(this.buttonAddBirdCreateBird);
            this.tabPageAddBird.Controls.Add(this.groupBoxAddBirdBird);
            this.tabPageAddBird.Location = new System.Drawing.Point(4, 22);
            this.tabPageAddBird.Name = "tabPageAddBird";
            this.tabPageAddBird.Size = new System.Drawing.Size(1004, 618);
            this.tabPageAddBird.TabIndex = 5;
            this.tabPageAddBird.Text = "Add Bird";
            this.tabPageAddBird.UseVisualStyleBackColor = true;
            this.tabPageAddBird.Enter += new System.EventHandler(this.tabPageAddBird_Enter);
            // 
            // buttonAddBirdResetFields
            // 
            this.buttonAddBirdResetFields.Location = new System.Drawing.Point(116, 356);
            this.buttonAddBirdResetFields.Name = "buttonAddBirdResetFields";
            this.buttonAddBirdResetFields.Size = new System.Drawing.Size(100, 23);
            this.buttonAddBirdResetFields.TabIndex = 2;
            this.buttonAddBirdResetFields.Text = "Reset Fields";
            this.buttonAddBirdResetFields.UseVisualStyleBackColor = true;
            this.buttonAddBirdResetFields.Click += new System.EventHandler(this.buttonAddBirdResetFields_Click);
            // 
            // buttonAddBirdCreateBird
            // 
            this.buttonAddBirdCreateBird.Location = new System.Drawing.Point(10, 356);
            this.buttonAddBirdCreateBird.Name = "buttonAddBirdCreateBird";
            this.buttonAddBirdCreateBird.Size = new System.Drawing.Size(100, 23);
            this.buttonAddBirdCreateBird.TabIndex = 1;
            this.buttonAddBirdCreateBird.Text = "Create Bird";
            this.buttonAddBirdCreateBird.UseVisualStyleBackColor = true;
            this.buttonAddBirdCreateBird.Click += new System.EventHandler(this.buttonAddBirdCreateBird_Click);
            // 
            // groupBoxAddBirdBird
            // 
            this.groupBoxAddBirdBird.Controls.Add(this.comboBoxAddBirdBirdTagColor);
            this.groupBoxAddBirdBird.Controls.Add(this.comboBoxAddBirdBirdSupplier);
            this.groupBoxAddBirdBird.Controls.Add(this.comboBoxAddBirdBirdBirdColor);
            this.groupBoxAddBirdBird.Controls.Add(this.dateTimePickerAddBirdBirdDob);
            this.groupBoxAddBirdBird.Controls.Add(this.labelAddBirdBirdDob);
            this.groupBoxAddBirdBird.Controls.Add(this.radioButtonAddBirdBirdSexUnknown);
            this.groupBoxAddBirdBird.Controls.Add(this.radioButtonAddBirdBirdSexFemale);
            this.groupBoxAddBirdBird.Controls.Add(this.radioButtonAddBirdBirdSexMale);
            this.groupBoxAddBirdBird.Controls.Add(this.textBoxAddBirdBirdTagLabel);
            this.groupBoxAddBirdBird.Controls.Add(this.labelAddBirdBirdSex);
            this.groupBoxAddBirdBird.Controls.Add(this.labelAddBirdBirdTagLabel);
            this.groupBoxAddBirdBird.Controls.Add(this.labelAddBirdBirdTagColor);
            this.groupBoxAddBirdBird.Controls.Add(this.labelAddBirdBirdSupplier);
            this.groupBoxAddBirdBird.Controls.Add(this.labelAddBirdBirdBirdColor);
            this.groupBoxAddBirdBird.Controls.Add(this.comboBoxAddBirdBirdPen);
            this.groupBoxAddBirdBird.Controls.Add(this.labelAddBirdBirdPen);
            this.groupBoxAddBirdBird.Controls.Add(this.textBoxAddBirdBirdNotes);
            this.groupBoxAddBirdBird.Controls.Add(this.labelAddBirdBirdNotes);
            this.groupBoxAddBirdBird.Location = new System.Drawing.Point(10, 13);
            this.groupBoxAddBirdBird.Name = "groupBoxAddBirdBird";
            this.groupBoxAddBirdBird.Size = new System.Drawing.Size(405, 337);
            this.groupBoxAddBirdBird.TabIndex = 0;
            this.groupBoxAddBirdBird.TabStop = false;
            this.groupBoxAddBirdBird.Text = "Bird";
            // 
            // comboBoxAddBirdBirdTagColor
            // 
            this.comboBoxAddBirdBirdTagColor.FormattingEnabled = true;
            this.comboBoxAddBirdBirdTagColor.Location = new System.Drawing.Point(100, 74);
            this.comboBoxAddBirdBirdTagColor.MaxDropDownItems = 20;
            this.comboBoxAddBirdBirdTagColor.Name = "comboBoxAddBirdBirdTagColor";
            this.comboBoxAddBirdBirdTagColor.Size = new System.Drawing.Size(210, 21);
            this.comboBoxAddBirdBirdTagColor.TabIndex = 5;
            // 
            // comboBoxAddBirdBirdSupplier
            // 
            this.comboBoxAddBirdBirdSupplier.FormattingEnabled = true;
            this.comboBoxAddBirdBirdSupplier.Location = new System.Drawing.Point(100, 176);
            this.comboBoxAddBirdBirdSupplier.MaxDropDownItems = 20;
            this.comboBoxAddBirdBirdSupplier.Name = "comboBoxAddBirdBirdSupplier";
            this.comboBoxAddBirdBirdSupplier.Size = new System.Drawing.Size(210, 21);
            this.comboBoxAddBirdBirdSupplier.TabIndex = 14;
            // 
            // comboBoxAddBirdBirdBirdColor
            // 
            this.comboBoxAddBirdBirdBirdColor.FormattingEnabled = true;
            this.comboBoxAddBirdBirdBirdColor.Location = new System.Drawing.Point(100, 47);
            this.comboBoxAddBirdBirdBirdColor.MaxDropDownItems = 20;
            this.comboBoxAddBirdBirdBirdColor.Name = "comboBoxAddBirdBirdBirdColor";
            this.comboBoxAddBirdBirdBirdColor.Size = new System.Drawing.Size(210, 21);
            this.comboBoxAddBirdBirdBirdColor.TabIndex = 3;
            // 
            // dateTimePickerAddBirdBirdDob
            // 
            this.dateTimePickerAddBirdBirdDob.Checked = false;
            this.dateTimePickerAddBirdBirdDob.Location = new System.Drawing.Point(100, 150);
            this.dateTimePickerAddBirdBirdDob.Name = "dateTimePickerAddBirdBirdDob";
            this.dateTimePickerAddBirdBirdDob.ShowCheckBox = true;
            this.dateTimePickerAddBirdBirdDob.Size = new System.Drawing.Size(210, 20);
            this.dateTimePickerAddBirdBirdDob.TabIndex = 12;
            // 
            // labelAddBirdBirdDob
            // 
            this.labelAddBirdBirdDob.AutoSize = true;
            this.labelAddBirdBirdDob.Location = new System.Drawing.Point(17, 154);
            this.labelAddBirdBirdDob.Name = "labelAddBirdBirdDob";
            this.labelAddBirdBirdDob.Size = new System.Drawing.Size(69, 13);
            this.labelAddBirdBirdDob.TabIndex = 11;
            this.labelAddBirdBirdDob.Text = "Date of Birth:";
            // 
            // radioButtonAddBirdBirdSexUnknown
            // 
            this.radioButtonAddBirdBirdSexUnknown.AutoSize = true;
            this.radioButtonAddBirdBirdSexUnknown.Checked = true;
            this.radioButtonAddBirdBirdSexUnknown.Location = new System.Drawing.Point(219, 127);
            this.radioButtonAddBirdBirdSexUnknown.Name = "radioButtonAddBirdBirdSexUnknown";
            this.radioButtonAddBirdBirdSexUnknown.Size = new System.Drawing.Size(71, 17);
            this.radioButtonAddBirdBirdSexUnknown.TabIndex = 10;
            this.radioButtonAddBirdBirdSexUnknown.TabStop = true;
            this.radioButtonAddBirdBirdSexUnknown.Text = "Unknown";
            this.toolTipMainForm.SetToolTip(this.radioButtonAddBirdBirdSexUnknown, "You can change the sex of a bird later if needed.\r\nBirds of unknown sex cannot be" +
                    " in a pair.");
            this.radioButtonAddBirdBirdSexUnknown.UseVisualStyleBackColor = true;
            // 
            // radioButtonAddBirdBirdSexFemale
            // 
            this.radioButtonAddBirdBirdSexFemale.AutoSize = true;
            this.radioButtonAddBirdBirdSexFemale.Location = new System.Drawing.Point(154, 127);
            this.radioButtonAddBirdBirdSexFemale.Name = "radioButtonAddBirdBirdSexFemale";
            this.radioButtonAddBirdBirdSexFemale.Size = new System.Drawing.Size(59, 17);
            this.radioButtonAddBirdBirdSexFemale.TabIndex = 10;
            this.radioButtonAddBirdBirdSexFemale.Text = "Female";
            this.radioButtonAddBirdBirdSexFemale.UseVisualStyleBackColor = true;
            // 
            // radioButtonAddBirdBirdSexMale
            // 
            this.radioButtonAddBirdBirdSexMale.AutoSize = true;
            this.radioButtonAddBirdBirdSexMale.Location = new System.Drawing.Point(100, 127);
            this.radioButtonAddBirdBirdSexMale.Name = "radioButtonAddBirdBirdSexMale";
            this.radioButtonAddBirdBirdSexMale.Size = new System.Drawing.Size(48, 17);
            this.radioButtonAddBirdBirdSexMale.TabIndex = 9;
            this.radioButtonAddBirdBirdSexMale.Text = "Male";
            this.radioButtonAddBirdBirdSexMale.UseVisualStyleBackColor = true;
            // 
            // textBoxAddBirdBirdTagLabel
            // 
            this.textBoxAddBirdBirdTagLabel.Location = new System.Drawing.Point(100, 101);
            this.textBoxAddBirdBirdTagLabel.Name = "textBoxAddBirdBirdTagLabel";
            this.textBoxAddBirdBirdTagLabel.Size = new System.Drawing.Size(210, 20);
            this.textBoxAddBirdBirdTagLabel.TabIndex = 7;
            // 
            // labelAddBirdBirdSex
            // 
            this.labelAddBirdBirdSex.AutoSize = true;
            this.labelAddBirdBirdSex.Location = new System.Drawing.Point(17, 130);
            this.labelAddBirdBirdSex.Name = "labelAddBirdBirdSex";
            this.labelAddBirdBirdSex.Size = new System.Drawing.Size(28, 13);
            this.labelAddBirdBirdSex.TabIndex = 8;
            this.labelAddBirdBirdSex.Text = "Sex:";
            // 
            // labelAddBirdBirdTagLabel
            // 
            this.labelAddBirdBirdTagLabel.AutoSize = true;
            this.labelAddBirdBirdTagLabel.Location = new System.Drawing.Point(17, 102);
            this.labelAddBirdBirdTagLabel.Name = "labelAddBirdBirdTagLabel";
            this.labelAddBirdBirdTagLabel.Size = new System.Drawing.Size(58, 13);
            this.labelAddBirdBirdTagLabel.TabIndex = 6;
            this.labelAddBirdBirdTagLabel.Text = "Tag Label:";
            // 
            // labelAddBirdBirdTagColor
            // 
            this.labelAddBirdBirdTagColor.AutoSize = true;
            this.labelAddBirdBirdTagColor.Location = new System.Drawing.Point(17, 76);
            this.labelAddBirdBirdTagColor.Name = "labelAddBirdBirdTagColor";
            this.labelAddBirdBirdTagColor.Size = new System.Drawing.Size(62, 13);
            this.labelAddBirdBirdTagColor.TabIndex = 4;
            this.labelAddBirdBirdTagColor.Text = "Tag Colour:";
            // 
            // labelAddBirdBirdSupplier
            // 
            this.labelAddBirdBirdSupplier.AutoSize = true;
            this.labelAddBirdBirdSupplier.Location = new System.Drawing.Point(17, 179);
            this.labelAddBirdBirdSupplier.Name = "labelAddBirdBirdSupplier";
            this.labelAddBirdBirdSupplier.Size = new System.Drawing.Size(48, 13);
            this.labelAddBirdBirdSupplier.TabIndex = 13;
            this.labelAddBirdBirdSupplier.Text = "Supplier:";
            // 
            // labelAddBirdBirdBirdColor
            // 
            this.labelAddBirdBirdBirdColor.AutoSize = true;
            this.labelAddBirdBirdBirdColor.Location = new System.Drawing.Point(17, 50);
            this.labelAddBirdBirdBirdColor.Name = "labelAddBirdBirdBirdColor";
            this.labelAddBirdBirdBirdColor.Size = new System.Drawing.Size(61, 13);
            this.labelAddBirdBirdBirdColor.TabIndex = 2;
            this.labelAddBirdBirdBirdColor.Text = "Bird Colour:";
            // 
            // comboBoxAddBirdBirdPen
            // 
            this.comboBoxAddBirdBirdPen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAddBirdBirdPen.FormattingEnabled = true;
            this.comboBoxAddBirdBirdPen.Location = new System.Drawing.Point(100, 19);
            this.comboBoxAddBirdBirdPen.MaxDropDownItems = 20;
            this.comboBoxAddBirdBirdPen.Name = "comboBoxAddBirdBirdPen";
            this.comboBoxAddBirdBirdPen.Size = new System.Drawing.Size(210, 21);
            this.comboBoxAddBirdBirdPen.TabIndex = 1;
            // 
            // labelAddBirdBirdPen
            // 
            this.labelAddBirdBirdPen.AutoSize = true;
            this.labelAddBirdBirdPen.Location = new System.Drawing.Point(17, 23);
            this.labelAddBirdBirdPen.Name = "labelAddBirdBirdPen";
            this.labelAddBirdBirdPen.Size = new System.Drawing.Size(29, 13);
            this.labelAddBirdBirdPen.TabIndex = 0;
            this.labelAddBirdBirdPen.Text = "Pen:";
            // 
            // textBoxAddBirdBirdNotes
            // 
            this.textBoxAddBirdBirdNotes.AcceptsReturn = true;
            this.textBoxAddBirdBirdNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxAddBirdBirdNotes.Location = new System.Drawing.Point(100, 203);
            this.textBoxAddBirdBirdNotes.Multiline = true;
            this.textBoxAddBirdBirdNotes.Name = "textBoxAddBirdBirdNotes";
            this.textBoxAddBirdBirdNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxAddBirdBirdNotes.Size = new System.Drawing.Size(290, 119);
            this.textBoxAddBirdBirdNotes.TabIndex = 16;
            // 
            // labelAddBirdBirdNotes
            // 
            this.labelAddBirdBirdNotes.AutoSize = true;
            this.labelAddBirdBirdNotes.Location = new System.Drawing.Point(17, 205);
            this.labelAddBirdBirdNotes.Name = "labelAddBirdBirdNotes";
            this.labelAddBirdBirdNotes.Size = new System.Drawing.Size(38, 13);
            this.labelAddBirdBirdNotes.TabIndex = 15;
            this.labelAddBirdBirdNotes.Text = "Notes:";
            // 
            // tabPageOptions
            // 
            this.tabPageOptions.Controls.Add(this.groupBoxOptionsProductionInputColors);
            this.tabPageOptions.Controls.Add(this.groupBoxOptionsOverviewColors);
            this.tabPageOptions.Controls.Add(this.groupBoxOptionsBackup);
            this.tabPageOptions.Controls.Add(this.groupBoxOptionsCodes);
            this.tabPageOptions.Controls.Add(this.groupBoxOptionsGeneral);
            this.tabPageOptions.Controls.Add(this.labelOptionsCopyright);
            this.tabPageOptions.Controls.Add(this.labelOptionsVersion);
            this.tabPageOptions.Controls.Add(this.labelOptionsHeading);
            this.tabPageOptions.Location = new System.Drawing.Point(4, 22);
            this.tabPageOptions.Name = "tabPageOptions";
            this.tabPageOptions.Size = new System.Drawing.Size(1004, 618);
            this.tabPageOptions.TabIndex = 6;
            this.tabPageOptions.Text = "Options";
            this.tabPageOptions.UseVisualStyleBackColor = true;
            this.tabPageOptions.Leave += new System.EventHandler(this.tabPageOptions_Leave);
            this.tabPageOptions.Enter += new System.EventHandler(this.tabPageOptions_Enter);
            // 
            // groupBoxOptionsProductionInputColors
            // 
            this.groupBoxOptionsProductionInputColors.Controls.Add(this.buttonOptionsProductionInputResetDataCodes);
            this.groupBoxOptionsProductionInputColors.Controls.Add(this.buttonOptionsProductionInputColorsDataCodes);
            this.groupBoxOptionsProductionInputColors.Controls.Add(this.buttonOptionsProductionInputResetNestInput);
            this.groupBoxOptionsProductionInputColors.Controls.Add(this.buttonOptionsProductionInputColorsNestInput);
            this.groupBoxOptionsProductionInputColors.Controls.Add(this.buttonOptionsProductionInputResetPenInput);
            this.groupBoxOptionsProductionInputColors.Controls.Add(this.labelOptionsProductionInputColorsDataCodes);
            this.groupBoxOptionsProductionInputColors.Controls.Add(this.buttonOptionsProductionInputColorsPenInput);
            this.groupBoxOptionsProductionInputColors.Controls.Add(this.labelOptionsProductionInputColorsNestInput);
            this.groupBoxOptionsProductionInputColors.Controls.Add(this.buttonOptionsProductionInputResetMain);
            this.groupBoxOptionsProductionInputColors.Controls.Add(this.labelOptionsProductionInputColorsPenInput);
            this.groupBoxOptionsProductionInputColors.Controls.Add(this.buttonOptionsProductionInputColorsMain);
            this.groupBoxOptionsProductionInputColors.Controls.Add(this.labelOptionsProductionInputColorsMain);
            this.groupBoxOptionsProductionInputColors.Location = new System.Drawing.Point(382, 311);
            this.groupBoxOptionsProductionInputColors.Name = "groupBoxOptionsProductionInputColors";
            this.groupBoxOptionsProductionInputColors.Size = new System.Drawing.Size(260, 145);
            this.groupBoxOptionsProductionInputColors.TabIndex = 7;
            this.groupBoxOptionsProductionInputColors.TabStop = false;
            this.groupBoxOptionsProductionInputColors.Text = "Production Input Panel Background Colours";
            // 
            // buttonOptionsProductionInputResetDataCodes
            // 
            this.buttonOptionsProductionInputResetDataCodes.Location = new System.Drawing.Point(174, 106);
            this.buttonOptionsProductionInputResetDataCodes.Name = "buttonOptionsProductionInputResetDataCodes";
            this.buttonOptionsProductionInputResetDataCodes.Size = new System.Drawing.Size(60, 23);
            this.buttonOptionsProductionInputResetDataCodes.TabIndex = 11;
            this.buttonOptionsProductionInputResetDataCodes.Text = "Default";
            this.buttonOptionsProductionInputResetDataCodes.UseVisualStyleBackColor = true;
            this.buttonOptionsProductionInputResetDataCodes.Click += new System.EventHandler(this.buttonOptionsProductionInputResetDataCodes_Click);
            // 
            // buttonOptionsProductionInputColorsDataCodes
            // 
            this.buttonOptionsProductionInputColorsDataCodes.Location = new System.Drawing.Point(145, 106);
            this.buttonOptionsProductionInputColorsDataCodes.Name = "buttonOptionsProductionInputColorsDataCodes";
            this.buttonOptionsProductionInputColorsDataCodes.Size = new System.Drawing.Size(23, 23);
            this.buttonOptionsProductionInputColorsDataCodes.TabIndex = 10;
            this.buttonOptionsProductionInputColorsDataCodes.UseVisualStyleBackColor = true;
            this.buttonOptionsProductionInputColorsDataCodes.Click += new System.EventHandler(this.buttonOptionsProductionInputColorsDataCodes_Click);
            // 
            // buttonOptionsProductionInputResetNestInput
            // 
            this.buttonOptionsProductionInputResetNestInput.Location = new System.Drawing.Point(174, 77);
            this.buttonOptionsProductionInputResetNestInput.Name = "buttonOptionsProductionInputResetNestInput";
            this.buttonOptionsProductionInputResetNestInput.Size = new System.Drawing.Size(60, 23);
            this.buttonOptionsProductionInputResetNestInput.TabIndex = 8;
            this.buttonOptionsProductionInputResetNestInput.Text = "Default";
            this.buttonOptionsProductionInputResetNestInput.UseVisualStyleBackColor = true;
            this.buttonOptionsProductionInputResetNestInput.Click += new System.EventHandler(this.buttonOptionsProductionInputResetNestInput_Click);
            // 
            // buttonOptionsProductionInputColorsNestInput
            // 
            this.buttonOptionsProductionInputColorsNestInput.Location = new System.Drawing.Point(145, 77);
            this.buttonOptionsProductionInputColorsNestInput.Name = "buttonOptionsProductionInputColorsNestInput";
            this.buttonOptionsProductionInputColorsNestInput.Size = new System.Drawing.Size(23, 23);
            this.buttonOptionsProductionInputColorsNestInput.TabIndex = 7;
            this.buttonOptionsProductionInputColorsNestInput.UseVisualStyleBackColor = true;
            this.buttonOptionsProductionInputColorsNestInput.Click += new System.EventHandler(this.buttonOptionsProductionInputColorsNestInput_Click);
            // 
            // buttonOptionsProductionInputResetPenInput
            // 
            this.buttonOptionsProductionInputResetPenInput.Location = new System.Drawing.Point(174, 48);
            this.buttonOptionsProductionInputResetPenInput.Name = "buttonOptionsProductionInputResetPenInput";
            this.buttonOptionsProductionInputResetPenInput.Size = new System.Drawing.Size(60, 23);
            this.buttonOptionsProductionInputResetPenInput.TabIndex = 5;
            this.buttonOptionsProductionInputResetPenInput.Text = "Default";
            this.buttonOptionsProductionInputResetPenInput.UseVisualStyleBackColor = true;
            this.buttonOptionsProductionInputResetPenInput.Click += new System.EventHandler(this.buttonOptionsProductionInputResetPenInput_Click);
            // 
            // labelOptionsProductionInputColorsDataCodes
            // 
            this.labelOptionsProductionInputColorsDataCodes.AutoSize = true;
            this.labelOptionsProductionInputColorsDataCodes.Location = new System.Drawing.Point(15, 109);
            this.labelOptionsProductionInputColorsDataCodes.Name = "labelOptionsProductionInputColorsDataCodes";
            this.labelOptionsProductionInputColorsDataCodes.Size = new System.Drawing.Size(120, 13);
            this.labelOptionsProductionInputColorsDataCodes.TabIndex = 9;
            this.labelOptionsProductionInputColorsDataCodes.Text = "Production Data Codes:";
            // 
            // buttonOptionsProductionInputColorsPenInput
            // 
            this.buttonOptionsProductionInputColorsPenInput.Location = new System.Drawing.Point(145, 48);
            this.buttonOptionsProductionInputColorsPenInput.Name = "buttonOptionsProductionInputColorsPenInput";
            this.buttonOptionsProductionInputColorsPenInput.Size = new System.Drawing.Size(23, 23);
            this.buttonOptionsProductionInputColorsPenInput.TabIndex = 4;
            this.buttonOptionsProductionInputColorsPenInput.UseVisualStyleBackColor = true;
            this.buttonOptionsProductionInputColorsPenInput.Click += new System.EventHandler(this.buttonOptionsProductionInputColorsPenInput_Click);
            // 
            // labelOptionsProductionInputColorsNestInput
            // 
            this.labelOptionsProductionInputColorsNestInput.AutoSize = true;
            this.labelOptionsProductionInputColorsNestInput.Location = new System.Drawing.Point(15, 80);
            this.labelOptionsProductionInputColorsNestInput.Name = "labelOptionsProductionInputColorsNestInput";
            this.labelOptionsProductionInputColorsNestInput.Size = new System.Drawing.Size(59, 13);
            this.labelOptionsProductionInputColorsNestInput.TabIndex = 6;
            this.labelOptionsProductionInputColorsNestInput.Text = "Nest Input:";
            // 
            // buttonOptionsProductionInputResetMain
            // 
            this.buttonOptionsProductionInputResetMain.Location = new System.Drawing.Point(174, 19);
            this.buttonOptionsProductionInputResetMain.Name = "buttonOptionsProductionInputResetMain";
            this.buttonOptionsProductionInputResetMain.Size = new System.Drawing.Size(60, 23);
            this.buttonOptionsProductionInputResetMain.TabIndex = 2;
            this.buttonOptionsProductionInputResetMain.Text = "Default";
            this.buttonOptionsProductionInputResetMain.UseVisualStyleBackColor = true;
            this.buttonOptionsProductionInputResetMain.Click += new System.EventHandler(this.buttonOptionsProductionInputResetMain_Click);
            // 
            // labelOptionsProductionInputColorsPenInput
            // 
            this.labelOptionsProductionInputColorsPenInput.AutoSize = true;
            this.labelOptionsProductionInputColorsPenInput.Location = new System.Drawing.Point(15, 51);
            this.labelOptionsProductionInputColorsPenInput.Name = "labelOptionsProductionInputColorsPenInput";
            this.labelOptionsProductionInputColorsPenInput.Size = new System.Drawing.Size(56, 13);
            this.labelOptionsProductionInputColorsPenInput.TabIndex = 3;
            this.labelOptionsProductionInputColorsPenInput.Text = "Pen Input:";
            // 
            // buttonOptionsProductionInputColorsMain
            // 
            this.buttonOptionsProductionInputColorsMain.Location = new System.Drawing.Point(145, 19);
            this.buttonOptionsProductionInputColorsMain.Name = "buttonOptionsProductionInputColorsMain";
            this.buttonOptionsProductionInputColorsMain.Size = new System.Drawing.Size(23, 23);
            this.buttonOptionsProductionInputColorsMain.TabIndex = 1;
            this.buttonOptionsProductionInputColorsMain.UseVisualStyleBackColor = true;
            this.buttonOptionsProductionInputColorsMain.Click += new System.EventHandler(this.buttonOptionsProductionInputColorsMain_Click);
            // 
            // labelOptionsProductionInputColorsMain
            // 
            this.labelOptionsProductionInputColorsMain.AutoSize = true;
            this.labelOptionsProductionInputColorsMain.Location = new System.Drawing.Point(15, 22);
            this.labelOptionsProductionInputColorsMain.Name = "labelOptionsProductionInputColorsMain";
            this.labelOptionsProductionInputColorsMain.Size = new System.Drawing.Size(94, 13);
            this.labelOptionsProductionInputColorsMain.TabIndex = 0;
            this.labelOptionsProductionInputColorsMain.Text = "Main Background:";
            // 
            // groupBoxOptionsOverviewColors
            // 
            this.groupBoxOptionsOverviewColors.Controls.Add(this.buttonOptionsOverviewColorsResetNestPairHistory);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.buttonOptionsOverviewColorsResetNestPair);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.labelOptionsOverviewColorsNestPairHistory);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.buttonOptionsOverviewColorsResetNest);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.labelOptionsOverviewColorsNestPair);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.buttonOptionsOverviewColorsResetTotalAllPens);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.labelOptionsOverviewColorsNest);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.buttonOptionsOverviewColorsNestPairHistory);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.buttonOptionsOverviewColorsResetPen);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.buttonOptionsOverviewColorsNestPair);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.labelOptionsOverviewColorsTotalAllPens);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.buttonOptionsOverviewColorsNest);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.buttonOptionsOverviewColorsResetMain);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.buttonOptionsOverviewColorsTotalAllPens);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.labelOptionsOverviewColorsPen);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.buttonOptionsOverviewColorsPen);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.labelOptionsOverviewColorsMain);
            this.groupBoxOptionsOverviewColors.Controls.Add(this.buttonOptionsOverviewColorsMain);
            this.groupBoxOptionsOverviewColors.Location = new System.Drawing.Point(382, 96);
            this.groupBoxOptionsOverviewColors.Name = "groupBoxOptionsOverviewColors";
            this.groupBoxOptionsOverviewColors.Size = new System.Drawing.Size(260, 200);
            this.groupBoxOptionsOverviewColors.TabIndex = 6;
            this.groupBoxOptionsOverviewColors.TabStop = false;
            this.groupBoxOptionsOverviewColors.Text = "Overview Panel Background Colours";
            // 
            // buttonOptionsOverviewColorsResetNestPairHistory
            // 
            this.buttonOptionsOverviewColorsResetNestPairHistory.Location = new System.Drawing.Point(174, 162);
            this.buttonOptionsOverviewColorsResetNestPairHistory.Name = "buttonOptionsOverviewColorsResetNestPairHistory";
            this.buttonOptionsOverviewColorsResetNestPairHistory.Size = new System.Drawing.Size(60, 23);
            this.buttonOptionsOverviewColorsResetNestPairHistory.TabIndex = 17;
            this.buttonOptionsOverviewColorsResetNestPairHistory.Text = "Default";
            this.buttonOptionsOverviewColorsResetNestPairHistory.UseVisualStyleBackColor = true;
            this.buttonOptionsOverviewColorsResetNestPairHistory.Click += new System.EventHandler(this.buttonOptionsOverviewColorsResetNestPairHistory_Click);
            // 
            // buttonOptionsOverviewColorsResetNestPair
            // 
            this.buttonOptionsOverviewColorsResetNestPair.Location = new System.Drawing.Point(174, 133);
            this.buttonOptionsOverviewColorsResetNestPair.Name = "buttonOptionsOverviewColorsResetNestPair";
            this.buttonOptionsOverviewColorsResetNestPair.Size = new System.Drawing.Size(60, 23);
            this.buttonOptionsOverviewColorsResetNestPair.TabIndex = 14;
            this.buttonOptionsOverviewColorsResetNestPair.Text = "Default";
            this.buttonOptionsOverviewColorsResetNestPair.UseVisualStyleBackColor = true;
            this.buttonOptionsOverviewColorsResetNestPair.Click += new System.EventHandler(this.buttonOptionsOverviewColorsResetNestPair_Click);
            // 
            // labelOptionsOverviewColorsNestPairHistory
            // 
            this.labelOptionsOverviewColorsNestPairHistory.AutoSize = true;
            this.labelOptionsOverviewColorsNestPairHistory.Location = new System.Drawing.Point(15, 165);
            this.labelOptionsOverviewColorsNestPairHistory.Name = "labelOptionsOverviewColorsNestPairHistory";
            this.labelOptionsOverviewColorsNestPairHistory.Size = new System.Drawing.Size(88, 13);
            this.labelOptionsOverviewColorsNestPairHistory.TabIndex = 15;
            this.labelOptionsOverviewColorsNestPairHistory.Text = "Nest Pair History:";
            // 
            // buttonOptionsOverviewColorsResetNest
            // 
            this.buttonOptionsOverviewColorsResetNest.Location = new System.Drawing.Point(174, 104);
            this.buttonOptionsOverviewColorsResetNest.Name = "buttonOptionsOverviewColorsResetNest";
            this.buttonOptionsOverviewColorsResetNest.Size = new System.Drawing.Size(60, 23);
            this.buttonOptionsOverviewColorsResetNest.TabIndex = 11;
            this.buttonOptionsOverviewColorsResetNest.Text = "Default";
            this.buttonOptionsOverviewColorsResetNest.UseVisualStyleBackColor = true;
            this.buttonOptionsOverviewColorsResetNest.Click += new System.EventHandler(this.buttonOptionsOverviewColorsResetNest_Click);
            // 
            // labelOptionsOverviewColorsNestPair
            // 
            this.labelOptionsOverviewColorsNestPair.AutoSize = true;
            this.labelOptionsOverviewColorsNestPair.Location = new System.Drawing.Point(15, 136);
            this.labelOptionsOverviewColorsNestPair.Name = "labelOptionsOverviewColorsNestPair";
            this.labelOptionsOverviewColorsNestPair.Size = new System.Drawing.Size(53, 13);
            this.labelOptionsOverviewColorsNestPair.TabIndex = 12;
            this.labelOptionsOverviewColorsNestPair.Text = "Nest Pair:";
            // 
            // buttonOptionsOverviewColorsResetTotalAllPens
            // 
            this.buttonOptionsOverviewColorsResetTotalAllPens.Location = new System.Drawing.Point(174, 75);
            this.buttonOptionsOverviewColorsResetTotalAllPens.Name = "buttonOptionsOverviewColorsResetTotalAllPens";
            this.buttonOptionsOverviewColorsResetTotalAllPens.Size = new System.Drawing.Size(60, 23);
            this.buttonOptionsOverviewColorsResetTotalAllPens.TabIndex = 8;
            this.buttonOptionsOverviewColorsResetTotalAllPens.Text = "Default";
            this.buttonOptionsOverviewColorsResetTotalAllPens.UseVisualStyleBackColor = true;
            this.buttonOptionsOverviewColorsResetTotalAllPens.Click += new System.EventHandler(this.buttonOptionsOverviewColorsResetTotalAllPens_Click);
            // 
            // labelOptionsOverviewColorsNest
            // 
            this.labelOptionsOverviewColorsNest.AutoSize = true;
            this.labelOptionsOverviewColorsNest.Location = new System.Drawing.Point(15, 107);
            this.labelOptionsOverviewColorsNest.Name = "labelOptionsOverviewColorsNest";
            this.labelOptionsOverviewColorsNest.Size = new System.Drawing.Size(32, 13);
            this.labelOptionsOverviewColorsNest.TabIndex = 9;
            this.labelOptionsOverviewColorsNest.Text = "Nest:";
            // 
            // buttonOptionsOverviewColorsNestPairHistory
            // 
            this.buttonOptionsOverviewColorsNestPairHistory.Location = new System.Drawing.Point(145, 162);
            this.buttonOptionsOverviewColorsNestPairHistory.Name = "buttonOptionsOverviewColorsNestPairHistory";
            this.buttonOptionsOverviewColorsNestPairHistory.Size = new System.Drawing.Size(23, 23);
            this.buttonOptionsOverviewColorsNestPairHistory.TabIndex = 16;
            this.buttonOptionsOverviewColorsNestPairHistory.UseVisualStyleBackColor = true;
            this.buttonOptionsOverviewColorsNestPairHistory.Click += new System.EventHandler(this.buttonOptionsOverviewColorsNestPairHistory_Click);
            // 
            // buttonOptionsOverviewColorsResetPen
            // 
            this.buttonOptionsOverviewColorsResetPen.Location = new System.Drawing.Point(174, 46);
            this.buttonOptionsOverviewColorsResetPen.Name = "buttonOptionsOverviewColorsResetPen";
            this.buttonOptionsOverviewColorsResetPen.Size = new System.Drawing.Size(60, 23);
            this.buttonOptionsOverviewColorsResetPen.TabIndex = 5;
            this.buttonOptionsOverviewColorsResetPen.Text = "Default";
            this.buttonOptionsOverviewColorsResetPen.UseVisualStyleBackColor = true;
            this.buttonOptionsOverviewColorsResetPen.Click += new System.EventHandler(this.buttonOptionsOverviewColorsResetPen_Click);
            // 
            // buttonOptionsOverviewColorsNestPair
            // 
            this.buttonOptionsOverviewColorsNestPair.Location = new System.Drawing.Point(145, 133);
            this.buttonOptionsOverviewColorsNestPair.Name = "buttonOptionsOverviewColorsNestPair";
            this.buttonOptionsOverviewColorsNestPair.Size = new System.Drawing.Size(23, 23);
            this.buttonOptionsOverviewColorsNestPair.TabIndex = 13;
            this.buttonOptionsOverviewColorsNestPair.UseVisualStyleBackColor = true;
            this.buttonOptionsOverviewColorsNestPair.Click += new System.EventHandler(this.buttonOptionsOverviewColorsNestPair_Click);
            // 
            // labelOptionsOverviewColorsTotalAllPens
            // 
            this.labelOptionsOverviewColorsTotalAllPens.AutoSize = true;
            this.labelOptionsOverviewColorsTotalAllPens.Location = new System.Drawing.Point(15, 78);
            this.labelOptionsOverviewColorsTotalAllPens.Name = "labelOptionsOverviewColorsTotalAllPens";
            this.labelOptionsOverviewColorsTotalAllPens.Size = new System.Drawing.Size(75, 13);
            this.labelOptionsOverviewColorsTotalAllPens.TabIndex = 6;
            this.labelOptionsOverviewColorsTotalAllPens.Text = "Total All Pens:";
            // 
            // buttonOptionsOverviewColorsNest
            // 
            this.buttonOptionsOverviewColorsNest.Location = new System.Drawing.Point(145, 104);
            this.buttonOptionsOverviewColorsNest.Name = "buttonOptionsOverviewColorsNest";
            this.buttonOptionsOverviewColorsNest.Size = new System.Drawing.Size(23, 23);
            this.buttonOptionsOverviewColorsNest.TabIndex = 10;
            this.buttonOptionsOverviewColorsNest.UseVisualStyleBackColor = true;
            this.buttonOptionsOverviewColorsNest.Click += new System.EventHandler(this.buttonOptionsOverviewColorsNest_Click);
            // 
            // buttonOptionsOverviewColorsResetMain
            // 
            this.buttonOptionsOverviewColorsResetMain.Location = new System.Drawing.Point(174, 17);
            this.buttonOptionsOverviewColorsResetMain.Name = "buttonOptionsOverviewColorsResetMain";
            this.buttonOptionsOverviewColorsResetMain.Size = new System.Drawing.Size(60, 23);
            this.buttonOptionsOverviewColorsResetMain.TabIndex = 2;
            this.buttonOptionsOverviewColorsResetMain.Text = "Default";
            this.buttonOptionsOverviewColorsResetMain.UseVisualStyleBackColor = true;
            this.buttonOptionsOverviewColorsResetMain.Click += new System.EventHandler(this.buttonOptionsOverviewColorsResetMain_Click);
            // 
            // buttonOptionsOverviewColorsTotalAllPens
            // 
            this.buttonOptionsOverviewColorsTotalAllPens.Location = new System.Drawing.Point(145, 75);
            this.buttonOptionsOverviewColorsTotalAllPens.Name = "buttonOptionsOverviewColorsTotalAllPens";
            this.buttonOptionsOverviewColorsTotalAllPens.Size = new System.Drawing.Size(23, 23);
            this.buttonOptionsOverviewColorsTotalAllPens.TabIndex = 7;
            this.buttonOptionsOverviewColorsTotalAllPens.UseVisualStyleBackColor = true;
            this.buttonOptionsOverviewColorsTotalAllPens.Click += new System.EventHandler(this.buttonOptionsOverviewColorsTotalAllPens_Click);
            // 
            // labelOptionsOverviewColorsPen
            // 
            this.labelOptionsOverviewColorsPen.AutoSize = true;
            this.labelOptionsOverviewColorsPen.Location = new System.Drawing.Point(15, 49);
            this.labelOptionsOverviewColorsPen.Name = "labelOptionsOverviewColorsPen";
            this.labelOptionsOverviewColorsPen.Size = new System.Drawing.Size(29, 13);
            this.labelOptionsOverviewColorsPen.TabIndex = 3;
            this.labelOptionsOverviewColorsPen.Text = "Pen:";
            // 
            // buttonOptionsOverviewColorsPen
            // 
            this.buttonOptionsOverviewColorsPen.Location = new System.Drawing.Point(145, 46);
            this.buttonOptionsOverviewColorsPen.Name = "buttonOptionsOverviewColorsPen";
            this.buttonOptionsOverviewColorsPen.Size = new System.Drawing.Size(23, 23);
            this.buttonOptionsOverviewColorsPen.TabIndex = 4;
            this.buttonOptionsOverviewColorsPen.UseVisualStyleBackColor = true;
            this.buttonOptionsOverviewColorsPen.Click += new System.EventHandler(this.buttonOptionsOverviewColorsPen_Click);
            // 
            // labelOptionsOverviewColorsMain
            // 
            this.labelOptionsOverviewColorsMain.AutoSize = true;
            this.labelOptionsOverviewColorsMain.Location = new System.Drawing.Point(15, 20);
            this.labelOptionsOverviewColorsMain.Name = "labelOptionsOverviewColorsMain";
            this.labelOptionsOverviewColorsMain.Size = new System.Drawing.Size(94, 13);
            this.labelOptionsOverviewColorsMain.TabIndex = 0;
            this.labelOptionsOverviewColorsMain.Text = "Main Background:";
            // 
            // buttonOptionsOverviewColorsMain
            // 
            this.buttonOptionsOverviewColorsMain.Location = new System.Drawing.Point(145, 17);
            this.buttonOptionsOverviewColorsMain.Name = "buttonOptionsOverviewColorsMain";
            this.buttonOptionsOverviewColorsMain.Size = new System.Drawing.Size(23, 23);
            this.buttonOptionsOverviewColorsMain.TabIndex = 1;
        }
    }
}
