/*
 * Checks the model and helper classes directly. The areas covered are database upgrades, stored
 * pen, nest and weight history and their sums, week and financial-year date arithmetic,
 * failed-query results, the settings cache, the list sorter and the CSV writer. Most tests seed
 * records with Farm, write history through the UpdateHistory methods, and read totals back with
 * FindHistory, passing null for any filter left open. The sums show that writing counts for the
 * same day again replaces them rather than adding to them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using SquabRecord;
using Xunit;

namespace SquabRecord.Tests
{
    public class ModelTests
    {
        [Fact]
        public void AnOlderDatabaseIsUpgradedStepByStepAndAWrongVersionRefused()
        {
            TestDatabase.Create();
            // Removing the colour and transferred-code settings and the transferred column, then
            // setting the version to 2.0, leaves the upgrade these pieces to add back.
            DB.QueryNoResult("DELETE FROM settings WHERE name LIKE 'BackgroundColor%' OR name = 'DataInputCodeTransferred'");
            DB.QueryNoResult("ALTER TABLE nest_history DROP COLUMN transferred");
            DB.QueryNoResult("UPDATE settings SET value = '2.0' WHERE name = 'DatabaseVersion'");
            TestDatabase.ReloadSettings();
            // Settings are reloaded before and after the check, so the cache holds the lowered
            // values going in and the upgraded ones coming out.
            Assert.True(DBUpdater.CheckVersion("2.5"));
            TestDatabase.ReloadSettings();
            Assert.Equal(new[] { "2.5", "default", "default", "t" }, new[] { Settings.Instance.DatabaseVersion, Settings.Instance.BackgroundColorOverviewNestPairHistory, Settings.Instance.BackgroundColorProductionInputDataCodes, Settings.Instance.DataInputCodeTransferred });
            // A zero total shows the transferred column is back and can be summed.
            Assert.Equal(0, NestHistory.FindHistory(null, null, null, null, null).TotalTransferred);

            Settings.Instance.DatabaseVersion = "1.9";
            // accepted starts true, so the assertion proves CheckVersion returned false for 1.9.
            bool accepted = true;
            Assert.Contains("Database version 1.9 was found.", UI.Modal(() => accepted = DBUpdater.CheckVersion("2.5"), UI.Answer(DialogResult.OK))[0]);
            Assert.False(accepted);
        }

        [Fact]
        public void PenHistoryReplacesTheDaysRowAndSumsOverARangeAndByPen()
        {
            Farm farm = new Farm();
            Pen other = Pen.Create("2", Farm.Day, null, "");
            PenHistory.UpdateHistory(farm.Pen.GetId(), Farm.Day, 5, 1, 1);
            // This is the same pen and day again, so 3, 0, 2 replace 5, 1, 1 in the single row
            // counted next.
            PenHistory.UpdateHistory(farm.Pen.GetId(), Farm.Day, 3, 0, 2);
            PenHistory.UpdateHistory(farm.Pen.GetId(), Farm.Day.AddDays(7), 1, 0, 0);
            PenHistory.UpdateHistory(other.GetId(), Farm.Day, 10, 0, 0);
            Assert.Equal(1, DB.QueryScalarLong("SELECT COUNT(*) FROM pen_history WHERE pen_id = " + DB.Escape(farm.Pen.GetId()) + " AND date = " + DB.Escape(Farm.Day)));
            PenHistory day = PenHistory.FindHistory(farm.Pen.GetId(), Farm.Day, Farm.Day);
            Assert.Equal(new long[] { 3, 0, 2 }, new[] { day.TotalSold, day.TotalKept, day.TotalCulled });
            // A null end means from Farm.Day on: 3 on that day plus 1 a week later gives 4. A null
            // pen and start sums every pen up to Farm.Day: 3 plus the other pen's 10 gives 13.
            Assert.Equal(4, PenHistory.FindHistory(farm.Pen.GetId(), Farm.Day, null).TotalSold);
            Assert.Equal(13, PenHistory.FindHistory(null, null, Farm.Day).TotalSold);
            Assert.Equal(0, PenHistory.FindHistory(farm.Pen.GetId(), Farm.Day.AddDays(1), Farm.Day.AddDays(6)).TotalSold);
            Assert.Equal(Farm.Day.AddDays(7), PenHistory.FindNewestDate());
            // The pen's year list is expected to start at 2025-2026, the financial year holding
            // its oldest row.
            Assert.Equal("2025-2026", PenHistory.YearList(farm.Pen.GetId())[0]);
        }

        [Fact]
        public void PlacingAPairAddsItsNestRowOnceAndKeepsSavedCounts()
        {
            Farm farm = new Farm();
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day);
            // Placing the same pair on the same day twice must leave one row. Placing it again
            // after counts are saved must not reset laid from 2.
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day);
            Assert.Equal(1, DB.QueryScalarLong("SELECT COUNT(*) FROM nest_history WHERE date = " + DB.Escape(Farm.Day)));
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, 2, 0, 0, 0, 0, 0, 0, 0, 0);
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day);
            Assert.Equal(2, NestHistory.FindHistory(null, farm.Nest.GetId(), null, Farm.Day, Farm.Day).TotalLaid);
            // Three days later the pair is still the nest's pair, because nothing has ended it.
            Assert.Equal(farm.Pair.GetId(), NestHistory.FindNestPairForDate(farm.Nest.GetId(), Farm.Day.AddDays(3)).GetId());
        }

        [Fact]
        public void NestPairForADateKeepsToThePairsRecordedAndEndedDays()
        {
            Farm farm = new Farm();
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), new DateTime(2025, 1, 6));
            farm.Pair.End(new DateTime(2025, 6, 30));
            // The end day itself still belongs to the pair and the day after does not. The day
            // before the pair was first recorded has no pair either.
            Assert.Equal(farm.Pair.GetId(), NestHistory.FindNestPairForDate(farm.Nest.GetId(), new DateTime(2025, 6, 30)).GetId());
            Assert.Null(NestHistory.FindNestPairForDate(farm.Nest.GetId(), new DateTime(2025, 7, 1)));
            Assert.Null(NestHistory.FindNestPairForDate(farm.Nest.GetId(), new DateTime(2025, 1, 5)));
        }

        [Fact]
        public void NestHistoryReplacesADaysCountsAndSumsByPenNestPairAndRange()
        {
            Farm farm = new Farm();
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, 2, 2, 1, 1, 1, 1, 1, 1, 1);
            // This is the same nest and day, so 1 laid with zeros replaces every count from the
            // first call, leaving the hatched and canker totals at 0.
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, 1, 0, 0, 0, 0, 0, 0, 0, 0);
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.EmptyNest.GetId(), farm.Pair.GetId(), Farm.Day.AddDays(1), 4, 0, 0, 0, 0, 0, 0, 0, 0);
            Assert.Equal(new long[] { 1, 0, 0 }, new[] { NestHistory.FindHistory(null, farm.Nest.GetId(), null, null, null).TotalLaid, NestHistory.FindHistory(null, null, null, null, null).TotalHatched, NestHistory.FindHistory(null, null, null, null, null).TotalCanker });
            // Filtering by pen and pair over two days adds the replacing 1 to the other nest's 4,
            // giving 5. From the day after Farm.Day only the 4 remains.
            Assert.Equal(5, NestHistory.FindHistory(farm.Pen.GetId(), null, farm.Pair.GetId(), Farm.Day, Farm.Day.AddDays(1)).TotalLaid);
            Assert.Equal(4, NestHistory.FindHistory(null, null, null, Farm.Day.AddDays(1), null).TotalLaid);

            NestHistoryWeights.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, new List<float> { 400, 410 });
            // The second list replaces the first for that day, so the figures come from 500, 600
            // and 700 only: minimum 500, maximum 700, sum 1800 and mean 600.
            NestHistoryWeights.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), Farm.Day, new List<float> { 500, 600, 700 });
            NestHistoryWeights weights = NestHistoryWeights.FindHistory(farm.Pen.GetId(), null, null, Farm.Day, Farm.Day);
            Assert.Equal(new float[] { 500, 700, 1800, 600 }, new[] { weights.MinWeight, weights.MaxWeight, weights.SumWeight, weights.AvgWeight });
            Assert.Equal("500 600 700", weights.GetWeightListAsString(" "));
            // A nest with no weights gives an average of 0.
            Assert.Equal(0, NestHistoryWeights.FindHistory(null, farm.EmptyNest.GetId(), null, null, null).AvgWeight);
        }

        [Fact]
        public void WeeksEndOnTheDayBeforeTheStartDayAndFinancialYearsFollowTheStartMonth()
        {
            TestDatabase.Create();
            // Monday is the default week start. So 14 December 2026 (a Monday), the 16th and the
            // 20th all fall in the week ending on Sunday the 20th.
            foreach (int day in new[] { 14, 16, 20 })
                Assert.Equal(new DateTime(2026, 12, 20), DateTools.EndOfWeek(new DateTime(2026, 12, day)));
            Assert.Equal(new DateTime(2026, 12, 14), DateTools.StartOfWeek(new DateTime(2026, 12, 20)));
            // One week ending is listed per week from the first date to the second, here Sunday 13
            // and Sunday 20 December.
            Assert.Equal(new[] { DateTools.DisplayFormat(new DateTime(2026, 12, 13)), DateTools.DisplayFormat(new DateTime(2026, 12, 20)) }, DateTools.MakeWeekEndingList(new DateTime(2026, 12, 7), new DateTime(2026, 12, 14)).ToArray());
            Settings.Instance.DayStartOfWeek = "Sunday";
            // With weeks starting on Sunday, Sunday 13 December begins a week that ends on
            // Saturday the 19th.
            Assert.Equal(new DateTime(2026, 12, 19), DateTools.EndOfWeek(new DateTime(2026, 12, 13)));

            // The default financial year starts on 1 April. So 31 March 2026 is still in the year
            // from 1 April 2025, and 1 April 2026 starts the year ending 31 March 2027.
            Assert.Equal(new DateTime(2025, 4, 1), DateTools.StartOfFinancialYear(new DateTime(2026, 3, 31)));
            Assert.Equal(new DateTime(2027, 3, 31), DateTools.EndOfFinancialYear(new DateTime(2026, 4, 1)));
            DateTime start, end;
            Assert.True(DateTools.YearPairToFinancialYearRange("2025-2026", out start, out end));
            Assert.Equal(new[] { new DateTime(2025, 4, 1), new DateTime(2026, 3, 31) }, new[] { start, end });
            // The arguments are the newest first year and then the oldest. The list comes back
            // oldest first and includes both ends.
            Assert.Equal(new[] { "2023-2024", "2024-2025", "2025-2026" }, DateTools.MakeYearPairList(2025, 2023).ToArray());
        }

        [Fact]
        public void YearListsRunFromTheOldestRecordsFinancialYearToTodaysAndAYearIsTwelveMonths()
        {
            Farm farm = new Farm();
            DateTime march = new DateTime(2026, 3, 10);
            PenHistory.UpdateHistory(farm.Pen.GetId(), march, 1, 0, 0);
            NestHistory.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), march);
            NestHistoryWeights.UpdateHistory(farm.Pen.GetId(), farm.Nest.GetId(), farm.Pair.GetId(), march, new List<float> { 500 });
            Func<List<string>[]> lists = () => new[] { TotalHistory.YearList(), farm.Pen.GetYearList(), farm.Pair.GetYearList(), farm.Female.GetYearList(), NestHistoryWeights.YearList(null, null, farm.Pair.GetId()) };
            // Every record is dated 10 March 2026, which falls in 2025-2026 under an April start.
            // The female bird's list is expected to begin one year earlier.
            Assert.Equal(new[] { "2025-2026", "2025-2026", "2025-2026", "2024-2025", "2025-2026" }, Array.ConvertAll(lists(), list => list[0]));

            Settings.Instance.MonthOfNewFinancialYear = "January";
            DateTime start, end;
            DateTools.YearPairToFinancialYearRange("2025-2026", out start, out end);
            // With a January start, a pair label maps to the calendar year of its first number, so
            // 2025-2026 covers all of 2025.
            Assert.Equal(new[] { new DateTime(2025, 1, 1), new DateTime(2025, 12, 31) }, new[] { start, end });
            string current = DateTime.Today.Year + "-" + (DateTime.Today.Year + 1);
            // Each list is expected to end at the pair for today's year, which under a January
            // start begins in this calendar year.
            Assert.All(lists(), list => Assert.Equal(current, list[list.Count - 1]));
        }

        [Fact]
        public void DatabaseFailuresGiveTheirSentinelsAndSettingsAnswerFromTheCache()
        {
            TestDatabase.Create();
            // Each query targets a missing table or the empty pen table. The assertions expect
            // null, 0, an empty string, 0 and null in turn.
            Assert.Null(DB.Query("SELECT * FROM missing"));
            Assert.Equal(0, DB.QueryNoResult("UPDATE missing SET a = 1"));
            Assert.Equal("", DB.QueryScalar("SELECT name FROM pen"));
            Assert.Equal(0, DB.QueryScalarLong("SELECT id FROM pen"));
            Assert.Null(DB.QueryScalarDateTime("SELECT created FROM pen"));
            Assert.Equal("'O''Neil'", DB.Escape("O'Neil"));

            Assert.Equal("Monday", Settings.Instance.DayStartOfWeek);
            DB.QueryNoResult("UPDATE settings SET value = 'Friday' WHERE name = 'DayStartOfWeek'");
            // Settings.Instance answers from its cache. A direct table update to Friday leaves it
            // at Monday, and Add changes the cached value to Sunday while the table still holds
            // Friday.
            Assert.Equal("Monday", Settings.Instance.DayStartOfWeek);
            Settings.Instance.Add("DayStartOfWeek", "Sunday");
            Assert.Equal("Sunday", Settings.Instance.DayStartOfWeek);
            Assert.Equal("Friday", DB.QueryScalar("SELECT value FROM settings WHERE name = 'DayStartOfWeek'"));
            Assert.Throws<Exception>(() => Settings.Instance.Set("Nothing", "x"));
            Assert.True(Settings.Instance.DataInputCodeInUse("l"));
            // "l" counts as in use because it is the laid code, but not when the laid code's own
            // setting is excluded from the check.
            Assert.False(Settings.Instance.DataInputCodeInUse("l", "DataInputCodeLaid"));
        }

        [Fact]
        public void SorterCyclesAscendingDescendingNoneAndExporterQuotes()
        {
            ListView list = new ListView();
            list.Columns.Add("a");
            foreach (string text in new[] { "b", "c", "a" })
                list.Items.Add(new ListViewItem(text));
            ListViewSorter sorter = new ListViewSorter(list);
            Func<string> order = () => list.Items[0].Text + list.Items[1].Text + list.Items[2].Text;
            // Each click on the same column moves the sorter from ascending to descending to none.
            UI.ClickColumn(list, 0);
            Assert.Equal("abc", order());
            UI.ClickColumn(list, 0);
            Assert.Equal("cba", order());
            UI.ClickColumn(list, 0);
            Assert.Equal(SortOrder.None, sorter.SortOrder);

            string file = Path.GetTempFileName();
            CSVExporter csv = new CSVExporter(3);
            csv.Open(file);
            csv.Write("a,b");
            csv.Write("say \"hi\"");
            csv.Write("plain");
            csv.WriteLine();
            csv.Close();
            // Fields holding a comma or a quote are wrapped in quotes with any inner quotes
            // doubled. Plain text is written bare, and WriteLine ends the row with
            // Environment.NewLine.
            Assert.Equal("\"a,b\",\"say \"\"hi\"\"\",plain" + Environment.NewLine, File.ReadAllText(file));
        }
    }
}
