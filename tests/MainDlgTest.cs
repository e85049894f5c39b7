/*
 * Tests MainDlg end to end by reaching its private controls and fields through reflection. Each
 * test gets a fresh dialog from SetUp, drops the finder on a screen point, presses Apply and
 * compares the preview, the mode radio chosen and the mode lights. Later tests check the CSV and
 * padded text built by the operation objects that Apply leaves in the dialog's fields. One test
 * answers the modal save dialog from a timer and reads the written file.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;
using synotro.Windows.Forms;
using synotro.WindowsControls;

namespace synotro.ControlTrapper.Tests
{
	/// <summary>
	/// Drives MainDlg as a user does, on the stand-in desktop of tests/desktop.txt: the finder is
	/// dragged onto a window, Apply is pressed and the preview is read.
	/// </summary>
	[TestFixture]
	public class MainDlgTest
	{
		/// <summary>
		/// Colors are compared as Color.ToArgb values. Unchecked is needed because a full alpha
		/// byte sets the sign bit of an int.
		/// </summary>
		private const int Red = unchecked((int)0xFFFF0000);
		private const int Yellow = unchecked((int)0xFFFFFF00);

		/// <summary>
		/// A new dialog for each test, shown in SetUp and disposed in TearDown, so no state carries
		/// over between tests.
		/// </summary>
		private MainDlg _Dlg;

		[SetUp]
		public void SetUp()
		{
			_Dlg = new MainDlg();
			_Dlg.Show();
			// Lets the dialog's Load and pending messages run before a test touches its controls.
			Application.DoEvents();
		}

		[TearDown]
		public void TearDown()
		{
			_Dlg.Dispose();
		}

		private T Get<T>(string name)
		{
			// The field name must match a private instance field of MainDlg exactly. An unknown
			// name gives a null FieldInfo and a NullReferenceException.
			return (T)typeof(MainDlg).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_Dlg);
		}

		private void Raise(string method)
		{
			// Calls the finder's protected mouse handlers directly, with a left-button click whose
			// coordinates are all zero.
			typeof(FinderTool).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
				.Invoke(Get<FinderTool>("FinderTool"), new object[] { new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
		}

		// Presses the finder, moves it onto the screen point and releases it there.
		private void Drag(int x, int y)
		{
			// Drag sets the screen cursor first, so it is in place before any of the three
			// handlers runs.
			Cursor.Position = new Point(x, y);
			Raise("OnMouseDown");
			Raise("OnMouseMove");
			Raise("OnMouseUp");
		}

		private string Apply()
		{
			// PerformClick runs the Apply handler synchronously, so the preview is complete when
			// it is read.
			Get<Button>("btnApply").PerformClick();
			return Get<TextBox>("txPreview").Text;
		}

		private string Read(int x, int y, string radio)
		{
			Drag(x, y);
			// Also checks that dropping the finder switched the dialog to the expected mode. The
			// radio's name is the failure message.
			Assert.IsTrue(Get<RadioButton>(radio).Checked, radio);
			return Apply();
		}

		// Chooses File > Save As and answers the save dialog with a new file of the extension;
		// returns what was written.
		private string SaveAs(string extension)
		{
			// A new GUID name in the temp folder, so the file cannot exist before the save.
			string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
			FileDialog dialog = Get<SaveFileDialog>("saveFileDialog");
			BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
			// The Save As click blocks inside the modal dialog. This timer ticks in that dialog's
			// message loop, enters the path and presses Save. It stops itself first, so it answers
			// only once.
			Timer timer = new Timer();
			timer.Tick += delegate
			{
				timer.Stop();
				((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(dialog)).Text = path;
				((Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(dialog)).PerformClick();
			};
			timer.Start();
			try
			{
				Get<MenuItem>("mnuSaveAs").PerformClick();
				// Read back as Shift_JIS, the encoding the dialog reports in _ConstEncoding.
				return File.ReadAllText(path, System.Text.Encoding.GetEncoding("shift_jis"));
			}
			finally
			{
				timer.Dispose();
				// Runs even when the save or an assert fails. Disposing the timer keeps it from
				// firing later.
				File.Delete(path);
			}
		}

		// The color of a mode light, or 0 when it is off.
		private int Light(string name)
		{
			PictureBox pic = Get<PictureBox>(name);
			return pic.Visible ? ((Bitmap)pic.Image).GetPixel(8, 8).ToArgb() : 0;
		}

		[Test]
		public void MainWindowOpensFromResources()
		{
			Assert.AreEqual("shift_jis", Get<string>("_ConstEncoding"));
			// The filter string alternates descriptions and patterns, so six parts split on '|'
			// make three save formats.
			Assert.AreEqual(3, Get<string>("_ConstSaveGuide").Split('|').Length / 2);
			Assert.IsNotEmpty(Get<string>("_ErrFailed"));
			// Save As stays disabled until an Apply has produced something.
			Assert.IsFalse(Get<MenuItem>("mnuSaveAs").Enabled);
			foreach (string mode in new string[] { "Menu", "EditBox", "ListBox", "ListView", "TreeView" })
			{
				Get<RadioButton>("rdo" + mode).Checked = true;
				// Only the ListView and TreeView modes have option panels. In the other three
				// modes, both panels are disabled.
				Assert.AreEqual(mode == "ListView", Get<Panel>("pnlListView").Enabled, mode);
				Assert.AreEqual(mode == "TreeView", Get<Panel>("pnlTreeView").Enabled, mode);
			}
		}

		[Test]
		public void EditBoxIsReadAsText()
		{
			// In text mode the edit text comes back verbatim; quotes are not escaped.
			Assert.AreEqual("Hello, \"world\"", Read(700, 30, "rdoEditBox"));
			Assert.AreEqual("Edit", Get<Label>("lblClassName").Text);
			Assert.AreEqual(Red, Light("picTextBox"));
		}

		[Test]
		public void ButtonIsReadAsTextWithTheYellowLight()
		{
			Assert.AreEqual("OK", Read(850, 30, "rdoEditBox"));
			Assert.AreEqual(Yellow, Light("picTextBox"));
			// The text light is yellow while the list light is off.
			Assert.AreEqual(0, Light("picListBox"));
		}

		[Test]
		public void WindowOfNoKnownClassWithoutMenuFallsBackToRedText()
		{
			// A window of no known class and with no menu still lands in EditBox mode, with the
			// red light.
			Assert.AreEqual("50%", Read(700, 430, "rdoEditBox"));
			Assert.AreEqual(Red, Light("picTextBox"));
		}

		[Test]
		public void ListBoxItems()
		{
			// Every item, the last included, ends with CRLF, and non-ASCII items pass through
			// unchanged.
			Assert.AreEqual("One\r\nTwo, three\r\n日本\r\n", Read(700, 100, "rdoListBox"));
			Assert.AreEqual(Yellow, Light("picListBox"));
		}

		[Test]
		public void ComboBoxItems()
		{
			Assert.AreEqual("Red\r\nBlue\r\n", Read(900, 70, "rdoListBox"));
			Assert.AreEqual(Yellow, Light("picListBox"));
		}

		[Test]
		public void EmptyComboBoxShowsRed()
		{
			// A combo box with no items gives an empty preview and the red light.
			Assert.AreEqual("", Read(900, 110, "rdoListBox"));
			Assert.AreEqual(Red, Light("picListBox"));
		}

		[Test]
		public void ComboBoxExIsDrawnAsTree()
		{
			// Indents become tree lines: A 0, B 1, an empty item 2, C 1, D 0. B gets ├ because C
			// follows at its level. The empty item gets └, with │ before it because B's level
			// continues.
			Assert.AreEqual("A\r\n├B, \"b\"\r\n│└\r\n└C\r\nD\r\n", Read(700, 190, "rdoListBox"));
			Assert.AreEqual("", Read(700, 470, "rdoListBox"));
		}

		[Test]
		public void ListViewRowsAsCsvWithHeaderWhenChecked()
		{
			// A field with a comma is quoted, an empty field becomes "" and Japanese text stays
			// unquoted. The header is off until chklvGetHeader is checked; pressing Apply again
			// without a new drag then adds the column titles.
			Assert.AreEqual("\"a,b\",\"\"\r\n日本語,x\r\n", Read(900, 180, "rdoListView"));
			Assert.AreEqual(Yellow, Light("picListView"));
			Get<CheckBox>("chklvGetHeader").Checked = true;
			Assert.AreEqual("Name,Size\r\n\"a,b\",\"\"\r\n日本語,x\r\n", Apply());
		}

		[Test]
		public void TreeViewSelectionAndChildren()
		{
			// The default tree scope is the selected node and its children.
			Assert.AreEqual("C\r\n├D, \"d\"\r\n└\r\n", Read(700, 300, "rdoTreeView"));
			Assert.AreEqual(Yellow, Light("picTreeView"));
		}

		[Test]
		public void TreeViewRootToSelectionMatchesChildScopeOfItsRoot()
		{
			string child = Read(900, 300, "rdoTreeView");
			Get<RadioButton>("rdoParent").Checked = true;
			// The rdoParent scope prints the path from the root down to the selection. The
			// child-scope read made first must equal this path, which is what the preview holds
			// afterwards.
			Assert.AreEqual("A\r\n└B\r\n  └C\r\n", Read(700, 300, "rdoTreeView"));
			Assert.AreEqual(child, Get<TextBox>("txPreview").Text);
		}

		[Test]
		public void TreeViewWholeTree()
		{
			Get<RadioButton>("rdoAll").Checked = true;
			// Under a node that has later siblings, children are prefixed with │. Under the last
			// sibling they get two spaces, as in "│  ├D".
			Assert.AreEqual("A\r\n├B\r\n│└C\r\n│  ├D, \"d\"\r\n│  └\r\n└F\r\nG\r\n", Read(700, 300, "rdoTreeView"));
		}

		[Test]
		public void MenuIsDrawnAsTreeWithSeparators()
		{
			// Accelerator ampersands are kept, a separator prints as ─, and submenu items nest
			// under their parent.
			Assert.AreEqual("&File\r\n├&Open\r\n├Recent\r\n│├a.txt\r\n│└b, \"c\".txt\r\n├─\r\n└E&xit\r\n&Help\r\n",
				Read(1100, 900, "rdoMenu"));
			Assert.AreEqual("#32770", Get<Label>("lblClassName").Text);
			Assert.AreEqual(Yellow, Light("picMenu"));
		}

		[Test]
		public void SaveAsIsEnabledByApplyAndDisabledByDragOrModeChange()
		{
			// Apply enables Save As, pressing the finder disables it, a new Apply enables it
			// again, and changing the mode disables it.
			Read(700, 30, "rdoEditBox");
			Assert.IsTrue(Get<MenuItem>("mnuSaveAs").Enabled);
			Raise("OnMouseDown");
			Assert.IsFalse(Get<MenuItem>("mnuSaveAs").Enabled);
			Raise("OnMouseUp");
			Apply();
			Get<RadioButton>("rdoListBox").Checked = true;
			Assert.IsFalse(Get<MenuItem>("mnuSaveAs").Enabled);
		}

		[Test]
		public void FinderTargetsWindowAtItsBoundsLocation()
		{
			Point location = Get<FinderTool>("FinderTool").Bounds.Location;
			// The finder's Bounds location, which is relative to its parent, is used here as a
			// screen point.
			Drag(location.X, location.Y);
			Assert.AreEqual((IntPtr)0x2001, Get<FinderTool>("FinderTool").TargetWindowHandle);
			FinderTool finder = Get<FinderTool>("FinderTool");
			Point own = finder.PointToScreen(new Point(finder.Width / 2, finder.Height / 2));
			// Dropping the finder on its own centre targets the finder's window itself.
			Drag(own.X, own.Y);
			Assert.AreEqual(finder.Handle, finder.TargetWindowHandle);
		}

		// What File > Save As writes, from the operation objects that Apply leaves.

		[Test]
		public void MenuSavedAsCsv()
		{
			Read(1100, 900, "rdoMenu");
			// Each CSV row lists an item after its ancestors. A field with a comma or quotes is
			// quoted, and inner quotes are doubled.
			Assert.AreEqual("&File\r\n&File,&Open\r\n&File,Recent\r\n&File,Recent,a.txt\r\n&File,Recent,\"b, \"\"c\"\".txt\"\r\n&File,─\r\n&File,E&xit\r\n&Help\r\n",
				Get<MenuOperation>("_Menu").ConvertToCsv());
		}

		[Test]
		public void TreeViewSavedAsCsv()
		{
			Get<RadioButton>("rdoAll").Checked = true;
			Read(700, 300, "rdoTreeView");
			// The empty node becomes a quoted empty field.
			Assert.AreEqual("A\r\nA,B\r\nA,B,C\r\nA,B,C,\"D, \"\"d\"\"\"\r\nA,B,C,\"\"\r\nA,F\r\nG\r\n",
				Get<TreeViewOperation>("_TreeView").ConvertToCsv());
		}

		[Test]
		public void ComboBoxExSavedAsCsv()
		{
			Read(700, 190, "rdoListBox");
			// For ComboBoxEx, the ancestors are the nearest earlier items at smaller indents.
			Assert.AreEqual("A\r\nA,\"B, \"\"b\"\"\"\r\nA,\"B, \"\"b\"\"\",\"\"\r\nA,C\r\nD\r\n",
				Get<ComboBoxOperation>("_ComboBox").ConvertToCsv());
		}

		[Test]
		public void ToolbarReadInListModeSavesAnEmptyCsv()
		{
			// The mode is changed after the drop without dragging again. Apply then gives an empty
			// preview, and Save As still writes an empty CSV.
			Drag(900, 430);
			Get<RadioButton>("rdoListBox").Checked = true;
			Assert.AreEqual("", Apply());
			Assert.AreEqual("", SaveAs(".csv"));
		}

		[Test]
		public void ListViewSavedAsTextPaddedInShiftJisBytes()
		{
			Get<CheckBox>("chklvGetHeader").Checked = true;
			Read(900, 180, "rdoListView");
			// Columns are padded to their widest value in Shift_JIS bytes, with no separator.
			// Column one: 日本語 is 6 bytes, so Name gets 2 spaces and a,b gets 3. Column two: Size
			// is 4 wide, so an empty cell becomes 4 spaces and x gets 3.
			Assert.AreEqual("Name  Size\r\na,b       \r\n日本語x   \r\n", Get<ListViewOperation>("_ListView").ConvertToText());
		}

		[Test]
		public void HelpFileLiesWhereTheHelpProviderLooks()
		{
			// Backslashes in HelpNamespace become the platform's separator before the file is
			// checked.
			string path = Get<HelpProvider>("helpProvider").HelpNamespace.Replace('\\', Path.DirectorySeparatorChar);
			Assert.IsTrue(File.Exists(path), path);
		}
	}
}
