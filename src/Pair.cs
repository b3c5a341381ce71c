/*
 * Represents one male/female pairing held in the pair table and wraps every query on it. Each
 * instance is built from a row dictionary returned by DB.Query, and the static finders turn
 * results into instances through the constructor, MakeList or MakeDictionary. The birds and the
 * recorded date never change after creation; ending and moving are the only changes, and both
 * first detach the pair from any nest through Nest.RemovePair. Birds and history lists are fetched
 * on demand and not cached.
 */
using System;
using System.Collections.Generic;

namespace SquabRecord
{
    public class Pair
    {
        protected Int64 mId;
        protected Int64 mMaleId;
        protected Int64 mFemaleId;
        protected DateTime mRecorded;
        /// <summary>
        /// Null while the pair is active; every "active only" query below filters on ended IS NULL,
        /// so this field and those filters agree.
        /// </summary>
        protected DateTime? mEnded;

        /* Constructor */
        public Pair(Dictionary<string, Object> data_row)
        {
            mId = (Int64)data_row["id"];
            mMaleId = (Int64)data_row["male_id"];
            mFemaleId = (Int64)data_row["female_id"];
            mRecorded = (DateTime)data_row["recorded"];
            // A database NULL arrives as DBNull.Value, which cannot be cast to DateTime?, hence
            // the explicit test.
            mEnded = (data_row["ended"] != DBNull.Value) ? (DateTime?)data_row["ended"] : null;
        }

        public Int64 GetId()
        {
            return mId;
        }

        public Int64 GetMaleId()
        {
            return mMaleId;
        }

        public Bird GetMale()
        {
            return Bird.FindById(mMaleId);
        }

        public Int64 GetFemaleId()
        {
            return mFemaleId;
        }

        public Bird GetFemale()
        {
            return Bird.FindById(mFemaleId);
        }

        public DateTime GetRecordedDate()
        {
            return mRecorded;
        }

        public bool IsEnded()
        {
            return mEnded.HasValue;
        }

        public DateTime? GetEndedDate()
        {
            return mEnded;
        }

        /// <summary>
        /// Clearing nests before the update means an ended pair is never left sitting in a nest.
        /// Passing null writes NULL to ended, so IsEnded then reports false and the active-only
        /// finders match the pair again.
        /// </summary>
        public void End(DateTime? date)
        {
            // A null nest id clears this pair from every nest that holds it, not from one nest.
            Nest.RemovePair(null, mId);

            mEnded = date;
            DB.QueryNoResult("UPDATE pair SET ended = " + DB.Escape(date) + " WHERE id = " + DB.Escape(mId));
        }

        /// <summary>
        /// The pair row has no pen column; a pair's pen is wherever its two birds are, so moving
        /// means changing both birds' pen ids. The pair leaves its nest first because nests belong
        /// to a pen.
        /// </summary>
        public void Move(Int64 pen_id)
        {
            Nest.RemovePair(null, mId);

            Bird male = Bird.FindById(GetMaleId());
            male.SetPenId(pen_id);
            Bird female = Bird.FindById(GetFemaleId());
            female.SetPenId(pen_id);
        }

        public List<String> GetYearList()
        {
            // The first two arguments are null and the pair id is passed third.
            return NestHistory.YearList(null, null, GetId());
        }

        public List<String> GetWeekEndingList()
        {
            // Covers every week from the one holding the recorded date through the current week,
            // oldest first.
            return DateTools.MakeWeekEndingList(GetRecordedDate());
        }

        /* Data access methods */
        public static Pair Create(Int64 male_id, Int64 female_id, DateTime recorded, DateTime? ended)
        {
            String sql = String.Empty;

            sql += "INSERT INTO pair (male_id, female_id, recorded, ended) VALUES (";
            sql += DB.Escape(male_id) + ", ";
            sql += DB.Escape(female_id) + ", ";
            sql += DB.Escape(recorded) + ", ";
            sql += DB.Escape(ended) + ")";

            DB.QueryNoResult(sql);
            // Reads the new row back by the id DB.LastInsertID returns, so the caller gets what
            // the database stored; FindById throws if that row is not found.
            return Pair.FindById(DB.LastInsertID());
        }

        public static List<Pair> MakeList(List<Dictionary<string, Object>> data)
        {
            List<Pair> list = new List<Pair>();

            foreach (Dictionary<string, Object> data_row in data)
            {
                list.Add(new Pair(data_row));
            }

            return list;
        }

        public static Dictionary<Int64, Pair> MakeDictionary(List<Dictionary<string, Object>> data)
        {
            Dictionary<Int64, Pair> dictionary = new Dictionary<Int64, Pair>();

            foreach (Dictionary<string, Object> data_row in data)
            {
                // Keyed by row id; a repeated id keeps the later row.
                dictionary[(Int64)data_row["id"]] = new Pair(data_row);
            }

            return dictionary;
        }

        public static Pair FindById(Int64 id)
        {
            List<Dictionary<string, Object>> data = DB.Query("SELECT * FROM pair WHERE id = " + DB.Escape(id) + " LIMIT 1");

            if ((data == null) || (data.Count != 1))
            {
                // No null is ever returned, so callers expecting a missing pair must catch this.
                throw new Exception("Pair not found.");
            }

            return new Pair(data[0]);
        }

        public static Pair FindByMaleId(Int64 male_id)
        {
            // Only an unended pair counts; if several are active for the male, the one with the
            // latest recorded date wins. With none it throws.
            List<Dictionary<string, Object>> data = DB.Query("SELECT * FROM pair WHERE male_id = " + DB.Escape(male_id) + " AND ended IS NULL ORDER BY recorded DESC LIMIT 1");

            if ((data == null) || (data.Count != 1))
            {
                throw new Exception("Pair not found.");
            }

            return new Pair(data[0]);
        }

        public static Pair FindByFemaleId(Int64 female_id)
        {
            List<Dictionary<string, Object>> data = DB.Query("SELECT * FROM pair WHERE female_id = " + DB.Escape(female_id) + " AND ended IS NULL ORDER BY recorded DESC LIMIT 1");

            if ((data == null) || (data.Count != 1))
            {
                throw new Exception("Pair not found.");
            }

            return new Pair(data[0]);
        }

        public static Pair FindByBirdId(Int64 bird_id)
        {
            // Matches the bird on either side, so the caller need not know its sex; the
            // newest-active rule of FindByMaleId applies.
            List<Dictionary<string, Object>> data = DB.Query("SELECT * FROM pair WHERE (male_id = " + DB.Escape(bird_id) + " OR female_id = " + DB.Escape(bird_id) + ") AND ended IS NULL ORDER BY recorded DESC LIMIT 1");

            if ((data == null) || (data.Count != 1))
            {
                throw new Exception("Pair not found.");
            }

            return new Pair(data[0]);
        }

        /// <summary>
        /// No ORDER BY is given, so row order is whatever the database returns.
        /// </summary>
        public static List<Pair> FindAll(bool active_only)
        {
            String sql = "SELECT * FROM pair";

            if (active_only)
            {
                sql += " WHERE ended IS NULL";
            }

            List<Dictionary<string, Object>> data = DB.Query(sql);
            return Pair.MakeList(data);
        }

        public static List<Pair> FindAllByMaleId(Int64 male_id, bool active_only)
        {
            String sql = "SELECT * FROM pair WHERE male_id = " + DB.Escape(male_id);

            if (active_only)
            {
                sql += " AND ended IS NULL";
            }

            List<Dictionary<string, Object>> data = DB.Query(sql);
            return Pair.MakeList(data);
        }

        public static List<Pair> FindAllByFemaleId(Int64 female_id, bool active_only)
        {
            String sql = "SELECT * FROM pair WHERE female_id = " + DB.Escape(female_id);

            if (active_only)
            {
                sql += " AND ended IS NULL";
            }

            List<Dictionary<string, Object>> data = DB.Query(sql);
            return Pair.MakeList(data);
        }

        public static List<Pair> FindAllByBirdId(Int64 bird_id, bool active_only)
        {
            // The OR is bracketed so an appended AND ended IS NULL applies to both sides rather
            // than only the female test.
            String sql = "SELECT * FROM pair WHERE (male_id = " + DB.Escape(bird_id) + " OR female_id = " + DB.Escape(bird_id) + ")";

            if (active_only)
            {
                sql += " AND ended IS NULL";
            }

            List<Dictionary<string, Object>> data = DB.Query(sql);
            return Pair.MakeList(data);
        }
    }
}
