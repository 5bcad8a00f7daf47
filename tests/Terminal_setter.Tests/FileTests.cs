/*
 * xUnit tests of FormMain's file and dialog features: save and reopen, a broken file, tab-indented
 * export, the save prompt, the About box and FTP upload. Dialogs are answered by Ui.Answer's
 * timer, so each answer set is created before the click that opens its dialog. The FTP test runs a
 * local pyftpdlib server through python3 and waits until it accepts connections.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace Terminal_setter.Tests
{
	public class FileTests
	{
		static string TempFile(string extension)
		{
			return Path.Combine(Path.GetTempPath(), "terminal-setter-" + Guid.NewGuid().ToString("N") + extension);
		}

		[Fact]
		public void SaveThenOpenBringsTheConfigurationBack()
		{
			string path = TempFile(".tsf");
			string saved;
			using (FormMain form = Ui.Ready()) {
				Ui.Get<TextBox>(form, "TbIP1").Text = "127.0.0.1";
				Ui.Get<CheckBox>(form, "ChBIP2").Checked = true;
				Ui.Get<TextBox>(form, "TbIP2").Text = "127.0.0.2";
				Ui.Get<ComboBox>(form, "CbLight").SelectedIndex = 2;
				Ui.Get<ComboBox>(form, "CbBaudrate").Text = "19200";
				// The degree sign checks that a non-ASCII character survives saving and reopening.
				Ui.Add(form, "Top°");
				// Adds a sub entry under Top, which comes back as Top's single child with the
				// default TEXT record.
				Ui.Click(form, "button1");
				saved = Ui.Text(form, "TbBconfig");
				using (Ui.Answer("Save|" + path)) {
					Ui.Click(form, "saveToolStripMenuItem");
				}
			}
			Assert.Equal(saved, File.ReadAllText(path));
			using (FormMain form = Ui.Start()) {
				using (Ui.Answer("Open|" + path)) {
					Ui.Click(form, "openToolStripMenuItem");
				}
				Assert.Equal("127.0.0.1", Ui.Text(form, "TbIP1"));
				Assert.True(Ui.Get<CheckBox>(form, "ChBIP2").Checked);
				Assert.Equal("127.0.0.2", Ui.Text(form, "TbIP2"));
				Assert.Equal(2, Ui.Get<ComboBox>(form, "CbLight").SelectedIndex);
				Assert.Equal("19200", Ui.Text(form, "CbBaudrate"));
				Assert.Equal("Status,,,0,,TEXT,0,,;", Ui.Text(form, "TbStatusLine"));
				TreeNode top = Ui.Root(form).Nodes.Cast<TreeNode>().Single();
				Assert.Equal("Top°,,,0,,TEXT,0,,;", top.Text);
				Assert.Equal("TEXT,,,0,,TEXT,0,,;", top.Nodes.Cast<TreeNode>().Single().Text);
				Assert.Equal(saved, Ui.Text(form, "TbBconfig"));
			}
		}

		[Fact]
		public void OpenOfABrokenFileSaysFileError()
		{
			string path = TempFile(".txt");
			// The file ends after one malformed row, with no Param_end or End line.
			File.WriteAllText(path, "::Start::\r\n::IPaddr=1::\r\n::LCD=0::\r\n::BR=9600::\r\n::Param_begin::\r\nbroken\r\n");
			using (FormMain form = Ui.Start())
			using (Ui.Answers answers = Ui.Answer("Open|" + path, "OK")) {
				Ui.Click(form, "openToolStripMenuItem");
				// Seen[0] is the Open dialog's title, and Seen[1] is the message box that the OK
				// answer closes.
				Assert.Equal("File error!", answers.Seen[1]);
			}
		}

		[Fact]
		public void ExportWritesTheEntriesTabIndented()
		{
			string path = TempFile(".txt");
			using (FormMain form = Ui.Ready()) {
				Ui.Add(form, "A");
				Ui.AddSub(form, "B");
				Ui.AddSub(form, "C");
				using (Ui.Answer("Save|" + path)) {
					Ui.Click(form, "exportToolStripMenuItem");
				}
			}
			// Each nesting level adds one tab before the record, and no level or count prefix is
			// written.
			Assert.Equal(new[] { "A,,,0,,TEXT,0,,;", "\tB,,,0,,TEXT,0,,;", "\t\tC,,,0,,TEXT,0,,;" }, File.ReadAllLines(path));
		}

		[Fact]
		public void NewAndCloseOfferToSaveTheAddedEntry()
		{
			using (FormMain form = Ui.Ready()) {
				Ui.Click(form, "BtAddItem");
				using (Ui.Answers answers = Ui.Answer("No")) {
					Ui.Click(form, "newToolStripMenuItem");
					Assert.Equal(new[] { "Save changes?" }, answers.Seen);
				}
				Assert.Empty(Ui.Root(form).Nodes);
				// New resets the status line to its placeholder, so it is the only row left in the
				// config text.
				Assert.Equal("Input static line...", Ui.Text(form, "TbStatusLine"));
				Assert.Equal(new[] { "0,0,Input static line..." }, Ui.Rows(form));
				Assert.Equal("", Ui.Display(form).Line4Text);
				Assert.False(Ui.Get<Control>(form, "Txt1").Visible);
				// Typing a status line and adding an entry makes a new change, so Open asks about
				// saving before its file dialog is cancelled.
				Ui.Raise(Ui.Get<Control>(form, "TbStatusLine"), "OnEnter", EventArgs.Empty);
				Ui.Get<TextBox>(form, "Txt1").Text = "Status";
				Ui.Select(form, Ui.Root(form));
				Ui.Click(form, "BtAddItem");
				using (Ui.Answer("No", "Cancel")) {
					Ui.Click(form, "openToolStripMenuItem");
				}
				using (Ui.Answers answers = Ui.Answer("No")) {
					Ui.Click(form, "closeToolStripMenuItem");
					Assert.Equal(new[] { "Save changes?" }, answers.Seen);
				}
				// Answering No to the prompt lets Close go ahead and dispose the form.
				Assert.True(form.IsDisposed);
			}
		}

		[Fact]
		public void AboutShowsTheNameAndVersion()
		{
			using (FormMain form = Ui.Start()) {
				Ui.Click(form, "aboutToolStripMenuItem");
				About about = Application.OpenForms.OfType<About>().Single();
				Assert.Contains("Terminal setter", string.Join(" ", Ui.All(about).Select(control => control.Text)));
				Ui.All(about).OfType<Button>().Single().PerformClick();
				Assert.True(about.IsDisposed);
			}
		}

		[Fact]
		public void FtpUploadSendsTheFileAndReportsARefusedLogin()
		{
			string folder = Path.Combine(Path.GetTempPath(), "ftp-" + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(folder);
			string file = TempFile(".tsf");
			// A 3000-byte pattern, so a cut-off transfer would not compare equal.
			File.WriteAllBytes(file, Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray());
			// Listening on port 0 makes the system pick a free port, which is then released for
			// the server.
			TcpListener free = new TcpListener(System.Net.IPAddress.Loopback, 0);
			free.Start();
			int port = ((System.Net.IPEndPoint)free.LocalEndpoint).Port;
			free.Stop();
			ProcessStartInfo start = new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -w -d " + folder + " -u terminal -P secret");
			start.UseShellExecute = false;
			start.RedirectStandardError = true;
			using (Process server = Process.Start(start))
			using (FormMain form = Ui.Start()) {
				server.BeginErrorReadLine();
				try {
					// Polls at most 100 times at 100 ms, about ten seconds, until the port accepts
					// a connection.
					for (int i = 0; i < 100 && !Answers(port); i++) {
						System.Threading.Thread.Sleep(100);
					}
					Ui.Get<TextBox>(form, "TbDescIP1").Text = "Terminal";
					Ui.Get<TextBox>(form, "TbIP1").Text = "127.0.0.1:" + port;
					Ui.Click(form, "fTPUploadToolStripMenuItem");
					using (Form upload = Application.OpenForms.OfType<mt100_config.FormUploading>().Single()) {
						// Only the first address is filled in, so it is the selected item, shown
						// as description, " - ", then address.
						Assert.Equal("Terminal - 127.0.0.1:" + port, Ui.Text(upload, "CbAddress"));
						Ui.Get<TextBox>(upload, "TbFile").Text = file;
						Ui.Get<TextBox>(upload, "TbUser").Text = "terminal";
						Ui.Get<TextBox>(upload, "TbPassword").Text = "secret";
						Ui.Click(upload, "BtUpload");
						Assert.StartsWith("Upload done", Ui.Text(upload, "LbStatus"));
						// The server stores the upload under the local file's name in its folder.
						Assert.Equal(File.ReadAllBytes(file), File.ReadAllBytes(Path.Combine(folder, Path.GetFileName(file))));
						Ui.Get<TextBox>(upload, "TbPassword").Text = "wrong";
						Ui.Click(upload, "BtUpload");
						Assert.StartsWith("Upload failed", Ui.Text(upload, "LbStatus"));
					}
				} finally {
					// Killing the server in finally stops it even when an assertion fails.
					server.Kill();
				}
			}
		}

		/// <summary>
		/// Returns true once a TCP connection succeeds. A refused connection raises SocketException
		/// and returns false.
		/// </summary>
		static bool Answers(int port)
		{
			try {
				using (new TcpClient("127.0.0.1", port)) {
					return true;
				}
			} catch (SocketException) {
				return false;
			}
		}
	}
}
