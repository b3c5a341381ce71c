/*
 * Represents one row of the bird table as an object whose setters write straight through to the
 * database. Each instance is built from a row dictionary returned by DB.Query. Every setter
 * compares the new value with the cached field, updates the field, then issues a single-column
 * UPDATE keyed on mId. Static finders build instances from query results and throw when no row
 * matches, and GetPair, GetMate and IsTagAvailable absorb that with catch blocks. Marking a bird
 * deceased or sold first ends its current pair, and most finders keep only birds with neither date
 * set.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;

////////////////////////////////////////////////////////////////
// Bird
////////////////////////////////////////////////////////////////
// Database Table Structure
// CREATE TABLE bird (id INTEGER PRIMARY KEY, pen_id INTEGER, parent_pair_id INTEGER, color TEXT, tag_color TEXT, tag_label TEXT, sex INTEGER, recorded DATE, dob DATE, deceased DATE, sold DATE, supplier TEXT, notes TEXT);
////////////////////////////////////////////////////////////////

namespace SquabRecord
{
	public class Bird
	{
        /// <summary>
        /// Stored as its integer value in the sex column and in mSex, so these numbers must stay as
        /// they are for existing rows to read back as the same sex.
        /// </summary>
        public enum Sex
        {
            Unknown = 0,
            Male = 1,
            Female = 2
        };

        /// <summary>
        /// Cached copies of the row's columns; the nullable ones mirror columns that may hold NULL,
        /// and each setter keeps its field in step with the stored value.
        /// </summary>
        protected Int64 mId;
        protected Int64 mPenId;
        protected Int64? mParentPairId;
        protected String mColor;
        protected String mTagColor;
        protected String mTagLabel;
        protected Int64 mSex;
        protected DateTime mRecorded;
        protected DateTime? mDob;
        protected DateTime? mDeceased;
        protected DateTime? mSold;
        protected String mSupplier;
        protected String mNotes;
					
		/// <summary>
		/// Expects every column of the bird table as a key; the four nullable columns are checked
		/// for DBNull, while the rest are cast directly, so a DBNull in color, tag_color,
		/// tag_label, supplier or notes fails its cast with InvalidCastException.
		/// </summary>
		public Bird(Dictionary<String, Object> data_row)
		{
			mId = (Int64)data_row["id"];
			mPenId = (Int64)data_row["pen_id"];
			mParentPairId = (data_row["parent_pair_id"] != DBNull.Value) ? (Int64?)data_row["parent_pair_id"] : null;
			mColor = (String)data_row["color"];
            mTagColor = (String)data_row["tag_color"];
            mTagLabel = (String)data_row["tag_label"];
            mSex = (Int64)data_row["sex"];
			mRecorded = (DateTime)data_row["recorded"];
			mDob = (data_row["dob"] != DBNull.Value) ? (DateTime?)data_row["dob"] : null;
            mDeceased = (data_row["deceased"] != DBNull.Value) ? (DateTime?)data_row["deceased"] : null;
            mSold = (data_row["sold"] != DBNull.Value) ? (DateTime?)data_row["sold"] : null;
			mSupplier = (String)data_row["supplier"];
			mNotes = (String)data_row["notes"];
		}
		
		public Int64 GetId()
		{
			return mId;
		}
		
		public Int64 GetPenId()
		{
			return mPenId;
		}
		
		public void SetPenId(Int64 pen_id)
		{
			// Equal values skip the write; the field is changed before the query runs, so if the
			// query throws the object already holds the new value.
			if (mPenId != pen_id)
			{
				mPenId = pen_id;
				
				String query = "UPDATE bird SET pen_id = " + DB.Escape(mPenId) + " WHERE id = " + DB.Escape(mId);
				DB.QueryNoResult(query);
			}
		}
		
		public Pen GetPen()
		{
			return Pen.FindById(mPenId);
		}
		
		public void SetPen(Pen pen)
		{
			SetPenId(pen.GetId());
		}

        public List<Nest> GetNests()
        {
            return Nest.FindAllForBird(mId);
        }

        public List<String> GetNestLabels()
        {
            List<String> nestLabels = new List<String>();
            // Labels come out in the same order that Nest.FindAllForBird returns the nests.
            List<Nest> nests = Nest.FindAllForBird(mId);
            foreach (Nest nest in nests)
            {
                nestLabels.Add(nest.GetLabel());
            }
            return nestLabels;
        }

        public Boolean HasParentPair()
        {
            return mParentPairId.HasValue;
        }
		
		public Int64? GetParentPairId()
		{
			return mParentPairId;
		}
		
		public void SetParentPairId(Int64? parent_pair_id)
		{
			// Lifted nullable comparison: passing null while a pair id is set counts as a change,
			// and the null is handed to DB.Escape for the UPDATE.
			if (mParentPairId != parent_pair_id)
			{
				mParentPairId = parent_pair_id;
				
				String query = "UPDATE bird SET parent_pair_id = " + DB.Escape(mParentPairId) + " WHERE id = " + DB.Escape(mId);
				DB.QueryNoResult(query);
			}
		}
		
		public Pair GetParentPair()
		{
			// Returns null without running a query when no parent pair id is set.
			return (mParentPairId.HasValue) ? Pair.FindById(mParentPairId.Value) : null;
		}
		
		public void SetParentPair(Pair pair)
		{
			// Only the id is taken from the pair, so passing null throws NullReferenceException
			// instead of clearing the parent.
			SetParentPairId(pair.GetId());
		}
		
		public String GetColor()
		{
			return mColor;
		}
		
		public void SetColor(String color)
		{
			if (mColor != color)
			{
				mColor = color;
				
				String query = "UPDATE bird SET color = " + DB.Escape(mColor) + " WHERE id = " + DB.Escape(mId);
				DB.QueryNoResult(query);
			}
		}

        public String GetTagColor()
        {
            return mTagColor;
        }

        public void SetTagColor(String tag_color)
        {
            if (mTagColor != tag_color)
            {
                mTagColor = tag_color;

                String query = "UPDATE bird SET tag_color = " + DB.Escape(mTagColor) + " WHERE id = " + DB.Escape(mId);
                DB.QueryNoResult(query);
            }
        }

        public String GetTagLabel()
        {
            return mTagLabel;
        }

        public void SetTagLabel(String tag_label)
        {
            if (mTagLabel != tag_label)
            {
                mTagLabel = tag_label;

                String query = "UPDATE bird SET tag_label = " + DB.Escape(mTagLabel) + " WHERE id = " + DB.Escape(mId);
                DB.QueryNoResult(query);
            }
        }

        public Int64 GetSex()
		{
            return mSex;
		}

        public String GetSexString()
        {
            // Values with no enum name come back as digits, e.g. an mSex of 3 gives "3".
            return ((Bird.Sex)mSex).ToString();
        }

		public void SetSex(Bird.Sex sex)
		{
			if (mSex != (Int64)sex)
			{
				mSex = (Int64)sex;
				
				String query = "UPDATE bird SET sex = " + DB.Escape(mSex) + " WHERE id = " + DB.Escape(mId);
				DB.QueryNoResult(query);
			}
		}

        public DateTime GetRecordedDate()
		{
			return mRecorded;
		}
		
		public Boolean HasBirthDate()
		{
			return mDob.HasValue;
		}
		
		public DateTime? GetBirthDate()
		{
			return mDob;
		}
		
		public void SetBirthDate(DateTime? date)
		{
			if (mDob != date)
			{
				mDob = date;
				
				String query = "UPDATE bird SET dob = " + DB.Escape(mDob) + " WHERE id = " + DB.Escape(mId);
				DB.QueryNoResult(query);
			}
		}
		
		public Boolean IsAvailable()
		{
			// Same test the SQL filters use in FindByTag, FindAllAvailable, FindAllInPen and
			// CountAllInPen: deceased IS NULL AND sold IS NULL.
			return !IsDeceased() && !IsSold();
		}
		
		public Boolean IsDeceased()
		{
            return mDeceased.HasValue;
		}
		
		public DateTime? GetDeceasedDate()
		{
			return mDeceased;
		}
		
		public void SetDeceasedDate(DateTime? date)
		{
			if (mDeceased != date)
			{
                // Any change of the date, including clearing it, ends a current pair first, and
                // the pair is ended with the current time, not with the date passed in.
                Pair pair = GetPair();
                if (pair != null)
                {
                    pair.End(DateTime.Now);
                }

                mDeceased = date;
				
				String query = "UPDATE bird SET deceased = " + DB.Escape(mDeceased) + " WHERE id = " + DB.Escape(mId);
				DB.QueryNoResult(query);
			}
		}

        public Boolean IsSold()
        {
            return mSold.HasValue;
        }

        public DateTime? GetSoldDate()
        {
            return mSold;
        }

        public void SetSoldDate(DateTime? date)
        {
            if (mSold != date)
            {
                // As with the deceased date, a current pair is ended at the current time before
                // the sold date is stored.
                Pair pair = GetPair();
                if (pair != null)
                {
                    pair.End(DateTime.Now);
                }

                mSold = date;

                String query = "UPDATE bird SET sold = " + DB.Escape(mSold) + " WHERE id = " + DB.Escape(mId);
                DB.QueryNoResult(query);
            }
        }

        public String GetSupplier()
		{
			return mSupplier;
		}
		
		public void SetSupplier(String supplier)
		{
			if (mSupplier != supplier)
			{
				mSupplier = supplier;
				
				String query = "UPDATE bird SET supplier = " + DB.Escape(mSupplier) + " WHERE id = " + DB.Escape(mId);
				DB.QueryNoResult(query);
			}
		}
		
		public String GetNotes()
		{
			return mNotes;
		}
		
		public void SetNotes(String notes)
		{
			if (mNotes != notes)
			{
				mNotes = notes;
				
				String query = "UPDATE bird SET notes = " + DB.Escape(mNotes) + " WHERE id = " + DB.Escape(mId);
				DB.QueryNoResult(query);
			}
		}
		
		public void AppendNotes(String notes)
		{
			// Joins with a newline, e.g. "fed" then "moved" stores "fed", a newline, then "moved";
			// when the notes are empty the stored text starts with a newline.
			SetNotes(mNotes + Environment.NewLine + notes);
		}
		
		public Boolean IsInPair()
		{
			return GetPair() != null;
		}
		
		public Pair GetPair()
		{
			try
			{
				// Any exception from Pair.FindByBirdId, including not found, is swallowed and
				// reported as no pair, so IsInPair and GetMate treat lookup errors as unpaired.
				return Pair.FindByBirdId(this.GetId());
			}
			catch (Exception)
			{
			}

			return null;
		}
		
		public Bird GetMate()
		{
			Pair pair = GetPair();
			if (pair == null)
			{
				return null;
			}
			
			try
			{
                // The mate is the other member of the pair, chosen by this bird's sex; an Unknown
                // sex, or a FindById that throws, ends at the final return null.
                Bird.Sex sex = (Bird.Sex)this.GetSex();
                if (sex == Bird.Sex.Male)
				{
					return FindById(pair.GetFemaleId());
				}
                else if (sex == Bird.Sex.Female)
				{
					return FindById(pair.GetMaleId());
				}
			}
			catch (Exception)
			{
			}
			
			return null;
		}

        public List<String> GetYearList()
        {
            // The start year of this financial year and that of the financial year holding the
            // birth date, or the recorded date when no birth date is set, go to MakeYearPairList.
            int financialStartYear = DateTools.StartOfThisFinancialYear().Year;
            int startYear = DateTools.StartOfFinancialYear(this.HasBirthDate() ? this.GetBirthDate().Value : this.GetRecordedDate()).Year;
            return DateTools.MakeYearPairList(financialStartYear, startYear);
        }

        public List<String> GetWeekEndingList()
        {
            // Week-ending dates start from birth when it is known, otherwise from the date the
            // bird was recorded.
            DateTime startDate = this.HasBirthDate() ? this.GetBirthDate().Value : this.GetRecordedDate();
            return DateTools.MakeWeekEndingList(startDate);
        }

        public static Bird Create(Int64 pen_id, Int64? parent_pair_id, String color, String tag_color, String tag_label, Int64 sex, DateTime recorded, DateTime? dob, DateTime? deceased, DateTime? sold, String supplier, String notes)
        {
            // Values are appended in the same order as the column list, so adding a column means
            // adding it in both places.
            String query = String.Empty;
            query += "INSERT INTO bird (pen_id, parent_pair_id, color, tag_color, tag_label, sex, recorded, dob, deceased, sold, supplier, notes) VALUES (";
            query += DB.Escape(pen_id) + ", ";
            query += DB.Escape(parent_pair_id) + ", ";
            query += DB.Escape(color) + ", ";
            query += DB.Escape(tag_color) + ", ";
            query += DB.Escape(tag_label) + ", ";
            query += DB.Escape(sex) + ", ";
            query += DB.Escape(recorded) + ", ";
            query += DB.Escape(dob) + ", ";
            query += DB.Escape(deceased) + ", ";
            query += DB.Escape(sold) + ", ";
            query += DB.Escape(supplier) + ", ";
            query += DB.Escape(notes) + ")";
            DB.QueryNoResult(query);
            // The new row is read back by the last inserted id, so the returned object holds what
            // the database stored, including its id.
            return FindById(DB.LastInsertID());
        }
		
		public static List<Bird> MakeList(List<Dictionary<String, Object>> data)
		{
			List<Bird> list = new List<Bird>();
			
			foreach (Dictionary<String, Object> data_row in data)
			{
				list.Add(new Bird(data_row));
			}
			
			return list;
		}
		
		public static Dictionary<Int64, Bird> MakeDictionary(List<Dictionary<String, Object>> data)
		{
			Dictionary<Int64, Bird> dictionary = new Dictionary<Int64, Bird>(); // key = id, value = bird
			
			foreach (Dictionary<String, Object> data_row in data)
			{
				// A repeated id keeps the last row seen, because the indexer overwrites the
				// earlier entry.
				dictionary[(Int64)data_row["id"]] = new Bird(data_row);
			}

			return dictionary;
		}
		
		public static Bird FindById(Int64 id)
		{
			List<Dictionary<String, Object>> data = DB.Query("SELECT * FROM bird WHERE id = " + DB.Escape(id) + " LIMIT 1");
			// Throws rather than returning null; callers that may not find a bird, such as
			// GetMate, catch the exception.
			if (data == null || data.Count != 1)
			{
				throw new Exception("Bird not found.");
			}
			
			return new Bird(data[0]);
		}
        
        public static Bird FindByTag(String tag_color, String tag_label)
        {
            // Only birds with neither a deceased nor a sold date match, so a tag freed by death or
            // sale can be given to another bird; if two live birds share a tag, LIMIT 1 returns
            // one of them.
            List<Dictionary<String, Object>> data = DB.Query("SELECT * FROM bird WHERE tag_color = " + DB.Escape(tag_color) + " AND tag_label = " + DB.Escape(tag_label) + " AND deceased IS NULL AND sold IS NULL LIMIT 1");
            if (data == null)
            {
                throw new SQLiteException("Failed to read the bird's tag.");
            }
            if (data.Count != 1)
            {
                throw new Exception("Bird not found.");
            }

            return new Bird(data[0]);
        }
        
        public static List<Bird> FindAllAvailable()
		{
			List<Dictionary<String, Object>> data = DB.Query("SELECT * FROM bird WHERE deceased IS NULL AND sold IS NULL");
			return MakeList(data);
		}

        public static List<String> FindAllColors()
		{
            // DISTINCT removes duplicates and ORDER BY sorts them; empty strings are then dropped,
            // so only entered colours are listed.
            List<Dictionary<String, Object>> data = DB.Query("SELECT DISTINCT color FROM bird ORDER BY color");
            List<String> color_list = new List<String>();
            foreach (Dictionary<String, Object> data_element in data)
            {
                String color = (String)data_element["color"];
                if (color.Length > 0)
                {
                    color_list.Add(color);
                }
            }
            return color_list;
		}

        public static List<String> FindAllTagColors()
        {
            // Built the same way as FindAllColors: distinct, sorted, empty strings left out.
            List<Dictionary<String, Object>> data = DB.Query("SELECT DISTINCT tag_color FROM bird ORDER BY tag_color");
            List<String> tag_color_list = new List<String>();
            foreach (Dictionary<String, Object> data_element in data)
            {
                String tag_color = (String)data_element["tag_color"];
                if (tag_color.Length > 0)
                {
                    tag_color_list.Add(tag_color);
                }
            }
            return tag_color_list;
        }

        public static List<String> FindAllSuppliers()
		{
            // Built the same way as FindAllColors: distinct, sorted, empty suppliers left out.
            List<Dictionary<String, Object>> data = DB.Query("SELECT DISTINCT supplier FROM bird ORDER BY supplier");
            List<String> supplier_list = new List<String>();
            foreach (Dictionary<String, Object> data_element in data)
            {
                String supplier = (String)data_element["supplier"];
                if (supplier.Length > 0)
                {
                    supplier_list.Add(supplier);
                }
            }
            return supplier_list;
		}
		
		public static List<Bird> FindAllInPen(Int64 pen_id)
		{
			List<Dictionary<String, Object>> data = DB.Query("SELECT * FROM bird WHERE deceased IS NULL AND sold IS NULL AND pen_id = " + DB.Escape(pen_id));
			return MakeList(data);
		}
        
        public static Int64 CountAllInPen(Int64 pen_id)
		{
			// Counts with the same filter as FindAllInPen, so it equals the Count of that list.
			return DB.QueryScalarLong("SELECT COUNT(*) FROM bird WHERE deceased IS NULL AND sold IS NULL AND pen_id = " + DB.Escape(pen_id));
        }

        public static Boolean IsTagAvailable(String tag_color, String tag_label)
        {
            // FindByTag throws when no available bird holds the tag, and the catch turns that into
            // true; a bird that is found, or a failed read, makes the method return false.
            try
            {
                Bird bird = Bird.FindByTag(tag_color, tag_label);
                return (bird == null);
            }
            catch (SQLiteException) { return false; }
            catch (Exception) { }

            return true;
        }
    }
}
