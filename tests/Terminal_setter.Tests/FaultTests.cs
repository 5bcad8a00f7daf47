/*
 * xUnit tests that drive FormMain through the Ui helper, covering opening files, the entry editor,
 * removing entries and the baud rate kept in the config text. Open writes a minimal config file to
 * a temp path, with a Status row first, and loads it through the Open menu.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Terminal_setter.Tests
{
	public class FaultTests
	{
		static FormMain Open(params string[] rows)
		{
			string path = Path.Combine(Path.GetTempPath(), "terminal-setter-" + Guid.NewGuid().ToString("N") + ".txt");
			File.WriteAllText(path, "::Start::\r\n::IPaddr=127.0.0.1::\r\n::LCD=1::\r\n::BR=9600::\r\n::Param_begin::\r\n0,0,Status,,,0,,TEXT,0,,;\r\n"
				+ string.Join("\r\n", rows) + "\r\n::Param_end::\r\n::End::", Encoding.UTF8);
			// The answers must be queued before the click, because the Open dialog is modal and
			// blocks until the Answer timer closes it.
			FormMain form = Ui.Start();
			using (Ui.Answer("Open|" + path)) {
				Ui.Click(form, "openToolStripMenuItem");
			}
			return form;
		}

		static string[] Texts(FormMain form, params string[] names)
		{
			return names.Select(name => Ui.Text(form, name)).ToArray();
		}

		[Fact]
		public void EditorShowsEveryFieldOfRealByteDateAndStringEntries()
		{
			string[] records = {
				"Real,sxx.x,C,0,4,REAL,1,-5.5,99.5;",
				"Byte,xxx,%,R7,12,8ULo,0,1,200;",
				"Time,HHHH:MM,h,0,20,TIME,0,0000:00:00:000,0010:00:00:000;",
				"Date,DD.NN.YYYY,,0,30,DATE,0,00:00:00 01.01.1970,00:00:00 01.01.2035;",
				"Name,xxxxxxxx,,0,40,STR,1,65,90;"
			};
			// The prefix 0,0 gives each record level 0 and no sub entries, so all five land
			// directly under the root.
			using (FormMain form = Open(records.Select(record => "0,0," + record).ToArray())) {
				TreeNode[] nodes = Ui.Root(form).Nodes.Cast<TreeNode>().ToArray();
				Ui.Select(form, nodes[0]);
				Assert.Equal(new[] { "sxx.x", "4", "-5.5", "99.5" }, Texts(form, "CbREALFormat", "TbREALRegister", "TbREALMin", "TbREALMax"));
				Ui.Select(form, nodes[1]);
				Assert.Equal(new[] { "xxx", "12", "1", "200", "RTU", "7" }, Texts(form, "Cb8ULoFormat", "Tb8ULoRegister", "Tb8ULoMin", "Tb8ULoMax", "connection", "TbModbusAdr"));
				Ui.Select(form, nodes[2]);
				Ui.Select(form, nodes[3]);
				Assert.Equal(new[] { "DD.NN.YYYY", "30", "00:00:00 01.01.1970", "00:00:00 01.01.2035" }, Texts(form, "CbDATEFormat", "TbDATERegister", "TbDATEMin", "TbDATEMax"));
				Ui.Select(form, nodes[4]);
				Ui.Select(form, nodes[0]);
				Ui.Select(form, nodes[4]);
				// After every entry's editor has been shown and switched between, each record must
				// still read exactly as loaded.
				Assert.Equal(records, nodes.Select(node => node.Text));
				// The string limit boxes offer 255 choices and show the stored codes 65 and 90 as
				// the letters A and Z.
				ComboBox max = Ui.Get<ComboBox>(form, "CbSTRMax");
				Assert.Equal(255, max.Items.Count);
				Assert.Equal(new[] { "A", "Z" }, Texts(form, "CbSTRMin", "CbSTRMax"));
				// Picking the last choice writes 255 into the record's maximum field.
				max.SelectedIndex = max.Items.Count - 1;
				Assert.Equal("Name,xxxxxxxx,,0,40,STR,1,65,255;", nodes[4].Text);
				ComboBox type = Ui.Get<ComboBox>(form, "CbType");
				// Switching the type away and back must not change the number of choices.
				type.SelectedItem = "BIT";
				type.SelectedItem = "STR";
				Assert.Equal(255, max.Items.Count);
			}
		}

		[Fact]
		public void RemoveClearsTheRemovedEntriesFromTheDisplay()
		{
			using (FormMain form = Ui.Ready()) {
				Ui.Add(form, "A");
				TreeNode b = Ui.Add(form, "B");
				Ui.Add(form, "C");
				Ui.Select(form, b);
				Ui.Click(form, "BtRemoveItem");
				DotMatrixDisplay.DotMatrixDisplay display = Ui.Display(form);
				Assert.Equal(new[] { "", "", "" }, new[] { display.Line1Text, display.Line2Text, display.Line3Text });
			}
		}

		[Fact]
		public void OpenReadsEntriesWithTenOrMoreSubEntries()
		{
			// Top has ten sub entries and the first of them has ten leaves, so the child count
			// field has two digits.
			string[] rows = new[] { "0,10,Top,,,0,,TEXT,0,,;", "1,10,Sub0,,,0,,TEXT,0,,;" }
				.Concat(Enumerable.Range(0, 10).Select(i => "2,0,Leaf" + i + ",,,0,,TEXT,0,,;"))
				.Concat(Enumerable.Range(1, 9).Select(i => "1,0,Sub" + i + ",,,0,,TEXT,0,,;")).ToArray();
			using (FormMain form = Open(rows)) {
				TreeNode top = Ui.Root(form).Nodes[0];
				Assert.Equal("Top,,,0,,TEXT,0,,;", top.Text);
				Assert.Equal(Enumerable.Range(0, 10).Select(i => "Sub" + i + ",,,0,,TEXT,0,,;"), top.Nodes.Cast<TreeNode>().Select(node => node.Text));
				Assert.Equal(Enumerable.Range(0, 10).Select(i => "Leaf" + i + ",,,0,,TEXT,0,,;"), top.Nodes[0].Nodes.Cast<TreeNode>().Select(node => node.Text));
				// The rows written back must match the rows read, in the same order.
				Assert.Equal(rows, Ui.Rows(form).Skip(1));
			}
		}

		[Fact]
		public void AddCopyAndAddSubKeepTheBaudRate()
		{
			using (FormMain form = Ui.Ready()) {
				Ui.Get<ComboBox>(form, "CbBaudrate").Text = "57600";
				// Add, Copy and Add sub (button1) each rebuild the config text, which must keep
				// the chosen rate.
				foreach (string button in new[] { "BtAddItem", "BtCopyItem", "button1" }) {
					Ui.Click(form, button);
					Assert.Contains("::LCD=1::\r\n::BR=57600::\r\n", Ui.Text(form, "TbBconfig"));
				}
			}
		}
	}
}
