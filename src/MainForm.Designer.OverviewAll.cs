/*
 * Sets layout, read-only display and click or selection handlers for the overview screen's pair,
 * nest, all-pens and pen controls.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace SquabRecord
{
    /// <summary>
    /// Main form of the SquabRecord.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// Every control must already be constructed before this runs, or the property assignments
        /// throw; the pen group starts disabled.
        /// </summary>
        private void InitializeComponentPart2(){
        this.textBoxOverviewNestPairHistoryWeekFertile.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewNestPairHistoryWeekFertile.TabIndex = 19;
        this.textBoxOverviewNestPairHistoryWeekFertile.TabStop = false;
        this.textBoxOverviewNestPairHistoryWeekFertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelOverviewNestPairHistoryFertile
        // 
        this.labelOverviewNestPairHistoryFertile.AutoSize = true;
        this.labelOverviewNestPairHistoryFertile.Location = new System.Drawing.Point(10, 108);
        this.labelOverviewNestPairHistoryFertile.Name = "labelOverviewNestPairHistoryFertile";
        this.labelOverviewNestPairHistoryFertile.Size = new System.Drawing.Size(38, 13);
        this.labelOverviewNestPairHistoryFertile.TabIndex = 18;
        this.labelOverviewNestPairHistoryFertile.Text = "Fertile:";
        // 
        // textBoxOverviewNestPairHistoryYearHatchings
        // 
        this.textBoxOverviewNestPairHistoryYearHatchings.Location = new System.Drawing.Point(223, 81);
        this.textBoxOverviewNestPairHistoryYearHatchings.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewNestPairHistoryYearHatchings.Name = "textBoxOverviewNestPairHistoryYearHatchings";
        this.textBoxOverviewNestPairHistoryYearHatchings.ReadOnly = true;
        this.textBoxOverviewNestPairHistoryYearHatchings.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewNestPairHistoryYearHatchings.TabIndex = 16;
        this.textBoxOverviewNestPairHistoryYearHatchings.TabStop = false;
        this.textBoxOverviewNestPairHistoryYearHatchings.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textBoxOverviewNestPairHistoryStartHatchings
        // 
        this.textBoxOverviewNestPairHistoryStartHatchings.Location = new System.Drawing.Point(358, 82);
        this.textBoxOverviewNestPairHistoryStartHatchings.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewNestPairHistoryStartHatchings.Name = "textBoxOverviewNestPairHistoryStartHatchings";
        this.textBoxOverviewNestPairHistoryStartHatchings.ReadOnly = true;
        this.textBoxOverviewNestPairHistoryStartHatchings.Size = new System.Drawing.Size(81, 20);
        this.textBoxOverviewNestPairHistoryStartHatchings.TabIndex = 17;
        this.textBoxOverviewNestPairHistoryStartHatchings.TabStop = false;
        this.textBoxOverviewNestPairHistoryStartHatchings.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textBoxOverviewNestPairHistoryWeekHatchings
        // 
        this.textBoxOverviewNestPairHistoryWeekHatchings.Location = new System.Drawing.Point(79, 81);
        this.textBoxOverviewNestPairHistoryWeekHatchings.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewNestPairHistoryWeekHatchings.Name = "textBoxOverviewNestPairHistoryWeekHatchings";
        this.textBoxOverviewNestPairHistoryWeekHatchings.ReadOnly = true;
        this.textBoxOverviewNestPairHistoryWeekHatchings.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewNestPairHistoryWeekHatchings.TabIndex = 15;
        this.textBoxOverviewNestPairHistoryWeekHatchings.TabStop = false;
        this.textBoxOverviewNestPairHistoryWeekHatchings.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelOverviewNestPairHistoryHatchings
        // 
        this.labelOverviewNestPairHistoryHatchings.AutoSize = true;
        this.labelOverviewNestPairHistoryHatchings.Location = new System.Drawing.Point(10, 84);
        this.labelOverviewNestPairHistoryHatchings.Name = "labelOverviewNestPairHistoryHatchings";
        this.labelOverviewNestPairHistoryHatchings.Size = new System.Drawing.Size(58, 13);
        this.labelOverviewNestPairHistoryHatchings.TabIndex = 14;
        this.labelOverviewNestPairHistoryHatchings.Text = "Hatchings:";
        // 
        // textBoxOverviewNestPairHistoryYearLaid
        // 
        this.textBoxOverviewNestPairHistoryYearLaid.Location = new System.Drawing.Point(223, 57);
        this.textBoxOverviewNestPairHistoryYearLaid.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewNestPairHistoryYearLaid.Name = "textBoxOverviewNestPairHistoryYearLaid";
        this.textBoxOverviewNestPairHistoryYearLaid.ReadOnly = true;
        this.textBoxOverviewNestPairHistoryYearLaid.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewNestPairHistoryYearLaid.TabIndex = 12;
        this.textBoxOverviewNestPairHistoryYearLaid.TabStop = false;
        this.textBoxOverviewNestPairHistoryYearLaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textBoxOverviewNestPairHistoryStartDate
        // 
        this.textBoxOverviewNestPairHistoryStartDate.Location = new System.Drawing.Point(358, 34);
        this.textBoxOverviewNestPairHistoryStartDate.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewNestPairHistoryStartDate.Name = "textBoxOverviewNestPairHistoryStartDate";
        this.textBoxOverviewNestPairHistoryStartDate.ReadOnly = true;
        this.textBoxOverviewNestPairHistoryStartDate.Size = new System.Drawing.Size(81, 20);
        this.textBoxOverviewNestPairHistoryStartDate.TabIndex = 9;
        this.textBoxOverviewNestPairHistoryStartDate.TabStop = false;
        this.textBoxOverviewNestPairHistoryStartDate.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textBoxOverviewNestPairHistoryStartLaid
        // 
        this.textBoxOverviewNestPairHistoryStartLaid.Location = new System.Drawing.Point(358, 58);
        this.textBoxOverviewNestPairHistoryStartLaid.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewNestPairHistoryStartLaid.Name = "textBoxOverviewNestPairHistoryStartLaid";
        this.textBoxOverviewNestPairHistoryStartLaid.ReadOnly = true;
        this.textBoxOverviewNestPairHistoryStartLaid.Size = new System.Drawing.Size(81, 20);
        this.textBoxOverviewNestPairHistoryStartLaid.TabIndex = 13;
        this.textBoxOverviewNestPairHistoryStartLaid.TabStop = false;
        this.textBoxOverviewNestPairHistoryStartLaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textBoxOverviewNestPairHistoryWeekLaid
        // 
        this.textBoxOverviewNestPairHistoryWeekLaid.Location = new System.Drawing.Point(79, 57);
        this.textBoxOverviewNestPairHistoryWeekLaid.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewNestPairHistoryWeekLaid.Name = "textBoxOverviewNestPairHistoryWeekLaid";
        this.textBoxOverviewNestPairHistoryWeekLaid.ReadOnly = true;
        this.textBoxOverviewNestPairHistoryWeekLaid.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewNestPairHistoryWeekLaid.TabIndex = 11;
        this.textBoxOverviewNestPairHistoryWeekLaid.TabStop = false;
        this.textBoxOverviewNestPairHistoryWeekLaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // buttonOverviewNestPairHistoryWeekRight
        // 
        this.buttonOverviewNestPairHistoryWeekRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonOverviewNestPairHistoryWeekRight.Location = new System.Drawing.Point(187, 32);
        this.buttonOverviewNestPairHistoryWeekRight.Name = "buttonOverviewNestPairHistoryWeekRight";
        this.buttonOverviewNestPairHistoryWeekRight.Size = new System.Drawing.Size(16, 23);
        this.buttonOverviewNestPairHistoryWeekRight.TabIndex = 5;
        this.buttonOverviewNestPairHistoryWeekRight.Text = ">";
        this.buttonOverviewNestPairHistoryWeekRight.UseVisualStyleBackColor = true;
        this.buttonOverviewNestPairHistoryWeekRight.Click += new System.EventHandler(this.buttonOverviewNestPairHistoryWeekRight_Click);
        // 
        // labelOverviewNestPairHistoryLaid
        // 
        this.labelOverviewNestPairHistoryLaid.AutoSize = true;
        this.labelOverviewNestPairHistoryLaid.Location = new System.Drawing.Point(10, 60);
        this.labelOverviewNestPairHistoryLaid.Name = "labelOverviewNestPairHistoryLaid";
        this.labelOverviewNestPairHistoryLaid.Size = new System.Drawing.Size(57, 13);
        this.labelOverviewNestPairHistoryLaid.TabIndex = 10;
        this.labelOverviewNestPairHistoryLaid.Text = "Eggs Laid:";
        // 
        // buttonOverviewNestPairHistoryWeekLeft
        // 
        this.buttonOverviewNestPairHistoryWeekLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonOverviewNestPairHistoryWeekLeft.Location = new System.Drawing.Point(171, 32);
        this.buttonOverviewNestPairHistoryWeekLeft.Name = "buttonOverviewNestPairHistoryWeekLeft";
        this.buttonOverviewNestPairHistoryWeekLeft.Size = new System.Drawing.Size(16, 23);
        this.buttonOverviewNestPairHistoryWeekLeft.TabIndex = 4;
        this.buttonOverviewNestPairHistoryWeekLeft.Text = "<";
        this.buttonOverviewNestPairHistoryWeekLeft.UseVisualStyleBackColor = true;
        this.buttonOverviewNestPairHistoryWeekLeft.Click += new System.EventHandler(this.buttonOverviewNestPairHistoryWeekLeft_Click);
        // 
        // comboBoxOverviewNestPairHistoryWeek
        // 
        this.comboBoxOverviewNestPairHistoryWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxOverviewNestPairHistoryWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxOverviewNestPairHistoryWeek.FormattingEnabled = true;
        this.comboBoxOverviewNestPairHistoryWeek.Location = new System.Drawing.Point(79, 33);
        this.comboBoxOverviewNestPairHistoryWeek.MaxDropDownItems = 20;
        this.comboBoxOverviewNestPairHistoryWeek.Name = "comboBoxOverviewNestPairHistoryWeek";
        this.comboBoxOverviewNestPairHistoryWeek.Size = new System.Drawing.Size(90, 21);
        this.comboBoxOverviewNestPairHistoryWeek.TabIndex = 3;
        this.comboBoxOverviewNestPairHistoryWeek.SelectedIndexChanged += new System.EventHandler(this.comboBoxOverviewNestPairHistoryWeek_SelectedIndexChanged);
        // 
        // groupBoxOverviewNestPair
        // 
        this.groupBoxOverviewNestPair.Controls.Add(this.buttonOverviewNestPairFemaleView);
        this.groupBoxOverviewNestPair.Controls.Add(this.labelOverviewNestPairHeadingNests);
        this.groupBoxOverviewNestPair.Controls.Add(this.labelOverviewNestPairHeadingSupplier);
        this.groupBoxOverviewNestPair.Controls.Add(this.labelOverviewNestPairHeadingTagLabel);
        this.groupBoxOverviewNestPair.Controls.Add(this.labelOverviewNestPairHeadingTagColor);
        this.groupBoxOverviewNestPair.Controls.Add(this.textBoxOverviewNestPairFemaleSupplier);
        this.groupBoxOverviewNestPair.Controls.Add(this.textBoxOverviewNestPairFemaleTagLabel);
        this.groupBoxOverviewNestPair.Controls.Add(this.textBoxOverviewNestPairNests);
        this.groupBoxOverviewNestPair.Controls.Add(this.textBoxOverviewNestPairMaleSupplier);
        this.groupBoxOverviewNestPair.Controls.Add(this.textBoxOverviewNestPairMaleTagLabel);
        this.groupBoxOverviewNestPair.Controls.Add(this.textBoxOverviewNestPairFemaleTagColor);
        this.groupBoxOverviewNestPair.Controls.Add(this.textBoxOverviewNestPairMaleTagColor);
        this.groupBoxOverviewNestPair.Controls.Add(this.textBoxOverviewNestPairFemaleBirdColor);
        this.groupBoxOverviewNestPair.Controls.Add(this.textBoxOverviewNestPairMaleBirdColor);
        this.groupBoxOverviewNestPair.Controls.Add(this.buttonOverviewNestPairMaleView);
        this.groupBoxOverviewNestPair.Controls.Add(this.labelOverviewNestPairHeadingBirdColor);
        this.groupBoxOverviewNestPair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.groupBoxOverviewNestPair.Location = new System.Drawing.Point(230, 14);
        this.groupBoxOverviewNestPair.Margin = new System.Windows.Forms.Padding(10);
        this.groupBoxOverviewNestPair.Name = "groupBoxOverviewNestPair";
        this.groupBoxOverviewNestPair.Size = new System.Drawing.Size(290, 253);
        this.groupBoxOverviewNestPair.TabIndex = 9;
        this.groupBoxOverviewNestPair.TabStop = false;
        this.groupBoxOverviewNestPair.Text = "Pair";
        // 
        // buttonOverviewNestPairFemaleView
        // 
        this.buttonOverviewNestPairFemaleView.Location = new System.Drawing.Point(180, 15);
        this.buttonOverviewNestPairFemaleView.Name = "buttonOverviewNestPairFemaleView";
        this.buttonOverviewNestPairFemaleView.Size = new System.Drawing.Size(100, 23);
        this.buttonOverviewNestPairFemaleView.TabIndex = 1;
        this.buttonOverviewNestPairFemaleView.Text = "View Female";
        this.buttonOverviewNestPairFemaleView.UseVisualStyleBackColor = true;
        this.buttonOverviewNestPairFemaleView.Click += new System.EventHandler(this.buttonOverviewNestPairFemaleView_Click);
        // 
        // labelOverviewNestPairHeadingNests
        // 
        this.labelOverviewNestPairHeadingNests.AutoSize = true;
        this.labelOverviewNestPairHeadingNests.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewNestPairHeadingNests.Location = new System.Drawing.Point(8, 151);
        this.labelOverviewNestPairHeadingNests.Name = "labelOverviewNestPairHeadingNests";
        this.labelOverviewNestPairHeadingNests.Size = new System.Drawing.Size(37, 13);
        this.labelOverviewNestPairHeadingNests.TabIndex = 14;
        this.labelOverviewNestPairHeadingNests.Text = "Nests:";
        // 
        // labelOverviewNestPairHeadingSupplier
        // 
        this.labelOverviewNestPairHeadingSupplier.AutoSize = true;
        this.labelOverviewNestPairHeadingSupplier.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewNestPairHeadingSupplier.Location = new System.Drawing.Point(8, 125);
        this.labelOverviewNestPairHeadingSupplier.Name = "labelOverviewNestPairHeadingSupplier";
        this.labelOverviewNestPairHeadingSupplier.Size = new System.Drawing.Size(48, 13);
        this.labelOverviewNestPairHeadingSupplier.TabIndex = 11;
        this.labelOverviewNestPairHeadingSupplier.Text = "Supplier:";
        // 
        // labelOverviewNestPairHeadingTagLabel
        // 
        this.labelOverviewNestPairHeadingTagLabel.AutoSize = true;
        this.labelOverviewNestPairHeadingTagLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewNestPairHeadingTagLabel.Location = new System.Drawing.Point(8, 99);
        this.labelOverviewNestPairHeadingTagLabel.Name = "labelOverviewNestPairHeadingTagLabel";
        this.labelOverviewNestPairHeadingTagLabel.Size = new System.Drawing.Size(58, 13);
        this.labelOverviewNestPairHeadingTagLabel.TabIndex = 8;
        this.labelOverviewNestPairHeadingTagLabel.Text = "Tag Label:";
        // 
        // labelOverviewNestPairHeadingTagColor
        // 
        this.labelOverviewNestPairHeadingTagColor.AutoSize = true;
        this.labelOverviewNestPairHeadingTagColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewNestPairHeadingTagColor.Location = new System.Drawing.Point(8, 73);
        this.labelOverviewNestPairHeadingTagColor.Name = "labelOverviewNestPairHeadingTagColor";
        this.labelOverviewNestPairHeadingTagColor.Size = new System.Drawing.Size(62, 13);
        this.labelOverviewNestPairHeadingTagColor.TabIndex = 5;
        this.labelOverviewNestPairHeadingTagColor.Text = "Tag Colour:";
        // 
        // textBoxOverviewNestPairFemaleSupplier
        // 
        this.textBoxOverviewNestPairFemaleSupplier.Location = new System.Drawing.Point(180, 122);
        this.textBoxOverviewNestPairFemaleSupplier.Name = "textBoxOverviewNestPairFemaleSupplier";
        this.textBoxOverviewNestPairFemaleSupplier.ReadOnly = true;
        this.textBoxOverviewNestPairFemaleSupplier.Size = new System.Drawing.Size(100, 20);
        this.textBoxOverviewNestPairFemaleSupplier.TabIndex = 13;
        this.textBoxOverviewNestPairFemaleSupplier.TabStop = false;
        // 
        // textBoxOverviewNestPairFemaleTagLabel
        // 
        this.textBoxOverviewNestPairFemaleTagLabel.Location = new System.Drawing.Point(180, 96);
        this.textBoxOverviewNestPairFemaleTagLabel.Name = "textBoxOverviewNestPairFemaleTagLabel";
        this.textBoxOverviewNestPairFemaleTagLabel.ReadOnly = true;
        this.textBoxOverviewNestPairFemaleTagLabel.Size = new System.Drawing.Size(100, 20);
        this.textBoxOverviewNestPairFemaleTagLabel.TabIndex = 10;
        this.textBoxOverviewNestPairFemaleTagLabel.TabStop = false;
        // 
        // textBoxOverviewNestPairNests
        // 
        this.textBoxOverviewNestPairNests.Location = new System.Drawing.Point(74, 148);
        this.textBoxOverviewNestPairNests.Name = "textBoxOverviewNestPairNests";
        this.textBoxOverviewNestPairNests.ReadOnly = true;
        this.textBoxOverviewNestPairNests.Size = new System.Drawing.Size(206, 20);
        this.textBoxOverviewNestPairNests.TabIndex = 15;
        this.textBoxOverviewNestPairNests.TabStop = false;
        // 
        // textBoxOverviewNestPairMaleSupplier
        // 
        this.textBoxOverviewNestPairMaleSupplier.Location = new System.Drawing.Point(74, 122);
        this.textBoxOverviewNestPairMaleSupplier.Name = "textBoxOverviewNestPairMaleSupplier";
        this.textBoxOverviewNestPairMaleSupplier.ReadOnly = true;
        this.textBoxOverviewNestPairMaleSupplier.Size = new System.Drawing.Size(100, 20);
        this.textBoxOverviewNestPairMaleSupplier.TabIndex = 12;
        this.textBoxOverviewNestPairMaleSupplier.TabStop = false;
        // 
        // textBoxOverviewNestPairMaleTagLabel
        // 
        this.textBoxOverviewNestPairMaleTagLabel.Location = new System.Drawing.Point(74, 96);
        this.textBoxOverviewNestPairMaleTagLabel.Name = "textBoxOverviewNestPairMaleTagLabel";
        this.textBoxOverviewNestPairMaleTagLabel.ReadOnly = true;
        this.textBoxOverviewNestPairMaleTagLabel.Size = new System.Drawing.Size(100, 20);
        this.textBoxOverviewNestPairMaleTagLabel.TabIndex = 9;
        this.textBoxOverviewNestPairMaleTagLabel.TabStop = false;
        // 
        // textBoxOverviewNestPairFemaleTagColor
        // 
        this.textBoxOverviewNestPairFemaleTagColor.Location = new System.Drawing.Point(180, 70);
        this.textBoxOverviewNestPairFemaleTagColor.Name = "textBoxOverviewNestPairFemaleTagColor";
        this.textBoxOverviewNestPairFemaleTagColor.ReadOnly = true;
        this.textBoxOverviewNestPairFemaleTagColor.Size = new System.Drawing.Size(100, 20);
        this.textBoxOverviewNestPairFemaleTagColor.TabIndex = 7;
        this.textBoxOverviewNestPairFemaleTagColor.TabStop = false;
        // 
        // textBoxOverviewNestPairMaleTagColor
        // 
        this.textBoxOverviewNestPairMaleTagColor.Location = new System.Drawing.Point(74, 70);
        this.textBoxOverviewNestPairMaleTagColor.Name = "textBoxOverviewNestPairMaleTagColor";
        this.textBoxOverviewNestPairMaleTagColor.ReadOnly = true;
        this.textBoxOverviewNestPairMaleTagColor.Size = new System.Drawing.Size(100, 20);
        this.textBoxOverviewNestPairMaleTagColor.TabIndex = 6;
        this.textBoxOverviewNestPairMaleTagColor.TabStop = false;
        // 
        // textBoxOverviewNestPairFemaleBirdColor
        // 
        this.textBoxOverviewNestPairFemaleBirdColor.Location = new System.Drawing.Point(180, 44);
        this.textBoxOverviewNestPairFemaleBirdColor.Name = "textBoxOverviewNestPairFemaleBirdColor";
        this.textBoxOverviewNestPairFemaleBirdColor.ReadOnly = true;
        this.textBoxOverviewNestPairFemaleBirdColor.Size = new System.Drawing.Size(100, 20);
        this.textBoxOverviewNestPairFemaleBirdColor.TabIndex = 4;
        this.textBoxOverviewNestPairFemaleBirdColor.TabStop = false;
        // 
        // textBoxOverviewNestPairMaleBirdColor
        // 
        this.textBoxOverviewNestPairMaleBirdColor.Location = new System.Drawing.Point(74, 44);
        this.textBoxOverviewNestPairMaleBirdColor.Name = "textBoxOverviewNestPairMaleBirdColor";
        this.textBoxOverviewNestPairMaleBirdColor.ReadOnly = true;
        this.textBoxOverviewNestPairMaleBirdColor.Size = new System.Drawing.Size(100, 20);
        this.textBoxOverviewNestPairMaleBirdColor.TabIndex = 3;
        this.textBoxOverviewNestPairMaleBirdColor.TabStop = false;
        // 
        // buttonOverviewNestPairMaleView
        // 
        this.buttonOverviewNestPairMaleView.Location = new System.Drawing.Point(74, 15);
        this.buttonOverviewNestPairMaleView.Name = "buttonOverviewNestPairMaleView";
        this.buttonOverviewNestPairMaleView.Size = new System.Drawing.Size(100, 23);
        this.buttonOverviewNestPairMaleView.TabIndex = 0;
        this.buttonOverviewNestPairMaleView.Text = "View Male";
        this.buttonOverviewNestPairMaleView.UseVisualStyleBackColor = true;
        this.buttonOverviewNestPairMaleView.Click += new System.EventHandler(this.buttonOverviewNestPairMaleView_Click);
        // 
        // labelOverviewNestPairHeadingBirdColor
        // 
        this.labelOverviewNestPairHeadingBirdColor.AutoSize = true;
        this.labelOverviewNestPairHeadingBirdColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewNestPairHeadingBirdColor.Location = new System.Drawing.Point(8, 47);
        this.labelOverviewNestPairHeadingBirdColor.Name = "labelOverviewNestPairHeadingBirdColor";
        this.labelOverviewNestPairHeadingBirdColor.Size = new System.Drawing.Size(61, 13);
        this.labelOverviewNestPairHeadingBirdColor.TabIndex = 2;
        this.labelOverviewNestPairHeadingBirdColor.Text = "Bird Colour:";
        // 
        // buttonOverviewNestRemovePair
        // 
        this.buttonOverviewNestRemovePair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonOverviewNestRemovePair.Location = new System.Drawing.Point(118, 77);
        this.buttonOverviewNestRemovePair.Name = "buttonOverviewNestRemovePair";
        this.buttonOverviewNestRemovePair.Size = new System.Drawing.Size(100, 23);
        this.buttonOverviewNestRemovePair.TabIndex = 6;
        this.buttonOverviewNestRemovePair.Text = "Remove Pair";
        this.buttonOverviewNestRemovePair.UseVisualStyleBackColor = true;
        this.buttonOverviewNestRemovePair.Click += new System.EventHandler(this.buttonOverviewNestRemovePair_Click);
        // 
        // buttonOverviewNestRight
        // 
        this.buttonOverviewNestRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonOverviewNestRight.Location = new System.Drawing.Point(131, 18);
        this.buttonOverviewNestRight.Name = "buttonOverviewNestRight";
        this.buttonOverviewNestRight.Size = new System.Drawing.Size(16, 23);
        this.buttonOverviewNestRight.TabIndex = 2;
        this.buttonOverviewNestRight.Text = ">";
        this.buttonOverviewNestRight.UseVisualStyleBackColor = true;
        this.buttonOverviewNestRight.Click += new System.EventHandler(this.buttonOverviewNestRight_Click);
        // 
        // buttonOverviewNestLeft
        // 
        this.buttonOverviewNestLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonOverviewNestLeft.Location = new System.Drawing.Point(115, 18);
        this.buttonOverviewNestLeft.Name = "buttonOverviewNestLeft";
        this.buttonOverviewNestLeft.Size = new System.Drawing.Size(16, 23);
        this.buttonOverviewNestLeft.TabIndex = 1;
        this.buttonOverviewNestLeft.Text = "<";
        this.buttonOverviewNestLeft.UseVisualStyleBackColor = true;
        this.buttonOverviewNestLeft.Click += new System.EventHandler(this.buttonOverviewNestLeft_Click);
        // 
        // comboBoxOverviewNest
        // 
        this.comboBoxOverviewNest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxOverviewNest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxOverviewNest.FormattingEnabled = true;
        this.comboBoxOverviewNest.Location = new System.Drawing.Point(13, 19);
        this.comboBoxOverviewNest.MaxDropDownItems = 20;
        this.comboBoxOverviewNest.Name = "comboBoxOverviewNest";
        this.comboBoxOverviewNest.Size = new System.Drawing.Size(100, 21);
        this.comboBoxOverviewNest.TabIndex = 0;
        this.comboBoxOverviewNest.SelectedIndexChanged += new System.EventHandler(this.comboBoxOverviewNest_SelectedIndexChanged);
        // 
        // groupBoxOverviewAll
        // 
        this.groupBoxOverviewAll.Controls.Add(this.labelOverviewAllAvgBirds);
        this.groupBoxOverviewAll.Controls.Add(this.labelOverviewAllAvgPairs);
        this.groupBoxOverviewAll.Controls.Add(this.buttonOverviewAllWeekRight);
        this.groupBoxOverviewAll.Controls.Add(this.buttonOverviewAllWeekLeft);
        this.groupBoxOverviewAll.Controls.Add(this.comboBoxOverviewAllWeek);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllYearAvgSquabPair);
        this.groupBoxOverviewAll.Controls.Add(this.labelOverviewAllAvgSquabPair);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllWeekTotalFailed);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllYearTotalFailed);
        this.groupBoxOverviewAll.Controls.Add(this.labelOverviewAllFailed);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllWeekTotalHatchings);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllYearTotalHatchings);
        this.groupBoxOverviewAll.Controls.Add(this.labelOverviewAllHatchings);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllWeekTotalLaid);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllYearTotalLaid);
        this.groupBoxOverviewAll.Controls.Add(this.labelOverviewAllLaid);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllWeekTotalCulled);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllYearTotalCulled);
        this.groupBoxOverviewAll.Controls.Add(this.labelOverviewAllCulled);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllWeekTotalKept);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllYearTotalKept);
        this.groupBoxOverviewAll.Controls.Add(this.labelOverviewAllKept);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllWeekTotalSold);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllYearTotalSold);
        this.groupBoxOverviewAll.Controls.Add(this.labelOverviewAllSold);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllWeekTotalBirds);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllYearTotalBirds);
        this.groupBoxOverviewAll.Controls.Add(this.labelOverviewAllTotalBirds);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllWeekTotalPairs);
        this.groupBoxOverviewAll.Controls.Add(this.textBoxOverviewAllYearTotalPairs);
        this.groupBoxOverviewAll.Controls.Add(this.labelOverviewAllTotalPairs);
        this.groupBoxOverviewAll.Controls.Add(this.labelOverviewAllHeadingYear);
        this.groupBoxOverviewAll.Controls.Add(this.labelOverviewAllHeadingWeek);
        this.groupBoxOverviewAll.Controls.Add(this.buttonOverviewAllYearRight);
        this.groupBoxOverviewAll.Controls.Add(this.buttonOverviewAllYearLeft);
        this.groupBoxOverviewAll.Controls.Add(this.comboBoxOverviewAllYear);
        this.groupBoxOverviewAll.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.groupBoxOverviewAll.ForeColor = System.Drawing.SystemColors.ControlText;
        this.groupBoxOverviewAll.Location = new System.Drawing.Point(623, 8);
        this.groupBoxOverviewAll.Margin = new System.Windows.Forms.Padding(10);
        this.groupBoxOverviewAll.Name = "groupBoxOverviewAll";
        this.groupBoxOverviewAll.Size = new System.Drawing.Size(375, 327);
        this.groupBoxOverviewAll.TabIndex = 1;
        this.groupBoxOverviewAll.TabStop = false;
        this.groupBoxOverviewAll.Text = "Total All Pens";
        // 
        // labelOverviewAllAvgBirds
        // 
        this.labelOverviewAllAvgBirds.AutoSize = true;
        this.labelOverviewAllAvgBirds.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewAllAvgBirds.Location = new System.Drawing.Point(193, 83);
        this.labelOverviewAllAvgBirds.Name = "labelOverviewAllAvgBirds";
        this.labelOverviewAllAvgBirds.Size = new System.Drawing.Size(46, 13);
        this.labelOverviewAllAvgBirds.TabIndex = 26;
        this.labelOverviewAllAvgBirds.Text = "12/Avg:";
        // 
        // labelOverviewAllAvgPairs
        // 
        this.labelOverviewAllAvgPairs.AutoSize = true;
        this.labelOverviewAllAvgPairs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewAllAvgPairs.Location = new System.Drawing.Point(193, 60);
        this.labelOverviewAllAvgPairs.Name = "labelOverviewAllAvgPairs";
        this.labelOverviewAllAvgPairs.Size = new System.Drawing.Size(46, 13);
        this.labelOverviewAllAvgPairs.TabIndex = 24;
        this.labelOverviewAllAvgPairs.Text = "12/Avg:";
        // 
        // buttonOverviewAllWeekRight
        // 
        this.buttonOverviewAllWeekRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonOverviewAllWeekRight.Location = new System.Drawing.Point(198, 31);
        this.buttonOverviewAllWeekRight.Name = "buttonOverviewAllWeekRight";
        this.buttonOverviewAllWeekRight.Size = new System.Drawing.Size(16, 23);
        this.buttonOverviewAllWeekRight.TabIndex = 3;
        this.buttonOverviewAllWeekRight.Text = ">";
        this.buttonOverviewAllWeekRight.UseVisualStyleBackColor = true;
        this.buttonOverviewAllWeekRight.Click += new System.EventHandler(this.buttonOverviewAllWeekRight_Click);
        // 
        // buttonOverviewAllWeekLeft
        // 
        this.buttonOverviewAllWeekLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonOverviewAllWeekLeft.Location = new System.Drawing.Point(182, 31);
        this.buttonOverviewAllWeekLeft.Name = "buttonOverviewAllWeekLeft";
        this.buttonOverviewAllWeekLeft.Size = new System.Drawing.Size(16, 23);
        this.buttonOverviewAllWeekLeft.TabIndex = 2;
        this.buttonOverviewAllWeekLeft.Text = "<";
        this.buttonOverviewAllWeekLeft.UseVisualStyleBackColor = true;
        this.buttonOverviewAllWeekLeft.Click += new System.EventHandler(this.buttonOverviewAllWeekLeft_Click);
        // 
        // comboBoxOverviewAllWeek
        // 
        this.comboBoxOverviewAllWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxOverviewAllWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxOverviewAllWeek.FormattingEnabled = true;
        this.comboBoxOverviewAllWeek.Location = new System.Drawing.Point(90, 32);
        this.comboBoxOverviewAllWeek.MaxDropDownItems = 20;
        this.comboBoxOverviewAllWeek.Name = "comboBoxOverviewAllWeek";
        this.comboBoxOverviewAllWeek.Size = new System.Drawing.Size(90, 21);
        this.comboBoxOverviewAllWeek.TabIndex = 1;
        this.comboBoxOverviewAllWeek.SelectedIndexChanged += new System.EventHandler(this.comboBoxOverviewAllWeek_SelectedIndexChanged);
        // 
        // textBoxOverviewAllYearAvgSquabPair
        // 
        this.textBoxOverviewAllYearAvgSquabPair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllYearAvgSquabPair.Location = new System.Drawing.Point(242, 248);
        this.textBoxOverviewAllYearAvgSquabPair.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllYearAvgSquabPair.Name = "textBoxOverviewAllYearAvgSquabPair";
        this.textBoxOverviewAllYearAvgSquabPair.ReadOnly = true;
        this.textBoxOverviewAllYearAvgSquabPair.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllYearAvgSquabPair.TabIndex = 34;
        this.textBoxOverviewAllYearAvgSquabPair.TabStop = false;
        this.textBoxOverviewAllYearAvgSquabPair.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelOverviewAllAvgSquabPair
        // 
        this.labelOverviewAllAvgSquabPair.AutoSize = true;
        this.labelOverviewAllAvgSquabPair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewAllAvgSquabPair.Location = new System.Drawing.Point(90, 251);
        this.labelOverviewAllAvgSquabPair.Name = "labelOverviewAllAvgSquabPair";
        this.labelOverviewAllAvgSquabPair.Size = new System.Drawing.Size(145, 13);
        this.labelOverviewAllAvgSquabPair.TabIndex = 35;
        this.labelOverviewAllAvgSquabPair.Text = "Avg. Squab / Avg. Num Pair:";
        // 
        // textBoxOverviewAllWeekTotalFailed
        // 
        this.textBoxOverviewAllWeekTotalFailed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllWeekTotalFailed.Location = new System.Drawing.Point(90, 224);
        this.textBoxOverviewAllWeekTotalFailed.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllWeekTotalFailed.Name = "textBoxOverviewAllWeekTotalFailed";
        this.textBoxOverviewAllWeekTotalFailed.ReadOnly = true;
        this.textBoxOverviewAllWeekTotalFailed.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllWeekTotalFailed.TabIndex = 19;
        this.textBoxOverviewAllWeekTotalFailed.TabStop = false;
        this.textBoxOverviewAllWeekTotalFailed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textBoxOverviewAllYearTotalFailed
        // 
        this.textBoxOverviewAllYearTotalFailed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllYearTotalFailed.Location = new System.Drawing.Point(242, 224);
        this.textBoxOverviewAllYearTotalFailed.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllYearTotalFailed.Name = "textBoxOverviewAllYearTotalFailed";
        this.textBoxOverviewAllYearTotalFailed.ReadOnly = true;
        this.textBoxOverviewAllYearTotalFailed.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllYearTotalFailed.TabIndex = 33;
        this.textBoxOverviewAllYearTotalFailed.TabStop = false;
        this.textBoxOverviewAllYearTotalFailed.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelOverviewAllFailed
        // 
        this.labelOverviewAllFailed.AutoSize = true;
        this.labelOverviewAllFailed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewAllFailed.Location = new System.Drawing.Point(10, 227);
        this.labelOverviewAllFailed.Name = "labelOverviewAllFailed";
        this.labelOverviewAllFailed.Size = new System.Drawing.Size(38, 13);
        this.labelOverviewAllFailed.TabIndex = 18;
        this.labelOverviewAllFailed.Text = "Failed:";
        // 
        // textBoxOverviewAllWeekTotalHatchings
        // 
        this.textBoxOverviewAllWeekTotalHatchings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllWeekTotalHatchings.Location = new System.Drawing.Point(90, 200);
        this.textBoxOverviewAllWeekTotalHatchings.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllWeekTotalHatchings.Name = "textBoxOverviewAllWeekTotalHatchings";
        this.textBoxOverviewAllWeekTotalHatchings.ReadOnly = true;
        this.textBoxOverviewAllWeekTotalHatchings.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllWeekTotalHatchings.TabIndex = 17;
        this.textBoxOverviewAllWeekTotalHatchings.TabStop = false;
        this.textBoxOverviewAllWeekTotalHatchings.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textBoxOverviewAllYearTotalHatchings
        // 
        this.textBoxOverviewAllYearTotalHatchings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllYearTotalHatchings.Location = new System.Drawing.Point(242, 200);
        this.textBoxOverviewAllYearTotalHatchings.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllYearTotalHatchings.Name = "textBoxOverviewAllYearTotalHatchings";
        this.textBoxOverviewAllYearTotalHatchings.ReadOnly = true;
        this.textBoxOverviewAllYearTotalHatchings.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllYearTotalHatchings.TabIndex = 32;
        this.textBoxOverviewAllYearTotalHatchings.TabStop = false;
        this.textBoxOverviewAllYearTotalHatchings.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelOverviewAllHatchings
        // 
        this.labelOverviewAllHatchings.AutoSize = true;
        this.labelOverviewAllHatchings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewAllHatchings.Location = new System.Drawing.Point(10, 203);
        this.labelOverviewAllHatchings.Name = "labelOverviewAllHatchings";
        this.labelOverviewAllHatchings.Size = new System.Drawing.Size(58, 13);
        this.labelOverviewAllHatchings.TabIndex = 16;
        this.labelOverviewAllHatchings.Text = "Hatchings:";
        // 
        // textBoxOverviewAllWeekTotalLaid
        // 
        this.textBoxOverviewAllWeekTotalLaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllWeekTotalLaid.Location = new System.Drawing.Point(90, 176);
        this.textBoxOverviewAllWeekTotalLaid.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllWeekTotalLaid.Name = "textBoxOverviewAllWeekTotalLaid";
        this.textBoxOverviewAllWeekTotalLaid.ReadOnly = true;
        this.textBoxOverviewAllWeekTotalLaid.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllWeekTotalLaid.TabIndex = 15;
        this.textBoxOverviewAllWeekTotalLaid.TabStop = false;
        this.textBoxOverviewAllWeekTotalLaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textBoxOverviewAllYearTotalLaid
        // 
        this.textBoxOverviewAllYearTotalLaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllYearTotalLaid.Location = new System.Drawing.Point(242, 176);
        this.textBoxOverviewAllYearTotalLaid.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllYearTotalLaid.Name = "textBoxOverviewAllYearTotalLaid";
        this.textBoxOverviewAllYearTotalLaid.ReadOnly = true;
        this.textBoxOverviewAllYearTotalLaid.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllYearTotalLaid.TabIndex = 31;
        this.textBoxOverviewAllYearTotalLaid.TabStop = false;
        this.textBoxOverviewAllYearTotalLaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelOverviewAllLaid
        // 
        this.labelOverviewAllLaid.AutoSize = true;
        this.labelOverviewAllLaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewAllLaid.Location = new System.Drawing.Point(10, 179);
        this.labelOverviewAllLaid.Name = "labelOverviewAllLaid";
        this.labelOverviewAllLaid.Size = new System.Drawing.Size(57, 13);
        this.labelOverviewAllLaid.TabIndex = 14;
        this.labelOverviewAllLaid.Text = "Eggs Laid:";
        // 
        // textBoxOverviewAllWeekTotalCulled
        // 
        this.textBoxOverviewAllWeekTotalCulled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllWeekTotalCulled.Location = new System.Drawing.Point(90, 152);
        this.textBoxOverviewAllWeekTotalCulled.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllWeekTotalCulled.Name = "textBoxOverviewAllWeekTotalCulled";
        this.textBoxOverviewAllWeekTotalCulled.ReadOnly = true;
        this.textBoxOverviewAllWeekTotalCulled.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllWeekTotalCulled.TabIndex = 13;
        this.textBoxOverviewAllWeekTotalCulled.TabStop = false;
        this.textBoxOverviewAllWeekTotalCulled.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textBoxOverviewAllYearTotalCulled
        // 
        this.textBoxOverviewAllYearTotalCulled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllYearTotalCulled.Location = new System.Drawing.Point(242, 152);
        this.textBoxOverviewAllYearTotalCulled.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllYearTotalCulled.Name = "textBoxOverviewAllYearTotalCulled";
        this.textBoxOverviewAllYearTotalCulled.ReadOnly = true;
        this.textBoxOverviewAllYearTotalCulled.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllYearTotalCulled.TabIndex = 30;
        this.textBoxOverviewAllYearTotalCulled.TabStop = false;
        this.textBoxOverviewAllYearTotalCulled.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelOverviewAllCulled
        // 
        this.labelOverviewAllCulled.AutoSize = true;
        this.labelOverviewAllCulled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewAllCulled.Location = new System.Drawing.Point(10, 155);
        this.labelOverviewAllCulled.Name = "labelOverviewAllCulled";
        this.labelOverviewAllCulled.Size = new System.Drawing.Size(78, 13);
        this.labelOverviewAllCulled.TabIndex = 12;
        this.labelOverviewAllCulled.Text = "Squabs Culled:";
        // 
        // textBoxOverviewAllWeekTotalKept
        // 
        this.textBoxOverviewAllWeekTotalKept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllWeekTotalKept.Location = new System.Drawing.Point(90, 128);
        this.textBoxOverviewAllWeekTotalKept.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllWeekTotalKept.Name = "textBoxOverviewAllWeekTotalKept";
        this.textBoxOverviewAllWeekTotalKept.ReadOnly = true;
        this.textBoxOverviewAllWeekTotalKept.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllWeekTotalKept.TabIndex = 11;
        this.textBoxOverviewAllWeekTotalKept.TabStop = false;
        this.textBoxOverviewAllWeekTotalKept.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textBoxOverviewAllYearTotalKept
        // 
        this.textBoxOverviewAllYearTotalKept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllYearTotalKept.Location = new System.Drawing.Point(242, 128);
        this.textBoxOverviewAllYearTotalKept.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllYearTotalKept.Name = "textBoxOverviewAllYearTotalKept";
        this.textBoxOverviewAllYearTotalKept.ReadOnly = true;
        this.textBoxOverviewAllYearTotalKept.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllYearTotalKept.TabIndex = 29;
        this.textBoxOverviewAllYearTotalKept.TabStop = false;
        this.textBoxOverviewAllYearTotalKept.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelOverviewAllKept
        // 
        this.labelOverviewAllKept.AutoSize = true;
        this.labelOverviewAllKept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewAllKept.Location = new System.Drawing.Point(10, 131);
        this.labelOverviewAllKept.Name = "labelOverviewAllKept";
        this.labelOverviewAllKept.Size = new System.Drawing.Size(71, 13);
        this.labelOverviewAllKept.TabIndex = 10;
        this.labelOverviewAllKept.Text = "Squabs Kept:";
        // 
        // textBoxOverviewAllWeekTotalSold
        // 
        this.textBoxOverviewAllWeekTotalSold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllWeekTotalSold.Location = new System.Drawing.Point(90, 104);
        this.textBoxOverviewAllWeekTotalSold.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllWeekTotalSold.Name = "textBoxOverviewAllWeekTotalSold";
        this.textBoxOverviewAllWeekTotalSold.ReadOnly = true;
        this.textBoxOverviewAllWeekTotalSold.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllWeekTotalSold.TabIndex = 9;
        this.textBoxOverviewAllWeekTotalSold.TabStop = false;
        this.textBoxOverviewAllWeekTotalSold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textBoxOverviewAllYearTotalSold
        // 
        this.textBoxOverviewAllYearTotalSold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllYearTotalSold.Location = new System.Drawing.Point(242, 104);
        this.textBoxOverviewAllYearTotalSold.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllYearTotalSold.Name = "textBoxOverviewAllYearTotalSold";
        this.textBoxOverviewAllYearTotalSold.ReadOnly = true;
        this.textBoxOverviewAllYearTotalSold.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllYearTotalSold.TabIndex = 28;
        this.textBoxOverviewAllYearTotalSold.TabStop = false;
        this.textBoxOverviewAllYearTotalSold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelOverviewAllSold
        // 
        this.labelOverviewAllSold.AutoSize = true;
        this.labelOverviewAllSold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewAllSold.Location = new System.Drawing.Point(10, 107);
        this.labelOverviewAllSold.Name = "labelOverviewAllSold";
        this.labelOverviewAllSold.Size = new System.Drawing.Size(70, 13);
        this.labelOverviewAllSold.TabIndex = 8;
        this.labelOverviewAllSold.Text = "Squabs Sold:";
        // 
        // textBoxOverviewAllWeekTotalBirds
        // 
        this.textBoxOverviewAllWeekTotalBirds.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllWeekTotalBirds.Location = new System.Drawing.Point(90, 80);
        this.textBoxOverviewAllWeekTotalBirds.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllWeekTotalBirds.Name = "textBoxOverviewAllWeekTotalBirds";
        this.textBoxOverviewAllWeekTotalBirds.ReadOnly = true;
        this.textBoxOverviewAllWeekTotalBirds.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllWeekTotalBirds.TabIndex = 7;
        this.textBoxOverviewAllWeekTotalBirds.TabStop = false;
        this.textBoxOverviewAllWeekTotalBirds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textBoxOverviewAllYearTotalBirds
        // 
        this.textBoxOverviewAllYearTotalBirds.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllYearTotalBirds.Location = new System.Drawing.Point(242, 80);
        this.textBoxOverviewAllYearTotalBirds.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllYearTotalBirds.Name = "textBoxOverviewAllYearTotalBirds";
        this.textBoxOverviewAllYearTotalBirds.ReadOnly = true;
        this.textBoxOverviewAllYearTotalBirds.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllYearTotalBirds.TabIndex = 27;
        this.textBoxOverviewAllYearTotalBirds.TabStop = false;
        this.textBoxOverviewAllYearTotalBirds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelOverviewAllTotalBirds
        // 
        this.labelOverviewAllTotalBirds.AutoSize = true;
        this.labelOverviewAllTotalBirds.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewAllTotalBirds.Location = new System.Drawing.Point(10, 83);
        this.labelOverviewAllTotalBirds.Name = "labelOverviewAllTotalBirds";
        this.labelOverviewAllTotalBirds.Size = new System.Drawing.Size(60, 13);
        this.labelOverviewAllTotalBirds.TabIndex = 6;
        this.labelOverviewAllTotalBirds.Text = "Total Birds:";
        // 
        // textBoxOverviewAllWeekTotalPairs
        // 
        this.textBoxOverviewAllWeekTotalPairs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllWeekTotalPairs.Location = new System.Drawing.Point(90, 57);
        this.textBoxOverviewAllWeekTotalPairs.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllWeekTotalPairs.Name = "textBoxOverviewAllWeekTotalPairs";
        this.textBoxOverviewAllWeekTotalPairs.ReadOnly = true;
        this.textBoxOverviewAllWeekTotalPairs.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllWeekTotalPairs.TabIndex = 5;
        this.textBoxOverviewAllWeekTotalPairs.TabStop = false;
        this.textBoxOverviewAllWeekTotalPairs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // textBoxOverviewAllYearTotalPairs
        // 
        this.textBoxOverviewAllYearTotalPairs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewAllYearTotalPairs.Location = new System.Drawing.Point(242, 57);
        this.textBoxOverviewAllYearTotalPairs.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewAllYearTotalPairs.Name = "textBoxOverviewAllYearTotalPairs";
        this.textBoxOverviewAllYearTotalPairs.ReadOnly = true;
        this.textBoxOverviewAllYearTotalPairs.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewAllYearTotalPairs.TabIndex = 25;
        this.textBoxOverviewAllYearTotalPairs.TabStop = false;
        this.textBoxOverviewAllYearTotalPairs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // labelOverviewAllTotalPairs
        // 
        this.labelOverviewAllTotalPairs.AutoSize = true;
        this.labelOverviewAllTotalPairs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewAllTotalPairs.Location = new System.Drawing.Point(10, 60);
        this.labelOverviewAllTotalPairs.Name = "labelOverviewAllTotalPairs";
        this.labelOverviewAllTotalPairs.Size = new System.Drawing.Size(60, 13);
        this.labelOverviewAllTotalPairs.TabIndex = 4;
        this.labelOverviewAllTotalPairs.Text = "Total Pairs:";
        // 
        // labelOverviewAllHeadingYear
        // 
        this.labelOverviewAllHeadingYear.AutoSize = true;
        this.labelOverviewAllHeadingYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewAllHeadingYear.Location = new System.Drawing.Point(250, 16);
        this.labelOverviewAllHeadingYear.Name = "labelOverviewAllHeadingYear";
        this.labelOverviewAllHeadingYear.Size = new System.Drawing.Size(74, 13);
        this.labelOverviewAllHeadingYear.TabIndex = 20;
        this.labelOverviewAllHeadingYear.Text = "Total For Year";
        // 
        // labelOverviewAllHeadingWeek
        // 
        this.labelOverviewAllHeadingWeek.AutoSize = true;
        this.labelOverviewAllHeadingWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.labelOverviewAllHeadingWeek.Location = new System.Drawing.Point(99, 16);
        this.labelOverviewAllHeadingWeek.Name = "labelOverviewAllHeadingWeek";
        this.labelOverviewAllHeadingWeek.Size = new System.Drawing.Size(72, 13);
        this.labelOverviewAllHeadingWeek.TabIndex = 0;
        this.labelOverviewAllHeadingWeek.Text = "Week Ending";
        // 
        // buttonOverviewAllYearRight
        // 
        this.buttonOverviewAllYearRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonOverviewAllYearRight.Location = new System.Drawing.Point(350, 31);
        this.buttonOverviewAllYearRight.Name = "buttonOverviewAllYearRight";
        this.buttonOverviewAllYearRight.Size = new System.Drawing.Size(16, 23);
        this.buttonOverviewAllYearRight.TabIndex = 23;
        this.buttonOverviewAllYearRight.Text = ">";
        this.buttonOverviewAllYearRight.UseVisualStyleBackColor = true;
        this.buttonOverviewAllYearRight.Click += new System.EventHandler(this.buttonOverviewAllYearRight_Click);
        // 
        // buttonOverviewAllYearLeft
        // 
        this.buttonOverviewAllYearLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.buttonOverviewAllYearLeft.Location = new System.Drawing.Point(334, 31);
        this.buttonOverviewAllYearLeft.Name = "buttonOverviewAllYearLeft";
        this.buttonOverviewAllYearLeft.Size = new System.Drawing.Size(16, 23);
        this.buttonOverviewAllYearLeft.TabIndex = 22;
        this.buttonOverviewAllYearLeft.Text = "<";
        this.buttonOverviewAllYearLeft.UseVisualStyleBackColor = true;
        this.buttonOverviewAllYearLeft.Click += new System.EventHandler(this.buttonOverviewAllYearLeft_Click);
        // 
        // comboBoxOverviewAllYear
        // 
        this.comboBoxOverviewAllYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        this.comboBoxOverviewAllYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.comboBoxOverviewAllYear.FormattingEnabled = true;
        this.comboBoxOverviewAllYear.Location = new System.Drawing.Point(242, 32);
        this.comboBoxOverviewAllYear.MaxDropDownItems = 20;
        this.comboBoxOverviewAllYear.Name = "comboBoxOverviewAllYear";
        this.comboBoxOverviewAllYear.Size = new System.Drawing.Size(90, 21);
        this.comboBoxOverviewAllYear.TabIndex = 21;
        this.comboBoxOverviewAllYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxOverviewAllYear_SelectedIndexChanged);
        // 
        // groupBoxOverviewPen
        // 
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenYearTotalCanker);
        this.groupBoxOverviewPen.Controls.Add(this.label2);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenWeekTotalCanker);
        this.groupBoxOverviewPen.Controls.Add(this.label1);
        this.groupBoxOverviewPen.Controls.Add(this.buttonOverviewPenView);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenYearTotalDied);
        this.groupBoxOverviewPen.Controls.Add(this.labelOverviewPenWeekCanker);
        this.groupBoxOverviewPen.Controls.Add(this.labelOverviewPenNotes);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenYearTotalRemoved);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenWeekTotalDied);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenNotes);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenYearTotalMissing);
        this.groupBoxOverviewPen.Controls.Add(this.labelOverviewPenWeekDied);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenYearTotalInfertile);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenWeekTotalRemoved);
        this.groupBoxOverviewPen.Controls.Add(this.labelOverviewPenWeekRemoved);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenYearTotalFertile);
        this.groupBoxOverviewPen.Controls.Add(this.buttonOverviewPenEnterData);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenWeekTotalMissing);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenYearTotalHatchings);
        this.groupBoxOverviewPen.Controls.Add(this.groupBoxOverviewPenInfo);
        this.groupBoxOverviewPen.Controls.Add(this.labelOverviewPenWeekMissing);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenYearTotalLaid);
        this.groupBoxOverviewPen.Controls.Add(this.buttonOverviewPenRight);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenWeekTotalInfertile);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenYearTotalCulled);
        this.groupBoxOverviewPen.Controls.Add(this.buttonOverviewPenLeft);
        this.groupBoxOverviewPen.Controls.Add(this.labelOverviewPenWeekInfertile);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenYearTotalKept);
        this.groupBoxOverviewPen.Controls.Add(this.comboBoxOverviewPen);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenWeekTotalFertile);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenYearTotalSold);
        this.groupBoxOverviewPen.Controls.Add(this.buttonOverviewPenWeekLeft);
        this.groupBoxOverviewPen.Controls.Add(this.labelOverviewPenWeekFertile);
        this.groupBoxOverviewPen.Controls.Add(this.buttonOverviewPenYearRight);
        this.groupBoxOverviewPen.Controls.Add(this.buttonOverviewPenYearLeft);
        this.groupBoxOverviewPen.Controls.Add(this.comboBoxOverviewPenWeek);
        this.groupBoxOverviewPen.Controls.Add(this.comboBoxOverviewPenYear);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenWeekTotalHatchings);
        this.groupBoxOverviewPen.Controls.Add(this.buttonOverviewPenWeekRight);
        this.groupBoxOverviewPen.Controls.Add(this.labelOverviewPenWeekHatchings);
        this.groupBoxOverviewPen.Controls.Add(this.labelOverviewPenWeekSold);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenWeekTotalLaid);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenWeekTotalSold);
        this.groupBoxOverviewPen.Controls.Add(this.labelOverviewPenWeekLaid);
        this.groupBoxOverviewPen.Controls.Add(this.labelOverviewPenWeekKept);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenWeekTotalCulled);
        this.groupBoxOverviewPen.Controls.Add(this.textBoxOverviewPenWeekTotalKept);
        this.groupBoxOverviewPen.Controls.Add(this.labelOverviewPenWeekCulled);
        this.groupBoxOverviewPen.Enabled = false;
        this.groupBoxOverviewPen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.groupBoxOverviewPen.Location = new System.Drawing.Point(5, 8);
        this.groupBoxOverviewPen.Margin = new System.Windows.Forms.Padding(10);
        this.groupBoxOverviewPen.Name = "groupBoxOverviewPen";
        this.groupBoxOverviewPen.Size = new System.Drawing.Size(610, 327);
        this.groupBoxOverviewPen.TabIndex = 0;
        this.groupBoxOverviewPen.TabStop = false;
        this.groupBoxOverviewPen.Text = "Pen";
        // 
        // textBoxOverviewPenYearTotalCanker
        // 
        this.textBoxOverviewPenYearTotalCanker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.textBoxOverviewPenYearTotalCanker.Location = new System.Drawing.Point(470, 297);
        this.textBoxOverviewPenYearTotalCanker.Margin = new System.Windows.Forms.Padding(2);
        this.textBoxOverviewPenYearTotalCanker.Name = "textBoxOverviewPenYearTotalCanker";
        this.textBoxOverviewPenYearTotalCanker.ReadOnly = true;
        this.textBoxOverviewPenYearTotalCanker.Size = new System.Drawing.Size(90, 20);
        this.textBoxOverviewPenYearTotalCanker.TabIndex = 48;
        this.textBoxOverviewPenYearTotalCanker.TabStop = false;
        this.textBoxOverviewPenYearTotalCanker.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
