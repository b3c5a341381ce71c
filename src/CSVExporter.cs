/*
 * Writes comma-separated rows to a text file. A caller constructs it with the column count, can
 * build a save dialog with GetSaveFileDialog, then calls Open, Write once per field, WriteLine
 * after each row, and Close. The column counter decides where commas go and is reset at each row
 * end.
 */
using System.IO;
using System.Windows.Forms;

namespace SquabRecord
{
    public class CSVExporter
    {
        private int mColumnsCount;
        private int mColumnsTotal;
        private StreamWriter mFile;

        /// <summary>
        /// A field containing any of these characters is written in double quotes.
        /// </summary>
        private char[] quote_if = new char[] { ',', '"', '\r', '\n' };


        public CSVExporter(int total_columns)
        {
            //init
            mColumnsCount = 0;
            mColumnsTotal = total_columns;
            mFile = null;
        }

        public void Write(string text)
        {
            //escape the field if it contains unescaped characters
            if (text.IndexOfAny(quote_if) > -1)
            {
                // Inner quotes are doubled, so 5" x 3 is written as "5"" x 3".
                mFile.Write("\"" + text.Replace("\"", "\"\"") + "\"");
            }
            else
            {
                mFile.Write(text);
            }

            //increment and add comma
            mColumnsCount++;
            // Commas go only between fields: with three columns, Write a, b, c gives a,b,c. Writes
            // beyond the total get no separator.
            if (mColumnsCount < mColumnsTotal)
                mFile.Write(",");
        }

        public void WriteLine()
        {
            mFile.WriteLine();
            mColumnsCount = 0;
        }

        /// <summary>
        /// Suggests the prefix plus the current time to the minute, starting on the desktop; the
        /// caller shows the dialog.
        /// </summary>
        public SaveFileDialog GetSaveFileDialog(string filename_prefix)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.DefaultExt = "csv";
            save.Filter = "CSV files (*.csv)|*.csv|Text files (*.txt)|*.txt|All files (*.*)|*.*";
            save.FileName = filename_prefix + " - " + System.DateTime.Now.ToString("yyyy-MM-dd HH-mm") + ".csv";
            save.InitialDirectory = System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory);
            return save;
        }

        public void Open(string filename)
        {
            mFile = new StreamWriter(filename);
        }

        /// <summary>
        /// After Close the writer is cleared, so Write fails until Open is called again.
        /// </summary>
        public void Close()
        {
            mFile.Flush();
            mFile.Close();
            mFile = null;
        }
    }
}
