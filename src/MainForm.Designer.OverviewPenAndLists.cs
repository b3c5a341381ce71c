/*
 * Lays out the pen overview, the pen list and the bird filter controls, and wires up their events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SquabRecord
{
    public partial class MainForm : Form
    {   
        private void InitializeComponentPart3()
        {
            this.label2.Location = new System.Drawing.Point(478, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(74, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = "Total For Year";
            // 
            // textBoxOverviewPenWeekTotalCanker
            // 
            this.textBoxOverviewPenWeekTotalCanker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenWeekTotalCanker.Location = new System.Drawing.Point(328, 297);
            this.textBoxOverviewPenWeekTotalCanker.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenWeekTotalCanker.Name = "textBoxOverviewPenWeekTotalCanker";
            this.textBoxOverviewPenWeekTotalCanker.ReadOnly = true;
            this.textBoxOverviewPenWeekTotalCanker.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenWeekTotalCanker.TabIndex = 33;
            this.textBoxOverviewPenWeekTotalCanker.TabStop = false;
            this.textBoxOverviewPenWeekTotalCanker.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(337, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "Week Ending";
            // 
            // buttonOverviewPenView
            // 
            this.buttonOverviewPenView.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOverviewPenView.Location = new System.Drawing.Point(12, 76);
            this.buttonOverviewPenView.Name = "buttonOverviewPenView";
            this.buttonOverviewPenView.Size = new System.Drawing.Size(100, 23);
            this.buttonOverviewPenView.TabIndex = 4;
            this.buttonOverviewPenView.Text = "View Pen";
            this.buttonOverviewPenView.UseVisualStyleBackColor = true;
            this.buttonOverviewPenView.Click += new System.EventHandler(this.buttonOverviewPenView_Click);
            // 
            // textBoxOverviewPenYearTotalDied
            // 
            this.textBoxOverviewPenYearTotalDied.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenYearTotalDied.Location = new System.Drawing.Point(470, 273);
            this.textBoxOverviewPenYearTotalDied.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenYearTotalDied.Name = "textBoxOverviewPenYearTotalDied";
            this.textBoxOverviewPenYearTotalDied.ReadOnly = true;
            this.textBoxOverviewPenYearTotalDied.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenYearTotalDied.TabIndex = 47;
            this.textBoxOverviewPenYearTotalDied.TabStop = false;
            this.textBoxOverviewPenYearTotalDied.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOverviewPenWeekCanker
            // 
            this.labelOverviewPenWeekCanker.AutoSize = true;
            this.labelOverviewPenWeekCanker.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverviewPenWeekCanker.Location = new System.Drawing.Point(240, 300);
            this.labelOverviewPenWeekCanker.Name = "labelOverviewPenWeekCanker";
            this.labelOverviewPenWeekCanker.Size = new System.Drawing.Size(44, 13);
            this.labelOverviewPenWeekCanker.TabIndex = 32;
            this.labelOverviewPenWeekCanker.Text = "Canker:";
            // 
            // labelOverviewPenNotes
            // 
            this.labelOverviewPenNotes.AutoSize = true;
            this.labelOverviewPenNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverviewPenNotes.Location = new System.Drawing.Point(9, 226);
            this.labelOverviewPenNotes.Name = "labelOverviewPenNotes";
            this.labelOverviewPenNotes.Size = new System.Drawing.Size(38, 13);
            this.labelOverviewPenNotes.TabIndex = 6;
            this.labelOverviewPenNotes.Text = "Notes:";
            // 
            // textBoxOverviewPenYearTotalRemoved
            // 
            this.textBoxOverviewPenYearTotalRemoved.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenYearTotalRemoved.Location = new System.Drawing.Point(470, 249);
            this.textBoxOverviewPenYearTotalRemoved.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenYearTotalRemoved.Name = "textBoxOverviewPenYearTotalRemoved";
            this.textBoxOverviewPenYearTotalRemoved.ReadOnly = true;
            this.textBoxOverviewPenYearTotalRemoved.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenYearTotalRemoved.TabIndex = 46;
            this.textBoxOverviewPenYearTotalRemoved.TabStop = false;
            this.textBoxOverviewPenYearTotalRemoved.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewPenWeekTotalDied
            // 
            this.textBoxOverviewPenWeekTotalDied.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenWeekTotalDied.Location = new System.Drawing.Point(328, 273);
            this.textBoxOverviewPenWeekTotalDied.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenWeekTotalDied.Name = "textBoxOverviewPenWeekTotalDied";
            this.textBoxOverviewPenWeekTotalDied.ReadOnly = true;
            this.textBoxOverviewPenWeekTotalDied.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenWeekTotalDied.TabIndex = 31;
            this.textBoxOverviewPenWeekTotalDied.TabStop = false;
            this.textBoxOverviewPenWeekTotalDied.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewPenNotes
            // 
            this.textBoxOverviewPenNotes.AcceptsReturn = true;
            this.textBoxOverviewPenNotes.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenNotes.Location = new System.Drawing.Point(13, 242);
            this.textBoxOverviewPenNotes.Multiline = true;
            this.textBoxOverviewPenNotes.Name = "textBoxOverviewPenNotes";
            this.textBoxOverviewPenNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxOverviewPenNotes.Size = new System.Drawing.Size(209, 75);
            this.textBoxOverviewPenNotes.TabIndex = 7;
            this.textBoxOverviewPenNotes.Validated += new System.EventHandler(this.textBoxOverviewPenNotes_Validated);
            // 
            // textBoxOverviewPenYearTotalMissing
            // 
            this.textBoxOverviewPenYearTotalMissing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenYearTotalMissing.Location = new System.Drawing.Point(470, 225);
            this.textBoxOverviewPenYearTotalMissing.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenYearTotalMissing.Name = "textBoxOverviewPenYearTotalMissing";
            this.textBoxOverviewPenYearTotalMissing.ReadOnly = true;
            this.textBoxOverviewPenYearTotalMissing.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenYearTotalMissing.TabIndex = 45;
            this.textBoxOverviewPenYearTotalMissing.TabStop = false;
            this.textBoxOverviewPenYearTotalMissing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOverviewPenWeekDied
            // 
            this.labelOverviewPenWeekDied.AutoSize = true;
            this.labelOverviewPenWeekDied.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverviewPenWeekDied.Location = new System.Drawing.Point(240, 276);
            this.labelOverviewPenWeekDied.Name = "labelOverviewPenWeekDied";
            this.labelOverviewPenWeekDied.Size = new System.Drawing.Size(32, 13);
            this.labelOverviewPenWeekDied.TabIndex = 30;
            this.labelOverviewPenWeekDied.Text = "Died:";
            // 
            // textBoxOverviewPenYearTotalInfertile
            // 
            this.textBoxOverviewPenYearTotalInfertile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenYearTotalInfertile.Location = new System.Drawing.Point(470, 201);
            this.textBoxOverviewPenYearTotalInfertile.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenYearTotalInfertile.Name = "textBoxOverviewPenYearTotalInfertile";
            this.textBoxOverviewPenYearTotalInfertile.ReadOnly = true;
            this.textBoxOverviewPenYearTotalInfertile.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenYearTotalInfertile.TabIndex = 44;
            this.textBoxOverviewPenYearTotalInfertile.TabStop = false;
            this.textBoxOverviewPenYearTotalInfertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewPenWeekTotalRemoved
            // 
            this.textBoxOverviewPenWeekTotalRemoved.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenWeekTotalRemoved.Location = new System.Drawing.Point(328, 249);
            this.textBoxOverviewPenWeekTotalRemoved.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenWeekTotalRemoved.Name = "textBoxOverviewPenWeekTotalRemoved";
            this.textBoxOverviewPenWeekTotalRemoved.ReadOnly = true;
            this.textBoxOverviewPenWeekTotalRemoved.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenWeekTotalRemoved.TabIndex = 29;
            this.textBoxOverviewPenWeekTotalRemoved.TabStop = false;
            this.textBoxOverviewPenWeekTotalRemoved.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOverviewPenWeekRemoved
            // 
            this.labelOverviewPenWeekRemoved.AutoSize = true;
            this.labelOverviewPenWeekRemoved.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverviewPenWeekRemoved.Location = new System.Drawing.Point(240, 252);
            this.labelOverviewPenWeekRemoved.Name = "labelOverviewPenWeekRemoved";
            this.labelOverviewPenWeekRemoved.Size = new System.Drawing.Size(56, 13);
            this.labelOverviewPenWeekRemoved.TabIndex = 28;
            this.labelOverviewPenWeekRemoved.Text = "Removed:";
            // 
            // textBoxOverviewPenYearTotalFertile
            // 
            this.textBoxOverviewPenYearTotalFertile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenYearTotalFertile.Location = new System.Drawing.Point(470, 177);
            this.textBoxOverviewPenYearTotalFertile.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenYearTotalFertile.Name = "textBoxOverviewPenYearTotalFertile";
            this.textBoxOverviewPenYearTotalFertile.ReadOnly = true;
            this.textBoxOverviewPenYearTotalFertile.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenYearTotalFertile.TabIndex = 43;
            this.textBoxOverviewPenYearTotalFertile.TabStop = false;
            this.textBoxOverviewPenYearTotalFertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonOverviewPenEnterData
            // 
            this.buttonOverviewPenEnterData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOverviewPenEnterData.Location = new System.Drawing.Point(12, 47);
            this.buttonOverviewPenEnterData.Name = "buttonOverviewPenEnterData";
            this.buttonOverviewPenEnterData.Size = new System.Drawing.Size(151, 23);
            this.buttonOverviewPenEnterData.TabIndex = 3;
            this.buttonOverviewPenEnterData.Text = "Enter Pen and Nest Data";
            this.buttonOverviewPenEnterData.UseVisualStyleBackColor = true;
            this.buttonOverviewPenEnterData.Click += new System.EventHandler(this.buttonOverviewPenEnterData_Click);
            // 
            // textBoxOverviewPenWeekTotalMissing
            // 
            this.textBoxOverviewPenWeekTotalMissing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenWeekTotalMissing.Location = new System.Drawing.Point(328, 225);
            this.textBoxOverviewPenWeekTotalMissing.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenWeekTotalMissing.Name = "textBoxOverviewPenWeekTotalMissing";
            this.textBoxOverviewPenWeekTotalMissing.ReadOnly = true;
            this.textBoxOverviewPenWeekTotalMissing.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenWeekTotalMissing.TabIndex = 27;
            this.textBoxOverviewPenWeekTotalMissing.TabStop = false;
            this.textBoxOverviewPenWeekTotalMissing.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewPenYearTotalHatchings
            // 
            this.textBoxOverviewPenYearTotalHatchings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenYearTotalHatchings.Location = new System.Drawing.Point(470, 153);
            this.textBoxOverviewPenYearTotalHatchings.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenYearTotalHatchings.Name = "textBoxOverviewPenYearTotalHatchings";
            this.textBoxOverviewPenYearTotalHatchings.ReadOnly = true;
            this.textBoxOverviewPenYearTotalHatchings.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenYearTotalHatchings.TabIndex = 42;
            this.textBoxOverviewPenYearTotalHatchings.TabStop = false;
            this.textBoxOverviewPenYearTotalHatchings.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // groupBoxOverviewPenInfo
            // 
            this.groupBoxOverviewPenInfo.Controls.Add(this.textBoxOverviewPenInfoPairs);
            this.groupBoxOverviewPenInfo.Controls.Add(this.labelOverviewPenInfoPairs);
            this.groupBoxOverviewPenInfo.Controls.Add(this.textBoxOverviewPenInfoBirds);
            this.groupBoxOverviewPenInfo.Controls.Add(this.textBoxOverviewPenInfoOccupiedNests);
            this.groupBoxOverviewPenInfo.Controls.Add(this.textBoxOverviewPenInfoNests);
            this.groupBoxOverviewPenInfo.Controls.Add(this.labelOverviewPenInfoOccupiedNests);
            this.groupBoxOverviewPenInfo.Controls.Add(this.labelOverviewPenInfoNests);
            this.groupBoxOverviewPenInfo.Controls.Add(this.labelOverviewPenInfoBirds);
            this.groupBoxOverviewPenInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxOverviewPenInfo.Location = new System.Drawing.Point(12, 105);
            this.groupBoxOverviewPenInfo.Margin = new System.Windows.Forms.Padding(10);
            this.groupBoxOverviewPenInfo.Name = "groupBoxOverviewPenInfo";
            this.groupBoxOverviewPenInfo.Size = new System.Drawing.Size(210, 119);
            this.groupBoxOverviewPenInfo.TabIndex = 5;
            this.groupBoxOverviewPenInfo.TabStop = false;
            this.groupBoxOverviewPenInfo.Text = "Info";
            // 
            // textBoxOverviewPenInfoPairs
            // 
            this.textBoxOverviewPenInfoPairs.Location = new System.Drawing.Point(120, 19);
            this.textBoxOverviewPenInfoPairs.Name = "textBoxOverviewPenInfoPairs";
            this.textBoxOverviewPenInfoPairs.ReadOnly = true;
            this.textBoxOverviewPenInfoPairs.Size = new System.Drawing.Size(60, 20);
            this.textBoxOverviewPenInfoPairs.TabIndex = 1;
            this.textBoxOverviewPenInfoPairs.TabStop = false;
            this.textBoxOverviewPenInfoPairs.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOverviewPenInfoPairs
            // 
            this.labelOverviewPenInfoPairs.AutoSize = true;
            this.labelOverviewPenInfoPairs.Location = new System.Drawing.Point(20, 19);
            this.labelOverviewPenInfoPairs.Name = "labelOverviewPenInfoPairs";
            this.labelOverviewPenInfoPairs.Size = new System.Drawing.Size(60, 13);
            this.labelOverviewPenInfoPairs.TabIndex = 0;
            this.labelOverviewPenInfoPairs.Text = "Total Pairs:";
            // 
            // textBoxOverviewPenInfoBirds
            // 
            this.textBoxOverviewPenInfoBirds.Location = new System.Drawing.Point(120, 43);
            this.textBoxOverviewPenInfoBirds.Name = "textBoxOverviewPenInfoBirds";
            this.textBoxOverviewPenInfoBirds.ReadOnly = true;
            this.textBoxOverviewPenInfoBirds.Size = new System.Drawing.Size(60, 20);
            this.textBoxOverviewPenInfoBirds.TabIndex = 3;
            this.textBoxOverviewPenInfoBirds.TabStop = false;
            this.textBoxOverviewPenInfoBirds.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewPenInfoOccupiedNests
            // 
            this.textBoxOverviewPenInfoOccupiedNests.Location = new System.Drawing.Point(120, 91);
            this.textBoxOverviewPenInfoOccupiedNests.Name = "textBoxOverviewPenInfoOccupiedNests";
            this.textBoxOverviewPenInfoOccupiedNests.ReadOnly = true;
            this.textBoxOverviewPenInfoOccupiedNests.Size = new System.Drawing.Size(60, 20);
            this.textBoxOverviewPenInfoOccupiedNests.TabIndex = 7;
            this.textBoxOverviewPenInfoOccupiedNests.TabStop = false;
            this.textBoxOverviewPenInfoOccupiedNests.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewPenInfoNests
            // 
            this.textBoxOverviewPenInfoNests.Location = new System.Drawing.Point(120, 67);
            this.textBoxOverviewPenInfoNests.Name = "textBoxOverviewPenInfoNests";
            this.textBoxOverviewPenInfoNests.ReadOnly = true;
            this.textBoxOverviewPenInfoNests.Size = new System.Drawing.Size(60, 20);
            this.textBoxOverviewPenInfoNests.TabIndex = 5;
            this.textBoxOverviewPenInfoNests.TabStop = false;
            this.textBoxOverviewPenInfoNests.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOverviewPenInfoOccupiedNests
            // 
            this.labelOverviewPenInfoOccupiedNests.AutoSize = true;
            this.labelOverviewPenInfoOccupiedNests.Location = new System.Drawing.Point(20, 93);
            this.labelOverviewPenInfoOccupiedNests.Name = "labelOverviewPenInfoOccupiedNests";
            this.labelOverviewPenInfoOccupiedNests.Size = new System.Drawing.Size(86, 13);
            this.labelOverviewPenInfoOccupiedNests.TabIndex = 6;
            this.labelOverviewPenInfoOccupiedNests.Text = "Occupied Nests:";
            // 
            // labelOverviewPenInfoNests
            // 
            this.labelOverviewPenInfoNests.AutoSize = true;
            this.labelOverviewPenInfoNests.Location = new System.Drawing.Point(20, 71);
            this.labelOverviewPenInfoNests.Name = "labelOverviewPenInfoNests";
            this.labelOverviewPenInfoNests.Size = new System.Drawing.Size(64, 13);
            this.labelOverviewPenInfoNests.TabIndex = 4;
            this.labelOverviewPenInfoNests.Text = "Total Nests:";
            // 
            // labelOverviewPenInfoBirds
            // 
            this.labelOverviewPenInfoBirds.AutoSize = true;
            this.labelOverviewPenInfoBirds.Location = new System.Drawing.Point(20, 43);
            this.labelOverviewPenInfoBirds.Name = "labelOverviewPenInfoBirds";
            this.labelOverviewPenInfoBirds.Size = new System.Drawing.Size(60, 13);
            this.labelOverviewPenInfoBirds.TabIndex = 2;
            this.labelOverviewPenInfoBirds.Text = "Total Birds:";
            // 
            // labelOverviewPenWeekMissing
            // 
            this.labelOverviewPenWeekMissing.AutoSize = true;
            this.labelOverviewPenWeekMissing.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverviewPenWeekMissing.Location = new System.Drawing.Point(240, 228);
            this.labelOverviewPenWeekMissing.Name = "labelOverviewPenWeekMissing";
            this.labelOverviewPenWeekMissing.Size = new System.Drawing.Size(45, 13);
            this.labelOverviewPenWeekMissing.TabIndex = 26;
            this.labelOverviewPenWeekMissing.Text = "Missing:";
            // 
            // textBoxOverviewPenYearTotalLaid
            // 
            this.textBoxOverviewPenYearTotalLaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenYearTotalLaid.Location = new System.Drawing.Point(470, 129);
            this.textBoxOverviewPenYearTotalLaid.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenYearTotalLaid.Name = "textBoxOverviewPenYearTotalLaid";
            this.textBoxOverviewPenYearTotalLaid.ReadOnly = true;
            this.textBoxOverviewPenYearTotalLaid.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenYearTotalLaid.TabIndex = 41;
            this.textBoxOverviewPenYearTotalLaid.TabStop = false;
            this.textBoxOverviewPenYearTotalLaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonOverviewPenRight
            // 
            this.buttonOverviewPenRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOverviewPenRight.Location = new System.Drawing.Point(180, 19);
            this.buttonOverviewPenRight.Name = "buttonOverviewPenRight";
            this.buttonOverviewPenRight.Size = new System.Drawing.Size(16, 23);
            this.buttonOverviewPenRight.TabIndex = 2;
            this.buttonOverviewPenRight.Text = ">";
            this.buttonOverviewPenRight.UseVisualStyleBackColor = true;
            this.buttonOverviewPenRight.Click += new System.EventHandler(this.buttonOverviewPenRight_Click);
            // 
            // textBoxOverviewPenWeekTotalInfertile
            // 
            this.textBoxOverviewPenWeekTotalInfertile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenWeekTotalInfertile.Location = new System.Drawing.Point(328, 201);
            this.textBoxOverviewPenWeekTotalInfertile.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenWeekTotalInfertile.Name = "textBoxOverviewPenWeekTotalInfertile";
            this.textBoxOverviewPenWeekTotalInfertile.ReadOnly = true;
            this.textBoxOverviewPenWeekTotalInfertile.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenWeekTotalInfertile.TabIndex = 25;
            this.textBoxOverviewPenWeekTotalInfertile.TabStop = false;
            this.textBoxOverviewPenWeekTotalInfertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewPenYearTotalCulled
            // 
            this.textBoxOverviewPenYearTotalCulled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenYearTotalCulled.Location = new System.Drawing.Point(470, 105);
            this.textBoxOverviewPenYearTotalCulled.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenYearTotalCulled.Name = "textBoxOverviewPenYearTotalCulled";
            this.textBoxOverviewPenYearTotalCulled.ReadOnly = true;
            this.textBoxOverviewPenYearTotalCulled.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenYearTotalCulled.TabIndex = 40;
            this.textBoxOverviewPenYearTotalCulled.TabStop = false;
            this.textBoxOverviewPenYearTotalCulled.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonOverviewPenLeft
            // 
            this.buttonOverviewPenLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOverviewPenLeft.Location = new System.Drawing.Point(164, 19);
            this.buttonOverviewPenLeft.Name = "buttonOverviewPenLeft";
            this.buttonOverviewPenLeft.Size = new System.Drawing.Size(16, 23);
            this.buttonOverviewPenLeft.TabIndex = 1;
            this.buttonOverviewPenLeft.Text = "<";
            this.buttonOverviewPenLeft.UseVisualStyleBackColor = true;
            this.buttonOverviewPenLeft.Click += new System.EventHandler(this.buttonOverviewPenLeft_Click);
            // 
            // labelOverviewPenWeekInfertile
            // 
            this.labelOverviewPenWeekInfertile.AutoSize = true;
            this.labelOverviewPenWeekInfertile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverviewPenWeekInfertile.Location = new System.Drawing.Point(240, 204);
            this.labelOverviewPenWeekInfertile.Name = "labelOverviewPenWeekInfertile";
            this.labelOverviewPenWeekInfertile.Size = new System.Drawing.Size(44, 13);
            this.labelOverviewPenWeekInfertile.TabIndex = 24;
            this.labelOverviewPenWeekInfertile.Text = "Infertile:";
            // 
            // textBoxOverviewPenYearTotalKept
            // 
            this.textBoxOverviewPenYearTotalKept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenYearTotalKept.Location = new System.Drawing.Point(470, 81);
            this.textBoxOverviewPenYearTotalKept.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenYearTotalKept.Name = "textBoxOverviewPenYearTotalKept";
            this.textBoxOverviewPenYearTotalKept.ReadOnly = true;
            this.textBoxOverviewPenYearTotalKept.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenYearTotalKept.TabIndex = 39;
            this.textBoxOverviewPenYearTotalKept.TabStop = false;
            this.textBoxOverviewPenYearTotalKept.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // comboBoxOverviewPen
            // 
            this.comboBoxOverviewPen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOverviewPen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOverviewPen.FormattingEnabled = true;
            this.comboBoxOverviewPen.Location = new System.Drawing.Point(12, 20);
            this.comboBoxOverviewPen.MaxDropDownItems = 20;
            this.comboBoxOverviewPen.Name = "comboBoxOverviewPen";
            this.comboBoxOverviewPen.Size = new System.Drawing.Size(150, 21);
            this.comboBoxOverviewPen.TabIndex = 0;
            this.comboBoxOverviewPen.SelectedIndexChanged += new System.EventHandler(this.comboBoxOverviewPen_SelectedIndexChanged);
            // 
            // textBoxOverviewPenWeekTotalFertile
            // 
            this.textBoxOverviewPenWeekTotalFertile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenWeekTotalFertile.Location = new System.Drawing.Point(328, 177);
            this.textBoxOverviewPenWeekTotalFertile.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenWeekTotalFertile.Name = "textBoxOverviewPenWeekTotalFertile";
            this.textBoxOverviewPenWeekTotalFertile.ReadOnly = true;
            this.textBoxOverviewPenWeekTotalFertile.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenWeekTotalFertile.TabIndex = 23;
            this.textBoxOverviewPenWeekTotalFertile.TabStop = false;
            this.textBoxOverviewPenWeekTotalFertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewPenYearTotalSold
            // 
            this.textBoxOverviewPenYearTotalSold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenYearTotalSold.Location = new System.Drawing.Point(470, 58);
            this.textBoxOverviewPenYearTotalSold.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenYearTotalSold.Name = "textBoxOverviewPenYearTotalSold";
            this.textBoxOverviewPenYearTotalSold.ReadOnly = true;
            this.textBoxOverviewPenYearTotalSold.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenYearTotalSold.TabIndex = 38;
            this.textBoxOverviewPenYearTotalSold.TabStop = false;
            this.textBoxOverviewPenYearTotalSold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonOverviewPenWeekLeft
            // 
            this.buttonOverviewPenWeekLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOverviewPenWeekLeft.Location = new System.Drawing.Point(420, 32);
            this.buttonOverviewPenWeekLeft.Name = "buttonOverviewPenWeekLeft";
            this.buttonOverviewPenWeekLeft.Size = new System.Drawing.Size(16, 23);
            this.buttonOverviewPenWeekLeft.TabIndex = 10;
            this.buttonOverviewPenWeekLeft.Text = "<";
            this.buttonOverviewPenWeekLeft.UseVisualStyleBackColor = true;
            this.buttonOverviewPenWeekLeft.Click += new System.EventHandler(this.buttonOverviewPenWeekLeft_Click);
            // 
            // labelOverviewPenWeekFertile
            // 
            this.labelOverviewPenWeekFertile.AutoSize = true;
            this.labelOverviewPenWeekFertile.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverviewPenWeekFertile.Location = new System.Drawing.Point(240, 180);
            this.labelOverviewPenWeekFertile.Name = "labelOverviewPenWeekFertile";
            this.labelOverviewPenWeekFertile.Size = new System.Drawing.Size(38, 13);
            this.labelOverviewPenWeekFertile.TabIndex = 22;
            this.labelOverviewPenWeekFertile.Text = "Fertile:";
            // 
            // buttonOverviewPenYearRight
            // 
            this.buttonOverviewPenYearRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOverviewPenYearRight.Location = new System.Drawing.Point(578, 32);
            this.buttonOverviewPenYearRight.Name = "buttonOverviewPenYearRight";
            this.buttonOverviewPenYearRight.Size = new System.Drawing.Size(16, 23);
            this.buttonOverviewPenYearRight.TabIndex = 37;
            this.buttonOverviewPenYearRight.Text = ">";
            this.buttonOverviewPenYearRight.UseVisualStyleBackColor = true;
            this.buttonOverviewPenYearRight.Click += new System.EventHandler(this.buttonOverviewPenYearRight_Click);
            // 
            // buttonOverviewPenYearLeft
            // 
            this.buttonOverviewPenYearLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOverviewPenYearLeft.Location = new System.Drawing.Point(562, 32);
            this.buttonOverviewPenYearLeft.Name = "buttonOverviewPenYearLeft";
            this.buttonOverviewPenYearLeft.Size = new System.Drawing.Size(16, 23);
            this.buttonOverviewPenYearLeft.TabIndex = 36;
            this.buttonOverviewPenYearLeft.Text = "<";
            this.buttonOverviewPenYearLeft.UseVisualStyleBackColor = true;
            this.buttonOverviewPenYearLeft.Click += new System.EventHandler(this.buttonOverviewPenYearLeft_Click);
            // 
            // comboBoxOverviewPenWeek
            // 
            this.comboBoxOverviewPenWeek.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOverviewPenWeek.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOverviewPenWeek.FormattingEnabled = true;
            this.comboBoxOverviewPenWeek.Location = new System.Drawing.Point(328, 33);
            this.comboBoxOverviewPenWeek.MaxDropDownItems = 20;
            this.comboBoxOverviewPenWeek.Name = "comboBoxOverviewPenWeek";
            this.comboBoxOverviewPenWeek.Size = new System.Drawing.Size(90, 21);
            this.comboBoxOverviewPenWeek.TabIndex = 9;
            this.comboBoxOverviewPenWeek.SelectedIndexChanged += new System.EventHandler(this.comboBoxOverviewPenWeek_SelectedIndexChanged);
            // 
            // comboBoxOverviewPenYear
            // 
            this.comboBoxOverviewPenYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOverviewPenYear.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.comboBoxOverviewPenYear.FormattingEnabled = true;
            this.comboBoxOverviewPenYear.Location = new System.Drawing.Point(470, 33);
            this.comboBoxOverviewPenYear.MaxDropDownItems = 20;
            this.comboBoxOverviewPenYear.Name = "comboBoxOverviewPenYear";
            this.comboBoxOverviewPenYear.Size = new System.Drawing.Size(90, 21);
            this.comboBoxOverviewPenYear.TabIndex = 35;
            this.comboBoxOverviewPenYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxOverviewPenYear_SelectedIndexChanged);
            // 
            // textBoxOverviewPenWeekTotalHatchings
            // 
            this.textBoxOverviewPenWeekTotalHatchings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenWeekTotalHatchings.Location = new System.Drawing.Point(328, 153);
            this.textBoxOverviewPenWeekTotalHatchings.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenWeekTotalHatchings.Name = "textBoxOverviewPenWeekTotalHatchings";
            this.textBoxOverviewPenWeekTotalHatchings.ReadOnly = true;
            this.textBoxOverviewPenWeekTotalHatchings.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenWeekTotalHatchings.TabIndex = 21;
            this.textBoxOverviewPenWeekTotalHatchings.TabStop = false;
            this.textBoxOverviewPenWeekTotalHatchings.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // buttonOverviewPenWeekRight
            // 
            this.buttonOverviewPenWeekRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonOverviewPenWeekRight.Location = new System.Drawing.Point(436, 32);
            this.buttonOverviewPenWeekRight.Name = "buttonOverviewPenWeekRight";
            this.buttonOverviewPenWeekRight.Size = new System.Drawing.Size(16, 23);
            this.buttonOverviewPenWeekRight.TabIndex = 11;
            this.buttonOverviewPenWeekRight.Text = ">";
            this.buttonOverviewPenWeekRight.UseVisualStyleBackColor = true;
            this.buttonOverviewPenWeekRight.Click += new System.EventHandler(this.buttonOverviewPenWeekRight_Click);
            // 
            // labelOverviewPenWeekHatchings
            // 
            this.labelOverviewPenWeekHatchings.AutoSize = true;
            this.labelOverviewPenWeekHatchings.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverviewPenWeekHatchings.Location = new System.Drawing.Point(240, 156);
            this.labelOverviewPenWeekHatchings.Name = "labelOverviewPenWeekHatchings";
            this.labelOverviewPenWeekHatchings.Size = new System.Drawing.Size(58, 13);
            this.labelOverviewPenWeekHatchings.TabIndex = 20;
            this.labelOverviewPenWeekHatchings.Text = "Hatchings:";
            // 
            // labelOverviewPenWeekSold
            // 
            this.labelOverviewPenWeekSold.AutoSize = true;
            this.labelOverviewPenWeekSold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverviewPenWeekSold.Location = new System.Drawing.Point(240, 61);
            this.labelOverviewPenWeekSold.Name = "labelOverviewPenWeekSold";
            this.labelOverviewPenWeekSold.Size = new System.Drawing.Size(70, 13);
            this.labelOverviewPenWeekSold.TabIndex = 12;
            this.labelOverviewPenWeekSold.Text = "Squabs Sold:";
            // 
            // textBoxOverviewPenWeekTotalLaid
            // 
            this.textBoxOverviewPenWeekTotalLaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenWeekTotalLaid.Location = new System.Drawing.Point(328, 129);
            this.textBoxOverviewPenWeekTotalLaid.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenWeekTotalLaid.Name = "textBoxOverviewPenWeekTotalLaid";
            this.textBoxOverviewPenWeekTotalLaid.ReadOnly = true;
            this.textBoxOverviewPenWeekTotalLaid.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenWeekTotalLaid.TabIndex = 19;
            this.textBoxOverviewPenWeekTotalLaid.TabStop = false;
            this.textBoxOverviewPenWeekTotalLaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewPenWeekTotalSold
            // 
            this.textBoxOverviewPenWeekTotalSold.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenWeekTotalSold.Location = new System.Drawing.Point(328, 58);
            this.textBoxOverviewPenWeekTotalSold.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenWeekTotalSold.Name = "textBoxOverviewPenWeekTotalSold";
            this.textBoxOverviewPenWeekTotalSold.ReadOnly = true;
            this.textBoxOverviewPenWeekTotalSold.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenWeekTotalSold.TabIndex = 13;
            this.textBoxOverviewPenWeekTotalSold.TabStop = false;
            this.textBoxOverviewPenWeekTotalSold.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOverviewPenWeekLaid
            // 
            this.labelOverviewPenWeekLaid.AutoSize = true;
            this.labelOverviewPenWeekLaid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverviewPenWeekLaid.Location = new System.Drawing.Point(240, 132);
            this.labelOverviewPenWeekLaid.Name = "labelOverviewPenWeekLaid";
            this.labelOverviewPenWeekLaid.Size = new System.Drawing.Size(57, 13);
            this.labelOverviewPenWeekLaid.TabIndex = 18;
            this.labelOverviewPenWeekLaid.Text = "Eggs Laid:";
            // 
            // labelOverviewPenWeekKept
            // 
            this.labelOverviewPenWeekKept.AutoSize = true;
            this.labelOverviewPenWeekKept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverviewPenWeekKept.Location = new System.Drawing.Point(240, 84);
            this.labelOverviewPenWeekKept.Name = "labelOverviewPenWeekKept";
            this.labelOverviewPenWeekKept.Size = new System.Drawing.Size(71, 13);
            this.labelOverviewPenWeekKept.TabIndex = 14;
            this.labelOverviewPenWeekKept.Text = "Squabs Kept:";
            // 
            // textBoxOverviewPenWeekTotalCulled
            // 
            this.textBoxOverviewPenWeekTotalCulled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenWeekTotalCulled.Location = new System.Drawing.Point(328, 105);
            this.textBoxOverviewPenWeekTotalCulled.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenWeekTotalCulled.Name = "textBoxOverviewPenWeekTotalCulled";
            this.textBoxOverviewPenWeekTotalCulled.ReadOnly = true;
            this.textBoxOverviewPenWeekTotalCulled.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenWeekTotalCulled.TabIndex = 17;
            this.textBoxOverviewPenWeekTotalCulled.TabStop = false;
            this.textBoxOverviewPenWeekTotalCulled.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // textBoxOverviewPenWeekTotalKept
            // 
            this.textBoxOverviewPenWeekTotalKept.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxOverviewPenWeekTotalKept.Location = new System.Drawing.Point(328, 81);
            this.textBoxOverviewPenWeekTotalKept.Margin = new System.Windows.Forms.Padding(2);
            this.textBoxOverviewPenWeekTotalKept.Name = "textBoxOverviewPenWeekTotalKept";
            this.textBoxOverviewPenWeekTotalKept.ReadOnly = true;
            this.textBoxOverviewPenWeekTotalKept.Size = new System.Drawing.Size(90, 20);
            this.textBoxOverviewPenWeekTotalKept.TabIndex = 15;
            this.textBoxOverviewPenWeekTotalKept.TabStop = false;
            this.textBoxOverviewPenWeekTotalKept.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // labelOverviewPenWeekCulled
            // 
            this.labelOverviewPenWeekCulled.AutoSize = true;
            this.labelOverviewPenWeekCulled.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelOverviewPenWeekCulled.Location = new System.Drawing.Point(240, 108);
            this.labelOverviewPenWeekCulled.Name = "labelOverviewPenWeekCulled";
            this.labelOverviewPenWeekCulled.Size = new System.Drawing.Size(78, 13);
            this.labelOverviewPenWeekCulled.TabIndex = 16;
            this.labelOverviewPenWeekCulled.Text = "Squabs Culled:";
            // 
            // tabPageViewPens
            // 
            this.tabPageViewPens.AutoScroll = true;
            this.tabPageViewPens.BackColor = System.Drawing.Color.Transparent;
            this.tabPageViewPens.Controls.Add(this.buttonViewPensExport);
            this.tabPageViewPens.Controls.Add(this.labelViewPensTotalFound);
            this.tabPageViewPens.Controls.Add(this.buttonViewPensResetFilter);
            this.tabPageViewPens.Controls.Add(this.buttonViewPensApplyFilter);
            this.tabPageViewPens.Controls.Add(this.groupBoxViewPensFilters);
            this.tabPageViewPens.Controls.Add(this.buttonViewPensViewSelected);
            this.tabPageViewPens.Controls.Add(this.listViewViewPensList);
            this.tabPageViewPens.Location = new System.Drawing.Point(4, 22);
            this.tabPageViewPens.Name = "tabPageViewPens";
            this.tabPageViewPens.Size = new System.Drawing.Size(1004, 618);
            this.tabPageViewPens.TabIndex = 2;
            this.tabPageViewPens.Text = "View Pens";
            this.tabPageViewPens.UseVisualStyleBackColor = true;
            this.tabPageViewPens.Leave += new System.EventHandler(this.tabPageViewPens_Leave);
            this.tabPageViewPens.Enter += new System.EventHandler(this.tabPageViewPens_Enter);
            // 
            // buttonViewPensExport
            // 
            this.buttonViewPensExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonViewPensExport.Location = new System.Drawing.Point(936, 73);
            this.buttonViewPensExport.Name = "buttonViewPensExport";
            this.buttonViewPensExport.Size = new System.Drawing.Size(60, 23);
            this.buttonViewPensExport.TabIndex = 6;
            this.buttonViewPensExport.Text = "Export";
            this.toolTipMainForm.SetToolTip(this.buttonViewPensExport, "Export result to a CSV file (Comma Seperated Values file).\r\nCSV files can be open" +
        "ed with spreadsheet programs for printing and graphing.");
            this.buttonViewPensExport.UseVisualStyleBackColor = true;
            this.buttonViewPensExport.Click += new System.EventHandler(this.buttonViewPensExport_Click);
            // 
            // labelViewPensTotalFound
            // 
            this.labelViewPensTotalFound.AutoSize = true;
            this.labelViewPensTotalFound.Location = new System.Drawing.Point(400, 78);
            this.labelViewPensTotalFound.Name = "labelViewPensTotalFound";
            this.labelViewPensTotalFound.Size = new System.Drawing.Size(70, 13);
            this.labelViewPensTotalFound.TabIndex = 4;
            this.labelViewPensTotalFound.Text = "Total Found: ";
            // 
            // buttonViewPensResetFilter
            // 
            this.buttonViewPensResetFilter.Location = new System.Drawing.Point(129, 73);
            this.buttonViewPensResetFilter.Name = "buttonViewPensResetFilter";
            this.buttonViewPensResetFilter.Size = new System.Drawing.Size(115, 23);
            this.buttonViewPensResetFilter.TabIndex = 2;
            this.buttonViewPensResetFilter.Text = "Reset";
            this.buttonViewPensResetFilter.UseVisualStyleBackColor = true;
            this.buttonViewPensResetFilter.Click += new System.EventHandler(this.buttonViewPensResetFilter_Click);
            // 
            // buttonViewPensApplyFilter
            // 
            this.buttonViewPensApplyFilter.Location = new System.Drawing.Point(8, 73);
            this.buttonViewPensApplyFilter.Name = "buttonViewPensApplyFilter";
            this.buttonViewPensApplyFilter.Size = new System.Drawing.Size(115, 23);
            this.buttonViewPensApplyFilter.TabIndex = 1;
            this.buttonViewPensApplyFilter.Text = "Search";
            this.buttonViewPensApplyFilter.UseVisualStyleBackColor = true;
            this.buttonViewPensApplyFilter.Click += new System.EventHandler(this.buttonViewPensApplyFilter_Click);
            // 
            // groupBoxViewPensFilters
            // 
            this.groupBoxViewPensFilters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxViewPensFilters.Controls.Add(this.comboBoxViewPensFiltersStatus);
            this.groupBoxViewPensFilters.Controls.Add(this.labelViewPensFiltersStatus);
            this.groupBoxViewPensFilters.Controls.Add(this.textBoxViewPensFiltersNotes);
            this.groupBoxViewPensFilters.Controls.Add(this.labelViewPensFiltersNotes);
            this.groupBoxViewPensFilters.Controls.Add(this.textBoxViewPensFiltersName);
            this.groupBoxViewPensFilters.Controls.Add(this.labelViewPensFiltersName);
            this.groupBoxViewPensFilters.Location = new System.Drawing.Point(10, 13);
            this.groupBoxViewPensFilters.Name = "groupBoxViewPensFilters";
            this.groupBoxViewPensFilters.Size = new System.Drawing.Size(986, 54);
            this.groupBoxViewPensFilters.TabIndex = 0;
            this.groupBoxViewPensFilters.TabStop = false;
            this.groupBoxViewPensFilters.Text = "Filters";
            // 
            // comboBoxViewPensFiltersStatus
            // 
            this.comboBoxViewPensFiltersStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewPensFiltersStatus.FormattingEnabled = true;
            this.comboBoxViewPensFiltersStatus.Items.AddRange(new object[] {
            "Active",
            "Disabled",
            "Any"});
            this.comboBoxViewPensFiltersStatus.Location = new System.Drawing.Point(586, 18);
            this.comboBoxViewPensFiltersStatus.Name = "comboBoxViewPensFiltersStatus";
            this.comboBoxViewPensFiltersStatus.Size = new System.Drawing.Size(140, 21);
            this.comboBoxViewPensFiltersStatus.TabIndex = 5;
            // 
            // labelViewPensFiltersStatus
            // 
            this.labelViewPensFiltersStatus.AutoSize = true;
            this.labelViewPensFiltersStatus.Location = new System.Drawing.Point(540, 22);
            this.labelViewPensFiltersStatus.Name = "labelViewPensFiltersStatus";
            this.labelViewPensFiltersStatus.Size = new System.Drawing.Size(40, 13);
            this.labelViewPensFiltersStatus.TabIndex = 4;
            this.labelViewPensFiltersStatus.Text = "Status:";
            // 
            // textBoxViewPensFiltersNotes
            // 
            this.textBoxViewPensFiltersNotes.Location = new System.Drawing.Point(324, 19);
            this.textBoxViewPensFiltersNotes.Name = "textBoxViewPensFiltersNotes";
            this.textBoxViewPensFiltersNotes.Size = new System.Drawing.Size(180, 20);
            this.textBoxViewPensFiltersNotes.TabIndex = 3;
            this.toolTipMainForm.SetToolTip(this.textBoxViewPensFiltersNotes, "Enter some words to search for in pen notes.");
            // 
            // labelViewPensFiltersNotes
            // 
            this.labelViewPensFiltersNotes.AutoSize = true;
            this.labelViewPensFiltersNotes.Location = new System.Drawing.Point(280, 22);
            this.labelViewPensFiltersNotes.Name = "labelViewPensFiltersNotes";
            this.labelViewPensFiltersNotes.Size = new System.Drawing.Size(38, 13);
            this.labelViewPensFiltersNotes.TabIndex = 2;
            this.labelViewPensFiltersNotes.Text = "Notes:";
            // 
            // textBoxViewPensFiltersName
            // 
            this.textBoxViewPensFiltersName.Location = new System.Drawing.Point(64, 19);
            this.textBoxViewPensFiltersName.Name = "textBoxViewPensFiltersName";
            this.textBoxViewPensFiltersName.Size = new System.Drawing.Size(180, 20);
            this.textBoxViewPensFiltersName.TabIndex = 1;
            // 
            // labelViewPensFiltersName
            // 
            this.labelViewPensFiltersName.AutoSize = true;
            this.labelViewPensFiltersName.Location = new System.Drawing.Point(20, 22);
            this.labelViewPensFiltersName.Name = "labelViewPensFiltersName";
            this.labelViewPensFiltersName.Size = new System.Drawing.Size(38, 13);
            this.labelViewPensFiltersName.TabIndex = 0;
            this.labelViewPensFiltersName.Text = "Name:";
            // 
            // buttonViewPensViewSelected
            // 
            this.buttonViewPensViewSelected.Location = new System.Drawing.Point(250, 73);
            this.buttonViewPensViewSelected.Name = "buttonViewPensViewSelected";
            this.buttonViewPensViewSelected.Size = new System.Drawing.Size(115, 23);
            this.buttonViewPensViewSelected.TabIndex = 3;
            this.buttonViewPensViewSelected.Text = "View Selected";
            this.buttonViewPensViewSelected.UseVisualStyleBackColor = true;
            this.buttonViewPensViewSelected.Click += new System.EventHandler(this.buttonViewPensViewSelected_Click);
            // 
            // listViewViewPensList
            // 
            this.listViewViewPensList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.listViewViewPensList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listViewViewPensList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeaderPensListName,
            this.columnHeaderPensListNests,
            this.columnHeaderPensListOccupiedNests,
            this.columnHeaderPensListPairs,
            this.columnHeaderPensListBirds});
            this.listViewViewPensList.FullRowSelect = true;
            this.listViewViewPensList.GridLines = true;
            this.listViewViewPensList.HideSelection = false;
            this.listViewViewPensList.Location = new System.Drawing.Point(8, 104);
            this.listViewViewPensList.Name = "listViewViewPensList";
            this.listViewViewPensList.ShowGroups = false;
            this.listViewViewPensList.Size = new System.Drawing.Size(988, 506);
            this.listViewViewPensList.TabIndex = 5;
            this.listViewViewPensList.UseCompatibleStateImageBehavior = false;
            this.listViewViewPensList.View = System.Windows.Forms.View.Details;
            this.listViewViewPensList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listViewViewPensList_MouseDoubleClick);
            // 
            // columnHeaderPensListName
            // 
            this.columnHeaderPensListName.Text = "Name";
            this.columnHeaderPensListName.Width = 200;
            // 
            // columnHeaderPensListNests
            // 
            this.columnHeaderPensListNests.Text = "Nests";
            this.columnHeaderPensListNests.Width = 100;
            // 
            // columnHeaderPensListOccupiedNests
            // 
            this.columnHeaderPensListOccupiedNests.Text = "Occupied Nests";
            this.columnHeaderPensListOccupiedNests.Width = 120;
            // 
            // columnHeaderPensListPairs
            // 
            this.columnHeaderPensListPairs.Text = "Pairs";
            this.columnHeaderPensListPairs.Width = 100;
            // 
            // columnHeaderPensListBirds
            // 
            this.columnHeaderPensListBirds.Text = "Birds";
            this.columnHeaderPensListBirds.Width = 100;
            // 
            // tabPageViewBirds
            // 
            this.tabPageViewBirds.AutoScroll = true;
            this.tabPageViewBirds.BackColor = System.Drawing.Color.Transparent;
            this.tabPageViewBirds.Controls.Add(this.buttonViewBirdsExport);
            this.tabPageViewBirds.Controls.Add(this.labelViewBirdsTotalFound);
            this.tabPageViewBirds.Controls.Add(this.buttonViewBirdsResetFilter);
            this.tabPageViewBirds.Controls.Add(this.buttonViewBirdsApplyFilter);
            this.tabPageViewBirds.Controls.Add(this.buttonViewBirdsViewSelected);
            this.tabPageViewBirds.Controls.Add(this.groupBoxViewBirdsFilters);
            this.tabPageViewBirds.Controls.Add(this.listViewViewBirdsList);
            this.tabPageViewBirds.Location = new System.Drawing.Point(4, 22);
            this.tabPageViewBirds.Name = "tabPageViewBirds";
            this.tabPageViewBirds.Size = new System.Drawing.Size(1004, 618);
            this.tabPageViewBirds.TabIndex = 3;
            this.tabPageViewBirds.Text = "View Birds";
            this.tabPageViewBirds.UseVisualStyleBackColor = true;
            this.tabPageViewBirds.Leave += new System.EventHandler(this.tabPageViewBirds_Leave);
            this.tabPageViewBirds.Enter += new System.EventHandler(this.tabPageViewBirds_Enter);
            // 
            // buttonViewBirdsExport
            // 
            this.buttonViewBirdsExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonViewBirdsExport.Location = new System.Drawing.Point(936, 177);
            this.buttonViewBirdsExport.Name = "buttonViewBirdsExport";
            this.buttonViewBirdsExport.Size = new System.Drawing.Size(60, 23);
            this.buttonViewBirdsExport.TabIndex = 6;
            this.buttonViewBirdsExport.Text = "Export";
            this.toolTipMainForm.SetToolTip(this.buttonViewBirdsExport, "Export result to a CSV file (Comma Seperated Values file).\r\nCSV files can be open" +
        "ed with spreadsheet programs for printing and graphing.");
            this.buttonViewBirdsExport.UseVisualStyleBackColor = true;
            this.buttonViewBirdsExport.Click += new System.EventHandler(this.buttonViewBirdsExport_Click);
            // 
            // labelViewBirdsTotalFound
            // 
            this.labelViewBirdsTotalFound.AutoSize = true;
            this.labelViewBirdsTotalFound.Location = new System.Drawing.Point(400, 182);
            this.labelViewBirdsTotalFound.Name = "labelViewBirdsTotalFound";
            this.labelViewBirdsTotalFound.Size = new System.Drawing.Size(70, 13);
            this.labelViewBirdsTotalFound.TabIndex = 4;
            this.labelViewBirdsTotalFound.Text = "Total Found: ";
            // 
            // buttonViewBirdsResetFilter
            // 
            this.buttonViewBirdsResetFilter.Location = new System.Drawing.Point(129, 177);
            this.buttonViewBirdsResetFilter.Name = "buttonViewBirdsResetFilter";
            this.buttonViewBirdsResetFilter.Size = new System.Drawing.Size(115, 23);
            this.buttonViewBirdsResetFilter.TabIndex = 2;
            this.buttonViewBirdsResetFilter.Text = "Reset";
            this.buttonViewBirdsResetFilter.UseVisualStyleBackColor = true;
            this.buttonViewBirdsResetFilter.Click += new System.EventHandler(this.buttonViewBirdsResetFilter_Click);
            // 
            // buttonViewBirdsApplyFilter
            // 
            this.buttonViewBirdsApplyFilter.Location = new System.Drawing.Point(8, 177);
            this.buttonViewBirdsApplyFilter.Name = "buttonViewBirdsApplyFilter";
            this.buttonViewBirdsApplyFilter.Size = new System.Drawing.Size(115, 23);
            this.buttonViewBirdsApplyFilter.TabIndex = 1;
            this.buttonViewBirdsApplyFilter.Text = "Search";
            this.buttonViewBirdsApplyFilter.UseVisualStyleBackColor = true;
            this.buttonViewBirdsApplyFilter.Click += new System.EventHandler(this.buttonViewBirdsApplyFilter_Click);
            // 
            // buttonViewBirdsViewSelected
            // 
            this.buttonViewBirdsViewSelected.Location = new System.Drawing.Point(250, 177);
            this.buttonViewBirdsViewSelected.Name = "buttonViewBirdsViewSelected";
            this.buttonViewBirdsViewSelected.Size = new System.Drawing.Size(115, 23);
            this.buttonViewBirdsViewSelected.TabIndex = 3;
            this.buttonViewBirdsViewSelected.Text = "View Selected";
            this.buttonViewBirdsViewSelected.UseVisualStyleBackColor = true;
            this.buttonViewBirdsViewSelected.Click += new System.EventHandler(this.buttonViewBirdsViewSelected_Click);
            // 
            // groupBoxViewBirdsFilters
            // 
            this.groupBoxViewBirdsFilters.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxViewBirdsFilters.Controls.Add(this.comboBoxViewBirdsFiltersDateType);
            this.groupBoxViewBirdsFilters.Controls.Add(this.comboBoxViewBirdsFiltersAgePeriod);
            this.groupBoxViewBirdsFilters.Controls.Add(this.textBoxViewBirdsFiltersAgeValue);
            this.groupBoxViewBirdsFilters.Controls.Add(this.comboBoxViewBirdsFiltersAgeType);
            this.groupBoxViewBirdsFilters.Controls.Add(this.comboBoxViewBirdsFiltersStatus);
            this.groupBoxViewBirdsFilters.Controls.Add(this.comboBoxViewBirdsFiltersInNest);
            this.groupBoxViewBirdsFilters.Controls.Add(this.comboBoxViewBirdsFiltersInPair);
            this.groupBoxViewBirdsFilters.Controls.Add(this.comboBoxViewBirdsFiltersSex);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersDateEnd);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersDateStart);
            this.groupBoxViewBirdsFilters.Controls.Add(this.dateTimePickerViewBirdsFiltersDateEnd);
            this.groupBoxViewBirdsFilters.Controls.Add(this.dateTimePickerViewBirdsFiltersDateStart);
            this.groupBoxViewBirdsFilters.Controls.Add(this.textBoxViewBirdsFiltersTagLabel);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersDateType);
            this.groupBoxViewBirdsFilters.Controls.Add(this.textBoxViewBirdsFiltersNotes);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersAge);
            this.groupBoxViewBirdsFilters.Controls.Add(this.comboBoxViewBirdsFiltersTagColor);
            this.groupBoxViewBirdsFilters.Controls.Add(this.comboBoxViewBirdsFiltersBirdColor);
            this.groupBoxViewBirdsFilters.Controls.Add(this.comboBoxViewBirdsFiltersSupplier);
            this.groupBoxViewBirdsFilters.Controls.Add(this.comboBoxViewBirdsFiltersPen);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersInNest);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersStatus);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersInPair);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersSex);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersBirdColor);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersSupplier);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersNotes);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersTagColor);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersTagLabel);
            this.groupBoxViewBirdsFilters.Controls.Add(this.labelViewBirdsFiltersPen);
            this.groupBoxViewBirdsFilters.Location = new System.Drawing.Point(10, 13);
            this.groupBoxViewBirdsFilters.Name = "groupBoxViewBirdsFilters";
            this.groupBoxViewBirdsFilters.Size = new System.Drawing.Size(986, 158);
            this.groupBoxViewBirdsFilters.TabIndex = 0;
            this.groupBoxViewBirdsFilters.TabStop = false;
            this.groupBoxViewBirdsFilters.Text = "Filters";
            // 
            // comboBoxViewBirdsFiltersDateType
            // 
            this.comboBoxViewBirdsFiltersDateType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewBirdsFiltersDateType.FormattingEnabled = true;
            this.comboBoxViewBirdsFiltersDateType.Items.AddRange(new object[] {
            "Recorded",
            "Date of Birth",
            "Deceased",
            "Sold"});
            this.comboBoxViewBirdsFiltersDateType.Location = new System.Drawing.Point(430, 74);
            this.comboBoxViewBirdsFiltersDateType.MaxDropDownItems = 20;
            this.comboBoxViewBirdsFiltersDateType.Name = "comboBoxViewBirdsFiltersDateType";
            this.comboBoxViewBirdsFiltersDateType.Size = new System.Drawing.Size(210, 21);
            this.comboBoxViewBirdsFiltersDateType.TabIndex = 17;
            this.toolTipMainForm.SetToolTip(this.comboBoxViewBirdsFiltersDateType, "Select the type of date to filter on, and use the date\r\noptions below to select a" +
        " start and/or end date.\r\nSelecting no date below will ignore this filter.");
            this.comboBoxViewBirdsFiltersDateType.SelectedIndexChanged += new System.EventHandler(this.comboBoxViewBirdsFiltersDateType_SelectedIndexChanged);
            // 
            // comboBoxViewBirdsFiltersAgePeriod
            // 
            this.comboBoxViewBirdsFiltersAgePeriod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewBirdsFiltersAgePeriod.FormattingEnabled = true;
            this.comboBoxViewBirdsFiltersAgePeriod.Items.AddRange(new object[] {
            "Days",
            "Weeks",
            "Months",
            "Years"});
            this.comboBoxViewBirdsFiltersAgePeriod.Location = new System.Drawing.Point(577, 47);
            this.comboBoxViewBirdsFiltersAgePeriod.MaxDropDownItems = 20;
            this.comboBoxViewBirdsFiltersAgePeriod.Name = "comboBoxViewBirdsFiltersAgePeriod";
            this.comboBoxViewBirdsFiltersAgePeriod.Size = new System.Drawing.Size(60, 21);
            this.comboBoxViewBirdsFiltersAgePeriod.TabIndex = 15;
            // 
            // textBoxViewBirdsFiltersAgeValue
            // 
            this.textBoxViewBirdsFiltersAgeValue.Location = new System.Drawing.Point(531, 47);
            this.textBoxViewBirdsFiltersAgeValue.Name = "textBoxViewBirdsFiltersAgeValue";
            this.textBoxViewBirdsFiltersAgeValue.Size = new System.Drawing.Size(40, 20);
            this.textBoxViewBirdsFiltersAgeValue.TabIndex = 14;
            this.textBoxViewBirdsFiltersAgeValue.TextChanged += new System.EventHandler(this.textBoxViewBirdsFiltersAgeValue_TextChanged);
            // 
            // comboBoxViewBirdsFiltersAgeType
            // 
            this.comboBoxViewBirdsFiltersAgeType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxViewBirdsFiltersAgeType.FormattingEnabled = true;
            this.comboBoxViewBirdsFiltersAgeType.Items.AddRange(new object[] {
            "Younger Than",
            "Older Than",
            "About"});
            this.comboBoxViewBirdsFiltersAgeType.Location = new System.Drawing.Point(430, 47);
            this.comboBoxViewBirdsFiltersAgeType.MaxDropDownItems = 20;
            this.comboBoxViewBirdsFiltersAgeType.Name = "comboBoxViewBirdsFiltersAgeType";
            this.comboBoxViewBirdsFiltersAgeType.Size = new System.Drawing.Size(96, 21);
            this.comboBoxViewBirdsFiltersAgeType.TabIndex = 13;
        }
    }
}
