/*
 * Copies every item of a list box, identified by its window handle, into a queue and returns them
 * one per line. GetList must be called first, and each call appends all items again.
 */
using System;
using System.Text;
using System.Collections;
using synotro.WindowsControls.Native;

namespace synotro.WindowsControls
{
	public class ListBoxOperation
	{
		private IntPtr _hWnd = IntPtr.Zero;
		private Encoding _Encoding = null;

		private ListBox	_lb;

		private int		_MaxLength;

		private Queue	_QueueList = new Queue();

		public ListBoxOperation(IntPtr hWnd,string Encoding)
		{
			_hWnd = hWnd;
			_Encoding = System.Text.Encoding.GetEncoding(Encoding);
			_lb = new ListBox(_hWnd);
		}

		//リスト取得
		public void GetList(){

			int maxIndex = _lb.GetCount();
			int length;
			string stringText;
			// Enumerate list box
			for (int index=0; index<maxIndex; index++) 
			{
				stringText = _lb.GetText(index);

				// Byte counts use the encoding named in the constructor, so a multi-byte character
				// adds more than one to an item's length.
				length = _Encoding.GetByteCount(stringText);
				if(length > _MaxLength){
					_MaxLength = length;
				}

				_QueueList.Enqueue(stringText);
			}

		}
		//Csv変換
		public string ConvertToCSV(){

			string buf="";

			IEnumerator  myEnumerator = this._QueueList.GetEnumerator();

			myEnumerator.Reset();

			while ( myEnumerator.MoveNext() ){

				// Items are written unchanged with CRLF, without CSV quoting.
				buf += myEnumerator.Current + "\r\n";
			}

			return buf;
		}
	}
}
