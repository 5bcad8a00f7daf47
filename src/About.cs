/*
 * Builds a small fixed-size dialog in code that shows the program name and version, with one OK
 * button that closes it. Because OK is also the accept button, the Enter key closes it too.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Terminal_setter
{
	/// <summary>
	/// Shows the program's name and version.
	/// </summary>
	public class About : Form
	{
		private Label LbName;
		private Button BtOK;

		public About()
		{
			LbName = new Label();
			BtOK = new Button();
			LbName.Location = new Point(12, 12);
			LbName.Size = new Size(260, 40);
			// The version is read from the assembly at run time, not written into the text.
			LbName.Text = "Terminal setter\r\nVersion " + typeof(About).Assembly.GetName().Version;
			BtOK.Location = new Point(104, 60);
			BtOK.Text = "OK";
			BtOK.Click += new EventHandler(BtOK_Click);
			AcceptButton = BtOK;
			ClientSize = new Size(284, 96);
			Controls.AddRange(new Control[] { LbName, BtOK });
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "About";
		}

		private void BtOK_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
