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

		public int Compare(object x, object y)
		{
			int iResult = String.Compare(((ListViewItem)x).SubItems[m_iColumn].Text, ((ListViewItem)y).SubItems[m_iColumn].Text);
			return (m_Order == SortOrder.Descending) ? -iResult : iResult;
		}
	}

	// Sorts the items of a list view by the IPv4 address in a column.
	internal class ListViewItemIPComparer : IComparer
	{
		private int m_iColumn;
		private SortOrder m_Order;

		public ListViewItemIPComparer(int iColumn, SortOrder Order)
		{
			m_iColumn = iColumn;
			m_Order = Order;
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

		public int Compare(object x, object y)
		{
			int iResult = IPValue(((ListViewItem)x).SubItems[m_iColumn].Text).CompareTo(IPValue(((ListViewItem)y).SubItems[m_iColumn].Text));
			return (m_Order == SortOrder.Descending) ? -iResult : iResult;
		}
	}
}
