/*
 * Walks the items of an extended combo box as a tree whose nesting comes from each item's indent,
 * and queues every item as a path so it can later be written as CSV or as an outline. GetList
 * visits top-level items, and GetListEx recurses into children. GetChild treats an item followed
 * directly by a deeper indent as having a child. GetNextItem finds the next item at the same
 * indent before any shallower one. Index 0 doubles as "none", which works because item 0 can never
 * be a child or a later sibling. GetList must run before either conversion, and a second call
 * appends another copy.
 */
using System;
using System.Collections;
using System.Text;
using System.Resources;
using System.Reflection;
using synotro.WindowsControls.Native;

namespace synotro.WindowsControls
{
	public class ComboBoxExOperation
	{
		private IntPtr	_hWnd = IntPtr.Zero;
		private Encoding _Encoding = null;
		protected Queue		_QueueList = new Queue();
		/// <summary>
		/// Under a last child, two spaces take the place of the bar so deeper outline lines stay
		/// aligned.
		/// </summary>
		private string		PadSP = new string(' ',2);

		private ComboBoxEx	_cbx;

		private string SignPlus;
		private string SignBar;
		private string SignEnd;

		public ComboBoxExOperation(IntPtr hWnd,string Encoding)
		{
			_hWnd = hWnd;
			_Encoding = System.Text.Encoding.GetEncoding(Encoding);
			_cbx = new ComboBoxEx(hWnd);


			Assembly myAssembly = Assembly.GetExecutingAssembly();
			// SignPlus marks an item that has a later sibling and SignEnd the last sibling.
			// SignBar is carried into the prefix of a non-last item's descendants.
			ResourceManager rm = new ResourceManager("synotro.ControlTrapper.Resource.ConstString", myAssembly);
			SignPlus = rm.GetString("ConstPlus");
			SignBar = rm.GetString("ConstBar");
			SignEnd = rm.GetString("ConstEnd");

		}

		//リスト取得
		public void GetList(){

			int index=0;

			int maxIndex = _cbx.GetCount();

			string symbol="";

			// An empty box has no item 0 to start the walk from.
			if(maxIndex == 0){
				return;
			}

			do{
				// Element 0 is the outline prefix, empty at the top level, and the rest is the
				// path from the root; a top-level row holds just the item.
				string [] parents = { "" , _cbx.GetItem(index) };
				_QueueList.Enqueue(parents);

				GetListEx(index, symbol, parents);

				// A result of 0 means no later sibling at this indent, which ends the loop.
				index = GetNextItem(index);		

			}while(index != 0);

		}
		//リスト取得(拡張)
		private void GetListEx(int index , string header , string[] parents){
			// 子を検索
			index = GetChild(index);

			if( index == 0){
				return;
			}

			bool flag = true;

			while(flag){

				// The sibling is found before recursing so one flag decides both this item's mark
				// and the prefix its descendants inherit.
				int brotherIndex = GetNextItem(index);

				if(brotherIndex!=0){
					flag=true;
				}
				else{
					flag = false;
				}

				string buf = header;

				if(flag){
					buf += SignPlus;			//親の検索で使う
				}else{
					buf += SignEnd;				//親の検索で使う
				}

				string[] myParents;

				// Each row copies the parent's path, skipping its prefix, and appends this item.
				// For parent {"", "A"} and child "B", the row is {prefix, "A", "B"}.
				if(parents != null ){
					myParents = new string[parents.Length+1];

					myParents[0] = buf;

					for(int i=1; i<parents.Length; i++){
						myParents[i] = parents[i];
					}

					myParents[parents.Length] = _cbx.GetItem(index);
				}
				else{
					myParents = new string[2];
					myParents[0] = buf;
					myParents[1] = _cbx.GetItem(index);
				}

				_QueueList.Enqueue(myParents);

				string buf2 = header;

				if(flag){
					buf2 += SignBar;		//子の検索で使う
				}else{
					buf2 += PadSP;			//子の検索で使う
				}
				
				GetListEx(index,buf2,myParents);

				index = brotherIndex;
			}
		}
		//子の検索
		private int GetChild(int index){

			int result = 0;
			
			int tempCount = _cbx.GetCount();

			// The last item has nothing after it to be its child.
			if(index < (tempCount-1) ){

				int myIndent = _cbx.GetIndent(index);
				int checkIndent = _cbx.GetIndent(index+1);

				if(myIndent < checkIndent){
					result = index+1;
				}
			}
			return result;

		}

		//次の子の検索
		private int GetNextItem(int index){
			
			int result=0;
			
			int tempCount = _cbx.GetCount();
		
			if(index < (tempCount-1) ){

				int myIndent = _cbx.GetIndent(index);

				// The scan stops at the first shallower indent, because that item belongs to an
				// ancestor. With indents 0,1,2,1, starting from index 1 finds index 3.
				for(int i=(index+1); i< tempCount; i++){
					
					int checkIndent = _cbx.GetIndent(i);
					
					if(myIndent == checkIndent){
						result = i;
						break;
					}
					else{
						if(myIndent>checkIndent){
							break;
						}
					}
				}
			}

			return result;
		}

		//Csv変換
		public string ConvertToCsv(){
			
			string [] mystr;

			string buf="";

			IEnumerator  myEnumerator = this._QueueList.GetEnumerator();

			myEnumerator.Reset();

			while ( myEnumerator.MoveNext() ){

				mystr = (string[])(myEnumerator.Current);
				// Starts at 1 to skip the outline prefix. Fields containing a comma, quote or line
				// break are quoted with inner quotes doubled, and empty fields are written as "".
				for(int i=1; i<mystr.Length ;i++){
					if(mystr[i].IndexOfAny(new char[]{',','"','\r','\n'})!=-1){
						buf = buf + "\"" + mystr[i].Replace("\"","\"\"") + "\"" + ","; 
					}
					else if (mystr[i].Length == 0 ){
						buf += "\"\",";
					}
					else{
						buf = buf + mystr[i] + ",";
					}
				}
				// Only the final separator is removed, since every written field ends in a quote
				// or in text without a comma.
				buf = buf.TrimEnd(',' ) + "\r\n";
			}
			return buf;
		}

		//テキスト変換
		public string ConvertToText(){

			string [] mystr;

			string buf="";

			IEnumerator  myEnumerator = this._QueueList.GetEnumerator();

			myEnumerator.Reset();

			while ( myEnumerator.MoveNext() ){

				mystr = (string[])(myEnumerator.Current);
				// An outline line is the prefix followed by the last path element only, which is
				// the item itself.
				buf = buf + mystr[0] + mystr[mystr.Length-1];
				buf += "\r\n";

			}
			return buf;
		}
	}
}
