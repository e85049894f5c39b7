/*
 * Runs a topmost dialog that reads the contents of a control in another window. Pressing the
 * FinderTool disables saving. Releasing it over a window makes FinderTool_MouseUp map the window's
 * class name to one of five modes (menu, edit box, list or combo box, list view, tree view), check
 * that mode's radio button and light its indicator. btnApply_Click then builds the matching
 * operation object from the target handle, reads the control and shows the text in the read-only
 * preview. mnuSaveAs_Click writes that text, or another format built from the stored operation
 * object, using the encoding name loaded from resources in MainDlg_Load.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Resources;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Text;
using synotro.Windows.Forms;
using synotro.WindowsControls;
using synotro.WindowsControls.Native;

namespace synotro.ControlTrapper
{
    /// <summary>
    /// MainDlg の概要の説明です。
    /// </summary>
	public class MainDlg : System.Windows.Forms.Form
	{
        #region フィールド
        //	LightMode
        private enum lightColor
        {
            /// <summary>
            /// Off hides an indicator picture; Red and Yellow make Light load the matching embedded
            /// icon into it.
            /// </summary>
            Off,
            Red,
            Yellow,
        }
        //	アセンブリ
        private System.Reflection.Assembly _Asm = null;

        #endregion
        #region プロパティ
        //	定数文字列
        private string _ConstSaveGuide;
        /// <summary>
        /// Encoding name read in MainDlg_Load; it is handed to the list, combo box and list view
        /// readers and is also used to write the saved file.
        /// </summary>
        private string _ConstEncoding;
        //	エラーメッセージ
        private string _ErrFailed;
        #endregion
        //	メニューさん
        private MenuOperation _Menu = null;
        //	リストコントロールさん
        private ListBoxOperation _ListBox = null;
        /// <summary>
        /// The operation objects are kept in fields because mnuSaveAs_Click reuses the ones built
        /// by the last Apply to produce CSV or plain text.
        /// </summary>
        private ComboBoxOperation _ComboBox = null;
        //	ListView
        private ListViewOperation _ListView = null;
        //	TreeView
        private TreeViewOperation _TreeView = null;
        #region GroupBox
        private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label lblClassName;
        #region FinderTool
        private System.Windows.Forms.PictureBox picListView;
		private System.Windows.Forms.PictureBox picTreeView;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
        #endregion
        private System.Windows.Forms.PictureBox picTextBox;
        private System.Windows.Forms.Label label4;
        #endregion
        #region TreeViewのチェックボックス
        private System.Windows.Forms.CheckBox chktvGetIcon;
        private System.Windows.Forms.RadioButton rdoAll;
        private System.Windows.Forms.RadioButton rdoParent;
        private System.Windows.Forms.RadioButton rdoChild;
        #endregion
        #region RadioButton
        private System.Windows.Forms.RadioButton rdoEditBox;
		private System.Windows.Forms.RadioButton rdoListView;
        private System.Windows.Forms.CheckBox chklvGetIcon;
        private System.Windows.Forms.CheckBox chklvGetHeader;
        private System.Windows.Forms.RadioButton rdoTreeView;
        #endregion
        private System.Windows.Forms.TextBox txPreview;
        private System.Windows.Forms.Panel pnlTreeView;
        private System.Windows.Forms.Panel pnlListView;
        #region メニューコントロール
        private System.Windows.Forms.MainMenu mainMenu;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem mnuFile;
        private System.Windows.Forms.MenuItem mnuSaveAs;
        private System.Windows.Forms.MenuItem mnuExit;
        private System.Windows.Forms.MenuItem mnuHelp;
        #endregion
        private System.Windows.Forms.Button btnApply;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.HelpProvider helpProvider;
        private System.Windows.Forms.MenuItem mnuAbout;
        private System.Windows.Forms.MenuItem mnuContents;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.PictureBox picListBox;
        private System.Windows.Forms.RadioButton rdoListBox;
        private FinderTool FinderTool;
        private System.Windows.Forms.RadioButton rdoMenu;
        private System.Windows.Forms.PictureBox picMenu;
        private System.Windows.Forms.Label label5;

        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.Container components = null;

		public MainDlg()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows フォーム デザイナで生成されたコード 
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(MainDlg));
			this.btnApply = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.FinderTool = new synotro.Windows.Forms.FinderTool();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblClassName = new System.Windows.Forms.Label();
			this.pnlTreeView = new System.Windows.Forms.Panel();
			this.chktvGetIcon = new System.Windows.Forms.CheckBox();
			this.rdoAll = new System.Windows.Forms.RadioButton();
			this.rdoParent = new System.Windows.Forms.RadioButton();
			this.rdoChild = new System.Windows.Forms.RadioButton();
			this.picListView = new System.Windows.Forms.PictureBox();
			this.picTreeView = new System.Windows.Forms.PictureBox();
			this.picTextBox = new System.Windows.Forms.PictureBox();
			this.rdoEditBox = new System.Windows.Forms.RadioButton();
			this.rdoListView = new System.Windows.Forms.RadioButton();
			this.pnlListView = new System.Windows.Forms.Panel();
			this.chklvGetIcon = new System.Windows.Forms.CheckBox();
			this.chklvGetHeader = new System.Windows.Forms.CheckBox();
			this.rdoTreeView = new System.Windows.Forms.RadioButton();
			this.txPreview = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.mnuFile = new System.Windows.Forms.MenuItem();
			this.mnuSaveAs = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.mnuExit = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.mnuContents = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mnuAbout = new System.Windows.Forms.MenuItem();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.picListBox = new System.Windows.Forms.PictureBox();
			this.rdoListBox = new System.Windows.Forms.RadioButton();
			this.picMenu = new System.Windows.Forms.PictureBox();
			this.rdoMenu = new System.Windows.Forms.RadioButton();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.pnlTreeView.SuspendLayout();
			this.pnlListView.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnApply
			// 
			this.btnApply.AccessibleDescription = resources.GetString("btnApply.AccessibleDescription");
			this.btnApply.AccessibleName = resources.GetString("btnApply.AccessibleName");
			this.btnApply.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnApply.Anchor")));
			this.btnApply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnApply.BackgroundImage")));
			this.btnApply.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnApply.Dock")));
			this.btnApply.Enabled = ((bool)(resources.GetObject("btnApply.Enabled")));
			this.btnApply.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnApply.FlatStyle")));
			this.btnApply.Font = ((System.Drawing.Font)(resources.GetObject("btnApply.Font")));
			this.helpProvider.SetHelpKeyword(this.btnApply, resources.GetString("btnApply.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnApply, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnApply.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnApply, resources.GetString("btnApply.HelpString"));
			this.btnApply.Image = ((System.Drawing.Image)(resources.GetObject("btnApply.Image")));
			this.btnApply.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnApply.ImageAlign")));
			this.btnApply.ImageIndex = ((int)(resources.GetObject("btnApply.ImageIndex")));
			this.btnApply.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnApply.ImeMode")));
			this.btnApply.Location = ((System.Drawing.Point)(resources.GetObject("btnApply.Location")));
			this.btnApply.Name = "btnApply";
			this.btnApply.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnApply.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnApply, ((bool)(resources.GetObject("btnApply.ShowHelp"))));
			this.btnApply.Size = ((System.Drawing.Size)(resources.GetObject("btnApply.Size")));
			this.btnApply.TabIndex = ((int)(resources.GetObject("btnApply.TabIndex")));
			this.btnApply.Text = resources.GetString("btnApply.Text");
			this.btnApply.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnApply.TextAlign")));
			this.btnApply.Visible = ((bool)(resources.GetObject("btnApply.Visible")));
			this.btnApply.Click += new System.EventHandler(this.btnApply_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
			this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.FinderTool);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.lblClassName);
			this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
			this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
			this.helpProvider.SetHelpKeyword(this.groupBox1, resources.GetString("groupBox1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.groupBox1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("groupBox1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.groupBox1, resources.GetString("groupBox1.HelpString"));
			this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.helpProvider.SetShowHelp(this.groupBox1, ((bool)(resources.GetObject("groupBox1.ShowHelp"))));
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = resources.GetString("groupBox1.Text");
			this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
			// 
			// FinderTool
			// 
			this.FinderTool.AccessibleDescription = resources.GetString("FinderTool.AccessibleDescription");
			this.FinderTool.AccessibleName = resources.GetString("FinderTool.AccessibleName");
			this.FinderTool.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("FinderTool.Anchor")));
			this.FinderTool.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("FinderTool.BackgroundImage")));
			this.FinderTool.BackImage = ((System.Drawing.Bitmap)(resources.GetObject("FinderTool.BackImage")));
			this.FinderTool.CursolImage = ((System.Drawing.Bitmap)(resources.GetObject("FinderTool.CursolImage")));
			this.FinderTool.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("FinderTool.Dock")));
			this.FinderTool.Enabled = ((bool)(resources.GetObject("FinderTool.Enabled")));
			this.FinderTool.Font = ((System.Drawing.Font)(resources.GetObject("FinderTool.Font")));
			this.helpProvider.SetHelpKeyword(this.FinderTool, resources.GetString("FinderTool.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.FinderTool, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("FinderTool.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.FinderTool, resources.GetString("FinderTool.HelpString"));
			this.FinderTool.Image = ((System.Drawing.Image)(resources.GetObject("FinderTool.Image")));
			this.FinderTool.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("FinderTool.ImeMode")));
			this.FinderTool.Location = ((System.Drawing.Point)(resources.GetObject("FinderTool.Location")));
			this.FinderTool.Name = "FinderTool";
			this.FinderTool.RectColor = System.Drawing.Color.Black;
			this.FinderTool.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("FinderTool.RightToLeft")));
			this.helpProvider.SetShowHelp(this.FinderTool, ((bool)(resources.GetObject("FinderTool.ShowHelp"))));
			this.FinderTool.Size = ((System.Drawing.Size)(resources.GetObject("FinderTool.Size")));
			this.FinderTool.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("FinderTool.SizeMode")));
			this.FinderTool.TabIndex = ((int)(resources.GetObject("FinderTool.TabIndex")));
			this.FinderTool.TabStop = false;
			this.FinderTool.Text = resources.GetString("FinderTool.Text");
			this.FinderTool.Visible = ((bool)(resources.GetObject("FinderTool.Visible")));
			this.FinderTool.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FinderTool_MouseUp);
			this.FinderTool.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FinderTool_MouseDown);
			// 
			// label3
			// 
			this.label3.AccessibleDescription = resources.GetString("label3.AccessibleDescription");
			this.label3.AccessibleName = resources.GetString("label3.AccessibleName");
			this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label3.Anchor")));
			this.label3.AutoSize = ((bool)(resources.GetObject("label3.AutoSize")));
			this.label3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label3.Dock")));
			this.label3.Enabled = ((bool)(resources.GetObject("label3.Enabled")));
			this.label3.Font = ((System.Drawing.Font)(resources.GetObject("label3.Font")));
			this.helpProvider.SetHelpKeyword(this.label3, resources.GetString("label3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label3, resources.GetString("label3.HelpString"));
			this.label3.Image = ((System.Drawing.Image)(resources.GetObject("label3.Image")));
			this.label3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.ImageAlign")));
			this.label3.ImageIndex = ((int)(resources.GetObject("label3.ImageIndex")));
			this.label3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label3.ImeMode")));
			this.label3.Location = ((System.Drawing.Point)(resources.GetObject("label3.Location")));
			this.label3.Name = "label3";
			this.label3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label3.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label3, ((bool)(resources.GetObject("label3.ShowHelp"))));
			this.label3.Size = ((System.Drawing.Size)(resources.GetObject("label3.Size")));
			this.label3.TabIndex = ((int)(resources.GetObject("label3.TabIndex")));
			this.label3.Text = resources.GetString("label3.Text");
			this.label3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label3.TextAlign")));
			this.label3.Visible = ((bool)(resources.GetObject("label3.Visible")));
			// 
			// label2
			// 
			this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
			this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.helpProvider.SetHelpKeyword(this.label2, resources.GetString("label2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label2, resources.GetString("label2.HelpString"));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label2, ((bool)(resources.GetObject("label2.ShowHelp"))));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.helpProvider.SetHelpKeyword(this.label1, resources.GetString("label1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label1, resources.GetString("label1.HelpString"));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label1, ((bool)(resources.GetObject("label1.ShowHelp"))));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// lblClassName
			// 
			this.lblClassName.AccessibleDescription = resources.GetString("lblClassName.AccessibleDescription");
			this.lblClassName.AccessibleName = resources.GetString("lblClassName.AccessibleName");
			this.lblClassName.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblClassName.Anchor")));
			this.lblClassName.AutoSize = ((bool)(resources.GetObject("lblClassName.AutoSize")));
			this.lblClassName.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblClassName.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblClassName.Dock")));
			this.lblClassName.Enabled = ((bool)(resources.GetObject("lblClassName.Enabled")));
			this.lblClassName.Font = ((System.Drawing.Font)(resources.GetObject("lblClassName.Font")));
			this.helpProvider.SetHelpKeyword(this.lblClassName, resources.GetString("lblClassName.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblClassName, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblClassName.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lblClassName, resources.GetString("lblClassName.HelpString"));
			this.lblClassName.Image = ((System.Drawing.Image)(resources.GetObject("lblClassName.Image")));
			this.lblClassName.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblClassName.ImageAlign")));
			this.lblClassName.ImageIndex = ((int)(resources.GetObject("lblClassName.ImageIndex")));
			this.lblClassName.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblClassName.ImeMode")));
			this.lblClassName.Location = ((System.Drawing.Point)(resources.GetObject("lblClassName.Location")));
			this.lblClassName.Name = "lblClassName";
			this.lblClassName.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblClassName.RightToLeft")));
			this.helpProvider.SetShowHelp(this.lblClassName, ((bool)(resources.GetObject("lblClassName.ShowHelp"))));
			this.lblClassName.Size = ((System.Drawing.Size)(resources.GetObject("lblClassName.Size")));
			this.lblClassName.TabIndex = ((int)(resources.GetObject("lblClassName.TabIndex")));
			this.lblClassName.Text = resources.GetString("lblClassName.Text");
			this.lblClassName.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblClassName.TextAlign")));
			this.lblClassName.Visible = ((bool)(resources.GetObject("lblClassName.Visible")));
			// 
			// pnlTreeView
			// 
			this.pnlTreeView.AccessibleDescription = resources.GetString("pnlTreeView.AccessibleDescription");
			this.pnlTreeView.AccessibleName = resources.GetString("pnlTreeView.AccessibleName");
			this.pnlTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlTreeView.Anchor")));
			this.pnlTreeView.AutoScroll = ((bool)(resources.GetObject("pnlTreeView.AutoScroll")));
			this.pnlTreeView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlTreeView.AutoScrollMargin")));
			this.pnlTreeView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlTreeView.AutoScrollMinSize")));
			this.pnlTreeView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlTreeView.BackgroundImage")));
			this.pnlTreeView.Controls.Add(this.chktvGetIcon);
			this.pnlTreeView.Controls.Add(this.rdoAll);
			this.pnlTreeView.Controls.Add(this.rdoParent);
			this.pnlTreeView.Controls.Add(this.rdoChild);
			this.pnlTreeView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlTreeView.Dock")));
			this.pnlTreeView.Enabled = ((bool)(resources.GetObject("pnlTreeView.Enabled")));
			this.pnlTreeView.Font = ((System.Drawing.Font)(resources.GetObject("pnlTreeView.Font")));
			this.helpProvider.SetHelpKeyword(this.pnlTreeView, resources.GetString("pnlTreeView.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.pnlTreeView, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlTreeView.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.pnlTreeView, resources.GetString("pnlTreeView.HelpString"));
			this.pnlTreeView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlTreeView.ImeMode")));
			this.pnlTreeView.Location = ((System.Drawing.Point)(resources.GetObject("pnlTreeView.Location")));
			this.pnlTreeView.Name = "pnlTreeView";
			this.pnlTreeView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlTreeView.RightToLeft")));
			this.helpProvider.SetShowHelp(this.pnlTreeView, ((bool)(resources.GetObject("pnlTreeView.ShowHelp"))));
			this.pnlTreeView.Size = ((System.Drawing.Size)(resources.GetObject("pnlTreeView.Size")));
			this.pnlTreeView.TabIndex = ((int)(resources.GetObject("pnlTreeView.TabIndex")));
			this.pnlTreeView.Text = resources.GetString("pnlTreeView.Text");
			this.pnlTreeView.Visible = ((bool)(resources.GetObject("pnlTreeView.Visible")));
			// 
			// chktvGetIcon
			// 
			this.chktvGetIcon.AccessibleDescription = resources.GetString("chktvGetIcon.AccessibleDescription");
			this.chktvGetIcon.AccessibleName = resources.GetString("chktvGetIcon.AccessibleName");
			this.chktvGetIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chktvGetIcon.Anchor")));
			this.chktvGetIcon.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chktvGetIcon.Appearance")));
			this.chktvGetIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chktvGetIcon.BackgroundImage")));
			this.chktvGetIcon.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chktvGetIcon.CheckAlign")));
			this.chktvGetIcon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chktvGetIcon.Dock")));
			this.chktvGetIcon.Enabled = ((bool)(resources.GetObject("chktvGetIcon.Enabled")));
			this.chktvGetIcon.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chktvGetIcon.FlatStyle")));
			this.chktvGetIcon.Font = ((System.Drawing.Font)(resources.GetObject("chktvGetIcon.Font")));
			this.helpProvider.SetHelpKeyword(this.chktvGetIcon, resources.GetString("chktvGetIcon.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.chktvGetIcon, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chktvGetIcon.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.chktvGetIcon, resources.GetString("chktvGetIcon.HelpString"));
			this.chktvGetIcon.Image = ((System.Drawing.Image)(resources.GetObject("chktvGetIcon.Image")));
			this.chktvGetIcon.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chktvGetIcon.ImageAlign")));
			this.chktvGetIcon.ImageIndex = ((int)(resources.GetObject("chktvGetIcon.ImageIndex")));
			this.chktvGetIcon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chktvGetIcon.ImeMode")));
			this.chktvGetIcon.Location = ((System.Drawing.Point)(resources.GetObject("chktvGetIcon.Location")));
			this.chktvGetIcon.Name = "chktvGetIcon";
			this.chktvGetIcon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chktvGetIcon.RightToLeft")));
			this.helpProvider.SetShowHelp(this.chktvGetIcon, ((bool)(resources.GetObject("chktvGetIcon.ShowHelp"))));
			this.chktvGetIcon.Size = ((System.Drawing.Size)(resources.GetObject("chktvGetIcon.Size")));
			this.chktvGetIcon.TabIndex = ((int)(resources.GetObject("chktvGetIcon.TabIndex")));
			this.chktvGetIcon.Text = resources.GetString("chktvGetIcon.Text");
			this.chktvGetIcon.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chktvGetIcon.TextAlign")));
			this.chktvGetIcon.Visible = ((bool)(resources.GetObject("chktvGetIcon.Visible")));
			// 
			// rdoAll
			// 
			this.rdoAll.AccessibleDescription = resources.GetString("rdoAll.AccessibleDescription");
			this.rdoAll.AccessibleName = resources.GetString("rdoAll.AccessibleName");
			this.rdoAll.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdoAll.Anchor")));
			this.rdoAll.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdoAll.Appearance")));
			this.rdoAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoAll.BackgroundImage")));
			this.rdoAll.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoAll.CheckAlign")));
			this.rdoAll.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdoAll.Dock")));
			this.rdoAll.Enabled = ((bool)(resources.GetObject("rdoAll.Enabled")));
			this.rdoAll.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdoAll.FlatStyle")));
			this.rdoAll.Font = ((System.Drawing.Font)(resources.GetObject("rdoAll.Font")));
			this.helpProvider.SetHelpKeyword(this.rdoAll, resources.GetString("rdoAll.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.rdoAll, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdoAll.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.rdoAll, resources.GetString("rdoAll.HelpString"));
			this.rdoAll.Image = ((System.Drawing.Image)(resources.GetObject("rdoAll.Image")));
			this.rdoAll.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoAll.ImageAlign")));
			this.rdoAll.ImageIndex = ((int)(resources.GetObject("rdoAll.ImageIndex")));
			this.rdoAll.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdoAll.ImeMode")));
			this.rdoAll.Location = ((System.Drawing.Point)(resources.GetObject("rdoAll.Location")));
			this.rdoAll.Name = "rdoAll";
			this.rdoAll.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdoAll.RightToLeft")));
			this.helpProvider.SetShowHelp(this.rdoAll, ((bool)(resources.GetObject("rdoAll.ShowHelp"))));
			this.rdoAll.Size = ((System.Drawing.Size)(resources.GetObject("rdoAll.Size")));
			this.rdoAll.TabIndex = ((int)(resources.GetObject("rdoAll.TabIndex")));
			this.rdoAll.Text = resources.GetString("rdoAll.Text");
			this.rdoAll.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoAll.TextAlign")));
			this.rdoAll.Visible = ((bool)(resources.GetObject("rdoAll.Visible")));
			// 
			// rdoParent
			// 
			this.rdoParent.AccessibleDescription = resources.GetString("rdoParent.AccessibleDescription");
			this.rdoParent.AccessibleName = resources.GetString("rdoParent.AccessibleName");
			this.rdoParent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdoParent.Anchor")));
			this.rdoParent.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdoParent.Appearance")));
			this.rdoParent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoParent.BackgroundImage")));
			this.rdoParent.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoParent.CheckAlign")));
			this.rdoParent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdoParent.Dock")));
			this.rdoParent.Enabled = ((bool)(resources.GetObject("rdoParent.Enabled")));
			this.rdoParent.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdoParent.FlatStyle")));
			this.rdoParent.Font = ((System.Drawing.Font)(resources.GetObject("rdoParent.Font")));
			this.helpProvider.SetHelpKeyword(this.rdoParent, resources.GetString("rdoParent.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.rdoParent, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdoParent.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.rdoParent, resources.GetString("rdoParent.HelpString"));
			this.rdoParent.Image = ((System.Drawing.Image)(resources.GetObject("rdoParent.Image")));
			this.rdoParent.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoParent.ImageAlign")));
			this.rdoParent.ImageIndex = ((int)(resources.GetObject("rdoParent.ImageIndex")));
			this.rdoParent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdoParent.ImeMode")));
			this.rdoParent.Location = ((System.Drawing.Point)(resources.GetObject("rdoParent.Location")));
			this.rdoParent.Name = "rdoParent";
			this.rdoParent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdoParent.RightToLeft")));
			this.helpProvider.SetShowHelp(this.rdoParent, ((bool)(resources.GetObject("rdoParent.ShowHelp"))));
			this.rdoParent.Size = ((System.Drawing.Size)(resources.GetObject("rdoParent.Size")));
			this.rdoParent.TabIndex = ((int)(resources.GetObject("rdoParent.TabIndex")));
			this.rdoParent.Text = resources.GetString("rdoParent.Text");
			this.rdoParent.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoParent.TextAlign")));
			this.rdoParent.Visible = ((bool)(resources.GetObject("rdoParent.Visible")));
			// 
			// rdoChild
			// 
			this.rdoChild.AccessibleDescription = resources.GetString("rdoChild.AccessibleDescription");
			this.rdoChild.AccessibleName = resources.GetString("rdoChild.AccessibleName");
			this.rdoChild.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdoChild.Anchor")));
			this.rdoChild.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdoChild.Appearance")));
			this.rdoChild.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoChild.BackgroundImage")));
			this.rdoChild.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoChild.CheckAlign")));
			this.rdoChild.Checked = true;
			this.rdoChild.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdoChild.Dock")));
			this.rdoChild.Enabled = ((bool)(resources.GetObject("rdoChild.Enabled")));
			this.rdoChild.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdoChild.FlatStyle")));
			this.rdoChild.Font = ((System.Drawing.Font)(resources.GetObject("rdoChild.Font")));
			this.helpProvider.SetHelpKeyword(this.rdoChild, resources.GetString("rdoChild.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.rdoChild, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdoChild.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.rdoChild, resources.GetString("rdoChild.HelpString"));
			this.rdoChild.Image = ((System.Drawing.Image)(resources.GetObject("rdoChild.Image")));
			this.rdoChild.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoChild.ImageAlign")));
			this.rdoChild.ImageIndex = ((int)(resources.GetObject("rdoChild.ImageIndex")));
			this.rdoChild.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdoChild.ImeMode")));
			this.rdoChild.Location = ((System.Drawing.Point)(resources.GetObject("rdoChild.Location")));
			this.rdoChild.Name = "rdoChild";
			this.rdoChild.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdoChild.RightToLeft")));
			this.helpProvider.SetShowHelp(this.rdoChild, ((bool)(resources.GetObject("rdoChild.ShowHelp"))));
			this.rdoChild.Size = ((System.Drawing.Size)(resources.GetObject("rdoChild.Size")));
			this.rdoChild.TabIndex = ((int)(resources.GetObject("rdoChild.TabIndex")));
			this.rdoChild.TabStop = true;
			this.rdoChild.Text = resources.GetString("rdoChild.Text");
			this.rdoChild.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoChild.TextAlign")));
			this.rdoChild.Visible = ((bool)(resources.GetObject("rdoChild.Visible")));
			// 
			// picListView
			// 
			this.picListView.AccessibleDescription = resources.GetString("picListView.AccessibleDescription");
			this.picListView.AccessibleName = resources.GetString("picListView.AccessibleName");
			this.picListView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picListView.Anchor")));
			this.picListView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picListView.BackgroundImage")));
			this.picListView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picListView.Dock")));
			this.picListView.Enabled = ((bool)(resources.GetObject("picListView.Enabled")));
			this.picListView.Font = ((System.Drawing.Font)(resources.GetObject("picListView.Font")));
			this.helpProvider.SetHelpKeyword(this.picListView, resources.GetString("picListView.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.picListView, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("picListView.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.picListView, resources.GetString("picListView.HelpString"));
			this.picListView.Image = ((System.Drawing.Image)(resources.GetObject("picListView.Image")));
			this.picListView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picListView.ImeMode")));
			this.picListView.Location = ((System.Drawing.Point)(resources.GetObject("picListView.Location")));
			this.picListView.Name = "picListView";
			this.picListView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picListView.RightToLeft")));
			this.helpProvider.SetShowHelp(this.picListView, ((bool)(resources.GetObject("picListView.ShowHelp"))));
			this.picListView.Size = ((System.Drawing.Size)(resources.GetObject("picListView.Size")));
			this.picListView.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picListView.SizeMode")));
			this.picListView.TabIndex = ((int)(resources.GetObject("picListView.TabIndex")));
			this.picListView.TabStop = false;
			this.picListView.Text = resources.GetString("picListView.Text");
			this.picListView.Visible = ((bool)(resources.GetObject("picListView.Visible")));
			// 
			// picTreeView
			// 
			this.picTreeView.AccessibleDescription = resources.GetString("picTreeView.AccessibleDescription");
			this.picTreeView.AccessibleName = resources.GetString("picTreeView.AccessibleName");
			this.picTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picTreeView.Anchor")));
			this.picTreeView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picTreeView.BackgroundImage")));
			this.picTreeView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picTreeView.Dock")));
			this.picTreeView.Enabled = ((bool)(resources.GetObject("picTreeView.Enabled")));
			this.picTreeView.Font = ((System.Drawing.Font)(resources.GetObject("picTreeView.Font")));
			this.helpProvider.SetHelpKeyword(this.picTreeView, resources.GetString("picTreeView.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.picTreeView, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("picTreeView.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.picTreeView, resources.GetString("picTreeView.HelpString"));
			this.picTreeView.Image = ((System.Drawing.Image)(resources.GetObject("picTreeView.Image")));
			this.picTreeView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picTreeView.ImeMode")));
			this.picTreeView.Location = ((System.Drawing.Point)(resources.GetObject("picTreeView.Location")));
			this.picTreeView.Name = "picTreeView";
			this.picTreeView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picTreeView.RightToLeft")));
			this.helpProvider.SetShowHelp(this.picTreeView, ((bool)(resources.GetObject("picTreeView.ShowHelp"))));
			this.picTreeView.Size = ((System.Drawing.Size)(resources.GetObject("picTreeView.Size")));
			this.picTreeView.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picTreeView.SizeMode")));
			this.picTreeView.TabIndex = ((int)(resources.GetObject("picTreeView.TabIndex")));
			this.picTreeView.TabStop = false;
			this.picTreeView.Text = resources.GetString("picTreeView.Text");
			this.picTreeView.Visible = ((bool)(resources.GetObject("picTreeView.Visible")));
			// 
			// picTextBox
			// 
			this.picTextBox.AccessibleDescription = resources.GetString("picTextBox.AccessibleDescription");
			this.picTextBox.AccessibleName = resources.GetString("picTextBox.AccessibleName");
			this.picTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picTextBox.Anchor")));
			this.picTextBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picTextBox.BackgroundImage")));
			this.picTextBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picTextBox.Dock")));
			this.picTextBox.Enabled = ((bool)(resources.GetObject("picTextBox.Enabled")));
			this.picTextBox.Font = ((System.Drawing.Font)(resources.GetObject("picTextBox.Font")));
			this.helpProvider.SetHelpKeyword(this.picTextBox, resources.GetString("picTextBox.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.picTextBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("picTextBox.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.picTextBox, resources.GetString("picTextBox.HelpString"));
			this.picTextBox.Image = ((System.Drawing.Image)(resources.GetObject("picTextBox.Image")));
			this.picTextBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picTextBox.ImeMode")));
			this.picTextBox.Location = ((System.Drawing.Point)(resources.GetObject("picTextBox.Location")));
			this.picTextBox.Name = "picTextBox";
			this.picTextBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picTextBox.RightToLeft")));
			this.helpProvider.SetShowHelp(this.picTextBox, ((bool)(resources.GetObject("picTextBox.ShowHelp"))));
			this.picTextBox.Size = ((System.Drawing.Size)(resources.GetObject("picTextBox.Size")));
			this.picTextBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picTextBox.SizeMode")));
			this.picTextBox.TabIndex = ((int)(resources.GetObject("picTextBox.TabIndex")));
			this.picTextBox.TabStop = false;
			this.picTextBox.Text = resources.GetString("picTextBox.Text");
			this.picTextBox.Visible = ((bool)(resources.GetObject("picTextBox.Visible")));
			// 
			// rdoEditBox
			// 
			this.rdoEditBox.AccessibleDescription = resources.GetString("rdoEditBox.AccessibleDescription");
			this.rdoEditBox.AccessibleName = resources.GetString("rdoEditBox.AccessibleName");
			this.rdoEditBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdoEditBox.Anchor")));
			this.rdoEditBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdoEditBox.Appearance")));
			this.rdoEditBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoEditBox.BackgroundImage")));
			this.rdoEditBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoEditBox.CheckAlign")));
			this.rdoEditBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdoEditBox.Dock")));
			this.rdoEditBox.Enabled = ((bool)(resources.GetObject("rdoEditBox.Enabled")));
			this.rdoEditBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdoEditBox.FlatStyle")));
			this.rdoEditBox.Font = ((System.Drawing.Font)(resources.GetObject("rdoEditBox.Font")));
			this.helpProvider.SetHelpKeyword(this.rdoEditBox, resources.GetString("rdoEditBox.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.rdoEditBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdoEditBox.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.rdoEditBox, resources.GetString("rdoEditBox.HelpString"));
			this.rdoEditBox.Image = ((System.Drawing.Image)(resources.GetObject("rdoEditBox.Image")));
			this.rdoEditBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoEditBox.ImageAlign")));
			this.rdoEditBox.ImageIndex = ((int)(resources.GetObject("rdoEditBox.ImageIndex")));
			this.rdoEditBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdoEditBox.ImeMode")));
			this.rdoEditBox.Location = ((System.Drawing.Point)(resources.GetObject("rdoEditBox.Location")));
			this.rdoEditBox.Name = "rdoEditBox";
			this.rdoEditBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdoEditBox.RightToLeft")));
			this.helpProvider.SetShowHelp(this.rdoEditBox, ((bool)(resources.GetObject("rdoEditBox.ShowHelp"))));
			this.rdoEditBox.Size = ((System.Drawing.Size)(resources.GetObject("rdoEditBox.Size")));
			this.rdoEditBox.TabIndex = ((int)(resources.GetObject("rdoEditBox.TabIndex")));
			this.rdoEditBox.Text = resources.GetString("rdoEditBox.Text");
			this.rdoEditBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoEditBox.TextAlign")));
			this.rdoEditBox.Visible = ((bool)(resources.GetObject("rdoEditBox.Visible")));
			this.rdoEditBox.CheckedChanged += new System.EventHandler(this.rdoEditBox_CheckedChanged);
			// 
			// rdoListView
			// 
			this.rdoListView.AccessibleDescription = resources.GetString("rdoListView.AccessibleDescription");
			this.rdoListView.AccessibleName = resources.GetString("rdoListView.AccessibleName");
			this.rdoListView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdoListView.Anchor")));
			this.rdoListView.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdoListView.Appearance")));
			this.rdoListView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoListView.BackgroundImage")));
			this.rdoListView.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoListView.CheckAlign")));
			this.rdoListView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdoListView.Dock")));
			this.rdoListView.Enabled = ((bool)(resources.GetObject("rdoListView.Enabled")));
			this.rdoListView.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdoListView.FlatStyle")));
			this.rdoListView.Font = ((System.Drawing.Font)(resources.GetObject("rdoListView.Font")));
			this.helpProvider.SetHelpKeyword(this.rdoListView, resources.GetString("rdoListView.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.rdoListView, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdoListView.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.rdoListView, resources.GetString("rdoListView.HelpString"));
			this.rdoListView.Image = ((System.Drawing.Image)(resources.GetObject("rdoListView.Image")));
			this.rdoListView.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoListView.ImageAlign")));
			this.rdoListView.ImageIndex = ((int)(resources.GetObject("rdoListView.ImageIndex")));
			this.rdoListView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdoListView.ImeMode")));
			this.rdoListView.Location = ((System.Drawing.Point)(resources.GetObject("rdoListView.Location")));
			this.rdoListView.Name = "rdoListView";
			this.rdoListView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdoListView.RightToLeft")));
			this.helpProvider.SetShowHelp(this.rdoListView, ((bool)(resources.GetObject("rdoListView.ShowHelp"))));
			this.rdoListView.Size = ((System.Drawing.Size)(resources.GetObject("rdoListView.Size")));
			this.rdoListView.TabIndex = ((int)(resources.GetObject("rdoListView.TabIndex")));
			this.rdoListView.Text = resources.GetString("rdoListView.Text");
			this.rdoListView.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoListView.TextAlign")));
			this.rdoListView.Visible = ((bool)(resources.GetObject("rdoListView.Visible")));
			this.rdoListView.CheckedChanged += new System.EventHandler(this.rdoListView_CheckedChanged);
			// 
			// pnlListView
			// 
			this.pnlListView.AccessibleDescription = resources.GetString("pnlListView.AccessibleDescription");
			this.pnlListView.AccessibleName = resources.GetString("pnlListView.AccessibleName");
			this.pnlListView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pnlListView.Anchor")));
			this.pnlListView.AutoScroll = ((bool)(resources.GetObject("pnlListView.AutoScroll")));
			this.pnlListView.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("pnlListView.AutoScrollMargin")));
			this.pnlListView.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("pnlListView.AutoScrollMinSize")));
			this.pnlListView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pnlListView.BackgroundImage")));
			this.pnlListView.Controls.Add(this.chklvGetIcon);
			this.pnlListView.Controls.Add(this.chklvGetHeader);
			this.pnlListView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pnlListView.Dock")));
			this.pnlListView.Enabled = ((bool)(resources.GetObject("pnlListView.Enabled")));
			this.pnlListView.Font = ((System.Drawing.Font)(resources.GetObject("pnlListView.Font")));
			this.helpProvider.SetHelpKeyword(this.pnlListView, resources.GetString("pnlListView.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.pnlListView, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pnlListView.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.pnlListView, resources.GetString("pnlListView.HelpString"));
			this.pnlListView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pnlListView.ImeMode")));
			this.pnlListView.Location = ((System.Drawing.Point)(resources.GetObject("pnlListView.Location")));
			this.pnlListView.Name = "pnlListView";
			this.pnlListView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pnlListView.RightToLeft")));
			this.helpProvider.SetShowHelp(this.pnlListView, ((bool)(resources.GetObject("pnlListView.ShowHelp"))));
			this.pnlListView.Size = ((System.Drawing.Size)(resources.GetObject("pnlListView.Size")));
			this.pnlListView.TabIndex = ((int)(resources.GetObject("pnlListView.TabIndex")));
			this.pnlListView.Text = resources.GetString("pnlListView.Text");
			this.pnlListView.Visible = ((bool)(resources.GetObject("pnlListView.Visible")));
			// 
			// chklvGetIcon
			// 
			this.chklvGetIcon.AccessibleDescription = resources.GetString("chklvGetIcon.AccessibleDescription");
			this.chklvGetIcon.AccessibleName = resources.GetString("chklvGetIcon.AccessibleName");
			this.chklvGetIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chklvGetIcon.Anchor")));
			this.chklvGetIcon.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chklvGetIcon.Appearance")));
			this.chklvGetIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chklvGetIcon.BackgroundImage")));
			this.chklvGetIcon.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chklvGetIcon.CheckAlign")));
			this.chklvGetIcon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chklvGetIcon.Dock")));
			this.chklvGetIcon.Enabled = ((bool)(resources.GetObject("chklvGetIcon.Enabled")));
			this.chklvGetIcon.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chklvGetIcon.FlatStyle")));
			this.chklvGetIcon.Font = ((System.Drawing.Font)(resources.GetObject("chklvGetIcon.Font")));
			this.helpProvider.SetHelpKeyword(this.chklvGetIcon, resources.GetString("chklvGetIcon.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.chklvGetIcon, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chklvGetIcon.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.chklvGetIcon, resources.GetString("chklvGetIcon.HelpString"));
			this.chklvGetIcon.Image = ((System.Drawing.Image)(resources.GetObject("chklvGetIcon.Image")));
			this.chklvGetIcon.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chklvGetIcon.ImageAlign")));
			this.chklvGetIcon.ImageIndex = ((int)(resources.GetObject("chklvGetIcon.ImageIndex")));
			this.chklvGetIcon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chklvGetIcon.ImeMode")));
			this.chklvGetIcon.Location = ((System.Drawing.Point)(resources.GetObject("chklvGetIcon.Location")));
			this.chklvGetIcon.Name = "chklvGetIcon";
			this.chklvGetIcon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chklvGetIcon.RightToLeft")));
			this.helpProvider.SetShowHelp(this.chklvGetIcon, ((bool)(resources.GetObject("chklvGetIcon.ShowHelp"))));
			this.chklvGetIcon.Size = ((System.Drawing.Size)(resources.GetObject("chklvGetIcon.Size")));
			this.chklvGetIcon.TabIndex = ((int)(resources.GetObject("chklvGetIcon.TabIndex")));
			this.chklvGetIcon.Text = resources.GetString("chklvGetIcon.Text");
			this.chklvGetIcon.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chklvGetIcon.TextAlign")));
			this.chklvGetIcon.Visible = ((bool)(resources.GetObject("chklvGetIcon.Visible")));
			// 
			// chklvGetHeader
			// 
			this.chklvGetHeader.AccessibleDescription = resources.GetString("chklvGetHeader.AccessibleDescription");
			this.chklvGetHeader.AccessibleName = resources.GetString("chklvGetHeader.AccessibleName");
			this.chklvGetHeader.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chklvGetHeader.Anchor")));
			this.chklvGetHeader.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chklvGetHeader.Appearance")));
			this.chklvGetHeader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chklvGetHeader.BackgroundImage")));
			this.chklvGetHeader.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chklvGetHeader.CheckAlign")));
			this.chklvGetHeader.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chklvGetHeader.Dock")));
			this.chklvGetHeader.Enabled = ((bool)(resources.GetObject("chklvGetHeader.Enabled")));
			this.chklvGetHeader.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chklvGetHeader.FlatStyle")));
			this.chklvGetHeader.Font = ((System.Drawing.Font)(resources.GetObject("chklvGetHeader.Font")));
			this.helpProvider.SetHelpKeyword(this.chklvGetHeader, resources.GetString("chklvGetHeader.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.chklvGetHeader, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chklvGetHeader.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.chklvGetHeader, resources.GetString("chklvGetHeader.HelpString"));
			this.chklvGetHeader.Image = ((System.Drawing.Image)(resources.GetObject("chklvGetHeader.Image")));
			this.chklvGetHeader.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chklvGetHeader.ImageAlign")));
			this.chklvGetHeader.ImageIndex = ((int)(resources.GetObject("chklvGetHeader.ImageIndex")));
			this.chklvGetHeader.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chklvGetHeader.ImeMode")));
			this.chklvGetHeader.Location = ((System.Drawing.Point)(resources.GetObject("chklvGetHeader.Location")));
			this.chklvGetHeader.Name = "chklvGetHeader";
			this.chklvGetHeader.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chklvGetHeader.RightToLeft")));
			this.helpProvider.SetShowHelp(this.chklvGetHeader, ((bool)(resources.GetObject("chklvGetHeader.ShowHelp"))));
			this.chklvGetHeader.Size = ((System.Drawing.Size)(resources.GetObject("chklvGetHeader.Size")));
			this.chklvGetHeader.TabIndex = ((int)(resources.GetObject("chklvGetHeader.TabIndex")));
			this.chklvGetHeader.Text = resources.GetString("chklvGetHeader.Text");
			this.chklvGetHeader.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chklvGetHeader.TextAlign")));
			this.chklvGetHeader.Visible = ((bool)(resources.GetObject("chklvGetHeader.Visible")));
			// 
			// rdoTreeView
			// 
			this.rdoTreeView.AccessibleDescription = resources.GetString("rdoTreeView.AccessibleDescription");
			this.rdoTreeView.AccessibleName = resources.GetString("rdoTreeView.AccessibleName");
			this.rdoTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdoTreeView.Anchor")));
			this.rdoTreeView.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdoTreeView.Appearance")));
			this.rdoTreeView.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoTreeView.BackgroundImage")));
			this.rdoTreeView.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoTreeView.CheckAlign")));
			this.rdoTreeView.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdoTreeView.Dock")));
			this.rdoTreeView.Enabled = ((bool)(resources.GetObject("rdoTreeView.Enabled")));
			this.rdoTreeView.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdoTreeView.FlatStyle")));
			this.rdoTreeView.Font = ((System.Drawing.Font)(resources.GetObject("rdoTreeView.Font")));
			this.helpProvider.SetHelpKeyword(this.rdoTreeView, resources.GetString("rdoTreeView.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.rdoTreeView, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdoTreeView.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.rdoTreeView, resources.GetString("rdoTreeView.HelpString"));
			this.rdoTreeView.Image = ((System.Drawing.Image)(resources.GetObject("rdoTreeView.Image")));
			this.rdoTreeView.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoTreeView.ImageAlign")));
			this.rdoTreeView.ImageIndex = ((int)(resources.GetObject("rdoTreeView.ImageIndex")));
			this.rdoTreeView.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdoTreeView.ImeMode")));
			this.rdoTreeView.Location = ((System.Drawing.Point)(resources.GetObject("rdoTreeView.Location")));
			this.rdoTreeView.Name = "rdoTreeView";
			this.rdoTreeView.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdoTreeView.RightToLeft")));
			this.helpProvider.SetShowHelp(this.rdoTreeView, ((bool)(resources.GetObject("rdoTreeView.ShowHelp"))));
			this.rdoTreeView.Size = ((System.Drawing.Size)(resources.GetObject("rdoTreeView.Size")));
			this.rdoTreeView.TabIndex = ((int)(resources.GetObject("rdoTreeView.TabIndex")));
			this.rdoTreeView.Text = resources.GetString("rdoTreeView.Text");
			this.rdoTreeView.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoTreeView.TextAlign")));
			this.rdoTreeView.Visible = ((bool)(resources.GetObject("rdoTreeView.Visible")));
			this.rdoTreeView.CheckedChanged += new System.EventHandler(this.rdoTreeView_CheckedChanged);
			// 
			// txPreview
			// 
			this.txPreview.AccessibleDescription = resources.GetString("txPreview.AccessibleDescription");
			this.txPreview.AccessibleName = resources.GetString("txPreview.AccessibleName");
			this.txPreview.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("txPreview.Anchor")));
			this.txPreview.AutoSize = ((bool)(resources.GetObject("txPreview.AutoSize")));
			this.txPreview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("txPreview.BackgroundImage")));
			this.txPreview.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("txPreview.Dock")));
			this.txPreview.Enabled = ((bool)(resources.GetObject("txPreview.Enabled")));
			this.txPreview.Font = ((System.Drawing.Font)(resources.GetObject("txPreview.Font")));
			this.helpProvider.SetHelpKeyword(this.txPreview, resources.GetString("txPreview.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.txPreview, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("txPreview.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.txPreview, resources.GetString("txPreview.HelpString"));
			this.txPreview.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("txPreview.ImeMode")));
			this.txPreview.Location = ((System.Drawing.Point)(resources.GetObject("txPreview.Location")));
			this.txPreview.MaxLength = ((int)(resources.GetObject("txPreview.MaxLength")));
			this.txPreview.Multiline = ((bool)(resources.GetObject("txPreview.Multiline")));
			this.txPreview.Name = "txPreview";
			this.txPreview.PasswordChar = ((char)(resources.GetObject("txPreview.PasswordChar")));
			this.txPreview.ReadOnly = true;
			this.txPreview.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("txPreview.RightToLeft")));
			this.txPreview.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("txPreview.ScrollBars")));
			this.helpProvider.SetShowHelp(this.txPreview, ((bool)(resources.GetObject("txPreview.ShowHelp"))));
			this.txPreview.Size = ((System.Drawing.Size)(resources.GetObject("txPreview.Size")));
			this.txPreview.TabIndex = ((int)(resources.GetObject("txPreview.TabIndex")));
			this.txPreview.Text = resources.GetString("txPreview.Text");
			this.txPreview.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("txPreview.TextAlign")));
			this.txPreview.Visible = ((bool)(resources.GetObject("txPreview.Visible")));
			this.txPreview.WordWrap = ((bool)(resources.GetObject("txPreview.WordWrap")));
			// 
			// label4
			// 
			this.label4.AccessibleDescription = resources.GetString("label4.AccessibleDescription");
			this.label4.AccessibleName = resources.GetString("label4.AccessibleName");
			this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label4.Anchor")));
			this.label4.AutoSize = ((bool)(resources.GetObject("label4.AutoSize")));
			this.label4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label4.Dock")));
			this.label4.Enabled = ((bool)(resources.GetObject("label4.Enabled")));
			this.label4.Font = ((System.Drawing.Font)(resources.GetObject("label4.Font")));
			this.helpProvider.SetHelpKeyword(this.label4, resources.GetString("label4.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label4.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label4, resources.GetString("label4.HelpString"));
			this.label4.Image = ((System.Drawing.Image)(resources.GetObject("label4.Image")));
			this.label4.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.ImageAlign")));
			this.label4.ImageIndex = ((int)(resources.GetObject("label4.ImageIndex")));
			this.label4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label4.ImeMode")));
			this.label4.Location = ((System.Drawing.Point)(resources.GetObject("label4.Location")));
			this.label4.Name = "label4";
			this.label4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label4.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label4, ((bool)(resources.GetObject("label4.ShowHelp"))));
			this.label4.Size = ((System.Drawing.Size)(resources.GetObject("label4.Size")));
			this.label4.TabIndex = ((int)(resources.GetObject("label4.TabIndex")));
			this.label4.Text = resources.GetString("label4.Text");
			this.label4.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label4.TextAlign")));
			this.label4.Visible = ((bool)(resources.GetObject("label4.Visible")));
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.mnuFile,
																					 this.mnuHelp});
			this.mainMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu.RightToLeft")));
			// 
			// mnuFile
			// 
			this.mnuFile.Enabled = ((bool)(resources.GetObject("mnuFile.Enabled")));
			this.mnuFile.Index = 0;
			this.mnuFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuSaveAs,
																					this.menuItem3,
																					this.mnuExit});
			this.mnuFile.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuFile.Shortcut")));
			this.mnuFile.ShowShortcut = ((bool)(resources.GetObject("mnuFile.ShowShortcut")));
			this.mnuFile.Text = resources.GetString("mnuFile.Text");
			this.mnuFile.Visible = ((bool)(resources.GetObject("mnuFile.Visible")));
			// 
			// mnuSaveAs
			// 
			this.mnuSaveAs.Enabled = ((bool)(resources.GetObject("mnuSaveAs.Enabled")));
			this.mnuSaveAs.Index = 0;
			this.mnuSaveAs.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuSaveAs.Shortcut")));
			this.mnuSaveAs.ShowShortcut = ((bool)(resources.GetObject("mnuSaveAs.ShowShortcut")));
			this.mnuSaveAs.Text = resources.GetString("mnuSaveAs.Text");
			this.mnuSaveAs.Visible = ((bool)(resources.GetObject("mnuSaveAs.Visible")));
			this.mnuSaveAs.Click += new System.EventHandler(this.mnuSaveAs_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Enabled = ((bool)(resources.GetObject("menuItem3.Enabled")));
			this.menuItem3.Index = 1;
			this.menuItem3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem3.Shortcut")));
			this.menuItem3.ShowShortcut = ((bool)(resources.GetObject("menuItem3.ShowShortcut")));
			this.menuItem3.Text = resources.GetString("menuItem3.Text");
			this.menuItem3.Visible = ((bool)(resources.GetObject("menuItem3.Visible")));
			// 
			// mnuExit
			// 
			this.mnuExit.Enabled = ((bool)(resources.GetObject("mnuExit.Enabled")));
			this.mnuExit.Index = 2;
			this.mnuExit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuExit.Shortcut")));
			this.mnuExit.ShowShortcut = ((bool)(resources.GetObject("mnuExit.ShowShortcut")));
			this.mnuExit.Text = resources.GetString("mnuExit.Text");
			this.mnuExit.Visible = ((bool)(resources.GetObject("mnuExit.Visible")));
			this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.Enabled = ((bool)(resources.GetObject("mnuHelp.Enabled")));
			this.mnuHelp.Index = 1;
			this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuContents,
																					this.menuItem1,
																					this.mnuAbout});
			this.mnuHelp.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuHelp.Shortcut")));
			this.mnuHelp.ShowShortcut = ((bool)(resources.GetObject("mnuHelp.ShowShortcut")));
			this.mnuHelp.Text = resources.GetString("mnuHelp.Text");
			this.mnuHelp.Visible = ((bool)(resources.GetObject("mnuHelp.Visible")));
			// 
			// mnuContents
			// 
			this.mnuContents.Enabled = ((bool)(resources.GetObject("mnuContents.Enabled")));
			this.mnuContents.Index = 0;
			this.mnuContents.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuContents.Shortcut")));
			this.mnuContents.ShowShortcut = ((bool)(resources.GetObject("mnuContents.ShowShortcut")));
			this.mnuContents.Text = resources.GetString("mnuContents.Text");
			this.mnuContents.Visible = ((bool)(resources.GetObject("mnuContents.Visible")));
			this.mnuContents.Click += new System.EventHandler(this.mnuContents_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
			this.menuItem1.Index = 1;
			this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
			this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
			this.menuItem1.Text = resources.GetString("menuItem1.Text");
			this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
			// 
			// mnuAbout
			// 
			this.mnuAbout.Enabled = ((bool)(resources.GetObject("mnuAbout.Enabled")));
			this.mnuAbout.Index = 2;
			this.mnuAbout.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuAbout.Shortcut")));
			this.mnuAbout.ShowShortcut = ((bool)(resources.GetObject("mnuAbout.ShowShortcut")));
			this.mnuAbout.Text = resources.GetString("mnuAbout.Text");
			this.mnuAbout.Visible = ((bool)(resources.GetObject("mnuAbout.Visible")));
			this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.Filter = resources.GetString("saveFileDialog.Filter");
			this.saveFileDialog.Title = resources.GetString("saveFileDialog.Title");
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = resources.GetString("helpProvider.HelpNamespace");
			// 
			// picListBox
			// 
			this.picListBox.AccessibleDescription = resources.GetString("picListBox.AccessibleDescription");
			this.picListBox.AccessibleName = resources.GetString("picListBox.AccessibleName");
			this.picListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picListBox.Anchor")));
			this.picListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picListBox.BackgroundImage")));
			this.picListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picListBox.Dock")));
			this.picListBox.Enabled = ((bool)(resources.GetObject("picListBox.Enabled")));
			this.picListBox.Font = ((System.Drawing.Font)(resources.GetObject("picListBox.Font")));
			this.helpProvider.SetHelpKeyword(this.picListBox, resources.GetString("picListBox.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.picListBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("picListBox.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.picListBox, resources.GetString("picListBox.HelpString"));
			this.picListBox.Image = ((System.Drawing.Image)(resources.GetObject("picListBox.Image")));
			this.picListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picListBox.ImeMode")));
			this.picListBox.Location = ((System.Drawing.Point)(resources.GetObject("picListBox.Location")));
			this.picListBox.Name = "picListBox";
			this.picListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picListBox.RightToLeft")));
			this.helpProvider.SetShowHelp(this.picListBox, ((bool)(resources.GetObject("picListBox.ShowHelp"))));
			this.picListBox.Size = ((System.Drawing.Size)(resources.GetObject("picListBox.Size")));
			this.picListBox.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picListBox.SizeMode")));
			this.picListBox.TabIndex = ((int)(resources.GetObject("picListBox.TabIndex")));
			this.picListBox.TabStop = false;
			this.picListBox.Text = resources.GetString("picListBox.Text");
			this.picListBox.Visible = ((bool)(resources.GetObject("picListBox.Visible")));
			// 
			// rdoListBox
			// 
			this.rdoListBox.AccessibleDescription = resources.GetString("rdoListBox.AccessibleDescription");
			this.rdoListBox.AccessibleName = resources.GetString("rdoListBox.AccessibleName");
			this.rdoListBox.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdoListBox.Anchor")));
			this.rdoListBox.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdoListBox.Appearance")));
			this.rdoListBox.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoListBox.BackgroundImage")));
			this.rdoListBox.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoListBox.CheckAlign")));
			this.rdoListBox.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdoListBox.Dock")));
			this.rdoListBox.Enabled = ((bool)(resources.GetObject("rdoListBox.Enabled")));
			this.rdoListBox.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdoListBox.FlatStyle")));
			this.rdoListBox.Font = ((System.Drawing.Font)(resources.GetObject("rdoListBox.Font")));
			this.helpProvider.SetHelpKeyword(this.rdoListBox, resources.GetString("rdoListBox.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.rdoListBox, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdoListBox.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.rdoListBox, resources.GetString("rdoListBox.HelpString"));
			this.rdoListBox.Image = ((System.Drawing.Image)(resources.GetObject("rdoListBox.Image")));
			this.rdoListBox.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoListBox.ImageAlign")));
			this.rdoListBox.ImageIndex = ((int)(resources.GetObject("rdoListBox.ImageIndex")));
			this.rdoListBox.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdoListBox.ImeMode")));
			this.rdoListBox.Location = ((System.Drawing.Point)(resources.GetObject("rdoListBox.Location")));
			this.rdoListBox.Name = "rdoListBox";
			this.rdoListBox.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdoListBox.RightToLeft")));
			this.helpProvider.SetShowHelp(this.rdoListBox, ((bool)(resources.GetObject("rdoListBox.ShowHelp"))));
			this.rdoListBox.Size = ((System.Drawing.Size)(resources.GetObject("rdoListBox.Size")));
			this.rdoListBox.TabIndex = ((int)(resources.GetObject("rdoListBox.TabIndex")));
			this.rdoListBox.Text = resources.GetString("rdoListBox.Text");
			this.rdoListBox.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoListBox.TextAlign")));
			this.rdoListBox.Visible = ((bool)(resources.GetObject("rdoListBox.Visible")));
			this.rdoListBox.CheckedChanged += new System.EventHandler(this.rdoListBox_CheckedChanged);
			// 
			// picMenu
			// 
			this.picMenu.AccessibleDescription = resources.GetString("picMenu.AccessibleDescription");
			this.picMenu.AccessibleName = resources.GetString("picMenu.AccessibleName");
			this.picMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picMenu.Anchor")));
			this.picMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMenu.BackgroundImage")));
			this.picMenu.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picMenu.Dock")));
			this.picMenu.Enabled = ((bool)(resources.GetObject("picMenu.Enabled")));
			this.picMenu.Font = ((System.Drawing.Font)(resources.GetObject("picMenu.Font")));
			this.helpProvider.SetHelpKeyword(this.picMenu, resources.GetString("picMenu.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.picMenu, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("picMenu.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.picMenu, resources.GetString("picMenu.HelpString"));
			this.picMenu.Image = ((System.Drawing.Image)(resources.GetObject("picMenu.Image")));
			this.picMenu.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picMenu.ImeMode")));
			this.picMenu.Location = ((System.Drawing.Point)(resources.GetObject("picMenu.Location")));
			this.picMenu.Name = "picMenu";
			this.picMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picMenu.RightToLeft")));
			this.helpProvider.SetShowHelp(this.picMenu, ((bool)(resources.GetObject("picMenu.ShowHelp"))));
			this.picMenu.Size = ((System.Drawing.Size)(resources.GetObject("picMenu.Size")));
			this.picMenu.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picMenu.SizeMode")));
			this.picMenu.TabIndex = ((int)(resources.GetObject("picMenu.TabIndex")));
			this.picMenu.TabStop = false;
			this.picMenu.Text = resources.GetString("picMenu.Text");
			this.picMenu.Visible = ((bool)(resources.GetObject("picMenu.Visible")));
			// 
			// rdoMenu
			// 
			this.rdoMenu.AccessibleDescription = resources.GetString("rdoMenu.AccessibleDescription");
			this.rdoMenu.AccessibleName = resources.GetString("rdoMenu.AccessibleName");
			this.rdoMenu.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rdoMenu.Anchor")));
			this.rdoMenu.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("rdoMenu.Appearance")));
			this.rdoMenu.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rdoMenu.BackgroundImage")));
			this.rdoMenu.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoMenu.CheckAlign")));
			this.rdoMenu.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rdoMenu.Dock")));
			this.rdoMenu.Enabled = ((bool)(resources.GetObject("rdoMenu.Enabled")));
			this.rdoMenu.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("rdoMenu.FlatStyle")));
			this.rdoMenu.Font = ((System.Drawing.Font)(resources.GetObject("rdoMenu.Font")));
			this.helpProvider.SetHelpKeyword(this.rdoMenu, resources.GetString("rdoMenu.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.rdoMenu, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rdoMenu.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.rdoMenu, resources.GetString("rdoMenu.HelpString"));
			this.rdoMenu.Image = ((System.Drawing.Image)(resources.GetObject("rdoMenu.Image")));
			this.rdoMenu.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoMenu.ImageAlign")));
			this.rdoMenu.ImageIndex = ((int)(resources.GetObject("rdoMenu.ImageIndex")));
			this.rdoMenu.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rdoMenu.ImeMode")));
			this.rdoMenu.Location = ((System.Drawing.Point)(resources.GetObject("rdoMenu.Location")));
			this.rdoMenu.Name = "rdoMenu";
			this.rdoMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rdoMenu.RightToLeft")));
			this.helpProvider.SetShowHelp(this.rdoMenu, ((bool)(resources.GetObject("rdoMenu.ShowHelp"))));
			this.rdoMenu.Size = ((System.Drawing.Size)(resources.GetObject("rdoMenu.Size")));
			this.rdoMenu.TabIndex = ((int)(resources.GetObject("rdoMenu.TabIndex")));
			this.rdoMenu.Text = resources.GetString("rdoMenu.Text");
			this.rdoMenu.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("rdoMenu.TextAlign")));
			this.rdoMenu.Visible = ((bool)(resources.GetObject("rdoMenu.Visible")));
			this.rdoMenu.CheckedChanged += new System.EventHandler(this.rdoMenu_CheckedChanged);
			// 
			// label5
			// 
			this.label5.AccessibleDescription = resources.GetString("label5.AccessibleDescription");
			this.label5.AccessibleName = resources.GetString("label5.AccessibleName");
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
			this.label5.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
			this.label5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label5.Dock")));
			this.label5.Enabled = ((bool)(resources.GetObject("label5.Enabled")));
			this.label5.Font = ((System.Drawing.Font)(resources.GetObject("label5.Font")));
			this.helpProvider.SetHelpKeyword(this.label5, resources.GetString("label5.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label5, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label5.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label5, resources.GetString("label5.HelpString"));
			this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
			this.label5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.ImageAlign")));
			this.label5.ImageIndex = ((int)(resources.GetObject("label5.ImageIndex")));
			this.label5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label5.ImeMode")));
			this.label5.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
			this.label5.Name = "label5";
			this.label5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label5.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label5, ((bool)(resources.GetObject("label5.ShowHelp"))));
			this.label5.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
			this.label5.TabIndex = ((int)(resources.GetObject("label5.TabIndex")));
			this.label5.Text = resources.GetString("label5.Text");
			this.label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
			this.label5.Visible = ((bool)(resources.GetObject("label5.Visible")));
			// 
			// $this
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.label5);
			this.Controls.Add(this.rdoMenu);
			this.Controls.Add(this.picMenu);
			this.Controls.Add(this.rdoListBox);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.txPreview);
			this.Controls.Add(this.rdoTreeView);
			this.Controls.Add(this.pnlListView);
			this.Controls.Add(this.rdoListView);
			this.Controls.Add(this.rdoEditBox);
			this.Controls.Add(this.picTextBox);
			this.Controls.Add(this.picTreeView);
			this.Controls.Add(this.picListView);
			this.Controls.Add(this.pnlTreeView);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.btnApply);
			this.Controls.Add(this.picListBox);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.Menu = this.mainMenu;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "MainDlg";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.TopMost = true;
			this.Load += new System.EventHandler(this.MainDlg_Load);
			this.groupBox1.ResumeLayout(false);
			this.pnlTreeView.ResumeLayout(false);
			this.pnlListView.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// アプリケーションのメイン エントリ ポイントです。
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Visual styles must be enabled before the first form is created for them to take
			// effect.
			Application.EnableVisualStyles();
			Application.Run(new MainDlg());
		}

		private void btnApply_Click(object sender, System.EventArgs e)
		{
			// With no window picked yet there is nothing to read, so the preview and the save
			// state are left as they are.
			if (FinderTool.TargetWindowHandle == IntPtr.Zero)
			{
				return;
			}
			// Stays empty when no branch assigns it, for example a toolbar in list box mode, and
			// the preview is then cleared.
			string ctl = "";		//	表示用文字列
			try
			{
				// The five mode radio buttons share the form as their container, so WinForms keeps
				// just one checked and at most one of these blocks runs.
				if (rdoMenu.Checked == true)
				{
					this._Menu = new MenuOperation(FinderTool.TargetWindowHandle);
					this._Menu.GetList();
                    ctl = this._Menu.ConvertToText();
				}
				if (rdoEditBox.Checked == true)
				{
					EditBox eb = new EditBox(FinderTool.TargetWindowHandle);
					ctl = eb.GetText();
				}
				if (rdoListBox.Checked == true)
				{
					// List box mode covers both list boxes and combo boxes, told apart by the
					// class name; a ToolbarWindow32 matches neither branch.
					if (FinderTool.ClassName == "ListBox")
					{
						this._ListBox = new ListBoxOperation(FinderTool.TargetWindowHandle, _ConstEncoding);
						this._ListBox.GetList();
                        ctl = this._ListBox.ConvertToCSV();
					}
					else if (FinderTool.ClassName != "ToolbarWindow32")
					{
						this._ComboBox = new ComboBoxOperation(FinderTool.TargetWindowHandle, _ConstEncoding);
						this._ComboBox.GetList();
                        ctl = this._ComboBox.ConvertToText();
					}
				}
				if (rdoListView.Checked == true)
				{
					this._ListView = new ListViewOperation(FinderTool.TargetWindowHandle, _ConstEncoding);
					// Headers are fetched only when the checkbox is set, and before GetList.
					if (chklvGetHeader.Checked == true)
					{
						this._ListView.GetHeader();
					}
					this._ListView.GetList();
                    ctl = this._ListView.ConvertToCSV();
				}
				if (rdoTreeView.Checked == true)
				{
					this._TreeView = new TreeViewOperation(FinderTool.TargetWindowHandle);
					// The three scope radios sit in pnlTreeView, a separate group, so one of
					// child, parent or all is checked, with child checked at start.
					if (rdoChild.Checked == true)
					{
						this._TreeView.GetCurrentNodeToChild();
                        ctl = this._TreeView.ConvertToText();
					}
					if (rdoParent.Checked == true)
					{
						this._TreeView.GetCurrentNodeToParent();
                        ctl = this._TreeView.ConvertToText();
					}
					if (rdoAll.Checked == true)
					{
						this._TreeView.GetCurrentNodeToRoot();
                        ctl = this._TreeView.ConvertToText();
					}
				}
				// Save As is enabled only after a read finishes without an exception. Mouse-down
				// on the finder and any mode change disable it again, so when saving, the stored
				// operation object was built for the checked mode.
				mnuSaveAs.Enabled = true;
			}
			catch(Exception ex)
			{
				// On failure the save command is withdrawn and the message joins the resource
				// error text and the exception message; the preview still receives whatever ctl
				// held.
				mnuSaveAs.Enabled = false;
				MessageBox.Show(this._ErrFailed + "\r\n" + ex.Message);
			}
			txPreview.Text = ctl;
		}

		private void FinderTool_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			lblClassName.Text = FinderTool.ClassName;
			// All five indicators are hidden first so that only the one chosen below is shown.
			Light(lightColor.Off, picMenu);
			Light(lightColor.Off, picTextBox);
			Light(lightColor.Off, picListBox);
			Light(lightColor.Off, picListView);
			Light(lightColor.Off, picTreeView);

			// The class name picks the mode. Known edit classes get a red textbox light and static
			// or button classes a yellow one. Any unlisted class falls through to the menu test in
			// default.
			switch (FinderTool.ClassName)
			{
				case "EDTBX":
				case "Edit":
				case "ThunderTextBox":
				case "WindowsForms10.EDIT.app1":
					Light(lightColor.Red, picTextBox);
					// Setting Checked raises the radio's CheckedChanged handler only if it was not
					// already checked; that handler sets the option panels and disables Save As.
					rdoEditBox.Checked = true;
					break;
				case "Static":
				case "ThunderRT6CommandButton":
				case "Button":
				case "WindowsForms10.BUTTON.app3":
					Light(lightColor.Yellow, picTextBox);
					rdoEditBox.Checked = true;
					break;
				case "ListBox":
					Light(lightColor.Yellow, picListBox);
					this.picListBox.Visible = true;
					rdoListBox.Checked = true;
					break;
				case "ComboBox":
					// A combo box is probed for its item count: none gives a red light, any items
					// give a yellow one. List box mode is chosen either way.
					ComboBoxOperation cbo = new ComboBoxOperation(FinderTool.TargetWindowHandle, _ConstEncoding);
					if (cbo.GetCount() == 0)
					{
						Light(lightColor.Red, picListBox);
					}
					else
					{
						Light(lightColor.Yellow, picListBox);
					}
					rdoListBox.Checked = true;
					break;
				case "SysListView32":
				case "ATL:SysListView32":
				case "ListView20WndClass":
					Light(lightColor.Yellow, picListView);
					rdoListView.Checked = true;
					break;
				case "SysTreeView32":
				case "TreeView20WndClass":
					Light(lightColor.Yellow, picTreeView);
					rdoTreeView.Checked = true;
					break;
				default:
					// For an unlisted class, a window with menu items selects menu mode; otherwise
					// edit box mode is used with a red light.
					MenuOperation mnu = new MenuOperation(FinderTool.TargetWindowHandle);
					if (mnu.GetCount() > 0)
					{
						Light(lightColor.Yellow, picMenu);
						rdoMenu.Checked = true;
					}
					else
					{
						Light(lightColor.Red, picTextBox);
						rdoEditBox.Checked = true;
					}
					break;
			}
		}

		private void FinderTool_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Starting a new pick disables saving until Apply reads the new target.
			mnuSaveAs.Enabled = false;
		}

        private void mnuSaveAs_Click(object sender, System.EventArgs e)
        {
            string path = "";
            saveFileDialog.Filter = this._ConstSaveGuide;
            // FilterIndex is 1-based. The third filter entry is the default, the second is used
            // for list view and the first for tree view. The entries themselves come from the
            // resource string in _ConstSaveGuide.
            saveFileDialog.FilterIndex = 3;
            if (this.rdoListView.Checked == true)
            {
                saveFileDialog.FilterIndex = 2;
            }
            if (this.rdoTreeView.Checked == true)
            {
                saveFileDialog.FilterIndex = 1;
            }
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.ValidateNames = true;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                path = saveFileDialog.FileName;
                FileInfo fi = new FileInfo(path);
                // The lower-cased extension of the chosen name, not the filter index, decides the
                // format; for example "Out.CSV" gives ".csv".
                string fileExt = fi.Extension.ToLower();
                string sw = "";
                if (this.rdoMenu.Checked == true)
                {
                    // Menu mode: .csv is rebuilt from _Menu, and other extensions reuse the
                    // preview text produced by ConvertToText.
                    switch (fileExt)
                    {
                        case ".csv":
                            sw = this._Menu.ConvertToCsv();
                            break;
                        case ".htm":
                            break;
                        default:
                            sw = this.txPreview.Text;
                            break;
                    }
                }
                if (this.rdoEditBox.Checked == true)
                {
                    sw = this.txPreview.Text;
                }
                if (this.rdoListBox.Checked == true)
                {
                    // A list box saves the preview as is, whatever the extension, and a toolbar
                    // saves nothing, as Apply read nothing. A combo box builds CSV on demand,
                    // because its preview holds plain text.
                    if (FinderTool.ClassName == "ListBox")
                    {
                        sw = this.txPreview.Text;
                    }
                    else if (FinderTool.ClassName != "ToolbarWindow32")
                    {
                        switch (fileExt)
                        {
                            case ".csv":
                                sw = this._ComboBox.ConvertToCsv();
                                break;
                            case ".htm":
                                break;
                            default:
                                sw = this.txPreview.Text;
                                break;
                        }
                    }
                }
                if (this.rdoListView.Checked == true)
                {
                    // List view is the reverse of the others. Its preview already holds CSV, so
                    // .csv saves the preview and other extensions ask _ListView for plain text.
                    switch (fileExt)
                    {
                        case ".csv":
                            sw = this.txPreview.Text;
                            break;
                        case ".htm":
                            break;
                        default:
                            sw = this._ListView.ConvertToText();
                            break;
                    }
                }
                if (this.rdoTreeView.Checked == true)
                {
                    // Tree view: .csv is built from _TreeView, and anything else saves the text
                    // preview.
                    switch (fileExt)
                    {
                        case ".csv":
                            sw = this._TreeView.ConvertToCsv();
                            break;
                        case ".htm":
                            break;
                        default:
                            sw = this.txPreview.Text;
                            break;
                    }
                }
                try
                {
                    // The file is overwritten, not appended, and encoded with the resource
                    // encoding name; only IOException is caught and reported.
                    using (StreamWriter sr = new StreamWriter(path, false, System.Text.Encoding.GetEncoding(this._ConstEncoding)))
                    {
                        sr.Write(sw);
                        sr.Close();
                    }
                }
                catch (IOException ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

		private void mnuExit_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void rdoMenu_CheckedChanged(object sender, System.EventArgs e)
		{
			// CheckedChanged fires both for the button being cleared and for the one being set.
			// Only the set one adjusts the panels, but both disable Save As.
			if (this.rdoMenu.Checked == true)
			{
				this.pnlListView.Enabled = false;
				this.pnlTreeView.Enabled = false;
			}
			mnuSaveAs.Enabled = false;
		}

		private void rdoEditBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rdoEditBox.Checked == true)
			{
				this.pnlListView.Enabled = false;
				this.pnlTreeView.Enabled = false;
			}
			mnuSaveAs.Enabled = false;
		}

		private void rdoListBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if (this.rdoListBox.Checked == true)
			{
				this.pnlListView.Enabled = false;
				this.pnlTreeView.Enabled = false;
			}
			mnuSaveAs.Enabled = false;
		}

		private void rdoListView_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only list view mode enables the list view option panel.
			if (this.rdoListView.Checked == true)
			{
				this.pnlListView.Enabled = true;
				this.pnlTreeView.Enabled = false;
			}
			mnuSaveAs.Enabled = false;
		}

		private void rdoTreeView_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only tree view mode enables the tree scope panel.
			if (this.rdoTreeView.Checked == true)
			{
				this.pnlListView.Enabled = false;
				this.pnlTreeView.Enabled = true;
			}
			mnuSaveAs.Enabled = false;
		}

		private void MainDlg_Load(object sender, System.EventArgs e)
		{
			// Shared with Light, which fills it in the same lazy way.
			if (this._Asm == null)
			{
				this._Asm = Assembly.GetExecutingAssembly();
			}
			// Loads the save filter, the encoding name and the error text from the embedded
			// ConstString resources. Later handlers read these fields, so they stay null until
			// Load has run.
			ResourceManager rm = new ResourceManager("synotro.ControlTrapper.Resource.ConstString", this._Asm);
            this._ConstSaveGuide = rm.GetString("ConstSaveGuide");
            this._ConstEncoding = rm.GetString("ConstEncoding");
			this._ErrFailed = rm.GetString("ErrFailed");
			// The help file is looked up next to the executing assembly, replacing the value the
			// designer read from resources.
			this.helpProvider.HelpNamespace = Path.GetDirectoryName(this._Asm.Location) + "\\ControlTrapper.chm";
		}

		private void mnuAbout_Click(object sender, System.EventArgs e)
		{
			AboutDlg f = new AboutDlg();
			f.ShowDialog(this);
		}

		private void mnuContents_Click(object sender, System.EventArgs e)
		{
			// Opens the help file path set in MainDlg_Load.
			Help.ShowHelp(this, helpProvider.HelpNamespace, HelpNavigator.Topic);
		}

        /// <summary>
        /// 画像の選択
        /// </summary>
        private void Light(lightColor color, PictureBox pic)
        {
            // This check lets Light work even if it is called before MainDlg_Load.
            if (this._Asm == null)
            {
                this._Asm = Assembly.GetExecutingAssembly();
            }
            Stream strm;
            switch (color)
            {
                case lightColor.Off:
                    // Off only hides the picture and keeps its last image.
                    pic.Visible = false;
                    break;
                case lightColor.Red:
                    // Red and Yellow decode an embedded icon on each call and show it.
                    strm = this._Asm.GetManifestResourceStream("synotro.ControlTrapper.Resource.LightRedON.ICO");
                    pic.Image = Image.FromStream(strm);
                    pic.Visible = true;
                    break;
                case lightColor.Yellow:
                    strm = this._Asm.GetManifestResourceStream("synotro.ControlTrapper.Resource.LightYellowON.ICO");
                    pic.Image = Image.FromStream(strm);
                    pic.Visible = true;
                    break;
                default:
                    break;
            }
        }
    }
}
