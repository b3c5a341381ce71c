/*
 * Lets staff pick one living, unsold bird and hands it back through SelectedBird. Each time the
 * form is activated, UpdateSelections reloads the pen and colour drop-downs and DoBirdSearch
 * rebuilds the list; Search or Enter reruns only the search. DoBirdSearch turns every non-blank
 * filter into a WHERE condition, runs one grouped query and fills the list view, keeping each
 * bird's id in the row Tag. Double-clicking a row or pressing Use Selected loads that bird by id
 * and closes with OK; Cancel or Escape closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace SquabRecord {
    public class SelectBirdForm : Form {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupBoxSelectBirdFilters;
        private System.Windows.Forms.ComboBox comboBoxSelectBirdFiltersInPair;
        private System.Windows.Forms.ComboBox comboBoxSelectBirdFiltersSex;
        private System.Windows.Forms.TextBox textBoxSelectBirdFiltersTagLabel;
        private System.Windows.Forms.TextBox textBoxSelectBirdFiltersNotes;
        private System.Windows.Forms.ComboBox comboBoxSelectBirdFiltersTagColor;
        private System.Windows.Forms.ComboBox comboBoxSelectBirdFiltersBirdColor;
        private System.Windows.Forms.ComboBox comboBoxSelectBirdFiltersInNest;
        private System.Windows.Forms.ComboBox comboBoxSelectBirdFiltersPen;
        private System.Windows.Forms.Label labelSelectBirdFiltersInPair;
        private System.Windows.Forms.Label labelSelectBirdFiltersSex;
        private System.Windows.Forms.Label labelSelectBirdFiltersBirdColor;
        private System.Windows.Forms.Label labelSelectBirdFiltersInNest;
        private System.Windows.Forms.Label labelSelectBirdFiltersNotes;
        private System.Windows.Forms.Label labelSelectBirdFiltersTagColor;
        private System.Windows.Forms.Label labelSelectBirdFiltersTagLabel;
        private System.Windows.Forms.Label labelSelectBirdFiltersPen;
        private System.Windows.Forms.Label labelSelectBirdTotalFound;
        private System.Windows.Forms.Button buttonSelectBirdApplyFilter;
        private System.Windows.Forms.Button buttonSelectBirdUseSelected;
        private System.Windows.Forms.ListView listViewSelectBirdList;
        private System.Windows.Forms.ColumnHeader columnHeaderBirdsListPen;
        private System.Windows.Forms.ColumnHeader columnHeaderBirdsListBirdColor;
        private System.Windows.Forms.ColumnHeader columnHeaderBirdsListTagColor;
        private System.Windows.Forms.ColumnHeader columnHeaderBirdsListTagLabel;
        private System.Windows.Forms.ColumnHeader columnHeaderBirdsListSex;
        private System.Windows.Forms.ColumnHeader columnHeaderBirdsListInPair;
        private System.Windows.Forms.ColumnHeader columnHeaderBirdsListSupplier;
        private System.Windows.Forms.Button buttonSelectBirdCancel;
        private System.Windows.Forms.ColumnHeader columnHeaderBirdListInNest;
        /// <summary>
        /// Assigned only by SelectBirdListSelected, just before the dialog closes with OK;
        /// cancelling never sets it.
        /// </summary>
        public Bird SelectedBird = null;
        /// <summary>
        /// Built in the constructor over the list view; DoBirdSearch calls its UpdateRowColors
        /// after refilling the rows.
        /// </summary>
        private ListViewSorter sorterListViewSelectBirdList = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// AcceptButton makes Enter run Search and CancelButton makes Escape run Cancel. The blank
        /// first item in the Sex and Yes/No lists stands for "any", which DoBirdSearch reads as an
        /// empty string.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectBirdForm));
            this.groupBoxSelectBirdFilters = new System.Windows.Forms.GroupBox();
            this.comboBoxSelectBirdFiltersInPair = new System.Windows.Forms.ComboBox();
            this.comboBoxSelectBirdFiltersSex = new System.Windows.Forms.ComboBox();
            this.textBoxSelectBirdFiltersTagLabel = new System.Windows.Forms.TextBox();
            this.textBoxSelectBirdFiltersNotes = new System.Windows.Forms.TextBox();
            this.comboBoxSelectBirdFiltersTagColor = new System.Windows.Forms.ComboBox();
            this.comboBoxSelectBirdFiltersBirdColor = new System.Windows.Forms.ComboBox();
            this.comboBoxSelectBirdFiltersInNest = new System.Windows.Forms.ComboBox();
            this.comboBoxSelectBirdFiltersPen = new System.Windows.Forms.ComboBox();
            this.labelSelectBirdFiltersInPair = new System.Windows.Forms.Label();
            this.labelSelectBirdFiltersSex = new System.Windows.Forms.Label();
            this.labelSelectBirdFiltersBirdColor = new System.Windows.Forms.Label();
            this.labelSelectBirdFiltersInNest = new System.Windows.Forms.Label();
            this.labelSelectBirdFiltersNotes = new System.Windows.Forms.Label();
            this.labelSelectBirdFiltersTagColor = new System.Windows.Forms.Label();
            this.labelSelectBirdFiltersTagLabel = new System.Windows.Forms.Label();
            this.labelSelectBirdFiltersPen = new System.Windows.Forms.Label();
            this.labelSelectBirdTotalFound = new System.Windows.Forms.Label();
            this.buttonSelectBirdApplyFilter = new System.Windows.Forms.Button();
            this.buttonSelectBirdUseSelected = new System.Windows.Forms.Button();
            this.listViewSelectBirdList = new System.Windows.Forms.ListView();
            this.columnHeaderBirdsListPen = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListBirdColor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListTagColor = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListTagLabel = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListSex = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListInPair = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdListInNest = new System.Windows.Forms.ColumnHeader();
            this.columnHeaderBirdsListSupplier = new System.Windows.Forms.ColumnHeader();
            this.buttonSelectBirdCancel = new System.Windows.Forms.Button();
            this.groupBoxSelectBirdFilters.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxSelectBirdFilters
            // 
            this.groupBoxSelectBirdFilters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxSelectBirdFilters.Controls.Add(this.comboBoxSelectBirdFiltersInPair);
            this.groupBoxSelectBirdFilters.Controls.Add(this.comboBoxSelectBirdFiltersSex);
            this.groupBoxSelectBirdFilters.Controls.Add(this.textBoxSelectBirdFiltersTagLabel);
            this.groupBoxSelectBirdFilters.Controls.Add(this.textBoxSelectBirdFiltersNotes);
            this.groupBoxSelectBirdFilters.Controls.Add(this.comboBoxSelectBirdFiltersTagColor);
            this.groupBoxSelectBirdFilters.Controls.Add(this.comboBoxSelectBirdFiltersBirdColor);
            this.groupBoxSelectBirdFilters.Controls.Add(this.comboBoxSelectBirdFiltersInNest);
            this.groupBoxSelectBirdFilters.Controls.Add(this.comboBoxSelectBirdFiltersPen);
            this.groupBoxSelectBirdFilters.Controls.Add(this.labelSelectBirdFiltersInPair);
            this.groupBoxSelectBirdFilters.Controls.Add(this.labelSelectBirdFiltersSex);
            this.groupBoxSelectBirdFilters.Controls.Add(this.labelSelectBirdFiltersBirdColor);
            this.groupBoxSelectBirdFilters.Controls.Add(this.labelSelectBirdFiltersInNest);
            this.groupBoxSelectBirdFilters.Controls.Add(this.labelSelectBirdFiltersNotes);
            this.groupBoxSelectBirdFilters.Controls.Add(this.labelSelectBirdFiltersTagColor);
            this.groupBoxSelectBirdFilters.Controls.Add(this.labelSelectBirdFiltersTagLabel);
            this.groupBoxSelectBirdFilters.Controls.Add(this.labelSelectBirdFiltersPen);
            this.groupBoxSelectBirdFilters.Location = new System.Drawing.Point(12, 12);
            this.groupBoxSelectBirdFilters.Name = "groupBoxSelectBirdFilters";
            this.groupBoxSelectBirdFilters.Size = new System.Drawing.Size(570, 141);
            this.groupBoxSelectBirdFilters.TabIndex = 0;
            this.groupBoxSelectBirdFilters.TabStop = false;
            this.groupBoxSelectBirdFilters.Text = "Filters";
            // 
            // comboBoxSelectBirdFiltersInPair
            // 
            this.comboBoxSelectBirdFiltersInPair.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectBirdFiltersInPair.FormattingEnabled = true;
            this.comboBoxSelectBirdFiltersInPair.Items.AddRange(new object[] {
            "",
            "Yes",
            "No"});
            this.comboBoxSelectBirdFiltersInPair.Location = new System.Drawing.Point(370, 49);
            this.comboBoxSelectBirdFiltersInPair.MaxDropDownItems = 20;
            this.comboBoxSelectBirdFiltersInPair.Name = "comboBoxSelectBirdFiltersInPair";
            this.comboBoxSelectBirdFiltersInPair.Size = new System.Drawing.Size(180, 21);
            this.comboBoxSelectBirdFiltersInPair.TabIndex = 11;
            // 
            // comboBoxSelectBirdFiltersSex
            // 
            this.comboBoxSelectBirdFiltersSex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectBirdFiltersSex.FormattingEnabled = true;
            this.comboBoxSelectBirdFiltersSex.Items.AddRange(new object[] {
            "",
            "Male",
            "Female",
            "Unknown"});
            this.comboBoxSelectBirdFiltersSex.Location = new System.Drawing.Point(370, 22);
            this.comboBoxSelectBirdFiltersSex.MaxDropDownItems = 20;
            this.comboBoxSelectBirdFiltersSex.Name = "comboBoxSelectBirdFiltersSex";
            this.comboBoxSelectBirdFiltersSex.Size = new System.Drawing.Size(180, 21);
            this.comboBoxSelectBirdFiltersSex.TabIndex = 9;
            // 
            // textBoxSelectBirdFiltersTagLabel
            // 
            this.textBoxSelectBirdFiltersTagLabel.Location = new System.Drawing.Point(82, 103);
            this.textBoxSelectBirdFiltersTagLabel.Name = "textBoxSelectBirdFiltersTagLabel";
            this.textBoxSelectBirdFiltersTagLabel.Size = new System.Drawing.Size(180, 20);
            this.textBoxSelectBirdFiltersTagLabel.TabIndex = 7;
            // 
            // textBoxSelectBirdFiltersNotes
            // 
            this.textBoxSelectBirdFiltersNotes.Location = new System.Drawing.Point(370, 103);
            this.textBoxSelectBirdFiltersNotes.Name = "textBoxSelectBirdFiltersNotes";
            this.textBoxSelectBirdFiltersNotes.Size = new System.Drawing.Size(180, 20);
            this.textBoxSelectBirdFiltersNotes.TabIndex = 15;
            // 
            // comboBoxSelectBirdFiltersTagColor
            // 
            this.comboBoxSelectBirdFiltersTagColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectBirdFiltersTagColor.FormattingEnabled = true;
            this.comboBoxSelectBirdFiltersTagColor.Location = new System.Drawing.Point(82, 76);
            this.comboBoxSelectBirdFiltersTagColor.MaxDropDownItems = 20;
            this.comboBoxSelectBirdFiltersTagColor.Name = "comboBoxSelectBirdFiltersTagColor";
            this.comboBoxSelectBirdFiltersTagColor.Size = new System.Drawing.Size(180, 21);
            this.comboBoxSelectBirdFiltersTagColor.TabIndex = 5;
            // 
            // comboBoxSelectBirdFiltersBirdColor
            // 
            this.comboBoxSelectBirdFiltersBirdColor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectBirdFiltersBirdColor.FormattingEnabled = true;
            this.comboBoxSelectBirdFiltersBirdColor.Location = new System.Drawing.Point(82, 49);
            this.comboBoxSelectBirdFiltersBirdColor.MaxDropDownItems = 20;
            this.comboBoxSelectBirdFiltersBirdColor.Name = "comboBoxSelectBirdFiltersBirdColor";
            this.comboBoxSelectBirdFiltersBirdColor.Size = new System.Drawing.Size(180, 21);
            this.comboBoxSelectBirdFiltersBirdColor.TabIndex = 3;
            // 
            // comboBoxSelectBirdFiltersInNest
            // 
            this.comboBoxSelectBirdFiltersInNest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectBirdFiltersInNest.FormattingEnabled = true;
            this.comboBoxSelectBirdFiltersInNest.Items.AddRange(new object[] {
            "",
            "Yes",
            "No"});
            this.comboBoxSelectBirdFiltersInNest.Location = new System.Drawing.Point(370, 76);
            this.comboBoxSelectBirdFiltersInNest.MaxDropDownItems = 20;
            this.comboBoxSelectBirdFiltersInNest.Name = "comboBoxSelectBirdFiltersInNest";
            this.comboBoxSelectBirdFiltersInNest.Size = new System.Drawing.Size(180, 21);
            this.comboBoxSelectBirdFiltersInNest.TabIndex = 13;
            // 
            // comboBoxSelectBirdFiltersPen
            // 
            this.comboBoxSelectBirdFiltersPen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSelectBirdFiltersPen.FormattingEnabled = true;
            this.comboBoxSelectBirdFiltersPen.Location = new System.Drawing.Point(82, 22);
            this.comboBoxSelectBirdFiltersPen.MaxDropDownItems = 20;
            this.comboBoxSelectBirdFiltersPen.Name = "comboBoxSelectBirdFiltersPen";
            this.comboBoxSelectBirdFiltersPen.Size = new System.Drawing.Size(180, 21);
            this.comboBoxSelectBirdFiltersPen.TabIndex = 1;
            // 
            // labelSelectBirdFiltersInPair
            // 
            this.labelSelectBirdFiltersInPair.AutoSize = true;
            this.labelSelectBirdFiltersInPair.Location = new System.Drawing.Point(318, 52);
            this.labelSelectBirdFiltersInPair.Name = "labelSelectBirdFiltersInPair";
            this.labelSelectBirdFiltersInPair.Size = new System.Drawing.Size(40, 13);
            this.labelSelectBirdFiltersInPair.TabIndex = 10;
            this.labelSelectBirdFiltersInPair.Text = "In Pair:";
            // 
            // labelSelectBirdFiltersSex
            // 
            this.labelSelectBirdFiltersSex.AutoSize = true;
            this.labelSelectBirdFiltersSex.Location = new System.Drawing.Point(318, 25);
            this.labelSelectBirdFiltersSex.Name = "labelSelectBirdFiltersSex";
            this.labelSelectBirdFiltersSex.Size = new System.Drawing.Size(28, 13);
            this.labelSelectBirdFiltersSex.TabIndex = 8;
            this.labelSelectBirdFiltersSex.Text = "Sex:";
            // 
            // labelSelectBirdFiltersBirdColor
            // 
            this.labelSelectBirdFiltersBirdColor.AutoSize = true;
            this.labelSelectBirdFiltersBirdColor.Location = new System.Drawing.Point(15, 52);
            this.labelSelectBirdFiltersBirdColor.Name = "labelSelectBirdFiltersBirdColor";
            this.labelSelectBirdFiltersBirdColor.Size = new System.Drawing.Size(61, 13);
            this.labelSelectBirdFiltersBirdColor.TabIndex = 2;
            this.labelSelectBirdFiltersBirdColor.Text = "Bird Colour:";
            // 
            // labelSelectBirdFiltersInNest
            // 
            this.labelSelectBirdFiltersInNest.AutoSize = true;
            this.labelSelectBirdFiltersInNest.Location = new System.Drawing.Point(318, 79);
            this.labelSelectBirdFiltersInNest.Name = "labelSelectBirdFiltersInNest";
            this.labelSelectBirdFiltersInNest.Size = new System.Drawing.Size(44, 13);
            this.labelSelectBirdFiltersInNest.TabIndex = 12;
            this.labelSelectBirdFiltersInNest.Text = "In Nest:";
            // 
            // labelSelectBirdFiltersNotes
            // 
            this.labelSelectBirdFiltersNotes.AutoSize = true;
            this.labelSelectBirdFiltersNotes.Location = new System.Drawing.Point(318, 106);
            this.labelSelectBirdFiltersNotes.Name = "labelSelectBirdFiltersNotes";
            this.labelSelectBirdFiltersNotes.Size = new System.Drawing.Size(38, 13);
            this.labelSelectBirdFiltersNotes.TabIndex = 14;
            this.labelSelectBirdFiltersNotes.Text = "Notes:";
            // 
            // labelSelectBirdFiltersTagColor
            // 
            this.labelSelectBirdFiltersTagColor.AutoSize = true;
            this.labelSelectBirdFiltersTagColor.Location = new System.Drawing.Point(15, 79);
            this.labelSelectBirdFiltersTagColor.Name = "labelSelectBirdFiltersTagColor";
            this.labelSelectBirdFiltersTagColor.Size = new System.Drawing.Size(62, 13);
            this.labelSelectBirdFiltersTagColor.TabIndex = 4;
            this.labelSelectBirdFiltersTagColor.Text = "Tag Colour:";
            // 
            // labelSelectBirdFiltersTagLabel
            // 
            this.labelSelectBirdFiltersTagLabel.AutoSize = true;
            this.labelSelectBirdFiltersTagLabel.Location = new System.Drawing.Point(15, 106);
            this.labelSelectBirdFiltersTagLabel.Name = "labelSelectBirdFiltersTagLabel";
            this.labelSelectBirdFiltersTagLabel.Size = new System.Drawing.Size(58, 13);
            this.labelSelectBirdFiltersTagLabel.TabIndex = 6;
            this.labelSelectBirdFiltersTagLabel.Text = "Tag Label:";
            // 
            // labelSelectBirdFiltersPen
            // 
            this.labelSelectBirdFiltersPen.AutoSize = true;
            this.labelSelectBirdFiltersPen.Location = new System.Drawing.Point(15, 25);
            this.labelSelectBirdFiltersPen.Name = "labelSelectBirdFiltersPen";
            this.labelSelectBirdFiltersPen.Size = new System.Drawing.Size(29, 13);
            this.labelSelectBirdFiltersPen.TabIndex = 0;
            this.labelSelectBirdFiltersPen.Text = "Pen:";
            // 
            // labelSelectBirdTotalFound
            // 
            this.labelSelectBirdTotalFound.AutoSize = true;
            this.labelSelectBirdTotalFound.Location = new System.Drawing.Point(400, 164);
            this.labelSelectBirdTotalFound.Name = "labelSelectBirdTotalFound";
            this.labelSelectBirdTotalFound.Size = new System.Drawing.Size(67, 13);
            this.labelSelectBirdTotalFound.TabIndex = 4;
            this.labelSelectBirdTotalFound.Text = "Total Found: ";
            // 
            // buttonSelectBirdApplyFilter
            // 
            this.buttonSelectBirdApplyFilter.Location = new System.Drawing.Point(12, 159);
            this.buttonSelectBirdApplyFilter.Name = "buttonSelectBirdApplyFilter";
            this.buttonSelectBirdApplyFilter.Size = new System.Drawing.Size(115, 23);
            this.buttonSelectBirdApplyFilter.TabIndex = 1;
            this.buttonSelectBirdApplyFilter.Text = "Search";
            this.buttonSelectBirdApplyFilter.UseVisualStyleBackColor = true;
            this.buttonSelectBirdApplyFilter.Click += new System.EventHandler(this.buttonSelectBirdApplyFilter_Click);
            // 
            // buttonSelectBirdUseSelected
            // 
            this.buttonSelectBirdUseSelected.Location = new System.Drawing.Point(254, 159);
            this.buttonSelectBirdUseSelected.Name = "buttonSelectBirdUseSelected";
            this.buttonSelectBirdUseSelected.Size = new System.Drawing.Size(115, 23);
            this.buttonSelectBirdUseSelected.TabIndex = 3;
            this.buttonSelectBirdUseSelected.Text = "Use Selected";
            this.buttonSelectBirdUseSelected.UseVisualStyleBackColor = true;
            this.buttonSelectBirdUseSelected.Click += new System.EventHandler(this.buttonSelectBirdUseSelected_Click);
            // 
            // listViewSelectBirdList
            // 
            this.listViewSelectBirdList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewSelectBirdList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewSelectBirdList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderBirdsListPen,
            this.columnHeaderBirdsListBirdColor,
            this.columnHeaderBirdsListTagColor,
            this.columnHeaderBirdsListTagLabel,
            this.columnHeaderBirdsListSex,
            this.columnHeaderBirdsListInPair,
            this.columnHeaderBirdListInNest,
            this.columnHeaderBirdsListSupplier});
            this.listViewSelectBirdList.FullRowSelect = true;
            this.listViewSelectBirdList.GridLines = true;
            this.listViewSelectBirdList.HideSelection = false;
            this.listViewSelectBirdList.Location = new System.Drawing.Point(12, 188);
            this.listViewSelectBirdList.MultiSelect = false;
            this.listViewSelectBirdList.Name = "listViewSelectBirdList";
            this.listViewSelectBirdList.ShowGroups = false;
            this.listViewSelectBirdList.Size = new System.Drawing.Size(570, 264);
            this.listViewSelectBirdList.TabIndex = 5;
            this.listViewSelectBirdList.UseCompatibleStateImageBehavior = false;
            this.listViewSelectBirdList.View = System.Windows.Forms.View.Details;
            this.listViewSelectBirdList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewSelectBirdList_MouseDoubleClick);
            // 
            // columnHeaderBirdsListPen
            // 
            this.columnHeaderBirdsListPen.Text = "Pen";
            this.columnHeaderBirdsListPen.Width = 80;
            // 
            // columnHeaderBirdsListBirdColor
            // 
            this.columnHeaderBirdsListBirdColor.Text = "Bird Colour";
            this.columnHeaderBirdsListBirdColor.Width = 80;
            // 
            // columnHeaderBirdsListTagColor
            // 
            this.columnHeaderBirdsListTagColor.Text = "Tag Colour";
            this.columnHeaderBirdsListTagColor.Width = 80;
            // 
            // columnHeaderBirdsListTagLabel
            // 
            this.columnHeaderBirdsListTagLabel.Text = "Tag Label";
            this.columnHeaderBirdsListTagLabel.Width = 80;
            // 
            // columnHeaderBirdsListSex
            // 
            this.columnHeaderBirdsListSex.Text = "Sex";
            this.columnHeaderBirdsListSex.Width = 50;
            // 
            // columnHeaderBirdsListInPair
            // 
            this.columnHeaderBirdsListInPair.Text = "In Pair";
            this.columnHeaderBirdsListInPair.Width = 45;
            // 
            // columnHeaderBirdListInNest
            // 
            this.columnHeaderBirdListInNest.Text = "In Nest";
            this.columnHeaderBirdListInNest.Width = 50;
            // 
            // columnHeaderBirdsListSupplier
            // 
            this.columnHeaderBirdsListSupplier.Text = "Supplier";
            this.columnHeaderBirdsListSupplier.Width = 80;
            // 
            // buttonSelectBirdCancel
            // 
            this.buttonSelectBirdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonSelectBirdCancel.Location = new System.Drawing.Point(133, 159);
            this.buttonSelectBirdCancel.Name = "buttonSelectBirdCancel";
            this.buttonSelectBirdCancel.Size = new System.Drawing.Size(115, 23);
            this.buttonSelectBirdCancel.TabIndex = 2;
            this.buttonSelectBirdCancel.Text = "Cancel";
            this.buttonSelectBirdCancel.UseVisualStyleBackColor = true;
            this.buttonSelectBirdCancel.Click += new System.EventHandler(this.buttonSelectBirdCancel_Click);
            // 
            // SelectBirdForm
            // 
            this.AcceptButton = this.buttonSelectBirdApplyFilter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonSelectBirdCancel;
            this.ClientSize = new System.Drawing.Size(594, 464);
            this.Controls.Add(this.listViewSelectBirdList);
            this.Controls.Add(this.labelSelectBirdTotalFound);
            this.Controls.Add(this.buttonSelectBirdApplyFilter);
            this.Controls.Add(this.buttonSelectBirdCancel);
            this.Controls.Add(this.buttonSelectBirdUseSelected);
            this.Controls.Add(this.groupBoxSelectBirdFilters);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "SelectBirdForm";
            this.Text = "Select Bird";
            this.Activated += new System.EventHandler(this.SelectBirdForm_Activated);
            this.groupBoxSelectBirdFilters.ResumeLayout(false);
            this.groupBoxSelectBirdFilters.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public SelectBirdForm() {
            InitializeComponent();
            sorterListViewSelectBirdList = new ListViewSorter(listViewSelectBirdList);
        }

        /// <summary>
        /// Each block remembers the selected text, refills the list with a blank "any" entry
        /// followed by database values, then reselects that text. If the value has left the
        /// database, or nothing was chosen, the ComboBox ends with no selection, which DoBirdSearch
        /// treats as no filter.
        /// </summary>
        public void UpdateSelections() {
            // pen
            {
                string originalValue = (string)comboBoxSelectBirdFiltersPen.SelectedItem;
                comboBoxSelectBirdFiltersPen.Items.Clear();
                comboBoxSelectBirdFiltersPen.Items.Add("");
                // Only active pens are offered, by name; the search later matches the pen name,
                // not its id.
                List<Pen> pens = Pen.FindAllActive();
                foreach (Pen pen in pens) {
                    comboBoxSelectBirdFiltersPen.Items.Add(pen.GetName());
                }
                comboBoxSelectBirdFiltersPen.SelectedItem = originalValue;
            }

            // bird colors
            {
                string originalValue = (string)comboBoxSelectBirdFiltersBirdColor.SelectedItem;
                comboBoxSelectBirdFiltersBirdColor.Items.Clear();
                comboBoxSelectBirdFiltersBirdColor.Items.Add("");
                List<string> colors = Bird.FindAllColors();
                foreach (string color in colors) {
                    comboBoxSelectBirdFiltersBirdColor.Items.Add(color);
                }
                comboBoxSelectBirdFiltersBirdColor.SelectedItem = originalValue;
            }

            // tag colors
            {
                string originalValue = (string)comboBoxSelectBirdFiltersTagColor.SelectedItem;
                comboBoxSelectBirdFiltersTagColor.Items.Clear();
                comboBoxSelectBirdFiltersTagColor.Items.Add("");
                List<string> tagColors = Bird.FindAllTagColors();
                foreach (string tagColor in tagColors) {
                    comboBoxSelectBirdFiltersTagColor.Items.Add(tagColor);
                }
                comboBoxSelectBirdFiltersTagColor.SelectedItem = originalValue;
            }
        }

        /// <summary>
        /// Activated fires whenever the dialog regains focus, not only on first display, so
        /// switching away and back reloads the choices, reruns the search and clears any row
        /// selection.
        /// </summary>
        private void SelectBirdForm_Activated(object sender, EventArgs e) {
            UpdateSelections();
            DoBirdSearch();
        }

        private void DoBirdSearch() {
            // clear display
            listViewSelectBirdList.Items.Clear();

            // find values
            string penName = (comboBoxSelectBirdFiltersPen.SelectedIndex == -1 ? "" : (string)comboBoxSelectBirdFiltersPen.SelectedItem);
            // SelectedIndex -1 (no selection) and the blank first item both become "", and an
            // empty value skips that filter.
            string birdColor = (comboBoxSelectBirdFiltersBirdColor.SelectedIndex == -1 ? "" : (string)comboBoxSelectBirdFiltersBirdColor.SelectedItem);
            string tagColor = (comboBoxSelectBirdFiltersTagColor.SelectedIndex == -1 ? "" : (string)comboBoxSelectBirdFiltersTagColor.SelectedItem);
            string tagLabel = textBoxSelectBirdFiltersTagLabel.Text.Trim();
            string notes = textBoxSelectBirdFiltersNotes.Text.Trim();
            string sex = (comboBoxSelectBirdFiltersSex.SelectedIndex == -1 ? "" : (string)comboBoxSelectBirdFiltersSex.SelectedItem);
            string inPair = (comboBoxSelectBirdFiltersInPair.SelectedIndex == -1 ? "" : (string)comboBoxSelectBirdFiltersInPair.SelectedItem);
            string inNest = (comboBoxSelectBirdFiltersInNest.SelectedIndex == -1 ? "" : (string)comboBoxSelectBirdFiltersInNest.SelectedItem);

            // create query
            string query;
            query  = "SELECT b.id, b.pen_id, b.color, b.tag_color, b.tag_label, ";
            query += "b.sex, b.supplier, b.notes, ";
            query += "p.name AS pen_name, ";
            // The LEFT JOINs keep birds with no pair or nest; their missing ids come back NULL and
            // COALESCE turns them into 0, the value both the Yes/No filters and the display test.
            query += "COALESCE(pm.pair_id, 0) AS in_pair, ";
            // A pair with several nests yields one row per nest before grouping; GROUP BY b.id
            // collapses them and GROUP_CONCAT joins the labels, e.g. "N1, N2", or '' when there
            // are none.
            query += "COALESCE(GROUP_CONCAT(n.label, ', '), '') AS nests, ";
            query += "COALESCE(n.id, 0) AS in_nest ";
            query += "FROM bird AS b ";
            query += "INNER JOIN pen AS p ";
            query += "ON p.id = b.pen_id ";
            query += "LEFT JOIN pair_membership AS pm ";
            query += "ON pm.bird_id = b.id ";
            query += "LEFT JOIN nest AS n ";
            query += "ON n.pair_id = pm.pair_id ";

            // add filters
            List<string> filters = new List<string>();
            if (penName.Length > 0) {
                // Conditions may use result aliases such as pen_name and in_pair, which SQLite
                // accepts in WHERE; user values go through DB.Escape.
                filters.Add("pen_name = " + DB.Escape(penName));
            }
            if (birdColor.Length > 0) {
                filters.Add("b.color = " + DB.Escape(birdColor));
            }
            if (tagColor.Length > 0) {
                filters.Add("b.tag_color = " + DB.Escape(tagColor));
            }
            if (tagLabel.Length > 0) {
                filters.Add("b.tag_label = " + DB.Escape(tagLabel));
            }
            if (notes.Length > 0) {
                // Tag label must match exactly, while notes match anywhere: "sick" becomes LIKE
                // '%sick%'.
                filters.Add("b.notes LIKE " + DB.Escape("%" + notes + "%"));
            }
            if (sex.Length > 0) {
                // The combo text is compared with Bird.Sex member names and the enum's numeric
                // value goes into the query; text matching none of them adds no condition.
                if (sex == Bird.Sex.Male.ToString()) {
                    filters.Add("b.sex = " + DB.Escape((long)Bird.Sex.Male));
                }
                else if (sex == Bird.Sex.Female.ToString()) {
                    filters.Add("b.sex = " + DB.Escape((long)Bird.Sex.Female));
                }
                else if (sex == Bird.Sex.Unknown.ToString()) {
                    filters.Add("b.sex = " + DB.Escape((long)Bird.Sex.Unknown));
                }
            }
            if ( inPair.Length > 0 ) {
                if (inPair == "Yes") {
                    // "Yes" requires a non-zero coalesced id; the only other non-blank choice,
                    // "No", requires 0.
                    filters.Add("in_pair != 0");
                } else {
                    filters.Add("in_pair = 0");
                }
            }
            if (inNest.Length > 0) {
                if (inNest == "Yes") {
                    filters.Add("in_nest != 0");
                } else {
                    filters.Add("in_nest = 0");
                }
            }
            // add filter for un-sold or deceased
            filters.Add("b.sold IS NULL");
            // Because these two conditions are always added, filters is never empty and the WHERE
            // clause is always emitted.
            filters.Add("b.deceased IS NULL ");
            if (filters.Count > 0) {
                query += " WHERE " + DB.WhereBuilderAnd(filters);
            }

            // group by and sorting
            query += " GROUP BY b.id";
            // Adding 0 makes SQLite compare pen names and tag labels as numbers, so pen "10"
            // follows "9" rather than "1"; text without a leading number counts as 0.
            query += " ORDER BY pen_name + 0 ASC, b.color, b.tag_color, b.tag_label + 0 ASC";

            // query database
            List< Dictionary<string, object> > searchResult = DB.Query(query);

            // display the list
            Regex nonNumberCharacters = new Regex(@"[^0-9.-]", RegexOptions.Singleline);
            string[] rowData = new string[8];
            for (int i = 0; i < searchResult.Count; i++) {
                // get values
                string _pen = (string)searchResult[i]["pen_name"];
                string _color = (string)searchResult[i]["color"];
                string _tagColor = (string)searchResult[i]["tag_color"];
                string _tagLabel = (string)searchResult[i]["tag_label"];
                long _sex = (long)searchResult[i]["sex"];
                string _inPair = (((long)searchResult[i]["in_pair"] == 0) ? "No" : "Yes");
                string _nests = (string)searchResult[i]["nests"];
                string _supplier = (string)searchResult[i]["supplier"];

                // display
                rowData[0] = _pen;
                rowData[1] = _color;
                rowData[2] = _tagColor;
                rowData[3] = _tagLabel;
                rowData[4] = ((Bird.Sex)_sex).ToString();
                rowData[5] = _inPair;
                rowData[6] = _nests;
                rowData[7] = _supplier;
                ListViewItem row = new ListViewItem(rowData);
                // The bird id rides in the row Tag so SelectBirdListSelected can load the full
                // record.
                row.Tag = (long)searchResult[i]["id"];

                float penNumber;
                float tagLabelNumber;
                // Pen and tag label text made only of digits, '.' and '-' that parses as a float
                // is zero-padded to seven integer digits, so "9" becomes "0000009" and "12"
                // becomes "0000012", which compare as text in numeric order; other text such as
                // "A3" is kept as is. The format drops fractions by rounding, so "3.5" gives
                // "0000004".
                row.SubItems[0].Tag = ((_pen.Length == 0) || nonNumberCharacters.IsMatch(_pen) || !float.TryParse(_pen, out penNumber)) ? _pen : string.Format("{0:0000000}", penNumber);
                row.SubItems[1].Tag = _color;
                row.SubItems[2].Tag = _tagColor;
                row.SubItems[3].Tag = ((_tagLabel.Length == 0) || nonNumberCharacters.IsMatch(_tagLabel) || !float.TryParse(_tagLabel, out tagLabelNumber)) ? _tagLabel : string.Format("{0:0000000}", tagLabelNumber);
                row.SubItems[4].Tag = ((Bird.Sex)_sex).ToString();
                row.SubItems[5].Tag = _inPair;
                row.SubItems[6].Tag = _nests;
                row.SubItems[7].Tag = _supplier;

                listViewSelectBirdList.Items.Add(row);
            }
            // Row colours are refreshed only after the whole list is filled; the count below uses
            // N0, so 1234 shows as "1,234" in an English culture.
            sorterListViewSelectBirdList.UpdateRowColors();

            // display number found
            labelSelectBirdTotalFound.Text = "Total Found: " + string.Format("{0:N0}", listViewSelectBirdList.Items.Count);
        }

        private void buttonSelectBirdApplyFilter_Click(object sender, EventArgs e) {
            DoBirdSearch();
        }

        private void buttonSelectBirdUseSelected_Click(object sender, EventArgs e) {
            SelectBirdListSelected();
        }

        private void listViewSelectBirdList_MouseDoubleClick(object sender, MouseEventArgs e) {
            SelectBirdListSelected();
        }

        /// <summary>
        /// MultiSelect is off, so at most one row is selected; with none, the call does nothing and
        /// the dialog stays open.
        /// </summary>
        private void SelectBirdListSelected() {
            if (listViewSelectBirdList.SelectedItems.Count == 0) {
                // nothing selected, ignore
                return;
            }

            // set value
            ListViewItem row = listViewSelectBirdList.SelectedItems[0];
            this.SelectedBird = Bird.FindById((long)row.Tag);

            // close form
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        
        /// <summary>
        /// Leaves SelectedBird untouched, so a caller seeing Cancel gets no bird from this close.
        /// </summary>
        private void buttonSelectBirdCancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
