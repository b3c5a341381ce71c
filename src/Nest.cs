/*
 * A nest is a labelled place inside one pen that holds at most one pair at a time, stored in the
 * nest table. Instance setters write to the database only when a value really changes, and placing
 * a pair through SetPairId also adds a NestHistory entry stamped with the current time. The static
 * RemovePair, used by Pair.End and Pair.Move, clears pairs straight in the table; it neither
 * updates Nest objects already loaded nor adds history. Lists come back ordered by the numeric
 * value of the label.
 */
using System;
using System.Collections.Generic;

namespace SquabRecord
{
    public class Nest
    {
        protected Int64 mId;
        protected Int64 mPenId;
        protected String mLabel;
        protected String mNotes;
        /// <summary>
        /// Null when the nest is empty; only the id is held, so no pair query runs until GetPair.
        /// </summary>
        protected Int64? mPairId;

        /* Constructor */
        public Nest(Dictionary<string, Object> data_row)
        {
            mId = (Int64)data_row["id"];
            mPenId = (Int64)data_row["pen_id"];
            mLabel = (String)data_row["label"];
            mNotes = (String)data_row["notes"];
            mPairId = (data_row["pair_id"] != DBNull.Value) ? (Int64?)data_row["pair_id"] : null;
        }

        public Int64 GetId()
        {
            return mId;
        }

        public Int64 GetPenId()
        {
            return mPenId;
        }

        public Pen GetPen()
        {
            return Pen.FindById(mPenId);
        }

        public String GetLabel()
        {
            return mLabel;
        }

        /// <summary>
        /// The label is trimmed before comparing, and the change is dropped without notice when
        /// another nest in the same pen already uses it, so callers that must report a clash should
        /// test LabelExists first. Labels are unique per pen, not across pens.
        /// </summary>
        public void SetLabel(String label)
        {
            label = label.Trim();
            if ((this.mLabel != label) && (!Nest.LabelExists(GetPenId(), label)))
            {
                this.mLabel = label;
                DB.QueryNoResult("UPDATE nest SET label = " + DB.Escape(this.mLabel) + " WHERE id = " + DB.Escape(this.mId));
            }
        }

        public String GetNotes()
        {
            return mNotes;
        }

        public void SetNotes(String notes)
        {
            // Equal text skips the database write.
            if (this.mNotes != notes)
            {
                this.mNotes = notes;
                DB.QueryNoResult("UPDATE nest SET notes = " + DB.Escape(this.mNotes) + " WHERE id = " + DB.Escape(this.mId));
            }
        }

        public void AppendNotes(String notes)
        {
            // The new text goes on a new line after the existing notes and is saved through
            // SetNotes.
            this.SetNotes(this.mNotes + System.Environment.NewLine + notes);
        }

        public bool HasPair()
        {
            return this.mPairId.HasValue;
        }

        public Int64? GetPairId()
        {
            return mPairId;
        }

        /// <summary>
        /// Returns null for an empty nest; otherwise runs a fresh query, which throws if the pair
        /// row is gone.
        /// </summary>
        public Pair GetPair()
        {
            if (this.mPairId.HasValue)
            {
                return Pair.FindById(this.mPairId.Value);
            }

            return null;
        }

        /// <summary>
        /// Nothing is written when the id is unchanged, so setting the same pair twice adds one
        /// history entry, not two.
        /// </summary>
        public void SetPairId(Int64? pair_id)
        {
            if (this.mPairId != pair_id)
            {
                this.mPairId = pair_id;
                DB.QueryNoResult("UPDATE nest SET pair_id = " + DB.Escape(this.mPairId) + " WHERE id = " + DB.Escape(this.mId));

                // History is recorded only when a pair is placed; emptying the nest writes no
                // entry.
                if (this.mPairId != null)
                {
                    NestHistory.UpdateHistory(this.mPenId, this.mId, this.mPairId.Value, DateTime.Now);
                }
            }
        }

        public void SetPair(Pair pair)
        {
            this.SetPairId(pair.GetId());
        }

        public void RemovePair()
        {
            this.SetPairId(null);
        }

        /* Data access methods */
        public static Nest Create(Int64 pen_id, String label, String notes, Int64? pair_id)
        {
            String sql = String.Empty;

            sql += "INSERT INTO nest (pen_id, label, notes, pair_id) VALUES (";
            sql += DB.Escape(pen_id) + ", ";
            sql += DB.Escape(label) + ", ";
            sql += DB.Escape(notes) + ", ";
            sql += DB.Escape(pair_id) + ")";

            DB.QueryNoResult(sql);
            return Nest.FindById(DB.LastInsertID());
        }

        public static List<Nest> MakeList(List<Dictionary<string, Object>> data)
        {
            List<Nest> list = new List<Nest>();

            foreach (Dictionary<string, Object> data_row in data)
            {
                list.Add(new Nest(data_row));
            }

            return list;
        }

        public static Dictionary<Int64, Nest> MakeDictionary(List<Dictionary<string, Object>> data)
        {
            Dictionary<Int64, Nest> dictionary = new Dictionary<Int64, Nest>();

            foreach (Dictionary<string, Object> data_row in data)
            {
                dictionary[(Int64)data_row["id"]] = new Nest(data_row);
            }

            return dictionary;
        }

        public static Nest FindById(Int64 id)
        {
            List<Dictionary<string, Object>> data = DB.Query("SELECT * FROM nest WHERE id = " + DB.Escape(id) + " LIMIT 1");

            if ((data == null) || (data.Count != 1))
            {
                throw new Exception("Nest not found.");
            }
            
            return new Nest(data[0]);
        }

        public static Nest FindByPenAndLabel(Int64 pen_id, String label)
        {
            List<Dictionary<string, Object>> data = DB.Query("SELECT * FROM nest WHERE pen_id = " + DB.Escape(pen_id) + " AND label = " + DB.Escape(label) + " LIMIT 1");

            if ((data == null) || (data.Count != 1))
            {
                throw new Exception("Nest not found.");
            }
            
            return new Nest(data[0]);
        }

        public static bool LabelExists(Int64 pen_id, String label)
        {
            return (Nest.LabelExists(pen_id, label, null));
        }

        /// <summary>
        /// ignore_nest_id lets an edit check for clashes without counting the nest being edited;
        /// with null every nest in the pen counts.
        /// </summary>
        public static bool LabelExists(Int64 pen_id, String label, Int64? ignore_nest_id)
        {
            String sql = "SELECT COUNT(*) FROM nest WHERE pen_id = " + DB.Escape(pen_id) + " AND label = " + DB.Escape(label);
            if (ignore_nest_id != null)
            {
                sql += " AND id != " + DB.Escape(ignore_nest_id.Value);
            }

            return (DB.QueryScalarLong(sql) > 0);
        }

        public static List<Nest> FindAllForPen(Int64 pen_id)
        {
            // Adding 0 makes SQLite compare labels as numbers, so "2" sorts before "10"; a label
            // with no leading digits counts as 0.
            List<Dictionary<string, Object>> data = DB.Query("SELECT * FROM nest WHERE pen_id = " + DB.Escape(pen_id) + " ORDER BY label + 0 ASC");
            return Nest.MakeList(data);
        }

        public static List<Nest> FindAllForPair(Int64 pair_id)
        {
            List<Dictionary<string, Object>> data = DB.Query("SELECT * FROM nest WHERE pair_id = " + DB.Escape(pair_id) + " ORDER BY label + 0 ASC");
            return Nest.MakeList(data);
        }

        /// <summary>
        /// Only pairs still active are considered, so nests tied to ended pairs are not returned.
        /// </summary>
        public static List<Nest> FindAllForBird(Int64 bird_id)
        {
            List<Dictionary<string, Object>> data = new List<Dictionary<string, Object>>();
            List<Pair> pairs = Pair.FindAllByBirdId(bird_id, true);

            // With no active pairs an empty list is returned and no nest query runs.
            if (pairs.Count == 0)
            {
                return Nest.MakeList(data);
            }

            // Each pair id is passed through DB.Escape and the results are joined with ", " to
            // form the IN list.
            String[] pair_ids_array = new String[pairs.Count];
            for (int i = 0; i < pairs.Count; i++)
            {
                pair_ids_array[i] = DB.Escape(pairs[i].GetId());
            }

            data = DB.Query("SELECT * FROM nest WHERE pair_id IN (" + String.Join(", ", pair_ids_array) + ") ORDER BY label + 0 ASC");
            return Nest.MakeList(data);
        }

        /// <summary>
        /// With nest_id null every nest holding the pair is cleared; with a nest id only that nest,
        /// and only if it holds this pair. Only table rows change.
        /// </summary>
        public static void RemovePair(Int64? nest_id, Int64 pair_id)
        {
            String sql = "UPDATE nest SET pair_id = NULL WHERE pair_id = " + DB.Escape(pair_id);

            if (nest_id.HasValue)
            {
                sql += " AND id = " + DB.Escape(nest_id.Value);
            }

            DB.QueryNoResult(sql);
        }
    }
}
