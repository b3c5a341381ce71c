/*
 * Keeps the settings table's name/value rows in memory in a single instance that is created
 * lazily, and keeps the table in step as settings are added, changed or removed. The table is read
 * once, on first access to Instance, and Get and Exists answer only from that cache after that.
 * Writes go through DB with escaped values. Typed properties map to fixed setting names, while the
 * data-input-code checks query the table directly and not the cache.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;



namespace SquabRecord
{
	internal class Settings
	{
		/// <summary>
		/// Created on the first read of Instance and shared afterwards.
		/// </summary>
		private static Settings mInstance;
		/// <summary>
		/// Cache keyed by setting name; if the table holds a name twice, the later row loaded wins.
		/// </summary>
		private Dictionary<string, string> mSettings = new Dictionary<string, string>();
		
		private Settings()
		{
			List<Dictionary<string, object>> results = DB.Query("SELECT * FROM settings");
			foreach (Dictionary<string, object> result in results)
			{
				mSettings[(string)result["name"]] = (string)result["value"];
			}
		}
		
		/// <summary>
		/// Inserts a row only when the name is not cached. For an existing name, the stored row is
		/// left as it is and only the cached value is replaced.
		/// </summary>
		public void Add(string name, string value)
		{
			if (!mSettings.ContainsKey(name))
			{
				DB.QueryNoResult("INSERT INTO settings (name, value) VALUES (" + DB.Escape(name) + ", " + DB.Escape(value) + ")");
			}
			
			mSettings[name] = value;	// Add or update
		}

		/// <summary>
		/// Does nothing for a name that is not cached.
		/// </summary>
		public void Remove(string name)
		{
			if (mSettings.ContainsKey(name))
			{
				DB.QueryNoResult("DELETE FROM settings WHERE name = " + DB.Escape(name));
				mSettings.Remove(name);
			}
		}
		
		public bool Exists(string name)
		{
			return mSettings.ContainsKey(name);
		}

		/// <summary>
		/// Throws KeyNotFoundException for an unknown name; Exists can be checked first.
		/// </summary>
		public string Get(string name)
		{
			return mSettings[name];
		}

		/// <summary>
		/// Only changes existing settings, since new names go through Add. An unchanged value skips
		/// the database write, and the cache is updated before the UPDATE runs.
		/// </summary>
		public void Set(string name, string value)
		{
			if (!mSettings.ContainsKey(name))
				throw new Exception("Setting key does not exist.");
			
			if (mSettings[name] == value)
				return;	// No change
			
			mSettings[name] = value;
			DB.QueryNoResult("UPDATE settings SET value = " + DB.Escape(value) + " WHERE name = " + DB.Escape(name));
		}



		public bool DataInputCodeInUse(string code)
		{
			return DataInputCodeInUse(code, null);
		}
			
		/// <summary>
		/// Counts settings whose name starts with DataInputCode and whose value equals code,
		/// optionally leaving out one setting by name so that a code being edited does not clash
		/// with itself. Example: with DataInputCodeLaid = "l", checking "l" while excluding
		/// "DataInputCodeLaid" gives false, and without the exclusion gives true.
		/// </summary>
		public bool DataInputCodeInUse(string code, string exclude_name)
		{
			string sql = "SELECT COUNT(*) FROM settings";
			sql += " WHERE name LIKE " + DB.Escape("DataInputCode%");
			
			// A null or empty exclude_name means no setting is excluded.
			if (exclude_name != null && exclude_name.Length > 0)
				sql += " AND name != " + DB.Escape(exclude_name);
			
			sql += " AND value = " + DB.Escape(code) + " LIMIT 1";
			
			return (DB.QueryScalarLong(sql) > 0);
		}
			
		public bool DataInputCodeNotInUse(string code)
		{
			return DataInputCodeNotInUse(code, null);
		}
			
		/// <summary>
		/// Plain negation of DataInputCodeInUse, used when picking a free code.
		/// </summary>
		public bool DataInputCodeNotInUse(string code, string exclude_name)
		{
			return !DataInputCodeInUse(code, exclude_name);
		}



		/// <summary>
		/// Each property reads and writes one fixed name through Get and Set, so the getter throws
		/// if that row is missing, for example DataInputCodeTransferred when the 2.5 step found no
		/// free code.
		/// </summary>
		public string DatabaseVersion { get { return Get("DatabaseVersion"); } set { Set("DatabaseVersion", value); } }
		public string DayStartOfWeek { get { return Get("DayStartOfWeek"); } set { Set("DayStartOfWeek", value); } }
		public string MonthOfNewFinancialYear { get { return Get("MonthOfNewFinancialYear"); } set { Set("MonthOfNewFinancialYear", value); } }
		public string DataInputCodeLaid { get { return Get("DataInputCodeLaid"); } set { Set("DataInputCodeLaid", value); } }
		public string DataInputCodeHatched { get { return Get("DataInputCodeHatched"); } set { Set("DataInputCodeHatched", value); } }
		public string DataInputCodeFertile { get { return Get("DataInputCodeFertile"); } set { Set("DataInputCodeFertile", value); } }
		public string DataInputCodeInfertile { get { return Get("DataInputCodeInfertile"); } set { Set("DataInputCodeInfertile", value); } }
		public string DataInputCodeDied { get { return Get("DataInputCodeDied"); } set { Set("DataInputCodeDied", value); } }
		public string DataInputCodeMissing { get { return Get("DataInputCodeMissing"); } set { Set("DataInputCodeMissing", value); } }
		public string DataInputCodeRemoved { get { return Get("DataInputCodeRemoved"); } set { Set("DataInputCodeRemoved", value); } }
		public string DataInputCodeCanker { get { return Get("DataInputCodeCanker"); } set { Set("DataInputCodeCanker", value); } }
		public string DataInputCodeTransferred { get { return Get("DataInputCodeTransferred"); } set { Set("DataInputCodeTransferred", value); } }

		/// <summary>
		/// Colour settings added as "default" by the 2.2 and 2.3 database updates.
		/// </summary>
		public string BackgroundColorOverviewMain { get { return Get("BackgroundColorOverviewMain"); } set { Set("BackgroundColorOverviewMain", value); } }
		public string BackgroundColorOverviewPen { get { return Get("BackgroundColorOverviewPen"); } set { Set("BackgroundColorOverviewPen", value); } }
		public string BackgroundColorOverviewTotalAllPens { get { return Get("BackgroundColorOverviewTotalAllPens"); } set { Set("BackgroundColorOverviewTotalAllPens", value); } }
		public string BackgroundColorOverviewNest { get { return Get("BackgroundColorOverviewNest"); } set { Set("BackgroundColorOverviewNest", value); } }
		public string BackgroundColorOverviewNestPair { get { return Get("BackgroundColorOverviewNestPair"); } set { Set("BackgroundColorOverviewNestPair", value); } }
		public string BackgroundColorOverviewNestPairHistory { get { return Get("BackgroundColorOverviewNestPairHistory"); } set { Set("BackgroundColorOverviewNestPairHistory", value); } }
		public string BackgroundColorProductionInputMain { get { return Get("BackgroundColorProductionInputMain"); } set { Set("BackgroundColorProductionInputMain", value); } }
		public string BackgroundColorProductionInputPenInput { get { return Get("BackgroundColorProductionInputPenInput"); } set { Set("BackgroundColorProductionInputPenInput", value); } }
		public string BackgroundColorProductionInputNestInput { get { return Get("BackgroundColorProductionInputNestInput"); } set { Set("BackgroundColorProductionInputNestInput", value); } }
		public string BackgroundColorProductionInputDataCodes { get { return Get("BackgroundColorProductionInputDataCodes"); } set { Set("BackgroundColorProductionInputDataCodes", value); } }



		/// <summary>
		/// The first read loads the whole settings table, and every later read returns the same
		/// object.
		/// </summary>
		public static Settings Instance
		{
			get
			{
				if (mInstance == null)
				{
					mInstance = new Settings();
				}
				return mInstance;
			}
		}
	}
}
