/*
 * Reads one column title of another program's header control. An HDITEM asking only for HDI_TEXT
 * goes through Win32.SendItem, which places the structure and its text buffer in the header's
 * process.
 */
using System;
using System.Runtime.InteropServices;

namespace synotro.WindowsControls.Native
{
	/// <summary>
	/// The column titles of a header (SysHeader32) of another program.
	/// </summary>
	public class Header
	{
		private const int HDM_GETITEMW	= 0x120B;
		private const int HDI_TEXT		= 0x0002;

		[StructLayout(LayoutKind.Sequential)]
		private struct HDITEM
		{
			public int		mask;
			public int		cxy;
			public IntPtr	pszText;
			public IntPtr	hbm;
			public int		cchTextMax;
			public int		fmt;
			public IntPtr	lParam;
			public int		iImage;
			public int		iOrder;
		}

		private IntPtr _hWnd;

		public Header(IntPtr hWnd)
		{
			_hWnd = hWnd;
		}

		public string GetItem(int index)
		{
			HDITEM hdi = new HDITEM();
			hdi.mask = HDI_TEXT;
			string text;
			// The column index travels in wParam. SendItem fills pszText and cchTextMax by
			// reflection, so those field names must not change.
			Win32.SendItem(_hWnd, HDM_GETITEMW, (IntPtr)index, hdi, out text);
			return text;
		}
	}
}
