/*
 * Lets the user choose or clear background colors for the overview panels and the production-input
 * options, and exports the bird and pen list views to CSV. Each pick handler opens a ColorDialog
 * set to the currently saved color. On OK it paints the option's button and, for the overview
 * options, the matching group box, then stores the color in Settings.Instance as its ToArgb value
 * written as decimal text. Each reset handler makes the button and panel transparent and stores
 * the literal "default" in the same setting, so a setting holds either that word or an ARGB number
 * string. The export handlers use a CSVExporter in a fixed order: create it, get a save dialog
 * from it, open the file, write the header row, write the data rows, then close it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Media;
using System.Data.SQLite;

namespace SquabRecord
{
	public partial class MainForm : System.Windows.Forms.Form
	{
        private void buttonOptionsOverviewColorsPen_Click(object sender, System.EventArgs e)
        {
            // Pick a new background color in the dialog box that opens
            Color c = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorOverviewPen);
            // A new dialog is created on every click. FullOpen shows the custom-color section at
            // once, and setting Color before ShowDialog makes the saved color the starting
            // selection.
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.FullOpen=true;
            colorDialog.Color = c;
            DialogResult result = colorDialog.ShowDialog();
            // Cancelling or closing the dialog returns before anything is assigned, so the button,
            // the group box and the setting keep their old values.
            if (result != DialogResult.OK)
            {
                return;
            }
            // The option button acts as a swatch showing the chosen color, next to the live group
            // box it controls.
            buttonOptionsOverviewColorsPen.BackColor = colorDialog.Color;
            // The panel changes at once. The line that follows converts the same color to ARGB
            // text for the setting.
            this.groupBoxOverviewPen.BackColor = colorDialog.Color;
            // Store the new color
            Settings.Instance.BackgroundColorOverviewPen = colorDialog.Color.ToArgb().ToString();
        }
        private void buttonOptionsOverviewColorsTotalAllPens_Click(object sender, System.EventArgs e)
        {
            // Pick a new background color in the dialog box that opens
            Color c = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorOverviewTotalAllPens);
            // Follows the same steps as the pen handler, but reads and writes the
            // total-for-all-pens setting and recolors groupBoxOverviewAll.
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.FullOpen=true;
            colorDialog.Color = c;
            DialogResult result = colorDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            // ToArgb packs alpha, red, green and blue into one signed int. For example, opaque red
            // (alpha 255, red 255) is 0xFFFF0000, which ToArgb returns as -65536, so the setting
            // stores "-65536".
            buttonOptionsOverviewColorsTotalAllPens.BackColor = colorDialog.Color;
            this.groupBoxOverviewAll.BackColor = colorDialog.Color;
            // Store the new color
            Settings.Instance.BackgroundColorOverviewTotalAllPens = colorDialog.Color.ToArgb().ToString();
        }
        private void buttonOptionsOverviewColorsNest_Click(object sender, System.EventArgs e)
        {
            // Pick a new background color in the dialog box that opens
            Color c = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorOverviewNest);
            // Same steps again, bound to the nest setting.
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.FullOpen=true;
            colorDialog.Color = c;
            DialogResult result = colorDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            // Only the nest swatch and groupBoxOverviewNest are recolored; the other overview
            // panels keep their colors.
            buttonOptionsOverviewColorsNest.BackColor = colorDialog.Color;
            this.groupBoxOverviewNest.BackColor = colorDialog.Color;
            // Store the new color
            Settings.Instance.BackgroundColorOverviewNest = colorDialog.Color.ToArgb().ToString();
        }
        private void buttonOptionsOverviewColorsNestPair_Click(object sender, System.EventArgs e)
        {
            // Pick a new background color in the dialog box that opens
            Color c = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorOverviewNestPair);
            // Same steps, bound to the nest-pair setting and groupBoxOverviewNestPair.
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.FullOpen=true;
            colorDialog.Color = c;
            DialogResult result = colorDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            buttonOptionsOverviewColorsNestPair.BackColor = colorDialog.Color;
            this.groupBoxOverviewNestPair.BackColor = colorDialog.Color;
            // Store the new color
            Settings.Instance.BackgroundColorOverviewNestPair = colorDialog.Color.ToArgb().ToString();
        }
        private void buttonOptionsOverviewColorsNestPairHistory_Click(object sender, System.EventArgs e)
        {
            // Pick a new background color in the dialog box that opens
            Color c = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorOverviewNestPairHistory);
            // Same steps, bound to the nest-pair history setting and its group box.
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.FullOpen=true;
            colorDialog.Color = c;
            DialogResult result = colorDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            buttonOptionsOverviewColorsNestPairHistory.BackColor = colorDialog.Color;
            // The history panel is recolored on its own, separately from the nest-pair panel
            // above.
            this.groupBoxOverviewNestPairHistory.BackColor = colorDialog.Color;
            // Store the new color
            Settings.Instance.BackgroundColorOverviewNestPairHistory = colorDialog.Color.ToArgb().ToString();
        }
        /// <summary>
        /// Transparent lets the parent's background show through. The word "default" replaces any
        /// ARGB number, so any code reading this setting must tell that word apart from a numeric
        /// string.
        /// </summary>
        private void buttonOptionsOverviewColorsResetMain_Click(object sender, System.EventArgs e)
        {
            // Resets background to default
            this.buttonOptionsOverviewColorsMain.BackColor = Color.Transparent;
            // The reset for Main clears the whole overview tab page as well as its swatch button.
            this.tabPageOverview.BackColor = Color.Transparent;
            Settings.Instance.BackgroundColorOverviewMain = "default";
        }
        private void buttonOptionsOverviewColorsResetPen_Click(object sender, System.EventArgs e)
        {
            // Resets background to default
            this.buttonOptionsOverviewColorsPen.BackColor = Color.Transparent;
            // No dialog is shown and no confirmation is asked; the reset takes effect at once.
            this.groupBoxOverviewPen.BackColor = Color.Transparent;
            Settings.Instance.BackgroundColorOverviewPen = "default";
        }
        private void buttonOptionsOverviewColorsResetTotalAllPens_Click(object sender, System.EventArgs e)
        {
            // Resets background to default
            this.buttonOptionsOverviewColorsTotalAllPens.BackColor = Color.Transparent;
            // Clears groupBoxOverviewAll, the panel that the total-for-all-pens pick handler
            // colors.
            this.groupBoxOverviewAll.BackColor = Color.Transparent;
            Settings.Instance.BackgroundColorOverviewTotalAllPens = "default";
        }
        private void buttonOptionsOverviewColorsResetNest_Click(object sender, System.EventArgs e)
        {
            // Resets background to default
            this.buttonOptionsOverviewColorsNest.BackColor = Color.Transparent;
            // Clears only the nest group box and its swatch.
            this.groupBoxOverviewNest.BackColor = Color.Transparent;
            Settings.Instance.BackgroundColorOverviewNest = "default";
        }
        private void buttonOptionsOverviewColorsResetNestPair_Click(object sender, System.EventArgs e)
        {
            // Resets background to default
            this.buttonOptionsOverviewColorsNestPair.BackColor = Color.Transparent;
            // Clears only the nest-pair group box and its swatch.
            this.groupBoxOverviewNestPair.BackColor = Color.Transparent;
            Settings.Instance.BackgroundColorOverviewNestPair = "default";
        }
        private void buttonOptionsOverviewColorsResetNestPairHistory_Click(object sender, System.EventArgs e)
        {
            // Resets background to default
            this.buttonOptionsOverviewColorsNestPairHistory.BackColor = Color.Transparent;
            // Clears only the history group box and its swatch.
            this.groupBoxOverviewNestPairHistory.BackColor = Color.Transparent;
            Settings.Instance.BackgroundColorOverviewNestPairHistory = "default";
        }
        private void buttonOptionsProductionInputColorsMain_Click(object sender, System.EventArgs e)
        {
            // Pick a new background color in the dialog box that opens
            Color c = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorProductionInputMain);
            // The production-input handlers follow the same dialog steps but recolor only their
            // swatch button. The choice reaches any other control only through the stored setting.
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.FullOpen=true;
            colorDialog.Color = c;
            DialogResult result = colorDialog.ShowDialog();
            // As in the overview handlers, a cancel returns before the swatch or the setting
            // changes.
            if (result != DialogResult.OK)
            {
                return;
            }
            buttonOptionsProductionInputColorsMain.BackColor = colorDialog.Color;
            // Stored in the same ARGB decimal form as the overview settings, so both groups can be
            // read back the same way.
            Settings.Instance.BackgroundColorProductionInputMain = colorDialog.Color.ToArgb().ToString();
        }
        private void buttonOptionsProductionInputColorsPenInput_Click(object sender, System.EventArgs e)
        {
            // Pick a new background color in the dialog box that opens
            Color c = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorProductionInputPenInput);
            // Same steps, bound to the pen-input setting.
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.FullOpen=true;
            colorDialog.Color = c;
            DialogResult result = colorDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            buttonOptionsProductionInputColorsPenInput.BackColor = colorDialog.Color;
            Settings.Instance.BackgroundColorProductionInputPenInput = colorDialog.Color.ToArgb().ToString();
        }
        private void buttonOptionsProductionInputColorsNestInput_Click(object sender, System.EventArgs e)
        {
            // Pick a new background color in the dialog box that opens
            Color c = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorProductionInputNestInput);
            // Same steps, bound to the nest-input setting.
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.FullOpen=true;
            colorDialog.Color = c;
            DialogResult result = colorDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            buttonOptionsProductionInputColorsNestInput.BackColor = colorDialog.Color;
            Settings.Instance.BackgroundColorProductionInputNestInput = colorDialog.Color.ToArgb().ToString();
        }
        private void buttonOptionsProductionInputColorsDataCodes_Click(object sender, System.EventArgs e)
        {
            // Pick a new background color in the dialog box that opens
            Color c = GetColorFromSavedColorOption(Settings.Instance.BackgroundColorProductionInputDataCodes);
            // Same steps, bound to the data-codes setting.
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.FullOpen=true;
            colorDialog.Color = c;
            DialogResult result = colorDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                return;
            }
            buttonOptionsProductionInputColorsDataCodes.BackColor = colorDialog.Color;
            Settings.Instance.BackgroundColorProductionInputDataCodes = colorDialog.Color.ToArgb().ToString();
        }
        private void buttonOptionsProductionInputResetMain_Click(object sender, System.EventArgs e)
        {
            // Resets background to default
            this.buttonOptionsProductionInputColorsMain.BackColor = Color.Transparent;
            // The production-input resets clear only the swatch and write "default"; no panel is
            // touched here.
            Settings.Instance.BackgroundColorProductionInputMain = "default";
        }
        private void buttonOptionsProductionInputResetPenInput_Click(object sender, System.EventArgs e)
        {
            // Resets background to default
            this.buttonOptionsProductionInputColorsPenInput.BackColor = Color.Transparent;
            // Clears the pen-input swatch and setting only.
            Settings.Instance.BackgroundColorProductionInputPenInput = "default";
        }
        private void buttonOptionsProductionInputResetNestInput_Click(object sender, System.EventArgs e)
        {
            // Resets background to default
            this.buttonOptionsProductionInputColorsNestInput.BackColor = Color.Transparent;
            // Clears the nest-input swatch and setting only.
            Settings.Instance.BackgroundColorProductionInputNestInput = "default";
        }
        private void buttonOptionsProductionInputResetDataCodes_Click(object sender, System.EventArgs e)
        {
            // Resets background to default
            this.buttonOptionsProductionInputColorsDataCodes.BackColor = Color.Transparent;
            // Clears the data-codes swatch and setting only.
            Settings.Instance.BackgroundColorProductionInputDataCodes = "default";
        }
        private void buttonViewBirdsExport_Click(object sender, EventArgs e)
        {
            // Returning before the exporter or dialog is created means an empty list never
            // produces a file.
            if (listViewViewBirdsList.Items.Count == 0)
            {
                // No data, nothing needed to do
                return;
            }

            // Exporter will dump the data that is sorted by any recently changed sorting
            CSVExporter csv = new CSVExporter(listViewViewBirdsList.Columns.Count);
            // The exporter supplies the save dialog and receives the label "Birds". The file is
            // opened only after the user confirms a path.
            SaveFileDialog saveFileDialog = csv.GetSaveFileDialog("Birds");
            DialogResult result = saveFileDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                // No file chosen, nothing to do
                return;
            }

            // Actual operation
            csv.Open(saveFileDialog.FileName);

            // First print headers
            foreach (ColumnHeader col in listViewViewBirdsList.Columns)
            {
                // Writes one header cell per column, matching the column count given to the
                // CSVExporter constructor.
                csv.Write(col.Text);
            }
            // Ends the header record so that the data rows start on their own lines.
            csv.WriteLine();

            // Actual data
            foreach (ListViewItem lvi in listViewViewBirdsList.Items)
            {
                // SubItems includes the item's own text as its first entry, so each row begins
                // with the first column's value and follows column order.
                foreach (ListViewItem.ListViewSubItem subItem in lvi.SubItems)
                {
                    csv.Write(subItem.Text);
                }
                // Ends the record after the last cell of each item.
                csv.WriteLine();
            }
            // Called only after every row has been written.
            csv.Close();
        }
        private void buttonViewPensExport_Click(object sender, EventArgs e)
        {
            // Same empty-list check as the bird export.
            if (listViewViewPensList.Items.Count == 0)
            {
                // No data, nothing needed to do
                return;
            }

            // Exporter will dump the data that is sorted by any recently changed sorting
            CSVExporter csv = new CSVExporter(listViewViewPensList.Columns.Count);
            // The label "Pens" is passed to the save dialog, in the same way "Birds" is for birds.
            SaveFileDialog saveFileDialog = csv.GetSaveFileDialog("Pens");
            DialogResult result = saveFileDialog.ShowDialog();
            if (result != DialogResult.OK)
            {
                // No file chosen, nothing to do
                return;
            }

            // Actual operation
            csv.Open(saveFileDialog.FileName);

            // First print headers
            foreach (ColumnHeader col in listViewViewPensList.Columns)
            {
                // Writes the pen list's header cells in column order.
                csv.Write(col.Text);
            }
            csv.WriteLine();

            // Actual data
            foreach (ListViewItem lvi in listViewViewPensList.Items)
            {
                // Walks each pen row's cells, the first column's text first.
                foreach (ListViewItem.ListViewSubItem subItem in lvi.SubItems)
                {
                    csv.Write(subItem.Text);
                }
                csv.WriteLine();
            }
            // Closing follows the last row, as in the bird export.
            csv.Close();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// The flag is true when Dispose() is called directly, and only then are the form's
			// components released. On the finalizer path they are skipped.
			if( disposing )
			{
				// components can be null, so it is checked before being disposed.
				if (components != null)
				{
					components.Dispose();
				}
			}
			// The base call comes last so the form's own resources are released after its
			// components.
			base.Dispose( disposing );
		}
	}
}
