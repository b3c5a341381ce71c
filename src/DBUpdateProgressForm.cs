/*
 * Shows a small fixed dialog, with no control box or taskbar entry, holding one progress bar that
 * the caller drives while the database is updated. The caller sets the range with one of the
 * SetupProgress overloads, then advances it with Step, Jump or the Progress setter.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SquabRecord
{
	public class DBUpdateProgressForm : System.Windows.Forms.Form
	{
        private System.Windows.Forms.ProgressBar progressBarDBUpdateProgress;
        private System.ComponentModel.IContainer components;

        public DBUpdateProgressForm()
		{
			InitializeComponent();
		}

        /// <summary>
        /// Minimum is set before Maximum and Value; start must lie between min and max, or
        /// ProgressBar throws ArgumentOutOfRangeException.
        /// </summary>
        public void SetupProgress(int min, int max, int step, int start)
        {
            this.progressBarDBUpdateProgress.Minimum = min;
            this.progressBarDBUpdateProgress.Maximum = max;
            this.progressBarDBUpdateProgress.Step = step;
            this.progressBarDBUpdateProgress.Value = start;
        }

        public void SetupProgress(int min, int max, int step)
        {
            SetupProgress(min, max, step, min);
        }

        public void SetupProgress(int min, int max)
        {
            SetupProgress(min, max, 1, min);
        }

        public void Step()
        {
            // PerformStep and Increment stop at the bar's bounds instead of overshooting them.
            this.progressBarDBUpdateProgress.PerformStep();
        }

        public void Jump(int amount)
        {
            this.progressBarDBUpdateProgress.Increment(amount);
        }

        public int Progress
        {
            get { return this.progressBarDBUpdateProgress.Value; }
            set { this.progressBarDBUpdateProgress.Value = value; }
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DBUpdateProgressForm));
            this.progressBarDBUpdateProgress = new System.Windows.Forms.ProgressBar();
            this.SuspendLayout();
            // 
            // progressBarDBUpdateProgress
            // 
            this.progressBarDBUpdateProgress.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBarDBUpdateProgress.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            this.progressBarDBUpdateProgress.Location = new System.Drawing.Point(12, 12);
            this.progressBarDBUpdateProgress.Name = "progressBarDBUpdateProgress";
            this.progressBarDBUpdateProgress.Size = new System.Drawing.Size(220, 23);
            this.progressBarDBUpdateProgress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBarDBUpdateProgress.TabIndex = 0;
            // 
            // DBUpdateProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 47);
            this.ControlBox = false;
            this.Controls.Add(this.progressBarDBUpdateProgress);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DBUpdateProgressForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Updating Database";
            this.ResumeLayout(false);

		}
		#endregion
	}
}
