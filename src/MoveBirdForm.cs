/*
 * Dialog that moves one bird into a different active pen. SetBird must run before the form is
 * shown. It fills the read-only bird and mate boxes and the list of target pens. The Move button
 * checks the user's choices and applies one of three moves: a lone bird, the whole pair, or this
 * bird alone with the pair ended. It then closes with OK, while Cancel closes without changing
 * anything.
 */
using System;
using System.Data.SQLite;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SquabRecord
{
	public class MoveBirdForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set by SetBird and used again by the Move handler, which dereferences it, so SetBird has
		/// to run first.
		/// </summary>
		public Bird MoveBird;
		
		public MoveBirdForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}

		/// <summary>
		/// The bird's own fields are always filled. The mate row and both move options are cleared
		/// and disabled when GetPair returns null, and enabled when it returns a pair. The target
		/// list is rebuilt on every call.
		/// </summary>
		public void SetBird(Bird bird)
		{
			MoveBird = bird;

			// setup the move bird controls
			textBoxMoveBirdPairBirdSex.Text = MoveBird.GetSexString();
			textBoxMoveBirdPairBirdBirdColor.Text = MoveBird.GetColor();
			textBoxMoveBirdPairBirdTagColor.Text = MoveBird.GetTagColor();
			textBoxMoveBirdPairBirdTagLabel.Text = MoveBird.GetTagLabel();

			// is this bird in a pair
			Pair pair = MoveBird.GetPair();
			// With no pair the move options have no meaning, and the Move handler skips its option
			// check in this case too.
			if (pair == null)
			{
				// not in a pair

				// clear all the controls
				textBoxMoveBirdPairMateSex.Text = "";
				textBoxMoveBirdPairMateBirdColor.Text = "";
				textBoxMoveBirdPairMateTagColor.Text = "";
				textBoxMoveBirdPairMateTagLabel.Text = "";
				radioButtonMoveBirdAndMate.Checked = false;
				radioButtonMoveBirdEndPair.Checked = false;
			}
			else
			{
				// in a pair so get the mate
				Bird mate = MoveBird.GetMate();

				textBoxMoveBirdPairMateSex.Text = mate.GetSexString();
				textBoxMoveBirdPairMateBirdColor.Text = mate.GetColor();
				textBoxMoveBirdPairMateTagColor.Text = mate.GetTagColor();
				textBoxMoveBirdPairMateTagLabel.Text = mate.GetTagLabel();
			}

			// the mate row and the move options are only usable for a bird in a pair
			textBoxMoveBirdPairMateSex.Enabled = (pair != null);
			textBoxMoveBirdPairMateBirdColor.Enabled = (pair != null);
			textBoxMoveBirdPairMateTagColor.Enabled = (pair != null);
			textBoxMoveBirdPairMateTagLabel.Enabled = (pair != null);
			radioButtonMoveBirdAndMate.Enabled = (pair != null);
			radioButtonMoveBirdEndPair.Enabled = (pair != null);

			// the current pen
			Pen currentPen = MoveBird.GetPen();
			textBoxMoveBirdFromPen.Text = currentPen.GetName();

			// Cleared first, so calling SetBird again leaves no pens from an earlier bird.
			comboBoxMoveBirdToPen.Items.Clear();

			// load up the pen list so the user can pick a new pen for this pair
			foreach (Pen newPen in Pen.FindAllActive())
			{
				// don't assign a pen to itself
				if (newPen.GetId() != currentPen.GetId())
				{
					// Pens are told apart by id, so only the bird's current pen is left out. Only
					// names are stored, so the Move handler maps the chosen name back to a Pen.
					comboBoxMoveBirdToPen.Items.Add(newPen.GetName());
				}
			}

		}

		/// <summary>
		/// Nothing is written until both checks pass, and each failure returns with the dialog
		/// still open.
		/// </summary>
		private void buttonMoveBirdMove_Click(object sender, System.EventArgs e)
		{
			// get the pair in question
			Pair pair = MoveBird.GetPair();

			// a pair is required if they want to keep the pair together
			if (pair != null && ! radioButtonMoveBirdAndMate.Checked && ! radioButtonMoveBirdEndPair.Checked)
			{
				MessageBox.Show("You must select a move option.", "Move Bird", 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// we must have a new pen id to move into
			string new_pen_name = (string)comboBoxMoveBirdToPen.SelectedItem;
			// With a DropDownList, SelectedItem stays null until the user picks a pen. Mapping it
			// to an empty string lets the length test below catch that.
			if (new_pen_name == null) { new_pen_name = ""; }
			Pen newPen = null;
			try
			{
				// With no pen chosen the lookup's exception leaves newPen null, which is then
				// reported as no pen selected; with a pen chosen its failure is shown.
				newPen = Pen.FindByName(new_pen_name);
			}
			catch (Exception ex)
			{
				if (new_pen_name.Length > 0)
				{
					MessageBox.Show("Failed to move bird." + System.Environment.NewLine + ex.Message, "Move Bird",
						MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}
			}

			if (new_pen_name.Length == 0 || newPen == null)
			{
				MessageBox.Show("You must select a pen to move the bird into.", "Move Bird", 
					MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			if (pair == null)
			{
				// not in a pair, so just move the bird in
				MoveBird.SetPen(newPen);
			}
			else
			{
				// Exactly one option is checked here, because the first check returned otherwise.
				// Keeping the pair passes only the new pen's id to the pair's Move. Ending the
				// pair stamps the current time before this bird alone is re-penned.
				if (radioButtonMoveBirdAndMate.Checked)
				{
					// move both birds
					pair.Move(newPen.GetId());
				}
				else if (radioButtonMoveBirdEndPair.Checked)
				{
					// end the pairing, update the end date
					pair.End(System.DateTime.Now);

					// move this bird to the new pen
					MoveBird.SetPen(newPen);
				}
			}

			// This lets a caller using ShowDialog tell a completed move from a cancel.
			DialogResult = DialogResult.OK;
			Close();

		}

		private void buttonMoveBirdCancel_Click(object sender, System.EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if (components != null) 
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}

	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MoveBirdForm));
			this.groupBoxMoveBirdPair = new System.Windows.Forms.GroupBox();
			this.labelMoveBirdPairMate = new System.Windows.Forms.Label();
			this.labelMoveBirdPairBird = new System.Windows.Forms.Label();
			this.labelMoveBirdPairTagLabel = new System.Windows.Forms.Label();
			this.labelMoveBirdPairTagColor = new System.Windows.Forms.Label();
			this.textBoxMoveBirdPairMateTagLabel = new System.Windows.Forms.TextBox();
			this.textBoxMoveBirdPairBirdTagLabel = new System.Windows.Forms.TextBox();
			this.textBoxMoveBirdPairMateTagColor = new System.Windows.Forms.TextBox();
			this.textBoxMoveBirdPairBirdTagColor = new System.Windows.Forms.TextBox();
			this.textBoxMoveBirdPairMateSex = new System.Windows.Forms.TextBox();
			this.textBoxMoveBirdPairBirdSex = new System.Windows.Forms.TextBox();
			this.textBoxMoveBirdPairMateBirdColor = new System.Windows.Forms.TextBox();
			this.labelMoveBirdPairSex = new System.Windows.Forms.Label();
			this.textBoxMoveBirdPairBirdBirdColor = new System.Windows.Forms.TextBox();
			this.labelMoveBirdPairBirdColor = new System.Windows.Forms.Label();
			this.labelMoveBirdFromPen = new System.Windows.Forms.Label();
			this.labelMoveBirdToPen = new System.Windows.Forms.Label();
			this.radioButtonMoveBirdAndMate = new System.Windows.Forms.RadioButton();
			this.radioButtonMoveBirdEndPair = new System.Windows.Forms.RadioButton();
			this.comboBoxMoveBirdToPen = new System.Windows.Forms.ComboBox();
			this.textBoxMoveBirdFromPen = new System.Windows.Forms.TextBox();
			this.buttonMoveBirdMove = new System.Windows.Forms.Button();
			this.buttonMoveBirdCancel = new System.Windows.Forms.Button();
			this.groupBoxMoveBirdPair.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBoxMoveBirdPair
			// 
			this.groupBoxMoveBirdPair.Controls.Add(this.labelMoveBirdPairMate);
			this.groupBoxMoveBirdPair.Controls.Add(this.labelMoveBirdPairBird);
			this.groupBoxMoveBirdPair.Controls.Add(this.labelMoveBirdPairTagLabel);
			this.groupBoxMoveBirdPair.Controls.Add(this.labelMoveBirdPairTagColor);
			this.groupBoxMoveBirdPair.Controls.Add(this.textBoxMoveBirdPairMateTagLabel);
			this.groupBoxMoveBirdPair.Controls.Add(this.textBoxMoveBirdPairBirdTagLabel);
			this.groupBoxMoveBirdPair.Controls.Add(this.textBoxMoveBirdPairMateTagColor);
			this.groupBoxMoveBirdPair.Controls.Add(this.textBoxMoveBirdPairBirdTagColor);
			this.groupBoxMoveBirdPair.Controls.Add(this.textBoxMoveBirdPairMateSex);
			this.groupBoxMoveBirdPair.Controls.Add(this.textBoxMoveBirdPairBirdSex);
			this.groupBoxMoveBirdPair.Controls.Add(this.textBoxMoveBirdPairMateBirdColor);
			this.groupBoxMoveBirdPair.Controls.Add(this.labelMoveBirdPairSex);
			this.groupBoxMoveBirdPair.Controls.Add(this.textBoxMoveBirdPairBirdBirdColor);
			this.groupBoxMoveBirdPair.Controls.Add(this.labelMoveBirdPairBirdColor);
			this.groupBoxMoveBirdPair.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBoxMoveBirdPair.Location = new System.Drawing.Point(10, 5);
			this.groupBoxMoveBirdPair.Margin = new System.Windows.Forms.Padding(5);
			this.groupBoxMoveBirdPair.Name = "groupBoxMoveBirdPair";
			this.groupBoxMoveBirdPair.Size = new System.Drawing.Size(536, 90);
			this.groupBoxMoveBirdPair.TabIndex = 6;
			this.groupBoxMoveBirdPair.TabStop = false;
			this.groupBoxMoveBirdPair.Text = "Pair";
			// 
			// labelMoveBirdPairMate
			// 
			this.labelMoveBirdPairMate.AutoSize = true;
			this.labelMoveBirdPairMate.Location = new System.Drawing.Point(12, 61);
			this.labelMoveBirdPairMate.Name = "labelMoveBirdPairMate";
			this.labelMoveBirdPairMate.Size = new System.Drawing.Size(34, 13);
			this.labelMoveBirdPairMate.TabIndex = 9;
			this.labelMoveBirdPairMate.Text = "Mate:";
			// 
			// labelMoveBirdPairBird
			// 
			this.labelMoveBirdPairBird.AutoSize = true;
			this.labelMoveBirdPairBird.Location = new System.Drawing.Point(12, 35);
			this.labelMoveBirdPairBird.Name = "labelMoveBirdPairBird";
			this.labelMoveBirdPairBird.Size = new System.Drawing.Size(28, 13);
			this.labelMoveBirdPairBird.TabIndex = 4;
			this.labelMoveBirdPairBird.Text = "Bird:";
			// 
			// labelMoveBirdPairTagLabel
			// 
			this.labelMoveBirdPairTagLabel.AutoSize = true;
			this.labelMoveBirdPairTagLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelMoveBirdPairTagLabel.Location = new System.Drawing.Point(444, 15);
			this.labelMoveBirdPairTagLabel.Name = "labelMoveBirdPairTagLabel";
			this.labelMoveBirdPairTagLabel.Size = new System.Drawing.Size(55, 13);
			this.labelMoveBirdPairTagLabel.TabIndex = 3;
			this.labelMoveBirdPairTagLabel.Text = "Tag Label";
			// 
			// labelMoveBirdPairTagColor
			// 
			this.labelMoveBirdPairTagColor.AutoSize = true;
			this.labelMoveBirdPairTagColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelMoveBirdPairTagColor.Location = new System.Drawing.Point(331, 15);
			this.labelMoveBirdPairTagColor.Name = "labelMoveBirdPairTagColor";
			this.labelMoveBirdPairTagColor.Size = new System.Drawing.Size(59, 13);
			this.labelMoveBirdPairTagColor.TabIndex = 2;
			this.labelMoveBirdPairTagColor.Text = "Tag Colour";
			// 
			// textBoxMoveBirdPairMateTagLabel
			// 
			this.textBoxMoveBirdPairMateTagLabel.Location = new System.Drawing.Point(421, 57);
			this.textBoxMoveBirdPairMateTagLabel.Name = "textBoxMoveBirdPairMateTagLabel";
			this.textBoxMoveBirdPairMateTagLabel.ReadOnly = true;
			this.textBoxMoveBirdPairMateTagLabel.Size = new System.Drawing.Size(100, 20);
			this.textBoxMoveBirdPairMateTagLabel.TabIndex = 13;
			this.textBoxMoveBirdPairMateTagLabel.TabStop = false;
			// 
			// textBoxMoveBirdPairBirdTagLabel
			// 
			this.textBoxMoveBirdPairBirdTagLabel.Location = new System.Drawing.Point(421, 31);
			this.textBoxMoveBirdPairBirdTagLabel.Name = "textBoxMoveBirdPairBirdTagLabel";
			this.textBoxMoveBirdPairBirdTagLabel.ReadOnly = true;
			this.textBoxMoveBirdPairBirdTagLabel.Size = new System.Drawing.Size(100, 20);
			this.textBoxMoveBirdPairBirdTagLabel.TabIndex = 8;
			this.textBoxMoveBirdPairBirdTagLabel.TabStop = false;
			// 
			// textBoxMoveBirdPairMateTagColor
			// 
			this.textBoxMoveBirdPairMateTagColor.Location = new System.Drawing.Point(305, 57);
			this.textBoxMoveBirdPairMateTagColor.Name = "textBoxMoveBirdPairMateTagColor";
			this.textBoxMoveBirdPairMateTagColor.ReadOnly = true;
			this.textBoxMoveBirdPairMateTagColor.Size = new System.Drawing.Size(110, 20);
			this.textBoxMoveBirdPairMateTagColor.TabIndex = 12;
			this.textBoxMoveBirdPairMateTagColor.TabStop = false;
			// 
			// textBoxMoveBirdPairBirdTagColor
			// 
			this.textBoxMoveBirdPairBirdTagColor.Location = new System.Drawing.Point(305, 31);
			this.textBoxMoveBirdPairBirdTagColor.Name = "textBoxMoveBirdPairBirdTagColor";
			this.textBoxMoveBirdPairBirdTagColor.ReadOnly = true;
			this.textBoxMoveBirdPairBirdTagColor.Size = new System.Drawing.Size(110, 20);
			this.textBoxMoveBirdPairBirdTagColor.TabIndex = 7;
			this.textBoxMoveBirdPairBirdTagColor.TabStop = false;
			// 
			// textBoxMoveBirdPairMateSex
			// 
			this.textBoxMoveBirdPairMateSex.Location = new System.Drawing.Point(49, 57);
			this.textBoxMoveBirdPairMateSex.Name = "textBoxMoveBirdPairMateSex";
			this.textBoxMoveBirdPairMateSex.ReadOnly = true;
			this.textBoxMoveBirdPairMateSex.Size = new System.Drawing.Size(80, 20);
			this.textBoxMoveBirdPairMateSex.TabIndex = 10;
			this.textBoxMoveBirdPairMateSex.TabStop = false;
			// 
			// textBoxMoveBirdPairBirdSex
			// 
			this.textBoxMoveBirdPairBirdSex.Location = new System.Drawing.Point(49, 31);
			this.textBoxMoveBirdPairBirdSex.Name = "textBoxMoveBirdPairBirdSex";
			this.textBoxMoveBirdPairBirdSex.ReadOnly = true;
			this.textBoxMoveBirdPairBirdSex.Size = new System.Drawing.Size(80, 20);
			this.textBoxMoveBirdPairBirdSex.TabIndex = 5;
			this.textBoxMoveBirdPairBirdSex.TabStop = false;
			// 
			// textBoxMoveBirdPairMateBirdColor
			// 
			this.textBoxMoveBirdPairMateBirdColor.Location = new System.Drawing.Point(135, 57);
			this.textBoxMoveBirdPairMateBirdColor.Name = "textBoxMoveBirdPairMateBirdColor";
			this.textBoxMoveBirdPairMateBirdColor.ReadOnly = true;
			this.textBoxMoveBirdPairMateBirdColor.Size = new System.Drawing.Size(164, 20);
			this.textBoxMoveBirdPairMateBirdColor.TabIndex = 11;
			this.textBoxMoveBirdPairMateBirdColor.TabStop = false;
			// 
			// labelMoveBirdPairSex
			// 
			this.labelMoveBirdPairSex.AutoSize = true;
			this.labelMoveBirdPairSex.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelMoveBirdPairSex.Location = new System.Drawing.Point(77, 15);
			this.labelMoveBirdPairSex.Name = "labelMoveBirdPairSex";
			this.labelMoveBirdPairSex.Size = new System.Drawing.Size(25, 13);
			this.labelMoveBirdPairSex.TabIndex = 0;
			this.labelMoveBirdPairSex.Text = "Sex";
			// 
			// textBoxMoveBirdPairBirdBirdColor
			// 
			this.textBoxMoveBirdPairBirdBirdColor.Location = new System.Drawing.Point(135, 31);
			this.textBoxMoveBirdPairBirdBirdColor.Name = "textBoxMoveBirdPairBirdBirdColor";
			this.textBoxMoveBirdPairBirdBirdColor.ReadOnly = true;
			this.textBoxMoveBirdPairBirdBirdColor.Size = new System.Drawing.Size(164, 20);
			this.textBoxMoveBirdPairBirdBirdColor.TabIndex = 6;
			this.textBoxMoveBirdPairBirdBirdColor.TabStop = false;
			// 
			// labelMoveBirdPairBirdColor
			// 
			this.labelMoveBirdPairBirdColor.AutoSize = true;
			this.labelMoveBirdPairBirdColor.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelMoveBirdPairBirdColor.Location = new System.Drawing.Point(188, 15);
			this.labelMoveBirdPairBirdColor.Name = "labelMoveBirdPairBirdColor";
			this.labelMoveBirdPairBirdColor.Size = new System.Drawing.Size(58, 13);
			this.labelMoveBirdPairBirdColor.TabIndex = 1;
			this.labelMoveBirdPairBirdColor.Text = "Bird Colour";
			// 
			// labelMoveBirdFromPen
			// 
			this.labelMoveBirdFromPen.AutoSize = true;
			this.labelMoveBirdFromPen.Location = new System.Drawing.Point(7, 106);
			this.labelMoveBirdFromPen.Name = "labelMoveBirdFromPen";
			this.labelMoveBirdFromPen.Size = new System.Drawing.Size(85, 13);
			this.labelMoveBirdFromPen.TabIndex = 7;
			this.labelMoveBirdFromPen.Text = "Move From Pen:";
			// 
			// labelMoveBirdToPen
			// 
			this.labelMoveBirdToPen.AutoSize = true;
			this.labelMoveBirdToPen.Location = new System.Drawing.Point(7, 132);
			this.labelMoveBirdToPen.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
			this.labelMoveBirdToPen.Name = "labelMoveBirdToPen";
			this.labelMoveBirdToPen.Size = new System.Drawing.Size(75, 13);
			this.labelMoveBirdToPen.TabIndex = 0;
			this.labelMoveBirdToPen.Text = "Move To Pen:";
			// 
			// radioButtonMoveBirdAndMate
			// 
			this.radioButtonMoveBirdAndMate.AutoSize = true;
			this.radioButtonMoveBirdAndMate.Location = new System.Drawing.Point(10, 156);
			this.radioButtonMoveBirdAndMate.Name = "radioButtonMoveBirdAndMate";
			this.radioButtonMoveBirdAndMate.Size = new System.Drawing.Size(260, 17);
			this.radioButtonMoveBirdAndMate.TabIndex = 2;
			this.radioButtonMoveBirdAndMate.TabStop = true;
			this.radioButtonMoveBirdAndMate.Text = "Move the bird and its mate, keep the pair together";
			this.radioButtonMoveBirdAndMate.UseVisualStyleBackColor = true;
			// 
			// radioButtonMoveBirdEndPair
			// 
			this.radioButtonMoveBirdEndPair.AutoSize = true;
			this.radioButtonMoveBirdEndPair.Location = new System.Drawing.Point(10, 179);
			this.radioButtonMoveBirdEndPair.Name = "radioButtonMoveBirdEndPair";
			this.radioButtonMoveBirdEndPair.Size = new System.Drawing.Size(174, 17);
			this.radioButtonMoveBirdEndPair.TabIndex = 3;
			this.radioButtonMoveBirdEndPair.TabStop = true;
			this.radioButtonMoveBirdEndPair.Text = "Move only the bird, end the pair";
			this.radioButtonMoveBirdEndPair.UseVisualStyleBackColor = true;
			// 
			// comboBoxMoveBirdToPen
			// 
			this.comboBoxMoveBirdToPen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxMoveBirdToPen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.comboBoxMoveBirdToPen.FormattingEnabled = true;
			this.comboBoxMoveBirdToPen.Location = new System.Drawing.Point(107, 129);
			this.comboBoxMoveBirdToPen.MaxDropDownItems = 20;
			this.comboBoxMoveBirdToPen.Name = "comboBoxMoveBirdToPen";
			this.comboBoxMoveBirdToPen.Size = new System.Drawing.Size(180, 21);
			this.comboBoxMoveBirdToPen.TabIndex = 1;
			// 
			// textBoxMoveBirdFromPen
			// 
			this.textBoxMoveBirdFromPen.Location = new System.Drawing.Point(107, 103);
			this.textBoxMoveBirdFromPen.Name = "textBoxMoveBirdFromPen";
			this.textBoxMoveBirdFromPen.ReadOnly = true;
			this.textBoxMoveBirdFromPen.Size = new System.Drawing.Size(180, 20);
			this.textBoxMoveBirdFromPen.TabIndex = 8;
			// 
			// buttonMoveBirdMove
			// 
			this.buttonMoveBirdMove.Location = new System.Drawing.Point(10, 202);
			this.buttonMoveBirdMove.Name = "buttonMoveBirdMove";
			this.buttonMoveBirdMove.Size = new System.Drawing.Size(75, 23);
			this.buttonMoveBirdMove.TabIndex = 4;
			this.buttonMoveBirdMove.Text = "Move";
			this.buttonMoveBirdMove.UseVisualStyleBackColor = true;
			this.buttonMoveBirdMove.Click += new System.EventHandler(this.buttonMoveBirdMove_Click);
			// 
			// buttonMoveBirdCancel
			// 
			this.buttonMoveBirdCancel.Location = new System.Drawing.Point(91, 202);
			this.buttonMoveBirdCancel.Name = "buttonMoveBirdCancel";
			this.buttonMoveBirdCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonMoveBirdCancel.TabIndex = 5;
			this.buttonMoveBirdCancel.Text = "Cancel";
			this.buttonMoveBirdCancel.UseVisualStyleBackColor = true;
			this.buttonMoveBirdCancel.Click += new System.EventHandler(this.buttonMoveBirdCancel_Click);
			// 
			// MoveBirdForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(554, 235);
			this.Controls.Add(this.buttonMoveBirdCancel);
			this.Controls.Add(this.buttonMoveBirdMove);
			this.Controls.Add(this.textBoxMoveBirdFromPen);
			this.Controls.Add(this.comboBoxMoveBirdToPen);
			this.Controls.Add(this.radioButtonMoveBirdEndPair);
			this.Controls.Add(this.radioButtonMoveBirdAndMate);
			this.Controls.Add(this.labelMoveBirdToPen);
			this.Controls.Add(this.labelMoveBirdFromPen);
			this.Controls.Add(this.groupBoxMoveBirdPair);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.Name = "MoveBirdForm";
			this.Text = "Move Bird";
			this.groupBoxMoveBirdPair.ResumeLayout(false);
			this.groupBoxMoveBirdPair.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

	}
	#endregion
		
		private IContainer components = null;
		private GroupBox groupBoxMoveBirdPair;
		private Label labelMoveBirdPairTagLabel;
		private Label labelMoveBirdPairTagColor;
		private TextBox textBoxMoveBirdPairMateTagLabel;
		private TextBox textBoxMoveBirdPairBirdTagLabel;
		private TextBox textBoxMoveBirdPairMateTagColor;
		private TextBox textBoxMoveBirdPairBirdTagColor;
		private TextBox textBoxMoveBirdPairMateBirdColor;
		private TextBox textBoxMoveBirdPairBirdBirdColor;
		private Label labelMoveBirdPairBirdColor;
		private Label labelMoveBirdFromPen;
		private Label labelMoveBirdToPen;
		private Label labelMoveBirdPairMate;
		private Label labelMoveBirdPairBird;
		private TextBox textBoxMoveBirdPairMateSex;
		private TextBox textBoxMoveBirdPairBirdSex;
		private Label labelMoveBirdPairSex;
		private RadioButton radioButtonMoveBirdAndMate;
		private RadioButton radioButtonMoveBirdEndPair;
		private ComboBox comboBoxMoveBirdToPen;
		private TextBox textBoxMoveBirdFromPen;
		private Button buttonMoveBirdMove;
		private Button buttonMoveBirdCancel;
	}
}
