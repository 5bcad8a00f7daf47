// Stand-in for the dot-matrix display control library, which can't be had here. It draws the
// terminal's four display lines (Line1Text to Line4Text) as plain text, and redraws when a line
// changes and on Refresh.
using System.Drawing;
using System.Windows.Forms;

namespace DotMatrixDisplay
{
	public class DotMatrixDisplay : Control
	{
		private readonly string[] lines = new string[4];

		public string Line1Text { get { return lines[0]; } set { lines[0] = value; Invalidate(); } }
		public string Line2Text { get { return lines[1]; } set { lines[1] = value; Invalidate(); } }
		public string Line3Text { get { return lines[2]; } set { lines[2] = value; Invalidate(); } }
		public string Line4Text { get { return lines[3]; } set { lines[3] = value; Invalidate(); } }

		public DotMatrixDisplay()
		{
			DoubleBuffered = true;
			BackColor = Color.DarkOliveGreen;
			ForeColor = Color.GreenYellow;
			Font = new Font(FontFamily.GenericMonospace, 11F, FontStyle.Bold);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int height = ClientSize.Height / lines.Length;
			using (Brush brush = new SolidBrush(ForeColor)) {
				for (int i = 0; i < lines.Length; i++) {
					e.Graphics.DrawString(lines[i] ?? "", Font, brush, 4, 2 + i * height);
				}
			}
		}
	}
}
