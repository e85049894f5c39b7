using System;

namespace synotro.WindowsControls.Native
{
	/// <summary>
	/// The items of a list box of another program.
	/// </summary>
	public class ListBox
	{
		private const int LB_GETTEXT	= 0x0189;
		private const int LB_GETTEXTLEN	= 0x018A;
		private const int LB_GETCOUNT	= 0x018B;

		private IntPtr _hWnd;

		public ListBox(IntPtr hWnd)
		{
			_hWnd = hWnd;
		}

		public int GetCount()
		{
			return (int)Win32.SendMessage(_hWnd, LB_GETCOUNT, IntPtr.Zero, IntPtr.Zero);
		}

		public string GetText(int index)
		{
			return Win32.GetItemText(_hWnd, LB_GETTEXTLEN, LB_GETTEXT, index);
		}
	}
}
