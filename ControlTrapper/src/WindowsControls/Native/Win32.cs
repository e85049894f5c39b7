using System;
using System.Runtime.InteropServices;
using System.Text;

namespace synotro.WindowsControls.Native
{
	/// <summary>
	/// user32 and kernel32 calls shared by the control wrappers. The W (Unicode) messages and
	/// functions are used throughout.
	/// </summary>
	internal class Win32
	{
		// Characters of the text buffers handed to the controls.
		internal const int TextMax = 260;

		[DllImport("user32.dll", EntryPoint="SendMessageW")]
		internal static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, IntPtr lParam);
		[DllImport("user32.dll", EntryPoint="SendMessageW", CharSet=CharSet.Unicode)]
		internal static extern IntPtr SendMessage(IntPtr hWnd, int Msg, IntPtr wParam, StringBuilder lParam);
		[DllImport("user32.dll")]
		internal static extern int GetMenuItemCount(IntPtr hMenu);
		[DllImport("user32.dll")]
		internal static extern IntPtr GetMenu(IntPtr hWnd);
		[DllImport("user32.dll")]
		internal static extern IntPtr GetSubMenu(IntPtr hMenu, int nPos);
		[DllImport("user32.dll", EntryPoint="GetMenuStringW", CharSet=CharSet.Unicode)]
		internal static extern int GetMenuString(IntPtr hMenu, int uIDItem, StringBuilder lpString, int nMaxCount, int uFlag);
		[DllImport("user32.dll")]
		private static extern int GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId);

		[DllImport("kernel32")]
		private static extern IntPtr OpenProcess(int dwDesiredAccess, bool bInheritHandle, int dwProcessId);
		[DllImport("kernel32")]
		private static extern IntPtr VirtualAllocEx(IntPtr hProcess, IntPtr lpAddress, IntPtr dwSize, int flAllocationType, int flProtect);
		[DllImport("kernel32")]
		private static extern bool VirtualFreeEx(IntPtr hProcess, IntPtr lpAddress, IntPtr dwSize, int dwFreeType);
		[DllImport("kernel32")]
		private static extern bool WriteProcessMemory(IntPtr hProcess, IntPtr lpBaseAddress, IntPtr lpBuffer, IntPtr nSize, out IntPtr lpNumberOfBytesWritten);
		[DllImport("kernel32")]
		private static extern bool ReadProcessMemory(IntPtr hProcess, IntPtr lpBaseAddress, IntPtr lpBuffer, IntPtr nSize, out IntPtr lpNumberOfBytesRead);
		[DllImport("kernel32")]
		private static extern bool CloseHandle(IntPtr hObject);

		private const int PROCESS_VM_OPERATION	= 0x0008;
		private const int PROCESS_VM_READ		= 0x0010;
		private const int PROCESS_VM_WRITE		= 0x0020;
		private const int MEM_COMMIT			= 0x1000;
		private const int MEM_RELEASE			= 0x8000;
		private const int PAGE_READWRITE		= 0x04;

		// The text of an item of a list or combo box: msgLength and msgText are the
		// LB_GETTEXTLEN and LB_GETTEXT pair, or their CB_ counterparts.
		internal static string GetItemText(IntPtr hWnd, int msgLength, int msgText, int index)
		{
			int length = (int)SendMessage(hWnd, msgLength, (IntPtr)index, IntPtr.Zero);
			StringBuilder sb = new StringBuilder(length + 1);
			SendMessage(hWnd, msgText, (IntPtr)index, sb);
			return sb.ToString();
		}

		// Sends a message whose lParam is an item structure. The control belongs to another
		// process and reads lParam there, so the structure and the text buffer that its pszText
		// points to are placed in that process, and read back after the call.
		internal static object SendItem(IntPtr hWnd, int Msg, IntPtr wParam, object item, out string text)
		{
			Type type = item.GetType();
			int size = Marshal.SizeOf(type);
			int total = size + TextMax * 2;
			int pid;
			GetWindowThreadProcessId(hWnd, out pid);
			IntPtr hProcess = OpenProcess(PROCESS_VM_OPERATION | PROCESS_VM_READ | PROCESS_VM_WRITE, false, pid);
			IntPtr remote = VirtualAllocEx(hProcess, IntPtr.Zero, (IntPtr)total, MEM_COMMIT, PAGE_READWRITE);
			IntPtr local = Marshal.AllocHGlobal(total);
			try
			{
				type.GetField("pszText").SetValue(item, (IntPtr)((long)remote + size));
				type.GetField("cchTextMax").SetValue(item, TextMax);
				Marshal.StructureToPtr(item, local, false);
				Marshal.WriteInt16(local, size, 0);
				IntPtr done;
				WriteProcessMemory(hProcess, remote, local, (IntPtr)(size + 2), out done);
				SendMessage(hWnd, Msg, wParam, remote);
				ReadProcessMemory(hProcess, remote, local, (IntPtr)total, out done);
				text = Marshal.PtrToStringUni((IntPtr)((long)local + size));
				return Marshal.PtrToStructure(local, type);
			}
			finally
			{
				Marshal.FreeHGlobal(local);
				VirtualFreeEx(hProcess, remote, IntPtr.Zero, MEM_RELEASE);
				CloseHandle(hProcess);
			}
		}
	}
}
