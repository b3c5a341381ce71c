namespace SquabRecord
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void InitializeComponentPart5()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.buttonOptionsOverviewColorsMain.UseVisualStyleBackColor = true;
            this.buttonOptionsOverviewColorsMain.Click += new System.EventHandler(this.buttonOptionsOverviewColorsMain_Click);
            // 
            // groupBoxOptionsBackup
            // 
            this.groupBoxOptionsBackup.Controls.Add(this.checkBoxOptionsBackupInclude);
            this.groupBoxOptionsBackup.Controls.Add(this.buttonOptionsBackupMake);
            this.groupBoxOptionsBackup.Location = new System.Drawing.Point(17, 471);
            this.groupBoxOptionsBackup.Name = "groupBoxOptionsBackup";
            this.groupBoxOptionsBackup.Size = new System.Drawing.Size(354, 70);
            this.groupBoxOptionsBackup.TabIndex = 5;
            this.groupBoxOptionsBackup.TabStop = false;
            this.groupBoxOptionsBackup.Text = "Backup";
            // 
            // checkBoxOptionsBackupInclude
            // 
            this.checkBoxOptionsBackupInclude.AutoSize = true;
            this.checkBoxOptionsBackupInclude.Checked = true;
            this.checkBoxOptionsBackupInclude.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOptionsBackupInclude.Location = new System.Drawing.Point(140, 31);
            this.checkBoxOptionsBackupInclude.Name = "checkBoxOptionsBackupInclude";
            this.checkBoxOptionsBackupInclude.Size = new System.Drawing.Size(127, 17);
            this.checkBoxOptionsBackupInclude.TabIndex = 1;
            this.checkBoxOptionsBackupInclude.Text = "Include Program Files";
            this.toolTipMainForm.SetToolTip(this.checkBoxOptionsBackupInclude, "Include the program files with the backup for easy viewing of backup copies.");
            this.checkBoxOptionsBackupInclude.UseVisualStyleBackColor = true;
            // 
            // buttonOptionsBackupMake
            // 
            this.buttonOptionsBackupMake.Location = new System.Drawing.Point(13, 28);
            this.buttonOptionsBackupMake.Name = "buttonOptionsBackupMake";
            this.buttonOptionsBackupMake.Size = new System.Drawing.Size(110, 23);
            this.buttonOptionsBackupMake.TabIndex = 0;
            this.buttonOptionsBackupMake.Text = "Make Backup";
            this.buttonOptionsBackupMake.UseVisualStyleBackColor = true;
            this.buttonOptionsBackupMake.Click += new System.EventHandler(this.buttonOptionsBackupMake_Click);
            // 
            // groupBoxOptionsCodes
            // 
            this.groupBoxOptionsCodes.Controls.Add(this.textBoxOptionsCodesTransferred);
            this.groupBoxOptionsCodes.Controls.Add(this.labelOptionsCodesTransferred);
            this.groupBoxOptionsCodes.Controls.Add(this.textBoxOptionsCodesInfertile);
            this.groupBoxOptionsCodes.Controls.Add(this.textBoxOptionsCodesCanker);
            this.groupBoxOptionsCodes.Controls.Add(this.labelOptionsCodesInfertile);
            this.groupBoxOptionsCodes.Controls.Add(this.labelOptionsCodesCanker);
            this.groupBoxOptionsCodes.Controls.Add(this.textBoxOptionsCodesRemoved);
            this.groupBoxOptionsCodes.Controls.Add(this.labelOptionsCodesRemoved);
            this.groupBoxOptionsCodes.Controls.Add(this.textBoxOptionsCodesMissing);
            this.groupBoxOptionsCodes.Controls.Add(this.labelOptionsCodesMissing);
            this.groupBoxOptionsCodes.Controls.Add(this.textBoxOptionsCodesDied);
            this.groupBoxOptionsCodes.Controls.Add(this.labelOptionsCodesDied);
            this.groupBoxOptionsCodes.Controls.Add(this.textBoxOptionsCodesFertile);
            this.groupBoxOptionsCodes.Controls.Add(this.labelOptionsCodesFertile);
            this.groupBoxOptionsCodes.Controls.Add(this.textBoxOptionsCodesHatched);
            this.groupBoxOptionsCodes.Controls.Add(this.labelOptionsCodesHatched);
            this.groupBoxOptionsCodes.Controls.Add(this.textBoxOptionsCodesLaid);
            this.groupBoxOptionsCodes.Controls.Add(this.labelOptionsCodesLaid);
            this.groupBoxOptionsCodes.Location = new System.Drawing.Point(17, 196);
            this.groupBoxOptionsCodes.Name = "groupBoxOptionsCodes";
            this.groupBoxOptionsCodes.Size = new System.Drawing.Size(350, 260);
            this.groupBoxOptionsCodes.TabIndex = 4;
            this.groupBoxOptionsCodes.TabStop = false;
            this.groupBoxOptionsCodes.Text = "Production Data Codes";
            // 
            // textBoxOptionsCodesTransferred
            // 
            this.textBoxOptionsCodesTransferred.Location = new System.Drawing.Point(170, 225);
            this.textBoxOptionsCodesTransferred.MaxLength = 1;
            this.textBoxOptionsCodesTransferred.Name = "textBoxOptionsCodesTransferred";
            this.textBoxOptionsCodesTransferred.Size = new System.Drawing.Size(40, 20);
            this.textBoxOptionsCodesTransferred.TabIndex = 17;
            this.textBoxOptionsCodesTransferred.Text = "-";
            this.textBoxOptionsCodesTransferred.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxOptionsCodesTransferred.Validated += new System.EventHandler(this.textBoxOptionsCodesTransferred_Validated);
            // 
            // labelOptionsCodesTransferred
            // 
            this.labelOptionsCodesTransferred.AutoSize = true;
            this.labelOptionsCodesTransferred.Location = new System.Drawing.Point(10, 228);
            this.labelOptionsCodesTransferred.Name = "labelOptionsCodesTransferred";
            this.labelOptionsCodesTransferred.Size = new System.Drawing.Size(64, 13);
            this.labelOptionsCodesTransferred.TabIndex = 16;
            this.labelOptionsCodesTransferred.Text = "Transferred:";
            // 
            // textBoxOptionsCodesInfertile
            // 
            this.textBoxOptionsCodesInfertile.Location = new System.Drawing.Point(170, 95);
            this.textBoxOptionsCodesInfertile.MaxLength = 1;
            this.textBoxOptionsCodesInfertile.Name = "textBoxOptionsCodesInfertile";
            this.textBoxOptionsCodesInfertile.Size = new System.Drawing.Size(40, 20);
            this.textBoxOptionsCodesInfertile.TabIndex = 7;
            this.textBoxOptionsCodesInfertile.Text = "-";
            this.textBoxOptionsCodesInfertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxOptionsCodesInfertile.Validated += new System.EventHandler(this.textBoxOptionsCodesInfertile_Validated);
            // 
            // textBoxOptionsCodesCanker
            // 
            this.textBoxOptionsCodesCanker.Location = new System.Drawing.Point(170, 199);
            this.textBoxOptionsCodesCanker.MaxLength = 1;
            this.textBoxOptionsCodesCanker.Name = "textBoxOptionsCodesCanker";
            this.textBoxOptionsCodesCanker.Size = new System.Drawing.Size(40, 20);
            this.textBoxOptionsCodesCanker.TabIndex = 15;
            this.textBoxOptionsCodesCanker.Text = "-";
            this.textBoxOptionsCodesCanker.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxOptionsCodesCanker.Validated += new System.EventHandler(this.textBoxOptionsCodesCanker_Validated);
            // 
            // labelOptionsCodesInfertile
            // 
            this.labelOptionsCodesInfertile.AutoSize = true;
            this.labelOptionsCodesInfertile.Location = new System.Drawing.Point(10, 98);
            this.labelOptionsCodesInfertile.Name = "labelOptionsCodesInfertile";
            this.labelOptionsCodesInfertile.Size = new System.Drawing.Size(66, 13);
            this.labelOptionsCodesInfertile.TabIndex = 6;
            this.labelOptionsCodesInfertile.Text = "Infertile Egg:";
            // 
            // labelOptionsCodesCanker
            // 
            this.labelOptionsCodesCanker.AutoSize = true;
            this.labelOptionsCodesCanker.Location = new System.Drawing.Point(10, 202);
            this.labelOptionsCodesCanker.Name = "labelOptionsCodesCanker";
            this.labelOptionsCodesCanker.Size = new System.Drawing.Size(44, 13);
            this.labelOptionsCodesCanker.TabIndex = 14;
            this.labelOptionsCodesCanker.Text = "Canker:";
            // 
            // textBoxOptionsCodesRemoved
            // 
            this.textBoxOptionsCodesRemoved.Location = new System.Drawing.Point(170, 173);
            this.textBoxOptionsCodesRemoved.MaxLength = 1;
            this.textBoxOptionsCodesRemoved.Name = "textBoxOptionsCodesRemoved";
            this.textBoxOptionsCodesRemoved.Size = new System.Drawing.Size(40, 20);
            this.textBoxOptionsCodesRemoved.TabIndex = 13;
            this.textBoxOptionsCodesRemoved.Text = "-";
            this.textBoxOptionsCodesRemoved.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxOptionsCodesRemoved.Validated += new System.EventHandler(this.textBoxOptionsCodesRemoved_Validated);
            // 
            // labelOptionsCodesRemoved
            // 
            this.labelOptionsCodesRemoved.AutoSize = true;
            this.labelOptionsCodesRemoved.Location = new System.Drawing.Point(10, 176);
            this.labelOptionsCodesRemoved.Name = "labelOptionsCodesRemoved";
            this.labelOptionsCodesRemoved.Size = new System.Drawing.Size(80, 13);
            this.labelOptionsCodesRemoved.TabIndex = 12;
            this.labelOptionsCodesRemoved.Text = "Removed Sick:";
            // 
            // textBoxOptionsCodesMissing
            // 
            this.textBoxOptionsCodesMissing.Location = new System.Drawing.Point(170, 147);
            this.textBoxOptionsCodesMissing.MaxLength = 1;
            this.textBoxOptionsCodesMissing.Name = "textBoxOptionsCodesMissing";
            this.textBoxOptionsCodesMissing.Size = new System.Drawing.Size(40, 20);
            this.textBoxOptionsCodesMissing.TabIndex = 11;
            this.textBoxOptionsCodesMissing.Text = "-";
            this.textBoxOptionsCodesMissing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxOptionsCodesMissing.Validated += new System.EventHandler(this.textBoxOptionsCodesMissing_Validated);
            // 
            // labelOptionsCodesMissing
            // 
            this.labelOptionsCodesMissing.AutoSize = true;
            this.labelOptionsCodesMissing.Location = new System.Drawing.Point(10, 150);
            this.labelOptionsCodesMissing.Name = "labelOptionsCodesMissing";
            this.labelOptionsCodesMissing.Size = new System.Drawing.Size(103, 13);
            this.labelOptionsCodesMissing.TabIndex = 10;
            this.labelOptionsCodesMissing.Text = "Missing Egg/Squab:";
            // 
            // textBoxOptionsCodesDied
            // 
            this.textBoxOptionsCodesDied.Location = new System.Drawing.Point(170, 121);
            this.textBoxOptionsCodesDied.MaxLength = 1;
            this.textBoxOptionsCodesDied.Name = "textBoxOptionsCodesDied";
            this.textBoxOptionsCodesDied.Size = new System.Drawing.Size(40, 20);
            this.textBoxOptionsCodesDied.TabIndex = 9;
            this.textBoxOptionsCodesDied.Text = "-";
            this.textBoxOptionsCodesDied.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxOptionsCodesDied.Validated += new System.EventHandler(this.textBoxOptionsCodesDied_Validated);
            // 
            // labelOptionsCodesDied
            // 
            this.labelOptionsCodesDied.AutoSize = true;
            this.labelOptionsCodesDied.Location = new System.Drawing.Point(10, 124);
            this.labelOptionsCodesDied.Name = "labelOptionsCodesDied";
            this.labelOptionsCodesDied.Size = new System.Drawing.Size(66, 13);
            this.labelOptionsCodesDied.TabIndex = 8;
            this.labelOptionsCodesDied.Text = "Squab Died:";
            // 
            // textBoxOptionsCodesFertile
            // 
            this.textBoxOptionsCodesFertile.Location = new System.Drawing.Point(170, 69);
            this.textBoxOptionsCodesFertile.MaxLength = 1;
            this.textBoxOptionsCodesFertile.Name = "textBoxOptionsCodesFertile";
            this.textBoxOptionsCodesFertile.Size = new System.Drawing.Size(40, 20);
            this.textBoxOptionsCodesFertile.TabIndex = 5;
            this.textBoxOptionsCodesFertile.Text = "-";
            this.textBoxOptionsCodesFertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxOptionsCodesFertile.Validated += new System.EventHandler(this.textBoxOptionsCodesFertile_Validated);
            // 
            // labelOptionsCodesFertile
            // 
            this.labelOptionsCodesFertile.AutoSize = true;
            this.labelOptionsCodesFertile.Location = new System.Drawing.Point(10, 72);
            this.labelOptionsCodesFertile.Name = "labelOptionsCodesFertile";
            this.labelOptionsCodesFertile.Size = new System.Drawing.Size(60, 13);
            this.labelOptionsCodesFertile.TabIndex = 4;
            this.labelOptionsCodesFertile.Text = "Fertile Egg:";
            // 
            // textBoxOptionsCodesHatched
            // 
            this.textBoxOptionsCodesHatched.Location = new System.Drawing.Point(170, 43);
            this.textBoxOptionsCodesHatched.MaxLength = 1;
            this.textBoxOptionsCodesHatched.Name = "textBoxOptionsCodesHatched";
            this.textBoxOptionsCodesHatched.Size = new System.Drawing.Size(40, 20);
            this.textBoxOptionsCodesHatched.TabIndex = 3;
            this.textBoxOptionsCodesHatched.Text = "-";
            this.textBoxOptionsCodesHatched.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxOptionsCodesHatched.Validated += new System.EventHandler(this.textBoxOptionsCodesHatched_Validated);
            // 
            // labelOptionsCodesHatched
            // 
            this.labelOptionsCodesHatched.AutoSize = true;
            this.labelOptionsCodesHatched.Location = new System.Drawing.Point(10, 46);
            this.labelOptionsCodesHatched.Name = "labelOptionsCodesHatched";
            this.labelOptionsCodesHatched.Size = new System.Drawing.Size(85, 13);
            this.labelOptionsCodesHatched.TabIndex = 2;
            this.labelOptionsCodesHatched.Text = "Hatched Squab:";
            // 
            // textBoxOptionsCodesLaid
            // 
            this.textBoxOptionsCodesLaid.Location = new System.Drawing.Point(170, 17);
            this.textBoxOptionsCodesLaid.MaxLength = 1;
            this.textBoxOptionsCodesLaid.Name = "textBoxOptionsCodesLaid";
            this.textBoxOptionsCodesLaid.Size = new System.Drawing.Size(40, 20);
            this.textBoxOptionsCodesLaid.TabIndex = 1;
            this.textBoxOptionsCodesLaid.Text = "-";
            this.textBoxOptionsCodesLaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxOptionsCodesLaid.Validated += new System.EventHandler(this.textBoxOptionsCodesLaid_Validated);
            // 
            // labelOptionsCodesLaid
            // 
            this.labelOptionsCodesLaid.AutoSize = true;
            this.labelOptionsCodesLaid.Location = new System.Drawing.Point(10, 20);
            this.labelOptionsCodesLaid.Name = "labelOptionsCodesLaid";
            this.labelOptionsCodesLaid.Size = new System.Drawing.Size(52, 13);
            this.labelOptionsCodesLaid.TabIndex = 0;
            this.labelOptionsCodesLaid.Text = "Egg Laid:";
            // 
            // groupBoxOptionsGeneral
            // 
            this.groupBoxOptionsGeneral.Controls.Add(this.comboBoxOptionsGeneralMonthNewFinancialYear);
            this.groupBoxOptionsGeneral.Controls.Add(this.labelOptionsGeneralMonthNewFinancialYear);
            this.groupBoxOptionsGeneral.Controls.Add(this.comboBoxOptionsGeneralWeekStart);
            this.groupBoxOptionsGeneral.Controls.Add(this.labelOptionsGeneralWeekStart);
            this.groupBoxOptionsGeneral.Location = new System.Drawing.Point(17, 96);
            this.groupBoxOptionsGeneral.Name = "groupBoxOptionsGeneral";
            this.groupBoxOptionsGeneral.Size = new System.Drawing.Size(350, 85);
            this.groupBoxOptionsGeneral.TabIndex = 3;
            this.groupBoxOptionsGeneral.TabStop = false;
            this.groupBoxOptionsGeneral.Text = "General";
            // 
            // comboBoxOptionsGeneralMonthNewFinancialYear
            // 
            this.comboBoxOptionsGeneralMonthNewFinancialYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOptionsGeneralMonthNewFinancialYear.FormattingEnabled = true;
            this.comboBoxOptionsGeneralMonthNewFinancialYear.Items.AddRange(new object[] {
            "January",
            "February",
            "March",
            "April",
            "May",
            "June",
            "July",
            "August",
            "September",
            "October",
            "November",
            "December"});
            this.comboBoxOptionsGeneralMonthNewFinancialYear.Location = new System.Drawing.Point(170, 44);
            this.comboBoxOptionsGeneralMonthNewFinancialYear.MaxDropDownItems = 12;
            this.comboBoxOptionsGeneralMonthNewFinancialYear.Name = "comboBoxOptionsGeneralMonthNewFinancialYear";
            this.comboBoxOptionsGeneralMonthNewFinancialYear.Size = new System.Drawing.Size(163, 21);
            this.comboBoxOptionsGeneralMonthNewFinancialYear.TabIndex = 3;
            this.comboBoxOptionsGeneralMonthNewFinancialYear.SelectedIndexChanged += new System.EventHandler(this.comboBoxOptionsGeneralMonthNewFinancialYear_SelectedIndexChanged);
            // 
            // labelOptionsGeneralMonthNewFinancialYear
            // 
            this.labelOptionsGeneralMonthNewFinancialYear.AutoSize = true;
            this.labelOptionsGeneralMonthNewFinancialYear.Location = new System.Drawing.Point(7, 47);
            this.labelOptionsGeneralMonthNewFinancialYear.Name = "labelOptionsGeneralMonthNewFinancialYear";
            this.labelOptionsGeneralMonthNewFinancialYear.Size = new System.Drawing.Size(149, 13);
            this.labelOptionsGeneralMonthNewFinancialYear.TabIndex = 2;
            this.labelOptionsGeneralMonthNewFinancialYear.Text = "Month Of New Financial Year:";
            // 
            // comboBoxOptionsGeneralWeekStart
            // 
            this.comboBoxOptionsGeneralWeekStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOptionsGeneralWeekStart.FormattingEnabled = true;
            this.comboBoxOptionsGeneralWeekStart.Items.AddRange(new object[] {
            "Monday",
            "Tuesday",
            "Wednesday",
            "Thursday",
            "Friday",
            "Saturday",
            "Sunday"});
            this.comboBoxOptionsGeneralWeekStart.Location = new System.Drawing.Point(170, 17);
            this.comboBoxOptionsGeneralWeekStart.MaxDropDownItems = 7;
            this.comboBoxOptionsGeneralWeekStart.Name = "comboBoxOptionsGeneralWeekStart";
            this.comboBoxOptionsGeneralWeekStart.Size = new System.Drawing.Size(163, 21);
            this.comboBoxOptionsGeneralWeekStart.TabIndex = 1;
            this.comboBoxOptionsGeneralWeekStart.SelectedIndexChanged += new System.EventHandler(this.comboBoxOptionsGeneralWeekStart_SelectedIndexChanged);
            // 
            // labelOptionsGeneralWeekStart
            // 
            this.labelOptionsGeneralWeekStart.AutoSize = true;
            this.labelOptionsGeneralWeekStart.Location = new System.Drawing.Point(7, 20);
            this.labelOptionsGeneralWeekStart.Name = "labelOptionsGeneralWeekStart";
            this.labelOptionsGeneralWeekStart.Size = new System.Drawing.Size(100, 13);
            this.labelOptionsGeneralWeekStart.TabIndex = 0;
            this.labelOptionsGeneralWeekStart.Text = "Day Start Of Week:";
            // 
            // labelOptionsCopyright
            // 
            this.labelOptionsCopyright.AutoSize = true;
            this.labelOptionsCopyright.Location = new System.Drawing.Point(14, 58);
            this.labelOptionsCopyright.Name = "labelOptionsCopyright";
            this.labelOptionsCopyright.Size = new System.Drawing.Size(167, 26);
            this.labelOptionsCopyright.TabIndex = 2;
            this.labelOptionsCopyright.Text = "Copyright © Zenretia 2008-2011\r\nsupport@vendor.example";
            this.labelOptionsCopyright.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // labelOptionsVersion
            // 
            this.labelOptionsVersion.AutoSize = true;
            this.labelOptionsVersion.Location = new System.Drawing.Point(57, 41);
            this.labelOptionsVersion.Name = "labelOptionsVersion";
            this.labelOptionsVersion.Size = new System.Drawing.Size(59, 13);
            this.labelOptionsVersion.TabIndex = 1;
            this.labelOptionsVersion.Text = "Version 2.x";
            // 
            // labelOptionsHeading
            // 
            this.labelOptionsHeading.AutoSize = true;
            this.labelOptionsHeading.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.labelOptionsHeading.Location = new System.Drawing.Point(8, 15);
            this.labelOptionsHeading.Name = "labelOptionsHeading";
            this.labelOptionsHeading.Size = new System.Drawing.Size(163, 26);
            this.labelOptionsHeading.TabIndex = 0;
            this.labelOptionsHeading.Text = "Squab Record";
            // 
            // toolTipMainForm
            // 
            this.toolTipMainForm.AutoPopDelay = 20000;
            this.toolTipMainForm.InitialDelay = 500;
            this.toolTipMainForm.ReshowDelay = 100;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 644);
            this.Controls.Add(this.tabControlApp);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(500, 400);
            this.Name = "MainForm";
            this.Text = "Squab Record 2";
            this.Deactivate += new System.EventHandler(this.MainForm_Deactivate);
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.Activated += new System.EventHandler(this.MainForm_Activated);
            this.tabControlApp.ResumeLayout(false);
            this.tabPageOverview.ResumeLayout(false);
            this.groupBoxOverviewNest.ResumeLayout(false);
            this.groupBoxOverviewNest.PerformLayout();
            this.groupBoxOverviewNestPairHistory.ResumeLayout(false);
            this.groupBoxOverviewNestPairHistory.PerformLayout();
            this.groupBoxOverviewNestPair.ResumeLayout(false);
            this.groupBoxOverviewNestPair.PerformLayout();
            this.groupBoxOverviewAll.ResumeLayout(false);
            this.groupBoxOverviewAll.PerformLayout();
            this.groupBoxOverviewPen.ResumeLayout(false);
            this.groupBoxOverviewPen.PerformLayout();
            this.groupBoxOverviewPenInfo.ResumeLayout(false);
            this.groupBoxOverviewPenInfo.PerformLayout();
            this.tabPageViewPens.ResumeLayout(false);
            this.tabPageViewPens.PerformLayout();
            this.groupBoxViewPensFilters.ResumeLayout(false);
            this.groupBoxViewPensFilters.PerformLayout();
            this.tabPageViewBirds.ResumeLayout(false);
            this.tabPageViewBirds.PerformLayout();
            this.groupBoxViewBirdsFilters.ResumeLayout(false);
            this.groupBoxViewBirdsFilters.PerformLayout();
            this.tabPageReports.ResumeLayout(false);
            this.tabPageAddPen.ResumeLayout(false);
            this.groupBoxAddPenPen.ResumeLayout(false);
            this.groupBoxAddPenPen.PerformLayout();
            this.tabPageAddBird.ResumeLayout(false);
            this.groupBoxAddBirdBird.ResumeLayout(false);
            this.groupBoxAddBirdBird.PerformLayout();
            this.tabPageOptions.ResumeLayout(false);
            this.tabPageOptions.PerformLayout();
            this.groupBoxOptionsProductionInputColors.ResumeLayout(false);
            this.groupBoxOptionsProductionInputColors.PerformLayout();
            this.groupBoxOptionsOverviewColors.ResumeLayout(false);
            this.groupBoxOptionsOverviewColors.PerformLayout();
            this.groupBoxOptionsBackup.ResumeLayout(false);
            this.groupBoxOptionsBackup.PerformLayout();
            this.groupBoxOptionsCodes.ResumeLayout(false);
            this.groupBoxOptionsCodes.PerformLayout();
            this.groupBoxOptionsGeneral.ResumeLayout(false);
            this.groupBoxOptionsGeneral.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
