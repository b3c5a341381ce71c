/*
 * Keeps one shared SQLite connection for the whole program and runs raw SQL text against it.
 * OpenConnection must succeed before any query method is used, since every command is built on the
 * static Connection field. Query methods catch every exception and return a sentinel instead
 * (null, 0 or an empty string), so callers learn of failure only by checking results. The typed
 * scalar helpers all go through QueryScalar and parse its text. The Escape overloads turn values
 * into SQL literal text for building statements by concatenation, and the WHERE builders join such
 * clauses.
 */
using System;
using System.Data.SQLite;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SquabRecord
{
    abstract class DB
    {
        /// <summary>
        /// When true, each query method writes its SQL text to the debug output before running it.
        /// </summary>
        public static bool DebugOutputQueries = false;

        /// <summary>
        /// Null until OpenConnection creates it; CloseConnection closes it but leaves the field
        /// set.
        /// </summary>
        private static SQLiteConnection Connection = null;
        public static SQLiteConnection GetConnection() { return Connection; }

        #region Connection

        /// <summary>
        /// Returns true only when the file exists and the connection opened; any failure is shown
        /// in a message box and gives false. The relative file name is resolved against the
        /// process's current directory.
        /// </summary>
        public static bool OpenConnection()
        {
            try
            {
                //create string for connection
                string dbfile = "SquabDatabase.s3db";

                //check if the database exists
                if(!File.Exists(dbfile))
                    throw new Exception("SquabDatabase.s3db not found!");

                //open the connection
                Connection = new SQLiteConnection("Data Source=" + dbfile);
                Connection.Open();

                //done
                return true;
            }
            catch(Exception ex)
            {
                MessageBox.Show("Failed to open database connection. Make sure the database file is with the program." + Environment.NewLine + ex.Message, "Squab Record");
            }
            return false;
        }

        /// <summary>
        /// Does nothing when no connection was ever created; a failure while closing is shown
        /// rather than thrown.
        /// </summary>
        public static void CloseConnection()
        {
            try
            {
                if(Connection != null)
                    Connection.Close();
            }
            catch(Exception ex)
            {
                MessageBox.Show("Failed to close database connection. " + Environment.NewLine + ex.ToString(), "Squab Record");
            }
        }

        /// <summary>
        /// BEGIN and ROLLBACK are plain statements sent through QueryNoResult, so a failing one
        /// returns 0 instead of throwing; a failing COMMIT throws, so the caller's catch rolls back.
        /// They apply to the single shared connection.
        /// </summary>
        public static void BeginTransaction()
        {
            DB.QueryNoResult("BEGIN");
        }

        public static void CommitTransaction()
        {
            MakeCommand("COMMIT", new Dictionary<string, object>()).ExecuteNonQuery();
        }

        public static void RollbackTransaction()
        {
            DB.QueryNoResult("ROLLBACK");
        }

        #endregion

        #region Queries

        /// <summary>
        /// Copies every row into a dictionary keyed by column name, giving an empty list when
        /// nothing matches and null when the command fails, so callers must tell these apart. SQL
        /// NULL values arrive as DBNull.Value, which IsNull recognises.
        /// </summary>
        public static List<Dictionary<string, object>> Query(string sql)
        {
            return Query(sql, new Dictionary<string, object>());
        }

        /// <summary>
        /// Same as Query, with values bound to the @names in the SQL; a DateTime is bound as the
        /// same 'yyyy-MM-dd' text that Escape writes, so it compares with the stored dates.
        /// </summary>
        public static List<Dictionary<string, object>> Query(string sql, Dictionary<string, object> parameters)
        {
            SQLiteDataReader dr = null;
            try
            {
                //run query
                SQLiteCommand cmd = MakeCommand(sql, parameters);
                dr = cmd.ExecuteReader();

                //process results
                List<Dictionary<string, object>> list = new List<Dictionary<string, object>>();
                while(dr.Read())
                {
                    //get this row
                    Dictionary<string, object> row = new Dictionary<string, object>();
                    for(int i = 0; i < dr.FieldCount; i++)
                    {
                        // When two result columns share a name, the later one overwrites the
                        // earlier in the row.
                        row[dr.GetName(i)] = dr.GetValue(i);
                    }

                    //add this row
                    list.Add(row);
                }

                //cleanup
                dr.Close();

                //done
                return list;
            }
            catch(Exception)
            {
                // A read that fails part way still closes the reader, so the shared connection is
                // not left busy.
                if(dr != null)
                    dr.Close();
                return null;
            }
        }

        /// <summary>
        /// Returns the affected-row count, or 0 on any exception, so 0 means either nothing changed
        /// or the statement failed.
        /// </summary>
        public static int QueryNoResult(string sql)
        {
            return QueryNoResult(sql, new Dictionary<string, object>());
        }

        /// <summary>
        /// Same as QueryNoResult, with values bound as Query binds them.
        /// </summary>
        public static int QueryNoResult(string sql, Dictionary<string, object> parameters)
        {
            try
            {
                //run query
                SQLiteCommand cmd = MakeCommand(sql, parameters);
                return cmd.ExecuteNonQuery();
            }
            catch(Exception)
            {
                return 0;
            }
        }

        private static SQLiteCommand MakeCommand(string sql, Dictionary<string, object> parameters)
        {
            //debug
            if(DB.DebugOutputQueries)
                System.Diagnostics.Debug.WriteLine(sql);

            SQLiteCommand cmd = new SQLiteCommand(sql, Connection);
            foreach(KeyValuePair<string, object> parameter in parameters)
            {
                object value = parameter.Value is DateTime ? ((DateTime)parameter.Value).ToString("yyyy-MM-dd") : parameter.Value;
                cmd.Parameters.AddWithValue(parameter.Key, value);
            }
            return cmd;
        }

        /// <summary>
        /// Returns the first column of the first row as text. No row, a SQL NULL (DBNull's ToString
        /// is empty) and an exception all give the empty string.
        /// </summary>
        public static string QueryScalar(string sql)
        {
            //debug
            if(DB.DebugOutputQueries)
                System.Diagnostics.Debug.WriteLine(sql);

            try
            {
                //run query
                SQLiteCommand cmd = new SQLiteCommand(sql, Connection);
                object result = cmd.ExecuteScalar();
                if(result != null)
                {
                    return result.ToString();
                }
                return "";
            }
            catch(Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// An empty result becomes 0; text that is not an integer makes int.Parse throw, since no
        /// catch surrounds it. For example "42" gives 42.
        /// </summary>
        public static int QueryScalarInt(string sql)
        {
            string result = QueryScalar(sql);
            if(result.Length > 0)
                return int.Parse(result);
            return 0;
        }

        public static long QueryScalarLong(string sql)
        {
            string result = QueryScalar(sql);
            if(result.Length > 0)
                return long.Parse(result);
            return 0;
        }

        public static float QueryScalarFloat(string sql)
        {
            string result = QueryScalar(sql);
            if(result.Length > 0)
                return float.Parse(result);
            return 0;
        }

        public static double QueryScalarDouble(string sql)
        {
            string result = QueryScalar(sql);
            if(result.Length > 0)
                return double.Parse(result);
            return 0;
        }

        /// <summary>
        /// An empty result gives null rather than a default date; otherwise the text is parsed with
        /// DateTime.Parse.
        /// </summary>
        public static DateTime? QueryScalarDateTime(string sql)
        {
            string result = QueryScalar(sql);
            if(result.Length > 0)
            {
                return DateTime.Parse(result);
            }
            return null;
        }

        /// <summary>
        /// Reads the rowid of the most recent insert on this connection; gives 0 if the query
        /// fails.
        /// </summary>
        public static long LastInsertID()
        {
            return QueryScalarLong("SELECT last_insert_rowid()");
        }

        #endregion

        #region Null checks

        /// <summary>
        /// Covers both a C# null and the DBNull.Value that Query stores for SQL NULL.
        /// </summary>
        public static bool IsNull(object obj)
        {
            return (obj == null || obj == DBNull.Value);
        }

        #endregion

        #region Escape

        /// <summary>
        /// A null object becomes the unquoted keyword NULL; anything else is escaped as its
        /// ToString text.
        /// </summary>
        public static string Escape(object value)
        {
            //special cases
            if (value == null)
                return "NULL";

            //handle as string
            return Escape(value.ToString());
        }

        /// <summary>
        /// Doubles each single quote and wraps the result in quotes, so O'Neil becomes 'O''Neil'. A
        /// null string throws at Replace.
        /// </summary>
        public static string Escape(string value)
        {
            value = value.Replace("'", "''");
            return "'" + value + "'";
        }

        /// <summary>
        /// Only when the flag is set does an empty string become NULL; otherwise it becomes ''.
        /// </summary>
        public static string Escape(string value, bool empty_means_null)
        {
            //special cases
            if (empty_means_null && value.Length == 0)
                return "NULL";

            //handle as string
            return Escape(value);
        }

        /// <summary>
        /// Numbers are also wrapped in quotes, so 7 becomes '7'.
        /// </summary>
        public static string Escape(int value)
        {
            return "'" + value.ToString() + "'";
        }

        /// <summary>
        /// With the flag set, 0 becomes NULL; any other value is quoted as usual.
        /// </summary>
        public static string Escape(int value, bool zero_means_null)
        {
            //special cases
            if (zero_means_null && value == 0)
                return "NULL";

            //handle as int
            return Escape(value);
        }

        /// <summary>
        /// Nullable overloads give NULL when empty and otherwise defer to the plain overload for
        /// that type.
        /// </summary>
        public static string Escape(int? value)
        {
            if (value.HasValue)
                return Escape(value.Value);
            return "NULL";
        }

        public static string Escape(long value)
        {
            return "'" + value.ToString() + "'";
        }

        public static string Escape(long value, bool zero_means_null)
        {
            //special cases
            if (zero_means_null && value == 0)
                return "NULL";

            //handle as long
            return Escape(value);
        }

        public static string Escape(long? value)
        {
            if (value.HasValue)
                return Escape(value.Value);
            return "NULL";
        }

        public static string Escape(float value)
        {
            return "'" + value.ToString(CultureInfo.InvariantCulture) + "'";
        }

        public static string Escape(float? value)
        {
            if (value.HasValue)
                return Escape(value.Value);
            return "NULL";
        }

        public static string Escape(double value)
        {
            return "'" + value.ToString(CultureInfo.InvariantCulture) + "'";
        }

        public static string Escape(double? value)
        {
            if (value.HasValue)
                return Escape(value.Value);
            return "NULL";
        }

        public static string Escape(decimal value)
        {
            return "'" + value.ToString(CultureInfo.InvariantCulture) + "'";
        }

        public static string Escape(decimal? value)
        {
            if (value.HasValue)
                return Escape(value.Value);
            return "NULL";
        }

        /// <summary>
        /// Only the date part is written, as year-month-day; the time of day is dropped.
        /// </summary>
        public static string Escape(DateTime value)
        {
            return "'" + value.ToString("yyyy-MM-dd") + "'";
        }

        public static string Escape(DateTime? value)
        {
            if (value.HasValue)
                return Escape(value.Value);
            return "NULL";
        }

        #endregion

        #region WHERE Builders

        /// <summary>
        /// Joins the clauses with AND without adding parentheses, so ["a=1","b=2"] gives "a=1 AND
        /// b=2". An empty list gives an empty string, letting the caller leave out WHERE.
        /// </summary>
        public static string WhereBuilderAnd(List<string> where_parts)
        {
            if (where_parts.Count == 0) return string.Empty;

            string[] parts = new string[where_parts.Count];
            where_parts.CopyTo(parts);

            return string.Join(" AND ", parts);
        }

        /// <summary>
        /// Same as the AND builder but joined with OR; mixing its result into an AND list needs the
        /// caller to add parentheses.
        /// </summary>
        public static string WhereBuilderOr(List<string> where_parts)
        {
            if (where_parts.Count == 0) return string.Empty;

            string[] parts = new string[where_parts.Count];
            where_parts.CopyTo(parts);

            return string.Join(" OR ", parts);
        }

        #endregion
    }
}
