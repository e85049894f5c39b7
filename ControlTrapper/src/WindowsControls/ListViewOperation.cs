/*
 * Captures a list view's header and rows as string arrays in one queue, in the order GetHeader and
 * GetList are called, and renders them as CSV or fixed-width text. Both capture methods track each
 * column's widest value in bytes of the chosen encoding. ConvertToText pads every cell to that
 * width.
 */
using System;
using System.Text;
using System.Collections;
using synotro.WindowsControls.Native;

namespace synotro.WindowsControls
{
	public class ListViewOperation
	{
		private IntPtr _hWnd = IntPtr.Zero;
		private Encoding _Encoding = null;

		private ListView _lv;
		private Header	 _hd;

		private int[] _MaxLength = null;
		private Queue _QueueList = new Queue();
		public ListViewOperation(IntPtr hWnd,string Encoding)
		{
			_hWnd = hWnd;
			_Encoding = System.Text.Encoding.GetEncoding(Encoding);
			_lv = new ListView(_hWnd);
			_hd = new Header(_lv.GetHeader());
		}

		public System.Collections.Queue QueueList{
			get{
				return _QueueList;
			}
		}
		public void GetHeader(){
			
			try{

				int count  = _lv.GetColumnCount();
				string [] str = new string[count];

				// The width array is sized by whichever capture runs first and is then shared by
				// both.
				if(_MaxLength == null ){
					_MaxLength = new int[count];
				}

				int length;
				for(int i=0; i< count ;i++){
					str[i] = _hd.GetItem(i);
					length = _Encoding.GetByteCount(str[i]);
					if(length > _MaxLength[i]){
						_MaxLength[i] = length;
					}
				}
				
				_QueueList.Enqueue(str);

			}catch{}
		}

		//リスト取得
		public void GetList(){
			
			int length;

			int columnCount  = _lv.GetColumnCount();
			int itemCount  = _lv.GetItemCount();

			if(_MaxLength == null ){
				_MaxLength = new int[columnCount];
			}

			//ListViewの一覧表示
			for(int i=0; i< itemCount ;i++){
				string[] str = new string[columnCount];
				for(int j=0; j<columnCount ;j++){
					str[j] = _lv.GetItem(i,j);
					length = _Encoding.GetByteCount(str[j]);
					if(length > _MaxLength[j]){
						_MaxLength[j] = length;
					}
				}
				_QueueList.Enqueue(str);
			}

		}
		//Csv変換
		public string ConvertToCSV(){
			
			string [] mystr;

			string buf="";

			IEnumerator  myEnumerator = this._QueueList.GetEnumerator();

			myEnumerator.Reset();

			while ( myEnumerator.MoveNext() ){

				mystr = (string[])(myEnumerator.Current);
				for(int i=0; i<mystr.Length ;i++){
					// Fields containing a comma, quote or line break are quoted with inner quotes
					// doubled, and empty fields become "" so the column count stays visible.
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
				buf = buf.TrimEnd(',' ) + "\r\n";
			}
			return buf;
		}

		//テキスト変換
		public string ConvertToText(){

			string [] mystr;

			string buf="";
			int length;

			IEnumerator  myEnumerator = _QueueList.GetEnumerator();

			myEnumerator.Reset();

			while ( myEnumerator.MoveNext() ){

				mystr = (string[])(myEnumerator.Current);
				for(int i=0; i<mystr.Length ;i++){
					length = _Encoding.GetByteCount(mystr[i]);
					// Pads each cell with spaces up to its column's widest byte count. For
					// example, a 2-character cell taking 4 bytes in a 10-byte column gets 6
					// spaces.
					buf = buf + mystr[i] + new string(' ',_MaxLength[i]-length);
				}
				buf += "\r\n";

			}
			return buf;
		}
	}
}
