/*
 * Shows one bird across a Details tab and a Production tab, and saves each edited field to the
 * bird as soon as its control is validated. After every save it reloads the bird by id, so the
 * controls always show what was stored. SetBird fills the controls and turns the pairing buttons
 * on or off from the bird's pair, sex, deceased and sold state. The production path goes from the
 * year list to UpdateProduction, which adds up nest history over every pair of this bird. Window
 * activation and tab entry run these refreshes again, so edits made in another window appear here.
 * SetBird must run before the form is shown, because nearly every handler reads ViewBird.
 */
namespace SquabRecord
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Each instance holds one bird, and several can be open at once, because View Mate opens a
    /// second instance that is not modal.
    /// </summary>
    public class ViewBirdForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Owns the tooltip component, which is the only thing Dispose frees through it; the
        /// controls are freed by the base form through its Controls collection.
        /// </summary>
        private IContainer components;
        private TabControl tabControlViewBird;
        private TabPage tabPageDetails;
        /// <summary>
        /// The colour, tag colour and supplier boxes keep the default editable style, so a user can
        /// type a value that is not yet in the list; the Validated handlers save the typed text.
        /// </summary>
        private ComboBox comboBoxDetailsTagColor;
        private ComboBox comboBoxDetailsSupplier;
        private ComboBox comboBoxDetailsBirdColor;
        /// <summary>
        /// With ShowCheckBox on, an unticked box means the date is absent; the update methods map
        /// that state to null.
        /// </summary>
        private DateTimePicker dateTimePickerDetailsSold;
        private Label labelDetailsSold;
        private DateTimePicker dateTimePickerDetailsDeceased;
        private Label labelDetailsDeceased;
        private DateTimePicker dateTimePickerDetailsDob;
        private Label labelDetailsDob;
        private RadioButton radioButtonDetailsSexUnknown;
        private RadioButton radioButtonDetailsSexFemale;
        private RadioButton radioButtonDetailsSexMale;
        private TextBox textBoxDetailsTagLabel;
        private Label labelDetailsSex;
        private Label labelDetailsTagLabel;
        private Label labelDetailsTagColor;
        private Label labelDetailsSupplier;
        private Label labelDetailsBirdColor;
        private Label labelDetailsPen;
        private TextBox textBoxDetailsNotes;
        private Label labelDetailsNotes;
        private TabPage tabPageProduction;
        private Label labelDetailsRecorded;
        private Button buttonDetailsSelectMate;
        private Button buttonDetailsEndPair;
        private Button buttonDetailsViewMate;
        private TextBox textBoxDetailsNests;
        private Label labelDetailsNests;
        private Button buttonDetailsMoveBird;
        private TextBox textBoxDetailsPen;
        private Label labelProductionCanker;
        private Label labelProductionDied;
        private Label labelProductionRemoved;
        private Label labelProductionMissing;
        private Label labelProductionInfertile;
        private Label labelProductionFertile;
        private Label labelProductionHatchings;
        private Label labelProductionLaid;
        private Label labelProductionHeadingLife;
        private Label labelProductionHeadingYear;
        private Button buttonProductionYearRight;
        private Button buttonProductionYearLeft;
        /// <summary>
        /// Holds the year strings from GetYearList in list order; the selected string is passed as
        /// it is to DateTools.YearPairToFinancialYearRange.
        /// </summary>
        private ComboBox comboBoxProductionYear;
        private TextBox textBoxProductionYearCanker;
        private TextBox textBoxProductionLifeCanker;
        private TextBox textBoxProductionYearDied;
        private TextBox textBoxProductionLifeDied;
        private TextBox textBoxProductionYearRemoved;
        private TextBox textBoxProductionLifeRemoved;
        private TextBox textBoxProductionYearMissing;
        private TextBox textBoxProductionLifeMissing;
        private TextBox textBoxProductionYearInfertile;
        private TextBox textBoxProductionLifeInfertile;
        private TextBox textBoxProductionYearFertile;
        private TextBox textBoxProductionLifeFertile;
        private TextBox textBoxProductionYearHatchings;
        private TextBox textBoxProductionLifeHatchings;
        private TextBox textBoxProductionYearLaid;
        /// <summary>
        /// Shows the bird's age as whole years and months, or a fixed text when the birth date is
        /// not set.
        /// </summary>
        private TextBox textBoxProductionLifeAge;
        private TextBox textBoxProductionLifeLaid;
        private DateTimePicker dateTimePickerDetailsRecorded;
        private ToolTip toolTipViewBird;
        private TextBox textBoxProductionYearBestWeight;
        private TextBox textBoxProductionYearAvgWeight;
        private TextBox textBoxProductionLifeBestWeight;
        private TextBox textBoxProductionLifeAvgWeight;
        private Label labelProductionBestWeight;
        private Label labelProductionAvgWeight;

        /// <summary>
        /// Releases the components container only on an explicit dispose, then lets the base form
        /// dispose its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds both tabs and wires every event used below; SuspendLayout and ResumeLayout group
        /// the layout work so it runs once at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ViewBirdForm));
            this.tabControlViewBird = new TabControl();
            this.tabPageDetails = new TabPage();
            this.dateTimePickerDetailsRecorded = new DateTimePicker();
            this.buttonDetailsEndPair = new Button();
            this.buttonDetailsMoveBird = new Button();
            this.buttonDetailsViewMate = new Button();
            this.buttonDetailsSelectMate = new Button();
            this.labelDetailsRecorded = new Label();
            this.comboBoxDetailsTagColor = new ComboBox();
            this.comboBoxDetailsSupplier = new ComboBox();
            this.comboBoxDetailsBirdColor = new ComboBox();
            this.dateTimePickerDetailsSold = new DateTimePicker();
            this.labelDetailsSold = new Label();
            this.dateTimePickerDetailsDeceased = new DateTimePicker();
            this.labelDetailsDeceased = new Label();
            this.dateTimePickerDetailsDob = new DateTimePicker();
            this.labelDetailsDob = new Label();
            this.radioButtonDetailsSexUnknown = new RadioButton();
            this.radioButtonDetailsSexFemale = new RadioButton();
            this.radioButtonDetailsSexMale = new RadioButton();
            this.textBoxDetailsPen = new TextBox();
            this.textBoxDetailsNests = new TextBox();
            this.textBoxDetailsTagLabel = new TextBox();
            this.labelDetailsNests = new Label();
            this.labelDetailsSex = new Label();
            this.labelDetailsTagLabel = new Label();
            this.labelDetailsTagColor = new Label();
            this.labelDetailsSupplier = new Label();
            this.labelDetailsBirdColor = new Label();
            this.labelDetailsPen = new Label();
            this.textBoxDetailsNotes = new TextBox();
            this.labelDetailsNotes = new Label();
            this.tabPageProduction = new TabPage();
            this.labelProductionHeadingLife = new Label();
            this.labelProductionHeadingYear = new Label();
            this.buttonProductionYearRight = new Button();
            this.buttonProductionYearLeft = new Button();
            this.comboBoxProductionYear = new ComboBox();
            this.textBoxProductionYearBestWeight = new TextBox();
            this.textBoxProductionYearAvgWeight = new TextBox();
            this.textBoxProductionYearCanker = new TextBox();
            this.textBoxProductionLifeBestWeight = new TextBox();
            this.textBoxProductionLifeAvgWeight = new TextBox();
            this.textBoxProductionLifeCanker = new TextBox();
            this.textBoxProductionYearDied = new TextBox();
            this.textBoxProductionLifeDied = new TextBox();
            this.textBoxProductionYearRemoved = new TextBox();
            this.textBoxProductionLifeRemoved = new TextBox();
            this.textBoxProductionYearMissing = new TextBox();
            this.textBoxProductionLifeMissing = new TextBox();
            this.textBoxProductionYearInfertile = new TextBox();
            this.textBoxProductionLifeInfertile = new TextBox();
            this.textBoxProductionYearFertile = new TextBox();
            this.textBoxProductionLifeFertile = new TextBox();
            this.textBoxProductionYearHatchings = new TextBox();
            this.textBoxProductionLifeHatchings = new TextBox();
            this.textBoxProductionYearLaid = new TextBox();
            this.labelProductionBestWeight = new Label();
            this.textBoxProductionLifeAge = new TextBox();
            this.labelProductionAvgWeight = new Label();
            this.textBoxProductionLifeLaid = new TextBox();
            this.labelProductionCanker = new Label();
            this.labelProductionDied = new Label();
            this.labelProductionRemoved = new Label();
            this.labelProductionMissing = new Label();
            this.labelProductionInfertile = new Label();
            this.labelProductionFertile = new Label();
            this.labelProductionHatchings = new Label();
            this.labelProductionLaid = new Label();
            this.toolTipViewBird = new ToolTip(this.components);
            this.tabControlViewBird.SuspendLayout();
            this.tabPageDetails.SuspendLayout();
            this.tabPageProduction.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlViewBird
            // 
            this.tabControlViewBird.Controls.Add(this.tabPageDetails);
            this.tabControlViewBird.Controls.Add(this.tabPageProduction);
            this.tabControlViewBird.Dock = DockStyle.Fill;
            this.tabControlViewBird.Location = new System.Drawing.Point(0, 0);
            this.tabControlViewBird.Name = "tabControlViewBird";
            this.tabControlViewBird.SelectedIndex = 0;
            this.tabControlViewBird.Size = new System.Drawing.Size(404, 454);
            this.tabControlViewBird.TabIndex = 0;
            this.tabControlViewBird.Enter += new EventHandler(this.tabControlViewBird_Enter);
            // 
            // tabPageDetails
            // 
            this.tabPageDetails.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDetails.Controls.Add(this.dateTimePickerDetailsRecorded);
            this.tabPageDetails.Controls.Add(this.buttonDetailsEndPair);
            this.tabPageDetails.Controls.Add(this.buttonDetailsMoveBird);
            this.tabPageDetails.Controls.Add(this.buttonDetailsViewMate);
            this.tabPageDetails.Controls.Add(this.buttonDetailsSelectMate);
            this.tabPageDetails.Controls.Add(this.labelDetailsRecorded);
            this.tabPageDetails.Controls.Add(this.comboBoxDetailsTagColor);
            this.tabPageDetails.Controls.Add(this.comboBoxDetailsSupplier);
            this.tabPageDetails.Controls.Add(this.comboBoxDetailsBirdColor);
            this.tabPageDetails.Controls.Add(this.dateTimePickerDetailsSold);
            this.tabPageDetails.Controls.Add(this.labelDetailsSold);
            this.tabPageDetails.Controls.Add(this.dateTimePickerDetailsDeceased);
            this.tabPageDetails.Controls.Add(this.labelDetailsDeceased);
            this.tabPageDetails.Controls.Add(this.dateTimePickerDetailsDob);
            this.tabPageDetails.Controls.Add(this.labelDetailsDob);
            this.tabPageDetails.Controls.Add(this.radioButtonDetailsSexUnknown);
            this.tabPageDetails.Controls.Add(this.radioButtonDetailsSexFemale);
            this.tabPageDetails.Controls.Add(this.radioButtonDetailsSexMale);
            this.tabPageDetails.Controls.Add(this.textBoxDetailsPen);
            this.tabPageDetails.Controls.Add(this.textBoxDetailsNests);
            this.tabPageDetails.Controls.Add(this.textBoxDetailsTagLabel);
            this.tabPageDetails.Controls.Add(this.labelDetailsNests);
            this.tabPageDetails.Controls.Add(this.labelDetailsSex);
            this.tabPageDetails.Controls.Add(this.labelDetailsTagLabel);
            this.tabPageDetails.Controls.Add(this.labelDetailsTagColor);
            this.tabPageDetails.Controls.Add(this.labelDetailsSupplier);
            this.tabPageDetails.Controls.Add(this.labelDetailsBirdColor);
            this.tabPageDetails.Controls.Add(this.labelDetailsPen);
            this.tabPageDetails.Controls.Add(this.textBoxDetailsNotes);
            this.tabPageDetails.Controls.Add(this.labelDetailsNotes);
            this.tabPageDetails.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetails.Name = "tabPageDetails";
            this.tabPageDetails.Padding = new Padding(3);
            this.tabPageDetails.Size = new System.Drawing.Size(396, 428);
            this.tabPageDetails.TabIndex = 0;
            this.tabPageDetails.Text = "Details";
            this.tabPageDetails.Enter += new EventHandler(this.tabPageDetails_Enter);
            // 
            // dateTimePickerDetailsRecorded
            // 
            this.dateTimePickerDetailsRecorded.Enabled = false;
            this.dateTimePickerDetailsRecorded.Location = new System.Drawing.Point(91, 10);
            this.dateTimePickerDetailsRecorded.Name = "dateTimePickerDetailsRecorded";
            this.dateTimePickerDetailsRecorded.Size = new System.Drawing.Size(210, 20);
            this.dateTimePickerDetailsRecorded.TabIndex = 1;
            // 
            // buttonDetailsEndPair
            // 
            this.buttonDetailsEndPair.Enabled = false;
            this.buttonDetailsEndPair.Location = new System.Drawing.Point(298, 397);
            this.buttonDetailsEndPair.Name = "buttonDetailsEndPair";
            this.buttonDetailsEndPair.Size = new System.Drawing.Size(80, 23);
            this.buttonDetailsEndPair.TabIndex = 29;
            this.buttonDetailsEndPair.Text = "End Pair";
            this.buttonDetailsEndPair.UseVisualStyleBackColor = true;
            this.buttonDetailsEndPair.Click += new EventHandler(this.buttonDetailsEndPair_Click);
            // 
            // buttonDetailsMoveBird
            // 
            this.buttonDetailsMoveBird.Location = new System.Drawing.Point(40, 397);
            this.buttonDetailsMoveBird.Name = "buttonDetailsMoveBird";
            this.buttonDetailsMoveBird.Size = new System.Drawing.Size(80, 23);
            this.buttonDetailsMoveBird.TabIndex = 26;
            this.buttonDetailsMoveBird.Text = "Move Bird";
            this.buttonDetailsMoveBird.UseVisualStyleBackColor = true;
            this.buttonDetailsMoveBird.Click += new EventHandler(this.buttonDetailsMoveBird_Click);
            // 
            // buttonDetailsViewMate
            // 
            this.buttonDetailsViewMate.Enabled = false;
            this.buttonDetailsViewMate.Location = new System.Drawing.Point(126, 397);
            this.buttonDetailsViewMate.Name = "buttonDetailsViewMate";
            this.buttonDetailsViewMate.Size = new System.Drawing.Size(80, 23);
            this.buttonDetailsViewMate.TabIndex = 27;
            this.buttonDetailsViewMate.Text = "View Mate";
            this.buttonDetailsViewMate.UseVisualStyleBackColor = true;
            this.buttonDetailsViewMate.Click += new EventHandler(this.buttonDetailsViewMate_Click);
            // 
            // buttonDetailsSelectMate
            // 
            this.buttonDetailsSelectMate.Enabled = false;
            this.buttonDetailsSelectMate.Location = new System.Drawing.Point(212, 397);
            this.buttonDetailsSelectMate.Name = "buttonDetailsSelectMate";
            this.buttonDetailsSelectMate.Size = new System.Drawing.Size(80, 23);
            this.buttonDetailsSelectMate.TabIndex = 28;
            this.buttonDetailsSelectMate.Text = "Select Mate";
            this.buttonDetailsSelectMate.UseVisualStyleBackColor = true;
            this.buttonDetailsSelectMate.Click += new EventHandler(this.buttonDetailsSelectMate_Click);
            // 
            // labelDetailsRecorded
            // 
            this.labelDetailsRecorded.AutoSize = true;
            this.labelDetailsRecorded.Location = new System.Drawing.Point(8, 13);
            this.labelDetailsRecorded.Name = "labelDetailsRecorded";
            this.labelDetailsRecorded.Size = new System.Drawing.Size(57, 13);
            this.labelDetailsRecorded.TabIndex = 0;
            this.labelDetailsRecorded.Text = "Recorded:";
            // 
            // comboBoxDetailsTagColor
            // 
            this.comboBoxDetailsTagColor.FormattingEnabled = true;
            this.comboBoxDetailsTagColor.Location = new System.Drawing.Point(91, 115);
            this.comboBoxDetailsTagColor.MaxDropDownItems = 20;
            this.comboBoxDetailsTagColor.Name = "comboBoxDetailsTagColor";
            this.comboBoxDetailsTagColor.Size = new System.Drawing.Size(210, 21);
            this.comboBoxDetailsTagColor.TabIndex = 9;
            this.comboBoxDetailsTagColor.Validated += new EventHandler(this.comboBoxDetailsTagColor_Validated);
            // 
            // comboBoxDetailsSupplier
            // 
            this.comboBoxDetailsSupplier.FormattingEnabled = true;
            this.comboBoxDetailsSupplier.Location = new System.Drawing.Point(91, 217);
            this.comboBoxDetailsSupplier.MaxDropDownItems = 20;
            this.comboBoxDetailsSupplier.Name = "comboBoxDetailsSupplier";
            this.comboBoxDetailsSupplier.Size = new System.Drawing.Size(210, 21);
            this.comboBoxDetailsSupplier.TabIndex = 19;
            this.comboBoxDetailsSupplier.Validated += new EventHandler(this.comboBoxDetailsSupplier_Validated);
            // 
            // comboBoxDetailsBirdColor
            // 
            this.comboBoxDetailsBirdColor.FormattingEnabled = true;
            this.comboBoxDetailsBirdColor.Location = new System.Drawing.Point(91, 88);
            this.comboBoxDetailsBirdColor.MaxDropDownItems = 20;
            this.comboBoxDetailsBirdColor.Name = "comboBoxDetailsBirdColor";
            this.comboBoxDetailsBirdColor.Size = new System.Drawing.Size(210, 21);
            this.comboBoxDetailsBirdColor.TabIndex = 7;
            this.comboBoxDetailsBirdColor.Validated += new EventHandler(this.comboBoxDetailsBirdColor_Validated);
            // 
            // dateTimePickerDetailsSold
            // 
            this.dateTimePickerDetailsSold.Checked = false;
            this.dateTimePickerDetailsSold.Location = new System.Drawing.Point(91, 367);
            this.dateTimePickerDetailsSold.Name = "dateTimePickerDetailsSold";
            this.dateTimePickerDetailsSold.ShowCheckBox = true;
            this.dateTimePickerDetailsSold.Size = new System.Drawing.Size(210, 20);
            this.dateTimePickerDetailsSold.TabIndex = 25;
            this.toolTipViewBird.SetToolTip(this.dateTimePickerDetailsSold, "Set a date here if the bird is sold. To use todays date, just tick the box.\r\nIf required, you can set a bird as not sold again by unticking the date box.\r\nSold birds cannot be in a pair.");
            this.dateTimePickerDetailsSold.Validated += new EventHandler(this.dateTimePickerDetailsSold_Validated);
            this.dateTimePickerDetailsSold.CloseUp += new EventHandler(this.dateTimePickerDetailsSold_CloseUp);
            // 
            // labelDetailsSold
            // 
            this.labelDetailsSold.AutoSize = true;
            this.labelDetailsSold.Location = new System.Drawing.Point(8, 371);
            this.labelDetailsSold.Name = "labelDetailsSold";
            this.labelDetailsSold.Size = new System.Drawing.Size(31, 13);
            this.labelDetailsSold.TabIndex = 24;
            this.labelDetailsSold.Text = "Sold:";
            // 
            // dateTimePickerDetailsDeceased
            // 
            this.dateTimePickerDetailsDeceased.Checked = false;
            this.dateTimePickerDetailsDeceased.Location = new System.Drawing.Point(91, 341);
            this.dateTimePickerDetailsDeceased.Name = "dateTimePickerDetailsDeceased";
            this.dateTimePickerDetailsDeceased.ShowCheckBox = true;
            this.dateTimePickerDetailsDeceased.Size = new System.Drawing.Size(210, 20);
            this.dateTimePickerDetailsDeceased.TabIndex = 23;
            this.toolTipViewBird.SetToolTip(this.dateTimePickerDetailsDeceased, "Set a date here if the bird is deceased. To use todays date, just tick the box.\r\nIf required, you can set a bird as alive again by unticking the date box.\r\nDeceased birds cannot be in a pair.");
            this.dateTimePickerDetailsDeceased.Validated += new EventHandler(this.dateTimePickerDetailsDeceased_Validated);
            this.dateTimePickerDetailsDeceased.CloseUp += new EventHandler(this.dateTimePickerDetailsDeceased_CloseUp);
            // 
            // labelDetailsDeceased
            // 
            this.labelDetailsDeceased.AutoSize = true;
            this.labelDetailsDeceased.Location = new System.Drawing.Point(8, 345);
            this.labelDetailsDeceased.Name = "labelDetailsDeceased";
            this.labelDetailsDeceased.Size = new System.Drawing.Size(59, 13);
            this.labelDetailsDeceased.TabIndex = 22;
            this.labelDetailsDeceased.Text = "Deceased:";
            // 
            // dateTimePickerDetailsDob
            // 
            this.dateTimePickerDetailsDob.Checked = false;
            this.dateTimePickerDetailsDob.Location = new System.Drawing.Point(91, 191);
            this.dateTimePickerDetailsDob.Name = "dateTimePickerDetailsDob";
            this.dateTimePickerDetailsDob.ShowCheckBox = true;
            this.dateTimePickerDetailsDob.Size = new System.Drawing.Size(210, 20);
            this.dateTimePickerDetailsDob.TabIndex = 17;
            this.dateTimePickerDetailsDob.Validated += new EventHandler(this.dateTimePickerDetailsDob_Validated);
            this.dateTimePickerDetailsDob.CloseUp += new EventHandler(this.dateTimePickerDetailsDob_CloseUp);
            // 
            // labelDetailsDob
            // 
            this.labelDetailsDob.AutoSize = true;
            this.labelDetailsDob.Location = new System.Drawing.Point(8, 195);
            this.labelDetailsDob.Name = "labelDetailsDob";
            this.labelDetailsDob.Size = new System.Drawing.Size(69, 13);
            this.labelDetailsDob.TabIndex = 16;
            this.labelDetailsDob.Text = "Date of Birth:";
            // 
            // radioButtonDetailsSexUnknown
            // 
            this.radioButtonDetailsSexUnknown.AutoSize = true;
            this.radioButtonDetailsSexUnknown.Location = new System.Drawing.Point(210, 168);
            this.radioButtonDetailsSexUnknown.Name = "radioButtonDetailsSexUnknown";
            this.radioButtonDetailsSexUnknown.Size = new System.Drawing.Size(71, 17);
            this.radioButtonDetailsSexUnknown.TabIndex = 15;
            this.radioButtonDetailsSexUnknown.Text = "Unknown";
            this.toolTipViewBird.SetToolTip(this.radioButtonDetailsSexUnknown, "Birds of unknown sex cannot be in a pair.");
            this.radioButtonDetailsSexUnknown.UseVisualStyleBackColor = true;
            this.radioButtonDetailsSexUnknown.Validated += new EventHandler(this.radioButtonDetailsSexUnknown_Validated);
            // 
            // radioButtonDetailsSexFemale
            // 
            this.radioButtonDetailsSexFemale.AutoSize = true;
            this.radioButtonDetailsSexFemale.Location = new System.Drawing.Point(145, 168);
            this.radioButtonDetailsSexFemale.Name = "radioButtonDetailsSexFemale";
            this.radioButtonDetailsSexFemale.Size = new System.Drawing.Size(59, 17);
            this.radioButtonDetailsSexFemale.TabIndex = 14;
            this.radioButtonDetailsSexFemale.Text = "Female";
            this.radioButtonDetailsSexFemale.UseVisualStyleBackColor = true;
            this.radioButtonDetailsSexFemale.Validated += new EventHandler(this.radioButtonDetailsSexFemale_Validated);
            // 
            // radioButtonDetailsSexMale
            // 
            this.radioButtonDetailsSexMale.AutoSize = true;
            this.radioButtonDetailsSexMale.Location = new System.Drawing.Point(91, 168);
            this.radioButtonDetailsSexMale.Name = "radioButtonDetailsSexMale";
            this.radioButtonDetailsSexMale.Size = new System.Drawing.Size(48, 17);
            this.radioButtonDetailsSexMale.TabIndex = 13;
            this.radioButtonDetailsSexMale.Text = "Male";
            this.radioButtonDetailsSexMale.UseVisualStyleBackColor = true;
            this.radioButtonDetailsSexMale.Validated += new EventHandler(this.radioButtonDetailsSexMale_Validated);
            // 
            // textBoxDetailsPen
            // 
            this.textBoxDetailsPen.Location = new System.Drawing.Point(91, 36);
            this.textBoxDetailsPen.Name = "textBoxDetailsPen";
            this.textBoxDetailsPen.ReadOnly = true;
            this.textBoxDetailsPen.Size = new System.Drawing.Size(210, 20);
            this.textBoxDetailsPen.TabIndex = 3;
            // 
            // textBoxDetailsNests
            // 
            this.textBoxDetailsNests.Location = new System.Drawing.Point(91, 62);
            this.textBoxDetailsNests.Name = "textBoxDetailsNests";
            this.textBoxDetailsNests.ReadOnly = true;
            this.textBoxDetailsNests.Size = new System.Drawing.Size(210, 20);
            this.textBoxDetailsNests.TabIndex = 5;
            // 
            // textBoxDetailsTagLabel
            // 
            this.textBoxDetailsTagLabel.Location = new System.Drawing.Point(91, 142);
            this.textBoxDetailsTagLabel.Name = "textBoxDetailsTagLabel";
            this.textBoxDetailsTagLabel.Size = new System.Drawing.Size(210, 20);
            this.textBoxDetailsTagLabel.TabIndex = 11;
            this.textBoxDetailsTagLabel.Validated += new EventHandler(this.textBoxDetailsTagLabel_Validated);
            // 
            // labelDetailsNests
            // 
            this.labelDetailsNests.AutoSize = true;
            this.labelDetailsNests.Location = new System.Drawing.Point(9, 65);
            this.labelDetailsNests.Name = "labelDetailsNests";
            this.labelDetailsNests.Size = new System.Drawing.Size(37, 13);
            this.labelDetailsNests.TabIndex = 4;
            this.labelDetailsNests.Text = "Nests:";
            // 
            // labelDetailsSex
            // 
            this.labelDetailsSex.AutoSize = true;
            this.labelDetailsSex.Location = new System.Drawing.Point(8, 171);
            this.labelDetailsSex.Name = "labelDetailsSex";
            this.labelDetailsSex.Size = new System.Drawing.Size(28, 13);
            this.labelDetailsSex.TabIndex = 12;
            this.labelDetailsSex.Text = "Sex:";
            // 
            // labelDetailsTagLabel
            // 
            this.labelDetailsTagLabel.AutoSize = true;
            this.labelDetailsTagLabel.Location = new System.Drawing.Point(8, 143);
            this.labelDetailsTagLabel.Name = "labelDetailsTagLabel";
            this.labelDetailsTagLabel.Size = new System.Drawing.Size(58, 13);
            this.labelDetailsTagLabel.TabIndex = 10;
            this.labelDetailsTagLabel.Text = "Tag Label:";
            // 
            // labelDetailsTagColor
            // 
            this.labelDetailsTagColor.AutoSize = true;
            this.labelDetailsTagColor.Location = new System.Drawing.Point(8, 117);
            this.labelDetailsTagColor.Name = "labelDetailsTagColor";
            this.labelDetailsTagColor.Size = new System.Drawing.Size(62, 13);
            this.labelDetailsTagColor.TabIndex = 8;
            this.labelDetailsTagColor.Text = "Tag Colour:";
            // 
            // labelDetailsSupplier
            // 
            this.labelDetailsSupplier.AutoSize = true;
            this.labelDetailsSupplier.Location = new System.Drawing.Point(8, 220);
            this.labelDetailsSupplier.Name = "labelDetailsSupplier";
            this.labelDetailsSupplier.Size = new System.Drawing.Size(48, 13);
            this.labelDetailsSupplier.TabIndex = 18;
            this.labelDetailsSupplier.Text = "Supplier:";
            // 
            // labelDetailsBirdColor
            // 
            this.labelDetailsBirdColor.AutoSize = true;
            this.labelDetailsBirdColor.Location = new System.Drawing.Point(8, 91);
            this.labelDetailsBirdColor.Name = "labelDetailsBirdColor";
            this.labelDetailsBirdColor.Size = new System.Drawing.Size(61, 13);
            this.labelDetailsBirdColor.TabIndex = 6;
            this.labelDetailsBirdColor.Text = "Bird Colour:";
            // 
            // labelDetailsPen
            // 
            this.labelDetailsPen.AutoSize = true;
            this.labelDetailsPen.Location = new System.Drawing.Point(9, 39);
            this.labelDetailsPen.Name = "labelDetailsPen";
            this.labelDetailsPen.Size = new System.Drawing.Size(29, 13);
            this.labelDetailsPen.TabIndex = 2;
            this.labelDetailsPen.Text = "Pen:";
            // 
            // textBoxDetailsNotes
            // 
            this.textBoxDetailsNotes.AcceptsReturn = true;
            this.textBoxDetailsNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxDetailsNotes.Location = new System.Drawing.Point(91, 244);
            this.textBoxDetailsNotes.Multiline = true;
            this.textBoxDetailsNotes.Name = "textBoxDetailsNotes";
            this.textBoxDetailsNotes.ScrollBars = ScrollBars.Vertical;
            this.textBoxDetailsNotes.Size = new System.Drawing.Size(287, 91);
            this.textBoxDetailsNotes.TabIndex = 21;
            this.textBoxDetailsNotes.Validated += new EventHandler(this.textBoxDetailsNotes_Validated);
            // 
            // labelDetailsNotes
            // 
            this.labelDetailsNotes.AutoSize = true;
            this.labelDetailsNotes.Location = new System.Drawing.Point(8, 246);
            this.labelDetailsNotes.Name = "labelDetailsNotes";
            this.labelDetailsNotes.Size = new System.Drawing.Size(38, 13);
            this.labelDetailsNotes.TabIndex = 20;
            this.labelDetailsNotes.Text = "Notes:";
            // 
            // tabPageProduction
            // 
            this.tabPageProduction.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageProduction.Controls.Add(this.labelProductionHeadingLife);
            this.tabPageProduction.Controls.Add(this.labelProductionHeadingYear);
            this.tabPageProduction.Controls.Add(this.buttonProductionYearRight);
            this.tabPageProduction.Controls.Add(this.buttonProductionYearLeft);
            this.tabPageProduction.Controls.Add(this.comboBoxProductionYear);
            this.tabPageProduction.Controls.Add(this.textBoxProductionYearBestWeight);
            this.tabPageProduction.Controls.Add(this.textBoxProductionYearAvgWeight);
            this.tabPageProduction.Controls.Add(this.textBoxProductionYearCanker);
            this.tabPageProduction.Controls.Add(this.textBoxProductionLifeBestWeight);
            this.tabPageProduction.Controls.Add(this.textBoxProductionLifeAvgWeight);
            this.tabPageProduction.Controls.Add(this.textBoxProductionLifeCanker);
            this.tabPageProduction.Controls.Add(this.textBoxProductionYearDied);
            this.tabPageProduction.Controls.Add(this.textBoxProductionLifeDied);
            this.tabPageProduction.Controls.Add(this.textBoxProductionYearRemoved);
            this.tabPageProduction.Controls.Add(this.textBoxProductionLifeRemoved);
            this.tabPageProduction.Controls.Add(this.textBoxProductionYearMissing);
            this.tabPageProduction.Controls.Add(this.textBoxProductionLifeMissing);
            this.tabPageProduction.Controls.Add(this.textBoxProductionYearInfertile);
            this.tabPageProduction.Controls.Add(this.textBoxProductionLifeInfertile);
            this.tabPageProduction.Controls.Add(this.textBoxProductionYearFertile);
            this.tabPageProduction.Controls.Add(this.textBoxProductionLifeFertile);
            this.tabPageProduction.Controls.Add(this.textBoxProductionYearHatchings);
            this.tabPageProduction.Controls.Add(this.textBoxProductionLifeHatchings);
            this.tabPageProduction.Controls.Add(this.textBoxProductionYearLaid);
            this.tabPageProduction.Controls.Add(this.labelProductionBestWeight);
            this.tabPageProduction.Controls.Add(this.textBoxProductionLifeAge);
            this.tabPageProduction.Controls.Add(this.labelProductionAvgWeight);
            this.tabPageProduction.Controls.Add(this.textBoxProductionLifeLaid);
            this.tabPageProduction.Controls.Add(this.labelProductionCanker);
            this.tabPageProduction.Controls.Add(this.labelProductionDied);
            this.tabPageProduction.Controls.Add(this.labelProductionRemoved);
            this.tabPageProduction.Controls.Add(this.labelProductionMissing);
            this.tabPageProduction.Controls.Add(this.labelProductionInfertile);
            this.tabPageProduction.Controls.Add(this.labelProductionFertile);
            this.tabPageProduction.Controls.Add(this.labelProductionHatchings);
            this.tabPageProduction.Controls.Add(this.labelProductionLaid);
            this.tabPageProduction.Location = new System.Drawing.Point(4, 22);
            this.tabPageProduction.Name = "tabPageProduction";
            this.tabPageProduction.Padding = new Padding(3);
            this.tabPageProduction.Size = new System.Drawing.Size(396, 428);
            this.tabPageProduction.TabIndex = 1;
            this.tabPageProduction.Text = "Production";
            this.tabPageProduction.Enter += new EventHandler(this.tabPageProduction_Enter);
            // 
            // labelProductionHeadingLife
            // 
            this.labelProductionHeadingLife.AutoSize = true;
            this.labelProductionHeadingLife.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductionHeadingLife.Location = new System.Drawing.Point(280, 15);
            this.labelProductionHeadingLife.Name = "labelProductionHeadingLife";
            this.labelProductionHeadingLife.Size = new System.Drawing.Size(77, 13);
            this.labelProductionHeadingLife.TabIndex = 1;
            this.labelProductionHeadingLife.Text = "Total Life Time";
            // 
            // labelProductionHeadingYear
            // 
            this.labelProductionHeadingYear.AutoSize = true;
            this.labelProductionHeadingYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelProductionHeadingYear.Location = new System.Drawing.Point(117, 15);
            this.labelProductionHeadingYear.Name = "labelProductionHeadingYear";
            this.labelProductionHeadingYear.Size = new System.Drawing.Size(74, 13);
            this.labelProductionHeadingYear.TabIndex = 0;
            this.labelProductionHeadingYear.Text = "Total For Year";
            // 
            // buttonProductionYearRight
            // 
            this.buttonProductionYearRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonProductionYearRight.Location = new System.Drawing.Point(213, 29);
            this.buttonProductionYearRight.Name = "buttonProductionYearRight";
            this.buttonProductionYearRight.Size = new System.Drawing.Size(16, 23);
            this.buttonProductionYearRight.TabIndex = 4;
            this.buttonProductionYearRight.Text = ">";
            this.buttonProductionYearRight.UseVisualStyleBackColor = true;
            this.buttonProductionYearRight.Click += new EventHandler(this.buttonProductionYearRight_Click);
            // 
            // buttonProductionYearLeft
            // 
            this.buttonProductionYearLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonProductionYearLeft.Location = new System.Drawing.Point(197, 29);
            this.buttonProductionYearLeft.Name = "buttonProductionYearLeft";
            this.buttonProductionYearLeft.Size = new System.Drawing.Size(16, 23);
            this.buttonProductionYearLeft.TabIndex = 3;
            this.buttonProductionYearLeft.Text = "<";
            this.buttonProductionYearLeft.UseVisualStyleBackColor = true;
            this.buttonProductionYearLeft.Click += new EventHandler(this.buttonProductionYearLeft_Click);
            // 
            // comboBoxProductionYear
            // 
            this.comboBoxProductionYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBoxProductionYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxProductionYear.FormattingEnabled = true;
            this.comboBoxProductionYear.Location = new System.Drawing.Point(104, 30);
            this.comboBoxProductionYear.MaxDropDownItems = 20;
            this.comboBoxProductionYear.Name = "comboBoxProductionYear";
            this.comboBoxProductionYear.Size = new System.Drawing.Size(90, 21);
            this.comboBoxProductionYear.TabIndex = 2;
            this.comboBoxProductionYear.SelectedIndexChanged += new EventHandler(this.comboBoxProductionYear_SelectedIndexChanged);
            // 
            // textBoxProductionYearBestWeight
            // 
            this.textBoxProductionYearBestWeight.Location = new System.Drawing.Point(104, 272);
            this.textBoxProductionYearBestWeight.Margin = new Padding(2);
            this.textBoxProductionYearBestWeight.Name = "textBoxProductionYearBestWeight";
            this.textBoxProductionYearBestWeight.ReadOnly = true;
            this.textBoxProductionYearBestWeight.Size = new System.Drawing.Size(90, 20);
            this.textBoxProductionYearBestWeight.TabIndex = 34;
            this.textBoxProductionYearBestWeight.TabStop = false;
            this.textBoxProductionYearBestWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionYearAvgWeight
            // 
            this.textBoxProductionYearAvgWeight.Location = new System.Drawing.Point(104, 248);
            this.textBoxProductionYearAvgWeight.Margin = new Padding(2);
            this.textBoxProductionYearAvgWeight.Name = "textBoxProductionYearAvgWeight";
            this.textBoxProductionYearAvgWeight.ReadOnly = true;
            this.textBoxProductionYearAvgWeight.Size = new System.Drawing.Size(90, 20);
            this.textBoxProductionYearAvgWeight.TabIndex = 31;
            this.textBoxProductionYearAvgWeight.TabStop = false;
            this.textBoxProductionYearAvgWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionYearCanker
            // 
            this.textBoxProductionYearCanker.Location = new System.Drawing.Point(104, 224);
            this.textBoxProductionYearCanker.Margin = new Padding(2);
            this.textBoxProductionYearCanker.Name = "textBoxProductionYearCanker";
            this.textBoxProductionYearCanker.ReadOnly = true;
            this.textBoxProductionYearCanker.Size = new System.Drawing.Size(90, 20);
            this.textBoxProductionYearCanker.TabIndex = 28;
            this.textBoxProductionYearCanker.TabStop = false;
            this.textBoxProductionYearCanker.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionLifeBestWeight
            // 
            this.textBoxProductionLifeBestWeight.Location = new System.Drawing.Point(279, 272);
            this.textBoxProductionLifeBestWeight.Margin = new Padding(2);
            this.textBoxProductionLifeBestWeight.Name = "textBoxProductionLifeBestWeight";
            this.textBoxProductionLifeBestWeight.ReadOnly = true;
            this.textBoxProductionLifeBestWeight.Size = new System.Drawing.Size(81, 20);
            this.textBoxProductionLifeBestWeight.TabIndex = 35;
            this.textBoxProductionLifeBestWeight.TabStop = false;
            this.textBoxProductionLifeBestWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionLifeAvgWeight
            // 
            this.textBoxProductionLifeAvgWeight.Location = new System.Drawing.Point(279, 248);
            this.textBoxProductionLifeAvgWeight.Margin = new Padding(2);
            this.textBoxProductionLifeAvgWeight.Name = "textBoxProductionLifeAvgWeight";
            this.textBoxProductionLifeAvgWeight.ReadOnly = true;
            this.textBoxProductionLifeAvgWeight.Size = new System.Drawing.Size(81, 20);
            this.textBoxProductionLifeAvgWeight.TabIndex = 32;
            this.textBoxProductionLifeAvgWeight.TabStop = false;
            this.textBoxProductionLifeAvgWeight.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionLifeCanker
            // 
            this.textBoxProductionLifeCanker.Location = new System.Drawing.Point(279, 224);
            this.textBoxProductionLifeCanker.Margin = new Padding(2);
            this.textBoxProductionLifeCanker.Name = "textBoxProductionLifeCanker";
            this.textBoxProductionLifeCanker.ReadOnly = true;
            this.textBoxProductionLifeCanker.Size = new System.Drawing.Size(81, 20);
            this.textBoxProductionLifeCanker.TabIndex = 29;
            this.textBoxProductionLifeCanker.TabStop = false;
            this.textBoxProductionLifeCanker.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionYearDied
            // 
            this.textBoxProductionYearDied.Location = new System.Drawing.Point(104, 200);
            this.textBoxProductionYearDied.Margin = new Padding(2);
            this.textBoxProductionYearDied.Name = "textBoxProductionYearDied";
            this.textBoxProductionYearDied.ReadOnly = true;
            this.textBoxProductionYearDied.Size = new System.Drawing.Size(90, 20);
            this.textBoxProductionYearDied.TabIndex = 25;
            this.textBoxProductionYearDied.TabStop = false;
            this.textBoxProductionYearDied.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionLifeDied
            // 
            this.textBoxProductionLifeDied.Location = new System.Drawing.Point(279, 200);
            this.textBoxProductionLifeDied.Margin = new Padding(2);
            this.textBoxProductionLifeDied.Name = "textBoxProductionLifeDied";
            this.textBoxProductionLifeDied.ReadOnly = true;
            this.textBoxProductionLifeDied.Size = new System.Drawing.Size(81, 20);
            this.textBoxProductionLifeDied.TabIndex = 26;
            this.textBoxProductionLifeDied.TabStop = false;
            this.textBoxProductionLifeDied.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionYearRemoved
            // 
            this.textBoxProductionYearRemoved.Location = new System.Drawing.Point(104, 176);
            this.textBoxProductionYearRemoved.Margin = new Padding(2);
            this.textBoxProductionYearRemoved.Name = "textBoxProductionYearRemoved";
            this.textBoxProductionYearRemoved.ReadOnly = true;
            this.textBoxProductionYearRemoved.Size = new System.Drawing.Size(90, 20);
            this.textBoxProductionYearRemoved.TabIndex = 22;
            this.textBoxProductionYearRemoved.TabStop = false;
            this.textBoxProductionYearRemoved.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionLifeRemoved
            // 
            this.textBoxProductionLifeRemoved.Location = new System.Drawing.Point(279, 176);
            this.textBoxProductionLifeRemoved.Margin = new Padding(2);
            this.textBoxProductionLifeRemoved.Name = "textBoxProductionLifeRemoved";
            this.textBoxProductionLifeRemoved.ReadOnly = true;
            this.textBoxProductionLifeRemoved.Size = new System.Drawing.Size(81, 20);
            this.textBoxProductionLifeRemoved.TabIndex = 23;
            this.textBoxProductionLifeRemoved.TabStop = false;
            this.textBoxProductionLifeRemoved.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionYearMissing
            // 
            this.textBoxProductionYearMissing.Location = new System.Drawing.Point(104, 152);
            this.textBoxProductionYearMissing.Margin = new Padding(2);
            this.textBoxProductionYearMissing.Name = "textBoxProductionYearMissing";
            this.textBoxProductionYearMissing.ReadOnly = true;
            this.textBoxProductionYearMissing.Size = new System.Drawing.Size(90, 20);
            this.textBoxProductionYearMissing.TabIndex = 19;
            this.textBoxProductionYearMissing.TabStop = false;
            this.textBoxProductionYearMissing.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionLifeMissing
            // 
            this.textBoxProductionLifeMissing.Location = new System.Drawing.Point(279, 152);
            this.textBoxProductionLifeMissing.Margin = new Padding(2);
            this.textBoxProductionLifeMissing.Name = "textBoxProductionLifeMissing";
            this.textBoxProductionLifeMissing.ReadOnly = true;
            this.textBoxProductionLifeMissing.Size = new System.Drawing.Size(81, 20);
            this.textBoxProductionLifeMissing.TabIndex = 20;
            this.textBoxProductionLifeMissing.TabStop = false;
            this.textBoxProductionLifeMissing.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionYearInfertile
            // 
            this.textBoxProductionYearInfertile.Location = new System.Drawing.Point(104, 128);
            this.textBoxProductionYearInfertile.Margin = new Padding(2);
            this.textBoxProductionYearInfertile.Name = "textBoxProductionYearInfertile";
            this.textBoxProductionYearInfertile.ReadOnly = true;
            this.textBoxProductionYearInfertile.Size = new System.Drawing.Size(90, 20);
            this.textBoxProductionYearInfertile.TabIndex = 16;
            this.textBoxProductionYearInfertile.TabStop = false;
            this.textBoxProductionYearInfertile.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionLifeInfertile
            // 
            this.textBoxProductionLifeInfertile.Location = new System.Drawing.Point(279, 128);
            this.textBoxProductionLifeInfertile.Margin = new Padding(2);
            this.textBoxProductionLifeInfertile.Name = "textBoxProductionLifeInfertile";
            this.textBoxProductionLifeInfertile.ReadOnly = true;
            this.textBoxProductionLifeInfertile.Size = new System.Drawing.Size(81, 20);
            this.textBoxProductionLifeInfertile.TabIndex = 17;
            this.textBoxProductionLifeInfertile.TabStop = false;
            this.textBoxProductionLifeInfertile.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionYearFertile
            // 
            this.textBoxProductionYearFertile.Location = new System.Drawing.Point(104, 104);
            this.textBoxProductionYearFertile.Margin = new Padding(2);
            this.textBoxProductionYearFertile.Name = "textBoxProductionYearFertile";
            this.textBoxProductionYearFertile.ReadOnly = true;
            this.textBoxProductionYearFertile.Size = new System.Drawing.Size(90, 20);
            this.textBoxProductionYearFertile.TabIndex = 13;
            this.textBoxProductionYearFertile.TabStop = false;
            this.textBoxProductionYearFertile.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionLifeFertile
            // 
            this.textBoxProductionLifeFertile.Location = new System.Drawing.Point(279, 104);
            this.textBoxProductionLifeFertile.Margin = new Padding(2);
            this.textBoxProductionLifeFertile.Name = "textBoxProductionLifeFertile";
            this.textBoxProductionLifeFertile.ReadOnly = true;
            this.textBoxProductionLifeFertile.Size = new System.Drawing.Size(81, 20);
            this.textBoxProductionLifeFertile.TabIndex = 14;
            this.textBoxProductionLifeFertile.TabStop = false;
            this.textBoxProductionLifeFertile.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionYearHatchings
            // 
            this.textBoxProductionYearHatchings.Location = new System.Drawing.Point(104, 80);
            this.textBoxProductionYearHatchings.Margin = new Padding(2);
            this.textBoxProductionYearHatchings.Name = "textBoxProductionYearHatchings";
            this.textBoxProductionYearHatchings.ReadOnly = true;
            this.textBoxProductionYearHatchings.Size = new System.Drawing.Size(90, 20);
            this.textBoxProductionYearHatchings.TabIndex = 10;
            this.textBoxProductionYearHatchings.TabStop = false;
            this.textBoxProductionYearHatchings.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionLifeHatchings
            // 
            this.textBoxProductionLifeHatchings.Location = new System.Drawing.Point(279, 80);
            this.textBoxProductionLifeHatchings.Margin = new Padding(2);
            this.textBoxProductionLifeHatchings.Name = "textBoxProductionLifeHatchings";
            this.textBoxProductionLifeHatchings.ReadOnly = true;
            this.textBoxProductionLifeHatchings.Size = new System.Drawing.Size(81, 20);
            this.textBoxProductionLifeHatchings.TabIndex = 11;
            this.textBoxProductionLifeHatchings.TabStop = false;
            this.textBoxProductionLifeHatchings.TextAlign = HorizontalAlignment.Right;
            // 
            // textBoxProductionYearLaid
            // 
            this.textBoxProductionYearLaid.Location = new System.Drawing.Point(104, 56);
            this.textBoxProductionYearLaid.Margin = new Padding(2);
            this.textBoxProductionYearLaid.Name = "textBoxProductionYearLaid";
            this.textBoxProductionYearLaid.ReadOnly = true;
            this.textBoxProductionYearLaid.Size = new System.Drawing.Size(90, 20);
            this.textBoxProductionYearLaid.TabIndex = 7;
            this.textBoxProductionYearLaid.TabStop = false;
            this.textBoxProductionYearLaid.TextAlign = HorizontalAlignment.Right;
            // 
            // labelProductionBestWeight
            // 
            this.labelProductionBestWeight.AutoSize = true;
            this.labelProductionBestWeight.Location = new System.Drawing.Point(15, 275);
            this.labelProductionBestWeight.Name = "labelProductionBestWeight";
            this.labelProductionBestWeight.Size = new System.Drawing.Size(68, 13);
            this.labelProductionBestWeight.TabIndex = 33;
            this.labelProductionBestWeight.Text = "Best Weight:";
            // 
            // textBoxProductionLifeAge
            // 
            this.textBoxProductionLifeAge.Location = new System.Drawing.Point(264, 32);
            this.textBoxProductionLifeAge.Margin = new Padding(2);
            this.textBoxProductionLifeAge.Name = "textBoxProductionLifeAge";
            this.textBoxProductionLifeAge.ReadOnly = true;
            this.textBoxProductionLifeAge.Size = new System.Drawing.Size(110, 20);
            this.textBoxProductionLifeAge.TabIndex = 5;
            this.textBoxProductionLifeAge.TabStop = false;
            // 
            // labelProductionAvgWeight
            // 
            this.labelProductionAvgWeight.AutoSize = true;
            this.labelProductionAvgWeight.Location = new System.Drawing.Point(15, 251);
            this.labelProductionAvgWeight.Name = "labelProductionAvgWeight";
            this.labelProductionAvgWeight.Size = new System.Drawing.Size(66, 13);
            this.labelProductionAvgWeight.TabIndex = 30;
            this.labelProductionAvgWeight.Text = "Avg Weight:";
            // 
            // textBoxProductionLifeLaid
            // 
            this.textBoxProductionLifeLaid.Location = new System.Drawing.Point(279, 56);
            this.textBoxProductionLifeLaid.Margin = new Padding(2);
            this.textBoxProductionLifeLaid.Name = "textBoxProductionLifeLaid";
            this.textBoxProductionLifeLaid.ReadOnly = true;
            this.textBoxProductionLifeLaid.Size = new System.Drawing.Size(81, 20);
            this.textBoxProductionLifeLaid.TabIndex = 8;
            this.textBoxProductionLifeLaid.TabStop = false;
            this.textBoxProductionLifeLaid.TextAlign = HorizontalAlignment.Right;
            // 
            // labelProductionCanker
            // 
            this.labelProductionCanker.AutoSize = true;
            this.labelProductionCanker.Location = new System.Drawing.Point(15, 227);
            this.labelProductionCanker.Name = "labelProductionCanker";
            this.labelProductionCanker.Size = new System.Drawing.Size(44, 13);
            this.labelProductionCanker.TabIndex = 27;
            this.labelProductionCanker.Text = "Canker:";
            // 
            // labelProductionDied
            // 
            this.labelProductionDied.AutoSize = true;
            this.labelProductionDied.Location = new System.Drawing.Point(15, 204);
            this.labelProductionDied.Name = "labelProductionDied";
            this.labelProductionDied.Size = new System.Drawing.Size(32, 13);
            this.labelProductionDied.TabIndex = 24;
            this.labelProductionDied.Text = "Died:";
            // 
            // labelProductionRemoved
            // 
            this.labelProductionRemoved.AutoSize = true;
            this.labelProductionRemoved.Location = new System.Drawing.Point(15, 180);
            this.labelProductionRemoved.Name = "labelProductionRemoved";
            this.labelProductionRemoved.Size = new System.Drawing.Size(56, 13);
            this.labelProductionRemoved.TabIndex = 21;
            this.labelProductionRemoved.Text = "Removed:";
            // 
            // labelProductionMissing
            // 
            this.labelProductionMissing.AutoSize = true;
            this.labelProductionMissing.Location = new System.Drawing.Point(15, 156);
            this.labelProductionMissing.Name = "labelProductionMissing";
            this.labelProductionMissing.Size = new System.Drawing.Size(45, 13);
            this.labelProductionMissing.TabIndex = 18;
            this.labelProductionMissing.Text = "Missing:";
            // 
            // labelProductionInfertile
            // 
            this.labelProductionInfertile.AutoSize = true;
            this.labelProductionInfertile.Location = new System.Drawing.Point(15, 132);
            this.labelProductionInfertile.Name = "labelProductionInfertile";
            this.labelProductionInfertile.Size = new System.Drawing.Size(44, 13);
            this.labelProductionInfertile.TabIndex = 15;
            this.labelProductionInfertile.Text = "Infertile:";
            // 
            // labelProductionFertile
            // 
            this.labelProductionFertile.AutoSize = true;
            this.labelProductionFertile.Location = new System.Drawing.Point(15, 108);
            this.labelProductionFertile.Name = "labelProductionFertile";
            this.labelProductionFertile.Size = new System.Drawing.Size(38, 13);
            this.labelProductionFertile.TabIndex = 12;
            this.labelProductionFertile.Text = "Fertile:";
            // 
            // labelProductionHatchings
            // 
            this.labelProductionHatchings.AutoSize = true;
            this.labelProductionHatchings.Location = new System.Drawing.Point(15, 84);
            this.labelProductionHatchings.Name = "labelProductionHatchings";
            this.labelProductionHatchings.Size = new System.Drawing.Size(58, 13);
            this.labelProductionHatchings.TabIndex = 9;
            this.labelProductionHatchings.Text = "Hatchings:";
            // 
            // labelProductionLaid
            // 
            this.labelProductionLaid.AutoSize = true;
            this.labelProductionLaid.Location = new System.Drawing.Point(15, 60);
            this.labelProductionLaid.Name = "labelProductionLaid";
            this.labelProductionLaid.Size = new System.Drawing.Size(57, 13);
            this.labelProductionLaid.TabIndex = 6;
            this.labelProductionLaid.Text = "Eggs Laid:";
            // 
            // toolTipViewBird
            // 
            this.toolTipViewBird.AutoPopDelay = 20000;
            this.toolTipViewBird.InitialDelay = 500;
            this.toolTipViewBird.ReshowDelay = 100;
            // 
            // ViewBirdForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(404, 454);
            this.Controls.Add(this.tabControlViewBird);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ViewBirdForm";
            this.Text = "View Bird";
            this.Deactivate += new EventHandler(this.ViewBirdForm_Deactivate);
            this.Activated += new EventHandler(this.ViewBirdForm_Activated);
            this.tabControlViewBird.ResumeLayout(false);
            this.tabPageDetails.ResumeLayout(false);
            this.tabPageDetails.PerformLayout();
            this.tabPageProduction.ResumeLayout(false);
            this.tabPageProduction.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// ViewBird stays null until SetBird is called; ReloadBird checks for this, so an early
        /// Activated event does nothing harmful.
        /// </summary>
        public ViewBirdForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replaced by a fresh object on every reload, so a Bird reference taken from this field
        /// earlier will not show later edits.
        /// </summary>
        public Bird ViewBird;

        /// <summary>
        /// Fetches the bird again by its id instead of reusing the object in memory, so the form
        /// shows exactly the values the setters stored.
        /// </summary>
        public void ReloadBird()
        {
            if (ViewBird != null)
            {
                SetBird(Bird.FindById(ViewBird.GetId()));
            }
        }

        /// <summary>
        /// UpdateDetailsSelectBoxes runs first so the lists are already filled when the bird's
        /// colour, tag colour and supplier are selected below.
        /// </summary>
        public void SetBird(Bird bird)
        {
            UpdateDetailsSelectBoxes();
            ViewBird = bird;

            // Joins several labels with a comma, for example two nests "A" and "B" give "A, B";
            // with no nests the box is emptied.
            List<string> nestLabels = ViewBird.GetNestLabels();

            dateTimePickerDetailsRecorded.Value = ViewBird.GetRecordedDate();
            textBoxDetailsPen.Text = ViewBird.GetPen().GetName();
            textBoxDetailsNests.Text = nestLabels.Count == 0 ? "" : String.Join(", ", nestLabels.ToArray());
            textBoxDetailsTagLabel.Text = ViewBird.GetTagLabel();
            textBoxDetailsNotes.Text = ViewBird.GetNotes();

            comboBoxDetailsBirdColor.SelectedItem = ViewBird.GetColor();
            comboBoxDetailsTagColor.SelectedItem = ViewBird.GetTagColor();
            comboBoxDetailsSupplier.SelectedItem = ViewBird.GetSupplier();

            // Sex is stored as a number: 1 is male, 2 is female and 0 is unknown. A value outside
            // these three leaves every radio button unticked.
            radioButtonDetailsSexMale.Checked = ViewBird.GetSex() == (long)Bird.Sex.Male;
            radioButtonDetailsSexFemale.Checked = ViewBird.GetSex() == (long)Bird.Sex.Female;
            radioButtonDetailsSexUnknown.Checked = ViewBird.GetSex() == (long)Bird.Sex.Unknown;

            // An unticked picker still needs a Value, so it is set to now; the Checked flag alone
            // carries the absent birth date.
            if (ViewBird.GetBirthDate().HasValue)
            {
                dateTimePickerDetailsDob.Value = (DateTime)ViewBird.GetBirthDate();
                dateTimePickerDetailsDob.Checked = true;
            }
            else
            {
                dateTimePickerDetailsDob.Value = DateTime.Now;
                dateTimePickerDetailsDob.Checked = false;
            }

            // While paired, the sex cannot be changed and only View Mate and End Pair are offered.
            // Unpaired birds can choose a mate only when their sex is known.
            if (ViewBird.IsInPair())
            {
                radioButtonDetailsSexMale.Enabled = false;
                radioButtonDetailsSexFemale.Enabled = false;
                radioButtonDetailsSexUnknown.Enabled = false;
                buttonDetailsViewMate.Enabled = true;
                buttonDetailsSelectMate.Enabled = false;
                buttonDetailsEndPair.Enabled = true;
            }
            else
            {
                radioButtonDetailsSexMale.Enabled = true;
                radioButtonDetailsSexFemale.Enabled = true;
                radioButtonDetailsSexUnknown.Enabled = true;
                buttonDetailsViewMate.Enabled = false;
                buttonDetailsSelectMate.Enabled = ViewBird.GetSex() != (long)Bird.Sex.Unknown;
                buttonDetailsEndPair.Enabled = false;
            }

            // This runs after the pair block on purpose: a deceased or sold bird turns Select Mate
            // off even when the pair block turned it on.
            if (ViewBird.GetDeceasedDate().HasValue)
            {
                dateTimePickerDetailsDeceased.Value = (DateTime)ViewBird.GetDeceasedDate();
                dateTimePickerDetailsDeceased.Checked = true;
                buttonDetailsSelectMate.Enabled = false;
            }
            else
            {
                dateTimePickerDetailsDeceased.Value = DateTime.Now;
                dateTimePickerDetailsDeceased.Checked = false;
            }

            if (ViewBird.GetSoldDate().HasValue)
            {
                dateTimePickerDetailsSold.Value = (DateTime)ViewBird.GetSoldDate();
                dateTimePickerDetailsSold.Checked = true;
                buttonDetailsSelectMate.Enabled = false;
            }
            else
            {
                dateTimePickerDetailsSold.Value = DateTime.Now;
                dateTimePickerDetailsSold.Checked = false;
            }

            // Refreshes the year list for the newly loaded bird last, once ViewBird has been
            // replaced.
            UpdateProductionSelectBoxes();
        }

        /// <summary>
        /// Saves each current selection by its value, rebuilds the list from the values recorded
        /// over all birds, and selects the saved value again. Clearing the items drops the
        /// selection, which is why it has to be saved first.
        /// </summary>
        void UpdateDetailsSelectBoxes()
        {
            // Update the bird colors list
            var colorsSelected = (string)comboBoxDetailsBirdColor.SelectedItem;
            comboBoxDetailsBirdColor.Items.Clear();
            foreach (string color in Bird.FindAllColors())
            {
                comboBoxDetailsBirdColor.Items.Add(color);
            }
            comboBoxDetailsBirdColor.SelectedItem = colorsSelected;

            // Update the tag colors list
            var tagColorsSelected = (string)comboBoxDetailsTagColor.SelectedItem;
            comboBoxDetailsTagColor.Items.Clear();
            foreach (string tagColor in Bird.FindAllTagColors())
            {
                comboBoxDetailsTagColor.Items.Add(tagColor);
            }
            comboBoxDetailsTagColor.SelectedItem = tagColorsSelected;

            // Update the suppliers list
            var supplierSelected = (string)comboBoxDetailsSupplier.SelectedItem;
            comboBoxDetailsSupplier.Items.Clear();
            foreach (string supplier in Bird.FindAllSuppliers())
            {
                comboBoxDetailsSupplier.Items.Add(supplier);
            }
            comboBoxDetailsSupplier.SelectedItem = supplierSelected;
        }

        /// <summary>
        /// Keeps the selected year if the rebuilt list still has it; otherwise it picks the last
        /// item. For example, with two years listed and no earlier selection, index 1 is chosen. An
        /// empty list leaves nothing selected.
        /// </summary>
        void UpdateProductionSelectBoxes()
        {
            // Update the years list
            var yearSelected = (string)comboBoxProductionYear.SelectedItem;
            comboBoxProductionYear.Items.Clear();
            foreach (string year in ViewBird.GetYearList())
            {
                comboBoxProductionYear.Items.Add(year);
            }
            if (comboBoxProductionYear.Items.Count > 0)
            {
                comboBoxProductionYear.SelectedItem = yearSelected;
                if (comboBoxProductionYear.SelectedIndex == -1)
                {
                    comboBoxProductionYear.SelectedIndex = comboBoxProductionYear.Items.Count - 1;
                }
            }
        }

        /// <summary>
        /// Adds the nest history of every pair this bird has been in. Each pair gets four queries:
        /// counts and weights for the selected year, and counts and weights for all time.
        /// </summary>
        void UpdateProduction()
        {
            long prodYearLaid = 0;
            long prodYearHatched = 0;
            long prodYearFertile = 0;
            long prodYearInfertile = 0;
            long prodYearMissing = 0;
            long prodYearRemoved = 0;
            long prodYearDied = 0;
            long prodYearCanker = 0;
            float prodYearAvgWeight = 0;
            float prodYearMaxWeight = 0;
            long prodYearWeightCount = 0;
            long prodLifeLaid = 0;
            long prodLifeHatched = 0;
            long prodLifeFertile = 0;
            long prodLifeInfertile = 0;
            long prodLifeMissing = 0;
            long prodLifeRemoved = 0;
            long prodLifeDied = 0;
            long prodLifeCanker = 0;
            float prodLifeAvgWeight = 0;
            float prodLifeMaxWeight = 0;
            long prodLifeWeightCount = 0;

            // The value is null when no year is selected, for example when the bird has no years.
            // The method then returns before any text box is written.
            string fyStr = (string)comboBoxProductionYear.SelectedItem;
            if (fyStr == null)
            {
                return;
            }
            DateTime startDate;
            DateTime endDate;
            // Turns the selected year string into the start and end dates used to limit the year
            // queries below.
            DateTools.YearPairToFinancialYearRange(fyStr, out startDate, out endDate);

            List<Pair> pairs = Pair.FindAllByBirdId(ViewBird.GetId(), false);
            foreach (Pair pair in pairs)
            {
                // Get the financial year totals
                NestHistory yearHistory = NestHistory.FindHistory(null, null, pair.GetId(), startDate, endDate);
                NestHistoryWeights yearWeights = NestHistoryWeights.FindHistory(null, null, pair.GetId(), startDate, endDate);
                prodYearLaid += yearHistory.TotalLaid;
                prodYearHatched += yearHistory.TotalHatched;
                prodYearFertile += yearHistory.TotalFertile;
                prodYearInfertile += yearHistory.TotalInfertile;
                prodYearMissing += yearHistory.TotalMissing;
                prodYearRemoved += yearHistory.TotalRemoved;
                prodYearDied += yearHistory.TotalDied;
                prodYearCanker += yearHistory.TotalCanker;
                // The weights are summed and counted across pairs for one average over all of
                // them, and the best weight is the largest of any pair.
                prodYearAvgWeight += yearWeights.SumWeight;
                prodYearWeightCount += yearWeights.WeightList.Count;
                prodYearMaxWeight = Math.Max(prodYearMaxWeight, yearWeights.MaxWeight);

                // Get the all time totals
                NestHistory lifeHistory = NestHistory.FindHistory(null, null, pair.GetId(), null, null);
                NestHistoryWeights lifeWeights = NestHistoryWeights.FindHistory(null, null, pair.GetId(), null, null);
                prodLifeLaid += lifeHistory.TotalLaid;
                prodLifeHatched += lifeHistory.TotalHatched;
                prodLifeFertile += lifeHistory.TotalFertile;
                prodLifeInfertile += lifeHistory.TotalInfertile;
                prodLifeMissing += lifeHistory.TotalMissing;
                prodLifeRemoved += lifeHistory.TotalRemoved;
                prodLifeDied += lifeHistory.TotalDied;
                prodLifeCanker += lifeHistory.TotalCanker;
                prodLifeAvgWeight += lifeWeights.SumWeight;
                prodLifeWeightCount += lifeWeights.WeightList.Count;
                prodLifeMaxWeight = Math.Max(prodLifeMaxWeight, lifeWeights.MaxWeight);
            }
            prodYearAvgWeight = (prodYearWeightCount > 0) ? prodYearAvgWeight / prodYearWeightCount : 0;
            prodLifeAvgWeight = (prodLifeWeightCount > 0) ? prodLifeAvgWeight / prodLifeWeightCount : 0;

            // N0 shows whole numbers with group separators, so 1234 appears as "1,234" under a
            // culture that uses commas. N1 keeps one decimal, so 312.46 appears as "312.5".
            textBoxProductionYearLaid.Text = string.Format("{0:N0}", prodYearLaid);
            textBoxProductionYearHatchings.Text = string.Format("{0:N0}", prodYearHatched);
            textBoxProductionYearFertile.Text = string.Format("{0:N0}", prodYearFertile);
            textBoxProductionYearInfertile.Text = string.Format("{0:N0}", prodYearInfertile);
            textBoxProductionYearMissing.Text = string.Format("{0:N0}", prodYearMissing);
            textBoxProductionYearRemoved.Text = string.Format("{0:N0}", prodYearRemoved);
            textBoxProductionYearDied.Text = string.Format("{0:N0}", prodYearDied);
            textBoxProductionYearCanker.Text = string.Format("{0:N0}", prodYearCanker);
            textBoxProductionYearAvgWeight.Text = string.Format("{0:N1}", prodYearAvgWeight);
            textBoxProductionYearBestWeight.Text = string.Format("{0:N1}", prodYearMaxWeight);

            textBoxProductionLifeLaid.Text = string.Format("{0:N0}", prodLifeLaid);
            textBoxProductionLifeHatchings.Text = string.Format("{0:N0}", prodLifeHatched);
            textBoxProductionLifeFertile.Text = string.Format("{0:N0}", prodLifeFertile);
            textBoxProductionLifeInfertile.Text = string.Format("{0:N0}", prodLifeInfertile);
            textBoxProductionLifeMissing.Text = string.Format("{0:N0}", prodLifeMissing);
            textBoxProductionLifeRemoved.Text = string.Format("{0:N0}", prodLifeRemoved);
            textBoxProductionLifeDied.Text = string.Format("{0:N0}", prodLifeDied);
            textBoxProductionLifeCanker.Text = string.Format("{0:N0}", prodLifeCanker);
            textBoxProductionLifeAvgWeight.Text = string.Format("{0:N1}", prodLifeAvgWeight);
            textBoxProductionLifeBestWeight.Text = string.Format("{0:N1}", prodLifeMaxWeight);

            // Get age in years and months or "DOB Unknown"
            if (ViewBird.GetBirthDate().HasValue)
            {
                // Age runs to now, or to the deceased or sold date when one of them is earlier
                // than now. When both are set, the earlier one wins.
                DateTime dob = (DateTime)ViewBird.GetBirthDate();
                DateTime ageEndDate = DateTime.Now;
                if (ViewBird.IsDeceased())
                {
                    if ((DateTime)ViewBird.GetDeceasedDate() < ageEndDate)
                    {
                        ageEndDate = (DateTime)ViewBird.GetDeceasedDate();
                    }
                }
                if (ViewBird.IsSold())
                {
                    if ((DateTime)ViewBird.GetSoldDate() < ageEndDate)
                    {
                        ageEndDate = (DateTime)ViewBird.GetSoldDate();
                    }
                }
                // Only the year and month fields are compared, and days are ignored. Born in month
                // 11 and measured in month 3 two years later gives 2 years and -8 months. That is
                // then corrected to 1 year and 4 months.
                int ageyears = ageEndDate.Year - dob.Year;
                int agemonths = ageEndDate.Month - dob.Month;
                if (agemonths < 0)
                {
                    ageyears--;
                    // Adds 12 to the negative month difference after borrowing one year, so -8
                    // becomes 4.
                    agemonths = 12 + agemonths;
                }
                textBoxProductionLifeAge.Text = ageyears + " years, " + agemonths + " months";
            }
            else
            {
                textBoxProductionLifeAge.Text = "DOB Unknown";
            }
        }

        /// <summary>
        /// Also called from the Activated handler. On the details tab it refreshes only the lists;
        /// on the production tab it recomputes the totals.
        /// </summary>
        private void tabControlViewBird_Enter(object sender, EventArgs e)
        {
            string selectedTabName = tabControlViewBird.SelectedTab.Name;

            if (selectedTabName == "tabPageDetails")
            {
                UpdateDetailsSelectBoxes();
                return;
            }

            if (selectedTabName == "tabPageProduction")
            {
                UpdateProduction();
                return;
            }
        }

        /// <summary>
        /// The move dialog is modal, and the bird is reloaded only when it returns OK, so the pen
        /// box shows the new pen.
        /// </summary>
        private void buttonDetailsMoveBird_Click(object sender, EventArgs e)
        {
            var moveBirdForm = new MoveBirdForm();
            moveBirdForm.SetBird(ViewBird);
            DialogResult result = moveBirdForm.ShowDialog();
            moveBirdForm.Dispose();
            if (result == DialogResult.OK)
            {
                ReloadBird();
            }
        }

        /// <summary>
        /// Opens the mate in a window that is not modal, placed at the same height and 20 pixels
        /// beside this one.
        /// </summary>
        private void buttonDetailsViewMate_Click(object sender, EventArgs e)
        {
            var viewBirdForm = new ViewBirdForm();
            viewBirdForm.StartPosition = FormStartPosition.Manual;

            // Calculate where to move the view bird form
            // Left of or to the right of this view bird form
            int newX = 0;
            // Goes on the left when there is room for a whole form there. For example, at X=600
            // with width 420, 600 > 440, so the new X is 160. At X=300 the mate goes to the right
            // at 740.
            if (Location.X > Width + 20)
            {
                // Move to the left of this view bird form
                newX = (Location.X - Width - 20);
            }
            else
            {
                // Move to the right of this view bird form
                newX = (Location.X + Width + 20);
            }
            viewBirdForm.Location = new System.Drawing.Point(newX, Location.Y);
            // This button is enabled only while the bird is in a pair, which is when GetMate has a
            // mate to return.
            viewBirdForm.SetBird(ViewBird.GetMate());
            viewBirdForm.Show();
        }

        /// <summary>
        /// Opens the bird picker with its filters fixed to same pen, opposite sex and not in a
        /// pair, so only suitable mates can be picked.
        /// </summary>
        private void buttonDetailsSelectMate_Click(object sender, EventArgs e)
        {
            Pen pen = ViewBird.GetPen();
            Bird.Sex sex = (Bird.Sex)ViewBird.GetSex();

            var selectBirdForm = new SelectBirdForm();
            // Runs before the filters are set so the filter lists have items to select. The filter
            // combos below are found by control name, so renaming them in SelectBirdForm makes
            // these lookups null.
            selectBirdForm.UpdateSelections();

            // Set the default filters
            var filterName = (ComboBox)selectBirdForm.Controls["groupBoxSelectBirdFilters"].Controls["comboBoxSelectBirdFiltersPen"];
            var filterSex = (ComboBox)selectBirdForm.Controls["groupBoxSelectBirdFilters"].Controls["comboBoxSelectBirdFiltersSex"];
            var filterInPair = (ComboBox)selectBirdForm.Controls["groupBoxSelectBirdFilters"].Controls["comboBoxSelectBirdFiltersInPair"];
            filterName.SelectedItem = pen.GetName();
            filterName.Enabled = false;
            // A male bird looks for females and any other bird looks for males; Select Mate is
            // enabled only for a known sex, so the other case here is a female.
            filterSex.SelectedItem = sex == Bird.Sex.Male ? Bird.Sex.Female.ToString() : Bird.Sex.Male.ToString();
            filterSex.Enabled = false;
            filterInPair.SelectedItem = "No";
            filterInPair.Enabled = false;

            DialogResult result = selectBirdForm.ShowDialog();
            selectBirdForm.Dispose();
            // Cancelling, or closing without a selection, leaves the bird unchanged.
            if ((result == DialogResult.Cancel) || (selectBirdForm.SelectedBird == null))
            {
                return;
            }

            try
            {
                Bird selectedBird = selectBirdForm.SelectedBird;
                // Pair.Create always receives the male's id first and the female's id second,
                // whichever of the two this form shows.
                if (sex == Bird.Sex.Male)
                {
                    Pair.Create(ViewBird.GetId(), selectedBird.GetId(), DateTime.Now, null);
                }
                else
                {
                    Pair.Create(selectedBird.GetId(), ViewBird.GetId(), DateTime.Now, null);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Failed to create pair." + Environment.NewLine + ex.Message, "Select Mate", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reloads after the try whether or not the pair was created, so the buttons match the
            // stored pair state.
            ReloadBird();
        }

        /// <summary>
        /// Asks for confirmation, then ends the current pair as of now. The button is enabled only
        /// while the bird is paired, so GetPair has a pair to end here.
        /// </summary>
        private void buttonDetailsEndPair_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(
                "Are you sure you want to end this bird pair relationship?",
                "End Pair",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);
            if (result == DialogResult.Yes)
            {
                ViewBird.GetPair().End(DateTime.Now);
                ReloadBird();
            }
        }

        /// <summary>
        /// Validated fires when focus leaves the box. The trimmed text is compared with the stored
        /// value, so an unchanged box neither writes nor reloads.
        /// </summary>
        private void comboBoxDetailsBirdColor_Validated(object sender, EventArgs e)
        {
            string value = comboBoxDetailsBirdColor.Text.Trim();
            if (ViewBird.GetColor() == value)
            {
                return;
            }
            ViewBird.SetColor(value);
            ReloadBird();
        }

        /// <summary>
        /// Tags must be unique among active birds, so the check runs only when this bird is
        /// available. It pairs the new colour with the label now in the text box.
        /// </summary>
        private void comboBoxDetailsTagColor_Validated(object sender, EventArgs e)
        {
            string value = comboBoxDetailsTagColor.Text.Trim();
            string tagLabel = textBoxDetailsTagLabel.Text.Trim();
            if (ViewBird.GetTagColor() == value)
            {
                return;
            }
            // If another active bird already uses this colour and label, the colour is not saved.
            if (ViewBird.IsAvailable() && !Bird.IsTagAvailable(value, tagLabel))
            {
                MessageBox.Show("An active bird is already using this tag. Tags must be unique for active birds.",
                    "View Bird",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            ViewBird.SetTagColor(value);
            ReloadBird();
        }

        /// <summary>
        /// Mirrors the tag colour handler: the new label is checked against the colour now in the
        /// combo box before it is saved.
        /// </summary>
        private void textBoxDetailsTagLabel_Validated(object sender, EventArgs e)
        {
            string tagColor = comboBoxDetailsTagColor.Text.Trim();
            string value = textBoxDetailsTagLabel.Text.Trim();
            if (ViewBird.GetTagLabel() == value)
            {
                return;
            }
            if (ViewBird.IsAvailable() && !Bird.IsTagAvailable(tagColor, value))
            {
                MessageBox.Show("An active bird is already using this tag. Tags must be unique for active birds.",
                    "View Bird",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            ViewBird.SetTagLabel(value);
            ReloadBird();
        }

        /// <summary>
        /// Validated fires on the radio button that loses focus, so each handler returns unless its
        /// own button is ticked. A button that was only passed over therefore saves nothing.
        /// </summary>
        private void radioButtonDetailsSexMale_Validated(object sender, EventArgs e)
        {
            if (!radioButtonDetailsSexMale.Checked)
            {
                return;
            }
            if (ViewBird.GetSex() == (long)Bird.Sex.Male)
            {
                return;
            }
            ViewBird.SetSex(Bird.Sex.Male);
            ReloadBird();
        }

        /// <summary>
        /// Same pattern as the male handler, writing the female value only when it differs from the
        /// stored one.
        /// </summary>
        private void radioButtonDetailsSexFemale_Validated(object sender, EventArgs e)
        {
            if (!radioButtonDetailsSexFemale.Checked)
            {
                return;
            }
            if (ViewBird.GetSex() == (long)Bird.Sex.Female)
            {
                return;
            }
            ViewBird.SetSex(Bird.Sex.Female);
            ReloadBird();
        }

        /// <summary>
        /// Same pattern. Once saved, the reload turns Select Mate off, because a bird of unknown
        /// sex cannot be offered a mate.
        /// </summary>
        private void radioButtonDetailsSexUnknown_Validated(object sender, EventArgs e)
        {
            if (!radioButtonDetailsSexUnknown.Checked)
            {
                return;
            }
            if (ViewBird.GetSex() == (long)Bird.Sex.Unknown)
            {
                return;
            }
            ViewBird.SetSex(Bird.Sex.Unknown);
            ReloadBird();
        }

        /// <summary>
        /// Saves when focus leaves the picker. The CloseUp handler below saves straight after a
        /// pick from the calendar, and the equality check makes the second call do nothing.
        /// </summary>
        private void dateTimePickerDetailsDob_Validated(object sender, EventArgs e)
        {
            DetailsDobUpdate();
        }

        private void dateTimePickerDetailsDob_CloseUp(object sender, EventArgs e)
        {
            DetailsDobUpdate();
        }

        /// <summary>
        /// An unticked box becomes null, which clears the birth date. Nullable comparison treats
        /// two nulls as equal, so clearing an already absent date does nothing.
        /// </summary>
        void DetailsDobUpdate()
        {
            DateTime? value = dateTimePickerDetailsDob.Checked ? (DateTime?)dateTimePickerDetailsDob.Value : null;
            if (ViewBird.GetBirthDate() == value)
            {
                return;
            }
            ViewBird.SetBirthDate(value);
            ReloadBird();
        }

        /// <summary>
        /// Saves the trimmed supplier text; a new name appears in the list after the reload
        /// rebuilds it.
        /// </summary>
        private void comboBoxDetailsSupplier_Validated(object sender, EventArgs e)
        {
            string value = comboBoxDetailsSupplier.Text.Trim();
            if (ViewBird.GetSupplier() == value)
            {
                return;
            }
            ViewBird.SetSupplier(value);
            ReloadBird();
        }

        /// <summary>
        /// The notes are not trimmed, so added spaces or line breaks count as a change and are
        /// saved.
        /// </summary>
        private void textBoxDetailsNotes_Validated(object sender, EventArgs e)
        {
            string value = textBoxDetailsNotes.Text;
            if (ViewBird.GetNotes() == value)
            {
                return;
            }
            ViewBird.SetNotes(value);
            ReloadBird();
        }

        private void dateTimePickerDetailsDeceased_Validated(object sender, EventArgs e)
        {
            DetailsDeceasedUpdate();
        }

        private void dateTimePickerDetailsDeceased_CloseUp(object sender, EventArgs e)
        {
            DetailsDeceasedUpdate();
        }

        /// <summary>
        /// Checks run in this order: nothing changed; clearing the date while the pen is disabled;
        /// confirmation when paired; tag clash when the bird would become active again. Any of them
        /// can stop the write.
        /// </summary>
        void DetailsDeceasedUpdate()
        {
            DateTime? value = dateTimePickerDetailsDeceased.Checked ? (DateTime?)dateTimePickerDetailsDeceased.Value : null;
            if (ViewBird.GetDeceasedDate() == value)
            {
                return;
            }
            if (!dateTimePickerDetailsDeceased.Checked && ViewBird.GetPen().IsDisabled())
            {
                MessageBox.Show("This birds pen is currently disabled." + Environment.NewLine +
                    "You will need to first move the bird to an active pen or activate this birds pen again.",
                    "View Pen",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            // This method only asks the question. It does not call End on the pair itself before
            // SetDeceasedDate.
            Pair pair = ViewBird.GetPair();
            if (pair != null)
            {
                DialogResult result = MessageBox.Show(
                    "Setting the deceased date for this bird will end the pair relationship." + Environment.NewLine +
                    "Are you sure you want to set this bird as deceased and end the pair?",
                    "View Bird",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                {
                    return;
                }
            }
            // Applies only when the change makes the bird active again: it is deceased now, the
            // date is being cleared, and it is not sold. A bird that is both deceased and sold
            // stays inactive when the deceased date is cleared, so no tag check is needed.
            if (ViewBird.IsDeceased() && !value.HasValue && !ViewBird.IsSold() &&
                !Bird.IsTagAvailable(ViewBird.GetTagColor(), ViewBird.GetTagLabel()))
            {
                MessageBox.Show("An active bird is already using this tag. Tags must be unique for active birds." + Environment.NewLine +
                    "You will need to give this bird a different tag or change the tag on the bird using this tag.",
                    "View Bird",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            ViewBird.SetDeceasedDate(value);
            ReloadBird();
        }

        private void dateTimePickerDetailsSold_Validated(object sender, EventArgs e)
        {
            DetailsSoldUpdate();
        }

        private void dateTimePickerDetailsSold_CloseUp(object sender, EventArgs e)
        {
            DetailsSoldUpdate();
        }

        /// <summary>
        /// Mirrors DetailsDeceasedUpdate with the sold date. The tag check runs only when clearing
        /// the sold date leaves a bird that is not deceased.
        /// </summary>
        void DetailsSoldUpdate()
        {
            DateTime? value = dateTimePickerDetailsSold.Checked ? (DateTime?)dateTimePickerDetailsSold.Value : null;
            if (ViewBird.GetSoldDate() == value)
            {
                return;
            }
            if (!dateTimePickerDetailsSold.Checked && ViewBird.GetPen().IsDisabled())
            {
                MessageBox.Show("This birds pen is currently disabled." + Environment.NewLine +
                    "You will need to first move the bird to an active pen or activate this birds pen again.",
                    "View Pen",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            Pair pair = ViewBird.GetPair();
            if (pair != null)
            {
                DialogResult result = MessageBox.Show(
                    "Setting the sold date for this bird will end the pair relationship." + Environment.NewLine +
                    "Are you sure you want to set this bird as sold and end the pair?",
                    "View Bird",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Warning);
                if (result == DialogResult.No)
                {
                    return;
                }
            }
            if (ViewBird.IsSold() && !value.HasValue && !ViewBird.IsDeceased() &&
                !Bird.IsTagAvailable(ViewBird.GetTagColor(), ViewBird.GetTagLabel()))
            {
                MessageBox.Show("An active bird is already using this tag. Tags must be unique for active birds." + Environment.NewLine +
                    "You will need to give this bird a different tag or change the tag on the bird using this tag.",
                    "View Bird",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                return;
            }
            ViewBird.SetSoldDate(value);
            ReloadBird();
        }

        /// <summary>
        /// Runs each time this window gets focus, including the return from the modal dialogs and
        /// from a mate's window, so changes made there appear. On the details tab the lists are
        /// rebuilt twice, because ReloadBird rebuilds them again. On the production tab the totals
        /// are computed twice.
        /// </summary>
        private void ViewBirdForm_Activated(object sender, EventArgs e)
        {
            tabControlViewBird_Enter(this, new EventArgs());

            string selectedTabName = tabControlViewBird.SelectedTab.Name;

            if (selectedTabName == "tabPageDetails")
            {
                tabPageDetails_Enter(this, new EventArgs());
                return;
            }

            if (selectedTabName == "tabPageProduction")
            {
                tabPageProduction_Enter(this, new EventArgs());
                return;
            }
        }

        /// <summary>
        /// When the window loses focus on the details tab, focus moves to the tab control. The
        /// edited control then loses focus and its Validated handler saves the value.
        /// </summary>
        private void ViewBirdForm_Deactivate(object sender, EventArgs e)
        {
            if (tabControlViewBird.SelectedTab.Name == "tabPageDetails")
            {
                tabControlViewBird.Select();
            }
        }

        /// <summary>
        /// Reloading on entry brings back the stored state, including any change saved from the
        /// Production tab's year selection or from other windows.
        /// </summary>
        private void tabPageDetails_Enter(object sender, EventArgs e)
        {
            ReloadBird();
        }

        /// <summary>
        /// Recomputes the totals for the year selected at that moment.
        /// </summary>
        private void tabPageProduction_Enter(object sender, EventArgs e)
        {
            UpdateProduction();
        }

        /// <summary>
        /// Steps to the earlier item and stops at the first one. The change of index fires
        /// SelectedIndexChanged, which recomputes the totals.
        /// </summary>
        private void buttonProductionYearLeft_Click(object sender, EventArgs e)
        {
            int left = comboBoxProductionYear.SelectedIndex;
            if (left == -1 || comboBoxProductionYear.Items.Count == 0)
            {
                return;
            }
            if (left > 0)
            {
                comboBoxProductionYear.SelectedIndex = (left - 1);
            }
        }

        /// <summary>
        /// Steps to the later item and stops at the last one, which is the item
        /// UpdateProductionSelectBoxes picks by default.
        /// </summary>
        private void buttonProductionYearRight_Click(object sender, EventArgs e)
        {
            int right = comboBoxProductionYear.SelectedIndex;
            if (right == -1 || comboBoxProductionYear.Items.Count == 0)
            {
                return;
            }
            if (right < (comboBoxProductionYear.Items.Count - 1))
            {
                comboBoxProductionYear.SelectedIndex = (right + 1);
            }
        }

        /// <summary>
        /// Fires on every change of selection, including the selection made by
        /// UpdateProductionSelectBoxes during SetBird, so the totals always follow the year shown.
        /// </summary>
        private void comboBoxProductionYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            UpdateProduction();
        }
    }
}
