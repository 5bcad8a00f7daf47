namespace Terminal_setter
{
	partial class FormMain
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		
		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.exportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.closeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.addNewToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.removeToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.moveUpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.moveDownToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.expandAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.collapseAllToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.menuInfoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fTPUploadToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.addNewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.removeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.TreeViewMenu = new System.Windows.Forms.TreeView();
			this.BtAddItem = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.BtCopyItem = new System.Windows.Forms.Button();
			this.BtRemoveItem = new System.Windows.Forms.Button();
			this.BtMoveUpItem = new System.Windows.Forms.Button();
			this.BtMoveDownItem = new System.Windows.Forms.Button();
			this.textBox3 = new System.Windows.Forms.TextBox();
			this.TbStatusLine = new System.Windows.Forms.TextBox();
			this.textBox11 = new System.Windows.Forms.TextBox();
			this.textBox13 = new System.Windows.Forms.TextBox();
			this.ChBIP1 = new System.Windows.Forms.CheckBox();
			this.TbIP1 = new System.Windows.Forms.TextBox();
			this.TbDescIP1 = new System.Windows.Forms.TextBox();
			this.ChBIP2 = new System.Windows.Forms.CheckBox();
			this.TbIP2 = new System.Windows.Forms.TextBox();
			this.TbDescIP2 = new System.Windows.Forms.TextBox();
			this.ChBIP3 = new System.Windows.Forms.CheckBox();
			this.TbIP3 = new System.Windows.Forms.TextBox();
			this.TbDescIP3 = new System.Windows.Forms.TextBox();
			this.ChBIP4 = new System.Windows.Forms.CheckBox();
			this.TbIP4 = new System.Windows.Forms.TextBox();
			this.TbDescIP4 = new System.Windows.Forms.TextBox();
			this.TBCheckBox1 = new System.Windows.Forms.TextBox();
			this.CbLight = new System.Windows.Forms.ComboBox();
			this.TBCheckBox2 = new System.Windows.Forms.TextBox();
			this.CbBaudrate = new System.Windows.Forms.ComboBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.dotMatrixDisplay1 = new DotMatrixDisplay.DotMatrixDisplay();
			this.BtLeft = new System.Windows.Forms.Button();
			this.BtUP = new System.Windows.Forms.Button();
			this.BtDown = new System.Windows.Forms.Button();
			this.BtRight = new System.Windows.Forms.Button();
			this.GbItemInfo = new System.Windows.Forms.GroupBox();
			this.ItemHeader = new System.Windows.Forms.TextBox();
			this.TBCheckBox9 = new System.Windows.Forms.TextBox();
			this.LbText1 = new System.Windows.Forms.TextBox();
			this.Txt1 = new System.Windows.Forms.TextBox();
			this.TBCheckBox10 = new System.Windows.Forms.TextBox();
			this.LbText2 = new System.Windows.Forms.TextBox();
			this.Txt2 = new System.Windows.Forms.TextBox();
			this.TBCheckBox11 = new System.Windows.Forms.TextBox();
			this.LbType = new System.Windows.Forms.TextBox();
			this.CbType = new System.Windows.Forms.ComboBox();
			this.TBCheckBox12 = new System.Windows.Forms.TextBox();
			this.TbConnection = new System.Windows.Forms.TextBox();
			this.connection = new System.Windows.Forms.ComboBox();
			this.TBCheckBox13 = new System.Windows.Forms.TextBox();
			this.LbIPAddress = new System.Windows.Forms.TextBox();
			this.ipaddr = new System.Windows.Forms.ComboBox();
			this.TbModbusAdr = new System.Windows.Forms.TextBox();
			this.TBCheckBox14 = new System.Windows.Forms.TextBox();
			this.LbReadWrite = new System.Windows.Forms.TextBox();
			this.ReadWrite = new System.Windows.Forms.ComboBox();
			this.panel16U = new System.Windows.Forms.Panel();
			this.label11 = new System.Windows.Forms.Label();
			this.Cb16UFormat = new System.Windows.Forms.ComboBox();
			this.Tb16URegister = new System.Windows.Forms.TextBox();
			this.Tb16UMin = new System.Windows.Forms.TextBox();
			this.Tb16UMax = new System.Windows.Forms.TextBox();
			this.panelSTRING = new System.Windows.Forms.Panel();
			this.label12 = new System.Windows.Forms.Label();
			this.CbSTRINGFormat = new System.Windows.Forms.ComboBox();
			this.TbSTRINGRegister = new System.Windows.Forms.TextBox();
			this.CbSTRMin = new System.Windows.Forms.ComboBox();
			this.CbSTRMax = new System.Windows.Forms.ComboBox();
			this.TbSTRINGMin = new System.Windows.Forms.TextBox();
			this.TbSTRINGMax = new System.Windows.Forms.TextBox();
			this.panel32S = new System.Windows.Forms.Panel();
			this.label13 = new System.Windows.Forms.Label();
			this.Cb32SFormat = new System.Windows.Forms.ComboBox();
			this.Tb32SRegister = new System.Windows.Forms.TextBox();
			this.Tb32SMin = new System.Windows.Forms.TextBox();
			this.Tb32SMax = new System.Windows.Forms.TextBox();
			this.panel32U = new System.Windows.Forms.Panel();
			this.label19 = new System.Windows.Forms.Label();
			this.Cb32UFormat = new System.Windows.Forms.ComboBox();
			this.Tb32URegister = new System.Windows.Forms.TextBox();
			this.Tb32UMin = new System.Windows.Forms.TextBox();
			this.Tb32UMax = new System.Windows.Forms.TextBox();
			this.panel8ULo = new System.Windows.Forms.Panel();
			this.label20 = new System.Windows.Forms.Label();
			this.Cb8ULoFormat = new System.Windows.Forms.ComboBox();
			this.Tb8ULoRegister = new System.Windows.Forms.TextBox();
			this.Tb8ULoMin = new System.Windows.Forms.TextBox();
			this.Tb8ULoMax = new System.Windows.Forms.TextBox();
			this.panel8UHi = new System.Windows.Forms.Panel();
			this.label52 = new System.Windows.Forms.Label();
			this.Cb8UHiFormat = new System.Windows.Forms.ComboBox();
			this.Tb8UHiRegister = new System.Windows.Forms.TextBox();
			this.Tb8UHiMin = new System.Windows.Forms.TextBox();
			this.Tb8UHiMax = new System.Windows.Forms.TextBox();
			this.panel8SLo = new System.Windows.Forms.Panel();
			this.label53 = new System.Windows.Forms.Label();
			this.Cb8SLoFormat = new System.Windows.Forms.ComboBox();
			this.Tb8SLoRegister = new System.Windows.Forms.TextBox();
			this.Tb8SLoMin = new System.Windows.Forms.TextBox();
			this.Tb8SLoMax = new System.Windows.Forms.TextBox();
			this.panel16S = new System.Windows.Forms.Panel();
			this.label54 = new System.Windows.Forms.Label();
			this.Cb16SFormat = new System.Windows.Forms.ComboBox();
			this.Tb16SRegister = new System.Windows.Forms.TextBox();
			this.Tb16SMin = new System.Windows.Forms.TextBox();
			this.Tb16SMax = new System.Windows.Forms.TextBox();
			this.panel8SHi = new System.Windows.Forms.Panel();
			this.label55 = new System.Windows.Forms.Label();
			this.Cb8SHiFormat = new System.Windows.Forms.ComboBox();
			this.Tb8SHiRegister = new System.Windows.Forms.TextBox();
			this.Tb8SHiMin = new System.Windows.Forms.TextBox();
			this.Tb8SHiMax = new System.Windows.Forms.TextBox();
			this.panelDATE = new System.Windows.Forms.Panel();
			this.label56 = new System.Windows.Forms.Label();
			this.CbDATEFormat = new System.Windows.Forms.ComboBox();
			this.TbDATERegister = new System.Windows.Forms.TextBox();
			this.TbDATEMin = new System.Windows.Forms.TextBox();
			this.TbDATEMax = new System.Windows.Forms.TextBox();
			this.panelTIME = new System.Windows.Forms.Panel();
			this.label61 = new System.Windows.Forms.Label();
			this.CbTIMEFormat = new System.Windows.Forms.ComboBox();
			this.TbTIMERegister = new System.Windows.Forms.TextBox();
			this.TbTIMEMin = new System.Windows.Forms.TextBox();
			this.TbTIMEMax = new System.Windows.Forms.TextBox();
			this.panelREAL = new System.Windows.Forms.Panel();
			this.label66 = new System.Windows.Forms.Label();
			this.CbREALFormat = new System.Windows.Forms.ComboBox();
			this.TbREALRegister = new System.Windows.Forms.TextBox();
			this.TbREALMin = new System.Windows.Forms.TextBox();
			this.TbREALMax = new System.Windows.Forms.TextBox();
			this.panelBit = new System.Windows.Forms.Panel();
			this.label74 = new System.Windows.Forms.Label();
			this.BITBit = new System.Windows.Forms.ComboBox();
			this.BITRegister = new System.Windows.Forms.TextBox();
			this.BitFalse = new System.Windows.Forms.TextBox();
			this.BitTrue = new System.Windows.Forms.TextBox();
			this.GbMenuInfo = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.LineNumber = new System.Windows.Forms.Label();
			this.LineNumberGraph = new System.Windows.Forms.ProgressBar();
			this.InfoLabel = new System.Windows.Forms.Label();
			this.InfoText = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.TbBconfig = new System.Windows.Forms.TextBox();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.menuStrip1.SuspendLayout();
			this.contextMenuStrip1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.GbItemInfo.SuspendLayout();
			this.panel16U.SuspendLayout();
			this.panelSTRING.SuspendLayout();
			this.panel32S.SuspendLayout();
			this.panel32U.SuspendLayout();
			this.panel8ULo.SuspendLayout();
			this.panel8UHi.SuspendLayout();
			this.panel8SLo.SuspendLayout();
			this.panel16S.SuspendLayout();
			this.panel8SHi.SuspendLayout();
			this.panelDATE.SuspendLayout();
			this.panelTIME.SuspendLayout();
			this.panelREAL.SuspendLayout();
			this.panelBit.SuspendLayout();
			this.GbMenuInfo.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// menuStrip1
			// 
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(1000, 24);
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fileToolStripMenuItem, this.editToolStripMenuItem, this.toolsToolStripMenuItem, this.aboutToolStripMenuItem });
			// 
			// fileToolStripMenuItem
			// 
			this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
			this.fileToolStripMenuItem.Text = "File";
			this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.newToolStripMenuItem, this.openToolStripMenuItem, this.saveToolStripMenuItem, this.exportToolStripMenuItem, this.closeToolStripMenuItem });
			// 
			// newToolStripMenuItem
			// 
			this.newToolStripMenuItem.Name = "newToolStripMenuItem";
			this.newToolStripMenuItem.Text = "New";
			this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
			// 
			// openToolStripMenuItem
			// 
			this.openToolStripMenuItem.Name = "openToolStripMenuItem";
			this.openToolStripMenuItem.Text = "Open";
			this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
			// 
			// saveToolStripMenuItem
			// 
			this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
			this.saveToolStripMenuItem.Text = "Save";
			this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
			// 
			// exportToolStripMenuItem
			// 
			this.exportToolStripMenuItem.Name = "exportToolStripMenuItem";
			this.exportToolStripMenuItem.Text = "Export";
			this.exportToolStripMenuItem.Click += new System.EventHandler(this.exportToolStripMenuItem_Click);
			// 
			// closeToolStripMenuItem
			// 
			this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
			this.closeToolStripMenuItem.Text = "Close";
			this.closeToolStripMenuItem.Click += new System.EventHandler(this.closeToolStripMenuItem_Click);
			// 
			// editToolStripMenuItem
			// 
			this.editToolStripMenuItem.Name = "editToolStripMenuItem";
			this.editToolStripMenuItem.Text = "Edit";
			this.editToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.toolStripMenuItem1, this.expandAllToolStripMenuItem1, this.collapseAllToolStripMenuItem1, this.menuInfoToolStripMenuItem });
			// 
			// toolStripMenuItem1
			// 
			this.toolStripMenuItem1.Name = "toolStripMenuItem1";
			this.toolStripMenuItem1.Text = "Item";
			this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addNewToolStripMenuItem1, this.copyToolStripMenuItem1, this.removeToolStripMenuItem1, this.moveUpToolStripMenuItem1, this.moveDownToolStripMenuItem1 });
			// 
			// addNewToolStripMenuItem1
			// 
			this.addNewToolStripMenuItem1.Name = "addNewToolStripMenuItem1";
			this.addNewToolStripMenuItem1.Text = "Add entry";
			this.addNewToolStripMenuItem1.Click += new System.EventHandler(this.addNewToolStripMenuItem_Click);
			// 
			// copyToolStripMenuItem1
			// 
			this.copyToolStripMenuItem1.Name = "copyToolStripMenuItem1";
			this.copyToolStripMenuItem1.Text = "Copy entry";
			this.copyToolStripMenuItem1.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
			// 
			// removeToolStripMenuItem1
			// 
			this.removeToolStripMenuItem1.Name = "removeToolStripMenuItem1";
			this.removeToolStripMenuItem1.Text = "Remove entry";
			this.removeToolStripMenuItem1.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
			// 
			// moveUpToolStripMenuItem1
			// 
			this.moveUpToolStripMenuItem1.Name = "moveUpToolStripMenuItem1";
			this.moveUpToolStripMenuItem1.Text = "Move up";
			this.moveUpToolStripMenuItem1.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
			// 
			// moveDownToolStripMenuItem1
			// 
			this.moveDownToolStripMenuItem1.Name = "moveDownToolStripMenuItem1";
			this.moveDownToolStripMenuItem1.Text = "Move down";
			this.moveDownToolStripMenuItem1.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
			// 
			// expandAllToolStripMenuItem1
			// 
			this.expandAllToolStripMenuItem1.Name = "expandAllToolStripMenuItem1";
			this.expandAllToolStripMenuItem1.Text = "Expand all";
			this.expandAllToolStripMenuItem1.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
			// 
			// collapseAllToolStripMenuItem1
			// 
			this.collapseAllToolStripMenuItem1.Name = "collapseAllToolStripMenuItem1";
			this.collapseAllToolStripMenuItem1.Text = "Collapse all";
			this.collapseAllToolStripMenuItem1.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
			// 
			// menuInfoToolStripMenuItem
			// 
			this.menuInfoToolStripMenuItem.Name = "menuInfoToolStripMenuItem";
			this.menuInfoToolStripMenuItem.Text = "Menu info";
			this.menuInfoToolStripMenuItem.Click += new System.EventHandler(this.menuInfoToolStripMenuItem_Click);
			// 
			// toolsToolStripMenuItem
			// 
			this.toolsToolStripMenuItem.Name = "toolsToolStripMenuItem";
			this.toolsToolStripMenuItem.Text = "Tools";
			this.toolsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.fTPUploadToolStripMenuItem });
			// 
			// fTPUploadToolStripMenuItem
			// 
			this.fTPUploadToolStripMenuItem.Name = "fTPUploadToolStripMenuItem";
			this.fTPUploadToolStripMenuItem.Text = "FTP upload";
			this.fTPUploadToolStripMenuItem.Click += new System.EventHandler(this.fTPUploadToolStripMenuItem_Click);
			// 
			// aboutToolStripMenuItem
			// 
			this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
			this.aboutToolStripMenuItem.Text = "About";
			this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
			// 
			// contextMenuStrip1
			// 
			this.contextMenuStrip1.Name = "contextMenuStrip1";
			this.contextMenuStrip1.Size = new System.Drawing.Size(150, 158);
			this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.addNewToolStripMenuItem, this.copyToolStripMenuItem, this.removeToolStripMenuItem, this.moveUpToolStripMenuItem, this.moveDownToolStripMenuItem, this.expandAllToolStripMenuItem, this.collapseAllToolStripMenuItem });
			// 
			// addNewToolStripMenuItem
			// 
			this.addNewToolStripMenuItem.Name = "addNewToolStripMenuItem";
			this.addNewToolStripMenuItem.Text = "Add entry";
			this.addNewToolStripMenuItem.Click += new System.EventHandler(this.addNewToolStripMenuItem_Click);
			// 
			// copyToolStripMenuItem
			// 
			this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
			this.copyToolStripMenuItem.Text = "Copy entry";
			this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
			// 
			// removeToolStripMenuItem
			// 
			this.removeToolStripMenuItem.Name = "removeToolStripMenuItem";
			this.removeToolStripMenuItem.Text = "Remove entry";
			this.removeToolStripMenuItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
			// 
			// moveUpToolStripMenuItem
			// 
			this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
			this.moveUpToolStripMenuItem.Text = "Move up";
			this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
			// 
			// moveDownToolStripMenuItem
			// 
			this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
			this.moveDownToolStripMenuItem.Text = "Move down";
			this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
			// 
			// expandAllToolStripMenuItem
			// 
			this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
			this.expandAllToolStripMenuItem.Text = "Expand all";
			this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
			// 
			// collapseAllToolStripMenuItem
			// 
			this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
			this.collapseAllToolStripMenuItem.Text = "Collapse all";
			this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Location = new System.Drawing.Point(8, 28);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(330, 560);
			this.groupBox1.Text = "Menu";
			// 
			// TreeViewMenu
			// 
			this.TreeViewMenu.Location = new System.Drawing.Point(8, 18);
			this.TreeViewMenu.Name = "TreeViewMenu";
			this.TreeViewMenu.Size = new System.Drawing.Size(314, 430);
			this.TreeViewMenu.AllowDrop = true;
			this.TreeViewMenu.ContextMenuStrip = this.contextMenuStrip1;
			this.TreeViewMenu.Enabled = false;
			this.TreeViewMenu.HideSelection = false;
			this.TreeViewMenu.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { new System.Windows.Forms.TreeNode("Menu") });
			this.TreeViewMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeViewMenu_AfterSelect);
			this.TreeViewMenu.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.TreeViewMenu_ItemDrag);
			this.TreeViewMenu.DragDrop += new System.Windows.Forms.DragEventHandler(this.TreeViewMenu_DragDrop);
			this.TreeViewMenu.DragEnter += new System.Windows.Forms.DragEventHandler(this.TreeViewMenu_DragEnter);
			this.TreeViewMenu.DragOver += new System.Windows.Forms.DragEventHandler(this.TreeViewMenu_DragOver);
			this.TreeViewMenu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TreeViewMenu_KeyDown);
			// 
			// BtAddItem
			// 
			this.BtAddItem.Location = new System.Drawing.Point(8, 454);
			this.BtAddItem.Name = "BtAddItem";
			this.BtAddItem.Size = new System.Drawing.Size(44, 24);
			this.BtAddItem.Text = "Add";
			this.BtAddItem.UseVisualStyleBackColor = true;
			this.BtAddItem.Click += new System.EventHandler(this.addNewToolStripMenuItem_Click);
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point(54, 454);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(62, 24);
			this.button1.Text = "Add sub";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// BtCopyItem
			// 
			this.BtCopyItem.Location = new System.Drawing.Point(118, 454);
			this.BtCopyItem.Name = "BtCopyItem";
			this.BtCopyItem.Size = new System.Drawing.Size(48, 24);
			this.BtCopyItem.Text = "Copy";
			this.BtCopyItem.UseVisualStyleBackColor = true;
			this.BtCopyItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
			// 
			// BtRemoveItem
			// 
			this.BtRemoveItem.Location = new System.Drawing.Point(168, 454);
			this.BtRemoveItem.Name = "BtRemoveItem";
			this.BtRemoveItem.Size = new System.Drawing.Size(60, 24);
			this.BtRemoveItem.Text = "Remove";
			this.BtRemoveItem.UseVisualStyleBackColor = true;
			this.BtRemoveItem.Click += new System.EventHandler(this.removeToolStripMenuItem_Click);
			// 
			// BtMoveUpItem
			// 
			this.BtMoveUpItem.Location = new System.Drawing.Point(230, 454);
			this.BtMoveUpItem.Name = "BtMoveUpItem";
			this.BtMoveUpItem.Size = new System.Drawing.Size(40, 24);
			this.BtMoveUpItem.Text = "Up";
			this.BtMoveUpItem.UseVisualStyleBackColor = true;
			this.BtMoveUpItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
			// 
			// BtMoveDownItem
			// 
			this.BtMoveDownItem.Location = new System.Drawing.Point(272, 454);
			this.BtMoveDownItem.Name = "BtMoveDownItem";
			this.BtMoveDownItem.Size = new System.Drawing.Size(50, 24);
			this.BtMoveDownItem.Text = "Down";
			this.BtMoveDownItem.UseVisualStyleBackColor = true;
			this.BtMoveDownItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
			// 
			// textBox3
			// 
			this.textBox3.Location = new System.Drawing.Point(8, 490);
			this.textBox3.Name = "textBox3";
			this.textBox3.Size = new System.Drawing.Size(314, 16);
			this.textBox3.Text = "Status line (display line 4):";
			this.textBox3.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox3.ReadOnly = true;
			this.textBox3.TabStop = false;
			// 
			// TbStatusLine
			// 
			this.TbStatusLine.Location = new System.Drawing.Point(8, 510);
			this.TbStatusLine.Name = "TbStatusLine";
			this.TbStatusLine.Size = new System.Drawing.Size(314, 20);
			this.TbStatusLine.Text = "Input static line...";
			this.TbStatusLine.ForeColor = System.Drawing.Color.Gray;
			this.TbStatusLine.ReadOnly = true;
			this.TbStatusLine.Enter += new System.EventHandler(this.TbStatusLine_Enter);
			// 
			// textBox11
			// 
			this.textBox11.Location = new System.Drawing.Point(400, 32);
			this.textBox11.Name = "textBox11";
			this.textBox11.Size = new System.Drawing.Size(120, 16);
			this.textBox11.Text = "Address";
			this.textBox11.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox11.ReadOnly = true;
			this.textBox11.TabStop = false;
			// 
			// textBox13
			// 
			this.textBox13.Location = new System.Drawing.Point(530, 32);
			this.textBox13.Name = "textBox13";
			this.textBox13.Size = new System.Drawing.Size(150, 16);
			this.textBox13.Text = "Description";
			this.textBox13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textBox13.ReadOnly = true;
			this.textBox13.TabStop = false;
			// 
			// ChBIP1
			// 
			this.ChBIP1.Location = new System.Drawing.Point(346, 50);
			this.ChBIP1.Name = "ChBIP1";
			this.ChBIP1.Size = new System.Drawing.Size(50, 20);
			this.ChBIP1.Text = "IP1";
			this.ChBIP1.Checked = true;
			this.ChBIP1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ChBIP1.UseVisualStyleBackColor = true;
			this.ChBIP1.CheckedChanged += new System.EventHandler(this.ChBIP1_CheckedChanged);
			// 
			// TbIP1
			// 
			this.TbIP1.Location = new System.Drawing.Point(400, 50);
			this.TbIP1.Name = "TbIP1";
			this.TbIP1.Size = new System.Drawing.Size(120, 20);
			this.TbIP1.TextChanged += new System.EventHandler(this.generatebconfig);
			// 
			// TbDescIP1
			// 
			this.TbDescIP1.Location = new System.Drawing.Point(530, 50);
			this.TbDescIP1.Name = "TbDescIP1";
			this.TbDescIP1.Size = new System.Drawing.Size(150, 20);
			this.TbDescIP1.TextChanged += new System.EventHandler(this.generatebconfig);
			// 
			// ChBIP2
			// 
			this.ChBIP2.Location = new System.Drawing.Point(346, 76);
			this.ChBIP2.Name = "ChBIP2";
			this.ChBIP2.Size = new System.Drawing.Size(50, 20);
			this.ChBIP2.Text = "IP2";
			this.ChBIP2.UseVisualStyleBackColor = true;
			this.ChBIP2.CheckedChanged += new System.EventHandler(this.ChBIP2_CheckedChanged);
			// 
			// TbIP2
			// 
			this.TbIP2.Location = new System.Drawing.Point(400, 76);
			this.TbIP2.Name = "TbIP2";
			this.TbIP2.Size = new System.Drawing.Size(120, 20);
			this.TbIP2.Enabled = false;
			this.TbIP2.TextChanged += new System.EventHandler(this.generatebconfig);
			// 
			// TbDescIP2
			// 
			this.TbDescIP2.Location = new System.Drawing.Point(530, 76);
			this.TbDescIP2.Name = "TbDescIP2";
			this.TbDescIP2.Size = new System.Drawing.Size(150, 20);
			this.TbDescIP2.Enabled = false;
			this.TbDescIP2.TextChanged += new System.EventHandler(this.generatebconfig);
			// 
			// ChBIP3
			// 
			this.ChBIP3.Location = new System.Drawing.Point(346, 102);
			this.ChBIP3.Name = "ChBIP3";
			this.ChBIP3.Size = new System.Drawing.Size(50, 20);
			this.ChBIP3.Text = "IP3";
			this.ChBIP3.Enabled = false;
			this.ChBIP3.UseVisualStyleBackColor = true;
			this.ChBIP3.CheckedChanged += new System.EventHandler(this.ChBIP3_CheckedChanged);
			// 
			// TbIP3
			// 
			this.TbIP3.Location = new System.Drawing.Point(400, 102);
			this.TbIP3.Name = "TbIP3";
			this.TbIP3.Size = new System.Drawing.Size(120, 20);
			this.TbIP3.Enabled = false;
			this.TbIP3.TextChanged += new System.EventHandler(this.generatebconfig);
			// 
			// TbDescIP3
			// 
			this.TbDescIP3.Location = new System.Drawing.Point(530, 102);
			this.TbDescIP3.Name = "TbDescIP3";
			this.TbDescIP3.Size = new System.Drawing.Size(150, 20);
			this.TbDescIP3.Enabled = false;
			this.TbDescIP3.TextChanged += new System.EventHandler(this.generatebconfig);
			// 
			// ChBIP4
			// 
			this.ChBIP4.Location = new System.Drawing.Point(346, 128);
			this.ChBIP4.Name = "ChBIP4";
			this.ChBIP4.Size = new System.Drawing.Size(50, 20);
			this.ChBIP4.Text = "IP4";
			this.ChBIP4.Enabled = false;
			this.ChBIP4.UseVisualStyleBackColor = true;
			this.ChBIP4.CheckedChanged += new System.EventHandler(this.ChBIP4_CheckedChanged);
			// 
			// TbIP4
			// 
			this.TbIP4.Location = new System.Drawing.Point(400, 128);
			this.TbIP4.Name = "TbIP4";
			this.TbIP4.Size = new System.Drawing.Size(120, 20);
			this.TbIP4.Enabled = false;
			this.TbIP4.TextChanged += new System.EventHandler(this.generatebconfig);
			// 
			// TbDescIP4
			// 
			this.TbDescIP4.Location = new System.Drawing.Point(530, 128);
			this.TbDescIP4.Name = "TbDescIP4";
			this.TbDescIP4.Size = new System.Drawing.Size(150, 20);
			this.TbDescIP4.Enabled = false;
			this.TbDescIP4.TextChanged += new System.EventHandler(this.generatebconfig);
			// 
			// TBCheckBox1
			// 
			this.TBCheckBox1.Location = new System.Drawing.Point(346, 163);
			this.TBCheckBox1.Name = "TBCheckBox1";
			this.TBCheckBox1.Size = new System.Drawing.Size(90, 16);
			this.TBCheckBox1.Text = "LCD backlight";
			this.TBCheckBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TBCheckBox1.ReadOnly = true;
			this.TBCheckBox1.TabStop = false;
			// 
			// CbLight
			// 
			this.CbLight.Location = new System.Drawing.Point(440, 160);
			this.CbLight.Name = "CbLight";
			this.CbLight.Size = new System.Drawing.Size(100, 21);
			this.CbLight.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbLight.Items.AddRange(new object[] { "Off", "On", "Auto off" });
			this.CbLight.SelectedIndex = 1;
			this.CbLight.SelectedIndexChanged += new System.EventHandler(this.generatebconfig);
			// 
			// TBCheckBox2
			// 
			this.TBCheckBox2.Location = new System.Drawing.Point(560, 163);
			this.TBCheckBox2.Name = "TBCheckBox2";
			this.TBCheckBox2.Size = new System.Drawing.Size(70, 16);
			this.TBCheckBox2.Text = "Baud rate";
			this.TBCheckBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TBCheckBox2.ReadOnly = true;
			this.TBCheckBox2.TabStop = false;
			// 
			// CbBaudrate
			// 
			this.CbBaudrate.Location = new System.Drawing.Point(640, 160);
			this.CbBaudrate.Name = "CbBaudrate";
			this.CbBaudrate.Size = new System.Drawing.Size(90, 21);
			this.CbBaudrate.Text = "9600";
			this.CbBaudrate.Items.AddRange(new object[] { "9600", "19200", "38400", "57600", "115200" });
			this.CbBaudrate.TextChanged += new System.EventHandler(this.generatebconfig);
			// 
			// groupBox6
			// 
			this.groupBox6.Location = new System.Drawing.Point(740, 28);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(250, 185);
			this.groupBox6.Text = "Display";
			// 
			// dotMatrixDisplay1
			// 
			this.dotMatrixDisplay1.Location = new System.Drawing.Point(8, 18);
			this.dotMatrixDisplay1.Name = "dotMatrixDisplay1";
			this.dotMatrixDisplay1.Size = new System.Drawing.Size(234, 100);
			// 
			// BtLeft
			// 
			this.BtLeft.Location = new System.Drawing.Point(8, 138);
			this.BtLeft.Name = "BtLeft";
			this.BtLeft.Size = new System.Drawing.Size(58, 26);
			this.BtLeft.Text = "Left";
			this.BtLeft.UseVisualStyleBackColor = true;
			this.BtLeft.Click += new System.EventHandler(this.BtLeft_Click);
			// 
			// BtUP
			// 
			this.BtUP.Location = new System.Drawing.Point(96, 124);
			this.BtUP.Name = "BtUP";
			this.BtUP.Size = new System.Drawing.Size(58, 26);
			this.BtUP.Text = "Up";
			this.BtUP.UseVisualStyleBackColor = true;
			this.BtUP.Click += new System.EventHandler(this.BtUP_Click);
			// 
			// BtDown
			// 
			this.BtDown.Location = new System.Drawing.Point(96, 152);
			this.BtDown.Name = "BtDown";
			this.BtDown.Size = new System.Drawing.Size(58, 26);
			this.BtDown.Text = "Down";
			this.BtDown.UseVisualStyleBackColor = true;
			this.BtDown.Click += new System.EventHandler(this.BtDown_Click);
			// 
			// BtRight
			// 
			this.BtRight.Location = new System.Drawing.Point(184, 138);
			this.BtRight.Name = "BtRight";
			this.BtRight.Size = new System.Drawing.Size(58, 26);
			this.BtRight.Text = "Right";
			this.BtRight.UseVisualStyleBackColor = true;
			this.BtRight.Click += new System.EventHandler(this.BtRight_Click);
			// 
			// GbItemInfo
			// 
			this.GbItemInfo.Location = new System.Drawing.Point(346, 218);
			this.GbItemInfo.Name = "GbItemInfo";
			this.GbItemInfo.Size = new System.Drawing.Size(644, 370);
			this.GbItemInfo.Text = "Entry";
			// 
			// ItemHeader
			// 
			this.ItemHeader.Location = new System.Drawing.Point(8, 18);
			this.ItemHeader.Name = "ItemHeader";
			this.ItemHeader.Size = new System.Drawing.Size(420, 16);
			this.ItemHeader.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.ItemHeader.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			this.ItemHeader.ReadOnly = true;
			this.ItemHeader.TabStop = false;
			// 
			// TBCheckBox9
			// 
			this.TBCheckBox9.Location = new System.Drawing.Point(8, 47);
			this.TBCheckBox9.Name = "TBCheckBox9";
			this.TBCheckBox9.Size = new System.Drawing.Size(12, 16);
			this.TBCheckBox9.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TBCheckBox9.ReadOnly = true;
			this.TBCheckBox9.TabStop = false;
			this.TBCheckBox9.Visible = false;
			// 
			// LbText1
			// 
			this.LbText1.Location = new System.Drawing.Point(24, 47);
			this.LbText1.Name = "LbText1";
			this.LbText1.Size = new System.Drawing.Size(100, 16);
			this.LbText1.Text = "Text 1";
			this.LbText1.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.LbText1.ReadOnly = true;
			this.LbText1.TabStop = false;
			this.LbText1.Visible = false;
			// 
			// Txt1
			// 
			this.Txt1.Location = new System.Drawing.Point(130, 44);
			this.Txt1.Name = "Txt1";
			this.Txt1.Size = new System.Drawing.Size(200, 20);
			this.Txt1.Visible = false;
			this.Txt1.TextChanged += new System.EventHandler(this.ChangeItem);
			this.Txt1.Enter += new System.EventHandler(this.Txt1_Enter);
			// 
			// TBCheckBox10
			// 
			this.TBCheckBox10.Location = new System.Drawing.Point(8, 73);
			this.TBCheckBox10.Name = "TBCheckBox10";
			this.TBCheckBox10.Size = new System.Drawing.Size(12, 16);
			this.TBCheckBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TBCheckBox10.ReadOnly = true;
			this.TBCheckBox10.TabStop = false;
			this.TBCheckBox10.Visible = false;
			// 
			// LbText2
			// 
			this.LbText2.Location = new System.Drawing.Point(24, 73);
			this.LbText2.Name = "LbText2";
			this.LbText2.Size = new System.Drawing.Size(100, 16);
			this.LbText2.Text = "Text 2";
			this.LbText2.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.LbText2.ReadOnly = true;
			this.LbText2.TabStop = false;
			this.LbText2.Visible = false;
			// 
			// Txt2
			// 
			this.Txt2.Location = new System.Drawing.Point(130, 70);
			this.Txt2.Name = "Txt2";
			this.Txt2.Size = new System.Drawing.Size(200, 20);
			this.Txt2.Visible = false;
			this.Txt2.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TBCheckBox11
			// 
			this.TBCheckBox11.Location = new System.Drawing.Point(8, 99);
			this.TBCheckBox11.Name = "TBCheckBox11";
			this.TBCheckBox11.Size = new System.Drawing.Size(12, 16);
			this.TBCheckBox11.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TBCheckBox11.ReadOnly = true;
			this.TBCheckBox11.TabStop = false;
			this.TBCheckBox11.Visible = false;
			// 
			// LbType
			// 
			this.LbType.Location = new System.Drawing.Point(24, 99);
			this.LbType.Name = "LbType";
			this.LbType.Size = new System.Drawing.Size(100, 16);
			this.LbType.Text = "Type";
			this.LbType.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.LbType.ReadOnly = true;
			this.LbType.TabStop = false;
			this.LbType.Visible = false;
			// 
			// CbType
			// 
			this.CbType.Location = new System.Drawing.Point(130, 96);
			this.CbType.Name = "CbType";
			this.CbType.Size = new System.Drawing.Size(200, 21);
			this.CbType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbType.Items.AddRange(new object[] { "TEXT", "REAL", "TIME", "DATE", "STR", "BIT", "8ULo", "8UHi", "16U", "32U", "8SLo", "8SHi", "16S", "32S" });
			this.CbType.Visible = false;
			this.CbType.SelectedIndexChanged += new System.EventHandler(this.CbType_SelectedIndexChanged);
			this.CbType.SelectedIndexChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TBCheckBox12
			// 
			this.TBCheckBox12.Location = new System.Drawing.Point(8, 125);
			this.TBCheckBox12.Name = "TBCheckBox12";
			this.TBCheckBox12.Size = new System.Drawing.Size(12, 16);
			this.TBCheckBox12.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TBCheckBox12.ReadOnly = true;
			this.TBCheckBox12.TabStop = false;
			this.TBCheckBox12.Visible = false;
			// 
			// TbConnection
			// 
			this.TbConnection.Location = new System.Drawing.Point(24, 125);
			this.TbConnection.Name = "TbConnection";
			this.TbConnection.Size = new System.Drawing.Size(100, 16);
			this.TbConnection.Text = "Connection";
			this.TbConnection.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TbConnection.ReadOnly = true;
			this.TbConnection.TabStop = false;
			this.TbConnection.Visible = false;
			// 
			// connection
			// 
			this.connection.Location = new System.Drawing.Point(130, 122);
			this.connection.Name = "connection";
			this.connection.Size = new System.Drawing.Size(200, 21);
			this.connection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.connection.Items.AddRange(new object[] { "TCP", "RTU" });
			this.connection.Visible = false;
			this.connection.SelectedIndexChanged += new System.EventHandler(this.connection_SelectedIndexChanged);
			this.connection.SelectedIndexChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TBCheckBox13
			// 
			this.TBCheckBox13.Location = new System.Drawing.Point(8, 151);
			this.TBCheckBox13.Name = "TBCheckBox13";
			this.TBCheckBox13.Size = new System.Drawing.Size(12, 16);
			this.TBCheckBox13.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TBCheckBox13.ReadOnly = true;
			this.TBCheckBox13.TabStop = false;
			this.TBCheckBox13.Visible = false;
			// 
			// LbIPAddress
			// 
			this.LbIPAddress.Location = new System.Drawing.Point(24, 151);
			this.LbIPAddress.Name = "LbIPAddress";
			this.LbIPAddress.Size = new System.Drawing.Size(100, 16);
			this.LbIPAddress.Text = "IP Address:";
			this.LbIPAddress.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.LbIPAddress.ReadOnly = true;
			this.LbIPAddress.TabStop = false;
			this.LbIPAddress.Visible = false;
			// 
			// ipaddr
			// 
			this.ipaddr.Location = new System.Drawing.Point(130, 148);
			this.ipaddr.Name = "ipaddr";
			this.ipaddr.Size = new System.Drawing.Size(200, 21);
			this.ipaddr.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ipaddr.Visible = false;
			this.ipaddr.SelectionChangeCommitted += new System.EventHandler(this.ChangeItem);
			// 
			// TbModbusAdr
			// 
			this.TbModbusAdr.Location = new System.Drawing.Point(130, 148);
			this.TbModbusAdr.Name = "TbModbusAdr";
			this.TbModbusAdr.Size = new System.Drawing.Size(200, 20);
			this.TbModbusAdr.Visible = false;
			this.TbModbusAdr.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TBCheckBox14
			// 
			this.TBCheckBox14.Location = new System.Drawing.Point(8, 177);
			this.TBCheckBox14.Name = "TBCheckBox14";
			this.TBCheckBox14.Size = new System.Drawing.Size(12, 16);
			this.TBCheckBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.TBCheckBox14.ReadOnly = true;
			this.TBCheckBox14.TabStop = false;
			this.TBCheckBox14.Visible = false;
			// 
			// LbReadWrite
			// 
			this.LbReadWrite.Location = new System.Drawing.Point(24, 177);
			this.LbReadWrite.Name = "LbReadWrite";
			this.LbReadWrite.Size = new System.Drawing.Size(100, 16);
			this.LbReadWrite.Text = "Read/Write";
			this.LbReadWrite.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.LbReadWrite.ReadOnly = true;
			this.LbReadWrite.TabStop = false;
			this.LbReadWrite.Visible = false;
			// 
			// ReadWrite
			// 
			this.ReadWrite.Location = new System.Drawing.Point(130, 174);
			this.ReadWrite.Name = "ReadWrite";
			this.ReadWrite.Size = new System.Drawing.Size(200, 21);
			this.ReadWrite.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ReadWrite.Items.AddRange(new object[] { "Read", "Read/Write" });
			this.ReadWrite.Visible = false;
			this.ReadWrite.SelectedIndexChanged += new System.EventHandler(this.ChangeItem);
			// 
			// panel16U
			// 
			this.panel16U.Location = new System.Drawing.Point(8, 204);
			this.panel16U.Name = "panel16U";
			this.panel16U.Size = new System.Drawing.Size(420, 50);
			this.panel16U.Visible = false;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(0, 0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(420, 16);
			this.label11.Text = "Format                     Register                   Min                           Max";
			// 
			// Cb16UFormat
			// 
			this.Cb16UFormat.Location = new System.Drawing.Point(0, 20);
			this.Cb16UFormat.Name = "Cb16UFormat";
			this.Cb16UFormat.Size = new System.Drawing.Size(98, 21);
			this.Cb16UFormat.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb16URegister
			// 
			this.Tb16URegister.Location = new System.Drawing.Point(104, 20);
			this.Tb16URegister.Name = "Tb16URegister";
			this.Tb16URegister.Size = new System.Drawing.Size(98, 20);
			this.Tb16URegister.Text = "0";
			this.Tb16URegister.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb16UMin
			// 
			this.Tb16UMin.Location = new System.Drawing.Point(208, 20);
			this.Tb16UMin.Name = "Tb16UMin";
			this.Tb16UMin.Size = new System.Drawing.Size(98, 20);
			this.Tb16UMin.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb16UMax
			// 
			this.Tb16UMax.Location = new System.Drawing.Point(312, 20);
			this.Tb16UMax.Name = "Tb16UMax";
			this.Tb16UMax.Size = new System.Drawing.Size(98, 20);
			this.Tb16UMax.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// panelSTRING
			// 
			this.panelSTRING.Location = new System.Drawing.Point(8, 204);
			this.panelSTRING.Name = "panelSTRING";
			this.panelSTRING.Size = new System.Drawing.Size(420, 50);
			this.panelSTRING.Visible = false;
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(0, 0);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(420, 16);
			this.label12.Text = "Format                     Register                   Min                           Max";
			// 
			// CbSTRINGFormat
			// 
			this.CbSTRINGFormat.Location = new System.Drawing.Point(0, 20);
			this.CbSTRINGFormat.Name = "CbSTRINGFormat";
			this.CbSTRINGFormat.Size = new System.Drawing.Size(98, 21);
			this.CbSTRINGFormat.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TbSTRINGRegister
			// 
			this.TbSTRINGRegister.Location = new System.Drawing.Point(104, 20);
			this.TbSTRINGRegister.Name = "TbSTRINGRegister";
			this.TbSTRINGRegister.Size = new System.Drawing.Size(98, 20);
			this.TbSTRINGRegister.Text = "0";
			this.TbSTRINGRegister.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// CbSTRMin
			// 
			this.CbSTRMin.Location = new System.Drawing.Point(208, 20);
			this.CbSTRMin.Name = "CbSTRMin";
			this.CbSTRMin.Size = new System.Drawing.Size(98, 21);
			this.CbSTRMin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbSTRMin.SelectedIndexChanged += new System.EventHandler(this.ChangeItem);
			// 
			// CbSTRMax
			// 
			this.CbSTRMax.Location = new System.Drawing.Point(312, 20);
			this.CbSTRMax.Name = "CbSTRMax";
			this.CbSTRMax.Size = new System.Drawing.Size(98, 21);
			this.CbSTRMax.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CbSTRMax.SelectedIndexChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TbSTRINGMin
			// 
			this.TbSTRINGMin.Location = new System.Drawing.Point(208, 20);
			this.TbSTRINGMin.Name = "TbSTRINGMin";
			this.TbSTRINGMin.Size = new System.Drawing.Size(98, 20);
			this.TbSTRINGMin.Visible = false;
			// 
			// TbSTRINGMax
			// 
			this.TbSTRINGMax.Location = new System.Drawing.Point(312, 20);
			this.TbSTRINGMax.Name = "TbSTRINGMax";
			this.TbSTRINGMax.Size = new System.Drawing.Size(98, 20);
			this.TbSTRINGMax.Visible = false;
			// 
			// panel32S
			// 
			this.panel32S.Location = new System.Drawing.Point(8, 204);
			this.panel32S.Name = "panel32S";
			this.panel32S.Size = new System.Drawing.Size(420, 50);
			this.panel32S.Visible = false;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(0, 0);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(420, 16);
			this.label13.Text = "Format                     Register                   Min                           Max";
			// 
			// Cb32SFormat
			// 
			this.Cb32SFormat.Location = new System.Drawing.Point(0, 20);
			this.Cb32SFormat.Name = "Cb32SFormat";
			this.Cb32SFormat.Size = new System.Drawing.Size(98, 21);
			this.Cb32SFormat.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb32SRegister
			// 
			this.Tb32SRegister.Location = new System.Drawing.Point(104, 20);
			this.Tb32SRegister.Name = "Tb32SRegister";
			this.Tb32SRegister.Size = new System.Drawing.Size(98, 20);
			this.Tb32SRegister.Text = "0";
			this.Tb32SRegister.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb32SMin
			// 
			this.Tb32SMin.Location = new System.Drawing.Point(208, 20);
			this.Tb32SMin.Name = "Tb32SMin";
			this.Tb32SMin.Size = new System.Drawing.Size(98, 20);
			this.Tb32SMin.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb32SMax
			// 
			this.Tb32SMax.Location = new System.Drawing.Point(312, 20);
			this.Tb32SMax.Name = "Tb32SMax";
			this.Tb32SMax.Size = new System.Drawing.Size(98, 20);
			this.Tb32SMax.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// panel32U
			// 
			this.panel32U.Location = new System.Drawing.Point(8, 204);
			this.panel32U.Name = "panel32U";
			this.panel32U.Size = new System.Drawing.Size(420, 50);
			this.panel32U.Visible = false;
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(0, 0);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(420, 16);
			this.label19.Text = "Format                     Register                   Min                           Max";
			// 
			// Cb32UFormat
			// 
			this.Cb32UFormat.Location = new System.Drawing.Point(0, 20);
			this.Cb32UFormat.Name = "Cb32UFormat";
			this.Cb32UFormat.Size = new System.Drawing.Size(98, 21);
			this.Cb32UFormat.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb32URegister
			// 
			this.Tb32URegister.Location = new System.Drawing.Point(104, 20);
			this.Tb32URegister.Name = "Tb32URegister";
			this.Tb32URegister.Size = new System.Drawing.Size(98, 20);
			this.Tb32URegister.Text = "0";
			this.Tb32URegister.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb32UMin
			// 
			this.Tb32UMin.Location = new System.Drawing.Point(208, 20);
			this.Tb32UMin.Name = "Tb32UMin";
			this.Tb32UMin.Size = new System.Drawing.Size(98, 20);
			this.Tb32UMin.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb32UMax
			// 
			this.Tb32UMax.Location = new System.Drawing.Point(312, 20);
			this.Tb32UMax.Name = "Tb32UMax";
			this.Tb32UMax.Size = new System.Drawing.Size(98, 20);
			this.Tb32UMax.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// panel8ULo
			// 
			this.panel8ULo.Location = new System.Drawing.Point(8, 204);
			this.panel8ULo.Name = "panel8ULo";
			this.panel8ULo.Size = new System.Drawing.Size(420, 50);
			this.panel8ULo.Visible = false;
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(0, 0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(420, 16);
			this.label20.Text = "Format                     Register                   Min                           Max";
			// 
			// Cb8ULoFormat
			// 
			this.Cb8ULoFormat.Location = new System.Drawing.Point(0, 20);
			this.Cb8ULoFormat.Name = "Cb8ULoFormat";
			this.Cb8ULoFormat.Size = new System.Drawing.Size(98, 21);
			this.Cb8ULoFormat.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb8ULoRegister
			// 
			this.Tb8ULoRegister.Location = new System.Drawing.Point(104, 20);
			this.Tb8ULoRegister.Name = "Tb8ULoRegister";
			this.Tb8ULoRegister.Size = new System.Drawing.Size(98, 20);
			this.Tb8ULoRegister.Text = "0";
			this.Tb8ULoRegister.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb8ULoMin
			// 
			this.Tb8ULoMin.Location = new System.Drawing.Point(208, 20);
			this.Tb8ULoMin.Name = "Tb8ULoMin";
			this.Tb8ULoMin.Size = new System.Drawing.Size(98, 20);
			this.Tb8ULoMin.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb8ULoMax
			// 
			this.Tb8ULoMax.Location = new System.Drawing.Point(312, 20);
			this.Tb8ULoMax.Name = "Tb8ULoMax";
			this.Tb8ULoMax.Size = new System.Drawing.Size(98, 20);
			this.Tb8ULoMax.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// panel8UHi
			// 
			this.panel8UHi.Location = new System.Drawing.Point(8, 204);
			this.panel8UHi.Name = "panel8UHi";
			this.panel8UHi.Size = new System.Drawing.Size(420, 50);
			this.panel8UHi.Visible = false;
			// 
			// label52
			// 
			this.label52.Location = new System.Drawing.Point(0, 0);
			this.label52.Name = "label52";
			this.label52.Size = new System.Drawing.Size(420, 16);
			this.label52.Text = "Format                     Register                   Min                           Max";
			// 
			// Cb8UHiFormat
			// 
			this.Cb8UHiFormat.Location = new System.Drawing.Point(0, 20);
			this.Cb8UHiFormat.Name = "Cb8UHiFormat";
			this.Cb8UHiFormat.Size = new System.Drawing.Size(98, 21);
			this.Cb8UHiFormat.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb8UHiRegister
			// 
			this.Tb8UHiRegister.Location = new System.Drawing.Point(104, 20);
			this.Tb8UHiRegister.Name = "Tb8UHiRegister";
			this.Tb8UHiRegister.Size = new System.Drawing.Size(98, 20);
			this.Tb8UHiRegister.Text = "0";
			this.Tb8UHiRegister.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb8UHiMin
			// 
			this.Tb8UHiMin.Location = new System.Drawing.Point(208, 20);
			this.Tb8UHiMin.Name = "Tb8UHiMin";
			this.Tb8UHiMin.Size = new System.Drawing.Size(98, 20);
			this.Tb8UHiMin.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb8UHiMax
			// 
			this.Tb8UHiMax.Location = new System.Drawing.Point(312, 20);
			this.Tb8UHiMax.Name = "Tb8UHiMax";
			this.Tb8UHiMax.Size = new System.Drawing.Size(98, 20);
			this.Tb8UHiMax.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// panel8SLo
			// 
			this.panel8SLo.Location = new System.Drawing.Point(8, 204);
			this.panel8SLo.Name = "panel8SLo";
			this.panel8SLo.Size = new System.Drawing.Size(420, 50);
			this.panel8SLo.Visible = false;
			// 
			// label53
			// 
			this.label53.Location = new System.Drawing.Point(0, 0);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(420, 16);
			this.label53.Text = "Format                     Register                   Min                           Max";
			// 
			// Cb8SLoFormat
			// 
			this.Cb8SLoFormat.Location = new System.Drawing.Point(0, 20);
			this.Cb8SLoFormat.Name = "Cb8SLoFormat";
			this.Cb8SLoFormat.Size = new System.Drawing.Size(98, 21);
			this.Cb8SLoFormat.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb8SLoRegister
			// 
			this.Tb8SLoRegister.Location = new System.Drawing.Point(104, 20);
			this.Tb8SLoRegister.Name = "Tb8SLoRegister";
			this.Tb8SLoRegister.Size = new System.Drawing.Size(98, 20);
			this.Tb8SLoRegister.Text = "0";
			this.Tb8SLoRegister.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb8SLoMin
			// 
			this.Tb8SLoMin.Location = new System.Drawing.Point(208, 20);
			this.Tb8SLoMin.Name = "Tb8SLoMin";
			this.Tb8SLoMin.Size = new System.Drawing.Size(98, 20);
			this.Tb8SLoMin.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb8SLoMax
			// 
			this.Tb8SLoMax.Location = new System.Drawing.Point(312, 20);
			this.Tb8SLoMax.Name = "Tb8SLoMax";
			this.Tb8SLoMax.Size = new System.Drawing.Size(98, 20);
			this.Tb8SLoMax.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// panel16S
			// 
			this.panel16S.Location = new System.Drawing.Point(8, 204);
			this.panel16S.Name = "panel16S";
			this.panel16S.Size = new System.Drawing.Size(420, 50);
			this.panel16S.Visible = false;
			// 
			// label54
			// 
			this.label54.Location = new System.Drawing.Point(0, 0);
			this.label54.Name = "label54";
			this.label54.Size = new System.Drawing.Size(420, 16);
			this.label54.Text = "Format                     Register                   Min                           Max";
			// 
			// Cb16SFormat
			// 
			this.Cb16SFormat.Location = new System.Drawing.Point(0, 20);
			this.Cb16SFormat.Name = "Cb16SFormat";
			this.Cb16SFormat.Size = new System.Drawing.Size(98, 21);
			this.Cb16SFormat.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb16SRegister
			// 
			this.Tb16SRegister.Location = new System.Drawing.Point(104, 20);
			this.Tb16SRegister.Name = "Tb16SRegister";
			this.Tb16SRegister.Size = new System.Drawing.Size(98, 20);
			this.Tb16SRegister.Text = "0";
			this.Tb16SRegister.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb16SMin
			// 
			this.Tb16SMin.Location = new System.Drawing.Point(208, 20);
			this.Tb16SMin.Name = "Tb16SMin";
			this.Tb16SMin.Size = new System.Drawing.Size(98, 20);
			this.Tb16SMin.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb16SMax
			// 
			this.Tb16SMax.Location = new System.Drawing.Point(312, 20);
			this.Tb16SMax.Name = "Tb16SMax";
			this.Tb16SMax.Size = new System.Drawing.Size(98, 20);
			this.Tb16SMax.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// panel8SHi
			// 
			this.panel8SHi.Location = new System.Drawing.Point(8, 204);
			this.panel8SHi.Name = "panel8SHi";
			this.panel8SHi.Size = new System.Drawing.Size(420, 50);
			this.panel8SHi.Visible = false;
			// 
			// label55
			// 
			this.label55.Location = new System.Drawing.Point(0, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(420, 16);
			this.label55.Text = "Format                     Register                   Min                           Max";
			// 
			// Cb8SHiFormat
			// 
			this.Cb8SHiFormat.Location = new System.Drawing.Point(0, 20);
			this.Cb8SHiFormat.Name = "Cb8SHiFormat";
			this.Cb8SHiFormat.Size = new System.Drawing.Size(98, 21);
			this.Cb8SHiFormat.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb8SHiRegister
			// 
			this.Tb8SHiRegister.Location = new System.Drawing.Point(104, 20);
			this.Tb8SHiRegister.Name = "Tb8SHiRegister";
			this.Tb8SHiRegister.Size = new System.Drawing.Size(98, 20);
			this.Tb8SHiRegister.Text = "0";
			this.Tb8SHiRegister.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb8SHiMin
			// 
			this.Tb8SHiMin.Location = new System.Drawing.Point(208, 20);
			this.Tb8SHiMin.Name = "Tb8SHiMin";
			this.Tb8SHiMin.Size = new System.Drawing.Size(98, 20);
			this.Tb8SHiMin.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// Tb8SHiMax
			// 
			this.Tb8SHiMax.Location = new System.Drawing.Point(312, 20);
			this.Tb8SHiMax.Name = "Tb8SHiMax";
			this.Tb8SHiMax.Size = new System.Drawing.Size(98, 20);
			this.Tb8SHiMax.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// panelDATE
			// 
			this.panelDATE.Location = new System.Drawing.Point(8, 204);
			this.panelDATE.Name = "panelDATE";
			this.panelDATE.Size = new System.Drawing.Size(420, 50);
			this.panelDATE.Visible = false;
			// 
			// label56
			// 
			this.label56.Location = new System.Drawing.Point(0, 0);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(420, 16);
			this.label56.Text = "Format                     Register                   Min                           Max";
			// 
			// CbDATEFormat
			// 
			this.CbDATEFormat.Location = new System.Drawing.Point(0, 20);
			this.CbDATEFormat.Name = "CbDATEFormat";
			this.CbDATEFormat.Size = new System.Drawing.Size(98, 21);
			this.CbDATEFormat.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TbDATERegister
			// 
			this.TbDATERegister.Location = new System.Drawing.Point(104, 20);
			this.TbDATERegister.Name = "TbDATERegister";
			this.TbDATERegister.Size = new System.Drawing.Size(98, 20);
			this.TbDATERegister.Text = "0";
			this.TbDATERegister.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TbDATEMin
			// 
			this.TbDATEMin.Location = new System.Drawing.Point(208, 20);
			this.TbDATEMin.Name = "TbDATEMin";
			this.TbDATEMin.Size = new System.Drawing.Size(98, 20);
			this.TbDATEMin.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TbDATEMax
			// 
			this.TbDATEMax.Location = new System.Drawing.Point(312, 20);
			this.TbDATEMax.Name = "TbDATEMax";
			this.TbDATEMax.Size = new System.Drawing.Size(98, 20);
			this.TbDATEMax.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// panelTIME
			// 
			this.panelTIME.Location = new System.Drawing.Point(8, 204);
			this.panelTIME.Name = "panelTIME";
			this.panelTIME.Size = new System.Drawing.Size(420, 50);
			this.panelTIME.Visible = false;
			// 
			// label61
			// 
			this.label61.Location = new System.Drawing.Point(0, 0);
			this.label61.Name = "label61";
			this.label61.Size = new System.Drawing.Size(420, 16);
			this.label61.Text = "Format                     Register                   Min                           Max";
			// 
			// CbTIMEFormat
			// 
			this.CbTIMEFormat.Location = new System.Drawing.Point(0, 20);
			this.CbTIMEFormat.Name = "CbTIMEFormat";
			this.CbTIMEFormat.Size = new System.Drawing.Size(98, 21);
			this.CbTIMEFormat.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TbTIMERegister
			// 
			this.TbTIMERegister.Location = new System.Drawing.Point(104, 20);
			this.TbTIMERegister.Name = "TbTIMERegister";
			this.TbTIMERegister.Size = new System.Drawing.Size(98, 20);
			this.TbTIMERegister.Text = "0";
			this.TbTIMERegister.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TbTIMEMin
			// 
			this.TbTIMEMin.Location = new System.Drawing.Point(208, 20);
			this.TbTIMEMin.Name = "TbTIMEMin";
			this.TbTIMEMin.Size = new System.Drawing.Size(98, 20);
			this.TbTIMEMin.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TbTIMEMax
			// 
			this.TbTIMEMax.Location = new System.Drawing.Point(312, 20);
			this.TbTIMEMax.Name = "TbTIMEMax";
			this.TbTIMEMax.Size = new System.Drawing.Size(98, 20);
			this.TbTIMEMax.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// panelREAL
			// 
			this.panelREAL.Location = new System.Drawing.Point(8, 204);
			this.panelREAL.Name = "panelREAL";
			this.panelREAL.Size = new System.Drawing.Size(420, 50);
			this.panelREAL.Visible = false;
			// 
			// label66
			// 
			this.label66.Location = new System.Drawing.Point(0, 0);
			this.label66.Name = "label66";
			this.label66.Size = new System.Drawing.Size(420, 16);
			this.label66.Text = "Format                     Register                   Min                           Max";
			// 
			// CbREALFormat
			// 
			this.CbREALFormat.Location = new System.Drawing.Point(0, 20);
			this.CbREALFormat.Name = "CbREALFormat";
			this.CbREALFormat.Size = new System.Drawing.Size(98, 21);
			this.CbREALFormat.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TbREALRegister
			// 
			this.TbREALRegister.Location = new System.Drawing.Point(104, 20);
			this.TbREALRegister.Name = "TbREALRegister";
			this.TbREALRegister.Size = new System.Drawing.Size(98, 20);
			this.TbREALRegister.Text = "0";
			this.TbREALRegister.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TbREALMin
			// 
			this.TbREALMin.Location = new System.Drawing.Point(208, 20);
			this.TbREALMin.Name = "TbREALMin";
			this.TbREALMin.Size = new System.Drawing.Size(98, 20);
			this.TbREALMin.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// TbREALMax
			// 
			this.TbREALMax.Location = new System.Drawing.Point(312, 20);
			this.TbREALMax.Name = "TbREALMax";
			this.TbREALMax.Size = new System.Drawing.Size(98, 20);
			this.TbREALMax.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// panelBit
			// 
			this.panelBit.Location = new System.Drawing.Point(8, 204);
			this.panelBit.Name = "panelBit";
			this.panelBit.Size = new System.Drawing.Size(420, 50);
			this.panelBit.Visible = false;
			// 
			// label74
			// 
			this.label74.Location = new System.Drawing.Point(0, 0);
			this.label74.Name = "label74";
			this.label74.Size = new System.Drawing.Size(420, 16);
			this.label74.Text = "Bit                             Register                   False text                 True text";
			// 
			// BITBit
			// 
			this.BITBit.Location = new System.Drawing.Point(0, 20);
			this.BITBit.Name = "BITBit";
			this.BITBit.Size = new System.Drawing.Size(98, 21);
			this.BITBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.BITBit.Items.AddRange(new object[] { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12", "13", "14", "15" });
			this.BITBit.SelectedIndexChanged += new System.EventHandler(this.ChangeItem);
			// 
			// BITRegister
			// 
			this.BITRegister.Location = new System.Drawing.Point(104, 20);
			this.BITRegister.Name = "BITRegister";
			this.BITRegister.Size = new System.Drawing.Size(98, 20);
			this.BITRegister.Text = "0";
			this.BITRegister.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// BitFalse
			// 
			this.BitFalse.Location = new System.Drawing.Point(208, 20);
			this.BitFalse.Name = "BitFalse";
			this.BitFalse.Size = new System.Drawing.Size(98, 20);
			this.BitFalse.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// BitTrue
			// 
			this.BitTrue.Location = new System.Drawing.Point(312, 20);
			this.BitTrue.Name = "BitTrue";
			this.BitTrue.Size = new System.Drawing.Size(98, 20);
			this.BitTrue.TextChanged += new System.EventHandler(this.ChangeItem);
			// 
			// GbMenuInfo
			// 
			this.GbMenuInfo.Location = new System.Drawing.Point(8, 44);
			this.GbMenuInfo.Name = "GbMenuInfo";
			this.GbMenuInfo.Size = new System.Drawing.Size(420, 90);
			this.GbMenuInfo.Text = "Menu info";
			this.GbMenuInfo.Visible = false;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(160, 16);
			this.label1.Text = "Used entries (of 100):";
			// 
			// LineNumber
			// 
			this.LineNumber.Location = new System.Drawing.Point(170, 24);
			this.LineNumber.Name = "LineNumber";
			this.LineNumber.Size = new System.Drawing.Size(60, 16);
			this.LineNumber.Text = "0";
			// 
			// LineNumberGraph
			// 
			this.LineNumberGraph.Location = new System.Drawing.Point(8, 50);
			this.LineNumberGraph.Name = "LineNumberGraph";
			this.LineNumberGraph.Size = new System.Drawing.Size(400, 20);
			this.LineNumberGraph.Maximum = 100;
			// 
			// InfoLabel
			// 
			this.InfoLabel.Location = new System.Drawing.Point(440, 18);
			this.InfoLabel.Name = "InfoLabel";
			this.InfoLabel.Size = new System.Drawing.Size(196, 16);
			this.InfoLabel.Font = new System.Drawing.Font(this.Font, System.Drawing.FontStyle.Bold);
			// 
			// InfoText
			// 
			this.InfoText.Location = new System.Drawing.Point(440, 40);
			this.InfoText.Name = "InfoText";
			this.InfoText.Size = new System.Drawing.Size(196, 320);
			this.InfoText.Multiline = true;
			this.InfoText.ReadOnly = true;
			this.InfoText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			// 
			// groupBox2
			// 
			this.groupBox2.Location = new System.Drawing.Point(8, 592);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(982, 150);
			this.groupBox2.Text = "Configuration";
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			// 
			// TbBconfig
			// 
			this.TbBconfig.Name = "TbBconfig";
			this.TbBconfig.Multiline = true;
			this.TbBconfig.Location = new System.Drawing.Point(3, 16);
			this.TbBconfig.Size = new System.Drawing.Size(976, 131);
			this.TbBconfig.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.TbBconfig.ReadOnly = true;
			this.TbBconfig.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.TbBconfig.WordWrap = false;
			this.TbBconfig.MouseLeave += new System.EventHandler(this.TbBconfig_MouseLeave);
			// 
			// openFileDialog1
			// 
			// 
			// saveFileDialog1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] { this.TreeViewMenu, this.BtAddItem, this.button1, this.BtCopyItem, this.BtRemoveItem, this.BtMoveUpItem, this.BtMoveDownItem, this.textBox3, this.TbStatusLine });
			this.groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] { this.dotMatrixDisplay1, this.BtLeft, this.BtUP, this.BtDown, this.BtRight });
			this.GbItemInfo.Controls.AddRange(new System.Windows.Forms.Control[] { this.ItemHeader, this.TBCheckBox9, this.LbText1, this.Txt1, this.TBCheckBox10, this.LbText2, this.Txt2, this.TBCheckBox11, this.LbType, this.CbType, this.TBCheckBox12, this.TbConnection, this.connection, this.TBCheckBox13, this.LbIPAddress, this.ipaddr, this.TbModbusAdr, this.TBCheckBox14, this.LbReadWrite, this.ReadWrite, this.panel16U, this.panelSTRING, this.panel32S, this.panel32U, this.panel8ULo, this.panel8UHi, this.panel8SLo, this.panel16S, this.panel8SHi, this.panelDATE, this.panelTIME, this.panelREAL, this.panelBit, this.GbMenuInfo, this.InfoLabel, this.InfoText });
			this.panel16U.Controls.AddRange(new System.Windows.Forms.Control[] { this.label11, this.Cb16UFormat, this.Tb16URegister, this.Tb16UMin, this.Tb16UMax });
			this.panelSTRING.Controls.AddRange(new System.Windows.Forms.Control[] { this.label12, this.CbSTRINGFormat, this.TbSTRINGRegister, this.CbSTRMin, this.CbSTRMax, this.TbSTRINGMin, this.TbSTRINGMax });
			this.panel32S.Controls.AddRange(new System.Windows.Forms.Control[] { this.label13, this.Cb32SFormat, this.Tb32SRegister, this.Tb32SMin, this.Tb32SMax });
			this.panel32U.Controls.AddRange(new System.Windows.Forms.Control[] { this.label19, this.Cb32UFormat, this.Tb32URegister, this.Tb32UMin, this.Tb32UMax });
			this.panel8ULo.Controls.AddRange(new System.Windows.Forms.Control[] { this.label20, this.Cb8ULoFormat, this.Tb8ULoRegister, this.Tb8ULoMin, this.Tb8ULoMax });
			this.panel8UHi.Controls.AddRange(new System.Windows.Forms.Control[] { this.label52, this.Cb8UHiFormat, this.Tb8UHiRegister, this.Tb8UHiMin, this.Tb8UHiMax });
			this.panel8SLo.Controls.AddRange(new System.Windows.Forms.Control[] { this.label53, this.Cb8SLoFormat, this.Tb8SLoRegister, this.Tb8SLoMin, this.Tb8SLoMax });
			this.panel16S.Controls.AddRange(new System.Windows.Forms.Control[] { this.label54, this.Cb16SFormat, this.Tb16SRegister, this.Tb16SMin, this.Tb16SMax });
			this.panel8SHi.Controls.AddRange(new System.Windows.Forms.Control[] { this.label55, this.Cb8SHiFormat, this.Tb8SHiRegister, this.Tb8SHiMin, this.Tb8SHiMax });
			this.panelDATE.Controls.AddRange(new System.Windows.Forms.Control[] { this.label56, this.CbDATEFormat, this.TbDATERegister, this.TbDATEMin, this.TbDATEMax });
			this.panelTIME.Controls.AddRange(new System.Windows.Forms.Control[] { this.label61, this.CbTIMEFormat, this.TbTIMERegister, this.TbTIMEMin, this.TbTIMEMax });
			this.panelREAL.Controls.AddRange(new System.Windows.Forms.Control[] { this.label66, this.CbREALFormat, this.TbREALRegister, this.TbREALMin, this.TbREALMax });
			this.panelBit.Controls.AddRange(new System.Windows.Forms.Control[] { this.label74, this.BITBit, this.BITRegister, this.BitFalse, this.BitTrue });
			this.GbMenuInfo.Controls.AddRange(new System.Windows.Forms.Control[] { this.label1, this.LineNumber, this.LineNumberGraph });
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] { this.TbBconfig });
			// 
			// toolTip1
			// 
			this.toolTip1.SetToolTip(this.BtAddItem, "Add entry");
			this.toolTip1.SetToolTip(this.button1, "Add sub entry");
			this.toolTip1.SetToolTip(this.BtCopyItem, "Copy entry");
			this.toolTip1.SetToolTip(this.BtRemoveItem, "Remove entry");
			this.toolTip1.SetToolTip(this.BtMoveUpItem, "Move entry up");
			this.toolTip1.SetToolTip(this.BtMoveDownItem, "Move entry down");
			// 
			// FormMain
			// 
			this.ClientSize = new System.Drawing.Size(1000, 750);
			this.Controls.AddRange(new System.Windows.Forms.Control[] { this.menuStrip1, this.groupBox1, this.textBox11, this.textBox13, this.ChBIP1, this.TbIP1, this.TbDescIP1, this.ChBIP2, this.TbIP2, this.TbDescIP2, this.ChBIP3, this.TbIP3, this.TbDescIP3, this.ChBIP4, this.TbIP4, this.TbDescIP4, this.TBCheckBox1, this.CbLight, this.TBCheckBox2, this.CbBaudrate, this.groupBox6, this.GbItemInfo, this.groupBox2 });
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "FormMain";
			this.Text = "Terminal setter";
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.GbMenuInfo.ResumeLayout(false);
			this.GbMenuInfo.PerformLayout();
			this.panelBit.ResumeLayout(false);
			this.panelBit.PerformLayout();
			this.panelREAL.ResumeLayout(false);
			this.panelREAL.PerformLayout();
			this.panelTIME.ResumeLayout(false);
			this.panelTIME.PerformLayout();
			this.panelDATE.ResumeLayout(false);
			this.panelDATE.PerformLayout();
			this.panel8SHi.ResumeLayout(false);
			this.panel8SHi.PerformLayout();
			this.panel16S.ResumeLayout(false);
			this.panel16S.PerformLayout();
			this.panel8SLo.ResumeLayout(false);
			this.panel8SLo.PerformLayout();
			this.panel8UHi.ResumeLayout(false);
			this.panel8UHi.PerformLayout();
			this.panel8ULo.ResumeLayout(false);
			this.panel8ULo.PerformLayout();
			this.panel32U.ResumeLayout(false);
			this.panel32U.PerformLayout();
			this.panel32S.ResumeLayout(false);
			this.panel32S.PerformLayout();
			this.panelSTRING.ResumeLayout(false);
			this.panelSTRING.PerformLayout();
			this.panel16U.ResumeLayout(false);
			this.panel16U.PerformLayout();
			this.GbItemInfo.ResumeLayout(false);
			this.GbItemInfo.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.contextMenuStrip1.ResumeLayout(false);
			this.contextMenuStrip1.PerformLayout();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
