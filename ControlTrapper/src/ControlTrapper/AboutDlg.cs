using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;

namespace synotro.ControlTrapper
{
	public class AboutDlg : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label lblProduct;
		private System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.ComponentModel.Container components = null;

		public AboutDlg()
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
				if(components != null)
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
			System.Resources.ResourceManager res = new System.Resources.ResourceManager(typeof(AboutDlg));
			this.btnOK = new System.Windows.Forms.Button();
			this.lblProduct = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.SuspendLayout();
			// 
			// btnOK
			// 
			this.btnOK.AccessibleDescription = ((string)(res.GetObject("btnOK.AccessibleDescription")));
			this.btnOK.AccessibleName = ((string)(res.GetObject("btnOK.AccessibleName")));
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("btnOK.Anchor")));
			this.btnOK.BackgroundImage = ((System.Drawing.Image)(res.GetObject("btnOK.BackgroundImage")));
			this.btnOK.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("btnOK.Dock")));
			this.btnOK.Enabled = ((bool)(res.GetObject("btnOK.Enabled")));
			this.btnOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(res.GetObject("btnOK.FlatStyle")));
			this.btnOK.Font = ((System.Drawing.Font)(res.GetObject("btnOK.Font")));
			this.btnOK.Image = ((System.Drawing.Image)(res.GetObject("btnOK.Image")));
			this.btnOK.ImageAlign = ((System.Drawing.ContentAlignment)(res.GetObject("btnOK.ImageAlign")));
			this.btnOK.ImageIndex = ((int)(res.GetObject("btnOK.ImageIndex")));
			this.btnOK.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("btnOK.ImeMode")));
			this.btnOK.Location = ((System.Drawing.Point)(res.GetObject("btnOK.Location")));
			this.btnOK.Name = "btnOK";
			this.btnOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("btnOK.RightToLeft")));
			this.btnOK.Size = ((System.Drawing.Size)(res.GetObject("btnOK.Size")));
			this.btnOK.TabIndex = ((int)(res.GetObject("btnOK.TabIndex")));
			this.btnOK.Text = res.GetString("btnOK.Text");
			this.btnOK.TextAlign = ((System.Drawing.ContentAlignment)(res.GetObject("btnOK.TextAlign")));
			this.btnOK.Visible = ((bool)(res.GetObject("btnOK.Visible")));
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// lblProduct
			// 
			this.lblProduct.AccessibleDescription = ((string)(res.GetObject("lblProduct.AccessibleDescription")));
			this.lblProduct.AccessibleName = ((string)(res.GetObject("lblProduct.AccessibleName")));
			this.lblProduct.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("lblProduct.Anchor")));
			this.lblProduct.AutoSize = ((bool)(res.GetObject("lblProduct.AutoSize")));
			this.lblProduct.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("lblProduct.Dock")));
			this.lblProduct.Enabled = ((bool)(res.GetObject("lblProduct.Enabled")));
			this.lblProduct.Font = ((System.Drawing.Font)(res.GetObject("lblProduct.Font")));
			this.lblProduct.Image = ((System.Drawing.Image)(res.GetObject("lblProduct.Image")));
			this.lblProduct.ImageAlign = ((System.Drawing.ContentAlignment)(res.GetObject("lblProduct.ImageAlign")));
			this.lblProduct.ImageIndex = ((int)(res.GetObject("lblProduct.ImageIndex")));
			this.lblProduct.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("lblProduct.ImeMode")));
			this.lblProduct.Location = ((System.Drawing.Point)(res.GetObject("lblProduct.Location")));
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("lblProduct.RightToLeft")));
			this.lblProduct.Size = ((System.Drawing.Size)(res.GetObject("lblProduct.Size")));
			this.lblProduct.TabIndex = ((int)(res.GetObject("lblProduct.TabIndex")));
			this.lblProduct.Text = res.GetString("lblProduct.Text");
			this.lblProduct.TextAlign = ((System.Drawing.ContentAlignment)(res.GetObject("lblProduct.TextAlign")));
			this.lblProduct.Visible = ((bool)(res.GetObject("lblProduct.Visible")));
			// 
			// textBox1
			// 
			this.textBox1.AccessibleDescription = ((string)(res.GetObject("textBox1.AccessibleDescription")));
			this.textBox1.AccessibleName = ((string)(res.GetObject("textBox1.AccessibleName")));
			this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("textBox1.Anchor")));
			this.textBox1.AutoSize = ((bool)(res.GetObject("textBox1.AutoSize")));
			this.textBox1.BackgroundImage = ((System.Drawing.Image)(res.GetObject("textBox1.BackgroundImage")));
			this.textBox1.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("textBox1.Dock")));
			this.textBox1.Enabled = ((bool)(res.GetObject("textBox1.Enabled")));
			this.textBox1.Font = ((System.Drawing.Font)(res.GetObject("textBox1.Font")));
			this.textBox1.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("textBox1.ImeMode")));
			this.textBox1.Location = ((System.Drawing.Point)(res.GetObject("textBox1.Location")));
			this.textBox1.MaxLength = ((int)(res.GetObject("textBox1.MaxLength")));
			this.textBox1.Multiline = ((bool)(res.GetObject("textBox1.Multiline")));
			this.textBox1.Name = "textBox1";
			this.textBox1.PasswordChar = ((char)(res.GetObject("textBox1.PasswordChar")));
			this.textBox1.ReadOnly = true;
			this.textBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("textBox1.RightToLeft")));
			this.textBox1.ScrollBars = ((System.Windows.Forms.ScrollBars)(res.GetObject("textBox1.ScrollBars")));
			this.textBox1.Size = ((System.Drawing.Size)(res.GetObject("textBox1.Size")));
			this.textBox1.TabIndex = ((int)(res.GetObject("textBox1.TabIndex")));
			this.textBox1.Text = res.GetString("textBox1.Text");
			this.textBox1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(res.GetObject("textBox1.TextAlign")));
			this.textBox1.Visible = ((bool)(res.GetObject("textBox1.Visible")));
			this.textBox1.WordWrap = ((bool)(res.GetObject("textBox1.WordWrap")));
			// 
			// lblCopyright
			// 
			this.lblCopyright.AccessibleDescription = ((string)(res.GetObject("lblCopyright.AccessibleDescription")));
			this.lblCopyright.AccessibleName = ((string)(res.GetObject("lblCopyright.AccessibleName")));
			this.lblCopyright.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("lblCopyright.Anchor")));
			this.lblCopyright.AutoSize = ((bool)(res.GetObject("lblCopyright.AutoSize")));
			this.lblCopyright.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("lblCopyright.Dock")));
			this.lblCopyright.Enabled = ((bool)(res.GetObject("lblCopyright.Enabled")));
			this.lblCopyright.Font = ((System.Drawing.Font)(res.GetObject("lblCopyright.Font")));
			this.lblCopyright.Image = ((System.Drawing.Image)(res.GetObject("lblCopyright.Image")));
			this.lblCopyright.ImageAlign = ((System.Drawing.ContentAlignment)(res.GetObject("lblCopyright.ImageAlign")));
			this.lblCopyright.ImageIndex = ((int)(res.GetObject("lblCopyright.ImageIndex")));
			this.lblCopyright.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("lblCopyright.ImeMode")));
			this.lblCopyright.Location = ((System.Drawing.Point)(res.GetObject("lblCopyright.Location")));
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("lblCopyright.RightToLeft")));
			this.lblCopyright.Size = ((System.Drawing.Size)(res.GetObject("lblCopyright.Size")));
			this.lblCopyright.TabIndex = ((int)(res.GetObject("lblCopyright.TabIndex")));
			this.lblCopyright.Text = res.GetString("lblCopyright.Text");
			this.lblCopyright.TextAlign = ((System.Drawing.ContentAlignment)(res.GetObject("lblCopyright.TextAlign")));
			this.lblCopyright.Visible = ((bool)(res.GetObject("lblCopyright.Visible")));
			// 
			// label1
			// 
			this.label1.AccessibleDescription = ((string)(res.GetObject("label1.AccessibleDescription")));
			this.label1.AccessibleName = ((string)(res.GetObject("label1.AccessibleName")));
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(res.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(res.GetObject("label1.Enabled")));
			this.label1.Font = ((System.Drawing.Font)(res.GetObject("label1.Font")));
			this.label1.Image = ((System.Drawing.Image)(res.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(res.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(res.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(res.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(res.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(res.GetObject("label1.TabIndex")));
			this.label1.Text = res.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(res.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(res.GetObject("label1.Visible")));
			// 
			// pictureBox1
			// 
			this.pictureBox1.AccessibleDescription = ((string)(res.GetObject("pictureBox1.AccessibleDescription")));
			this.pictureBox1.AccessibleName = ((string)(res.GetObject("pictureBox1.AccessibleName")));
			this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(res.GetObject("pictureBox1.Anchor")));
			this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(res.GetObject("pictureBox1.BackgroundImage")));
			this.pictureBox1.Dock = ((System.Windows.Forms.DockStyle)(res.GetObject("pictureBox1.Dock")));
			this.pictureBox1.Enabled = ((bool)(res.GetObject("pictureBox1.Enabled")));
			this.pictureBox1.Font = ((System.Drawing.Font)(res.GetObject("pictureBox1.Font")));
			this.pictureBox1.Image = ((System.Drawing.Image)(res.GetObject("pictureBox1.Image")));
			this.pictureBox1.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("pictureBox1.ImeMode")));
			this.pictureBox1.Location = ((System.Drawing.Point)(res.GetObject("pictureBox1.Location")));
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("pictureBox1.RightToLeft")));
			this.pictureBox1.Size = ((System.Drawing.Size)(res.GetObject("pictureBox1.Size")));
			this.pictureBox1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(res.GetObject("pictureBox1.SizeMode")));
			this.pictureBox1.TabIndex = ((int)(res.GetObject("pictureBox1.TabIndex")));
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Text = res.GetString("pictureBox1.Text");
			this.pictureBox1.Visible = ((bool)(res.GetObject("pictureBox1.Visible")));
			// 
			// AboutDlg
			// 
			this.AcceptButton = this.btnOK;
			this.AccessibleDescription = res.GetString("$this.AccessibleDescription");
			this.AccessibleName = res.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(res.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(res.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(res.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(res.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(res.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(res.GetObject("$this.ClientSize")));
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lblCopyright);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.lblProduct);
			this.Controls.Add(this.btnOK);
			this.Enabled = ((bool)(res.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(res.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(res.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(res.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(res.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(res.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(res.GetObject("$this.MinimumSize")));
			this.Name = "AboutDlg";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(res.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(res.GetObject("$this.StartPosition")));
			this.Text = res.GetString("$this.Text");
			this.Load += new System.EventHandler(this.AboutDlg_Load);
			this.ResumeLayout(false);

		}
		#endregion


		private void AboutDlg_Load(object sender, System.EventArgs e)
		{
			lblProduct.Text = ProductName + "  Version: " + ProductVersion;
			AssemblyCopyrightAttribute col = (AssemblyCopyrightAttribute)
			Attribute.GetCustomAttribute(
				Assembly.GetExecutingAssembly(),
				typeof(AssemblyCopyrightAttribute));

			lblCopyright.Text = col.Copyright;

			AppDomain domain = AppDomain.CurrentDomain;
			Assembly[] asm = domain.GetAssemblies();

			// Each assembly's full display name goes on its own CRLF-terminated line, appended
			// after whatever text the resources put in the read-only box.
			foreach (System.Reflection.Assembly a in asm)
			{
				textBox1.Text += a.ToString() + "\r\n";
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			Close();
		}
	}
}
