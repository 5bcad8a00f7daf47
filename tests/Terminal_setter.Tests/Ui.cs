using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Terminal_setter;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Terminal_setter.Tests
{
	/// <summary>
	/// Drives the program's windows as a user would: the started FormMain, its controls and the
	/// dialogs it opens.
	/// </summary>
	static class Ui
	{
		const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

		public static FormMain Start()
		{
			FormMain form = new FormMain();
			form.Show();
			Application.DoEvents();
			return form;
		}

		// Starts the program with the status line set to "Status" and the menu root selected, as a
		// user starts a new configuration.
		public static FormMain Ready()
		{
			FormMain form = Start();
			Raise(Get<Control>(form, "TbStatusLine"), "OnEnter", EventArgs.Empty);
			Get<TextBox>(form, "Txt1").Text = "Status";
			Get<TreeView>(form, "TreeViewMenu").SelectedNode = Root(form);
			return form;
		}

		// Adds an entry beside the selected one (under the root when the root is selected) and
		// types its text.
		public static TreeNode Add(FormMain form, string text)
		{
			Click(form, "BtAddItem");
			Get<TextBox>(form, "Txt1").Text = text;
			return Get<TreeView>(form, "TreeViewMenu").SelectedNode;
		}

		// Adds a sub entry to the selected one, selects it and types its text.
		public static TreeNode AddSub(FormMain form, string text)
		{
			Click(form, "button1");
			Select(form, Get<TreeView>(form, "TreeViewMenu").SelectedNode.LastNode);
			Get<TextBox>(form, "Txt1").Text = text;
			return Get<TreeView>(form, "TreeViewMenu").SelectedNode;
		}

		public static void Select(FormMain form, TreeNode node)
		{
			Get<TreeView>(form, "TreeViewMenu").SelectedNode = node;
		}

		public static DotMatrixDisplay.DotMatrixDisplay Display(FormMain form)
		{
			return Get<DotMatrixDisplay.DotMatrixDisplay>(form, "dotMatrixDisplay1");
		}

		public static T Get<T>(object owner, string name)
		{
			for (Type type = owner.GetType(); type != null; type = type.BaseType) {
				FieldInfo field = type.GetField(name, Any);
				if (field != null) {
					return (T)field.GetValue(owner);
				}
			}
			throw new ArgumentException(name);
		}

		public static string Text(object owner, string name)
		{
			return Get<Control>(owner, name).Text;
		}

		// Raises a control's event as the user's action would, e.g. Raise(box, "OnEnter", EventArgs.Empty).
		public static void Raise(Control control, string method, EventArgs e)
		{
			MethodInfo raise = control.GetType().GetMethod(method, Any, null, new Type[] { e.GetType() }, null);
			raise.Invoke(control, new object[] { e });
		}

		public static void Click(object owner, string name)
		{
			object item = Get<object>(owner, name);
			if (item is ToolStripItem) {
				((ToolStripItem)item).PerformClick();
			} else {
				((Button)item).PerformClick();
			}
			Application.DoEvents();
		}

		// The config text's lines between Param_begin and Param_end.
		public static string[] Rows(FormMain form)
		{
			string[] lines = Text(form, "TbBconfig").Split(new string[] { "\r\n" }, StringSplitOptions.None);
			int begin = Array.IndexOf(lines, "::Param_begin::");
			return lines.Skip(begin + 1).TakeWhile(line => line != "::Param_end::").ToArray();
		}

		public static TreeNode Root(FormMain form)
		{
			return Get<TreeView>(form, "TreeViewMenu").Nodes[0];
		}

		/// <summary>
		/// Answers the dialogs that open next, one answer each: the text of the button to press,
		/// with "|path" to type a file name first. Seen holds each dialog's message.
		/// </summary>
		public sealed class Answers : IDisposable
		{
			public readonly List<string> Seen = new List<string>();
			readonly Queue<string> answers;
			readonly Timer timer = new Timer();

			public Answers(string[] answers)
			{
				this.answers = new Queue<string>(answers);
				timer.Interval = 100;
				timer.Tick += Answer;
				timer.Start();
			}

			void Answer(object sender, EventArgs e)
			{
				foreach (Form dialog in Application.OpenForms.Cast<Form>().ToArray()) {
					if (!dialog.Modal || answers.Count == 0) {
						continue;
					}
					string[] answer = answers.Dequeue().Split('|');
					FieldInfo message = dialog.GetType().GetField("msgbox_text", Any);
					Seen.Add(message != null ? (string)message.GetValue(dialog) : dialog.Text);
					List<Control> controls = All(dialog).ToList();
					if (answer.Length > 1) {
						controls.OfType<ComboBox>().First(box => box.DropDownStyle == ComboBoxStyle.DropDown && !box.Text.Contains("(*")).Text = answer[1];
					}
					controls.OfType<Button>().First(button => button.Text.Replace("&", "") == answer[0]).PerformClick();
					return;
				}
			}

			public void Dispose()
			{
				timer.Dispose();
			}
		}

		public static Answers Answer(params string[] answers)
		{
			return new Answers(answers);
		}

		public static IEnumerable<Control> All(Control control)
		{
			foreach (Control child in control.Controls) {
				yield return child;
				foreach (Control inner in All(child)) {
					yield return inner;
				}
			}
		}
	}
}
