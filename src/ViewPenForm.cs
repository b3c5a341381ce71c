/*
 * Shows and edits one breeding pen in a two-tab window. The Details tab holds the name, dates,
 * notes, live counts and one row per nest; the Production tab holds one row per week plus a totals
 * row. SetPen stores the pen and fills the Details tab. Every activation rereads the pen from the
 * database and rebuilds the weekly table, so edits made in other windows, including the modal
 * data-entry dialog, appear on return. Name, notes, disabled date and nest labels save as soon as
 * their control loses focus, and deactivation moves focus so a pending edit is saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SquabRecord
{
    /// <summary>
    /// Summary description for ViewPenForm.
    /// </summary>
    public class ViewPenForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// The pen on display. It must be set through SetPen before the form is shown, because
        /// activation reads it to build the production table without checking for null.
        /// </summary>
        public Pen ViewPen;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControlViewPen;
        private System.Windows.Forms.TabPage tabPageDetails;
        private System.Windows.Forms.TextBox textBoxDetailsNotes;
        private System.Windows.Forms.Label labelDetailsNotes;
        private System.Windows.Forms.DateTimePicker dateTimePickerDetailsDisabled;
        private System.Windows.Forms.TextBox textBoxDetailsBirds;
        private System.Windows.Forms.TextBox textBoxDetailsPairs;
        private System.Windows.Forms.TextBox textBoxDetailsNests;
        private System.Windows.Forms.TextBox textBoxDetailsPen;
        private System.Windows.Forms.Label labelDetailsDisabled;
        private System.Windows.Forms.Label labelDetailsBirds;
        private System.Windows.Forms.Label labelDetailsPairs;
        private System.Windows.Forms.Label labelDetailsNests;
        private System.Windows.Forms.Label labelDetailsCreated;
        private System.Windows.Forms.Label labelDetailsPen;
        private System.Windows.Forms.TabPage tabPageProduction;
        /// <summary>
        /// Column order must match the order of the fourteen strings built for each weekly row and
        /// for the totals row in UpdateProduction; the export also writes columns in this order.
        /// </summary>
        private System.Windows.Forms.ListView listViewProductionWeeks;
        private System.Windows.Forms.ColumnHeader columnHeaderWeek;
        private System.Windows.Forms.ColumnHeader columnHeaderSold;
        private System.Windows.Forms.ColumnHeader columnHeaderKept;
        private System.Windows.Forms.ColumnHeader columnHeaderCulled;
        private System.Windows.Forms.ColumnHeader columnHeaderLaid;
        private System.Windows.Forms.ColumnHeader columnHeaderHatched;
        private System.Windows.Forms.ColumnHeader columnHeaderFertile;
        private System.Windows.Forms.ColumnHeader columnHeaderInfertile;
        private System.Windows.Forms.ColumnHeader columnHeaderMissing;
        private System.Windows.Forms.ColumnHeader columnHeaderRemoved;
        private System.Windows.Forms.ColumnHeader columnHeaderDied;
        private System.Windows.Forms.ColumnHeader columnHeaderCanker;
        private System.Windows.Forms.Button buttonDetailsEnterData;
        private System.Windows.Forms.TextBox textBoxDetailsOccupiedNests;
        private System.Windows.Forms.Label labelDetailsOccupiedNests;
        private System.Windows.Forms.DateTimePicker dateTimePickerDetailsCreated;
        private System.Windows.Forms.GroupBox groupBoxDetailsNests;
        private System.Windows.Forms.Label labelDetailsNestsPair;
        private System.Windows.Forms.Label labelDetailsNestsNest;
        /// <summary>
        /// Filled at runtime by BuildNestInputs with one text box and one View Pair button per
        /// nest; AutoScroll lets a long nest list scroll inside the group box.
        /// </summary>
        private System.Windows.Forms.Panel panelDetailsNestsRows;
        private System.Windows.Forms.ToolTip toolTipViewPen;
        private System.Windows.Forms.ColumnHeader columnHeaderAvgWeight;
        private System.Windows.Forms.Button buttonListViewProductionExport;
        private System.Windows.Forms.ColumnHeader columnHeaderTransferred;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Components in the container, including the tool tip, are released only on an
            // explicit Dispose call, not on the finalizer path.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the two tab pages and the fixed dialog size, sets the tool tips that explain
        /// disabling and exporting, and wires the Validated, Click, Enter, Activated and Deactivate
        /// handlers below.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewPenForm));
            this.tabControlViewPen = new System.Windows.Forms.TabControl();
            this.tabPageDetails = new System.Windows.Forms.TabPage();
            this.groupBoxDetailsNests = new System.Windows.Forms.GroupBox();
            this.panelDetailsNestsRows = new System.Windows.Forms.Panel();
            this.labelDetailsNestsPair = new System.Windows.Forms.Label();
            this.labelDetailsNestsNest = new System.Windows.Forms.Label();
            this.buttonDetailsEnterData = new System.Windows.Forms.Button();
            this.textBoxDetailsNotes = new System.Windows.Forms.TextBox();
            this.labelDetailsNotes = new System.Windows.Forms.Label();
            this.dateTimePickerDetailsCreated = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerDetailsDisabled = new System.Windows.Forms.DateTimePicker();
            this.textBoxDetailsOccupiedNests = new System.Windows.Forms.TextBox();
            this.textBoxDetailsBirds = new System.Windows.Forms.TextBox();
            this.textBoxDetailsPairs = new System.Windows.Forms.TextBox();
            this.textBoxDetailsNests = new System.Windows.Forms.TextBox();
            this.textBoxDetailsPen = new System.Windows.Forms.TextBox();
            this.labelDetailsOccupiedNests = new System.Windows.Forms.Label();
            this.labelDetailsDisabled = new System.Windows.Forms.Label();
            this.labelDetailsBirds = new System.Windows.Forms.Label();
            this.labelDetailsPairs = new System.Windows.Forms.Label();
            this.labelDetailsNests = new System.Windows.Forms.Label();
            this.labelDetailsCreated = new System.Windows.Forms.Label();
            this.labelDetailsPen = new System.Windows.Forms.Label();
            this.tabPageProduction = new System.Windows.Forms.TabPage();
            this.buttonListViewProductionExport = new System.Windows.Forms.Button();
            this.listViewProductionWeeks = new System.Windows.Forms.ListView();
            this.columnHeaderWeek = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderSold = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderKept = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCulled = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderLaid = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderHatched = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderFertile = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderInfertile = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderMissing = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderRemoved = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderDied = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderCanker = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderAvgWeight = new System.Windows.Forms.ColumnHeader();
            this.toolTipViewPen = new System.Windows.Forms.ToolTip(this.components);
            this.columnHeaderTransferred = new System.Windows.Forms.ColumnHeader();
            this.tabControlViewPen.SuspendLayout();
            this.tabPageDetails.SuspendLayout();
            this.groupBoxDetailsNests.SuspendLayout();
            this.tabPageProduction.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlViewPen
            // 
            this.tabControlViewPen.Controls.Add(this.tabPageDetails);
            this.tabControlViewPen.Controls.Add(this.tabPageProduction);
            this.tabControlViewPen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlViewPen.Location = new System.Drawing.Point(0, 0);
            this.tabControlViewPen.Name = "tabControlViewPen";
            this.tabControlViewPen.SelectedIndex = 0;
            this.tabControlViewPen.Size = new System.Drawing.Size(804, 514);
            this.tabControlViewPen.TabIndex = 0;
            this.tabControlViewPen.Enter += new System.EventHandler(this.tabControlViewPen_Enter);
            // 
            // tabPageDetails
            // 
            this.tabPageDetails.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageDetails.Controls.Add(this.groupBoxDetailsNests);
            this.tabPageDetails.Controls.Add(this.buttonDetailsEnterData);
            this.tabPageDetails.Controls.Add(this.textBoxDetailsNotes);
            this.tabPageDetails.Controls.Add(this.labelDetailsNotes);
            this.tabPageDetails.Controls.Add(this.dateTimePickerDetailsCreated);
            this.tabPageDetails.Controls.Add(this.dateTimePickerDetailsDisabled);
            this.tabPageDetails.Controls.Add(this.textBoxDetailsOccupiedNests);
            this.tabPageDetails.Controls.Add(this.textBoxDetailsBirds);
            this.tabPageDetails.Controls.Add(this.textBoxDetailsPairs);
            this.tabPageDetails.Controls.Add(this.textBoxDetailsNests);
            this.tabPageDetails.Controls.Add(this.textBoxDetailsPen);
            this.tabPageDetails.Controls.Add(this.labelDetailsOccupiedNests);
            this.tabPageDetails.Controls.Add(this.labelDetailsDisabled);
            this.tabPageDetails.Controls.Add(this.labelDetailsBirds);
            this.tabPageDetails.Controls.Add(this.labelDetailsPairs);
            this.tabPageDetails.Controls.Add(this.labelDetailsNests);
            this.tabPageDetails.Controls.Add(this.labelDetailsCreated);
            this.tabPageDetails.Controls.Add(this.labelDetailsPen);
            this.tabPageDetails.Location = new System.Drawing.Point(4, 22);
            this.tabPageDetails.Name = "tabPageDetails";
            this.tabPageDetails.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDetails.Size = new System.Drawing.Size(736, 488);
            this.tabPageDetails.TabIndex = 0;
            this.tabPageDetails.Text = "Details";
            this.tabPageDetails.Enter += new System.EventHandler(this.tabPageDetails_Enter);
            // 
            // groupBoxDetailsNests
            // 
            this.groupBoxDetailsNests.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxDetailsNests.Controls.Add(this.panelDetailsNestsRows);
            this.groupBoxDetailsNests.Controls.Add(this.labelDetailsNestsPair);
            this.groupBoxDetailsNests.Controls.Add(this.labelDetailsNestsNest);
            this.groupBoxDetailsNests.Location = new System.Drawing.Point(480, 6);
            this.groupBoxDetailsNests.Name = "groupBoxDetailsNests";
            this.groupBoxDetailsNests.Size = new System.Drawing.Size(250, 476);
            this.groupBoxDetailsNests.TabIndex = 17;
            this.groupBoxDetailsNests.TabStop = false;
            this.groupBoxDetailsNests.Text = "Nests";
            // 
            // panelDetailsNestsRows
            // 
            this.panelDetailsNestsRows.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelDetailsNestsRows.AutoScroll = true;
            this.panelDetailsNestsRows.Location = new System.Drawing.Point(6, 32);
            this.panelDetailsNestsRows.Name = "panelDetailsNestsRows";
            this.panelDetailsNestsRows.Size = new System.Drawing.Size(238, 432);
            this.panelDetailsNestsRows.TabIndex = 2;
            // 
            // labelDetailsNestsPair
            // 
            this.labelDetailsNestsPair.AutoSize = true;
            this.labelDetailsNestsPair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDetailsNestsPair.Location = new System.Drawing.Point(148, 16);
            this.labelDetailsNestsPair.Name = "labelDetailsNestsPair";
            this.labelDetailsNestsPair.Size = new System.Drawing.Size(25, 13);
            this.labelDetailsNestsPair.TabIndex = 1;
            this.labelDetailsNestsPair.Text = "Pair";
            // 
            // labelDetailsNestsNest
            // 
            this.labelDetailsNestsNest.AutoSize = true;
            this.labelDetailsNestsNest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDetailsNestsNest.Location = new System.Drawing.Point(44, 16);
            this.labelDetailsNestsNest.Name = "labelDetailsNestsNest";
            this.labelDetailsNestsNest.Size = new System.Drawing.Size(29, 13);
            this.labelDetailsNestsNest.TabIndex = 0;
            this.labelDetailsNestsNest.Text = "Nest";
            // 
            // buttonDetailsEnterData
            // 
            this.buttonDetailsEnterData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonDetailsEnterData.Location = new System.Drawing.Point(8, 297);
            this.buttonDetailsEnterData.Name = "buttonDetailsEnterData";
            this.buttonDetailsEnterData.Size = new System.Drawing.Size(151, 23);
            this.buttonDetailsEnterData.TabIndex = 16;
            this.buttonDetailsEnterData.Text = "Enter Pen and Nest Data";
            this.buttonDetailsEnterData.UseVisualStyleBackColor = true;
            this.buttonDetailsEnterData.Click += new System.EventHandler(this.buttonDetailsEnterData_Click);
            // 
            // textBoxDetailsNotes
            // 
            this.textBoxDetailsNotes.AcceptsReturn = true;
            this.textBoxDetailsNotes.Location = new System.Drawing.Point(104, 87);
            this.textBoxDetailsNotes.Multiline = true;
            this.textBoxDetailsNotes.Name = "textBoxDetailsNotes";
            this.textBoxDetailsNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxDetailsNotes.Size = new System.Drawing.Size(270, 89);
            this.textBoxDetailsNotes.TabIndex = 7;
            this.textBoxDetailsNotes.Validated += new System.EventHandler(this.textBoxDetailsNotes_Validated);
            // 
            // labelDetailsNotes
            // 
            this.labelDetailsNotes.AutoSize = true;
            this.labelDetailsNotes.Location = new System.Drawing.Point(8, 90);
            this.labelDetailsNotes.Name = "labelDetailsNotes";
            this.labelDetailsNotes.Size = new System.Drawing.Size(38, 13);
            this.labelDetailsNotes.TabIndex = 6;
            this.labelDetailsNotes.Text = "Notes:";
            // 
            // dateTimePickerDetailsCreated
            // 
            this.dateTimePickerDetailsCreated.Enabled = false;
            this.dateTimePickerDetailsCreated.Location = new System.Drawing.Point(104, 35);
            this.dateTimePickerDetailsCreated.Name = "dateTimePickerDetailsCreated";
            this.dateTimePickerDetailsCreated.Size = new System.Drawing.Size(210, 20);
            this.dateTimePickerDetailsCreated.TabIndex = 3;
            // 
            // dateTimePickerDetailsDisabled
            // 
            this.dateTimePickerDetailsDisabled.Checked = false;
            this.dateTimePickerDetailsDisabled.Location = new System.Drawing.Point(104, 61);
            this.dateTimePickerDetailsDisabled.Name = "dateTimePickerDetailsDisabled";
            this.dateTimePickerDetailsDisabled.ShowCheckBox = true;
            this.dateTimePickerDetailsDisabled.Size = new System.Drawing.Size(210, 20);
            this.dateTimePickerDetailsDisabled.TabIndex = 5;
            this.toolTipViewPen.SetToolTip(this.dateTimePickerDetailsDisabled, "To disable this pen, set a date. To use todays date, just tick the box.\r\nTo enab" +
                    "le this pen again untick the date box.\r\nYou must move all active birds to anoth" +
                    "er pen before you can disable this pen.");
            this.dateTimePickerDetailsDisabled.Validated += new System.EventHandler(this.dateTimePickerDetailsDisabled_Validated);
            // 
            // textBoxDetailsOccupiedNests
            // 
            this.textBoxDetailsOccupiedNests.Location = new System.Drawing.Point(104, 260);
            this.textBoxDetailsOccupiedNests.Name = "textBoxDetailsOccupiedNests";
            this.textBoxDetailsOccupiedNests.ReadOnly = true;
            this.textBoxDetailsOccupiedNests.Size = new System.Drawing.Size(60, 20);
            this.textBoxDetailsOccupiedNests.TabIndex = 15;
            // 
            // textBoxDetailsBirds
            // 
            this.textBoxDetailsBirds.Location = new System.Drawing.Point(104, 208);
            this.textBoxDetailsBirds.Name = "textBoxDetailsBirds";
            this.textBoxDetailsBirds.ReadOnly = true;
            this.textBoxDetailsBirds.Size = new System.Drawing.Size(60, 20);
            this.textBoxDetailsBirds.TabIndex = 11;
            // 
            // textBoxDetailsPairs
            // 
            this.textBoxDetailsPairs.Location = new System.Drawing.Point(104, 182);
            this.textBoxDetailsPairs.Name = "textBoxDetailsPairs";
            this.textBoxDetailsPairs.ReadOnly = true;
            this.textBoxDetailsPairs.Size = new System.Drawing.Size(60, 20);
            this.textBoxDetailsPairs.TabIndex = 9;
            // 
            // textBoxDetailsNests
            // 
            this.textBoxDetailsNests.Location = new System.Drawing.Point(104, 234);
            this.textBoxDetailsNests.Name = "textBoxDetailsNests";
            this.textBoxDetailsNests.ReadOnly = true;
            this.textBoxDetailsNests.Size = new System.Drawing.Size(60, 20);
            this.textBoxDetailsNests.TabIndex = 13;
            // 
            // textBoxDetailsPen
            // 
            this.textBoxDetailsPen.Location = new System.Drawing.Point(104, 9);
            this.textBoxDetailsPen.Name = "textBoxDetailsPen";
            this.textBoxDetailsPen.Size = new System.Drawing.Size(210, 20);
            this.textBoxDetailsPen.TabIndex = 1;
            this.textBoxDetailsPen.Validated += new System.EventHandler(this.textBoxDetailsPen_Validated);
            // 
            // labelDetailsOccupiedNests
            // 
            this.labelDetailsOccupiedNests.AutoSize = true;
            this.labelDetailsOccupiedNests.Location = new System.Drawing.Point(8, 263);
            this.labelDetailsOccupiedNests.Name = "labelDetailsOccupiedNests";
            this.labelDetailsOccupiedNests.Size = new System.Drawing.Size(86, 13);
            this.labelDetailsOccupiedNests.TabIndex = 14;
            this.labelDetailsOccupiedNests.Text = "Occupied Nests:";
            // 
            // labelDetailsDisabled
            // 
            this.labelDetailsDisabled.AutoSize = true;
            this.labelDetailsDisabled.Location = new System.Drawing.Point(8, 65);
            this.labelDetailsDisabled.Name = "labelDetailsDisabled";
            this.labelDetailsDisabled.Size = new System.Drawing.Size(51, 13);
            this.labelDetailsDisabled.TabIndex = 4;
            this.labelDetailsDisabled.Text = "Disabled:";
            // 
            // labelDetailsBirds
            // 
            this.labelDetailsBirds.AutoSize = true;
            this.labelDetailsBirds.Location = new System.Drawing.Point(8, 211);
            this.labelDetailsBirds.Name = "labelDetailsBirds";
            this.labelDetailsBirds.Size = new System.Drawing.Size(60, 13);
            this.labelDetailsBirds.TabIndex = 10;
            this.labelDetailsBirds.Text = "Total Birds:";
            // 
            // labelDetailsPairs
            // 
            this.labelDetailsPairs.AutoSize = true;
            this.labelDetailsPairs.Location = new System.Drawing.Point(8, 185);
            this.labelDetailsPairs.Name = "labelDetailsPairs";
            this.labelDetailsPairs.Size = new System.Drawing.Size(60, 13);
            this.labelDetailsPairs.TabIndex = 8;
            this.labelDetailsPairs.Text = "Total Pairs:";
            // 
            // labelDetailsNests
            // 
            this.labelDetailsNests.AutoSize = true;
            this.labelDetailsNests.Location = new System.Drawing.Point(8, 237);
            this.labelDetailsNests.Name = "labelDetailsNests";
            this.labelDetailsNests.Size = new System.Drawing.Size(64, 13);
            this.labelDetailsNests.TabIndex = 12;
            this.labelDetailsNests.Text = "Total Nests:";
            // 
            // labelDetailsCreated
            // 
            this.labelDetailsCreated.AutoSize = true;
            this.labelDetailsCreated.Location = new System.Drawing.Point(8, 39);
            this.labelDetailsCreated.Name = "labelDetailsCreated";
            this.labelDetailsCreated.Size = new System.Drawing.Size(47, 13);
            this.labelDetailsCreated.TabIndex = 2;
            this.labelDetailsCreated.Text = "Created:";
            // 
            // labelDetailsPen
            // 
            this.labelDetailsPen.AutoSize = true;
            this.labelDetailsPen.Location = new System.Drawing.Point(8, 12);
            this.labelDetailsPen.Name = "labelDetailsPen";
            this.labelDetailsPen.Size = new System.Drawing.Size(29, 13);
            this.labelDetailsPen.TabIndex = 0;
            this.labelDetailsPen.Text = "Pen:";
            // 
            // tabPageProduction
            // 
            this.tabPageProduction.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageProduction.Controls.Add(this.buttonListViewProductionExport);
            this.tabPageProduction.Controls.Add(this.listViewProductionWeeks);
            this.tabPageProduction.Location = new System.Drawing.Point(4, 22);
            this.tabPageProduction.Name = "tabPageProduction";
            this.tabPageProduction.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProduction.Size = new System.Drawing.Size(796, 488);
            this.tabPageProduction.TabIndex = 1;
            this.tabPageProduction.Text = "Production";
            this.tabPageProduction.Enter += new System.EventHandler(this.tabPageProduction_Enter);
            // 
            // buttonListViewProductionExport
            // 
            this.buttonListViewProductionExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonListViewProductionExport.Location = new System.Drawing.Point(728, 6);
            this.buttonListViewProductionExport.Name = "buttonListViewProductionExport";
            this.buttonListViewProductionExport.Size = new System.Drawing.Size(60, 23);
            this.buttonListViewProductionExport.TabIndex = 1;
            this.buttonListViewProductionExport.Text = "Export";
            this.toolTipViewPen.SetToolTip(this.buttonListViewProductionExport, "Export result to a CSV file (Comma Seperated Values file).\r\nCSV files can be ope" +
                    "ned with spreadsheet programs for printing and graphing.");
            this.buttonListViewProductionExport.UseVisualStyleBackColor = true;
            this.buttonListViewProductionExport.Click += new System.EventHandler(this.buttonListViewProductionExport_Click);
            // 
            // listViewProductionWeeks
            // 
            this.listViewProductionWeeks.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewProductionWeeks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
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
            this.columnHeaderTransferred,
            this.columnHeaderAvgWeight});
            this.listViewProductionWeeks.GridLines = true;
            this.listViewProductionWeeks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.listViewProductionWeeks.Location = new System.Drawing.Point(6, 35);
            this.listViewProductionWeeks.MultiSelect = false;
            this.listViewProductionWeeks.Name = "listViewProductionWeeks";
            this.listViewProductionWeeks.ShowGroups = false;
            this.listViewProductionWeeks.Size = new System.Drawing.Size(784, 447);
            this.listViewProductionWeeks.TabIndex = 0;
            this.listViewProductionWeeks.UseCompatibleStateImageBehavior = false;
            this.listViewProductionWeeks.View = System.Windows.Forms.View.Details;
            // 
            // columnHeaderWeek
            // 
            this.columnHeaderWeek.Text = "Week";
            this.columnHeaderWeek.Width = 70;
            // 
            // columnHeaderSold
            // 
            this.columnHeaderSold.Text = "Sold";
            this.columnHeaderSold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderSold.Width = 45;
            // 
            // columnHeaderKept
            // 
            this.columnHeaderKept.Text = "Kept";
            this.columnHeaderKept.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderKept.Width = 45;
            // 
            // columnHeaderCulled
            // 
            this.columnHeaderCulled.Text = "Culled";
            this.columnHeaderCulled.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderCulled.Width = 45;
            // 
            // columnHeaderLaid
            // 
            this.columnHeaderLaid.Text = "Laid";
            this.columnHeaderLaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderLaid.Width = 45;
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
            this.columnHeaderFertile.Width = 45;
            // 
            // columnHeaderInfertile
            // 
            this.columnHeaderInfertile.Text = "Infertile";
            this.columnHeaderInfertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderInfertile.Width = 53;
            // 
            // columnHeaderMissing
            // 
            this.columnHeaderMissing.Text = "Missing";
            this.columnHeaderMissing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderMissing.Width = 53;
            // 
            // columnHeaderRemoved
            // 
            this.columnHeaderRemoved.Text = "Removed";
            this.columnHeaderRemoved.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeaderRemoved.Width = 63;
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
            // toolTipViewPen
            // 
            this.toolTipViewPen.AutoPopDelay = 20000;
            this.toolTipViewPen.InitialDelay = 500;
            this.toolTipViewPen.ReshowDelay = 100;
            // 
            // columnHeaderTransferred
            // 
            this.columnHeaderTransferred.Text = "Transfer";
            this.columnHeaderTransferred.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // ViewPenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(804, 514);
            this.Controls.Add(this.tabControlViewPen);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "ViewPenForm";
            this.Text = "View Pen";
            this.Deactivate += new System.EventHandler(this.ViewPenForm_Deactivate);
            this.Activated += new System.EventHandler(this.ViewPenForm_Activated);
            this.tabControlViewPen.ResumeLayout(false);
            this.tabPageDetails.ResumeLayout(false);
            this.tabPageDetails.PerformLayout();
            this.groupBoxDetailsNests.ResumeLayout(false);
            this.groupBoxDetailsNests.PerformLayout();
            this.tabPageProduction.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        
        public ViewPenForm()
        {
            InitializeComponent();
        }

        /********************************************************
         * CLASS METHODS
         ********************************************************/
        public void ReloadPen()
        {
            // The null guard lets this run before any pen is set. Otherwise the pen is fetched
            // fresh by id, so the form shows what was just saved rather than the in-memory copy.
            if (ViewPen != null) 
            {
                SetPen(Pen.FindById(ViewPen.GetId()));
            }
        }

        /// <summary>
        /// Replaces the displayed pen and refreshes only the Details tab; the Production tab is
        /// rebuilt on activation.
        /// </summary>
        public void SetPen(Pen pen)
        {
            ViewPen = pen;
            UpdateDetails();
        }

        private void UpdateDetails()
        {
            textBoxDetailsPen.Text = ViewPen.GetName();
            dateTimePickerDetailsCreated.Value = ViewPen.GetCreatedDate();
            textBoxDetailsNotes.Text = ViewPen.GetNotes();
            // A disabled pen shows its date with the box ticked and blocks data entry. An active
            // pen shows today's date unticked, so ticking the box alone disables it as of today.
            if (ViewPen.IsDisabled())
            {
                dateTimePickerDetailsDisabled.Value = ViewPen.GetDisabledDate().Value;
                dateTimePickerDetailsDisabled.Checked = true;
                buttonDetailsEnterData.Enabled = false;
            }
            else
            {
                dateTimePickerDetailsDisabled.Value = DateTime.Now;
                dateTimePickerDetailsDisabled.Checked = false;
                buttonDetailsEnterData.Enabled = true;
            }

            string sql;
            long totalPairs;
            long totalBirds;
            long totalNests;
            long totalOccupiedNests;

            // Each pair is counted once, through its male: it counts when the male is a living,
            // unsold bird in this pen and the pair has no end date.
            sql = "SELECT COUNT(*) AS total_pairs FROM bird AS b";
            sql += " INNER JOIN pair AS p ON p.male_id = b.id";
            sql += " WHERE b.pen_id = " + DB.Escape(ViewPen.GetId());
            sql += " AND b.deceased IS NULL AND b.sold IS NULL AND p.ended IS NULL";
            totalPairs = DB.QueryScalarLong(sql);

            sql = "SELECT COUNT(*) AS total_birds FROM bird WHERE pen_id = ";
            sql += DB.Escape(ViewPen.GetId()) + " AND deceased IS NULL AND sold IS NULL";
            totalBirds = DB.QueryScalarLong(sql);

            sql = "SELECT COUNT(*) AS total_nests FROM nest WHERE pen_id = " + DB.Escape(ViewPen.GetId());
            totalNests = DB.QueryScalarLong(sql);

            // A nest counts as occupied whenever a pair id is set; the pair's own state is not
            // checked here.
            sql = "SELECT COUNT(*) AS total_occupied FROM nest WHERE pen_id = " + 
                DB.Escape(ViewPen.GetId()) + " AND pair_id IS NOT NULL";
            totalOccupiedNests = DB.QueryScalarLong(sql);

            // N0 adds group separators with no decimals, e.g. 1234 shows as "1,234" in an English
            // culture.
            textBoxDetailsPairs.Text = String.Format("{0:N0}", totalPairs);
            textBoxDetailsBirds.Text = String.Format("{0:N0}", totalBirds);
            textBoxDetailsNests.Text = String.Format("{0:N0}", totalNests);
            textBoxDetailsOccupiedNests.Text = String.Format("{0:N0}", totalOccupiedNests);

            // BuildNestInputs does nothing once rows exist. After the first call, the nest rows
            // keep their original set of nests, labels and pair buttons even when the details are
            // refreshed.
            BuildNestInputs();
        }

        private void UpdateProduction()
        {
            // Running sums across all weeks for the totals row. totalNonZero counts the weeks with
            // a positive average weight, so the weight total becomes an average over those weeks
            // only.
            long totalSold = 0;
            long totalKept = 0;
            long totalCulled = 0;
            long totalLaid = 0;
            long totalHatched = 0;
            long totalFertile = 0;
            long totalInfertile = 0;
            long totalMissing = 0;
            long totalRemoved = 0;
            long totalDied = 0;
            long totalCanker = 0;
            long totalTransferred = 0;
            float totalAvgWeight = 0f;
            int totalNonZero = 0;

            listViewProductionWeeks.Items.Clear();

            // Add Totals on Top - We fill it in again later.
            ListViewItem listViewItem;
            // The placeholder keeps the totals row at index 0 so the weekly rows follow it; it is
            // replaced once the sums are known.
            listViewItem = new ListViewItem(new string[] {
                "Total",
                "-", "-", "-",
                "-", "-", "-", "-", "-", "-", "-", "-", "-", "-"});
            listViewProductionWeeks.Items.Add(listViewItem);

            // Week-ending dates come back as strings and are parsed back to DateTime, so they must
            // be in a form DateTime.Parse accepts.
            List<string> weekList = ViewPen.GetWeekEndingList();
            ListViewItem[] listViewItems = new ListViewItem[weekList.Count];

            int index = 0;

            foreach (string weekEnding in weekList) 
            {
                // Each week runs from DateTools.StartOfWeek of the ending date through the ending
                // date itself. The same range is used for the pen, nest and weight history.
                DateTime weekStart = DateTools.StartOfWeek(DateTime.Parse(weekEnding));
                DateTime weekEnd = DateTime.Parse(weekEnding);

                PenHistory currentProductionPen = PenHistory.FindHistory(ViewPen.GetId(), weekStart, weekEnd);
                NestHistory currentProductionNest = NestHistory.FindHistory(ViewPen.GetId(), null, null, weekStart, weekEnd);
                NestHistoryWeights currentProductionWeights = NestHistoryWeights.FindHistory(ViewPen.GetId(), null, null, weekStart, weekEnd);

                totalSold += currentProductionPen.TotalSold;
                totalKept += currentProductionPen.TotalKept;
                totalCulled += currentProductionPen.TotalCulled;
                totalLaid += currentProductionNest.TotalLaid;
                totalHatched += currentProductionNest.TotalHatched;
                totalFertile += currentProductionNest.TotalFertile;
                totalInfertile += currentProductionNest.TotalInfertile;
                totalMissing += currentProductionNest.TotalMissing;
                totalRemoved += currentProductionNest.TotalRemoved;
                totalDied += currentProductionNest.TotalDied;
                totalCanker += currentProductionNest.TotalCanker;
                totalTransferred += currentProductionNest.TotalTransferred;
                // A week with no weights adds 0 to the sum and is left out of the divisor, so it
                // does not pull the average down.
                totalAvgWeight += currentProductionWeights.AvgWeight;
                if (currentProductionWeights.AvgWeight > 0f)
                {
                    totalNonZero += 1;
                }

                // Zero values display as blank cells. Counts use N0, and the weight uses one
                // decimal place with N1.
                listViewItem = new ListViewItem(new string[] {
                    weekEnding,
                    (currentProductionPen.TotalSold            == 0) ? "" : currentProductionPen.TotalSold.ToString("N0"),
                    (currentProductionPen.TotalKept            == 0) ? "" : currentProductionPen.TotalKept.ToString("N0"),
                    (currentProductionPen.TotalCulled          == 0) ? "" : currentProductionPen.TotalCulled.ToString("N0"),
                    (currentProductionNest.TotalLaid           == 0) ? "" : currentProductionNest.TotalLaid.ToString("N0"),
                    (currentProductionNest.TotalHatched        == 0) ? "" : currentProductionNest.TotalHatched.ToString("N0"),
                    (currentProductionNest.TotalFertile        == 0) ? "" : currentProductionNest.TotalFertile.ToString("N0"),
                    (currentProductionNest.TotalInfertile      == 0) ? "" : currentProductionNest.TotalInfertile.ToString("N0"),
                    (currentProductionNest.TotalMissing        == 0) ? "" : currentProductionNest.TotalMissing.ToString("N0"),
                    (currentProductionNest.TotalRemoved        == 0) ? "" : currentProductionNest.TotalRemoved.ToString("N0"),
                    (currentProductionNest.TotalDied           == 0) ? "" : currentProductionNest.TotalDied.ToString("N0"),
                    (currentProductionNest.TotalCanker         == 0) ? "" : currentProductionNest.TotalCanker.ToString("N0"),
                    (currentProductionNest.TotalTransferred    == 0) ? "" : currentProductionNest.TotalTransferred.ToString("N0"),
                    (currentProductionWeights.AvgWeight        == 0) ? "" : currentProductionWeights.AvgWeight.ToString("N1")
                });

                listViewItems[index] = listViewItem;
                index++;
            }

            listViewProductionWeeks.Items.AddRange(listViewItems);
            // Example: weekly averages of 450.0, 0 and 470.0 give 920 / 2 = 460.0. If no week is
            // positive, the total stays 0 and shows blank.
            if (totalNonZero > 0)
            {
                totalAvgWeight = totalAvgWeight / totalNonZero;
            }

            // Create Total Row
            listViewItem = new ListViewItem(new string[] {
                "Total",
                (totalSold                 == 0) ? "" : totalSold.ToString("N0"),                 
                (totalKept                 == 0) ? "" : totalKept.ToString("N0"),                 
                (totalCulled               == 0) ? "" : totalCulled.ToString("N0"),               
                (totalLaid                 == 0) ? "" : totalLaid.ToString("N0"),                 
                (totalHatched              == 0) ? "" : totalHatched.ToString("N0"),              
                (totalFertile              == 0) ? "" : totalFertile.ToString("N0"),              
                (totalInfertile            == 0) ? "" : totalInfertile.ToString("N0"),            
                (totalMissing              == 0) ? "" : totalMissing.ToString("N0"),              
                (totalRemoved              == 0) ? "" : totalRemoved.ToString("N0"),              
                (totalDied                 == 0) ? "" : totalDied.ToString("N0"),                 
                (totalCanker               == 0) ? "" : totalCanker.ToString("N0"),               
                (totalTransferred          == 0) ? "" : totalTransferred.ToString("N0"),               
                (totalAvgWeight            == 0) ? "" : totalAvgWeight.ToString("N1")
            });

            // Assigning by index replaces the placeholder row in place; black text on light gray
            // marks it as the totals.
            listViewProductionWeeks.Items[0] = listViewItem;
            listViewProductionWeeks.Items[0].ForeColor = Color.Black;
            listViewProductionWeeks.Items[0].BackColor = Color.LightGray;
        }

        private void BuildNestInputs()
        {
            // Rows are built only once per form instance; anything already in the panel is left as
            // it is.
            if (panelDetailsNestsRows.Controls.Count > 0) 
            {
                return;
            }
            // Each row sits 26 pixels below the one before. For example, the third nest's box is
            // at y = 6 + 2 × 26 = 58 and its button at y = 4 + 2 × 26 = 56; the button starts 2
            // pixels higher because it is 3 pixels taller.
            Point locationNest = new System.Drawing.Point(12, 6);
            Point locationPair = new System.Drawing.Point(110, 4);
            int offsetNext = 26;
            Size sizeNest = new Size(80, 20);
            Size sizePair = new Size(80, 23);

            panelDetailsNestsRows.Controls.Clear();

            List<Nest> nestList = ViewPen.FindNests();
            foreach (Nest nest in nestList)
            {
                TextBox textBoxLabel = new TextBox();
                Button buttonPair = new Button();
                Pair pair = nest.GetPair();

                // Control names include the nest id, so each row's controls are unique within the
                // panel.
                textBoxLabel.Name = "textBoxDetailsNestsRowsNest" + nest.GetId() + "Label";
                textBoxLabel.Text = nest.GetLabel();
                textBoxLabel.Location = locationNest;
                textBoxLabel.Size = sizeNest;
                textBoxLabel.TabStop = true;
                // The box's Tag carries the nest for the rename handler. The button's Tag carries
                // the pair, which is null for an empty nest, and the button is then disabled.
                textBoxLabel.Tag = nest;
                textBoxLabel.Validated += new System.EventHandler(this.nest_label_Validated);

                buttonPair.Name = "buttonDetailsNestsRowsNest" + nest.GetId() + "Pair";
                buttonPair.Location = locationPair;
                buttonPair.Size = sizePair;
                buttonPair.Enabled = (pair != null);
                buttonPair.Text = "View Pair";
                buttonPair.Tag = pair;
                buttonPair.Click += new System.EventHandler(this.view_pair_Click);

                panelDetailsNestsRows.Controls.Add(textBoxLabel);
                panelDetailsNestsRows.Controls.Add(buttonPair);

                locationNest.Offset(0, offsetNext);
                locationPair.Offset(0, offsetNext);
            }
        }

        private void nest_label_Validated(object sender, System.EventArgs e) 
        {
            // Runs when a nest box loses focus. An unchanged trimmed label returns silently. A
            // rejected label leaves the typed text in the box while the stored label stays
            // unchanged.
            TextBox textBoxNest = (TextBox)sender;
            Nest nest = (Nest)textBoxNest.Tag;

            string labelNew = textBoxNest.Text.Trim();
            if (labelNew == nest.GetLabel()) 
            {
                return;
            }
            if (labelNew.Length == 0) 
            {
                MessageBox.Show("You must give the nest a name.", "View Pen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // Uniqueness is checked only within this nest's pen, so another pen may use the same
            // label.
            if (Nest.LabelExists(nest.GetPenId(), labelNew)) 
            {
                MessageBox.Show("A nest with this name already exists. Please choose another name.", "View Pen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The saved label is the trimmed text, while the box still shows exactly what was
            // typed.
            nest.SetLabel(labelNew);
            textBoxNest.Tag = nest;
        }

        private void buttonDetailsEnterData_Click(object sender, System.EventArgs e)
        {
            // ShowDialog blocks until the entry form closes. This form's Activated handler is then
            // run to refresh both tabs with the new data.
            ProductionInputForm productionInputForm = new ProductionInputForm();
            productionInputForm.SetProductionType(ViewPen);
            productionInputForm.ShowDialog();
            ViewPenForm_Activated(this, EventArgs.Empty);
        }

        private void view_pair_Click(object sender, System.EventArgs e) 
        {
            // Only enabled buttons reach this handler, and those always carry a non-null pair.
            Button buttonPair = (Button)sender;
            Pair pair = (Pair)buttonPair.Tag;

            // Opens two non-modal bird windows side by side: the male 50 pixels right of and below
            // this form, and the female 20 pixels right of the male's window. For example, a form
            // at (100, 100) and a male window 400 wide give the male at (150, 150) and the female
            // at (570, 150).
            ViewBirdForm viewBirdFormMale = new ViewBirdForm();
            viewBirdFormMale.StartPosition = FormStartPosition.Manual;
            viewBirdFormMale.Location = new Point(Location.X + 50, Location.Y + 50);
            viewBirdFormMale.SetBird(pair.GetMale());
            viewBirdFormMale.Show();

            System.Threading.Thread.Sleep(0);
            ViewBirdForm viewBirdFormFemale = new ViewBirdForm();
            viewBirdFormFemale.StartPosition = FormStartPosition.Manual;
            viewBirdFormFemale.Location = new Point(viewBirdFormMale.Location.X + viewBirdFormMale.Width + 20, viewBirdFormMale.Location.Y);
            viewBirdFormFemale.SetBird(pair.GetFemale());
            viewBirdFormFemale.Show();
        }

        private void textBoxDetailsPen_Validated(object sender, System.EventArgs e)
        {
            // The name is trimmed first. An unchanged name returns before the duplicate check, so
            // the current name is never reported as its own duplicate. On rejection, the box keeps
            // the typed text.
            string namePen = textBoxDetailsPen.Text.Trim();

            if (ViewPen.GetName() == namePen) 
            {
                return;
            }
            if (namePen.Length == 0) 
            {
                MessageBox.Show("You must give the pen a name.", "View Pen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (Pen.NameExists(namePen)) 
            {
                MessageBox.Show("A pen with this name already exists. Please choose another name.", "View Pen", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // ReloadPen reads the saved pen back and redraws the details, which also puts the
            // trimmed name in the box.
            ViewPen.SetName(namePen);
            ReloadPen();
        }

        private void textBoxDetailsNotes_Validated(object sender, System.EventArgs e)
        {
            // Notes are saved exactly as typed, without trimming, so added leading or trailing
            // whitespace counts as a change.
            string notes = textBoxDetailsNotes.Text;

            if (ViewPen.GetNotes() == notes) 
            {
                return;
            }
            ViewPen.SetNotes(notes);
            ReloadPen();
        }

        private void dateTimePickerDetailsDisabled_Validated(object sender, EventArgs e)
        {
            // An unticked box means no disabled date. A ticked box means the picker's value, which
            // is a full DateTime including the time of day.
            DateTime? disabledDate = (dateTimePickerDetailsDisabled.Checked == false) ? (DateTime?)null : dateTimePickerDetailsDisabled.Value;

            // Nullable.Equals treats two nulls as equal, and a null and a date as different.
            if (Nullable.Equals<DateTime>(ViewPen.GetDisabledDate(), disabledDate))
            {
                return;
            }
            // Any change is refused while the pen holds birds, including clearing or moving the
            // date. The picker then keeps the user's setting until the next reload.
            if (ViewPen.CountBirds() > 0)
            {
                MessageBox.Show("You must move all active birds to another pen before you can disable this pen.", "Disable Pen", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            ViewPen.SetDisabledDate(disabledDate);
            ReloadPen();
        }


        private void ViewPenForm_Activated(object sender, System.EventArgs e)
        {
            tabControlViewPen_Enter(this, new EventArgs());
            // Runs each time the window gains focus, so the counts, details and weekly table
            // reflect changes made elsewhere.
            ReloadPen();
            UpdateProduction();
        }

        private void ViewPenForm_Deactivate(object sender, System.EventArgs e)
        {
            // Selecting the tab control moves focus off any text box or picker on the Details tab.
            // That raises its Validated event and saves the edit before another window takes over.
            if (tabControlViewPen.SelectedTab.Name == "tabPageDetails")
            {
                tabControlViewPen.Select();
            }
        }

        private void tabControlViewPen_Enter(object sender, System.EventArgs e)
        {
        }

        private void tabPageDetails_Enter(object sender, System.EventArgs e)
        {
        }

        private void tabPageProduction_Enter(object sender, System.EventArgs e)
        {
        }

        private void buttonListViewProductionExport_Click(object sender, System.EventArgs e)
        {
            // The list is empty only before the first activation; after that it holds at least the
            // totals row.
            if (listViewProductionWeeks.Items.Count == 0)
            {
                return;
            }
            CSVExporter csvExporter = new CSVExporter(listViewProductionWeeks.Columns.Count);
            SaveFileDialog saveFileDialog = csvExporter.GetSaveFileDialog("Pen Weeks");
            DialogResult dialogResult = saveFileDialog.ShowDialog();
            if (dialogResult != System.Windows.Forms.DialogResult.OK) 
            {
                return;
            }
            
            // Writes a header row from the column texts, then every row, totals first. Each row
            // writes its subitems in column order and then ends the line, and blank cells export
            // as empty fields.
            csvExporter.Open(saveFileDialog.FileName);
            foreach (ColumnHeader columnheader in listViewProductionWeeks.Columns) 
            {
                csvExporter.Write(columnheader.Text);
            }
            csvExporter.WriteLine();

            foreach (ListViewItem listviewitem in listViewProductionWeeks.Items) 
            {
                foreach (ListViewItem.ListViewSubItem listviewsubitem in listviewitem.SubItems) 
                {
                    csvExporter.Write(listviewsubitem.Text);
                }
                csvExporter.WriteLine();
            }
            // The file is complete only after Close, once every row has been written.
            csvExporter.Close();
        }
    }
}
