// Stand-in for the dot-matrix display control library, which can't be had here. It draws the
// terminal's four display lines (Line1Text to Line4Text) as plain text and redraws on Refresh.
using System.Drawing;
using System.Windows.Forms;

namespace DotMatrixDisplay
{
	public class DotMatrixDisplay : Control
	{
		public string Line1Text { get; set; }
		public string Line2Text { get; set; }
		public string Line3Text { get; set; }
		public string Line4Text { get; set; }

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
			string[] lines = { Line1Text, Line2Text, Line3Text, Line4Text };
			int height = ClientSize.Height / lines.Length;
			using (Brush brush = new SolidBrush(ForeColor)) {
				for (int i = 0; i < lines.Length; i++) {
					e.Graphics.DrawString(lines[i] ?? "", Font, brush, 4, 2 + i * height);
				}
			}
		}
	}
}
