using System;
using System.Windows.Forms;

namespace Terminal_setter
{
	/// <summary>
	/// Starts the program with the main window.
	/// </summary>
	internal sealed class Program
	{
		[STAThread]
		private static void Main(string[] args)
		{
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FormMain());
		}
	}
}
