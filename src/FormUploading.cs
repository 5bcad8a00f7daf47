/*
 * Sends one local file by FTP to a terminal picked from FormMain's four static address fields,
 * skipping any that are empty. The constructor lays out four captioned inputs and fills the
 * address list. Browse fills the file box. Upload reads the whole file, sends it to the chosen
 * address under the file's own name, and shows the server's reply or any exception's message in
 * the status label.
 */
using System;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Terminal_setter;

namespace mt100_config
{
	/// <summary>
	/// Sends a file to one of the checked terminal addresses by FTP.
	/// </summary>
	public class FormUploading : Form
	{
		private ComboBox CbAddress;
		private TextBox TbFile;
		private TextBox TbUser;
		private TextBox TbPassword;
		private Button BtBrowse;
		private Button BtUpload;
		private Label LbStatus;
		private OpenFileDialog openFileDialog1;

		public FormUploading()
		{
			CbAddress = new ComboBox();
			TbFile = new TextBox();
			TbUser = new TextBox();
			TbPassword = new TextBox();
			BtBrowse = new Button();
			BtUpload = new Button();
			LbStatus = new Label();
			openFileDialog1 = new OpenFileDialog();
			string[] captions = { "Address:", "File:", "User name:", "Password:" };
			Control[] inputs = { CbAddress, TbFile, TbUser, TbPassword };
			// Rows sit 28 pixels apart, and each caption sits 3 pixels lower than its input. For
			// example, row 2 puts the caption at y 71 and the box at y 68.
			for (int i = 0; i < inputs.Length; i++) {
				Label caption = new Label();
				caption.Location = new Point(12, 15 + i * 28);
				caption.Size = new Size(80, 20);
				caption.Text = captions[i];
				inputs[i].Location = new Point(96, 12 + i * 28);
				inputs[i].Size = new Size(220, 20);
				Controls.AddRange(new Control[] { caption, inputs[i] });
			}
			// DropDownList allows only listed addresses. With no non-empty address the list stays
			// empty and nothing is selected.
			CbAddress.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (string address in new string[] { FormMain.IP1, FormMain.IP2, FormMain.IP3, FormMain.IP4 }) {
				if (!String.IsNullOrEmpty(address)) {
					CbAddress.Items.Add(address);
				}
			}
			if (CbAddress.Items.Count > 0) {
				CbAddress.SelectedIndex = 0;
			}
			TbPassword.PasswordChar = '*';
			BtBrowse.Location = new Point(322, 39);
			BtBrowse.Text = "Browse...";
			BtBrowse.Click += new EventHandler(BtBrowse_Click);
			BtUpload.Location = new Point(96, 124);
			BtUpload.Text = "Upload";
			BtUpload.Click += new EventHandler(BtUpload_Click);
			LbStatus.Location = new Point(12, 156);
			LbStatus.Size = new Size(390, 40);
			Controls.AddRange(new Control[] { BtBrowse, BtUpload, LbStatus });
			ClientSize = new Size(410, 200);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = false;
			Text = "FTP upload";
		}

		private void BtBrowse_Click(object sender, EventArgs e)
		{
			if (openFileDialog1.ShowDialog() == DialogResult.OK) {
				TbFile.Text = openFileDialog1.FileName;
			}
		}

		// The items hold "description - address", so the address is what follows the last " - ".
		private void BtUpload_Click(object sender, EventArgs e)
		{
			try {
				// With no address selected the text is empty, so Substring throws and the catch
				// below reports it in the status label.
				string address = CbAddress.Text.Substring(CbAddress.Text.LastIndexOf(" - ") + 3);
				// Only the file name part of the local path is used, placed at the server's root.
				// An address with a port, such as host:port, goes into the URI as it stands.
				FtpWebRequest request = (FtpWebRequest)WebRequest.Create("ftp://" + address + "/" + Path.GetFileName(TbFile.Text));
				request.Method = WebRequestMethods.Ftp.UploadFile;
				request.Credentials = new NetworkCredential(TbUser.Text, TbPassword.Text);
				byte[] data = File.ReadAllBytes(TbFile.Text);
				// The whole file is held in memory, and its length is set before the request
				// stream is opened.
				request.ContentLength = data.Length;
				using (Stream stream = request.GetRequestStream()) {
					stream.Write(data, 0, data.Length);
				}
				// The reply is read only after the data stream is closed. A refused login or
				// transfer comes out as an exception, which the catch turns into "Upload failed".
				using (FtpWebResponse response = (FtpWebResponse)request.GetResponse()) {
					LbStatus.Text = "Upload done: " + response.StatusDescription;
				}
			} catch (Exception ex) {
				LbStatus.Text = "Upload failed: " + ex.Message;
			}
		}
	}
}
