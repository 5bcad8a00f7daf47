/*
 * Lets the user edit the tree of menu lines and one static line through a typed editor. Each line
 * is stored as a node's text: comma-separated fields ending in ';' (text, format, second text,
 * connection, register, type, read/write, minimum, maximum). Selecting a node or entering the
 * static line box copies a record into the shared field filldata, and FillItemInfo splits it into
 * the editor controls. Choosing a type shows only that type's panel. Dragging a node asks the user
 * where to put it under a limit of three line levels below the root. Switching off IP1 can remove
 * every line that uses it. Each tree change calls generatebconfig.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace Terminal_setter
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        #region IOdevices

        //this a function is responsiv when draging the line in the form
        private void TreeViewMenu_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // The Move effect is allowed for any dragged data, so the type of the data is checked
            // only in TreeViewMenu_DragDrop.
            e.Effect = DragDropEffects.Move;
        }

        //this a function is responsiv when draging the line in the form
        private void TreeViewMenu_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Retrieve the dragged node
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                TreeNode movenode;

                // e.X and e.Y are screen coordinates, so they are converted to the tree's client
                // coordinates before GetNodeAt, which gives null when no node lies under the
                // pointer.
                Point treepoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                TreeNode targetNode = ((TreeView)sender).GetNodeAt(treepoint);

                // Retrieve the node that was dragged.
                movenode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                // A node inside the dragged node's own subtree would be removed together with it.
                TreeNode up = targetNode;
                // Walks from the target up to the root: up ends equal to movenode when the target
                // is the dragged node or inside it, and ends null otherwise. For example, dropping
                // A on its own child A1 goes A1, then A, so the drop is refused.
                while (up != null && up != movenode)
                {
                    up = up.Parent;
                }

                // Confirm that there is a node at the drop location and that it is neither the
                // dragged node nor inside it
                if (targetNode != null && up != movenode)
                {
                    // The dragged node's own sub levels move with it, and only three levels are
                    // written, so a node with sub entries can go less deep.
                    int levels = movenode.Nodes.Count == 0 ? 0 : movenode.Nodes.Cast<TreeNode>().Any(node => node.Nodes.Count > 0) ? 2 : 1;
                    // Retrieve the node at the drop location.
                    if (targetNode.Level + levels > 2)
                    {
                        // As a child the dragged node sits at target level + 1 and its deepest sub
                        // entry at target level + 1 + levels, so it fits only when target level +
                        // levels is at most 2. For example, a node with sub entries (levels 1)
                        // dropped on a level-2 line gives 3, so submenu is false. The result == 3
                        // branch below does not read submenu.
                        submenu = false;
                    }
                    else
                    {
                        submenu = true;
                    }

                    // ShowDialog is modal and blocks until the dialog closes, so result is read
                    // only after the user has chosen.
                    MyMessageBox MessageForm = new MyMessageBox();

                    MessageForm.ShowDialog();

                    // result is set by the MyMessageBox dialog: 1 inserts the dragged node before
                    // the target, 2 inserts it after, 3 adds it as a child. Any other value leaves
                    // the tree unchanged.
                    // The root has no parent, so nothing can go before or after it.
                    bool beside = targetNode.Parent != null && targetNode.Level + levels <= 3;
                    // Before or after the target the dragged node takes the target's level, so its
                    // deepest entry lands at target level + levels, which must not pass 3.
                    if (result == 1 && beside)
                    {
                        // A TreeNode still in a tree cannot be added a second time, so a copy
                        // holding the whole subtree is inserted and then the original is removed.
                        // With siblings A, B, C and A dropped before C, the copy goes in at index
                        // 2 (A, B, A', C), and removing A leaves B, A', C.
                        targetNode.Parent.Nodes.Insert(targetNode.Index, (TreeNode)movenode.Clone());
                        movenode.Remove();
                        // The configuration is regenerated after the tree change, and changes
                        // records that the tree was altered.
                        generatebconfig(sender, e);
                        changes = true;
                    }

                    if (result == 2 && beside)
                    {
                        // Index + 1 places the copy right after the target: with the target at
                        // index 2 the copy goes in at index 3.
                        targetNode.Parent.Nodes.Insert(targetNode.Index + 1, (TreeNode)movenode.Clone());
                        movenode.Remove();
                        generatebconfig(sender, e);
                        changes = true;
                    }

                    // Adding as a child needs no parent and does not check the beside limits, so
                    // it also works on the root. Expand shows the new child at once.
                    if (result == 3)
                    {
                        targetNode.Nodes.Add((TreeNode)movenode.Clone());
                        targetNode.Expand();
                        movenode.Remove();
                        generatebconfig(sender, e);
                        changes = true;
                    }
                }
                // These reset values and the BtDown_Click call run after every drop of a
                // TreeNode, even when the node is dropped on itself or the dialog is cancelled.
                subnahorudolu = 1;
                nahorudolu = 1;
                dostran = 0;
                BtDown_Click(sender, e);
            }
        }

        // this is a function responsible for a combobox of the value of line type
        private void CbType_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // this is a function responsible for a comboboxe of the value of connection type
            connection_SelectedIndexChanged(sender, e);
            // this command is quite important. when user will switch from one line to the
            // another one every panel conected to the type of line must be switched off.
            // Then only the panel responsible for the actual value of the combobox is shown.
            panelBit.Visible = false;
            panel8ULo.Visible = false;
            panel8UHi.Visible = false;
            panel16U.Visible = false;
            panel32U.Visible = false;
            panel8SLo.Visible = false;
            panel8SHi.Visible = false;
            panel16S.Visible = false;
            panel32S.Visible = false;
            panelSTRING.Visible = false;
            panelDATE.Visible = false;
            panelTIME.Visible = false;
            panelREAL.Visible = false;
            // These common controls are shown again because the TEXT branch hides some of them,
            // and a newly chosen type must start with them all visible.
            TBCheckBox9.Visible = true;
            LbText1.Visible = true;
            Txt1.Visible = true;
            TBCheckBox10.Visible = true;
            LbText2.Visible = true;
            Txt2.Visible = true;
            Txt2.Enabled = true;
            TBCheckBox11.Visible = true;
            LbType.Visible = true;
            CbType.Visible = true;
            Txt2.Enabled = true;
            TBCheckBox12.Visible = true;
            TbConnection.Visible = true;
            connection.Visible = true;
            LbIPAddress.Visible = true;
            TBCheckBox13.Visible = true;
            TBCheckBox14.Visible = true;
            LbReadWrite.Visible = true;
            ReadWrite.Visible = true;

            //this operation will select the line type TEXT STATIC LINE
            if (CbType.SelectedItem.ToString() == "TEXT")
            {
                // A TEXT line shows only its text and type. The connection, address and read/write
                // controls are hidden, and Txt2 is disabled.
                InfoLabel.Text = "TEXT";
                InfoText.Text = "Static text" + "\r\n" + "\r\n" + "Maximum of 20 characters.";
                TBCheckBox12.Visible = false;
                TbConnection.Visible = false;
                connection.Visible = false;
                LbIPAddress.Visible = false;
                TBCheckBox13.Visible = false;
                TbModbusAdr.Visible = false;
                ipaddr.Visible = false;
                TBCheckBox14.Visible = false;
                LbReadWrite.Visible = false;
                ReadWrite.Visible = false;
                Txt2.Enabled = false;
            }

            // Every branch compares the same selected string, so at most one panel is shown. A
            // value that matches no branch leaves all type panels hidden.
            if (CbType.SelectedItem.ToString() == "REAL")
            {
                InfoLabel.Text = "REAL";
                InfoText.Text = "Decimal real number" + "\r\n" + "\r\n" + "x - number 0 .9 (maximum 9 digits before and after the decimal point)" + "\r\n" + "s - + sign or - sign" + "\r\n" + "a - the decimal point must always be stated, not at the beginning or the end of format string." + "\r\n" + "\r\n" + "Minimum, maximum is set a decimal real number";
                panelREAL.Visible = true;
            }
            if (CbType.SelectedItem.ToString() == "TIME")
            {
                InfoLabel.Text = "TIME";
                InfoText.Text = "Time in thousandths of a second" + "\r\n" + "\r\n" + "HHHH - hour" + "\r\n" + "MM - minute" + "\r\n" + "SS - second" + "\r\n" + "CCC - thousandths of a second" + "\r\n" + "x - any character" + "\r\n" + "order of the members can be arbitrary and need not to be given all of them(eg SSsekMMmin)." + "\r\n" + "Format for entering the maximum and minimum: HHHH: MM: SS: CCC." + "\r\n" + "\r\n" + "Maximum is 1193:02:47:295" + "\r\n" + "Minimum is 0000:00:00:000";
                panelTIME.Visible = true;
            }
            if (CbType.SelectedItem.ToString() == "DATE")
            {
                InfoLabel.Text = "DATE";
                InfoText.Text = "Date and Time" + "\r\n" + "\r\n" + "HH - hours" + "\r\n" + "MM - minute" + "\r\n" + "SS - second" + "\r\n" + "DD - day" + "\r\n" + "NN - month" + "\r\n" + "YYYY - year" + "\r\n" + "x - any character" + "\r\n" + "members of the order can be arbitrary and need not be given all (eg YYYY.NN.DD) format for maximum and minimum award is: HH: MM: SS DD: NN: YYYY" + "\r\n" + "\r\n" + "Maximum is 00:00:00 01.01.2035" + "\r\n" + "Minimum is 00:00 : 00 01.01.1970";
                panelDATE.Visible = true;
            }
            if (CbType.SelectedItem.ToString() == "STR")
            {
                InfoLabel.Text = "STR";
                InfoText.Text = "String text" + "\r\n" + "\r\n" + "maximum of 20 characters" + "\r\n" + "As a minimum, the maximum number of characters entered from the ASCII table in the range 1-255.";
                panelSTRING.Visible = true;
                // Every selection of STR fills both lists anew.
                CbSTRMin.Items.Clear();
                CbSTRMax.Items.Clear();
                // Each list gets 255 entries for codes 1 to 255. Codes 1–31 and 127–255 appear as
                // hex such as "0x0A" for 10, and 32–126 as the character itself, such as "A" for
                // 65. The index of an entry is always its code minus 1, and FillItemInfo relies on
                // this.
                int j;
                char c;
                for (j = 1; j < 32; ++j)
                {
                    CbSTRMin.Items.Add("0x" + Convert.ToString(j, 16).ToUpper().PadLeft(2, '0'));
                }
                for (j = 32; j < 127; ++j)
                {
                    c = Convert.ToChar(j);
                    CbSTRMin.Items.Add(c.ToString());
                }
                for (j = 127; j < 256; ++j) 
                {
                    CbSTRMin.Items.Add("0x" + Convert.ToString(j, 16).ToUpper().PadLeft(2, '0'));
                }
                for (j = 1; j < 32; ++j)
                {
                    CbSTRMax.Items.Add("0x" + Convert.ToString(j, 16).ToUpper().PadLeft(2, '0'));
                }
                for (j = 32; j < 127; ++j)
                {
                    c = Convert.ToChar(j);
                    CbSTRMax.Items.Add(c.ToString());
                }
                for (j = 127; j < 256; ++j)
                {
                    CbSTRMax.Items.Add("0x" + Convert.ToString(j, 16).ToUpper().PadLeft(2, '0'));
                }
                // These defaults select the first entry (code 1) and the last entry (code 255).
                CbSTRMin.Text = "0x01";
                CbSTRMax.Text = "0xFF";
            }
            if (CbType.SelectedItem.ToString() == "BIT")
            {
                InfoLabel.Text = "BIT";
                InfoText.Text = "Boolean" + "\r\n" + "\r\n" + "If the boolean value is false minimum string is printed at the x position(respectively maximum string is printed if the boolean is true." + "\r\n" + "\r\n" + "Maximum: string max 20 characters." + "\r\n" + "Minimum: string max 20 characters";
                // The bit number is reset to 0 each time BIT is chosen. For a stored record,
                // FillItemInfo sets it afterwards from the register field.
                BITBit.Text = "0";
                panelBit.Visible = true;
            }
            if (CbType.SelectedItem.ToString() == "8ULo")
            {
                InfoLabel.Text = "8ULo";
                InfoText.Text = "8-bit unsigned value of the lower byte" + "\r\n" + "\r\n" + "x - number 0 .9 (the number of those digits limits the printed value) Eg. xx corresponds to 00 .. 99, number 125 shown as 12." + "\r\n" + "Maximum number of x is 3." + "\r\n" + "a - the decimal point may or may not be given, not at the beginning or end of format string." + "\r\n" + "\r\n" + "Maximun is 255." + "\r\n" + "Minimum is 0.";
                panel8ULo.Visible = true;
            }
            if (CbType.SelectedItem.ToString() == "8UHi")
            {
                InfoLabel.Text = "8UHi";
                InfoText.Text = "8-bit unsigned value of the upper byte" + "\r\n" + "\r\n" + "x - number 0 .9 (the number of those digits limits the printed value) Eg. xx corresponds to 00 .. 99, number 125 shown as 12." + "\r\n" + "Maximum number of x is 3." + "\r\n" + "a - the decimal point may or may not be given, not at the beginning or end of format string." + "\r\n" + "\r\n" + "Maximun is 255." + "\r\n" + "Minimum is 0.";
                panel8UHi.Visible = true;
            }
            if (CbType.SelectedItem.ToString() == "16U")
            {
                InfoLabel.Text = "16U";
                InfoText.Text = "16-bit unsigned value" + "\r\n" + "\r\n" + "x - number 0 .9 (the number of those digits limits the printed value) " + "\r\n" + "Maximum number of x is 5." + "\r\n" + "a - the decimal point may or may not be given, not at the beginning or end of format string." + "\r\n" + "\r\n" + "Maximun is 65535." + "\r\n" + "Minimum is 0.";
                panel16U.Visible = true;
            }
            if (CbType.SelectedItem.ToString() == "32U")
            {
                InfoLabel.Text = "32U";
                InfoText.Text = "32-bit unsigned value" + "\r\n" + "\r\n" + "x - number 0 .9 (the number of those digits limits the printed value) " + "\r\n" + "Maximum number of x is 9." + "\r\n" + "a - the decimal point may or may not be given, not at the beginning or end of format string." + "\r\n" + "\r\n" + "Maximun is 4 294 967 296." + "\r\n" + "Minimum is 0.";
                panel32U.Visible = true;
            }
            if (CbType.SelectedItem.ToString() == "8SLo")
            {
                InfoLabel.Text = "8SLo";
                InfoText.Text = "8-bit signed value the lower byte" + "\r\n" + "\r\n" + "x - number 0 .9 (the number of those digits limits the printed value)" + "\r\n" + "s - + sign or - sign must always be mentioned." + "\r\n" + "a - the decimal point may or may not be given, not at the beginning or end of format string." + "\r\n" + "\r\n" + "Maximun is 127." + "\r\n" + "Minimum is -127.";
                panel8SLo.Visible = true;
            }
            if (CbType.SelectedItem.ToString() == "8SHi")
            {
                InfoLabel.Text = "8SHi";
                InfoText.Text = "8-bit signed valuethe upper byte" + "\r\n" + "\r\n" + "x - number 0 .9 (the number of those digits limits the printed value)" + "\r\n" + "s - + sign or - sign must always be mentioned." + "\r\n" + "a - the decimal point may or may not be given, not at the beginning or end of format string." + "\r\n" + "\r\n" + "Maximun is 127." + "\r\n" + "Minimum is -127.";
                panel8SHi.Visible = true;
            }
            if (CbType.SelectedItem.ToString() == "16S")
            {
                InfoLabel.Text = "16S";
                InfoText.Text = "16-bit signed value" + "\r\n" + "\r\n" + "x - number 0 .9 (the number of those digits limits the printed value)" + "\r\n" + "s - + sign or - sign must always be mentioned." + "\r\n" + "a - the decimal point may or may not be given, not at the beginning or end of format string." + "\r\n" + "\r\n" + "Maximun is 32 767." + "\r\n" + "Minimum is -32 768.";
                panel16S.Visible = true;
            }
            if (CbType.SelectedItem.ToString() == "32S")
            {
                InfoLabel.Text = "32S";
                InfoText.Text = "32S-bit signed value" + "\r\n" + "\r\n" + "x - number 0 .9 (the number of those digits limits the printed value)" + "\r\n" + "s - + sign or - sign must always be mentioned." + "\r\n" + "a - the decimal point may or may not be given, not at the beginning or end of format string." + "\r\n" + "\r\n" + "Maximun is 2 147 483 647." + "\r\n" + "Minimum is -2 147 483 648.";
                panel32S.Visible = true;
            }

        }
        //this a function is responsiv when pressing the delete key
        private void TreeViewMenu_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete on the tree is handled the same way as the delete menu command.
            if (e.KeyCode == Keys.Delete)
            {
                deleteItemToolStripMenuItem_Click(sender, e);
            }
        }

        //starts dragging the line in the form
        private void TreeViewMenu_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The dragged TreeNode itself is the drag data, which is what the
            // GetDataPresent(typeof(TreeNode)) checks in DragOver and DragDrop look for.
            // DoDragDrop returns only when the drag ends.
            DoDragDrop(e.Item, DragDropEffects.Move);
        }

        //shows the selected line in the editor, or the menu info for the root
        private void TreeViewMenu_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Selecting a node ends the status line editing.
            statusline = false;
            // Turns the item commands back on, since TbStatusLine_Enter turns them off.
            SetItemCommands(true);
            // Level 0 is the root, which holds no record, so the editor is cleared and the menu
            // summary is shown instead.
            if (e.Node.Level == 0)
            {
                ItemInfoClear();
                GbMenuInfo.Visible = true;
                int treecount = CountItems();
                LineNumber.Text = treecount.ToString();
                // The line count is capped at the control's Maximum because a larger Value would
                // be rejected. For example, with a Maximum of 100 and 130 lines the control shows
                // 100, while LineNumber still shows 130.
                LineNumberGraph.Value = Math.Min(treecount, LineNumberGraph.Maximum);
                return;
            }
            // The header uses the first field only: for a node text "Temp,xx.x,..." it shows "Line
            // preview: Temp".
            ItemHeader.Text = "Line preview: " + e.Node.Text.Split(',')[0];
            filldata = e.Node.Text;
            FillItemInfo();
        }

        //this a function is responsiv when draging the line in the form
        private void TreeViewMenu_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                // The node under the pointer is selected while dragging, to show where the drop
                // would land. Over empty space GetNodeAt gives null and the selection is cleared.
                Point treepoint = ((TreeView)sender).PointToClient(new Point(e.X, e.Y));
                TreeNode theNode = ((TreeView)sender).GetNodeAt(treepoint);
                TreeViewMenu.SelectedNode = theNode;
            }
        }

        //about menu
        private void aboutToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // Show opens the About form modelessly, so the main form stays usable while it is
            // open.
            About frmAbout = new About();
            frmAbout.Show();
        }

        //this menu is for FTP upload. 
        private void fTPUploadToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            // The upload form is also opened modelessly with Show.
            mt100_config.FormUploading frmUploading = new mt100_config.FormUploading();
            frmUploading.Show();
        }

        // this is a function responsible for a comboboxe of the value of connection type
        private void connection_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // TCP shows the IP list and RTU shows the Modbus address box, and the label changes to
            // match. Any other text leaves the controls as they are.
            if (connection.Text == "TCP")
            {
                LbIPAddress.Text = "IP Address:";
                TbModbusAdr.Visible = false;
                ipaddr.Visible = true;
            }
            if (connection.Text == "RTU")
            {
                LbIPAddress.Text = "Modbus Address:";
                TbModbusAdr.Visible = true;
                ipaddr.Visible = false;
            }
        }

        //turns the tree's edit commands on or off
        private void SetItemCommands(bool enabled)
        {
            // The five menu entries and five buttons are always switched together, so they stay in
            // step. They are off while the static line is edited, because then no tree node is
            // selected.
            addNewToolStripMenuItem1.Enabled = enabled;
            copyToolStripMenuItem1.Enabled = enabled;
            removeToolStripMenuItem1.Enabled = enabled;
            moveUpToolStripMenuItem1.Enabled = enabled;
            moveDownToolStripMenuItem1.Enabled = enabled;
            BtAddItem.Enabled = enabled;
            BtCopyItem.Enabled = enabled;
            BtRemoveItem.Enabled = enabled;
            BtMoveUpItem.Enabled = enabled;
            BtMoveDownItem.Enabled = enabled;
        }

        //if the line is clicked the writing line is appered.
        private void TbStatusLine_Enter(object sender, System.EventArgs e)
        {
            // While the static line is edited there is no selected node for the item commands to
            // act on.
            SetItemCommands(false);

            statusline = true;
            TreeViewMenu.SelectedNode = null;
            ItemHeader.Text = "Static line preview";
            // The placeholder text is replaced by a default record. Split, it gives type TEXT,
            // connection "R0" (RTU, address "0") and read/write index 0, with the other fields
            // empty.
            if (TbStatusLine.Text == "Input static line...")
            {
                filldata = "TEXT,,,R0,,TEXT,0,,;";
            }
            else
            {
                filldata = TbStatusLine.Text;
            }

            FillItemInfo();
        }

        // fills the editor from the record in filldata; ChangeItem ignores the changes this makes.
        private void FillItemInfo()
        {
            playchanges = false;
            GbMenuInfo.Visible = false;
            TBCheckBox9.Visible = true;
            LbText1.Visible = true;
            Txt1.Visible = true;
            TBCheckBox10.Visible = true;
            LbText2.Visible = true;
            Txt2.Visible = true;
            Txt2.Enabled = true;
            TBCheckBox11.Visible = true;
            LbType.Visible = true;
            CbType.Visible = true;
            Txt2.Enabled = true;

            // The list is rebuilt from the current IP1–IP4 values, so index 0 to 3 of a TCP
            // connection field always maps to IP1 to IP4.
            ipaddr.Items.Clear();
            ipaddr.Items.Add(IP1);
            ipaddr.Items.Add(IP2);
            ipaddr.Items.Add(IP3);
            ipaddr.Items.Add(IP4);

            char[] charSeparators = new char[] { ',', ';' };
            string[] result;
            // Splitting on both ',' and ';' gives field 0 text, 1 format, 2 second text, 3
            // connection, 4 register, 5 type, 6 read/write index, 7 minimum and 8 maximum. An
            // empty element follows the ending ';'.
            result = filldata.Split(charSeparators);

            Txt1.Text = result[0];
            // Passing through TEXT first makes the type selection change even when the record's
            // type equals the one already shown. The only exception is a TEXT record shown over a
            // TEXT selection.
            CbType.Text = "TEXT";
            CbType.Text = result[5];
            // An 'R' prefix means RTU, and the rest is the Modbus address of 1 to 3 characters, so
            // "R12" gives "12". A connection field of just "R", or one longer than 4 characters,
            // leaves the address box unchanged.
            if (result[3].Substring(0, 1) == "R")
            {
                connection.Text = "RTU";
                if (result[3].Length == 2)
                {
                    TbModbusAdr.Text = result[3].Substring(1, 1);
                }
                if (result[3].Length == 3)
                {
                    TbModbusAdr.Text = result[3].Substring(1, 2);
                }
                if (result[3].Length == 4)
                {
                    TbModbusAdr.Text = result[3].Substring(1, 3);
                }
            }
            else
            {
                connection.Text = "TCP";
                // Otherwise the field is an index into the IP list, so "2" selects the IP3 entry.
                ipaddr.SelectedIndex = Convert.ToInt32(result[3]);
            }

            ReadWrite.SelectedIndex = Convert.ToInt32(result[6]);
            Txt2.Text = result[2];

            // Each type copies format (field 1), register (4), minimum (7) and maximum (8) into
            // its own panel. BIT and TEXT are handled differently, and a type not listed leaves
            // the panels untouched.
            switch (result[5])
            {
                case "REAL":
                    CbREALFormat.Text = result[1];
                    TbREALRegister.Text = result[4];
                    TbREALMin.Text = result[7];
                    TbREALMax.Text = result[8];
                    break;
                case "TIME":
                    CbTIMEFormat.Visible = true;
                    CbTIMEFormat.Text = result[1];
                    TbTIMERegister.Text = result[4];
                    TbTIMEMin.Text = result[7];
                    TbTIMEMax.Text = result[8];
                    break;
                case "DATE":
                    CbDATEFormat.Visible = true;
                    CbDATEFormat.Text = result[1];
                    TbDATERegister.Text = result[4];
                    TbDATEMin.Text = result[7];
                    TbDATEMax.Text = result[8];
                    break;
                case "STR":
                    CbSTRINGFormat.Text = result[1];
                    TbSTRINGRegister.Text = result[4];
                    TbSTRINGMin.Text = result[7];
                    TbSTRINGMax.Text = result[8];
                    // For STR, the minimum and maximum are character codes from 1 to 255. The two
                    // lists are rebuilt here in the same layout as in CbType_SelectedIndexChanged.
                    int min = Convert.ToInt32(result[7]);
                    int max = Convert.ToInt32(result[8]);
                    int j;
                    char c;
                    CbSTRMin.Items.Clear();
                    CbSTRMax.Items.Clear();
                    for (j = 1; j < 32; ++j)
                    {
                        CbSTRMin.Items.Add("0x" + Convert.ToString(j, 16).ToUpper().PadLeft(2, '0'));
                    }
                    for (j = 32; j < 127; ++j)
                    {
                        c = Convert.ToChar(j);
                        CbSTRMin.Items.Add(c.ToString());
                    }
                    for (j = 127; j < 256; ++j)
                    {
                        CbSTRMin.Items.Add("0x" + Convert.ToString(j, 16).ToUpper().PadLeft(2, '0'));
                    }
                    for (j = 1; j < 32; ++j)
                    {
                        CbSTRMax.Items.Add("0x" + Convert.ToString(j, 16).ToUpper().PadLeft(2, '0'));
                    }
                    for (j = 32; j < 127; ++j)
                    {
                        c = Convert.ToChar(j);
                        CbSTRMax.Items.Add(c.ToString());
                    }
                    for (j = 127; j < 256; ++j)
                    {
                        CbSTRMax.Items.Add("0x" + Convert.ToString(j, 16).ToUpper().PadLeft(2, '0'));
                    }
                    // The index is the code minus 1: a minimum of 32 selects index 31, the space
                    // character, and a maximum of 255 selects index 254, "0xFF".
                    CbSTRMin.SelectedIndex = Convert.ToInt32(result[7]) - 1;
                    CbSTRMax.SelectedIndex = Convert.ToInt32(result[8]) - 1;
                    break;
                case "BIT":
                    // Field 4 packs register and bit as register × 16 + bit. For example, 50 gives
                    // register 3 and bit 2.
                    BITRegister.Text = Convert.ToString(Convert.ToInt64(result[4]) / 16);
                    BITBit.Text = Convert.ToString(Convert.ToInt64(result[4]) % 16);
                    BitFalse.Text = result[7];
                    BitTrue.Text = result[8];
                    break;
                case "8ULo":
                    Cb8ULoFormat.Text = result[1];
                    Tb8ULoRegister.Text = result[4];
                    Tb8ULoMin.Text = result[7];
                    Tb8ULoMax.Text = result[8];
                    break;
                case "8UHi":
                    Cb8UHiFormat.Text = result[1];
                    Tb8UHiRegister.Text = result[4];
                    Tb8UHiMin.Text = result[7];
                    Tb8UHiMax.Text = result[8];
                    break;
                case "16U":
                    Cb16UFormat.Text = result[1];
                    Tb16URegister.Text = result[4];
                    Tb16UMin.Text = result[7];
                    Tb16UMax.Text = result[8];
                    break;
                case "32U":
                    Cb32UFormat.Text = result[1];
                    Tb32URegister.Text = result[4];
                    Tb32UMin.Text = result[7];
                    Tb32UMax.Text = result[8];
                    break;
                case "8SLo":
                    Cb8SLoFormat.Text = result[1];
                    Tb8SLoRegister.Text = result[4];
                    Tb8SLoMin.Text = result[7];
                    Tb8SLoMax.Text = result[8];
                    break;
                case "8SHi":
                    Cb8SHiFormat.Text = result[1];
                    Tb8SHiRegister.Text = result[4];
                    Tb8SHiMin.Text = result[7];
                    Tb8SHiMax.Text = result[8];
                    break;
                case "16S":
                    Cb16SFormat.Text = result[1];
                    Tb16SRegister.Text = result[4];
                    Tb16SMin.Text = result[7];
                    Tb16SMax.Text = result[8];
                    break;
                case "32S":
                    Cb32SFormat.Text = result[1];
                    Tb32SRegister.Text = result[4];
                    Tb32SMin.Text = result[7];
                    Tb32SMax.Text = result[8];
                    break;
                case "TEXT":
                    // A TEXT record has no second text and no address, so those controls are
                    // disabled or hidden. This mirrors the TEXT branch of
                    // CbType_SelectedIndexChanged.
                    Txt2.Enabled = false;
                    TbModbusAdr.Visible = false;
                    ipaddr.Visible = false;
                    break;
            }
            playchanges = true;
            


        }

        //this function enables the IP1 settings and removes the lines using IP1 when it is switched off.
        private void ChBIP1_CheckedChanged(object sender, System.EventArgs e)
        {
            // IP2 can be switched only while IP1 is on, and the IP1 fields follow the check box.
            // The configuration is regenerated on every change, whether the box is checked or
            // unchecked.
            TbIP1.Enabled = ChBIP1.Checked;
            TbDescIP1.Enabled = ChBIP1.Checked;
            ChBIP2.Enabled = ChBIP1.Checked;
            generatebconfig(sender, e);
            // Unchecking asks about lines only when the root has at least one line. Yes removes
            // the lines that use IP index 0, No keeps them, and Cancel turns IP1 back on.
            if (!ChBIP1.Checked)
            {
                if (TreeViewMenu.Nodes[0].Nodes.Count > 0)
                {
                    string message = "Remove items using IP1?";
                    string caption = "Remove items";
                    MessageBoxButtons buttons = MessageBoxButtons.YesNoCancel;
                    DialogResult result = MessageBox.Show(message, caption, buttons);
                    if (result == System.Windows.Forms.DialogResult.Yes)
                    {
                        FindUsedIP(0);
                    }
                    if (result == System.Windows.Forms.DialogResult.No)
                    {
                        //do nothing
                    }
                    //cancel disable IP1
                    if (result == System.Windows.Forms.DialogResult.Cancel)
                    {
                        // Setting Checked back raises CheckedChanged again. That run re-enables
                        // the IP1 controls and regenerates the configuration, and it asks nothing
                        // because the box is now checked.
                        ChBIP1.Checked = true;
                    }
                }
            }
        }

        //this function removes the lines using the given IP when its Enable option is switched off.
        private void FindUsedIP(int IPindex)
        {
            // Each pass scans up to three levels below the root and removes the first TCP line
            // whose connection field equals IPindex, then starts again. Removing a node shifts the
            // indices of the nodes after it. The loop ends after a pass that removes nothing.
            bool removed = true;
            while (removed)
            {
                removed = false;
                char[] charSeparators = new char[] { ',', ';' };
                string[] result;
                // The counters run from 1 and index with counter − 1. The !removed test ends the
                // outer loops as soon as an inner loop has removed a node.
                for (int level0 = 1; !removed && level0 <= TreeViewMenu.Nodes[0].Nodes.Count; ++level0)
                {
                    // filldata is overwritten by every scanned record. After this method it holds
                    // the last record read, not the one shown in the editor.
                    filldata = TreeViewMenu.Nodes[0].Nodes[level0 - 1].Text;
                    result = filldata.Split(charSeparators);
                    // RTU lines are skipped, but a level-0 line that is kept still has its sub
                    // lines scanned.
                    if (result[3].Substring(0, 1) == "R")
                    {
                        //RTU radek
                    }
                    else
                    {
                        //Je tam IP1 radek odeber
                        if (Convert.ToInt32(result[3]) == IPindex)
                        {
                            // Remove takes the node's whole subtree with it, so the lines beneath
                            // a matching line go too, whatever connection they use.
                            TreeViewMenu.Nodes[0].Nodes[level0 - 1].Remove();
                            removed = true;
                            // break leaves this loop, and since removed is now true the while loop
                            // starts a new pass from the top.
                            break;
                        }
                    }
                    for (int level1 = 1; !removed && level1 <= TreeViewMenu.Nodes[0].Nodes[level0 - 1].Nodes.Count; ++level1)
                    {
                        filldata = TreeViewMenu.Nodes[0].Nodes[level0 - 1].Nodes[level1 - 1].Text;
                        result = filldata.Split(charSeparators);
                        if (result[3].Substring(0, 1) == "R")
                        {
                            //RTU radek
                        }
                        else
                        {
                            //je tam IP1 radek odeber
                            if (Convert.ToInt32(result[3]) == IPindex)
                            {
                                TreeViewMenu.Nodes[0].Nodes[level0 - 1].Nodes[level1 - 1].Remove();
                                removed = true;
                                break;
                            }

                        }
                        // This innermost loop needs no !removed test, because it breaks right
                        // after a removal and the outer loop conditions then stop.
                        for (int level2 = 1; level2 <= TreeViewMenu.Nodes[0].Nodes[level0 - 1].Nodes[level1 - 1].Nodes.Count; ++level2)
                        {
                            filldata = TreeViewMenu.Nodes[0].Nodes[level0 - 1].Nodes[level1 - 1].Nodes[level2 - 1].Text;
                            result = filldata.Split(charSeparators);
                            if (result[3].Substring(0, 1) == "R")
                            {
                                //RTU radek
                            }
                            else
                            {
                                //je tam IP1 radek odeber
                                if (Convert.ToInt32(result[3]) == IPindex)
                                {
                                    TreeViewMenu.Nodes[0].Nodes[level0 - 1].Nodes[level1 - 1].Nodes[level2 - 1].Remove();
                                    removed = true;
                                    break;
                                }

                            }
                        }                    
                    }
                }
            }
            // The removed lines leave the configuration text too.
            generatebconfig(this, EventArgs.Empty);
        }

        #endregion
    }
}
