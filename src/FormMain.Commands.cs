/*
 * Handles the editor's menu and button commands for a tree of menu entries that hangs under a
 * single root node: adding, copying, removing and reordering entries, expanding or collapsing the
 * tree, and writing it to files. Editing commands set the shared changes flag, saving or exporting
 * clears it, and New and Close check it to offer a save first. Reordering and New rebuild the
 * generated configuration through generatebconfig after changing the tree. Add and copy count the
 * root's children and two levels below them, and show a warning once that count passes 100.
 */
using System;
using System.Windows.Forms;
using System.IO;
namespace Terminal_setter
{
    public partial class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Adds an entry built from a default record string through addline, but only when some
        /// node is selected.
        /// </summary>
        private void addNewToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            
            
            if (TreeViewMenu.SelectedNode != null)
            {
                addline("TEXT,,,0,,TEXT,0,,;");
                // The count is computed after addline, so it includes the new entry.
                int treecount = CountItems();
                // The check only warns and leaves the new entry in place; for example, 100 entries
                // before the click become 101 and the message shows.
                if (treecount > 100)
                {
                    MessageBox.Show("Maximum number of entries is 100!", "Item count");
                }

                TreeViewMenu.ExpandAll();
                changes = true;
            }
            else
            {
                MessageBox.Show("Item not selected!");
            }
       
            
           
        }
		
		

        // Counts the root's children plus two levels below them; the root node itself and any
        // deeper levels are not counted.
        private int CountItems()
        {
            int i, j, k, treecount = 0;
            // The loops run from 1, so each index is shifted by one; two top-level entries, the
            // first holding three children, one of which holds two, count as 2 + 3 + 2 = 7.
            for (i = 1; i <= TreeViewMenu.Nodes[0].Nodes.Count; i++)
            {
                treecount++;
                for (j = 1; j <= TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes.Count; j++)
                {
                    treecount++;
                    for (k = 1; k <= TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[j - 1].Nodes.Count; k++)
                    {
                        treecount++;
                    }

                }
            }
            return treecount;
        }

        /// <summary>
        /// Same default record as Add, but inserted through addsubmenu, and with no entry-count
        /// warning afterwards.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {
            if (TreeViewMenu.SelectedNode != null)
            {
                addsubmenu("TEXT,,,0,,TEXT,0,,;");
                changes = true;
            }
            else
            {
                MessageBox.Show("Item not selected!");
            }
        }

        /// <summary>
        /// Unlike Add, this handler does not check for a selected node before calling copyline, and
        /// it marks the document changed before copying.
        /// </summary>
        private void copyToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            changes = true;
            copyline();
            int treecount = CountItems();
            if (treecount > 100)
            {
                MessageBox.Show("Maximum number of entries is 100!", "Item count");
            }

        }

        /// <summary>
        /// Delegates to the delete handler so both menu items behave the same.
        /// </summary>
        private void removeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            deleteItemToolStripMenuItem_Click(sender, e);
        }

        /// <summary>
        /// Moves the selected node one place up among its siblings by inserting a clone before the
        /// previous sibling and then removing the original; with the selection at index 2, the
        /// clone goes to index 1, the original shifts to 3 and is removed.
        /// </summary>
        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (TreeViewMenu.SelectedNode != null)
            {

                TreeNode selectedItem = TreeViewMenu.SelectedNode;
                TreeNode previousItem = selectedItem.PrevNode;
                if (previousItem != null)
                {
                    // TreeNode.Clone copies the child nodes too, so the whole branch moves with
                    // the entry.
                    TreeNode cloneItem = (TreeNode)selectedItem.Clone();
                    // Top-level nodes live in TreeViewMenu.Nodes, not in a parent's collection, so
                    // each case inserts into a different list.
                    if (selectedItem.Parent == null)
                    {
                        TreeViewMenu.Nodes.Insert(previousItem.Index, cloneItem);
                    }
                    else
                    {
                        selectedItem.Parent.Nodes.Insert(previousItem.Index, cloneItem);
                    }

                    selectedItem.Remove();
                    // The original node is gone, so the clone is selected to keep the moved entry
                    // highlighted.
                    TreeViewMenu.SelectedNode = cloneItem;
                    generatebconfig(sender, e);
                }
            }


        }



        /// <summary>
        /// The insert index comes from the next sibling before anything moves: with the selection
        /// at 1 and the next sibling at 2, the clone goes to 3, the original at 1 is removed, and
        /// the clone ends at 2.
        /// </summary>
        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (TreeViewMenu.SelectedNode != null)
            {
             
                TreeNode selectedItem = TreeViewMenu.SelectedNode;
                TreeNode nextItem = selectedItem.NextNode;
                if (nextItem != null)
                {
                    TreeNode cloneItem = (TreeNode)selectedItem.Clone();
                    if (selectedItem.Parent == null)
                    {
                        TreeViewMenu.Nodes.Insert(nextItem.Index + 1, cloneItem);
                    }
                    else
                    {
                        selectedItem.Parent.Nodes.Insert(nextItem.Index + 1, cloneItem);
                    }

                    selectedItem.Remove();
                    TreeViewMenu.SelectedNode = cloneItem;
                    generatebconfig(sender, e);
                }
            }


        }

   


        /// <summary>
        /// Entering the first text field re-enables the tree and shows the hint for that field.
        /// </summary>
        private void Txt1_Enter(object sender, EventArgs e)
        {

            TreeViewMenu.Enabled = true;
            InfoLabel.Text = "String text";
            InfoText.Text = "max 20 characters";
        }

       

        /// <summary>
        /// Writes the tree itself as an indented text preview rather than the generated
        /// configuration.
        /// </summary>
        private void exportToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            saveFileDialog1.FileName = "";
            saveFileDialog1.Filter = "Config files (*.txt)|*.txt|Terminal settings file (*.tsf)|*.tsf";
            saveFileDialog1.DefaultExt = "TXT";
            saveFileDialog1.FileName = "JconfigPreview";
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                System.Threading.Monitor.Enter(this);
                Stream s = saveFileDialog1.OpenFile();
                StreamWriter sw = new StreamWriter(s);
                // The root's own text is not written; each deeper level gets one more leading tab,
                // down to three levels.
                for (int j = 1; j <= TreeViewMenu.Nodes[0].Nodes.Count; j++)
                {
                    filldata = TreeViewMenu.Nodes[0].Nodes[j - 1].Text;
                    sw.WriteLine(filldata);


                    for (int i = 1; i <= TreeViewMenu.Nodes[0].Nodes[j - 1].Nodes.Count; i++)
                    {
                        filldata = TreeViewMenu.Nodes[0].Nodes[j - 1].Nodes[i - 1].Text;
                        sw.WriteLine("\t" + filldata);

                        for (int k = 1; k <= TreeViewMenu.Nodes[0].Nodes[j - 1].Nodes[i - 1].Nodes.Count; k++)
                        {
                            filldata = TreeViewMenu.Nodes[0].Nodes[j - 1].Nodes[i - 1].Nodes[k - 1].Text;
                            sw.WriteLine("\t\t" + filldata);
                        }
                    }
                }
                

                
                System.Threading.Monitor.Exit(this);
                sw.Close();
                // An export counts as saving, so the unsaved-changes prompt is cleared.
                changes = false;
            }
        }

		

        private void expandAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeViewMenu.ExpandAll();
        }

        /// <summary>
        /// Collapsing everything would also hide the top-level entries, so the root is expanded
        /// again.
        /// </summary>
        private void collapseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeViewMenu.CollapseAll();
            TreeViewMenu.Nodes[0].Expand();
        }

        /// <summary>
        /// Selecting the root node is how the menu information is brought up.
        /// </summary>
        private void menuInfoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            TreeViewMenu.SelectedNode = TreeViewMenu.Nodes[0];
        }

        /// <summary>
        /// Saves the text of TbBconfig, the generated configuration, as UTF-8, not the tree.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            saveFileDialog1.FileName = "";
            saveFileDialog1.Filter = "Config files (*.txt)|*.txt|Terminal setting file (*.tsf)|*.tsf";
            DialogResult result = saveFileDialog1.ShowDialog();
            if (result == DialogResult.OK)
            {
                File.WriteAllText(saveFileDialog1.FileName, TbBconfig.Text, System.Text.Encoding.UTF8);
                changes = false;
            }
        }

        // offers to save the unsaved changes
        private void savechanges()
        {
            DialogResult result = MessageBox.Show("Save changes?", "Save changes", MessageBoxButtons.YesNo);
            if (result == DialogResult.Yes)
            {
                saveToolStripMenuItem_Click(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Either answer to the save prompt goes on to clear the document.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (changes == true)
            {
                savechanges();
            }
            // Only the root's children are cleared; the root stays, so code that reads Nodes[0]
            // still finds it.
            TreeViewMenu.Nodes[0].Nodes.Clear();
            TbStatusLine.Text = "Input static line...";
            TbStatusLine.ForeColor = System.Drawing.Color.Gray;
            ItemInfoClear();
            dotMatrixDisplay1.Line1Text = "";
            dotMatrixDisplay1.Line2Text = "";
            dotMatrixDisplay1.Line3Text = "";
            dotMatrixDisplay1.Line4Text = "";
            generatebconfig(sender, e);
            // The flag is cleared last, so the emptied document starts out unmodified after
            // regeneration.
            changes = false;
        }

        /// <summary>
        /// Either answer to the save prompt still closes the form.
        /// </summary>
        private void closeToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            if (changes == true)
            {
                savechanges();
            }
            Close();
        }

        // hides the line editor
        private void ItemInfoClear()
        {
            // The editor's labels, inputs and one value panel per data type, all hidden together.
            Control[] editor = { TBCheckBox9, LbText1, Txt1, TBCheckBox10, LbText2, Txt2, TBCheckBox11, LbType, CbType,
                TBCheckBox12, TbConnection, connection, TBCheckBox13, LbIPAddress, ipaddr, TbModbusAdr, TBCheckBox14, LbReadWrite, ReadWrite,
                panelBit, panel8ULo, panel8UHi, panel16U, panel32U, panel8SLo, panel8SHi, panel16S, panel32S, panelSTRING, panelDATE, panelTIME, panelREAL };
            foreach (Control item in editor)
            {
                item.Visible = false;
            }
            ItemHeader.Text = "";
            InfoLabel.Text = "";
            InfoText.Text = "";
        }

       
    }
}
