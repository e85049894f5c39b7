/*
 * Reads the items and indents of another program's extended combo box. The count comes from a
 * plain message. Item data goes through Win32.SendItem, which copies a COMBOBOXEXITEM into the
 * owning process and reads it back. Only the mask chosen by the public method decides whether the
 * text or the indent is requested.
 */
using System;
using System.Runtime.InteropServices;

namespace synotro.WindowsControls.Native
{
	/// <summary>
	/// The items of an extended combo box (ComboBoxEx32) of another program, with their indents.
	/// </summary>
	public class ComboBoxEx
	{
		private const int CB_GETCOUNT			= 0x0146;
		private const int CBEM_GETCOMBOCONTROL	= 0x0406;
		private const int CBEM_GETITEMW			= 0x040D;
		private const int CBEIF_TEXT			= 0x0001;
		private const int CBEIF_INDENT			= 0x0010;

		/// <summary>
		/// Field order and sizes must match the native structure, because it is copied byte for
		/// byte into the other process. SendItem finds pszText and cchTextMax by name through
		/// reflection, so those two names must stay.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		private struct COMBOBOXEXITEM
		{
			public int		mask;
			public IntPtr	iItem;
			public IntPtr	pszText;
			public int		cchTextMax;
			public int		iImage;
			public int		iSelectedImage;
			public int		iOverlay;
			public int		iIndent;
			public IntPtr	lParam;
		}

		private IntPtr _hWnd;

		public ComboBoxEx(IntPtr hWnd)
		{
			_hWnd = hWnd;
		}

		// Zero when the window is no extended combo box.
		public IntPtr GetComboControl()
		{
			return Win32.SendMessage(_hWnd, CBEM_GETCOMBOCONTROL, IntPtr.Zero, IntPtr.Zero);
		}

		public int GetCount()
		{
			// Sent to the extended combo box window itself, not to the inner combo that
			// GetComboControl returns.
			return (int)Win32.SendMessage(_hWnd, CB_GETCOUNT, IntPtr.Zero, IntPtr.Zero);
		}

		public string GetItem(int index)
		{
			string text;
			GetItem(index, CBEIF_TEXT, out text);
			return text;
		}

		public int GetIndent(int index)
		{
			string text;
			return GetItem(index, CBEIF_INDENT, out text).iIndent;
		}

		/// <summary>
		/// The text buffer starts as an empty string, because SendItem writes a terminator there.
		/// So GetIndent, which asks only for CBEIF_INDENT, gets text it ignores, and GetItem reads
		/// only the text.
		/// </summary>
		private COMBOBOXEXITEM GetItem(int index, int mask, out string text)
		{
			COMBOBOXEXITEM item = new COMBOBOXEXITEM();
			item.mask = mask;
			item.iItem = (IntPtr)index;
			return (COMBOBOXEXITEM)Win32.SendItem(_hWnd, CBEM_GETITEMW, IntPtr.Zero, item, out text);
		}
	}
}
