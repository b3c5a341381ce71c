/*
 * Opens the database and shows the main form only if that succeeds and CheckVersion returns true;
 * the connection is closed either way.
 */
using System;
using System.Windows.Forms;

namespace SquabRecord
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // check version if open
            if(DB.OpenConnection() && DBUpdater.CheckVersion("2.5"))
            {
                Application.Run(new MainForm());
            }

            // cleanup
            DB.CloseConnection();
        }
    }
}
