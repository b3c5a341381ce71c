/*
 * Brings an older database up to the current version by chaining one-step upgrades, each starting
 * from the version the one before it reached, then checks that the stored version matches what the
 * caller requires. Each step records its new version through the shared Settings instance, which
 * also writes the settings table. Steps that change data open a progress window, make their
 * changes inside a DB transaction, commit, and then run VACUUM outside the transaction.
 */
using System;
using System.Windows.Forms;



namespace SquabRecord
{
	internal abstract class DBUpdater
	{
		/// <summary>
		/// Returns true only when the stored version equals require_version after any upgrades. An
		/// exception from a step ends the chain and shows a message, and the version check below
		/// still runs. A version that matches no case skips the upgrades and goes straight to that
		/// check.
		/// </summary>
		public static bool CheckVersion(string require_version)
		{
			try
			{
				switch (Settings.Instance.DatabaseVersion)
				{
					// Each case falls through with goto to the next version, so stored "2.3" runs
					// UpdateTo_2_4 and then UpdateTo_2_5, and stops at the "2.5" case.
					case "2.0":
						UpdateTo_2_1();
						goto case "2.1";

					case "2.1":
						UpdateTo_2_2();
						goto case "2.2";

					case "2.2":
						UpdateTo_2_3();
						goto case "2.3";

					case "2.3":
						UpdateTo_2_4();
						goto case "2.4";

					case "2.4":
						UpdateTo_2_5();
						goto case "2.5";

					case "2.5":
						// No updates yet, database up to date.
						break;
				}
			}
			catch (System.Exception)
			{
				MessageBox.Show("An error occurred while trying to update database version.", "Squab Record");
			}
			
			if (Settings.Instance.DatabaseVersion != require_version)
			{
				MessageBox.Show
				(
					"Incorrect database version." + Environment.NewLine
						+ "Database version " + require_version + " is required." + Environment.NewLine
						+ "Database version " + Settings.Instance.DatabaseVersion + " was found.",
					"Squab Record"
				);
				return false;
			}
			
			return true;
		}



		/// <summary>
		/// Version-only step with no schema or settings change, so it needs no transaction or
		/// progress window.
		/// </summary>
		private static void UpdateTo_2_1()
		{
			Settings.Instance.DatabaseVersion = "2.1";
		}

		private static void UpdateTo_2_2()
		{
			DBUpdateProgressForm progress = new DBUpdateProgressForm();
			// Four steps: version, new settings, commit, vacuum.
			progress.SetupProgress(0, 4);
			progress.Show();
			
			DB.BeginTransaction();
			
			try
			{
				// The version is written inside the transaction, so a rollback also undoes it in
				// the table.
				Settings.Instance.DatabaseVersion = "2.2";
				progress.Step();
				
				// New colour settings start as "default"; Add inserts a row only for names not
				// already cached.
				Settings.Instance.Add("BackgroundColorOverviewMain", "default");
				Settings.Instance.Add("BackgroundColorOverviewPen", "default");
				Settings.Instance.Add("BackgroundColorOverviewTotalAllPens", "default");
				Settings.Instance.Add("BackgroundColorOverviewNest", "default");
				Settings.Instance.Add("BackgroundColorOverviewNestPair", "default");
				Settings.Instance.Add("BackgroundColorOverviewNestPairHistory", "default");
				progress.Step();
				
				// All successful, commit transaction.
				DB.CommitTransaction();
				progress.Step();
				
				System.Threading.Thread.Sleep(500);
				
				// SQLite cannot VACUUM inside a transaction, so this must come after the commit.
				DB.QueryNoResult("VACUUM");
				progress.Step();
				
				progress.Close();
			}
			catch (Exception e)
			{
				// Closes the progress window and rethrows after the rollback so that CheckVersion
				// shows its error message and stops the chain.
				DB.RollbackTransaction();
				progress.Close();
				throw e;
			}
		}
			
		private static void UpdateTo_2_3()
		{
			DBUpdateProgressForm progress = new DBUpdateProgressForm();
			progress.SetupProgress(0, 4);
			progress.Show();
			
			DB.BeginTransaction();
			
			try
			{
				Settings.Instance.DatabaseVersion = "2.3";
				progress.Step();
				
				Settings.Instance.Add("BackgroundColorProductionInputMain", "default");
				Settings.Instance.Add("BackgroundColorProductionInputPenInput", "default");
				Settings.Instance.Add("BackgroundColorProductionInputNestInput", "default");
				Settings.Instance.Add("BackgroundColorProductionInputDataCodes", "default");
				progress.Step();
				
				// All successful, commit transaction.
				DB.CommitTransaction();
				progress.Step();
				
				System.Threading.Thread.Sleep(500);
				
				DB.QueryNoResult("VACUUM");
				progress.Step();
				
				progress.Close();
			}
			catch (Exception e)
			{
				DB.RollbackTransaction();
				progress.Close();
				throw e;
			}
		}

		private static void UpdateTo_2_4()
		{
			// Version-only step, like UpdateTo_2_1.
			Settings.Instance.DatabaseVersion = "2.4";
		}
			
		private static void UpdateTo_2_5()
		{
			DBUpdateProgressForm progress = new DBUpdateProgressForm();
			// Five steps: version, transferred code, new column, commit, vacuum.
			progress.SetupProgress(0, 5);
			progress.Show();
			
			DB.BeginTransaction();
			
			try
			{
				Settings.Instance.DatabaseVersion = "2.5";
				progress.Step();
				
				// Add the new transferred data input code.
				string[] possible_codes = { "t", "x", "y", "z", "u", "v", "w", "q", "s", "t", "n", "o", "p" };
				foreach (string possible_code in possible_codes)
				{
					// Takes the first candidate that no DataInputCode setting already uses; if
					// every candidate is taken, no DataInputCodeTransferred setting is added.
					if (Settings.Instance.DataInputCodeNotInUse(possible_code))
					{
						Settings.Instance.Add("DataInputCodeTransferred", possible_code);
						break;
					}
				}
				progress.Step();
				
				// SQLite only allows adding a NOT NULL column when it has a default, and existing
				// nest_history rows get 0.
				DB.QueryNoResult("ALTER TABLE nest_history ADD COLUMN transferred INTEGER NOT NULL DEFAULT '0'");
				progress.Step();
				
				// All successful, commit transaction.
				DB.CommitTransaction();
				progress.Step();
				
				System.Threading.Thread.Sleep(500);
				
				DB.QueryNoResult("VACUUM");
				progress.Step();
				
				progress.Close();
			}
			catch (Exception e)
			{
				DB.RollbackTransaction();
				progress.Close();
				throw e;
			}
		}
	}
}
