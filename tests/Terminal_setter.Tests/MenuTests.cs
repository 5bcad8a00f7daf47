/*
 * xUnit tests of FormMain's menu editor: address check boxes, backlight and baud rate, the status
 * line, and adding, copying, removing and moving entries. They also cover the entry editor, drag
 * and drop, the display buttons and the entry limit. Results are checked in the tree, in the rows
 * between Param_begin and Param_end of the config text, and on the display control. Find returns
 * the first top-level entry whose record begins with the given text.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Terminal_setter.Tests
{
	public class MenuTests
	{
		// The record of an added entry whose text was typed.
		static string Text(string text)
		{
			return text + ",,,0,,TEXT,0,,;";
		}

		static TreeNode Find(FormMain form, string text)
		{
			// Matching the text plus a comma means "A" does not also match a record that starts
			// with "A1".
			return Ui.Root(form).Nodes.Cast<TreeNode>().First(node => node.Text.StartsWith(text + ","));
		}

		[Fact]
		public void UncheckingAnAddressRemovesTheEntriesThatUseIt()
		{
			using (FormMain form = Ui.Ready()) {
				CheckBox ip2 = Ui.Get<CheckBox>(form, "ChBIP2");
				ip2.Checked = true;
				// With IP2 checked, the next box is enabled and IP1 can no longer be changed.
				Assert.True(Ui.Get<CheckBox>(form, "ChBIP3").Enabled);
				Assert.False(Ui.Get<CheckBox>(form, "ChBIP1").Enabled);
				Ui.Get<TextBox>(form, "TbIP2").Text = "127.0.0.2";
				TreeNode pump = Ui.Add(form, "Pump");
				Ui.Get<ComboBox>(form, "CbType").SelectedItem = "16U";
				ComboBox ipaddr = Ui.Get<ComboBox>(form, "ipaddr");
				// Setting SelectedIndex in code does not raise SelectionChangeCommitted, so the
				// test raises it itself. Index 1 then appears as 1 in the record's fourth field.
				ipaddr.SelectedIndex = 1;
				Ui.Raise(ipaddr, "OnSelectionChangeCommitted", EventArgs.Empty);
				Assert.Equal("Pump,,,1,0,16U,0,,;", pump.Text);
				Ui.Add(form, "Tank");
				// Cancelling the prompt puts the check back and keeps both entries.
				using (Ui.Answer("Cancel")) {
					ip2.Checked = false;
				}
				Assert.True(ip2.Checked);
				Assert.Equal(2, Ui.Root(form).Nodes.Count);
				using (Ui.Answers answers = Ui.Answer("Yes")) {
					ip2.Checked = false;
					Assert.Equal(new[] { "Remove items using IP2?" }, answers.Seen);
				}
				Assert.Equal(Text("Tank"), Ui.Root(form).Nodes.Cast<TreeNode>().Single().Text);
				Assert.Equal(new[] { "0,0," + Text("Status"), "0,0," + Text("Tank") }, Ui.Rows(form));
				// The removed address is also gone from the config text.
				Assert.DoesNotContain("127.0.0.2", Ui.Text(form, "TbBconfig"));
			}
		}

		[Fact]
		public void BacklightAndBaudRateGoIntoTheConfigText()
		{
			using (FormMain form = Ui.Start()) {
				Ui.Get<ComboBox>(form, "CbLight").SelectedIndex = 0;
				Ui.Get<ComboBox>(form, "CbBaudrate").SelectedItem = "115200";
				Assert.Contains("::LCD=0::\r\n::BR=115200::\r\n", Ui.Text(form, "TbBconfig"));
			}
		}

		[Fact]
		public void StatusLineEditIsStoredShownAndWrittenFirst()
		{
			using (FormMain form = Ui.Start()) {
				Ui.Raise(Ui.Get<Control>(form, "TbStatusLine"), "OnEnter", EventArgs.Empty);
				Assert.Equal("Static line preview", Ui.Text(form, "ItemHeader"));
				Ui.Get<ComboBox>(form, "CbType").SelectedItem = "TIME";
				Ui.Get<TextBox>(form, "Txt1").Text = "Clock";
				Ui.Get<TextBox>(form, "TbTIMEMax").Text = "0001:00:00:000";
				string record = "Clock,,,R0,0,TIME,0,,0001:00:00:000;";
				Assert.Equal(record, Ui.Text(form, "TbStatusLine"));
				// The display's fourth line shows the status text padded with trailing spaces.
				Assert.Equal("Clock      ", Ui.Display(form).Line4Text);
				// The status line comes first in the rows, with level 0 and no sub entries.
				Assert.Equal("0,0," + record, Ui.Rows(form)[0]);
				Assert.True(Ui.Get<TreeView>(form, "TreeViewMenu").Enabled);
				Ui.Get<ComboBox>(form, "CbType").SelectedItem = "BIT";
				// Clearing first makes the later assignment a real change of text, even if the box
				// already held the same value.
				Ui.Get<TextBox>(form, "BITRegister").Text = "";
				Ui.Get<TextBox>(form, "BITRegister").Text = "2";
				Assert.Equal("Clock,x,,R0,32,BIT,0,,;", Ui.Text(form, "TbStatusLine"));
			}
		}

		[Fact]
		public void MenuEditingAddsCopiesRemovesAndMovesEntries()
		{
			using (FormMain form = Ui.Start()) {
				using (Ui.Answers answers = Ui.Answer("OK")) {
					// With nothing selected, Add shows a warning.
					Ui.Click(form, "BtAddItem");
					Assert.Equal(new[] { "Item not selected!" }, answers.Seen);
				}
				// Copy is clicked with no answers queued, so it must not open a dialog.
				Ui.Click(form, "BtCopyItem");
				Ui.Raise(Ui.Get<Control>(form, "TbStatusLine"), "OnEnter", EventArgs.Empty);
				Ui.Get<TextBox>(form, "Txt1").Text = "Status";
				// Copy with the root selected adds nothing, and the rows still hold only the
				// status line.
				Ui.Select(form, Ui.Root(form));
				Ui.Click(form, "BtCopyItem");
				Assert.Equal(new[] { "0,0," + Text("Status") }, Ui.Rows(form));
				TreeNode a = Ui.Add(form, "A");
				TreeNode b = Ui.Add(form, "B");
				Ui.Select(form, a);
				Ui.AddSub(form, "A1");
				Ui.Click(form, "collapseAllToolStripMenuItem");
				Assert.True(Ui.Root(form).IsExpanded);
				Assert.False(a.IsExpanded);
				Ui.Click(form, "expandAllToolStripMenuItem1");
				Assert.True(a.IsExpanded);
				Ui.Select(form, a);
				// Copying A duplicates it together with its sub entry and puts the copy after the
				// last entry, as the two extra rows at the end show.
				Ui.Click(form, "BtCopyItem");
				string[] rows = { "0,0," + Text("Status"), "0,1," + Text("A"), "1,0," + Text("A1"), "0,0," + Text("B") };
				Assert.Equal(rows.Concat(rows.Skip(1).Take(2)), Ui.Rows(form));
				// Remove takes out the copy, since the copy is what is selected after copying.
				Ui.Click(form, "BtRemoveItem");
				Assert.Equal(rows, Ui.Rows(form));
				Ui.Select(form, b);
				// Moving B up puts it before A and A1 as a block, and moving it down restores the
				// order.
				Ui.Click(form, "BtMoveUpItem");
				Assert.Equal(new[] { rows[0], rows[3], rows[1], rows[2] }, Ui.Rows(form));
				Ui.Click(form, "BtMoveDownItem");
				Assert.Equal(rows, Ui.Rows(form));
				Ui.Select(form, Find(form, "A"));
				// The Delete key on the tree removes the selected entry along with its sub entry.
				Ui.Raise(Ui.Get<Control>(form, "TreeViewMenu"), "OnKeyDown", new KeyEventArgs(Keys.Delete));
				Assert.Equal(new[] { rows[0], rows[3] }, Ui.Rows(form));
			}
		}

		[Fact]
		public void EntryEditorShowsAndRewritesTheSelectedEntry()
		{
			using (FormMain form = Ui.Ready()) {
				TreeNode alpha = Ui.Add(form, "Alpha");
				Assert.Contains("0,0," + Text("Alpha"), Ui.Rows(form));
				// The display pads entry text, so it is trimmed before comparing.
				Assert.Equal("Alpha", Ui.Display(form).Line1Text.Trim());
				TreeNode speed = Ui.Add(form, "Speed");
				Ui.Get<ComboBox>(form, "CbType").SelectedItem = "16U";
				Ui.Get<ComboBox>(form, "Cb16UFormat").Text = "xxx";
				Ui.Get<TextBox>(form, "Tb16UMin").Text = "5";
				Ui.Get<TextBox>(form, "Tb16UMax").Text = "50";
				// Format, minimum and maximum go into fields two, eight and nine of the record as
				// soon as they are typed.
				Assert.Equal("Speed,xxx,,0,0,16U,0,5,50;", speed.Text);
				Ui.Select(form, alpha);
				Assert.Equal("Alpha", Ui.Text(form, "Txt1"));
				Assert.False(Ui.Get<Control>(form, "panel16U").Visible);
				Ui.Select(form, speed);
				Assert.True(Ui.Get<Control>(form, "panel16U").Visible);
				Assert.Equal(new[] { "xxx", "0", "5", "50" }, new[] { "Cb16UFormat", "Tb16URegister", "Tb16UMin", "Tb16UMax" }.Select(name => Ui.Text(form, name)));
				Assert.Equal(Text("Alpha"), alpha.Text);
				Assert.Equal("Speed,xxx,,0,0,16U,0,5,50;", speed.Text);
				Assert.Contains("0,0,Speed,xxx,,0,0,16U,0,5,50;", Ui.Rows(form));
				// An emptied register box must stay empty after reselecting the entry, rather than
				// coming back as 0.
				Ui.Get<TextBox>(form, "Tb16URegister").Text = "";
				Ui.Select(form, alpha);
				Ui.Select(form, speed);
				Assert.Equal("", Ui.Text(form, "Tb16URegister"));
				Ui.Get<ComboBox>(form, "CbType").SelectedItem = "BIT";
				Ui.Get<TextBox>(form, "BITRegister").Text = "";
				Ui.Get<TextBox>(form, "BITRegister").Text = "5";
				Ui.Get<ComboBox>(form, "BITBit").Text = "3";
				// Register 5 with bit 3 is stored as 83 in the register field.
				Assert.Equal("Speed,x,,0,83,BIT,0,,;", speed.Text);
			}
		}

		static void Drop(FormMain form, string moved, string target, string answer)
		{
			Drop(form, Find(form, moved), Find(form, target), answer);
		}

		// Drops the moved node on the target, or on the empty space below the entries when the
		// target is null.
		static void Drop(FormMain form, TreeNode moved, TreeNode target, params string[] answers)
		{
			TreeView tree = Ui.Get<TreeView>(form, "TreeViewMenu");
			// The drop point lies two pixels into the target's row, halfway down it. With no
			// target it lies five pixels above the tree's bottom edge. DragEventArgs take screen
			// coordinates, so the point is converted with PointToScreen.
			Point point = tree.PointToScreen(target == null ? new Point(5, tree.ClientSize.Height - 5) : new Point(target.Bounds.X + 2, target.Bounds.Y + target.Bounds.Height / 2));
			// The form asks where to place the entry, so the answers are queued before the drop is
			// raised.
			using (Ui.Answer(answers)) {
				Ui.Raise(tree, "OnDragDrop", new DragEventArgs(new DataObject(moved), 0, point.X, point.Y, DragDropEffects.Move, DragDropEffects.Move));
			}
		}

		[Fact]
		public void DroppedEntryGoesBeforeAfterOrUnderTheTarget()
		{
			using (FormMain form = Ui.Ready()) {
				Ui.Add(form, "A");
				Ui.Add(form, "B");
				Ui.Add(form, "C");
				// The answer picks the place: Before and After keep C's level, while As sub entry
				// makes C a child of A.
				Drop(form, "C", "A", "Before");
				Assert.Equal(new[] { "C", "A", "B" }, Ui.Root(form).Nodes.Cast<TreeNode>().Select(node => node.Text.Substring(0, 1)));
				Drop(form, "C", "B", "After");
				Assert.Equal(new[] { "A", "B", "C" }, Ui.Root(form).Nodes.Cast<TreeNode>().Select(node => node.Text.Substring(0, 1)));
				Drop(form, "C", "A", "As sub entry");
				string[] rows = { "0,0," + Text("Status"), "0,1," + Text("A"), "1,0," + Text("C"), "0,0," + Text("B") };
				Assert.Equal(rows, Ui.Rows(form));
				TreeNode a = Find(form, "A");
				// Dropping A on empty space and cancelling, on the root, and on its own child all
				// leave the rows unchanged.
				Drop(form, a, null, "Cancel");
				Drop(form, a, Ui.Root(form), "Before");
				Drop(form, a, a.FirstNode, "As sub entry");
				Assert.Equal(rows, Ui.Rows(form));
				Ui.Select(form, a.FirstNode);
				Ui.AddSub(form, "C1");
				Ui.Select(form, Find(form, "B"));
				TreeNode b1 = Ui.AddSub(form, "B1");
				rows = Ui.Rows(form);
				// Dropping A before B's child, and dropping A under B with the second prompt
				// cancelled, also leave the rows unchanged.
				Drop(form, a, b1, "Before");
				Drop(form, a, Find(form, "B"), "As sub entry", "Cancel");
				Assert.Equal(rows, Ui.Rows(form));
			}
		}

		[Fact]
		public void DisplayButtonsWalkTheMenu()
		{
			using (FormMain form = Ui.Ready()) {
				Ui.Add(form, "A");
				TreeNode b = Ui.Add(form, "B");
				Ui.Add(form, "C");
				Ui.Select(form, b);
				Ui.AddSub(form, "B1");
				DotMatrixDisplay.DotMatrixDisplay display = Ui.Display(form);
				TreeView tree = Ui.Get<TreeView>(form, "TreeViewMenu");
				Ui.Click(form, "BtDown");
				Assert.Equal(new[] { "A||", "B||", "C||", "Status||" }, new[] { display.Line1Text, display.Line2Text, display.Line3Text, display.Line4Text });
				Assert.Same(b, tree.SelectedNode);
				// Right steps into the selected entry's sub entries, with the parent on line one.
				// Left steps back out to the top level.
				Ui.Click(form, "BtRight");
				Assert.Equal(new[] { "B||", "B1||", "" }, new[] { display.Line1Text, display.Line2Text, display.Line3Text });
				Assert.Same(b.FirstNode, tree.SelectedNode);
				Ui.Click(form, "BtLeft");
				Assert.Equal(new[] { "A||", "B||", "C||" }, new[] { display.Line1Text, display.Line2Text, display.Line3Text });
				Ui.Click(form, "BtUP");
				Assert.Same(Find(form, "A"), tree.SelectedNode);
				Ui.AddSub(form, "A1");
				Ui.Click(form, "BtRight");
				Ui.Click(form, "BtLeft");
				// Coming back to A, the first top-level entry, leaves line one blank, with A and B
				// below.
				Assert.Equal(new[] { "", "A||", "B||" }, new[] { display.Line1Text, display.Line2Text, display.Line3Text });
				Assert.Same(Find(form, "A"), tree.SelectedNode);
			}
		}

		[Fact]
		public void MenuInfoCountsTheEntriesAndWarnsPast100()
		{
			using (FormMain form = Ui.Ready()) {
				for (int i = 0; i < 100; i++) {
					// 100 adds reach the limit, so the next add only shows the warning.
					Ui.Click(form, "BtAddItem");
				}
				using (Ui.Answers answers = Ui.Answer("OK")) {
					Ui.Click(form, "BtAddItem");
					Assert.Equal(new[] { "Maximum number of entries is 100!" }, answers.Seen);
				}
				Ui.Click(form, "menuInfoToolStripMenuItem");
				Assert.True(Ui.Get<Control>(form, "GbMenuInfo").Visible);
				Assert.False(Ui.Get<Control>(form, "Txt1").Visible);
				// Menu info counts 101 lines, the 100 entries plus the status line, and the bar
				// reads 100.
				Assert.Equal("101", Ui.Text(form, "LineNumber"));
				Assert.Equal(100, Ui.Get<ProgressBar>(form, "LineNumberGraph").Value);
			}
		}
	}
}
