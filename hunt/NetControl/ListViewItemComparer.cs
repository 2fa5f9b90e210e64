using System;
using System.Collections;
using System.Net;
using System.Windows.Forms;

namespace hunt.NetControl
{
	// Sorts the items of a list view by the text of a column.
	internal class ListViewItemComparer : IComparer
	{
		private int m_iColumn;
		private SortOrder m_Order;

		public ListViewItemComparer(int iColumn, SortOrder Order)
		{
			m_iColumn = iColumn;
			m_Order = Order;
		}

		// The order of two texts of the column, ascending.
		protected virtual int CompareText(string sX, string sY)
		{
			return String.Compare(sX, sY);
		}

		public int Compare(object x, object y)
		{
			int iResult = CompareText(((ListViewItem)x).SubItems[m_iColumn].Text, ((ListViewItem)y).SubItems[m_iColumn].Text);
			return (m_Order == SortOrder.Descending) ? -iResult : iResult;
		}
	}

	// Sorts the items of a list view by the IPv4 address in a column.
	internal class ListViewItemIPComparer : ListViewItemComparer
	{
		public ListViewItemIPComparer(int iColumn, SortOrder Order) : base(iColumn, Order)
		{
		}

		private static long IPValue(string sIP)
		{
			IPAddress Address;
			if (!IPAddress.TryParse(sIP, out Address))
			{
				return -1;
			}
			byte[] Bytes = Address.GetAddressBytes();
			return ((long)Bytes[0] << 24) | ((long)Bytes[1] << 16) | ((long)Bytes[2] << 8) | Bytes[3];
		}

		protected override int CompareText(string sX, string sY)
		{
			return IPValue(sX).CompareTo(IPValue(sY));
		}
	}
}
