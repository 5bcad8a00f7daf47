using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace Terminal_setter
{
    public partial class FormMain : Form
    {
        /// <summary>
        /// Moves the cursor of the current depth one entry down and redraws the preview. Any
        /// exception, such as a node text or TbStatusLine with fewer than three comma fields, is
        /// swallowed by the empty catch, and the display lines already assigned keep their new
        /// text.
        /// </summary>
        private void BtDown_Click(object sender, EventArgs e)
        {
            try
            {
                char[] delimiter;
                string[] answer;

                delimiter = new char[] { ',' };
                // Every display line shows only the first three comma-separated fields joined by
                // '|', e.g. "Temp,°C,5,x" becomes "Temp|°C|5".
                answer = TbStatusLine.Text.Split(delimiter);
                dotMatrixDisplay1.Line4Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                // dostran is the depth being browsed: 0 for top-level entries, 1 for the children
                // of the cursor entry and 2 for the grandchildren of the cursor child.
                if (dostran == 0)
                {
                    if (nahorudolu < this.TreeViewMenu.Nodes[0].Nodes.Count - 1)
                    {
                        nahorudolu = nahorudolu + 1;

                        answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 2].Text.Split(delimiter);
                        dotMatrixDisplay1.Line1Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                        answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Text.Split(delimiter);
                        dotMatrixDisplay1.Line2Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                        answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu].Text.Split(delimiter);
                        dotMatrixDisplay1.Line3Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                        answer = TbStatusLine.Text.Split(delimiter);
                        dotMatrixDisplay1.Line4Text = answer[0] + "|" + answer[1] + "|" + answer[2];
                        this.dotMatrixDisplay1.Refresh();
                    }
                    else
                    {
                        if (nahorudolu == this.TreeViewMenu.Nodes[0].Nodes.Count - 1)
                        {
                            nahorudolu = nahorudolu + 1;

                            answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 2].Text.Split(delimiter);
                            dotMatrixDisplay1.Line1Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                            answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Text.Split(delimiter);
                            dotMatrixDisplay1.Line2Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                            dotMatrixDisplay1.Line3Text = "";
                            this.dotMatrixDisplay1.Refresh();
                        }
                    }

                    TreeViewMenu.SelectedNode = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1];
                }
                else
                {
                    if (dostran == 1)
                    {
                        if (subnahorudolu < this.TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes.Count - 1)
                        {
                            subnahorudolu = subnahorudolu + 1;

                            answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Text.Split(delimiter);
                            dotMatrixDisplay1.Line1Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                            answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Text.Split(delimiter);
                            dotMatrixDisplay1.Line2Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                            answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu].Text.Split(delimiter);
                            dotMatrixDisplay1.Line3Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                            answer = TbStatusLine.Text.Split(delimiter);
                            dotMatrixDisplay1.Line4Text = answer[0] + "|" + answer[1] + "|" + answer[2];
                            this.dotMatrixDisplay1.Refresh();
                        }
                        else
                        {
                            if (subnahorudolu == this.TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes.Count - 1)
                            {
                                subnahorudolu = subnahorudolu + 1;

                                answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Text.Split(delimiter);
                                dotMatrixDisplay1.Line1Text = answer[0] + "|" + answer[1] + "|" + answer[2];


                                answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Text.Split(delimiter);
                                dotMatrixDisplay1.Line2Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                                dotMatrixDisplay1.Line3Text = "";


                                answer = TbStatusLine.Text.Split(delimiter);
                                dotMatrixDisplay1.Line4Text = answer[0] + "|" + answer[1] + "|" + answer[2];
                                this.dotMatrixDisplay1.Refresh();
                            }
                        }

                        // The child under the cursor is selected, whether the cursor moved or not.
                        TreeViewMenu.SelectedNode = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1];
                    }
                    else
                    {
                        if (dostran == 2)
                        {
                            if (subsubnahorudolu < TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes.Count)
                            {
                                if (subsubnahorudolu < TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes.Count - 1)
                                {
                                    subsubnahorudolu = subsubnahorudolu + 1;

                                    answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Text.Split(delimiter);
                                    dotMatrixDisplay1.Line1Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                                    answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes[subsubnahorudolu - 1].Text.Split(delimiter);
                                    dotMatrixDisplay1.Line2Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                                    answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes[subsubnahorudolu].Text.Split(delimiter);
                                    dotMatrixDisplay1.Line3Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                                    answer = TbStatusLine.Text.Split(delimiter);
                                    dotMatrixDisplay1.Line4Text = answer[0] + "|" + answer[1] + "|" + answer[2];
                                    this.dotMatrixDisplay1.Refresh();
                                }
                                else
                                {
                                    if (subsubnahorudolu == TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes.Count - 1)
                                    {
                                        subsubnahorudolu = subsubnahorudolu + 1;

                                        answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Text.Split(delimiter);
                                        dotMatrixDisplay1.Line1Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                                        answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes[subsubnahorudolu - 1].Text.Split(delimiter);
                                        dotMatrixDisplay1.Line2Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                                        dotMatrixDisplay1.Line3Text = "";


                                        answer = TbStatusLine.Text.Split(delimiter);
                                        dotMatrixDisplay1.Line4Text = answer[0] + "|" + answer[1] + "|" + answer[2];
                                        this.dotMatrixDisplay1.Refresh();
                                    }
                                }
                            }
                            // The cursor grandchild is selected, found through all three cursors.
                            TreeViewMenu.SelectedNode = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes[subsubnahorudolu - 1];
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Steps one level deeper into the entry under the cursor, but only when it has children.
        /// The sub-cursors are not reset here, so this relies on BtLeft_Click having set them to 1
        /// when leaving a level.
        /// </summary>
        private void BtRight_Click(object sender, EventArgs e)
        {
            // Any exception, including a node text with fewer than three comma fields, is
            // swallowed.
            try
            {
                // The press is ignored whenever the cursor top-level entry has no children, at any
                // depth.
                if (TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes.Count > 0)
                {
                    char[] delimiter;
                    string[] answer;

                    delimiter = new char[] { ',' };
                    answer = TbStatusLine.Text.Split(delimiter);
                    dotMatrixDisplay1.Line4Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                    if (dostran == 0)
                    {
                        dostran = dostran + 1;

                        answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Text.Split(delimiter);
                        dotMatrixDisplay1.Line1Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                        answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Text.Split(delimiter);
                        dotMatrixDisplay1.Line2Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                        try
                        {
                            answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu].Text.Split(delimiter);
                            dotMatrixDisplay1.Line3Text = answer[0] + "|" + answer[1] + "|" + answer[2];
                        }
                        catch
                        {
                            dotMatrixDisplay1.Line3Text = "";
                        }

                        this.dotMatrixDisplay1.Refresh();
                        TreeViewMenu.SelectedNode = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1];
                    }
                    else
                    {
                        if (TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes.Count > 0)
                        {
                            answer = TbStatusLine.Text.Split(delimiter);
                            dotMatrixDisplay1.Line4Text = answer[0] + "|" + answer[1] + "|" + answer[2];
                            if (dostran == 1)
                            {
                                dostran = dostran + 1;

                                answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Text.Split(delimiter);
                                dotMatrixDisplay1.Line1Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                                answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes[subsubnahorudolu - 1].Text.Split(delimiter);
                                dotMatrixDisplay1.Line2Text = answer[0] + "|" + answer[1] + "|" + answer[2];
                                try
                                {
                                    answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes[subsubnahorudolu].Text.Split(delimiter);
                                    dotMatrixDisplay1.Line3Text = answer[0] + "|" + answer[1] + "|" + answer[2];
                                }
                                catch
                                {
                                    dotMatrixDisplay1.Line3Text = "";
                                }

                                this.dotMatrixDisplay1.Refresh();
                            }

                            // This line is reached at depth 1 and at depth 2, so pressing again at
                            // depth 2 reselects the same grandchild.
                            TreeViewMenu.SelectedNode = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Nodes[subsubnahorudolu - 1];
                        }
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Replaces the menu tree and the terminal settings with the contents of a chosen .txt or
        /// .tsf file and redraws the preview. Any failure closes the reader and shows a single
        /// "File error!" box. This includes reading past the end of the file, where ReadLine
        /// returns null. By then the top-level nodes may already be cleared or partly refilled.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ItemInfoClear();
            StreamReader sr = null;

            try
            {
                // savechanges runs before the dialog opens, so it runs even when the dialog is
                // then cancelled.
                if (changes == true)
                {
                    savechanges();
                }
                openFileDialog1.FileName = ""; //clear filename
                openFileDialog1.Filter = "Config files (*.txt)|*.txt|Terminal setting file (*.tsf)|*.tsf";
                DialogResult result = openFileDialog1.ShowDialog();
                if (result == DialogResult.OK)
                {
                    Stream myStream = openFileDialog1.OpenFile();
                    sr = new StreamReader(myStream, Encoding.UTF8);

                    // Only the children of the root are cleared; the root node itself is kept and
                    // refilled below.
                    TreeViewMenu.Nodes[0].Nodes.Clear();
                    // At most 50 header lines are scanned before the parameter block must start.
                    // Finding the start marker sets i to 50, so the scan ends after that pass.
                    for (int i = 0; i < 50; i++)
                    {
                        string line = sr.ReadLine();
                        // Splitting on ':' and '=' turns "::BR=9600::" into "", "", "BR", "9600",
                        // "", "", so words[2] is the key and words[3] its value.
                        char[] delimiter = { ':', '=' };
                        string[] words = line.Split(delimiter);
                        // Up to four consecutive IPaddr lines fill TbIP1 to TbIP4 in order. Each
                        // match reads the next line into words so the following test sees it,
                        // while line still holds the line read at the top of this pass.
                        if (words[2] == "IPaddr")
                        {
                            TbIP1.Text = words[3]; ChBIP1.Checked = true;
                            words = sr.ReadLine().Split(delimiter);
                        }
                        if (words[2] == "IPaddr")
                        {
                            TbIP2.Text = words[3]; ChBIP2.Checked = true;
                            words = sr.ReadLine().Split(delimiter);
                        }
                        if (words[2] == "IPaddr")
                        {
                            TbIP3.Text = words[3]; ChBIP3.Checked = true;
                            words = sr.ReadLine().Split(delimiter);
                        }
                        if (words[2] == "IPaddr")
                        {
                            TbIP4.Text = words[3]; ChBIP4.Checked = true;
                        }
                        if (words[2] == "LCD")
                        {
                            // The stored LCD value is used as a list index, so it must be a number
                            // within CbLight's item count; anything else throws and ends in the
                            // error box.
                            CbLight.SelectedIndex = Convert.ToInt32(words[3]);
                        }
                        if (words[2] == "BR")
                        {
                            CbBaudrate.Text = words[3];
                        }
                        // The parameter block holds the status line and then the menu entries, in
                        // the order addsubmenu writes them.
                        if (line == "::Param_begin::")
                        {
                            i = 50;
                            line = sr.ReadLine();
                            delimiter = new char[] { ',' };
                            // The status line is stored as "0,0," followed by nine comma fields.
                            // words[2] to words[10] rebuild those nine fields, so extra fields are
                            // dropped and fewer than nine make the load fail.
                            words = line.Split(delimiter);
                            TbStatusLine.Text = words[2] + "," + words[3] + "," + words[4] + "," + words[5] + "," + words[6] + "," + words[7] + "," + words[8] + "," + words[9] + "," + words[10];
                            // A backtick in the file stands for the degree sign on screen.
                            // generatebconfig maps it back when the text is written out.
                            TbStatusLine.Text = TbStatusLine.Text.Replace("`", "°");

                            // Up to 100 top-level entries are read, and the end marker sets a to
                            // 100 to stop. Each other pass adds exactly one top-level node, so a
                            // is also that node's index for the child inserts below.
                            for (int a = 0; a < 100; a++)
                            {
                                line = sr.ReadLine();
                                words = line.Split(delimiter);
                                if (line == "::Param_end::")
                                {
                                    a = 100;
                                }
                                else
                                {
                                    TreeNode root = TreeViewMenu.Nodes[0];
                                    line = line.Replace("`", "°");
                                    // Top-level lines are "0,<child count>,<text>". Removing 4
                                    // characters strips the prefix when the count has one digit,
                                    // and 5 when it has two, e.g. "0,12,Menu,a,b" leaves
                                    // "Menu,a,b".
                                    if (words[1].Length > 1)
                                    {
                                        root.Nodes.Add(line.Remove(0, 5));
                                    }
                                    else
                                    {
                                        root.Nodes.Add(line.Remove(0, 4));
                                    }

                                    // The child count says how many of the following lines belong
                                    // to this entry, so children must come right after their
                                    // parent in the file.
                                    if (Convert.ToInt16(words[1]) > 0)
                                    {
                                        for (int ii = 0; ii < Convert.ToInt16(words[1]); ii++)
                                        {
                                            line = sr.ReadLine();
                                            line = line.Replace("`", "°");
                                            string[] subwords = line.Split(delimiter);
                                            // Child lines are "1,<grandchild count>,<text>". The
                                            // prefix length is the count's length plus 3, for the
                                            // leading "1" and the two commas.
                                            TreeViewMenu.Nodes[0].Nodes[a].Nodes.Add(line.Remove(0, subwords[1].Length + 3));

                                            if (Convert.ToInt16(subwords[1]) > 0)
                                            {
                                                for (int iii = 0; iii < Convert.ToInt16(subwords[1]); iii++)
                                                {
                                                    string lin = sr.ReadLine();
                                                    // Grandchild lines are "2,0,<text>" as addsubmenu
                                                    // writes them, and they are stripped the same way as
                                                    // top-level lines.
                                                    if (lin.Split(delimiter)[1].Length > 1)
                                                    {
                                                        lin = lin.Remove(0, 5);
                                                    }
                                                    else
                                                    {
                                                        lin = lin.Remove(0, 4);
                                                    }

                                                    lin = lin.Replace("`", "°");
                                                    TreeViewMenu.Nodes[0].Nodes[a].Nodes[ii].Nodes.Add(lin);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    sr.Close();
                    // generatebconfig runs once the tree is built. BtDown_Click then redraws the
                    // preview from the current cursor and depth values, which this method does not
                    // reset.
                    generatebconfig(sender, e);
                    this.BtDown_Click(sender, e);
                    TreeViewMenu.ExpandAll();
                    // The freshly loaded state counts as unchanged, so the next open does not call
                    // savechanges for it.
                    changes = false;
                }
                // The tree is enabled even when the dialog was cancelled.
                this.TreeViewMenu.Enabled = true;
            }
            catch
            {
                if (sr != null)
                {
                    sr.Close();
                }
                string message = "File error!";
                string caption = "File error!";
                MessageBoxButtons buttons = MessageBoxButtons.OK;
                MessageBox.Show(message, caption, buttons);
            }

            
        }

        /// <summary>
        /// Goes up one depth and redraws the view around the entry that held the cursor at that
        /// depth.
        /// </summary>
        private void BtLeft_Click(object sender, EventArgs e)
        {
            try
            {
                // Both sub-cursors are reset on every press, even at depth 0, so entering a level
                // again starts at its first child.
                subnahorudolu = 1;
                subsubnahorudolu = 1;
                // The depth-1 test comes before the depth-2 test, and the two are separate ifs. In
                // this order a press at depth 2 stops at depth 1; reversed, it would drop through
                // both blocks to depth 0.
                if (dostran == 1)
                {
                    char[] delimiter;
                    string[] answer;

                    delimiter = new char[] { ',' };
                    answer = TbStatusLine.Text.Split(delimiter);
                    dotMatrixDisplay1.Line4Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                    dostran = dostran - 1;

                    // The first entry has no entry above it, so the top line stays empty.
                    dotMatrixDisplay1.Line1Text = "";
                    if (nahorudolu > 1)
                    {
                        answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 2].Text.Split(delimiter);
                        dotMatrixDisplay1.Line1Text = answer[0] + "|" + answer[1] + "|" + answer[2];
                    }

                    answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Text.Split(delimiter);
                    dotMatrixDisplay1.Line2Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                    try
                    {
                        answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu].Text.Split(delimiter);
                        dotMatrixDisplay1.Line3Text = answer[0] + "|" + answer[1] + "|" + answer[2];
                    }
                    catch
                    {
                        dotMatrixDisplay1.Line3Text = "";
                    }

                    this.dotMatrixDisplay1.Refresh();
                    TreeViewMenu.SelectedNode = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1];
                }
                if (dostran == 2)
                {
                    char[] delimiter;
                    string[] answer;

                    delimiter = new char[] { ',' };
                    answer = TbStatusLine.Text.Split(delimiter);
                    dotMatrixDisplay1.Line4Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                    dostran = dostran - 1;
                    answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Text.Split(delimiter);
                    dotMatrixDisplay1.Line1Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                    // subnahorudolu was reset to 1 above, so leaving depth 2 always lands on the
                    // first child, not on the child that was entered.
                    answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1].Text.Split(delimiter);
                    dotMatrixDisplay1.Line2Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                    try
                    {
                        answer = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu].Text.Split(delimiter);
                        dotMatrixDisplay1.Line3Text = answer[0] + "|" + answer[1] + "|" + answer[2];
                    }
                    catch
                    {
                        dotMatrixDisplay1.Line3Text = "";
                    }
                    this.dotMatrixDisplay1.Refresh();
                    TreeViewMenu.SelectedNode = TreeViewMenu.Nodes[0].Nodes[nahorudolu - 1].Nodes[subnahorudolu - 1];
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds a node with the given text under the selected node, rebuilds the configuration text
        /// in TbBconfig from the whole tree and redraws the first top-level entries.
        /// </summary>
        public void addsubmenu(string line)
        {

            // Levels count from the root at 0. New nodes can therefore go under the root, a
            // top-level entry or a child, but not under a grandchild. A failed add is swallowed,
            // and the text below is rebuilt anyway.
            if (TreeViewMenu.SelectedNode.Level < 3)
            {
                try
                {
                    TreeNode y = TreeViewMenu.SelectedNode;
                    y.Nodes.Add(line);
                }
                catch
                {
                }
            }

            TbBconfig.Text = "";
            // Output order: start marker, IP lines, LCD index, baud rate, then the parameter block,
            // which mirrors what the loader expects. The first IP line is written whether or not it
            // is checked.
            radek = "::Start::" + "\r\n";
            radek = radek + "::IPaddr=" + TbIP1.Text + "::" + "\r\n";
            if (ChBIP2.Checked)
            {
                radek = radek + "::IPaddr=" + TbIP2.Text + "::" + "\r\n";
            }
            if (ChBIP3.Checked)
            {
                radek = radek + "::IPaddr=" + TbIP3.Text + "::" + "\r\n";
            }
            if (ChBIP4.Checked)
            {
                radek = radek + "::IPaddr=" + TbIP4.Text + "::" + "\r\n";
            }
            // LCD is saved as CbLight's selected index, the same number the loader assigns back as
            // an index.
            radek = radek + "::LCD=" + CbLight.SelectedIndex + "::" + "\r\n";
            radek = radek + "::BR=" + CbBaudrate.Text + "::" + "\r\n";
            TbBconfig.Text = radek;

            TbBconfig.AppendText("::Param_begin::" + "\r\n");
            // The status line gets a "0,0," prefix, which the loader skips by reading fields 2 to
            // 10.
            TbBconfig.AppendText(0 + "," + 0 + "," + TbStatusLine.Text + "\r\n");
            // Each line holds its depth, its child count and its text, and children follow their
            // parent directly. An entry "Menu,a,b" with two children gives "0,2,Menu,a,b" and then
            // two lines starting "1,". The loader reads exactly that many following lines, so each
            // count must match the lines written after it.
            for (int i = 1; i <= this.TreeViewMenu.Nodes[0].Nodes.Count; i++)
            {
                TbBconfig.AppendText(0 + "," + this.TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes.Count + "," + this.TreeViewMenu.Nodes[0].Nodes[i - 1].Text + "\r\n");
                for (int a = 1; a <= TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes.Count; a++)//dotazy
                {
                    TbBconfig.AppendText(1 + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[a - 1].Nodes.Count + "," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[a - 1].Text + "\r\n");
                    for (int ar = 1; ar <= TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[a - 1].Nodes.Count; ar++)//akce
                    {
                       // Grandchildren are written with a fixed count of 0, because no level is
                       // kept below them.
                       TbBconfig.AppendText(2 + ",0," + TreeViewMenu.Nodes[0].Nodes[i - 1].Nodes[a - 1].Nodes[ar - 1].Text + "\r\n");
                    }
                }
            }

            TbBconfig.AppendText("::Param_end::" + "\r\n");
            TbBconfig.AppendText("::End::");

            char[] delimiter;
            string[] answer;
            delimiter = new char[] { ',' };
            answer = TbStatusLine.Text.Split(delimiter);
            dotMatrixDisplay1.Line4Text = answer[0] + "|" + answer[1] + "|" + answer[2];

            if (TreeViewMenu.Nodes[0].Nodes.Count == 1)
            {
                answer = TreeViewMenu.Nodes[0].Nodes[0].Text.Split(delimiter);
                dotMatrixDisplay1.Line1Text = answer[0] + "|" + answer[1] + "|" + answer[2];
            }
            if (TreeViewMenu.Nodes[0].Nodes.Count == 2)
            {
                answer = TreeViewMenu.Nodes[0].Nodes[0].Text.Split(delimiter);
                dotMatrixDisplay1.Line1Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                answer = TreeViewMenu.Nodes[0].Nodes[1].Text.Split(delimiter);
                dotMatrixDisplay1.Line2Text = answer[0] + "|" + answer[1] + "|" + answer[2];
            }
            if (TreeViewMenu.Nodes[0].Nodes.Count == 3)
            {
                answer = TreeViewMenu.Nodes[0].Nodes[0].Text.Split(delimiter);
                dotMatrixDisplay1.Line1Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                answer = TreeViewMenu.Nodes[0].Nodes[1].Text.Split(delimiter);
                dotMatrixDisplay1.Line2Text = answer[0] + "|" + answer[1] + "|" + answer[2];

                answer = TreeViewMenu.Nodes[0].Nodes[2].Text.Split(delimiter);
                dotMatrixDisplay1.Line3Text = answer[0] + "|" + answer[1] + "|" + answer[2];
            }
            // The degree sign becomes a backtick only in the finished text, so the tree and the
            // status box still show the degree sign.
            TbBconfig.Text = TbBconfig.Text.Replace("°", "`"); 
        }
    }
}
