using System.Reflection;
using System.Windows.Forms;
using NUnit.Framework;

namespace synotro.ControlTrapper.Tests
{
	[TestFixture]
	public class AboutDlgTest
	{
		[Test]
		public void AboutBoxShowsProductAndCopyright()
		{
			using (AboutDlg dlg = new AboutDlg())
			{
				dlg.Show();
				Application.DoEvents();
				// The labels are private, so they are read by field name through reflection.
				// Renaming either field makes GetField return null and the test fail.
				FieldInfo product = typeof(AboutDlg).GetField("lblProduct", BindingFlags.NonPublic | BindingFlags.Instance);
				FieldInfo copyright = typeof(AboutDlg).GetField("lblCopyright", BindingFlags.NonPublic | BindingFlags.Instance);
				Assert.AreEqual("ControlTrapper  Version: 1.0.0.0", ((Label)product.GetValue(dlg)).Text);
				Assert.AreEqual("Copyright (C) synotro", ((Label)copyright.GetValue(dlg)).Text);
			}
		}
	}
}
