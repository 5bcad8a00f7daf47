/*
 * Edits the three-level menu tree in TreeViewMenu, then rebuilds two things from the tree and the
 * form's settings fields: the text config in TbBconfig and the dot-matrix preview. addline,
 * copyline and changeline each change the tree and then rebuild the config inline. The config is a
 * header with a start marker, IP addresses, LCD index and baud rate, followed by one
 * comma-separated row for the status line and for each tree node, between parameter markers. The
 * same pass copies the status line and up to three top-level entries onto the preview display's
 * four lines. setstatusline and the delete handler instead rely on generatebconfig and
 * BtDown_Click for the rebuild, and the field radek holds the header while it is built.
 */
using System;
using System.Windows.Forms;
using DotMatrixDisplay;
using System.Drawing;

namespace Terminal_setter
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Adds line as the last sibling of the selected node and selects it. When the selected
        /// node has no parent, reading Nodes on the null Parent throws, and the catch adds line as
        /// the last child of the selected node instead, so adding at the root creates a top-level
        /// entry. The config text and preview are then rebuilt from the whole tree, not just from
        /// the new node.
        /// </summary>
        public void addline(string line)
        {
            try
            {
                TreeNode parent_node = TreeViewMenu.SelectedNode.Parent;
                parent_node.Nodes.Add(line);
                TreeViewMenu.SelectedNode = parent_node.LastNode;
            }
            catch
            {
                TreeNode parent_node = TreeViewMenu.SelectedNode;
                parent_node.Nodes.Add(line);
                TreeViewMenu.SelectedNode = parent_node.LastNode;
            }
            TbBconfig.Text = "";
            // radek gathers the header. TbIP1 is always written, while TbIP2 to TbIP4 are written
            // only when their check boxes are ticked. With only ChBIP3 ticked, the header is
            // ::Start::, then two ::IPaddr= lines for TbIP1 and TbIP3, then ::LCD= and ::BR=.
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
                    // LCD takes the combo box's index, not its text, so the first entry writes 0
                    // and no selection writes -1. The baud rate is written as the text shown in
                    // its combo box.
                    radek += "::LCD=" + CbLight.SelectedIndex + "::\r\n::BR=" + CbBaudrate.Text + "::\r\n";
            TbBconfig.Text = radek;
            TbBconfig.AppendText("::Param_begin::\r\n");
            // The status line is written first, as level 0 with child count 0, ahead of every tree
            // row.
            TbBconfig.AppendText("0,0," + TbStatusLine.Text + "\r\n");
            // Walks the three levels below the root node Nodes[0] depth-first, writing each row as
            // level,childcount,text. For example, a top-level entry with two children, each
            // holding one child, gives 0,2,... then 1,1,... and 2,0,... twice over. Level-2 rows
            // always write 0, and nodes deeper than that level are not written.
            for (int i = 1; i <= TreeViewMenu.Nodes[0].Nodes.Count; i++)
            {
                TbBconfig.AppendText(0 + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes.Count + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Text + "\r\n");
                for (int j = 1; j <= TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes.Count; j++)
                {
                    TbBconfig.AppendText(1 + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[j - 1].Nodes.Count + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[j - 1].Text + "\r\n");
                    for (int k = 1; k <= TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[j - 1].Nodes.Count; k++)
                    {

                        TbBconfig.AppendText(2 + ",0," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[j - 1].Nodes[k - 1].Text + "\r\n");

                    }
                }
            }
            TbBconfig.AppendText("::Param_end::\r\n");
            TbBconfig.AppendText("::End::");
            // Each preview line joins the first three comma fields with three spaces, so X,Y,Z,W
            // shows as X   Y   Z. Text with fewer than three fields makes the indexing throw.
            char[] delimiter = { ',' };
            string[] words = TbStatusLine.Text.Split(delimiter);
            dotMatrixDisplay1.Line4Text = words[0] + "   " + words[1] + "   " + words[2];
            if (TreeViewMenu.Nodes[0].Nodes.Count == 1)
            {
                words = TreeViewMenu.Nodes[0].Nodes[0].Text.Split(delimiter);
                dotMatrixDisplay1.Line1Text = words[0] + "   " + words[1] + "   " + words[2];

            }
            if (TreeViewMenu.Nodes[0].Nodes.Count == 2)
            {
                words = TreeViewMenu.Nodes[0].Nodes[0].Text.Split(delimiter);
                dotMatrixDisplay1.Line1Text = words[0] + "   " + words[1] + "   " + words[2];
                words = TreeViewMenu.Nodes[0].Nodes[1].Text.Split(delimiter);
                dotMatrixDisplay1.Line2Text = words[0] + "   " + words[1] + "   " + words[2];
            }
            if (TreeViewMenu.Nodes[0].Nodes.Count == 3)
            {
                words = TreeViewMenu.Nodes[0].Nodes[0].Text.Split(delimiter);
                dotMatrixDisplay1.Line1Text = words[0] + "   " + words[1] + "   " + words[2];
                words = TreeViewMenu.Nodes[0].Nodes[1].Text.Split(delimiter);
                dotMatrixDisplay1.Line2Text = words[0] + "   " + words[1] + "   " + words[2];
                words = TreeViewMenu.Nodes[0].Nodes[2].Text.Split(delimiter);
                dotMatrixDisplay1.Line3Text = words[0] + "   " + words[1] + "   " + words[2];

            }
            // Runs last, on the finished text, so every ° coming from the IPs, the status line or
            // the node texts is written as a backquote.
            TbBconfig.Text = TbBconfig.Text.Replace("°", "`");
        }

        /// <summary>
        /// Duplicates the selected node, including its child nodes because TreeNode.Clone copies
        /// the subtree, as the last sibling under the same parent. It then selects the copy and
        /// rebuilds the config and preview in the same way as addline.
        /// </summary>
        public void copyline()
        {
            TreeNode parent_node1;
            TreeNode copy;
            // With nothing selected there is nothing to copy, and the root has no parent to hold
            // a copy, so both leave the tree as it is.
            if (TreeViewMenu.SelectedNode == null || TreeViewMenu.SelectedNode.Parent == null)
            {
                return;
            }
            copy = (TreeNode)TreeViewMenu.SelectedNode.Clone();
            parent_node1 = TreeViewMenu.SelectedNode.Parent;
            parent_node1.Nodes.Add(copy);
            TreeViewMenu.SelectedNode = parent_node1.LastNode;
            // This rebuild is repeated in addline and changeline, so a change to the config format
            // or preview has to be made in all three places.
            TbBconfig.Text = "";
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
                    radek += "::LCD=" + CbLight.SelectedIndex + "::\r\n::BR=" + CbBaudrate.Text + "::\r\n";

            TbBconfig.Text = radek;
            TbBconfig.AppendText("::Param_begin::\r\n");
            TbBconfig.AppendText("0,0," + TbStatusLine.Text + "\r\n");
            for (int i = 1; i <= TreeViewMenu.Nodes[0].Nodes.Count; i++)
            {
                TbBconfig.AppendText(0 + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes.Count + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Text + "\r\n");
                for (int j = 1; j <= TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes.Count; j++)
                {
                    TbBconfig.AppendText(1 + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[j - 1].Nodes.Count + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[j - 1].Text + "\r\n");
                    for (int k = 1; k <= TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[j - 1].Nodes.Count; k++)
                    {

                        TbBconfig.AppendText(2 + ",0," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[j - 1].Nodes[k - 1].Text + "\r\n");

                    }
                }
            }
            TbBconfig.AppendText("::Param_end::\r\n");
            TbBconfig.AppendText("::End::");
            char[] delimiter = { ',' };
            string[] words = TbStatusLine.Text.Split(delimiter);
            dotMatrixDisplay1.Line4Text = words[0] + "   " + words[1] + "   " + words[2];
            if (TreeViewMenu.Nodes[0].Nodes.Count == 1)
            {
                words = TreeViewMenu.Nodes[0].Nodes[0].Text.Split(delimiter);
                dotMatrixDisplay1.Line1Text = words[0] + "   " + words[1] + "   " + words[2];

            }
            if (TreeViewMenu.Nodes[0].Nodes.Count == 2)
            {
                words = TreeViewMenu.Nodes[0].Nodes[0].Text.Split(delimiter);
                dotMatrixDisplay1.Line1Text = words[0] + "   " + words[1] + "   " + words[2];
                words = TreeViewMenu.Nodes[0].Nodes[1].Text.Split(delimiter);
                dotMatrixDisplay1.Line2Text = words[0] + "   " + words[1] + "   " + words[2];
            }
            if (TreeViewMenu.Nodes[0].Nodes.Count == 3)
            {
                words = TreeViewMenu.Nodes[0].Nodes[0].Text.Split(delimiter);
                dotMatrixDisplay1.Line1Text = words[0] + "   " + words[1] + "   " + words[2];
                words = TreeViewMenu.Nodes[0].Nodes[1].Text.Split(delimiter);
                dotMatrixDisplay1.Line2Text = words[0] + "   " + words[1] + "   " + words[2];
                words = TreeViewMenu.Nodes[0].Nodes[2].Text.Split(delimiter);
                dotMatrixDisplay1.Line3Text = words[0] + "   " + words[1] + "   " + words[2];

            }
            TbBconfig.Text = TbBconfig.Text.Replace("°", "`");
        }

        /// <summary>
        /// Replaces the selected node's text while keeping its children and position. With no node
        /// selected, SelectedNode is null and the assignment throws before anything is rebuilt.
        /// </summary>
        public void changeline(string line)
        {
            TreeViewMenu.SelectedNode.Text = line;
            TbBconfig.Text = "";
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
                    radek += "::LCD=" + CbLight.SelectedIndex + "::\r\n::BR=" + CbBaudrate.Text + "::\r\n";

            TbBconfig.Text = radek;
            TbBconfig.AppendText("::Param_begin::\r\n");
            TbBconfig.AppendText("0,0," + TbStatusLine.Text + "\r\n");
            for (int i = 1; i <= TreeViewMenu.Nodes[0].Nodes.Count; i++)
            {
                TbBconfig.AppendText(0 + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes.Count + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Text + "\r\n");
                for (int j = 1; j <= TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes.Count; j++)
                {
                    TbBconfig.AppendText(1 + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[j - 1].Nodes.Count + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[j - 1].Text + "\r\n");
                    for (int k = 1; k <= TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[j - 1].Nodes.Count; k++)
                    {

                        TbBconfig.AppendText(2 + ",0," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[j - 1].Nodes[k - 1].Text + "\r\n");

                    }
                }
            }
            TbBconfig.AppendText("::Param_end::\r\n");
            TbBconfig.AppendText("::End::");
            char[] delimiter = { ',' };
            string[] words = TbStatusLine.Text.Split(delimiter);

            dotMatrixDisplay1.Line4Text = words[0] + "   " + words[1] + "   " + words[2];
            if (TreeViewMenu.Nodes[0].Nodes.Count == 1)
            {
                words = TreeViewMenu.Nodes[0].Nodes[0].Text.Split(delimiter);
                dotMatrixDisplay1.Line1Text = words[0] + "   " + words[1] + "   " + words[2];

            }
            if (TreeViewMenu.Nodes[0].Nodes.Count == 2)
            {
                words = TreeViewMenu.Nodes[0].Nodes[0].Text.Split(delimiter);
                dotMatrixDisplay1.Line1Text = words[0] + "   " + words[1] + "   " + words[2];
                words = TreeViewMenu.Nodes[0].Nodes[1].Text.Split(delimiter);
                dotMatrixDisplay1.Line2Text = words[0] + "   " + words[1] + "   " + words[2];
            }
            if (TreeViewMenu.Nodes[0].Nodes.Count == 3)
            {
                words = TreeViewMenu.Nodes[0].Nodes[0].Text.Split(delimiter);
                dotMatrixDisplay1.Line1Text = words[0] + "   " + words[1] + "   " + words[2];
                words = TreeViewMenu.Nodes[0].Nodes[1].Text.Split(delimiter);
                dotMatrixDisplay1.Line2Text = words[0] + "   " + words[1] + "   " + words[2];
                words = TreeViewMenu.Nodes[0].Nodes[2].Text.Split(delimiter);
                dotMatrixDisplay1.Line3Text = words[0] + "   " + words[1] + "   " + words[2];

            }
            TbBconfig.Text = TbBconfig.Text.Replace("°", "`");

        }

        public void setstatusline(string line)
        {
            TbStatusLine.ForeColor = Color.Black;
            TbStatusLine.Text = line; 
            char[] delimiter = { ',' };
            string[] words = line.Split(delimiter);
            dotMatrixDisplay1.Line4Text = words[0] + "   " + words[1] + "   " + words[2];
            dotMatrixDisplay1.Refresh();
            TbStatusLine.Text = TbStatusLine.Text.Replace("°", "`");
            TreeViewMenu.Enabled = true;
            // The status line is the first row of the config text.
            generatebconfig(this, EventArgs.Empty);
        }

        /// <summary>
        /// Removes the selected node together with its subtree and selects its previous sibling.
        /// When the removed node was the first child, PrevNode is null, so no node ends up
        /// selected.
        /// </summary>
        private void deleteItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception, such as SelectedNode being null when nothing is selected, is
            // swallowed, and every step after the failing one is skipped.
            try
            {

                // Read before Remove, while the node still sits among its siblings.
                TreeNode newSelected = TreeViewMenu.SelectedNode.PrevNode;

                TreeViewMenu.SelectedNode.Remove();
           

                    TreeViewMenu.SelectedNode = newSelected;

                    generatebconfig(sender, e);
                    // changes is set to true, and nahorudolu and dostran are reset to 0, before
                    // BtDown_Click runs.
                    changes = true;
                 
                    nahorudolu = 0;
                    dostran = 0;
                    // All four lines are cleared until BtDown_Click redraws them.
                    dotMatrixDisplay1.Line1Text = "";
                    dotMatrixDisplay1.Line2Text = "";
                    dotMatrixDisplay1.Line3Text = "";
                    dotMatrixDisplay1.Line4Text = "";
                    BtDown_Click(sender, e);
                }
                catch
                {
                    
                }


            
        }

        /// <summary>
        /// Sets groupBox2 to a height of 150 when the pointer leaves TbBconfig.
        /// </summary>
        private void TbBconfig_MouseLeave(object sender, EventArgs e)
        {
            groupBox2.Height = 150;
        }
    }
}
