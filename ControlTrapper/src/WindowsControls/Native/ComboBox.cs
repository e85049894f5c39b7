/*
 * Reads the item count and item texts of another program's combo box by sending it messages. Each
 * text goes through Win32.GetItemText, which asks CB_GETLBTEXTLEN for the length first and sizes
 * the buffer from it.
 */
using System;

namespace synotro.WindowsControls.Native
{
	/// <summary>
	/// The items of a combo box of another program.
	/// </summary>
	public class ComboBox
	{
		private const int CB_GETCOUNT		= 0x0146;
		private const int CB_GETLBTEXT		= 0x0148;
		private const int CB_GETLBTEXTLEN	= 0x0149;

		private IntPtr _hWnd;

		public ComboBox(IntPtr hWnd)
		{
			_hWnd = hWnd;
		}

		public int GetCount()
		{
			return (int)Win32.SendMessage(_hWnd, CB_GETCOUNT, IntPtr.Zero, IntPtr.Zero);
		}

		public string GetLBText(int index)
		{
			return Win32.GetItemText(_hWnd, CB_GETLBTEXTLEN, CB_GETLBTEXT, index);
		}
	}
}
