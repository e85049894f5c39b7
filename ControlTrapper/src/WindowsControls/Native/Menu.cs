using System;
using System.Text;

namespace synotro.WindowsControls.Native
{
	/// <summary>
	/// A menu of another program; built on a window handle, GetMenu gives its menu bar.
	/// </summary>
	public class Menu
	{
		private const int MF_BYPOSITION = 0x0400;

		private IntPtr _hMenu;

		public Menu(IntPtr hMenu)
		{
			_hMenu = hMenu;
		}

		// -1 when the handle is no menu.
		public int GetMenuItemCount()
		{
			return Win32.GetMenuItemCount(_hMenu);
		}

		public IntPtr GetMenu()
		{
			return Win32.GetMenu(_hMenu);
		}

		// A separator gives an empty string.
		public string GetMenuString(int pos)
		{
			StringBuilder sb = new StringBuilder(Win32.TextMax);
			Win32.GetMenuString(_hMenu, pos, sb, sb.Capacity, MF_BYPOSITION);
			return sb.ToString();
		}

		// Zero when the item opens no submenu.
		public IntPtr GetSubMenu(int pos)
		{
			return Win32.GetSubMenu(_hMenu, pos);
		}
	}
}
