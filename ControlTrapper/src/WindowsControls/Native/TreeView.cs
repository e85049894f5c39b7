/*
 * Walks the nodes of another program's tree view by item handle. Every move (root, child, next
 * sibling, parent, selection) is one TVM_GETNEXTITEM with a different flag. GetItem reads a
 * handle's text through Win32.SendItem. A caller walks a level with GetChild and then repeated
 * GetNextItem until it returns zero.
 */
using System;
using System.Runtime.InteropServices;

namespace synotro.WindowsControls.Native
{
	/// <summary>
	/// The nodes of a tree view (SysTreeView32) of another program. An item handle of zero means
	/// there is no such node.
	/// </summary>
	public class TreeView
	{
		private const int TVM_GETNEXTITEM	= 0x110A;
		private const int TVM_GETITEMW		= 0x113E;
		private const int TVGN_ROOT			= 0x0000;
		private const int TVGN_NEXT			= 0x0001;
		private const int TVGN_PARENT		= 0x0003;
		private const int TVGN_CHILD		= 0x0004;
		private const int TVGN_CARET		= 0x0009;
		private const int TVIF_TEXT			= 0x0001;
		private const int TVIF_HANDLE		= 0x0010;

		/// <summary>
		/// Copied byte for byte into the tree's process, so the field order must match the native
		/// structure. SendItem sets pszText and cchTextMax by name.
		/// </summary>
		[StructLayout(LayoutKind.Sequential)]
		private struct TVITEM
		{
			public int		mask;
			public IntPtr	hItem;
			public int		state;
			public int		stateMask;
			public IntPtr	pszText;
			public int		cchTextMax;
			public int		iImage;
			public int		iSelectedImage;
			public int		cChildren;
			public IntPtr	lParam;
		}

		private IntPtr _hWnd;

		public TreeView(IntPtr hWnd)
		{
			_hWnd = hWnd;
		}

		public IntPtr GetSelection()
		{
			// With TVGN_CARET the item argument is not needed, so zero is passed. The result is
			// zero when no node is selected.
			return GetNextItem(IntPtr.Zero, TVGN_CARET);
		}

		// The first node at the top level, whichever node is given.
		public IntPtr GetRoot(IntPtr hItem)
		{
			return GetNextItem(hItem, TVGN_ROOT);
		}

		public IntPtr GetChild(IntPtr hItem)
		{
			return GetNextItem(hItem, TVGN_CHILD);
		}

		public IntPtr GetNextItem(IntPtr hItem)
		{
			// Returns the next sibling, not the next node in display order. It is zero after the
			// last child of a parent.
			return GetNextItem(hItem, TVGN_NEXT);
		}

		public IntPtr GetParent(IntPtr hItem)
		{
			return GetNextItem(hItem, TVGN_PARENT);
		}

		public string GetItem(IntPtr hItem)
		{
			TVITEM tvi = new TVITEM();
			// TVIF_HANDLE marks hItem as the node to read. The node goes in the structure, so
			// wParam stays zero.
			tvi.mask = TVIF_TEXT | TVIF_HANDLE;
			tvi.hItem = hItem;
			string text;
			Win32.SendItem(_hWnd, TVM_GETITEMW, IntPtr.Zero, tvi, out text);
			return text;
		}

		private IntPtr GetNextItem(IntPtr hItem, int flag)
		{
			// The flag goes in wParam and the starting item in lParam. The returned value is the
			// found item's handle.
			return Win32.SendMessage(_hWnd, TVM_GETNEXTITEM, (IntPtr)flag, hItem);
		}
	}
}
