namespace SquabRecord
{
	partial class ProductionInputForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProductionInputForm));
			this.groupBoxProductionPen = new System.Windows.Forms.GroupBox();
			this.textBoxProductionPenSquabsCulled = new System.Windows.Forms.TextBox();
			this.labelProductionPenSquabsCulled = new System.Windows.Forms.Label();
			this.textBoxProductionPenSquabsKept = new System.Windows.Forms.TextBox();
			this.labelProductionPenSquabsKept = new System.Windows.Forms.Label();
			this.textBoxProductionPenSquabsSold = new System.Windows.Forms.TextBox();
			this.labelProductionPenSquabsSold = new System.Windows.Forms.Label();
			this.groupBoxProductionNests = new System.Windows.Forms.GroupBox();
			this.buttonProductionNestsExport = new System.Windows.Forms.Button();
			this.labelProductionNestsProduction5WeeksAgoCodeData = new System.Windows.Forms.Label();
			this.labelProductionNests5WeeksAgo = new System.Windows.Forms.Label();
			this.labelProductionNestsProduction4WeeksAgoCodeData = new System.Windows.Forms.Label();
			this.labelProductionNests4WeeksAgo = new System.Windows.Forms.Label();
			this.panelProductionNestsRows = new System.Windows.Forms.Panel();
			this.labelProductionNestsNest2 = new System.Windows.Forms.Label();
			this.labelProductionNestsNest1 = new System.Windows.Forms.Label();
			this.labelProductionNestsProduction3WeeksAgoCodeData = new System.Windows.Forms.Label();
			this.labelProductionNestsSelectedDate = new System.Windows.Forms.Label();
			this.labelProductionNests2WeeksAgoCodeData = new System.Windows.Forms.Label();
			this.labelProductionNests1WeeksAgo = new System.Windows.Forms.Label();
			this.labelProductionNests2WeeksAgo = new System.Windows.Forms.Label();
			this.labelProductionNests1WeeksAgoCodeData = new System.Windows.Forms.Label();
			this.labelProductionNests3WeeksAgo = new System.Windows.Forms.Label();
			this.labelProductionNestsProductionNestsSelectedDatePair = new System.Windows.Forms.Label();
			this.labelProductionNestsSelectedDateCodeData = new System.Windows.Forms.Label();
			this.labelProductionNestsSelectedDateWeightData = new System.Windows.Forms.Label();
			this.buttonProductionUpdate = new System.Windows.Forms.Button();
			this.buttonProductionCancel = new System.Windows.Forms.Button();
			this.groupBoxProductionDataCodes = new System.Windows.Forms.GroupBox();
			this.textBoxProductionDataCodesCanker = new System.Windows.Forms.TextBox();
			this.labelProductionDataCodesCanker = new System.Windows.Forms.Label();
			this.textBoxProductionDataCodesRemoved = new System.Windows.Forms.TextBox();
			this.labelProductionDataCodesRemoved = new System.Windows.Forms.Label();
			this.textBoxProductionDataCodesMissing = new System.Windows.Forms.TextBox();
			this.labelProductionDataCodesMissing = new System.Windows.Forms.Label();
			this.textBoxProductionDataCodesDied = new System.Windows.Forms.TextBox();
			this.labelProductionDataCodesDied = new System.Windows.Forms.Label();
			this.textBoxProductionDataCodesInfertile = new System.Windows.Forms.TextBox();
			this.labelProductionDataCodesInfertile = new System.Windows.Forms.Label();
			this.textBoxProductionDataCodesFertile = new System.Windows.Forms.TextBox();
			this.labelProductionDataCodesFertile = new System.Windows.Forms.Label();
			this.textBoxProductionDataCodesHatched = new System.Windows.Forms.TextBox();
			this.labelProductionDataCodesHatched = new System.Windows.Forms.Label();
			this.textBoxProductionDataCodesLaid = new System.Windows.Forms.TextBox();
			this.labelProductionDataCodesLaid = new System.Windows.Forms.Label();
			this.labelProductionPenName = new System.Windows.Forms.Label();
			this.textBoxProductionPenName = new System.Windows.Forms.TextBox();
			this.toolTipProductionInput = new System.Windows.Forms.ToolTip(this.components);
			this.monthCalendarProductionDate = new System.Windows.Forms.MonthCalendar();
			this.textBoxProductionDataCodesTransferred = new System.Windows.Forms.TextBox();
			this.labelProductionDataCodesTransferred = new System.Windows.Forms.Label();
			this.groupBoxProductionPen.SuspendLayout();
			this.groupBoxProductionNests.SuspendLayout();
			this.groupBoxProductionDataCodes.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxProductionPen
			// 
			this.groupBoxProductionPen.Controls.Add(this.textBoxProductionPenSquabsCulled);
			this.groupBoxProductionPen.Controls.Add(this.labelProductionPenSquabsCulled);
			this.groupBoxProductionPen.Controls.Add(this.textBoxProductionPenSquabsKept);
			this.groupBoxProductionPen.Controls.Add(this.labelProductionPenSquabsKept);
			this.groupBoxProductionPen.Controls.Add(this.textBoxProductionPenSquabsSold);
			this.groupBoxProductionPen.Controls.Add(this.labelProductionPenSquabsSold);
			this.groupBoxProductionPen.Location = new System.Drawing.Point(251, 32);
			this.groupBoxProductionPen.Name = "groupBoxProductionPen";
			this.groupBoxProductionPen.Size = new System.Drawing.Size(176, 136);
			this.groupBoxProductionPen.TabIndex = 3;
			this.groupBoxProductionPen.TabStop = false;
			this.groupBoxProductionPen.Text = "Pen Input";
			// 
			// textBoxProductionPenSquabsCulled
			// 
			this.textBoxProductionPenSquabsCulled.Location = new System.Drawing.Point(99, 71);
			this.textBoxProductionPenSquabsCulled.Name = "textBoxProductionPenSquabsCulled";
			this.textBoxProductionPenSquabsCulled.Size = new System.Drawing.Size(60, 20);
			this.textBoxProductionPenSquabsCulled.TabIndex = 5;
			// 
			// labelProductionPenSquabsCulled
			// 
			this.labelProductionPenSquabsCulled.AutoSize = true;
			this.labelProductionPenSquabsCulled.Location = new System.Drawing.Point(15, 74);
			this.labelProductionPenSquabsCulled.Name = "labelProductionPenSquabsCulled";
			this.labelProductionPenSquabsCulled.Size = new System.Drawing.Size(78, 13);
			this.labelProductionPenSquabsCulled.TabIndex = 4;
			this.labelProductionPenSquabsCulled.Text = "Squabs Culled:";
			// 
			// textBoxProductionPenSquabsKept
			// 
			this.textBoxProductionPenSquabsKept.Location = new System.Drawing.Point(99, 45);
			this.textBoxProductionPenSquabsKept.Name = "textBoxProductionPenSquabsKept";
			this.textBoxProductionPenSquabsKept.Size = new System.Drawing.Size(60, 20);
			this.textBoxProductionPenSquabsKept.TabIndex = 3;
			// 
			// labelProductionPenSquabsKept
			// 
			this.labelProductionPenSquabsKept.AutoSize = true;
			this.labelProductionPenSquabsKept.Location = new System.Drawing.Point(15, 48);
			this.labelProductionPenSquabsKept.Name = "labelProductionPenSquabsKept";
			this.labelProductionPenSquabsKept.Size = new System.Drawing.Size(71, 13);
			this.labelProductionPenSquabsKept.TabIndex = 2;
			this.labelProductionPenSquabsKept.Text = "Squabs Kept:";
			// 
			// textBoxProductionPenSquabsSold
			// 
			this.textBoxProductionPenSquabsSold.Location = new System.Drawing.Point(99, 19);
			this.textBoxProductionPenSquabsSold.Name = "textBoxProductionPenSquabsSold";
			this.textBoxProductionPenSquabsSold.Size = new System.Drawing.Size(60, 20);
			this.textBoxProductionPenSquabsSold.TabIndex = 1;
			// 
			// labelProductionPenSquabsSold
			// 
			this.labelProductionPenSquabsSold.AutoSize = true;
			this.labelProductionPenSquabsSold.Location = new System.Drawing.Point(15, 22);
			this.labelProductionPenSquabsSold.Name = "labelProductionPenSquabsSold";
			this.labelProductionPenSquabsSold.Size = new System.Drawing.Size(70, 13);
			this.labelProductionPenSquabsSold.TabIndex = 0;
			this.labelProductionPenSquabsSold.Text = "Squabs Sold:";
			// 
			// groupBoxProductionNests
			// 
			this.groupBoxProductionNests.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.groupBoxProductionNests.Controls.Add(this.buttonProductionNestsExport);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNestsProduction5WeeksAgoCodeData);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNests5WeeksAgo);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNestsProduction4WeeksAgoCodeData);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNests4WeeksAgo);
			this.groupBoxProductionNests.Controls.Add(this.panelProductionNestsRows);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNestsNest2);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNestsNest1);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNestsProduction3WeeksAgoCodeData);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNestsSelectedDate);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNests2WeeksAgoCodeData);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNests1WeeksAgo);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNests2WeeksAgo);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNests1WeeksAgoCodeData);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNests3WeeksAgo);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNestsProductionNestsSelectedDatePair);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNestsSelectedDateCodeData);
			this.groupBoxProductionNests.Controls.Add(this.labelProductionNestsSelectedDateWeightData);
			this.groupBoxProductionNests.Location = new System.Drawing.Point(12, 174);
			this.groupBoxProductionNests.Name = "groupBoxProductionNests";
			this.groupBoxProductionNests.Size = new System.Drawing.Size(760, 329);
			this.groupBoxProductionNests.TabIndex = 5;
			this.groupBoxProductionNests.TabStop = false;
			this.groupBoxProductionNests.Text = "Nests Input";
			// 
			// buttonProductionNestsExport
			// 
			this.buttonProductionNestsExport.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.buttonProductionNestsExport.Location = new System.Drawing.Point(694, 11);
			this.buttonProductionNestsExport.Name = "buttonProductionNestsExport";
			this.buttonProductionNestsExport.Size = new System.Drawing.Size(60, 23);
			this.buttonProductionNestsExport.TabIndex = 17;
			this.buttonProductionNestsExport.Text = "Export";
			this.buttonProductionNestsExport.UseVisualStyleBackColor = true;
			this.buttonProductionNestsExport.Click += new System.EventHandler(this.buttonProductionNestsExport_Click);
			// 
			// labelProductionNestsProduction5WeeksAgoCodeData
			// 
			this.labelProductionNestsProduction5WeeksAgoCodeData.AutoSize = true;
			this.labelProductionNestsProduction5WeeksAgoCodeData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNestsProduction5WeeksAgoCodeData.Location = new System.Drawing.Point(77, 36);
			this.labelProductionNestsProduction5WeeksAgoCodeData.Name = "labelProductionNestsProduction5WeeksAgoCodeData";
			this.labelProductionNestsProduction5WeeksAgoCodeData.Size = new System.Drawing.Size(58, 13);
			this.labelProductionNestsProduction5WeeksAgoCodeData.TabIndex = 2;
			this.labelProductionNestsProduction5WeeksAgoCodeData.Text = "Production";
			// 
			// labelProductionNests5WeeksAgo
			// 
			this.labelProductionNests5WeeksAgo.AutoSize = true;
			this.labelProductionNests5WeeksAgo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNests5WeeksAgo.Location = new System.Drawing.Point(70, 16);
			this.labelProductionNests5WeeksAgo.Name = "labelProductionNests5WeeksAgo";
			this.labelProductionNests5WeeksAgo.Size = new System.Drawing.Size(72, 13);
			this.labelProductionNests5WeeksAgo.TabIndex = 1;
			this.labelProductionNests5WeeksAgo.Text = "5 Weeks Ago";
			// 
			// labelProductionNestsProduction4WeeksAgoCodeData
			// 
			this.labelProductionNestsProduction4WeeksAgoCodeData.AutoSize = true;
			this.labelProductionNestsProduction4WeeksAgoCodeData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNestsProduction4WeeksAgoCodeData.Location = new System.Drawing.Point(148, 36);
			this.labelProductionNestsProduction4WeeksAgoCodeData.Name = "labelProductionNestsProduction4WeeksAgoCodeData";
			this.labelProductionNestsProduction4WeeksAgoCodeData.Size = new System.Drawing.Size(58, 13);
			this.labelProductionNestsProduction4WeeksAgoCodeData.TabIndex = 4;
			this.labelProductionNestsProduction4WeeksAgoCodeData.Text = "Production";
			// 
			// labelProductionNests4WeeksAgo
			// 
			this.labelProductionNests4WeeksAgo.AutoSize = true;
			this.labelProductionNests4WeeksAgo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNests4WeeksAgo.Location = new System.Drawing.Point(141, 16);
			this.labelProductionNests4WeeksAgo.Name = "labelProductionNests4WeeksAgo";
			this.labelProductionNests4WeeksAgo.Size = new System.Drawing.Size(72, 13);
			this.labelProductionNests4WeeksAgo.TabIndex = 3;
			this.labelProductionNests4WeeksAgo.Text = "4 Weeks Ago";
			// 
			// panelProductionNestsRows
			// 
			this.panelProductionNestsRows.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panelProductionNestsRows.AutoScroll = true;
			this.panelProductionNestsRows.Location = new System.Drawing.Point(6, 59);
			this.panelProductionNestsRows.Name = "panelProductionNestsRows";
			this.panelProductionNestsRows.Size = new System.Drawing.Size(748, 264);
			this.panelProductionNestsRows.TabIndex = 16;
			// 
			// labelProductionNestsNest2
			// 
			this.labelProductionNestsNest2.AutoSize = true;
			this.labelProductionNestsNest2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNestsNest2.Location = new System.Drawing.Point(441, 36);
			this.labelProductionNestsNest2.Name = "labelProductionNestsNest2";
			this.labelProductionNestsNest2.Size = new System.Drawing.Size(29, 13);
			this.labelProductionNestsNest2.TabIndex = 11;
			this.labelProductionNestsNest2.Text = "Nest";
			// 
			// labelProductionNestsNest1
			// 
			this.labelProductionNestsNest1.AutoSize = true;
			this.labelProductionNestsNest1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNestsNest1.Location = new System.Drawing.Point(21, 36);
			this.labelProductionNestsNest1.Name = "labelProductionNestsNest1";
			this.labelProductionNestsNest1.Size = new System.Drawing.Size(29, 13);
			this.labelProductionNestsNest1.TabIndex = 0;
			this.labelProductionNestsNest1.Text = "Nest";
			// 
			// labelProductionNestsProduction3WeeksAgoCodeData
			// 
			this.labelProductionNestsProduction3WeeksAgoCodeData.AutoSize = true;
			this.labelProductionNestsProduction3WeeksAgoCodeData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNestsProduction3WeeksAgoCodeData.Location = new System.Drawing.Point(218, 36);
			this.labelProductionNestsProduction3WeeksAgoCodeData.Name = "labelProductionNestsProduction3WeeksAgoCodeData";
			this.labelProductionNestsProduction3WeeksAgoCodeData.Size = new System.Drawing.Size(58, 13);
			this.labelProductionNestsProduction3WeeksAgoCodeData.TabIndex = 6;
			this.labelProductionNestsProduction3WeeksAgoCodeData.Text = "Production";
			// 
			// labelProductionNestsSelectedDate
			// 
			this.labelProductionNestsSelectedDate.AutoSize = true;
			this.labelProductionNestsSelectedDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNestsSelectedDate.Location = new System.Drawing.Point(524, 16);
			this.labelProductionNestsSelectedDate.Name = "labelProductionNestsSelectedDate";
			this.labelProductionNestsSelectedDate.Size = new System.Drawing.Size(75, 13);
			this.labelProductionNestsSelectedDate.TabIndex = 12;
			this.labelProductionNestsSelectedDate.Text = "Selected Date";
			// 
			// labelProductionNests2WeeksAgoCodeData
			// 
			this.labelProductionNests2WeeksAgoCodeData.AutoSize = true;
			this.labelProductionNests2WeeksAgoCodeData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNests2WeeksAgoCodeData.Location = new System.Drawing.Point(288, 36);
			this.labelProductionNests2WeeksAgoCodeData.Name = "labelProductionNests2WeeksAgoCodeData";
			this.labelProductionNests2WeeksAgoCodeData.Size = new System.Drawing.Size(58, 13);
			this.labelProductionNests2WeeksAgoCodeData.TabIndex = 8;
			this.labelProductionNests2WeeksAgoCodeData.Text = "Production";
			// 
			// labelProductionNests1WeeksAgo
			// 
			this.labelProductionNests1WeeksAgo.AutoSize = true;
			this.labelProductionNests1WeeksAgo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNests1WeeksAgo.Location = new System.Drawing.Point(354, 16);
			this.labelProductionNests1WeeksAgo.Name = "labelProductionNests1WeeksAgo";
			this.labelProductionNests1WeeksAgo.Size = new System.Drawing.Size(67, 13);
			this.labelProductionNests1WeeksAgo.TabIndex = 9;
			this.labelProductionNests1WeeksAgo.Text = "1 Week Ago";
			// 
			// labelProductionNests2WeeksAgo
			// 
			this.labelProductionNests2WeeksAgo.AutoSize = true;
			this.labelProductionNests2WeeksAgo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNests2WeeksAgo.Location = new System.Drawing.Point(281, 16);
			this.labelProductionNests2WeeksAgo.Name = "labelProductionNests2WeeksAgo";
			this.labelProductionNests2WeeksAgo.Size = new System.Drawing.Size(72, 13);
			this.labelProductionNests2WeeksAgo.TabIndex = 7;
			this.labelProductionNests2WeeksAgo.Text = "2 Weeks Ago";
			// 
			// labelProductionNests1WeeksAgoCodeData
			// 
			this.labelProductionNests1WeeksAgoCodeData.AutoSize = true;
			this.labelProductionNests1WeeksAgoCodeData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNests1WeeksAgoCodeData.Location = new System.Drawing.Point(358, 36);
			this.labelProductionNests1WeeksAgoCodeData.Name = "labelProductionNests1WeeksAgoCodeData";
			this.labelProductionNests1WeeksAgoCodeData.Size = new System.Drawing.Size(58, 13);
			this.labelProductionNests1WeeksAgoCodeData.TabIndex = 10;
			this.labelProductionNests1WeeksAgoCodeData.Text = "Production";
			// 
			// labelProductionNests3WeeksAgo
			// 
			this.labelProductionNests3WeeksAgo.AutoSize = true;
			this.labelProductionNests3WeeksAgo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNests3WeeksAgo.Location = new System.Drawing.Point(211, 16);
			this.labelProductionNests3WeeksAgo.Name = "labelProductionNests3WeeksAgo";
			this.labelProductionNests3WeeksAgo.Size = new System.Drawing.Size(72, 13);
			this.labelProductionNests3WeeksAgo.TabIndex = 5;
			this.labelProductionNests3WeeksAgo.Text = "3 Weeks Ago";
			// 
			// labelProductionNestsProductionNestsSelectedDatePair
			// 
			this.labelProductionNestsProductionNestsSelectedDatePair.AutoSize = true;
			this.labelProductionNestsProductionNestsSelectedDatePair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNestsProductionNestsSelectedDatePair.Location = new System.Drawing.Point(650, 36);
			this.labelProductionNestsProductionNestsSelectedDatePair.Name = "labelProductionNestsProductionNestsSelectedDatePair";
			this.labelProductionNestsProductionNestsSelectedDatePair.Size = new System.Drawing.Size(25, 13);
			this.labelProductionNestsProductionNestsSelectedDatePair.TabIndex = 15;
			this.labelProductionNestsProductionNestsSelectedDatePair.Text = "Pair";
			// 
			// labelProductionNestsSelectedDateCodeData
			// 
			this.labelProductionNestsSelectedDateCodeData.AutoSize = true;
			this.labelProductionNestsSelectedDateCodeData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNestsSelectedDateCodeData.Location = new System.Drawing.Point(498, 36);
			this.labelProductionNestsSelectedDateCodeData.Name = "labelProductionNestsSelectedDateCodeData";
			this.labelProductionNestsSelectedDateCodeData.Size = new System.Drawing.Size(58, 13);
			this.labelProductionNestsSelectedDateCodeData.TabIndex = 13;
			this.labelProductionNestsSelectedDateCodeData.Text = "Production";
			// 
			// labelProductionNestsSelectedDateWeightData
			// 
			this.labelProductionNestsSelectedDateWeightData.AutoSize = true;
			this.labelProductionNestsSelectedDateWeightData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.labelProductionNestsSelectedDateWeightData.Location = new System.Drawing.Point(573, 36);
			this.labelProductionNestsSelectedDateWeightData.Name = "labelProductionNestsSelectedDateWeightData";
			this.labelProductionNestsSelectedDateWeightData.Size = new System.Drawing.Size(46, 13);
			this.labelProductionNestsSelectedDateWeightData.TabIndex = 14;
			this.labelProductionNestsSelectedDateWeightData.Text = "Weights";
			// 
			// buttonProductionUpdate
			// 
			this.buttonProductionUpdate.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonProductionUpdate.Location = new System.Drawing.Point(546, 509);
			this.buttonProductionUpdate.Name = "buttonProductionUpdate";
			this.buttonProductionUpdate.Size = new System.Drawing.Size(110, 23);
			this.buttonProductionUpdate.TabIndex = 6;
			this.buttonProductionUpdate.Text = "Update Production";
			this.buttonProductionUpdate.UseVisualStyleBackColor = true;
			this.buttonProductionUpdate.Click += new System.EventHandler(this.buttonProductionUpdate_Click);
			// 
			// buttonProductionCancel
			// 
			this.buttonProductionCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.buttonProductionCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonProductionCancel.Location = new System.Drawing.Point(662, 509);
			this.buttonProductionCancel.Name = "buttonProductionCancel";
			this.buttonProductionCancel.Size = new System.Drawing.Size(110, 23);
			this.buttonProductionCancel.TabIndex = 7;
			this.buttonProductionCancel.Text = "Cancel";
			this.buttonProductionCancel.UseVisualStyleBackColor = true;
			this.buttonProductionCancel.Click += new System.EventHandler(this.buttonProductionCancel_Click);
			// 
			// groupBoxProductionDataCodes
			// 
			this.groupBoxProductionDataCodes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.groupBoxProductionDataCodes.Controls.Add(this.textBoxProductionDataCodesTransferred);
			this.groupBoxProductionDataCodes.Controls.Add(this.labelProductionDataCodesTransferred);
			this.groupBoxProductionDataCodes.Controls.Add(this.textBoxProductionDataCodesCanker);
			this.groupBoxProductionDataCodes.Controls.Add(this.labelProductionDataCodesCanker);
			this.groupBoxProductionDataCodes.Controls.Add(this.textBoxProductionDataCodesRemoved);
			this.groupBoxProductionDataCodes.Controls.Add(this.labelProductionDataCodesRemoved);
			this.groupBoxProductionDataCodes.Controls.Add(this.textBoxProductionDataCodesMissing);
			this.groupBoxProductionDataCodes.Controls.Add(this.labelProductionDataCodesMissing);
			this.groupBoxProductionDataCodes.Controls.Add(this.textBoxProductionDataCodesDied);
			this.groupBoxProductionDataCodes.Controls.Add(this.labelProductionDataCodesDied);
			this.groupBoxProductionDataCodes.Controls.Add(this.textBoxProductionDataCodesInfertile);
			this.groupBoxProductionDataCodes.Controls.Add(this.labelProductionDataCodesInfertile);
			this.groupBoxProductionDataCodes.Controls.Add(this.textBoxProductionDataCodesFertile);
			this.groupBoxProductionDataCodes.Controls.Add(this.labelProductionDataCodesFertile);
			this.groupBoxProductionDataCodes.Controls.Add(this.textBoxProductionDataCodesHatched);
			this.groupBoxProductionDataCodes.Controls.Add(this.labelProductionDataCodesHatched);
			this.groupBoxProductionDataCodes.Controls.Add(this.textBoxProductionDataCodesLaid);
			this.groupBoxProductionDataCodes.Controls.Add(this.labelProductionDataCodesLaid);
			this.groupBoxProductionDataCodes.Location = new System.Drawing.Point(444, 16);
			this.groupBoxProductionDataCodes.Name = "groupBoxProductionDataCodes";
			this.groupBoxProductionDataCodes.Size = new System.Drawing.Size(328, 152);
			this.groupBoxProductionDataCodes.TabIndex = 4;
			this.groupBoxProductionDataCodes.TabStop = false;
			this.groupBoxProductionDataCodes.Text = "Production Data Codes";
			// 
			// textBoxProductionDataCodesCanker
			// 
			this.textBoxProductionDataCodesCanker.Location = new System.Drawing.Point(265, 97);
			this.textBoxProductionDataCodesCanker.Name = "textBoxProductionDataCodesCanker";
			this.textBoxProductionDataCodesCanker.ReadOnly = true;
			this.textBoxProductionDataCodesCanker.Size = new System.Drawing.Size(40, 20);
			this.textBoxProductionDataCodesCanker.TabIndex = 15;
			this.textBoxProductionDataCodesCanker.TabStop = false;
			this.textBoxProductionDataCodesCanker.Text = "-";
			this.textBoxProductionDataCodesCanker.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelProductionDataCodesCanker
			// 
			this.labelProductionDataCodesCanker.AutoSize = true;
			this.labelProductionDataCodesCanker.Location = new System.Drawing.Point(158, 100);
			this.labelProductionDataCodesCanker.Name = "labelProductionDataCodesCanker";
			this.labelProductionDataCodesCanker.Size = new System.Drawing.Size(44, 13);
			this.labelProductionDataCodesCanker.TabIndex = 14;
			this.labelProductionDataCodesCanker.Text = "Canker:";
			// 
			// textBoxProductionDataCodesRemoved
			// 
			this.textBoxProductionDataCodesRemoved.Location = new System.Drawing.Point(265, 71);
			this.textBoxProductionDataCodesRemoved.Name = "textBoxProductionDataCodesRemoved";
			this.textBoxProductionDataCodesRemoved.ReadOnly = true;
			this.textBoxProductionDataCodesRemoved.Size = new System.Drawing.Size(40, 20);
			this.textBoxProductionDataCodesRemoved.TabIndex = 11;
			this.textBoxProductionDataCodesRemoved.TabStop = false;
			this.textBoxProductionDataCodesRemoved.Text = "-";
			this.textBoxProductionDataCodesRemoved.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelProductionDataCodesRemoved
			// 
			this.labelProductionDataCodesRemoved.AutoSize = true;
			this.labelProductionDataCodesRemoved.Location = new System.Drawing.Point(158, 74);
			this.labelProductionDataCodesRemoved.Name = "labelProductionDataCodesRemoved";
			this.labelProductionDataCodesRemoved.Size = new System.Drawing.Size(80, 13);
			this.labelProductionDataCodesRemoved.TabIndex = 10;
			this.labelProductionDataCodesRemoved.Text = "Removed Sick:";
			// 
			// textBoxProductionDataCodesMissing
			// 
			this.textBoxProductionDataCodesMissing.Location = new System.Drawing.Point(265, 45);
			this.textBoxProductionDataCodesMissing.Name = "textBoxProductionDataCodesMissing";
			this.textBoxProductionDataCodesMissing.ReadOnly = true;
			this.textBoxProductionDataCodesMissing.Size = new System.Drawing.Size(40, 20);
			this.textBoxProductionDataCodesMissing.TabIndex = 7;
			this.textBoxProductionDataCodesMissing.TabStop = false;
			this.textBoxProductionDataCodesMissing.Text = "-";
			this.textBoxProductionDataCodesMissing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelProductionDataCodesMissing
			// 
			this.labelProductionDataCodesMissing.AutoSize = true;
			this.labelProductionDataCodesMissing.Location = new System.Drawing.Point(158, 48);
			this.labelProductionDataCodesMissing.Name = "labelProductionDataCodesMissing";
			this.labelProductionDataCodesMissing.Size = new System.Drawing.Size(103, 13);
			this.labelProductionDataCodesMissing.TabIndex = 6;
			this.labelProductionDataCodesMissing.Text = "Missing Egg/Squab:";
			// 
			// textBoxProductionDataCodesDied
			// 
			this.textBoxProductionDataCodesDied.Location = new System.Drawing.Point(265, 19);
			this.textBoxProductionDataCodesDied.Name = "textBoxProductionDataCodesDied";
			this.textBoxProductionDataCodesDied.ReadOnly = true;
			this.textBoxProductionDataCodesDied.Size = new System.Drawing.Size(40, 20);
			this.textBoxProductionDataCodesDied.TabIndex = 3;
			this.textBoxProductionDataCodesDied.TabStop = false;
			this.textBoxProductionDataCodesDied.Text = "-";
			this.textBoxProductionDataCodesDied.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelProductionDataCodesDied
			// 
			this.labelProductionDataCodesDied.AutoSize = true;
			this.labelProductionDataCodesDied.Location = new System.Drawing.Point(158, 22);
			this.labelProductionDataCodesDied.Name = "labelProductionDataCodesDied";
			this.labelProductionDataCodesDied.Size = new System.Drawing.Size(66, 13);
			this.labelProductionDataCodesDied.TabIndex = 2;
			this.labelProductionDataCodesDied.Text = "Squab Died:";
			// 
			// textBoxProductionDataCodesInfertile
			// 
			this.textBoxProductionDataCodesInfertile.Location = new System.Drawing.Point(103, 97);
			this.textBoxProductionDataCodesInfertile.Name = "textBoxProductionDataCodesInfertile";
			this.textBoxProductionDataCodesInfertile.ReadOnly = true;
			this.textBoxProductionDataCodesInfertile.Size = new System.Drawing.Size(40, 20);
			this.textBoxProductionDataCodesInfertile.TabIndex = 13;
			this.textBoxProductionDataCodesInfertile.TabStop = false;
			this.textBoxProductionDataCodesInfertile.Text = "-";
			this.textBoxProductionDataCodesInfertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelProductionDataCodesInfertile
			// 
			this.labelProductionDataCodesInfertile.AutoSize = true;
			this.labelProductionDataCodesInfertile.Location = new System.Drawing.Point(15, 100);
			this.labelProductionDataCodesInfertile.Name = "labelProductionDataCodesInfertile";
			this.labelProductionDataCodesInfertile.Size = new System.Drawing.Size(66, 13);
			this.labelProductionDataCodesInfertile.TabIndex = 12;
			this.labelProductionDataCodesInfertile.Text = "Infertile Egg:";
			// 
			// textBoxProductionDataCodesFertile
			// 
			this.textBoxProductionDataCodesFertile.Location = new System.Drawing.Point(103, 71);
			this.textBoxProductionDataCodesFertile.Name = "textBoxProductionDataCodesFertile";
			this.textBoxProductionDataCodesFertile.ReadOnly = true;
			this.textBoxProductionDataCodesFertile.Size = new System.Drawing.Size(40, 20);
			this.textBoxProductionDataCodesFertile.TabIndex = 9;
			this.textBoxProductionDataCodesFertile.TabStop = false;
			this.textBoxProductionDataCodesFertile.Text = "-";
			this.textBoxProductionDataCodesFertile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelProductionDataCodesFertile
			// 
			this.labelProductionDataCodesFertile.AutoSize = true;
			this.labelProductionDataCodesFertile.Location = new System.Drawing.Point(15, 74);
			this.labelProductionDataCodesFertile.Name = "labelProductionDataCodesFertile";
			this.labelProductionDataCodesFertile.Size = new System.Drawing.Size(60, 13);
			this.labelProductionDataCodesFertile.TabIndex = 8;
			this.labelProductionDataCodesFertile.Text = "Fertile Egg:";
			// 
			// textBoxProductionDataCodesHatched
			// 
			this.textBoxProductionDataCodesHatched.Location = new System.Drawing.Point(103, 45);
			this.textBoxProductionDataCodesHatched.Name = "textBoxProductionDataCodesHatched";
			this.textBoxProductionDataCodesHatched.ReadOnly = true;
			this.textBoxProductionDataCodesHatched.Size = new System.Drawing.Size(40, 20);
			this.textBoxProductionDataCodesHatched.TabIndex = 5;
			this.textBoxProductionDataCodesHatched.TabStop = false;
			this.textBoxProductionDataCodesHatched.Text = "-";
			this.textBoxProductionDataCodesHatched.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelProductionDataCodesHatched
			// 
			this.labelProductionDataCodesHatched.AutoSize = true;
			this.labelProductionDataCodesHatched.Location = new System.Drawing.Point(15, 48);
			this.labelProductionDataCodesHatched.Name = "labelProductionDataCodesHatched";
			this.labelProductionDataCodesHatched.Size = new System.Drawing.Size(85, 13);
			this.labelProductionDataCodesHatched.TabIndex = 4;
			this.labelProductionDataCodesHatched.Text = "Hatched Squab:";
			// 
			// textBoxProductionDataCodesLaid
			// 
			this.textBoxProductionDataCodesLaid.Location = new System.Drawing.Point(103, 19);
			this.textBoxProductionDataCodesLaid.Name = "textBoxProductionDataCodesLaid";
			this.textBoxProductionDataCodesLaid.ReadOnly = true;
			this.textBoxProductionDataCodesLaid.Size = new System.Drawing.Size(40, 20);
			this.textBoxProductionDataCodesLaid.TabIndex = 1;
			this.textBoxProductionDataCodesLaid.TabStop = false;
			this.textBoxProductionDataCodesLaid.Text = "-";
			this.textBoxProductionDataCodesLaid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelProductionDataCodesLaid
			// 
			this.labelProductionDataCodesLaid.AutoSize = true;
			this.labelProductionDataCodesLaid.Location = new System.Drawing.Point(15, 22);
			this.labelProductionDataCodesLaid.Name = "labelProductionDataCodesLaid";
			this.labelProductionDataCodesLaid.Size = new System.Drawing.Size(52, 13);
			this.labelProductionDataCodesLaid.TabIndex = 0;
			this.labelProductionDataCodesLaid.Text = "Egg Laid:";
			// 
			// labelProductionPenName
			// 
			this.labelProductionPenName.AutoSize = true;
			this.labelProductionPenName.Location = new System.Drawing.Point(248, 6);
			this.labelProductionPenName.Name = "labelProductionPenName";
			this.labelProductionPenName.Size = new System.Drawing.Size(29, 13);
			this.labelProductionPenName.TabIndex = 0;
			this.labelProductionPenName.Text = "Pen:";
			// 
			// textBoxProductionPenName
			// 
			this.textBoxProductionPenName.Location = new System.Drawing.Point(283, 3);
			this.textBoxProductionPenName.Name = "textBoxProductionPenName";
			this.textBoxProductionPenName.ReadOnly = true;
			this.textBoxProductionPenName.Size = new System.Drawing.Size(144, 20);
			this.textBoxProductionPenName.TabIndex = 1;
			this.textBoxProductionPenName.TabStop = false;
			// 
			// toolTipProductionInput
			// 
			this.toolTipProductionInput.AutoPopDelay = 20000;
			this.toolTipProductionInput.InitialDelay = 2000;
			this.toolTipProductionInput.ReshowDelay = 100;
			// 
			// monthCalendarProductionDate
			// 
			this.monthCalendarProductionDate.Location = new System.Drawing.Point(12, 6);
			this.monthCalendarProductionDate.MaxDate = new System.DateTime(2050, 12, 31, 0, 0, 0, 0);
			this.monthCalendarProductionDate.MaxSelectionCount = 1;
			this.monthCalendarProductionDate.MinDate = new System.DateTime(1950, 1, 1, 0, 0, 0, 0);
			this.monthCalendarProductionDate.Name = "monthCalendarProductionDate";
			this.monthCalendarProductionDate.ShowTodayCircle = false;
			this.monthCalendarProductionDate.TabIndex = 2;
			this.toolTipProductionInput.SetToolTip(this.monthCalendarProductionDate, resources.GetString("monthCalendarProductionDate.ToolTip"));
			this.monthCalendarProductionDate.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendarProductionDate_DateChanged);
			// 
			// textBoxProductionDataCodesTransferred
			// 
			this.textBoxProductionDataCodesTransferred.Location = new System.Drawing.Point(103, 123);
			this.textBoxProductionDataCodesTransferred.Name = "textBoxProductionDataCodesTransferred";
			this.textBoxProductionDataCodesTransferred.ReadOnly = true;
			this.textBoxProductionDataCodesTransferred.Size = new System.Drawing.Size(40, 20);
			this.textBoxProductionDataCodesTransferred.TabIndex = 17;
			this.textBoxProductionDataCodesTransferred.TabStop = false;
			this.textBoxProductionDataCodesTransferred.Text = "-";
			this.textBoxProductionDataCodesTransferred.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelProductionDataCodesTransferred
			// 
			this.labelProductionDataCodesTransferred.AutoSize = true;
			this.labelProductionDataCodesTransferred.Location = new System.Drawing.Point(15, 126);
			this.labelProductionDataCodesTransferred.Name = "labelProductionDataCodesTransferred";
			this.labelProductionDataCodesTransferred.Size = new System.Drawing.Size(64, 13);
			this.labelProductionDataCodesTransferred.TabIndex = 16;
			this.labelProductionDataCodesTransferred.Text = "Transferred:";
			// 
			// ProductionInputForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.buttonProductionCancel;
			this.ClientSize = new System.Drawing.Size(784, 544);
			this.Controls.Add(this.monthCalendarProductionDate);
			this.Controls.Add(this.groupBoxProductionNests);
			this.Controls.Add(this.textBoxProductionPenName);
			this.Controls.Add(this.labelProductionPenName);
			this.Controls.Add(this.groupBoxProductionDataCodes);
			this.Controls.Add(this.buttonProductionCancel);
			this.Controls.Add(this.buttonProductionUpdate);
			this.Controls.Add(this.groupBoxProductionPen);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimumSize = new System.Drawing.Size(790, 572);
			this.Name = "ProductionInputForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Production";
			this.Shown += new System.EventHandler(this.ProductionInputForm_Shown);
			this.groupBoxProductionPen.ResumeLayout(false);
			this.groupBoxProductionPen.PerformLayout();
			this.groupBoxProductionNests.ResumeLayout(false);
			this.groupBoxProductionNests.PerformLayout();
			this.groupBoxProductionDataCodes.ResumeLayout(false);
			this.groupBoxProductionDataCodes.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.GroupBox groupBoxProductionPen;
		private System.Windows.Forms.TextBox textBoxProductionPenSquabsCulled;
		private System.Windows.Forms.TextBox textBoxProductionPenSquabsKept;
		private System.Windows.Forms.Label labelProductionPenSquabsCulled;
		private System.Windows.Forms.TextBox textBoxProductionPenSquabsSold;
		private System.Windows.Forms.Label labelProductionPenSquabsKept;
		private System.Windows.Forms.Label labelProductionPenSquabsSold;
		private System.Windows.Forms.GroupBox groupBoxProductionNests;
		private System.Windows.Forms.Button buttonProductionUpdate;
		private System.Windows.Forms.Button buttonProductionCancel;
		private System.Windows.Forms.Label labelProductionNestsNest1;
		private System.Windows.Forms.Label labelProductionNestsProduction3WeeksAgoCodeData;
		private System.Windows.Forms.GroupBox groupBoxProductionDataCodes;
		private System.Windows.Forms.TextBox textBoxProductionDataCodesCanker;
		private System.Windows.Forms.Label labelProductionDataCodesCanker;
		private System.Windows.Forms.TextBox textBoxProductionDataCodesRemoved;
		private System.Windows.Forms.Label labelProductionDataCodesRemoved;
		private System.Windows.Forms.TextBox textBoxProductionDataCodesMissing;
		private System.Windows.Forms.Label labelProductionDataCodesMissing;
		private System.Windows.Forms.TextBox textBoxProductionDataCodesDied;
		private System.Windows.Forms.Label labelProductionDataCodesDied;
		private System.Windows.Forms.TextBox textBoxProductionDataCodesInfertile;
		private System.Windows.Forms.Label labelProductionDataCodesInfertile;
		private System.Windows.Forms.TextBox textBoxProductionDataCodesFertile;
		private System.Windows.Forms.Label labelProductionDataCodesFertile;
		private System.Windows.Forms.TextBox textBoxProductionDataCodesHatched;
		private System.Windows.Forms.Label labelProductionDataCodesHatched;
		private System.Windows.Forms.TextBox textBoxProductionDataCodesLaid;
		private System.Windows.Forms.Label labelProductionDataCodesLaid;
		private System.Windows.Forms.Label labelProductionNestsProductionNestsSelectedDatePair;
		private System.Windows.Forms.Label labelProductionPenName;
		private System.Windows.Forms.TextBox textBoxProductionPenName;
		private System.Windows.Forms.ToolTip toolTipProductionInput;
		private System.Windows.Forms.Label labelProductionNests2WeeksAgoCodeData;
		private System.Windows.Forms.Label labelProductionNests1WeeksAgoCodeData;
		private System.Windows.Forms.Label labelProductionNestsSelectedDateCodeData;
		private System.Windows.Forms.Label labelProductionNestsSelectedDateWeightData;
		private System.Windows.Forms.Label labelProductionNests3WeeksAgo;
		private System.Windows.Forms.Label labelProductionNests2WeeksAgo;
		private System.Windows.Forms.Label labelProductionNests1WeeksAgo;
		private System.Windows.Forms.Label labelProductionNestsSelectedDate;
		private System.Windows.Forms.MonthCalendar monthCalendarProductionDate;
		private System.Windows.Forms.Panel panelProductionNestsRows;
		private System.Windows.Forms.Label labelProductionNestsNest2;
		private System.Windows.Forms.Label labelProductionNestsProduction5WeeksAgoCodeData;
		private System.Windows.Forms.Label labelProductionNests5WeeksAgo;
		private System.Windows.Forms.Label labelProductionNestsProduction4WeeksAgoCodeData;
		private System.Windows.Forms.Label labelProductionNests4WeeksAgo;
		private System.Windows.Forms.Button buttonProductionNestsExport;
		private System.Windows.Forms.TextBox textBoxProductionDataCodesTransferred;
		private System.Windows.Forms.Label labelProductionDataCodesTransferred;
	}
}
