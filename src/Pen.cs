/*
 * A pen is a named enclosure stored in the pen table, with a created date, an optional disabled
 * date marking retirement, and free notes. Each instance mirrors one row, and every setter writes
 * straight to the database, only when the value changes. Birds, nests, history years and week
 * lists are fetched on demand through Bird, Nest, PenHistory and DateTools from this pen's id or
 * created date. Static methods create pens and look them up by id or name, and the finders throw
 * instead of returning null.
 */
using System;
using System.Collections.Generic;

namespace SquabRecord
{
    public class Pen
    {
        protected Int64 mId;
        protected String mName;
        protected DateTime mCreated;
        /// <summary>
        /// Null means the pen is in use; FindAllActive and FindAllDisabled split pens on this
        /// column.
        /// </summary>
        protected DateTime? mDisabled;
        protected String mNotes;

        /* Constructor */
        public Pen(Dictionary<string, Object> data_row)
        {
            mId = (Int64)data_row["id"];
            mName = (String)data_row["name"];
            mCreated = (DateTime)data_row["created"];
            mDisabled = (data_row["disabled"] != DBNull.Value) ? (DateTime?)data_row["disabled"] : null;
            mNotes = (String)data_row["notes"];
        }

        public Int64 GetId()
        {
            return mId;
        }

        public String GetName()
        {
            return mName;
        }

        public void SetName(String name)
        {
            // The name is trimmed first, and the change is dropped without notice when any pen
            // already has that name, keeping names unique across all pens. Callers wanting to
            // report a clash should call NameExists first.
            name = name.Trim();
            if ((this.mName != name) && (!Pen.NameExists(name)))
            {
                this.mName = name;
                DB.QueryNoResult("UPDATE pen SET name = " + DB.Escape(this.mName) + " WHERE id = " + DB.Escape(this.mId));
            }
        }

        public DateTime GetCreatedDate()
        {
            return mCreated;
        }

        public void SetCreatedDate(DateTime date)
        {
            // Writes only when the date differs from the one held.
            if (this.mCreated != date)
            {
                this.mCreated = date;
                DB.QueryNoResult("UPDATE pen SET created = " + DB.Escape(this.mCreated) + " WHERE id = " + DB.Escape(this.mId));
            }
        }

        public bool IsDisabled()
        {
            return this.mDisabled.HasValue;
        }

        public DateTime? GetDisabledDate()
        {
            return mDisabled;
        }

        public void SetDisabledDate(DateTime? date)
        {
            // Setting null clears the date, so the pen counts as active again.
            if (this.mDisabled != date)
            {
                this.mDisabled = date;
                DB.QueryNoResult("UPDATE pen SET disabled = " + DB.Escape(this.mDisabled) + " WHERE id = " + DB.Escape(this.mId));
            }
        }

        public String GetNotes()
        {
            return mNotes;
        }

        public void SetNotes(String notes)
        {
            if (this.mNotes != notes)
            {
                this.mNotes = notes;
                DB.QueryNoResult("UPDATE pen SET notes = " + DB.Escape(this.mNotes) + " WHERE id = " + DB.Escape(this.mId));
            }
        }

        public void AppendNotes(String notes)
        {
            // Added on a new line after existing notes and saved through SetNotes.
            this.SetNotes(this.mNotes + System.Environment.NewLine + notes);
        }

        public List<Bird> FindBirds()
        {
            return Bird.FindAllInPen(this.GetId());
        }

        public Int64 CountBirds()
        {
            return Bird.CountAllInPen(this.GetId());
        }

        public List<Nest> FindNests()
        {
            return Nest.FindAllForPen(this.GetId());
        }

        public List<String> GetYearList()
        {
            return PenHistory.YearList(this.GetId());
        }

        public List<String> GetWeekEndingList()
        {
            // Lists every week from the week of the created date up to the current one, oldest
            // first.
            return DateTools.MakeWeekEndingList(this.GetCreatedDate());
        }

        /* Data access methods */
        public static Pen Create(String name, DateTime created, DateTime? disabled, String notes)
        {
            String sql = String.Empty;

            sql += "INSERT INTO pen (name, created, disabled, notes) VALUES (";
            sql += DB.Escape(name) + ", ";
            sql += DB.Escape(created) + ", ";
            sql += DB.Escape(disabled) + ", ";
            sql += DB.Escape(notes) + ")";

            DB.QueryNoResult(sql);
            // Reads the inserted row back by the id DB.LastInsertID returns; FindById throws if it
            // is not found.
            return Pen.FindById(DB.LastInsertID());
        }

        public static List<Pen> MakeList(List<Dictionary<string, Object>> data)
        {
            List<Pen> list = new List<Pen>();

            foreach (Dictionary<string, Object> data_row in data)
            {
                list.Add(new Pen(data_row));
            }

            return list;
        }

        public static Dictionary<Int64, Pen> MakeDictionary(List<Dictionary<string, Object>> data)
        {
            Dictionary<Int64, Pen> dictionary = new Dictionary<Int64, Pen>();

            foreach (Dictionary<string, Object> data_row in data)
            {
                // A repeated id keeps the later row.
                dictionary[(Int64)data_row["id"]] = new Pen(data_row);
            }

            return dictionary;
        }

        public static Pen FindById(Int64 id)
        {
            List<Dictionary<string, Object>> data = DB.Query("SELECT * FROM pen WHERE id = " + DB.Escape(id) + " LIMIT 1");

            if ((data == null) || (data.Count != 1))
            {
                throw new Exception("Pen not found.");
            }

            return new Pen(data[0]);
        }

        /// <summary>
        /// Matches the stored name exactly; throws when no pen has it.
        /// </summary>
        public static Pen FindByName(String name)
        {
            List<Dictionary<string, Object>> data = DB.Query("SELECT * FROM pen WHERE name = " + DB.Escape(name) + " LIMIT 1");

            if ((data == null) || (data.Count != 1))
            {
                throw new Exception("Pen not found.");
            }

            return new Pen(data[0]);
        }

        public static bool NameExists(String name)
        {
            return Pen.NameExists(name, null);
        }

        /// <summary>
        /// ignore_pen_id lets an edit check a new name without counting the pen being edited; with
        /// null every pen counts.
        /// </summary>
        public static bool NameExists(String name, Int64? ignore_pen_id)
        {
            String sql = "SELECT COUNT(*) FROM pen WHERE name = " + DB.Escape(name);
            if (ignore_pen_id != null)
            {
                sql += " AND id != " + DB.Escape(ignore_pen_id.Value);
            }

            return (DB.QueryScalarLong(sql) > 0);
        }

        public static List<Pen> FindAll()
        {
            // Adding 0 makes SQLite order names by numeric value, so "2" sorts before "10"; names
            // without leading digits all count as 0, and their order among themselves is not set
            // by this clause.
            List<Dictionary<string, Object>> data = DB.Query("SELECT * FROM pen ORDER BY name + 0 ASC");
            return Pen.MakeList(data);
        }

        public static List<Pen> FindAllActive()
        {
            List<Dictionary<string, Object>> data = DB.Query("SELECT * FROM pen WHERE disabled IS NULL ORDER BY name + 0 ASC");
            return Pen.MakeList(data);
        }

        public static List<Pen> FindAllDisabled()
        {
            List<Dictionary<string, Object>> data = DB.Query("SELECT * FROM pen WHERE disabled IS NOT NULL ORDER BY name + 0 ASC");
            return Pen.MakeList(data);
        }
    }
}
