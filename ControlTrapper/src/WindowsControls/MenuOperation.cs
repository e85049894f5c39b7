/*
 * Walks a window's menu depth first and records every item as a string array in a queue, then
 * renders that queue as CSV rows of item paths or as a text tree. The constructor resolves the
 * menu handle and loads the tree marks, GetList fills the queue, and the two Convert methods read
 * it afterwards. Each GetList call appends, since nothing here clears the queue.
 */
namespace synotro.WindowsControls
{
	public class MenuOperation
	{
		private string SignPlus;			// + Resource
		private string SignBar;				// I Resource
		private string SignEnd;				// L Resource
		private string SignSep;				// - Resource

		private Native.Menu _mn;

		private System.IntPtr _hWnd = System.IntPtr.Zero;			// main hWnd
		private System.IntPtr _hMenu = System.IntPtr.Zero;

		/// <summary>
		/// One array per menu item in depth-first order: element 0 is the drawn prefix, then the
		/// texts from the top level down to the item itself.
		/// </summary>
		private System.Collections.Queue _QueueMenu = new System.Collections.Queue();
		private string PadSP = new string(' ',2);			// for Spaceholed

		public MenuOperation(System.IntPtr hWnd)
		{
			_hWnd = hWnd;
			_mn = new Native.Menu(_hWnd);
			// A handle with no menu items is taken as a window and its menu fetched; otherwise
			// hWnd is used as the menu itself.
			if (_mn.GetMenuItemCount() <= 0)
			{
				_hMenu = _mn.GetMenu();
				_mn = new Native.Menu(_hMenu);
			}
			else
				_hMenu = _hWnd;

			System.Reflection.Assembly ass;
			System.Resources.ResourceManager resm;

			ass = System.Reflection.Assembly.GetExecutingAssembly();
			resm = new System.Resources.ResourceManager("synotro.ControlTrapper.Resource.ConstString",
																									ass);
			SignPlus = resm.GetString("ConstPlus");
			SignBar  = resm.GetString("ConstBar");
			SignEnd  = resm.GetString("ConstEnd");
			SignSep  = resm.GetString("ConstSeparator");
		}

		public System.Collections.Queue QueueMenu
		{ get{ return _QueueMenu; } }

		public int GetCount()
		{
			return _mn.GetMenuItemCount();
		}

		public void GetList()
		{
			// Null parents marks the top level, whose items get an empty prefix.
			GetMenuInfo(_hMenu,"",null);
		}


		public void GetMenuInfo(System.IntPtr hMenu,string header,string[] parents)
		{
			int BaseCount;
			int i;
			System.IntPtr hSubMenu;
			
			Native.Menu m = new Native.Menu(hMenu);

			BaseCount = m.GetMenuItemCount();

			for(i=0; i<BaseCount; i++)
			{
				string str = m.GetMenuString(i);
				
				// An empty item text is shown as the separator mark.
				if (str=="")
					str = SignSep;

				string hd;
				hd = header;
				if (i != BaseCount - 1)
				{
					hd = hd + SignPlus;
				}
				else
				{
					hd = hd + SignEnd;
				}

				//作文要素配列を作る(要素はString、null値含む)
				//hierarchychart Utility共通  
				string[] ParentsAr;
				if (parents != null)
				{
					ParentsAr = new string[ parents.Length + 1 ];
					ParentsAr[0] = hd;
					// Starts at 1 so the parent's prefix is replaced by hd rather than copied.
					for (int j=1;j<parents.Length;j++)
					{
						ParentsAr[j] = parents[j];
					}
					ParentsAr[parents.Length] = str;
				}
				else
				{
					ParentsAr = new string[2];
					hd = "";
					ParentsAr[0] = hd;
					ParentsAr[1] = str;
				}
				//キューを作る
				//hierarcyhcart Utilityでキューを作る
				_QueueMenu.Enqueue(ParentsAr);

				// 次の行のヘッダーを取得
				string NextHeader = header;
				// Top-level items add nothing, so their children get just a mark; deeper items add
				// the bar if siblings follow, else two spaces. Under File, Exit (last) gets the
				// end mark and Exit's children get two spaces before theirs.
				if (parents != null)
				{
					if (i != BaseCount - 1)
					{
						NextHeader = NextHeader + SignBar;
					}
					else
					{
						NextHeader = NextHeader + PadSP;
					}
				}

				// Recursing right after enqueuing puts each item's children directly after it in
				// the queue.
				hSubMenu = m.GetSubMenu(i);
				GetMenuInfo(hSubMenu,NextHeader,ParentsAr);
			}
		}

		public string ConvertToCsv()
		{
			string strCsvLine = "";
			//values = Queue
			//hierarchychartUtilityからのコード
			System.Collections.IEnumerator myEnumerator = _QueueMenu.GetEnumerator();

			myEnumerator.Reset();
			while(myEnumerator.MoveNext())
			{
				string[] cmd;
				cmd = (string[]) myEnumerator.Current;

				// Javaからのコード　要素は分けて出すのでheadは出さない　Javaのコードは参考まで
				for (int j = 1; j < cmd.Length; j++)
				{
					// Fields containing a comma, quote or line break are quoted with inner quotes
					// doubled, and empty fields become "" so the column is kept; the prefix in
					// element 0 is never written.
					if (cmd[j].IndexOfAny(new char[]{',','"','\r','\n'}) != -1)
						strCsvLine = strCsvLine + "\"" + cmd[j].Replace("\"","\"\"") + "\",";
					else if (cmd[j].Length == 0)
						strCsvLine += "\"\",";
					else
						strCsvLine = strCsvLine + cmd[j] + ",";
				}
				// Removes the comma left after the last field before ending the row.
				strCsvLine = strCsvLine.TrimEnd(',') + "\r\n";
			}
			return strCsvLine;
		}

		public string ConvertToText()
		{
			string strCsvLine = "";
			//values = Queue
			//hierarchyViewDocumentのQueueからのコード
			System.Collections.IEnumerator myEnumerator = _QueueMenu.GetEnumerator();

			myEnumerator.Reset();
			while(myEnumerator.MoveNext())
			{
				string[] cmd;
				// Each line is the prefix plus the item's own text, its last element.
				cmd = (string[]) myEnumerator.Current;

				// Javaからのコード　
				strCsvLine = strCsvLine + cmd[0] + cmd[cmd.Length-1];

				strCsvLine += "\r\n";
			}
			return strCsvLine;
		}

	}
}
