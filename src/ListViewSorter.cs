/*
 * Keeps a Windows Forms ListView sorted by one column and shows the sort direction as an arrow in
 * the native column header. The constructor installs the instance as the list's ListViewItemSorter
 * and can subscribe to header clicks, which cycle the order through ascending, descending and
 * none. Every change of column or order goes through SetColumnAndSortOrder. It clears the old
 * arrow, stores the new column and order, draws the new arrow, calls ListView.Sort (which calls
 * back into Compare) and then reapplies the alternating row colours. Compare orders rows by
 * subitem tags when both tags share a string or numeric type, and otherwise by the supplied or
 * default text comparison.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;

namespace SquabRecord
{
    public class ListViewSorter : IComparer
    {
        #region Types
        /// <summary>
        /// Orders two subitems of the sorted column. It is used whenever the tags cannot be
        /// compared directly, and its result is negated for any order other than ascending.
        /// </summary>
        public delegate int Comparison(ListViewItem.ListViewSubItem lhs, ListViewItem.ListViewSubItem rhs);
        #endregion
		#region Private
		#region Constants
		/// <summary>
		/// Header-control message and format-flag values passed through SendMessage in SetSortIcon;
		/// of the format flags, only the sort-up and sort-down bits are ever changed.
		/// </summary>
		const int HDI_FORMAT = 0x0004;
		const int HDF_LEFT = 0x0000;
		const int HDF_STRING = 0x4000;
		const int HDF_SORTUP = 0x0400;
		const int HDF_SORTDOWN = 0x0200;
		const int LVM_GETHEADER = 0x0000101F;
		const int HDM_GETITEM = (0x1200 + 11);
		const int HDM_SETITEM = (0x1200 + 12);
		#endregion
		#region Fields
		/// <summary>
		/// Held weakly so the sorter does not keep the list alive; the private ListView property
		/// returns null once the list has been collected.
		/// </summary>
		private WeakReference m_ListView;
		private Comparison m_Comparison;
		private bool m_HandleClickEvent;
		private bool m_UseColumnTagsToSort;
		private SortOrder m_SortOrder;
		private int m_Column;
		/// <summary>
		/// Starts equal to the list's BackColor, so alternate colouring stays off until a different
		/// colour is assigned.
		/// </summary>
		private Color m_AlternateRowColor;
		#endregion
		#region Extern
		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		static extern IntPtr SendMessage(IntPtr handle, uint message, IntPtr wParam, IntPtr lParam);

		[DllImport("user32.dll", EntryPoint = "SendMessage")]
		static extern IntPtr SendMessageForItem(IntPtr handle, int message, IntPtr wParam, ref HDITEM lParam);
		#endregion
		#region Structures
		/// <summary>
		/// Mirrors the native header item layout field for field because it is passed by reference
		/// to SendMessage; SetSortIcon fills only mask and reads or writes only fmt.
		/// </summary>
		struct HDITEM
        {
            public int mask;
            public int cxy;
            [MarshalAs(UnmanagedType.LPTStr)]
            public string pszText;
            public IntPtr hbm;
            public int cchTextMax;
            public int fmt;
            public int lParam;
            public int iImage;
            public int iOrder;
        }
        #endregion
        #region Constructors
        public ListViewSorter(ListView list_view) : this(list_view, true, true)
		{
		}

		public ListViewSorter(ListView list_view, bool handle_click_event, bool use_column_tags_to_sort) : this(list_view, null, handle_click_event, use_column_tags_to_sort)
		{
		}

		/// <summary>
		/// Falls back to DefaultComparison when comparison is null. It hooks Disposed so the
		/// handlers can be removed later; ColumnClick is hooked only when handle_click_event is
		/// true, and the same flag decides whether it is unhooked.
		/// </summary>
		public ListViewSorter(ListView list_view, Comparison comparison, bool handle_click_event, bool use_column_tags_to_sort)
		{
			this.m_ListView = new WeakReference(list_view);
			this.m_Comparison = comparison == null ? new Comparison(this.DefaultComparison) : comparison;
			this.m_HandleClickEvent = handle_click_event;
			this.m_UseColumnTagsToSort = use_column_tags_to_sort;
			this.m_SortOrder = SortOrder.None;
			this.m_Column = 0;
			this.m_AlternateRowColor = list_view.BackColor;
			list_view.ListViewItemSorter = this;
			list_view.Disposed += new EventHandler(this.ListView_Disposed);
			if(this.m_HandleClickEvent)
			{
				list_view.ColumnClick += new ColumnClickEventHandler(this.ListView_ColumnClick);
			}
		}
        #endregion
        #region Properties
        /// <summary>
        /// Setting the column keeps the current order and setting the order keeps the current
        /// column; both re-sort through SetColumnAndSortOrder.
        /// </summary>
        public int Column
		{
			get
			{
				return this.m_Column;
			}
			set
			{
				this.SetColumnAndSortOrder(value, this.SortOrder);
			}
		}
		public SortOrder SortOrder
		{
			get
			{
				return this.m_SortOrder;
			}
			set
			{
				this.SetColumnAndSortOrder(this.Column, value);
			}
		}
		/// <summary>
		/// Returns early when the list is gone, or when neither the column nor the order changes. A
		/// new column has its old arrow cleared first and is clamped to the range 0..Columns.Count
		/// - 1, so -3 becomes 0. A new column always re-sorts, even when the order is unchanged.
		/// </summary>
		public void SetColumnAndSortOrder(int column, SortOrder sort_order)
		{
			ListView ltv = this.ListView;
			if(ltv == null)
				return;
			if(this.Column != column)
			{
				this.SetSortIcon(this.Column, SortOrder.None);
				this.m_Column = Math.Max(0, Math.Min(column, ltv.Columns.Count - 1));
			}
			else if(this.SortOrder == sort_order)
				return;
			// The order must be stored before Sort because Compare reads SortOrder and Column
			// during the sort. Row colours are reapplied afterwards because sorting moves items.
			this.m_SortOrder = sort_order;
			this.SetSortIcon(this.Column, this.SortOrder);
			ltv.Sort();
			this.UpdateRowColors();
		}
		/// <summary>
		/// Rows at even positions (0, 2, 4…) get the alternate colour and odd rows get the list
		/// background, so the first row is always tinted.
		/// </summary>
		public void UpdateRowColors()
		{
			if(!this.IsUsingAlternateRowColors)
				return;
			int i = 0;
			foreach (ListViewItem item in this.ListView.Items)
			{
				item.BackColor = i % 2 == 0 ? this.AlternateRowColor : this.ListView.BackColor;
				++i;
			}
		}
		public bool IsUsingAlternateRowColors
		{
			get
			{
				return this.m_AlternateRowColor != this.ListView.BackColor;
			}
		}
		public Color AlternateRowColor
		{
			get
			{
				return this.m_AlternateRowColor;
			}
			set
			{
				this.m_AlternateRowColor = value;
			}
		}
        #endregion
        #region IComparer implementation
        /// <summary>
        /// With SortOrder None, every pair of items compares equal. Tags are used only when tag
        /// sorting is on and both tags are non-null with exactly the same runtime type. An int tag
        /// against a long tag, or any tag type not listed, falls back to m_Comparison.
        /// </summary>
        int IComparer.Compare(object lhs_obj, object rhs_obj)
		{
			if(this.SortOrder == SortOrder.None)
				return 0;
            ListViewItem lhs = (ListViewItem)lhs_obj;
            ListViewItem rhs = (ListViewItem)rhs_obj;
			bool tag_type_is_comparable = m_UseColumnTagsToSort && lhs.SubItems[this.Column].Tag != null && rhs.SubItems[this.Column].Tag != null && lhs.SubItems[this.Column].Tag.GetType() == rhs.SubItems[this.Column].Tag.GetType();
			bool is_string = false, is_double = false, is_float = false, is_long = false, is_int = false;
			if(tag_type_is_comparable)
			{
				is_string = lhs.SubItems[this.Column].Tag.GetType() == typeof(string);
				is_double = lhs.SubItems[this.Column].Tag.GetType() == typeof(double);
				is_float = lhs.SubItems[this.Column].Tag.GetType() == typeof(float);
				is_long = lhs.SubItems[this.Column].Tag.GetType() == typeof(long);
				is_int = lhs.SubItems[this.Column].Tag.GetType() == typeof(int);
			}
            int comparison_result;
			if(is_string)
				comparison_result = string.Compare((string)lhs.SubItems[this.Column].Tag, (string)rhs.SubItems[this.Column].Tag);
			else if(is_double)
				comparison_result = ((double)lhs.SubItems[this.Column].Tag).CompareTo((double)rhs.SubItems[this.Column].Tag);
			else if(is_float)
				comparison_result = ((float)lhs.SubItems[this.Column].Tag).CompareTo((float)rhs.SubItems[this.Column].Tag);
			else if(is_long)
				comparison_result = ((long)lhs.SubItems[this.Column].Tag).CompareTo((long)rhs.SubItems[this.Column].Tag);
			else if(is_int)
				comparison_result = ((int)lhs.SubItems[this.Column].Tag).CompareTo((int)rhs.SubItems[this.Column].Tag);
			else
				comparison_result = this.m_Comparison(lhs.SubItems[this.Column], rhs.SubItems[this.Column]);
			// Descending flips the sign, so a result of 1 becomes -1.
			if(this.SortOrder != SortOrder.Ascending)
				return comparison_result * -1;
			return comparison_result;
		}

        /// <summary>
        /// Culture-sensitive string.Compare on the displayed subitem text.
        /// </summary>
        private int DefaultComparison(ListViewItem.ListViewSubItem lhs, ListViewItem.ListViewSubItem rhs)
        {
            return string.Compare(lhs.Text, rhs.Text);
        }
        #endregion
        #region Event Handlers
        private ListView ListView
		{
			get
			{
				return (ListView)this.m_ListView.Target;
			}
		}
        /// <summary>
        /// Clicking the sorted column cycles Ascending, Descending, None and back to Ascending;
        /// clicking any other column starts it at Ascending.
        /// </summary>
        private void ListView_ColumnClick(object sender, ColumnClickEventArgs e)
		{
			if(e.Column == this.Column)
			{
				if(this.SortOrder == SortOrder.Ascending)
				{
					this.SortOrder = SortOrder.Descending;
					return;
				}
				else if(this.SortOrder == SortOrder.Descending)
				{
					this.SortOrder = SortOrder.None;
					return;
				}
				else if(this.SortOrder == SortOrder.None)
				{
					this.SortOrder = SortOrder.Ascending;
					return;
				}
			}
			else
			{
				this.SetColumnAndSortOrder(e.Column, SortOrder.Ascending);
			}
		}
		/// <summary>
		/// Removes the handlers added by the constructor if the list is still reachable.
		/// </summary>
		private void ListView_Disposed(object sender, EventArgs e)
		{
			ListView ltv = this.ListView;
			if(ltv != null)
			{
				ltv.Disposed -= new EventHandler(this.ListView_Disposed);
				if(this.m_HandleClickEvent)
				{
					ltv.ColumnClick -= new ColumnClickEventHandler(this.ListView_ColumnClick);
				}
			}
		}
        #endregion
        #region Sort Direction Icon
        /// <summary>
        /// Gets the header handle and reads only the format field of the column (mask HDI_FORMAT),
        /// so its alignment and text flags survive. It then sets or clears the two sort bits and
        /// writes the format back. None clears both bits, which is how the arrow is removed from a
        /// previously sorted column.
        /// </summary>
        private void SetSortIcon(int column, SortOrder sort_order)
        {
            ListView ltv = this.ListView;
            if(ltv == null)
                return;
            IntPtr header = SendMessage(ltv.Handle, LVM_GETHEADER, IntPtr.Zero, IntPtr.Zero);
            HDITEM column_info = new HDITEM();
            column_info.mask = HDI_FORMAT;
            SendMessageForItem(header, HDM_GETITEM, new IntPtr(column), ref column_info);
            switch(sort_order)
            {
            case SortOrder.None:
                column_info.fmt &= ~HDF_SORTUP & ~HDF_SORTDOWN;
                break;
            case SortOrder.Ascending:
                column_info.fmt |= HDF_SORTUP;
                column_info.fmt &= ~HDF_SORTDOWN;
                break;
            case SortOrder.Descending:
                column_info.fmt |= HDF_SORTDOWN;
                column_info.fmt &= ~HDF_SORTUP;
                break;
            }
            SendMessageForItem(header, HDM_SETITEM, new IntPtr(column), ref column_info);
        }
		#endregion
	}
	#endregion
}
