/*
 * Reads and writes the pen_history table, where each row holds the squabs sold, kept and culled in
 * one pen on one date. FindHistory sums the counts of one pen, or of all pens, over a date range
 * into a read-only PenHistory, with the same range rules as NestHistory.FindHistory, and
 * UpdateHistory replaces the single row for a pen and date. Values are bound as parameters.
 */
using System;
using System.Collections.Generic;

namespace SquabRecord
{
    public class PenHistory
    {
        private long mTotalSold;
        private long mTotalKept;
        private long mTotalCulled;

        public PenHistory(Dictionary<string, object> totals)
        {
            mTotalSold = (long)totals["sold"];
            mTotalKept = (long)totals["kept"];
            mTotalCulled = (long)totals["culled"];
        }

        public long TotalSold
        { get { return mTotalSold; } }
        public long TotalKept
        { get { return mTotalKept; } }
        public long TotalCulled
        { get { return mTotalCulled; } }

        public static DateTime? FindNewestDate()
        {
            return DB.QueryScalarDateTime("SELECT date FROM pen_history ORDER BY date DESC LIMIT 1");
        }

        public static DateTime? FindOldestDate()
        {
            return DB.QueryScalarDateTime("SELECT date FROM pen_history ORDER BY date LIMIT 1");
        }

        /// <summary>
        /// A null pen sums every pen. Equal bounds match that day alone; otherwise each bound is
        /// optional and inclusive. No matching rows give all-zero totals.
        /// </summary>
        public static PenHistory FindHistory(long? pen_id, DateTime? range_start, DateTime? range_end)
        {
            string query = "SELECT COALESCE(SUM(sold), 0) AS sold, COALESCE(SUM(kept), 0) AS kept, COALESCE(SUM(culled), 0) AS culled FROM pen_history WHERE 1";
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            if (pen_id != null)
            {
                query += " AND pen_id = @pen_id";
                parameters["@pen_id"] = pen_id.Value;
            }
            if (range_start != null && range_end != null && range_start == range_end)
            {
                query += " AND date = @range_start";
                parameters["@range_start"] = range_start.Value;
            }
            else
            {
                if (range_start != null)
                {
                    query += " AND date >= @range_start";
                    parameters["@range_start"] = range_start.Value;
                }
                if (range_end != null)
                {
                    query += " AND date <= @range_end";
                    parameters["@range_end"] = range_end.Value;
                }
            }
            List<Dictionary<string, object>> result = DB.Query(query, parameters);
            if (result == null || result.Count != 1)
            {
                throw new Exception("PenHistory totals not found.");
            }
            return new PenHistory(result[0]);
        }

        /// <summary>
        /// Replaces the counts of the pen's row for that date, or inserts the row when there is
        /// none, so saving a day twice keeps one row.
        /// </summary>
        public static void UpdateHistory(long pen_id, DateTime date, long sold, long kept, long culled)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters["@pen_id"] = pen_id;
            parameters["@date"] = date;
            parameters["@sold"] = sold;
            parameters["@kept"] = kept;
            parameters["@culled"] = culled;
            if (DB.QueryNoResult("UPDATE pen_history SET sold = @sold, kept = @kept, culled = @culled WHERE pen_id = @pen_id AND date = @date", parameters) == 0)
            {
                DB.QueryNoResult("INSERT INTO pen_history (pen_id, date, sold, kept, culled) VALUES (@pen_id, @date, @sold, @kept, @culled)", parameters);
            }
        }

        /// <summary>
        /// Financial-year pairs from this financial year down to the one holding the pen's oldest
        /// row, or this financial year alone when the pen has none.
        /// </summary>
        public static List<string> YearList(long pen_id)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>();
            parameters["@pen_id"] = pen_id;
            List<Dictionary<string, object>> oldest = DB.Query("SELECT date FROM pen_history WHERE pen_id = @pen_id ORDER BY date LIMIT 1", parameters);
            int end_year = DateTools.StartOfThisFinancialYear().Year;
            int start_year = (oldest != null && oldest.Count > 0) ? DateTools.StartOfFinancialYear((DateTime)oldest[0]["date"]).Year : end_year;
            return DateTools.MakeYearPairList(end_year, start_year);
        }
    }
}
