/*
 * Edits a three-level terminal menu held in a tree view and turns it, together with up to four IP
 * addresses, an LCD setting and a baud rate, into a text configuration shown in TbBconfig. A
 * dot-matrix preview shows the menu as the arrow buttons move through it. generatebconfig is the
 * central step: the constructor and each IP check box handler call it, and it rebuilds the whole
 * text and the ipaddr list from the current state of the controls. The IP check box handlers keep
 * the boxes as a chain, where checking one locks the box below it and unlocks the box above it;
 * unchecking one can offer to drop menu items that use that address. Navigation state is three
 * 1-based cursors, one per tree level, plus dostran, which selects the level the arrow buttons act
 * on.
 */
using System;
using System.Windows.Forms;
using System.Resources;

namespace Terminal_setter
{
	/// <summary>
	/// Summary description for FormMain.
	/// </summary>
	public partial class FormMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem closeToolStripMenuItem;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.SplitContainer splitContainer1;
		private System.Windows.Forms.SplitContainer splitContainer2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.TextBox TbBconfig;
		private System.Windows.Forms.TreeView TreeViewMenu;
		private System.Windows.Forms.TextBox TbStatusLine;
		private System.Windows.Forms.GroupBox groupBox6;
		private System.Windows.Forms.Button BtRight;
		private System.Windows.Forms.Button BtUP;
		private System.Windows.Forms.Button BtDown;
		private System.Windows.Forms.Button BtLeft;
		private DotMatrixDisplay.DotMatrixDisplay dotMatrixDisplay1;
		private System.Windows.Forms.ComboBox CbBaudrate;
		private System.Windows.Forms.ComboBox CbLight;
		private System.Windows.Forms.TextBox TbDescIP4;
		private System.Windows.Forms.TextBox TbIP4;
		private System.Windows.Forms.TextBox TbDescIP3;
		private System.Windows.Forms.TextBox TbIP3;
		private System.Windows.Forms.TextBox TbDescIP2;
		private System.Windows.Forms.TextBox TbIP2;
		private System.Windows.Forms.CheckBox ChBIP4;
		private System.Windows.Forms.CheckBox ChBIP3;
		private System.Windows.Forms.TextBox TbDescIP1;
		private System.Windows.Forms.TextBox TbIP1;
		private System.Windows.Forms.CheckBox ChBIP2;
		private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem toolsToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem fTPUploadToolStripMenuItem;
		private System.Windows.Forms.TextBox LbText2;
		private System.Windows.Forms.TextBox LbText1;
		private System.Windows.Forms.TextBox LbType;
		private System.Windows.Forms.TextBox LbReadWrite;
		private System.Windows.Forms.TextBox LbIPAddress;
		private System.Windows.Forms.Panel panelSTRING;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox TbSTRINGRegister;
		private System.Windows.Forms.TextBox TbSTRINGMin;
		private System.Windows.Forms.TextBox TbSTRINGMax;
		private System.Windows.Forms.ComboBox CbSTRMin;
		private System.Windows.Forms.ComboBox CbSTRMax;
		private System.Windows.Forms.ComboBox CbSTRINGFormat;
		private System.Windows.Forms.ComboBox ipaddr;
		private System.Windows.Forms.TextBox Txt2;
		private System.Windows.Forms.TextBox Txt1;
		private System.Windows.Forms.ComboBox ReadWrite;
		private System.Windows.Forms.ComboBox CbType;
		private System.Windows.Forms.TextBox TbModbusAdr;
		private System.Windows.Forms.Panel panelREAL;
		private System.Windows.Forms.Label label66;
		private System.Windows.Forms.TextBox TbREALMax;
		private System.Windows.Forms.TextBox TbREALMin;
		private System.Windows.Forms.TextBox TbREALRegister;
		private System.Windows.Forms.ComboBox CbREALFormat;
		private System.Windows.Forms.Panel panel32S;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.TextBox Tb32SRegister;
		private System.Windows.Forms.ComboBox Cb32SFormat;
		private System.Windows.Forms.TextBox Tb32SMin;
		private System.Windows.Forms.TextBox Tb32SMax;
		private System.Windows.Forms.Panel panel8SLo;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.TextBox Tb8SLoRegister;
		private System.Windows.Forms.ComboBox Cb8SLoFormat;
		private System.Windows.Forms.TextBox Tb8SLoMin;
		private System.Windows.Forms.TextBox Tb8SLoMax;
		private System.Windows.Forms.Panel panelTIME;
		private System.Windows.Forms.Label label61;
		private System.Windows.Forms.TextBox TbTIMEMax;
		private System.Windows.Forms.TextBox TbTIMEMin;
		private System.Windows.Forms.TextBox TbTIMERegister;
		private System.Windows.Forms.ComboBox CbTIMEFormat;
		private System.Windows.Forms.Panel panelDATE;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.TextBox TbDATEMax;
		private System.Windows.Forms.TextBox TbDATEMin;
		private System.Windows.Forms.TextBox TbDATERegister;
		private System.Windows.Forms.ComboBox CbDATEFormat;
		private System.Windows.Forms.Panel panel16S;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.TextBox Tb16SRegister;
		private System.Windows.Forms.ComboBox Cb16SFormat;
		private System.Windows.Forms.TextBox Tb16SMin;
		private System.Windows.Forms.TextBox Tb16SMax;
		private System.Windows.Forms.Panel panel8SHi;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.ComboBox Cb8SHiFormat;
		private System.Windows.Forms.TextBox Tb8SHiMin;
		private System.Windows.Forms.TextBox Tb8SHiMax;
		private System.Windows.Forms.TextBox Tb8SHiRegister;
		private System.Windows.Forms.Panel panel8UHi;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.TextBox Tb8UHiRegister;
		private System.Windows.Forms.ComboBox Cb8UHiFormat;
		private System.Windows.Forms.TextBox Tb8UHiMin;
		private System.Windows.Forms.TextBox Tb8UHiMax;
		private System.Windows.Forms.Panel panel8ULo;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox Tb8ULoRegister;
		private System.Windows.Forms.ComboBox Cb8ULoFormat;
		private System.Windows.Forms.TextBox Tb8ULoMin;
		private System.Windows.Forms.TextBox Tb8ULoMax;
		private System.Windows.Forms.Panel panel32U;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.TextBox Tb32URegister;
		private System.Windows.Forms.ComboBox Cb32UFormat;
		private System.Windows.Forms.TextBox Tb32UMin;
		private System.Windows.Forms.TextBox Tb32UMax;
		private System.Windows.Forms.Panel panelBit;
		private System.Windows.Forms.Label label74;
		private System.Windows.Forms.ComboBox BITBit;
		private System.Windows.Forms.TextBox BITRegister;
		private System.Windows.Forms.TextBox BitFalse;
		private System.Windows.Forms.TextBox BitTrue;
		private System.Windows.Forms.Panel panel16U;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.TextBox Tb16UMax;
		private System.Windows.Forms.TextBox Tb16UMin;
		private System.Windows.Forms.TextBox Tb16URegister;
		private System.Windows.Forms.ComboBox Cb16UFormat;
		private System.Windows.Forms.TextBox textBox13;
		private System.Windows.Forms.TextBox textBox11;
		private System.Windows.Forms.TextBox TBCheckBox2;
		private System.Windows.Forms.CheckBox ChBIP1;
		private System.Windows.Forms.TextBox TBCheckBox4;
		private System.Windows.Forms.TextBox TBCheckBox1;
		private System.Windows.Forms.TextBox TBCheckBox3;
		private System.Windows.Forms.TextBox TBCheckBox8;
		private System.Windows.Forms.ComboBox connection;
		private System.Windows.Forms.TextBox TbConnection;
		private System.Windows.Forms.TextBox TBCheckBox9;
		private System.Windows.Forms.TextBox TBCheckBox14;
		private System.Windows.Forms.TextBox TBCheckBox12;
		private System.Windows.Forms.TextBox TBCheckBox13;
		private System.Windows.Forms.TextBox TBCheckBox11;
		private System.Windows.Forms.TextBox TBCheckBox10;
		private System.Windows.Forms.TextBox textBox20;
		private System.Windows.Forms.TextBox textBox21;
		private System.Windows.Forms.TextBox textBox22;
		private System.Windows.Forms.TextBox textBox24;
		private System.Windows.Forms.TextBox textBox28;
		private System.Windows.Forms.TextBox textBox23;
		private System.Windows.Forms.TextBox textBox26;
		private System.Windows.Forms.TextBox textBox27;
		private System.Windows.Forms.TextBox textBox25;
		private System.Windows.Forms.TextBox textBox36;
		private System.Windows.Forms.TextBox textBox35;
		private System.Windows.Forms.TextBox textBox34;
		private System.Windows.Forms.TextBox textBox29;
		private System.Windows.Forms.TextBox textBox33;
		private System.Windows.Forms.TextBox textBox30;
		private System.Windows.Forms.TextBox textBox32;
		private System.Windows.Forms.TextBox textBox31;
		private System.Windows.Forms.TextBox textBox44;
		private System.Windows.Forms.TextBox textBox43;
		private System.Windows.Forms.TextBox textBox41;
		private System.Windows.Forms.TextBox textBox37;
		private System.Windows.Forms.TextBox textBox42;
		private System.Windows.Forms.TextBox textBox38;
		private System.Windows.Forms.TextBox textBox39;
		private System.Windows.Forms.TextBox textBox40;
		private System.Windows.Forms.TextBox textBox60;
		private System.Windows.Forms.TextBox textBox59;
		private System.Windows.Forms.TextBox textBox55;
		private System.Windows.Forms.TextBox textBox53;
		private System.Windows.Forms.TextBox textBox58;
		private System.Windows.Forms.TextBox textBox54;
		private System.Windows.Forms.TextBox textBox57;
		private System.Windows.Forms.TextBox textBox56;
		private System.Windows.Forms.TextBox textBox52;
		private System.Windows.Forms.TextBox textBox46;
		private System.Windows.Forms.TextBox textBox51;
		private System.Windows.Forms.TextBox textBox45;
		private System.Windows.Forms.TextBox textBox50;
		private System.Windows.Forms.TextBox textBox47;
		private System.Windows.Forms.TextBox textBox49;
		private System.Windows.Forms.TextBox textBox48;
		private System.Windows.Forms.TextBox TBCheckBox18;
		private System.Windows.Forms.TextBox TBCheckBox15;
		private System.Windows.Forms.TextBox TBCheckBox17;
		private System.Windows.Forms.TextBox TBCheckBox16;
		private System.Windows.Forms.TextBox textBox62;
		private System.Windows.Forms.TextBox textBox65;
		private System.Windows.Forms.TextBox textBox63;
		private System.Windows.Forms.TextBox textBox64;
		private System.Windows.Forms.TextBox textBox76;
		private System.Windows.Forms.TextBox textBox70;
		private System.Windows.Forms.TextBox textBox75;
		private System.Windows.Forms.TextBox textBox69;
		private System.Windows.Forms.TextBox textBox74;
		private System.Windows.Forms.TextBox textBox71;
		private System.Windows.Forms.TextBox textBox73;
		private System.Windows.Forms.TextBox textBox72;
		private System.Windows.Forms.TextBox textBox84;
		private System.Windows.Forms.TextBox textBox83;
		private System.Windows.Forms.TextBox textBox77;
		private System.Windows.Forms.TextBox textBox82;
		private System.Windows.Forms.TextBox textBox78;
		private System.Windows.Forms.TextBox textBox81;
		private System.Windows.Forms.TextBox textBox79;
		private System.Windows.Forms.TextBox textBox80;
		private System.Windows.Forms.TextBox textBox100;
		private System.Windows.Forms.TextBox textBox98;
		private System.Windows.Forms.TextBox textBox99;
		private System.Windows.Forms.TextBox textBox93;
		private System.Windows.Forms.TextBox textBox94;
		private System.Windows.Forms.TextBox textBox97;
		private System.Windows.Forms.TextBox textBox95;
		private System.Windows.Forms.TextBox textBox96;
		private System.Windows.Forms.TextBox textBox92;
		private System.Windows.Forms.TextBox textBox91;
		private System.Windows.Forms.TextBox textBox87;
		private System.Windows.Forms.TextBox textBox85;
		private System.Windows.Forms.TextBox textBox90;
		private System.Windows.Forms.TextBox textBox86;
		private System.Windows.Forms.TextBox textBox89;
		private System.Windows.Forms.TextBox textBox88;
		private System.Windows.Forms.TextBox textBox108;
		private System.Windows.Forms.TextBox textBox107;
		private System.Windows.Forms.TextBox textBox101;
		private System.Windows.Forms.TextBox textBox106;
		private System.Windows.Forms.TextBox textBox102;
		private System.Windows.Forms.TextBox textBox105;
		private System.Windows.Forms.TextBox textBox103;
		private System.Windows.Forms.TextBox textBox104;
		private System.Windows.Forms.TextBox textBox110;
		private System.Windows.Forms.TextBox textBox114;
		private System.Windows.Forms.TextBox textBox112;
		private System.Windows.Forms.TextBox textBox109;
		private System.Windows.Forms.TextBox textBox113;
		private System.Windows.Forms.TextBox textBox111;
		private System.Windows.Forms.TextBox textBox116;
		private System.Windows.Forms.TextBox textBox115;
		private System.Windows.Forms.TextBox textBox124;
		private System.Windows.Forms.TextBox textBox123;
		private System.Windows.Forms.TextBox textBox117;
		private System.Windows.Forms.TextBox textBox122;
		private System.Windows.Forms.TextBox textBox118;
		private System.Windows.Forms.TextBox textBox121;
		private System.Windows.Forms.TextBox textBox119;
		private System.Windows.Forms.TextBox textBox120;
		private System.Windows.Forms.TextBox textBox3;
		private System.Windows.Forms.TextBox ItemHeader;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
		private System.Windows.Forms.ToolStripMenuItem addNewToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
		private System.Windows.Forms.GroupBox GbItemInfo;
		private System.Windows.Forms.Button BtMoveUpItem;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Button BtMoveDownItem;
		private System.Windows.Forms.Button BtRemoveItem;
		private System.Windows.Forms.Button BtCopyItem;
		private System.Windows.Forms.Button BtAddItem;
		private System.Windows.Forms.Label InfoLabel;
		private System.Windows.Forms.TextBox InfoText;
		private System.Windows.Forms.ToolStripMenuItem exportToolStripMenuItem;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.ToolStripMenuItem expandAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem collapseAllToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem expandAllToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem collapseAllToolStripMenuItem1;
		private System.Windows.Forms.GroupBox GbMenuInfo;
		private System.Windows.Forms.Label LineNumber;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ProgressBar LineNumberGraph;
		private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem addNewToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem removeToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem1;
		private System.Windows.Forms.ToolStripMenuItem menuInfoToolStripMenuItem;


		/// <summary>
		/// Text buffer for the header section. It is reset at the start of generatebconfig and
		/// button4_Click, then built line by line before being written to TbBconfig.
		/// </summary>
		private string radek;
		private string filldata;
		private string format;
		private int x, y, z;
		/// <summary>
		/// 1-based position of the current top-level item, meaning a child of
		/// TreeViewMenu.Nodes[0]. The node index is therefore nahorudolu - 1, and the starting
		/// value 1 points at the first item.
		/// </summary>
		private int nahorudolu = 1;
		/// <summary>
		/// 1-based position among the children of the current top-level item. It is used when
		/// dostran is 1.
		/// </summary>
		private int subnahorudolu = 1;
		/// <summary>
		/// 1-based position among the children of the current second-level item. It is used when
		/// dostran is 2.
		/// </summary>
		private int subsubnahorudolu = 1;
		/// <summary>
		/// Level the arrow buttons navigate: 0 for top-level items, 1 for their children, 2 for
		/// grandchildren. BtUP_Click does nothing for any other value.
		/// </summary>
		private int dostran = 0;
		private string[] IP = new string[4];
		/// <summary>
		/// The CheckedChanged handlers below declare a local named result, which hides this field
		/// inside them.
		/// </summary>
		public static int result;
		/// <summary>
		/// Set by generatebconfig to "description - address" for each checked IP, and to an empty
		/// string for each unchecked one. They are rebuilt on every regeneration.
		/// </summary>
		public static string IP1;
		public static string IP2;
		public static string IP3;
		public static string IP4;
		public static bool add = false;
		public static bool statusline = false;
		public static bool copy = false;
		public static bool submenu = false;
		public static bool playchanges = false;
		private bool changes = false;

		public FormMain()
		{
			// InitializeComponent has to run first because generatebconfig reads these controls.
			// The call then fills TbBconfig and the ipaddr list before the form is shown.
			InitializeComponent();
			generatebconfig(this, EventArgs.Empty);
		}


		/// <summary>
		/// Builds only the start marker and IPaddr lines, then overwrites TbBconfig with them. IP1
		/// is always written here, whatever the state of ChBIP1, and no LCD, baud, parameter or end
		/// lines are added, so the result differs from what generatebconfig produces.
		/// </summary>
		private void button4_Click(object sender, System.EventArgs e)
		{
			radek = "::Start::\r\n";
			radek += "::IPaddr=" + TbIP1.Text + "::\r\n";
			if (ChBIP2.Checked)
			{
				radek += "::IPaddr=" + TbIP2.Text + "::\r\n";
			}
			if (ChBIP3.Checked)
			{
				radek += "::IPaddr=" + TbIP3.Text + "::\r\n";
			}
			if (ChBIP4.Checked)
			{
				radek += "::IPaddr=" + TbIP4.Text + "::\r\n";
			}
			TbBconfig.Text = radek;
		}

		private void ChBIP2_CheckedChanged(object sender, System.EventArgs e)
		{
			TbIP2.Enabled = ChBIP2.Checked;
			TbDescIP2.Enabled = ChBIP2.Checked;
			// While IP2 is on, the IP1 box is locked, and IP3 can be turned on only once IP2 is
			// on. Addresses are therefore added and removed in order.
			ChBIP1.Enabled = !ChBIP2.Checked;
			ChBIP3.Enabled = ChBIP2.Checked;
			// Regeneration runs before the question below. The text and the ipaddr list already
			// lack IP2 while the dialog is open.
			generatebconfig(sender, e);

			if (!ChBIP2.Checked)
			{
				// Nodes[0] is the tree's root. The user is asked only when it has at least one
				// top-level item; with an empty menu there is nothing to remove.
				if (TreeViewMenu.Nodes[0].Nodes.Count > 0)
				{
					string QMessage = "Remove items using IP2?";
					string Caption = "Remove items";
					MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
					DialogResult result;
					result = MessageBox.Show(QMessage, Caption, buttons);
					if (result == DialogResult.Yes)
					{
						// The argument is the zero-based address index, so 1 here means IP2.
						FindUsedIP(1);
					}
					if (result == DialogResult.No)
					{

					}
					if (result == DialogResult.Cancel)
					{
						// Re-checking raises this handler again, which re-enables the IP2 fields
						// and regenerates the text with IP2 included.
						ChBIP2.Checked = true;
					}
				}
			}
		}

		private void ChBIP3_CheckedChanged(object sender, System.EventArgs e)
		{
			TbIP3.Enabled = ChBIP3.Checked;
			TbDescIP3.Enabled = ChBIP3.Checked;
			// Same chain as for IP2: IP3 being on locks IP2 and unlocks IP4.
			ChBIP2.Enabled = !ChBIP3.Checked;
			ChBIP4.Enabled = ChBIP3.Checked;
			generatebconfig(sender, e);

			if (!ChBIP3.Checked)
			{
				if (TreeViewMenu.Nodes[0].Nodes.Count > 0)
				{
					string QMessage = "Remove items using IP3?";
					string Caption = "Remove items";
					MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
					DialogResult result;
					result = MessageBox.Show(QMessage, Caption, buttons);
					if (result == DialogResult.Yes)
					{
						// Zero-based index 2 refers to IP3.
						FindUsedIP(2);
					}
					if (result == DialogResult.No)
					{

					}
					if (result == DialogResult.Cancel)
					{
						// Raises this handler again and restores IP3 in the generated text.
						ChBIP3.Checked = true;
					}
				}
			}
		}

		/// <summary>
		/// IP4 is the top of the chain, so this handler only locks IP3 and unlocks nothing above
		/// it.
		/// </summary>
		private void ChBIP4_CheckedChanged(object sender, System.EventArgs e)
		{
			TbIP4.Enabled = ChBIP4.Checked;
			TbDescIP4.Enabled = ChBIP4.Checked;
			ChBIP3.Enabled = !ChBIP4.Checked;
			generatebconfig(sender, e);

			if (!ChBIP4.Checked)
			{
				if (TreeViewMenu.Nodes[0].Nodes.Count > 0)
				{
					string QMessage = "Remove items using IP4?";
					string Caption = "Remove items";
					MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
					DialogResult result;
					result = MessageBox.Show(QMessage, Caption, buttons);
					if (result == DialogResult.Yes)
					{
						// Zero-based index 3 refers to IP4.
						FindUsedIP(3);
					}
					if (result == DialogResult.No)
					{

					}
					if (result == DialogResult.Cancel)
					{
						ChBIP4.Checked = true;
					}
				}
			}
		}

		/// <summary>
		/// Rebuilds the full configuration in TbBconfig from scratch: start marker, one IPaddr line
		/// per checked address, LCD and BR lines, then a parameter block that lists the status line
		/// followed by the tree in depth-first order, and finally the end marker. It also refills
		/// the ipaddr list and the static IP1 to IP4 strings, so it must run after any change to
		/// the IP check boxes or text boxes.
		/// </summary>
		private void generatebconfig(object sender, System.EventArgs e)
		{
			TbBconfig.Text = "";
			radek = "::Start::\r\n";
			// The selection is saved before Clear because clearing the items drops it.
			int a = ipaddr.SelectedIndex;
			ipaddr.Items.Clear();
			IP1 = IP2 = IP3 = IP4 = "";

			if (ChBIP1.Checked)
			{
				radek += "::IPaddr=" + TbIP1.Text + "::\r\n";
				IP1 = TbDescIP1.Text + " - " + TbIP1.Text;
				ipaddr.Items.Add(IP1);
			}
			if (ChBIP2.Checked)
			{
				radek += "::IPaddr=" + TbIP2.Text + "::\r\n";
				IP2 = TbDescIP2.Text + " - " + TbIP2.Text;
				ipaddr.Items.Add(IP2);
			}
			if (ChBIP3.Checked)
			{
				radek += "::IPaddr=" + TbIP3.Text + "::\r\n";
				IP3 = TbDescIP3.Text + " - " + TbIP3.Text;
				ipaddr.Items.Add(IP3);
			}
			if (ChBIP4.Checked)
			{
				radek += "::IPaddr=" + TbIP4.Text + "::\r\n";
				IP4 = TbDescIP4.Text + " - " + TbIP4.Text;
				ipaddr.Items.Add(IP4);
			}
			try
			{
				// This can throw when fewer addresses are checked than before. For example, a
				// saved index of 3 fails when only two items remain; the exception is swallowed
				// and the list stays without a selection.
				ipaddr.SelectedIndex = a;
			}
			catch
			{

			}
			
			// SelectedIndex is -1 when nothing is chosen, and that value is written as is. The LCD
			// value is written as an index, while the baud rate is written as the displayed text.
			radek += "::LCD=" + CbLight.SelectedIndex + "::\r\n";
			radek += "::BR=" + CbBaudrate.Text + "::\r\n";
			TbBconfig.Text = radek;


			TbBconfig.AppendText("::Param_begin::\r\n");
			// The status line always comes first as level 0 with a child count of 0, ahead of the
			// menu items.
			TbBconfig.AppendText("0,0," + TbStatusLine.Text + "\r\n");
			// Each item is written as level, child count and node text. For example, a root with
			// item A (children B and C) where B has child D gives "0,2,A", "1,1,B", "2,0,D",
			// "1,0,C". Loop counters are 1-based, hence the -1 on each index.
			for (int MyLevel1 = 1; MyLevel1 <= TreeViewMenu.Nodes[0].Nodes.Count; MyLevel1++)
			{
				TbBconfig.AppendText("0" + "," + TreeViewMenu.Nodes[0].Nodes[MyLevel1 - 1].Nodes.Count.ToString() + "," + TreeViewMenu.Nodes[0].Nodes[MyLevel1 - 1].Text + "\r\n");
				for (int MyLevel2 = 1; MyLevel2 <= TreeViewMenu.Nodes[0].Nodes[MyLevel1 - 1].Nodes.Count; MyLevel2++)
				{
					TbBconfig.AppendText("1" + "," + TreeViewMenu.Nodes[0].Nodes[MyLevel1 - 1].Nodes[MyLevel2 - 1].Nodes.Count + "," + TreeViewMenu.Nodes[0].Nodes[MyLevel1 - 1].Nodes[MyLevel2 - 1].Text + "\r\n");
					for (int MyLevel3 = 1; MyLevel3 <= TreeViewMenu.Nodes[0].Nodes[MyLevel1 - 1].Nodes[MyLevel2 - 1].Nodes.Count; MyLevel3++)
					{
						// Third-level items are written with a child count of 0. Any deeper nodes
						// in the tree are not written.
						TbBconfig.AppendText("2" + ",0," + TreeViewMenu.Nodes[0].Nodes[MyLevel1 - 1].Nodes[MyLevel2 - 1].Nodes[MyLevel3 - 1].Text + "\r\n");
					}
				}
			}
			TbBconfig.AppendText("::Param_end::\r\n");
			TbBconfig.AppendText("::End::");
			// Runs after all appends, so the replacement covers the header and every item line.
			// Assigning Text replaces the content built with AppendText.
			TbBconfig.Text = TbBconfig.Text.Replace("°", "`");
			// Only redraws the preview; the display's line texts are not changed here.
			dotMatrixDisplay1.Refresh();
		}

		private void BtUP_Click(object sender, System.EventArgs e)
		{
			try
			{
				string[] words;

				char[] delimiters = new char[] { ',' };
				words = TbStatusLine.Text.Split(delimiters);
				// Each displayed text is the first three comma fields joined without separators,
				// so "AB,CD,EF,GH" shows as "ABCDEF". Text with fewer than three fields throws
				// here or below; the empty catch then ends the handler with the display only
				// partly updated.
				dotMatrixDisplay1.Line4Text = words[0] + "" + words[1] + "" + words[2] + "";
				if (dostran == 0)
				{
					// Moving from the second item to the first only changes the tree selection; no
					// display lines are rewritten in this branch. At position 1 nothing happens.
					if (nahorudolu == 2)
					{
						nahorudolu--;
						TreeViewMenu.SelectedNode = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1];
					}
					// Example: nahorudolu 4 becomes 3, so Line1 shows Nodes[1], Line2 shows
					// Nodes[2] (the new selection) and Line3 shows Nodes[3], the item just left.
					// The decrement has to come first because every index below is based on the
					// new value.
					if (nahorudolu > 2)
					{
						nahorudolu = nahorudolu - 1;
						words = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 2].Text.Split(delimiters);
						dotMatrixDisplay1.Line1Text = words[0] + "" + words[1] + "" + words[2] + "";
						words = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Text.Split(delimiters);
						dotMatrixDisplay1.Line2Text = words[0] + "" + words[1] + "" + words[2] + "";
						words = TreeViewMenu.Nodes[0].Nodes[nahorudolu].Text.Split(delimiters);
						dotMatrixDisplay1.Line3Text = words[0] + "" + words[1] + "" + words[2] + "";
						// The preview is redrawn before the selection changes.
						dotMatrixDisplay1.Refresh();
						TreeViewMenu.SelectedNode = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1];
					}
				}
				else if (dostran == 1)
				{
					// The condition requires 1 < subnahorudolu <= child count of the current
					// top-level item; the non-short-circuit & evaluates both sides. After the
					// decrement, Line1 shows the parent item as a header, Line2 the new child and
					// Line3 the child at the old position.
					if (subnahorudolu < TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes.Count + 1 & subnahorudolu > 1)
					{
						subnahorudolu--;
						words = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Text.Split(delimiters);
						dotMatrixDisplay1.Line1Text = words[0] + "" + words[1] + "" + words[2] + "";
						words = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Text.Split(delimiters);
						dotMatrixDisplay1.Line2Text = words[0] + "" + words[1] + "" + words[2] + "";
						words = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu].Text.Split(delimiters);
						dotMatrixDisplay1.Line3Text = words[0] + "" + words[1] + "" + words[2] + "";
						words = TbStatusLine.Text.Split(delimiters);
						dotMatrixDisplay1.Line4Text = words[0] + "" + words[1] + "" + words[2] + "";
						dotMatrixDisplay1.Refresh();
						TreeViewMenu.SelectedNode = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1];
					}
				}
				else if (dostran == 2)
				{
					// Same pattern one level deeper: subsubnahorudolu moves only within 2..child
					// count of the current second-level item, and Line1 shows that second-level
					// item as the header.
					if (subsubnahorudolu < TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes.Count + 1 & subsubnahorudolu > 1)
					{
						subsubnahorudolu--;
						words = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Text.Split(delimiters);
						dotMatrixDisplay1.Line1Text = words[0] + "" + words[1] + "" + words[2] + "";
						words = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes[subsubnahorudolu - 1].Text.Split(delimiters);
						dotMatrixDisplay1.Line2Text = words[0] + "" + words[1] + "" + words[2] + "";
						words = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes[subsubnahorudolu].Text.Split(delimiters);
						dotMatrixDisplay1.Line3Text = words[0] + "" + words[1] + "" + words[2] + "";
						words = TbStatusLine.Text.Split(delimiters);
						dotMatrixDisplay1.Line4Text = words[0] + "" + words[1] + "" + words[2] + "";
						dotMatrixDisplay1.Refresh();
						TreeViewMenu.SelectedNode = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes[subsubnahorudolu - 1];
					}
				}
			}
			catch
			{

			}
		}
	}
}
