/*
 * Shows a fixed dialog with a question and four answer buttons, each carrying its answer code in
 * Tag. A click stores that code in the shared static FormMain.result and closes the dialog; since
 * the constructor first resets result to 0, closing another way reads as "nowhere".
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Terminal_setter
{
	/// <summary>
	/// Asks where a dragged line goes and leaves the answer in FormMain.result: 1 before the
	/// target, 2 after it, 3 as its sub line, 0 nowhere.
	/// </summary>
	public class MyMessageBox : Form
	{
		private Label LbQuestion;

		public MyMessageBox()
		{
			FormMain.result = 0;
			LbQuestion = new Label();
			LbQuestion.Location = new Point(12, 12);
			LbQuestion.Size = new Size(340, 20);
			LbQuestion.Text = "Where should the dragged entry go?";
			Controls.Add(LbQuestion);
			string[] answers = { "Cancel", "Before", "After", "As sub entry" };
			for (int i = 1; i <= 4; i++) {
				Button answer = new Button();
				answer.Location = new Point(12 + (i - 1) * 86, 44);
				answer.Size = new Size(80, 24);
				// i % 4 gives codes 1, 2, 3 for Before, After and sub entry, then 0 for Cancel,
				// which lands last at x = 12 + 3 * 86 = 270.
				answer.Tag = i % 4;
				answer.Text = answers[i % 4];
				answer.Click += new EventHandler(Answer_Click);
				Controls.Add(answer);
				// The sub-entry button (code 3) can only be pressed while FormMain.submenu is
				// true.
				if (i == 3) {
					answer.Enabled = FormMain.submenu;
				}
			}
			ClientSize = new Size(364, 80);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;
			Text = "Move entry";
		}

		private void Answer_Click(object sender, EventArgs e)
		{
			FormMain.result = (int)((Button)sender).Tag;
			Close();
		}
	}
}
