/*
 * Builds one summary for a reporting period. It combines pair and live-bird counts, taken straight
 * from the database as at the range end, with the pen and nest history totals for the same range.
 * FindHistory is the entry point and hands everything to the constructor. The static helpers merge
 * the oldest or newest date from the two histories, and YearList uses the oldest to bound the
 * years offered.
 */
using System;
using System.Data.SQLite;
using System.Collections.Generic;

namespace SquabRecord
{
	public class TotalHistory
	{
		long mTotalPairs = 0;
		long mTotalBirds = 0;

		long mTotalSold = 0;
		long mTotalKept = 0;
		long mTotalCulled = 0;
		long mTotalLaid = 0;
		long mTotalHatched = 0;
		long mTotalFailed = 0;

		public TotalHistory(long range_total_pairs, long range_total_birds, PenHistory pen_history, NestHistory nest_history)
		{
			mTotalPairs = range_total_pairs;
			mTotalBirds = range_total_birds;
			mTotalSold = pen_history.TotalSold;
			mTotalKept = pen_history.TotalKept;
			mTotalCulled = pen_history.TotalCulled;
			mTotalLaid = nest_history.TotalLaid;
			mTotalHatched = nest_history.TotalHatched;
			// The sum of six nest outcome totals. For example, 2 fertile, 3 infertile, 1 died, 0
			// missing, 1 removed and 0 canker gives 7.
			mTotalFailed = nest_history.TotalFertile + nest_history.TotalInfertile + nest_history.TotalDied + nest_history.TotalMissing + nest_history.TotalRemoved + nest_history.TotalCanker;
		}

		public long TotalPairs { get { return mTotalPairs; } }
		public long TotalBirds { get { return mTotalBirds; } }

		public long TotalSold { get { return mTotalSold; } }
		public long TotalKept { get { return mTotalKept; } }
		public long TotalCulled { get { return mTotalCulled; } }
		public long TotalLaid { get { return mTotalLaid; } }
		public long TotalHatched { get { return mTotalHatched; } }
		public long TotalFailed { get { return mTotalFailed; } }

		public static DateTime? FindNewestDate()
		{
			DateTime? penDate = PenHistory.FindNewestDate();

			DateTime? nestDate = NestHistory.FindNewestDate();

			if (penDate.HasValue && nestDate.HasValue)
			{
				// The later date wins; when the two are equal the nest date is returned, which is
				// the same value. Null only when neither history has a date.
				return (penDate.Value > nestDate.Value ? penDate : nestDate);
			}
			else if (penDate.HasValue)
			{
				return penDate;
			}
			else if (nestDate.HasValue)
			{
				return nestDate;
			}

			return null;
		}
		public static DateTime? FindOldestDate()
		{
			DateTime? penDate = PenHistory.FindOldestDate();

			DateTime? nestDate = NestHistory.FindOldestDate();

			if (penDate.HasValue && nestDate.HasValue)
			{
				// The earlier date wins, with the same null and tie handling as FindNewestDate.
				return (penDate.Value < nestDate.Value ? penDate : nestDate);
			}
			else if (penDate.HasValue)
			{
				return penDate;
			}
			else if (nestDate.HasValue)
			{
				return nestDate;
			}

			return null;
		}
		public static TotalHistory FindHistory(DateTime? range_start, DateTime? range_end)
		{
			string sqlString = String.Empty;
			// These counts are a snapshot at range_end, and range_start plays no part in them. For
			// example, 10 pairs recorded by the end date, 3 of them ended by then, gives 7. With
			// no end, every pair not yet ended is counted.
			if (range_end.HasValue)
			{
				sqlString = "SELECT COUNT(*) - (SELECT COUNT(*) FROM pair WHERE ended <= " + DB.Escape(range_end) + ") AS total FROM pair WHERE recorded <= " + DB.Escape(range_end);
			}
			else
			{
				sqlString = "SELECT COUNT(*) AS total FROM pair WHERE ended IS NULL";
			}
			long total_pair_count = DB.QueryScalarLong(sqlString);

			long total_bird_count = 0;
			if (range_end.HasValue)
			{
				// Birds with no date of birth always count. For example, 50 birds born by the end
				// or undated, with 8 dead or sold by then, gives 42.
				sqlString = "SELECT COUNT(*) - (SELECT COUNT(*) FROM bird WHERE deceased <= " + DB.Escape(range_end) + " OR sold <= " + DB.Escape(range_end) + ") AS total FROM bird WHERE dob <= " + DB.Escape(range_end) + " OR dob IS NULL";
			}
			else
			{
				sqlString = "SELECT COUNT(*) AS total FROM bird WHERE deceased IS NULL AND sold IS NULL";
			}
			total_bird_count = DB.QueryScalarLong(sqlString);

			// get the pen and nest history
			PenHistory penHistory = PenHistory.FindHistory(null, range_start, range_end);
			NestHistory nestHistory = NestHistory.FindHistory(null, null, null, range_start, range_end);

			return new TotalHistory(total_pair_count, total_bird_count, penHistory, nestHistory);
		}

		/// <summary>
		/// Make a list of years from this financial year down to the financial year
		/// of the oldest pen or nest record.
		/// </summary>
		/// <returns>List of strings.</returns>
		public static List<string> YearList()
		{
			// find the oldest pen or nest date, or use the start of this financial year if there
			// are no records in the database
			DateTime? startDate = FindOldestDate();

			// The list starts at the year this financial year started.
			int upperYear = DateTools.StartOfThisFinancialYear().Year;
			// With no pen or nest records at all, the lower bound falls back to that same year.
			int lowerYear = (startDate != null ? DateTools.StartOfFinancialYear(startDate.Value).Year : upperYear);

			return DateTools.MakeYearPairList(upperYear, lowerYear);
		}
	}
}
