/*
 * Reads and writes the nest_history_weights table, where one pen, nest and pair can have many rows
 * on a date, one row per weight. Queries use the same "WHERE 1" base with optional AND filters as
 * NestHistory. FindHistory runs two queries over one shared filter, one for the minimum, maximum,
 * sum and average and one for the raw weights, and packs both into a read-only NestHistoryWeights.
 * UpdateHistory replaces the whole set of weights for a pen, nest, pair and date by deleting the
 * matching rows and inserting the new list.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;

namespace SquabRecord
{
    public class NestHistoryWeights
    {
        /// <summary>
        /// Statistics and the raw weight list over the rows matched by FindHistory, fixed at
        /// construction.
        /// </summary>
        private float mMinWeight;
        private float mMaxWeight;
        private float mSumWeight;
        private float mAvgWeight;
        private List<float> mWeightList;

        /// <summary>
        /// Each value is unboxed as double, then narrowed to float; the 0.0 in FindHistory's
        /// COALESCE keeps the values double even when no rows match. Throws if a key is missing or
        /// holds a value of another type.
        /// </summary>
        public NestHistoryWeights(Dictionary<string, object> values, List<Dictionary<string, object>> weight_list)
        {
            mMinWeight = (float)((double)values["min_weight"]);
            mMaxWeight = (float)((double)values["max_weight"]);
            mSumWeight = (float)((double)values["sum_weight"]);
            mAvgWeight = (float)((double)values["avg_weight"]);
            mWeightList = new List<float>();
            foreach (Dictionary<string, object> w in weight_list)
            {
                mWeightList.Add((float)((double)w["weight"]));
            }
        }

        public float MinWeight
        { get { return mMinWeight; } }
        public float MaxWeight
        { get { return mMaxWeight; } }
        public float SumWeight
        { get { return mSumWeight; } }
        public float AvgWeight
        { get { return mAvgWeight; } }
        public List<float> WeightList
        { get { return mWeightList; } }

        public string GetWeightListAsString()
        {
            return GetWeightListAsString(", ");
        }

        /// <summary>
        /// Formats each weight with float.ToString in the current culture and joins the results.
        /// Weights 1.5 and 2 give "1.5, 2" with the default separator, and an empty list gives an
        /// empty string.
        /// </summary>
        public string GetWeightListAsString(string seperator)
        {
            string[] weight = new string[mWeightList.Count];
            for (int i = 0; i < mWeightList.Count; ++i)
            {
                weight[i] = mWeightList[i].ToString();
            }
            return String.Join(seperator, weight);
        }

        public static DateTime? FindNewestDate()
        {
            return FindNewestDate(null, null, null);
        }

        /// <summary>
        /// Newest date among weight rows that match every non-null filter.
        /// </summary>
        public static DateTime? FindNewestDate(long? pen_id, long? nest_id, long? pair_id)
        {
            string query = "SELECT date FROM nest_history_weights WHERE 1";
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
        /// Earliest matching date; YearList starts at the financial year holding it.
        /// </summary>
        public static DateTime? FindOldestDate(long? pen_id, long? nest_id, long? pair_id)
        {
            string query = "SELECT date FROM nest_history_weights WHERE 1";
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
        /// Resolves the pair the same way as NestHistory.FindNestPairForDate, but from weight rows.
        /// An exact-date match returns the pair of the highest-id row. Otherwise the pair of the
        /// latest earlier row is returned if the date lies within that pair's recorded and ended
        /// dates. Returns null when nothing matches or any exception occurs.
        /// </summary>
        public static Pair FindNestPairForDate(long nest_id, DateTime date)
        {
            try
            {
                if (HistoryDateExists(null, nest_id, null, date))
                {
                    string query = "SELECT pair_id FROM nest_history_weights WHERE nest_id = " + DB.Escape(nest_id) + " AND date = " + DB.Escape(date) + " ORDER BY id DESC LIMIT 1";
                    return Pair.FindById(DB.QueryScalarLong(query));
                }
                else
                {
                    string query = "SELECT pair_id FROM nest_history_weights WHERE nest_id = " + DB.Escape(nest_id) + " AND date < " + DB.Escape(date) + " ORDER BY date DESC LIMIT 1";
                    long pair_id = DB.QueryScalarLong(query);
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
        /// Unlike NestHistory, a date can hold several rows here, so the date exists when any id is
        /// found.
        /// </summary>
        public static bool HistoryDateExists(long? pen_id, long? nest_id, long? pair_id, DateTime date)
        {
            return FindHistoryDateIds(pen_id, nest_id, pair_id, date).Count > 0;
        }

        /// <summary>
        /// Collects every id that matches the date and the given filters, or returns an empty list
        /// when none match.
        /// </summary>
        public static List<long> FindHistoryDateIds(long? pen_id, long? nest_id, long? pair_id, DateTime date)
        {
            string query = "SELECT id FROM nest_history_weights";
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
            List<long> ids = new List<long>();
            List<Dictionary<string, object>> result = DB.Query(query);
            foreach (Dictionary<string, object> r in result)
            {
                ids.Add((long)r["id"]);
            }
            return ids;
        }

        public static NestHistoryWeights FindHistory(long? pen_id, long? nest_id, long? pair_id, DateTime? range_start, DateTime? range_end)
        {
            // One filter string serves both queries, so the statistics and the listed weights
            // always cover the same rows. Equal bounds mean one exact date; otherwise each bound
            // is optional and inclusive.
            string inner_query = "FROM nest_history_weights WHERE 1";
            if (pen_id != null)
            {
                inner_query += " AND pen_id = " + DB.Escape((long)pen_id);
            }
            if (nest_id != null)
            {
                inner_query += " AND nest_id = " + DB.Escape((long)nest_id);
            }
            if (pair_id != null)
            {
                inner_query += " AND pair_id = " + DB.Escape((long)pair_id);
            }
            if (range_start != null && range_end != null && range_start == range_end)
            {
                inner_query += " AND date = " + DB.Escape((DateTime)range_start);
            }
            else
            {
                if (range_start != null)
                {
                    inner_query += " AND date >= " + DB.Escape((DateTime)range_start);
                }
                if (range_end != null)
                {
                    inner_query += " AND date <= " + DB.Escape((DateTime)range_end);
                }
            }
            string query = "SELECT ";
            // COALESCE keeps all four values at 0.0 when no rows match.
            query += "COALESCE(MIN(weight), 0.0) AS min_weight, COALESCE(MAX(weight), 0.0) AS max_weight, ";
            query += "COALESCE(SUM(weight), 0.0) AS sum_weight, COALESCE(AVG(weight), 0.0) AS avg_weight ";
            query += inner_query;
            List<Dictionary<string, object>> weight_values = DB.Query(query);
            if (weight_values == null || weight_values.Count != 1)
            {
                throw new Exception("NestHistoryWeights values not found.");
            }
            // Reuses the same filter for the raw weights, so no matching rows gives an empty list.
            List<Dictionary<string, object>> weight_list = DB.Query("SELECT weight " + inner_query);
            if (weight_list == null)
            {
                throw new Exception("NestHistoryWeights weights not found.");
            }
            return new NestHistoryWeights(weight_values[0], weight_list);
        }

        /// <summary>
        /// Replaces the weights rather than merging them: all rows for the pen, nest, pair and date
        /// are deleted in one statement, then one row is inserted per weight. Passing an empty list
        /// only clears that date's weights.
        /// </summary>
        public static void UpdateHistory(
            long pen_id, long nest_id, long pair_id, DateTime date,
            List<float> weights
        )
        {
            List<long> history_date_ids = FindHistoryDateIds(pen_id, nest_id, pair_id, date);
            if (history_date_ids.Count > 0)
            { 
                // Nuke all corrisponding weights
                string[] escaped_ids = new string[history_date_ids.Count];
                for (int n = 0; n < history_date_ids.Count; ++n)
                {
                    escaped_ids[n] = DB.Escape(history_date_ids[n]);
                }
                string delete_q = "DELETE FROM nest_history_weights WHERE id IN (" + String.Join(", ", escaped_ids) + ") ";
                DB.QueryNoResult(delete_q);
            }
            // Each weight becomes its own row, so two equal weights produce two rows.
            foreach (float weight in weights)
            { 
                string q = string.Empty;
                q += "INSERT INTO nest_history_weights (pen_id, nest_id, pair_id, date, weight) VALUES (";
                q += DB.Escape(pen_id) + ", ";
                q += DB.Escape(nest_id) + ", ";
                q += DB.Escape(pair_id) + ", ";
                q += DB.Escape(date) + ", ";
                q += DB.Escape(weight) + ") ";
                DB.QueryNoResult(q);
            }
        }

        /// <summary>
        /// Same year range as NestHistory.YearList, but based on the earliest weight record.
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
