/*
 * Reads and writes the nest_history table, where each row holds the counts recorded for one pen,
 * nest and pair on one date. Queries are built as SQL text through DB.Escape. Each lookup starts
 * from "WHERE 1" so that every optional pen, nest or pair filter can be appended as another AND
 * clause, and a null filter matches all rows. FindHistory sums the counts over the chosen filters
 * and date range into a read-only NestHistory, and UpdateHistory inserts or overwrites the single
 * row for a pen, nest, pair and date. The date lookups feed pair resolution and the financial-year
 * list.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace SquabRecord
{
    public class NestHistory
    {
        /// <summary>
        /// Totals over the rows matched by FindHistory, fixed at construction and exposed
        /// read-only.
        /// </summary>
        private long mTotalLaid;
        private long mTotalHatched;
        private long mTotalFertile;
        private long mTotalInfertile;
        private long mTotalDied;
        private long mTotalMissing;
        private long mTotalRemoved;
        private long mTotalCanker;
        private long mTotalTransferred;

        /// <summary>
        /// Expects every key named by FindHistory's column aliases, each boxed as long; a missing
        /// key or a value of another type throws.
        /// </summary>
        public NestHistory(Dictionary<string, object> totals)
        {
            mTotalLaid = (long)totals["laid"];
            mTotalHatched = (long)totals["hatched"];
            mTotalFertile = (long)totals["fertile"];
            mTotalInfertile = (long)totals["infertile"];
            mTotalDied = (long)totals["died"];
            mTotalMissing = (long)totals["missing"];
            mTotalRemoved = (long)totals["removed"];
            mTotalCanker = (long)totals["canker"];
            mTotalTransferred = (long)totals["transferred"];
        }

        public long TotalLaid
        { get { return mTotalLaid; } }
        public long TotalHatched
        { get { return mTotalHatched; } }
        public long TotalFertile
        { get { return mTotalFertile; } }
        public long TotalInfertile
        { get { return mTotalInfertile; } }
        public long TotalDied
        { get { return mTotalDied; } }
        public long TotalMissing
        { get { return mTotalMissing; } }
        public long TotalRemoved
        { get { return mTotalRemoved; } }
        public long TotalCanker
        { get { return mTotalCanker; } }
        public long TotalTransferred
        { get { return mTotalTransferred; } }

        public static DateTime? FindNewestDate()
        {
            return FindNewestDate(null, null, null);
        }

        /// <summary>
        /// Sorts the matching rows by date descending and keeps the first, which gives the newest
        /// date among rows that match every non-null filter.
        /// </summary>
        public static DateTime? FindNewestDate(long? pen_id, long? nest_id, long? pair_id)
        {
            string query = "SELECT date FROM nest_history WHERE 1";
            if (pen_id != null)
            {
                query += " AND pen_id = " + DB.Escape((long)pen_id);
            }
            if (nest_id != null)
            {
                query += " AND nest_id = " + DB.Escape((long)nest_id);
            }
            if (pair_id != null)
            {
                query += " AND pair_id = " + DB.Escape((long)pair_id);
            }
            query += " ORDER BY date DESC LIMIT 1";
            return DB.QueryScalarDateTime(query);
        }

        public static DateTime? FindOldestDate()
        {
            return FindOldestDate(null, null, null);
        }

        /// <summary>
        /// Uses the same filters as FindNewestDate but sorts ascending to give the earliest date;
        /// YearList starts at the financial year holding it.
        /// </summary>
        public static DateTime? FindOldestDate(long? pen_id, long? nest_id, long? pair_id)
        {
            string query = "SELECT date FROM nest_history WHERE 1";
            if (pen_id != null)
            {
                query += " AND pen_id = " + DB.Escape((long)pen_id);
            }
            if (nest_id != null)
            {
                query += " AND nest_id = " + DB.Escape((long)nest_id);
            }
            if (pair_id != null)
            {
                query += " AND pair_id = " + DB.Escape((long)pair_id);
            }
            query += " ORDER BY date LIMIT 1";
            return DB.QueryScalarDateTime(query);
        }

        /// <summary>
        /// Resolves which pair occupied a nest on a given date. If the nest has a row on that exact
        /// date, the pair of the highest-id row for that date is returned. Otherwise the latest
        /// earlier row is taken, and its pair is returned only if the date is not before the pair's
        /// recorded date and not after its ended date, if the pair has ended. Any exception yields
        /// null.
        /// </summary>
        public static Pair FindNestPairForDate(long nest_id, DateTime date)
        {
            try
            {
                if (HistoryDateExists(null, nest_id, null, date))
                {
                    string query = "SELECT pair_id FROM nest_history WHERE nest_id = " + DB.Escape(nest_id) + " AND date = " + DB.Escape(date) + " ORDER BY id DESC LIMIT 1";
                    return Pair.FindById(DB.QueryScalarLong(query));
                }
                else
                {
                    string query = "SELECT pair_id FROM nest_history WHERE nest_id = " + DB.Escape(nest_id) + " AND date < " + DB.Escape(date) + " ORDER BY date DESC LIMIT 1";
                    long pair_id = DB.QueryScalarLong(query);
                    // A result of 0 is treated as no earlier row for this nest, which falls
                    // through to null.
                    if (pair_id != 0)
                    {
                        Pair pair = Pair.FindById(pair_id);
                        if (date < pair.GetRecordedDate())
                        {
                            return null;
                        }
                        if (pair.IsEnded())
                        {
                            if (date > pair.GetEndedDate().Value)
                            { 
                                return null;
                            }
                        }
                        return pair;
                    }
                }
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// True when FindHistoryDateId returns an id other than 0.
        /// </summary>
        public static bool HistoryDateExists(long? pen_id, long? nest_id, long? pair_id, DateTime date)
        {
            return FindHistoryDateId(pen_id, nest_id, pair_id, date) != 0;
        }

        /// <summary>
        /// The date filter is always applied, and pen, nest and pair narrow it when given. A
        /// returned 0 means no row was found.
        /// </summary>
        public static long FindHistoryDateId(long? pen_id, long? nest_id, long? pair_id, DateTime date)
        {
            string query = "SELECT id FROM nest_history";
            query += " WHERE date = " + DB.Escape(date);
            if (pen_id != null)
            {
                query += " AND pen_id = " + DB.Escape((long)pen_id);
            }
            if (nest_id != null)
            {
                query += " AND nest_id = " + DB.Escape((long)nest_id);
            }
            if (pair_id != null)
            {
                query += " AND pair_id = " + DB.Escape((long)pair_id);
            }
            return DB.QueryScalarLong(query);
        }

        /// <summary>
        /// COALESCE turns the NULL that SUM returns over zero rows into 0, so an empty range still
        /// yields all-zero totals that the constructor can cast to long.
        /// </summary>
        public static NestHistory FindHistory(long? pen_id, long? nest_id, long? pair_id, DateTime? range_start, DateTime? range_end)
        {
            string query = "SELECT ";
            query += "COALESCE(SUM(laid), 0) AS laid, COALESCE(SUM(hatched), 0) AS hatched, ";
            query += "COALESCE(SUM(fertile), 0) AS fertile, COALESCE(SUM(infertile), 0) AS infertile, ";
            query += "COALESCE(SUM(died), 0) AS died, COALESCE(SUM(missing), 0) AS missing, ";
            query += "COALESCE(SUM(removed), 0) AS removed, COALESCE(SUM(canker), 0) AS canker, ";
            query += "COALESCE(SUM(transferred), 0) AS transferred ";
            query += "FROM nest_history WHERE 1";
            string q = query;
            if (pen_id  != null)
            {
                q += " AND pen_id = " + DB.Escape((long)pen_id);
            }
            if (nest_id != null)
            {
                q += " AND nest_id = " + DB.Escape((long)nest_id);
            }
            if (pair_id != null)
            {
                q += " AND pair_id = " + DB.Escape((long)pair_id);
            }
            // Equal bounds become a single exact-date match. Otherwise each bound is optional and
            // inclusive, so giving only a start returns every row from that date onward.
            if (range_start != null && range_end != null && range_start == range_end)
            {
                q += " AND date = " + DB.Escape((DateTime)range_start);
            }
            else
            {
                if (range_start != null)
                {
                    q += " AND date >= " + DB.Escape((DateTime)range_start);
                }
                if (range_end != null)
                {
                    q += " AND date <= " + DB.Escape((DateTime)range_end);
                }
            }
            List<Dictionary<string, object>> result = DB.Query(q);
            // An aggregate query with no GROUP BY returns exactly one row, so any other count is
            // treated as a failed query.
            if (result == null || result.Count != 1)
            {
                throw new Exception("NestHistory totals not found.");
            }
            else
            {
                return new NestHistory(result[0]);
            }
        }

        /// <summary>
        /// Upserts the row keyed on pen, nest, pair and date. An existing row has all nine counts
        /// replaced rather than added to, so a stored laid of 2 updated with laid 1 ends as 1.
        /// </summary>
        public static void UpdateHistory(
            long pen_id, long nest_id, long pair_id, DateTime date,
            long laid, long hatched, long fertile, long infertile,
            long died, long missing, long removed, long canker, long transferred
        )
        {
            long history_date_id = FindHistoryDateId(pen_id, nest_id, pair_id, date);
            string q;
            if (history_date_id != 0)
            {
                q = string.Empty;
                q += "UPDATE nest_history SET";
                q += " laid = " + DB.Escape(laid) + ", ";
                q += " hatched = " + DB.Escape(hatched) + ", ";
                q += " fertile = " + DB.Escape(fertile) + ", ";
                q += " infertile = " + DB.Escape(infertile) + ", ";
                q += " died = " + DB.Escape(died) + ", ";
                q += " missing = " + DB.Escape(missing) + ", ";
                q += " removed = " + DB.Escape(removed) + ", ";
                q += " canker = " + DB.Escape(canker) + ", ";
                q += " transferred = " + DB.Escape(transferred);
                q += " WHERE id = " + DB.Escape(history_date_id);
                DB.QueryNoResult(q);
            }
            else
            {
                q = string.Empty;
                q += "INSERT INTO nest_history (pen_id, nest_id, pair_id, date, laid, hatched, fertile, infertile, died, missing, removed, canker, transferred) VALUES (";
                q += DB.Escape(pen_id) + ", ";
                q += DB.Escape(nest_id) + ", ";
                q += DB.Escape(pair_id) + ", ";
                q += DB.Escape(date) + ", ";
                q += DB.Escape(laid) + ", ";
                q += DB.Escape(hatched) + ", ";
                q += DB.Escape(fertile) + ", ";
                q += DB.Escape(infertile) + ", ";
                q += DB.Escape(died) + ", ";
                q += DB.Escape(missing) + ", ";
                q += DB.Escape(removed) + ", ";
                q += DB.Escape(canker) + ", ";
                q += DB.Escape(transferred) + ") ";
                DB.QueryNoResult(q);
            }
        }

        /// <summary>
        /// Records that the pair was placed in the nest on that day with an all-zero row, added
        /// only when the pen, nest, pair and day have no row yet, so saved counts are kept.
        /// </summary>
        public static void UpdateHistory(long pen_id, long nest_id, long pair_id, DateTime date)
        {
            if (!HistoryDateExists(pen_id, nest_id, pair_id, date))
            {
                UpdateHistory(pen_id, nest_id, pair_id, date, 0, 0, 0, 0, 0, 0, 0, 0, 0);
            }
        }

        /// <summary>
        /// The start year is that of the financial year holding the oldest matching record, or the
        /// start year of the current financial year when there is no record. The end year is the
        /// start year of the current financial year. DateTools.MakeYearPairList builds the list,
        /// with the end year passed first.
        /// </summary>
        public static List<string> YearList(long? pen_id, long? nest_id, long? pair_id)
        {
            DateTime? oldest_date = FindOldestDate(pen_id, nest_id, pair_id);
            int end_year = DateTools.StartOfThisFinancialYear().Year;
            int start_year = oldest_date != null ? DateTools.StartOfFinancialYear(oldest_date.Value).Year : end_year;
            return DateTools.MakeYearPairList(end_year, start_year);
        }
    }
}
