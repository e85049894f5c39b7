/*
 * Reads the rows and cells of another program's list view. The counts come from plain messages,
 * and the column count is asked of the list view's header window. Each cell's text is read by
 * sending an LVITEM through Win32.SendItem, which copies the structure into the owning process.
 */
using System;
using System.Runtime.InteropServices;

namespace synotro.WindowsControls.Native
{
	/// <summary>
	/// The rows of a list view (SysListView32) of another program; its columns are counted on its
	/// header.
	/// </summary>
	public class ListView
	{
		private const int LVM_GETITEMCOUNT	= 0x1004;
		private const int LVM_GETHEADER		= 0x101F;
		private const int LVM_GETITEMTEXTW	= 0x1073;
		private const int HDM_GETITEMCOUNT	= 0x1200;

		/// <summary>
		/// Copied byte for byte into the other process, so the layout must match the native
		/// structure. SendItem sets pszText and cchTextMax by name.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		private struct LVITEM
		{
			public int		mask;
			public int		iItem;
			public int		iSubItem;
			public int		state;
			public int		stateMask;
			public IntPtr	pszText;
			public int		cchTextMax;
			public int		iImage;
			public IntPtr	lParam;
			public int		iIndent;
		}

		private IntPtr _hWnd;

		public ListView(IntPtr hWnd)
		{
			_hWnd = hWnd;
		}

		public IntPtr GetHeader()
		{
			return Win32.SendMessage(_hWnd, LVM_GETHEADER, IntPtr.Zero, IntPtr.Zero);
		}

		public int GetColumnCount()
		{
			// Two messages in a row: LVM_GETHEADER finds the header window, and HDM_GETITEMCOUNT
			// goes to that window, not to the list view.
			return (int)Win32.SendMessage(GetHeader(), HDM_GETITEMCOUNT, IntPtr.Zero, IntPtr.Zero);
		}

		public int GetItemCount()
		{
			return (int)Win32.SendMessage(_hWnd, LVM_GETITEMCOUNT, IntPtr.Zero, IntPtr.Zero);
		}

		public string GetItem(int item, int subItem)
		{
			LVITEM lvi = new LVITEM();
			lvi.iSubItem = subItem;
			string text;
			// The row index goes in wParam and the column in iSubItem. With subItem 0, the text is
			// the row's own label. The mask is left at zero because only iSubItem and the text
			// fields are filled in.
			Win32.SendItem(_hWnd, LVM_GETITEMTEXTW, (IntPtr)item, lvi, out text);
			return text;
		}
	}
}
