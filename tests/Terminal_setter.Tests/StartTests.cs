/*
 * Runs the program's real entry point, which blocks in its message loop. A timer tick reads the
 * config text from the open main window and closes it, which ends the loop so the default text can
 * be checked.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Terminal_setter.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainOpensTheWindowWithTheInitialConfigText()
		{
			string config = null;
			Timer timer = new Timer();
			timer.Interval = 200;
			timer.Tick += delegate {
				timer.Stop();
				FormMain form = Application.OpenForms.OfType<FormMain>().Last();
				config = Ui.Text(form, "TbBconfig");
				Assert.True(Ui.Get<Control>(form, "groupBox6").Visible);
				form.Close();
			};
			timer.Start();
			typeof(FormMain).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
			Assert.Equal("::Start::\r\n::IPaddr=::\r\n::LCD=1::\r\n::BR=9600::\r\n::Param_begin::\r\n0,0,Input static line...\r\n::Param_end::\r\n::End::", config);
		}
	}
}
