/*
 * Reads a window's whole text in two steps: WM_GETTEXTLENGTH gives the length, then WM_GETTEXT
 * fills a local buffer of that many characters plus one.
 */
using System;
using System.Text;

namespace synotro.WindowsControls.Native
{
	/// <summary>
	/// The text of a window of another program.
	/// </summary>
	public class EditBox
	{
		private const int WM_GETTEXT		= 0x000D;
		private const int WM_GETTEXTLENGTH	= 0x000E;

		private IntPtr _hWnd;

		public EditBox(IntPtr hWnd)
		{
			_hWnd = hWnd;
		}

		public string GetText()
		{
			int length = (int)Win32.SendMessage(_hWnd, WM_GETTEXTLENGTH, IntPtr.Zero, IntPtr.Zero);
			// The extra character holds the terminating null; without it, the last character would
			// be cut off.
			StringBuilder sb = new StringBuilder(length + 1);
			Win32.SendMessage(_hWnd, WM_GETTEXT, (IntPtr)sb.Capacity, sb);
			return sb.ToString();
		}
	}
}
