/*
 * Reads the items of a combo box into a queue and returns them as CSV or text. The constructor
 * checks whether the combo box's parent window answers as an extended combo box. If it does,
 * GetList and both conversions delegate to a ComboBoxExOperation built on that parent, and the
 * local queue stays empty. GetList must run before either conversion.
 */
using System;
using System.Text;
using System.Collections;
using System.Runtime.InteropServices;
using synotro.WindowsControls.Native;

namespace synotro.WindowsControls
{
	public class ComboBoxOperation
	{
		private Encoding _Encoding = null;
		private IntPtr	_hWnd = IntPtr.Zero;
		protected Queue		_QueueList = new Queue();
		private int		_MaxLength;

		private ComboBox	_cb;
		private ComboBoxEx	_cbx;
		private ComboBoxExOperation _cbxOp;
		private bool		_IsComboBoxEx;

		[DllImport("user32.dll")]
		private static extern IntPtr GetParent(IntPtr hWnd);

		public ComboBoxOperation(IntPtr hWnd,string Encoding)
		{
			_hWnd = hWnd;
			_Encoding = System.Text.Encoding.GetEncoding(Encoding);
			_cbx = new ComboBoxEx(GetParent(hWnd));
			_cb = new ComboBox(_hWnd);

			// A zero combo handle from the parent means it is not an extended combo box, so the
			// plain item list is used.
			if(_cbx.GetComboControl() == IntPtr.Zero){
				_IsComboBoxEx = false;
			}
			else{
				_IsComboBoxEx = true;
				_cbxOp = new ComboBoxExOperation(GetParent(hWnd),Encoding);
			}
		}

		//個数取得
		public int GetCount(){

			return _cb.GetCount();
		}

		//リスト取得
		public void GetList(){

			if(_IsComboBoxEx){
				_cbxOp.GetList();
			}
			else{

				int maxIndex = _cb.GetCount();
				int length;
				string stringText;
				// Enumerate Combo Box
				for (int index=0; index<maxIndex; index++) 
				{
					stringText = _cb.GetLBText(index);

					// _MaxLength keeps the longest item measured in bytes of the chosen encoding,
					// not in characters.
					length = _Encoding.GetByteCount(stringText);
					if(length > _MaxLength){
						_MaxLength = length;
					}

					_QueueList.Enqueue(stringText);
				}
			}

		}

		//Csv変換
		public string ConvertToCsv(){

			string buf="";

			if(_IsComboBoxEx){
				buf = _cbxOp.ConvertToCsv();
			}
			else{

				IEnumerator  myEnumerator = this._QueueList.GetEnumerator();

				myEnumerator.Reset();

				while ( myEnumerator.MoveNext() ){

					// In the plain case, CSV and text output are identical: one item per line,
					// with no quoting.
					buf += myEnumerator.Current + "\r\n";
				}

			}
			return buf;
		}

		//テキスト変換
		public string ConvertToText(){

			string buf="";

			if(_IsComboBoxEx){
				buf=_cbxOp.ConvertToText();
			}
			else{

				IEnumerator  myEnumerator = this._QueueList.GetEnumerator();

				myEnumerator.Reset();

				while ( myEnumerator.MoveNext() ){

					buf += myEnumerator.Current + "\r\n";
				}
			}

			return buf;
		}



	}
}
