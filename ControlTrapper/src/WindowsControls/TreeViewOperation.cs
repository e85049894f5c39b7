namespace synotro.WindowsControls
{
	/// <summary>
	/// Reads the tree view of another window into rows: QueueTree holds string arrays shaped as
	/// prefix, then labels from the starting node down; StackTree holds the path labels from the
	/// selection upward.
	/// </summary>
	public class TreeViewOperation
	{
		private string SignPlus;			// + Resource
		private string SignBar;				// I Resource
		private string SignEnd;				// L Resource
		private System.IntPtr _hWnd = System.IntPtr.Zero;

		private System.Collections.Queue _QueueTree = new System.Collections.Queue();
		private System.Collections.Stack _StackTree = new System.Collections.Stack();

		private string PadSP = new string(' ',2);			// for Spaceholed

		public TreeViewOperation(System.IntPtr hWnd)
		{
			_hWnd = hWnd;

			System.Reflection.Assembly ass;
			System.Resources.ResourceManager resm;

			ass = System.Reflection.Assembly.GetExecutingAssembly();
			resm = new System.Resources.ResourceManager("synotro.ControlTrapper.Resource.ConstString",
																									ass);
			SignPlus = resm.GetString("ConstPlus");
			SignBar  = resm.GetString("ConstBar");
			SignEnd  = resm.GetString("ConstEnd");
		}

		public System.Collections.Queue QueueTree
		{ get{ return _QueueTree; } }

		public System.Collections.Stack StackTree
		{ get{ return _StackTree; } }

		// TreeView
		public void GetCurrentNodeToRoot()
		{
			Native.TreeView tv = new Native.TreeView(_hWnd);

			// get SelectItem
			System.IntPtr hSelectItem = tv.GetSelection();

			// Get Top Item
			hSelectItem = tv.GetRoot(hSelectItem);

			//Super Root Set
			while (hSelectItem != System.IntPtr.Zero)
			{
				//parents
				string header = "";
				string[] parents = new string[2];
				parents[0] = "";
				parents[1] = tv.GetItem(hSelectItem); //get node String

				if (hSelectItem != System.IntPtr.Zero)
				{
					_QueueTree.Enqueue(parents);
				}

				tvNextNode(hSelectItem,header,parents);

				hSelectItem = tv.GetNextItem(hSelectItem);
			}
		}

		public void GetCurrentNodeToChild()
		{
			Native.TreeView tv = new Native.TreeView(_hWnd);

			// get SelectItem
			System.IntPtr hSelectItem = tv.GetSelection();

			string nodeStr = tv.GetItem(hSelectItem);
			string[] parents;
			parents = new string[2];
			parents[0] = "";
			parents[1] = nodeStr; //get node String
			_QueueTree.Enqueue(parents);

			string header = "";
			tvNextNode(hSelectItem, header, parents);
		}

		/// <summary>
		/// Queues every descendant of hNode depth-first, each row before its children. The child
		/// row extends the parent's labels by one, e.g. ["", "A"] becomes [prefix, "A", "B"].
		/// </summary>
		private void tvNextNode(System.IntPtr hNode, string header,string[] parents)
		{
			Native.TreeView tv = new Native.TreeView(_hWnd);
			
			//Child
			hNode = tv.GetChild(hNode);

			if (hNode == System.IntPtr.Zero)
			{
				return;
			}	
			
			bool hasNext = true;
			while(hasNext)
			{
				//Next
				System.IntPtr hNextNode = tv.GetNextItem(hNode);
				if (hNextNode != System.IntPtr.Zero)
				{
					hasNext = true;
				}
				else
				{
					hasNext = false;
				}


				//作文要素配列を作る(要素はString、null値含む)
				//hierarchychart UtilityLibrary共通
				string nextHeader;
				nextHeader = header;

				if (hasNext)
				{
					nextHeader = nextHeader + SignPlus;
				}
				else
				{
					nextHeader = nextHeader + SignEnd;
				}

				string[] ParentsAr;
				if (parents != null)
				{
					ParentsAr = new string[ parents.Length + 1 ];
					ParentsAr[0] = nextHeader;
					for (int j=1;j<parents.Length;j++)
					{
						ParentsAr[j] = parents[j];
					}
					ParentsAr[parents.Length] = tv.GetItem(hNode); //get node String
				}
				else
				{
					ParentsAr = new string[2];
					ParentsAr[0] = nextHeader;
					ParentsAr[1] = tv.GetItem(hNode);
				}
				//キューを作る
				//hierarcyhcart UtilityLibraryでキューを作る
				_QueueTree.Enqueue(ParentsAr);

				// 次の行のヘッダーを取得
				string NextHeader = header;
				if (hasNext)
				{
					NextHeader = NextHeader + SignBar;
				}
				else
				{
					NextHeader = NextHeader + PadSP;
				}

				tvNextNode(hNode, NextHeader,ParentsAr);

				hNode = hNextNode;
			}
		}

		public void GetCurrentNodeToParent()
		{
			Native.TreeView tv = new Native.TreeView(_hWnd);

			// get SelectItem
			System.IntPtr hSelectItem = tv.GetSelection();

			// The selection is pushed first and each parent after it, so the root ends on top and
			// enumeration runs root first.
			_StackTree.Push(tv.GetItem(hSelectItem)); //スタックに文字列入れる

			while(hSelectItem != System.IntPtr.Zero)
			{
				hSelectItem = tv.GetParent(hSelectItem);
				if (hSelectItem != System.IntPtr.Zero)
				{
					_StackTree.Push(tv.GetItem(hSelectItem)); //スタックに文字列入れる
				}
			}

			System.Collections.IEnumerator myEnumerator = _StackTree.GetEnumerator();

			int intCounter = 0;
			string header = "";
			string[] parents = null;
			while(myEnumerator.MoveNext())
			{
				//作文要素配列を作る(要素はString、null値含む)
				//hierarchychart UtilityLibrary共通
				string[] ParentsAr;
				// Each level after the first ends with the end mark, since a path has one child per
				// level, and each level after the second is indented two more spaces. For a path
				// A, B, C the prefixes are "", then the end mark, then two spaces plus the end mark.
				if (parents != null)
				{
					ParentsAr = new string[ parents.Length + 1 ];
					ParentsAr[0] = header + SignEnd;
					for (int j=1;j<parents.Length;j++)
					{
						ParentsAr[j] = parents[j];
					}
					ParentsAr[parents.Length] = (string)myEnumerator.Current; //スタックから取った文字列を要素にする
				}
				else
				{
					ParentsAr = new string[2];
					ParentsAr[0] = header;
					ParentsAr[1] = (string)myEnumerator.Current; //スタックから取った文字列を要素にする
				}
				//キューを作る
				//hierarcyhcart UtilityLibraryでキューを作る
				_QueueTree.Enqueue(ParentsAr);

				if (intCounter > 0)
				{
					header = PadSP + header;
				}
				// The row just built becomes the parents of the next, so each row carries the full
				// path so far.
				parents = ParentsAr;	// 処理が終わったので次の親としてセットする

				intCounter ++;
			}
		}

		/// <summary>
		/// Convert to CSV format file from Queue
		/// </summary>
		/// <returns>CSV formatted string</returns>
		public string ConvertToCsv()
		{
			string strCsvLine = "";
			//values = Queue
			//hierarchyViewDocumentのQueueからのコード
			System.Collections.IEnumerator myEnumerator = _QueueTree.GetEnumerator();

			myEnumerator.Reset();
			while(myEnumerator.MoveNext())
			{
				string[] cmd;
				cmd = (string[]) myEnumerator.Current;

				// Javaからのコード　要素は分けて出すのでheadは出さない　Javaのコードは参考まで
				for (int j = 1; j < cmd.Length; j++)
				{
					if (cmd[j].IndexOfAny(new char[]{',','"','\r','\n'}) != -1)
						strCsvLine = strCsvLine + "\"" + cmd[j].Replace("\"","\"\"") + "\",";
					else if (cmd[j].Length == 0)
						strCsvLine += "\"\",";
					else
						strCsvLine = strCsvLine + cmd[j] + ",";
				}
				strCsvLine = strCsvLine.TrimEnd(',') + "\r\n";
			}
			return strCsvLine;
		}

		/// <summary>
		/// Convert to Text format file from Queue
		/// </summary>
		/// <returns>formatted string</returns>
		public string ConvertToText()
		{
			string strCsvLine = "";
			//values = Queue
			//hierarchyViewDocumentのQueueからのコード
			System.Collections.IEnumerator myEnumerator = _QueueTree.GetEnumerator();

			myEnumerator.Reset();
			while(myEnumerator.MoveNext())
			{
				string[] cmd;
				cmd = (string[]) myEnumerator.Current;

				// Javaからのコード　
				strCsvLine = strCsvLine + cmd[0] + cmd[cmd.Length-1];

				strCsvLine += "\r\n";
			}
			return strCsvLine;
		}
	}

}
