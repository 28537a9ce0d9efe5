/*
 * Runs a favorites dialog that either adds the current page as a link or lets the user organize
 * the favorites tree. The constructor stores the mode and link data, lays out the panels through
 * SetPosition, then fills treeView1 through GlobalVariable.getFavNode. New folder, rename, delete
 * and move change the tree in place. saveNodes walks the tree recursively with GetTreeNodes,
 * builds two text dumps in hidden text boxes and writes them to two files. It runs after a delete,
 * before the move dialog and on every FormClosing, so every way of closing the form writes the
 * tree.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace VisualIE
{
    public partial class FrmFavorites : Form
    {
        System.Text.StringBuilder nodeSB = new StringBuilder();
        /// <summary>
        /// Mode 0 adds a link with the tree hidden, 1 adds a link with the tree shown, and 2
        /// organizes; btnNewFound switches between 0 and 1.
        /// </summary>
        int frmStyle = 0;
        /// <summary>
        /// Becomes the start of the new link's Tag in btnNewOK_Click.
        /// </summary>
        string lianTag = "";

        /// <summary>
        /// 窗口初始化
        /// </summary>
        /// <param name="frmStyle">0表示：添加到收藏夹；1表示：添加到收藏夹（展开创建位置）；2表示：整理收藏夹；</param>
        public FrmFavorites(int frmStyle = 0, string lianName = "", string lianTag = "")
        {
            InitializeComponent();
            this.frmStyle = frmStyle;
            this.lianTag = lianTag;
            this.txtLian.Text = lianName;
            // Must come after InitializeComponent and after the mode is stored, because it resizes
            // and hides the designer-created controls according to frmStyle.
            SetPosition();
            new GlobalVariable().getFavNode(treeView1, true);
        }

        //设置窗口显示内容 frmStyle为0或1表示添加到收藏夹，frmStyle==2表示整理窗口
        private void SetPosition()
        {
            // Mode 0 hides the tree panel and shrinks the window so only the name panel and the
            // side buttons show.
            if (this.frmStyle == 0)
            {
                this.Size = new Size(556, 145);
                this.Text = "添加到收藏夹";
                panWWWNew.Visible = true;
                panManage.Visible = false;
                btnNewFound.Text = "创建到(C) >>";
                panManage.Location = new Point(11, 103);
                panBtns.Visible = false;
                panFound.Visible = true;
            }
            // Mode 1 keeps the same width but grows the window to show the tree under the name
            // panel, so a location can be picked.
            if (frmStyle == 1)
            {
                this.Size = new Size(556, 400);
                this.Text = "添加到收藏夹";
                panWWWNew.Visible = true;
                panManage.Visible = true;
                btnNewFound.Text = "创建到(C) <<";
                panManage.Location = new Point(11, 103);
                panBtns.Visible = false;
                panFound.Visible = true;
            }
            else if (frmStyle == 2)
            {
                // Organize mode hides the name panel and the side buttons, moves the tree panel to
                // the top and shows its own button row.
                this.Size = new Size(418, 389);
                this.Text = "整理收藏夹";
                panWWWNew.Visible = false;
                treeView1.Visible = true;
                panManage.Location = new Point(11, 10);
                panBtns.Visible = true;
                panFound.Visible = false;
            }

        }

        private void btnNewManager_Click(object sender, EventArgs e)
        {
            new GlobalVariable().NewTreeNode(treeView1, true, 0, "新建文件夹", "");
        }

        private void btnNewFolder_Click(object sender, EventArgs e)
        {

            FrmNewFolder frm = new FrmNewFolder();
            frm.ShowDialog();
            frm.Dispose();
            // FrmNewFolder returns the name through the static GlobalVariable.newFolderName; if
            // that name is empty, no node is added.
            if (GlobalVariable.newFolderName.Length > 0)
            {
                new GlobalVariable().NewTreeNode(treeView1, false, 0, GlobalVariable.newFolderName, "");
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void treeView1_Click(object sender, EventArgs e)
        {
            // Any click turns label editing off again; only rename or a double-click turns it on.
            treeView1.LabelEdit = false;
        }

        private void btnReName_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                // LabelEdit has to be true before BeginEdit, or the edit does not start.
                treeView1.LabelEdit = true;
                treeView1.SelectedNode.BeginEdit();
            }
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                string SelectedText = treeView1.SelectedNode.Text;
                DialogResult result = MessageBox.Show("确实要删除 " + SelectedText + " 吗？", "删除", MessageBoxButtons.YesNo,
                     MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    treeView1.SelectedNode.Remove();
                }
                // Runs whether or not the delete was confirmed, so the files are rewritten either
                // way.
                this.saveNodes();
            }
        }

        private void btnMove_Click(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                saveNodes();
                TreeNode mNode = treeView1.SelectedNode;
                FrmFavMove frmMove = new FrmFavMove(mNode);
                // Reset so a leftover 1 from an earlier dialog is not read as a confirm; the node
                // moves only if the value is 1 after the dialog.
                GlobalVariable.btnOkCancel = 0;
                frmMove.ShowDialog();
                frmMove.Dispose();
                if (GlobalVariable.btnOkCancel == 1)
                {
                    // The target is found before the node is detached (a TreeNode can only have
                    // one parent). A target that is not found, or is the node itself or lies in
                    // its subtree, leaves the node where it is.
                    TreeNode tNode = new GlobalVariable().CallFindNode(treeView1, GlobalVariable.moveToNode);
                    for (TreeNode p = tNode; p != null; p = p.Parent) { if (p == mNode) { tNode = null; } }
                    if (tNode != null)
                    {
                        treeView1.SelectedNode.Remove();
                        tNode.Nodes.Add(mNode);
                    }
                }
                // Runs after every outcome of the dialog, so the whole tree ends up expanded.
                treeView1.ExpandAll();
            }
            else
            {
                MessageBox.Show("请先选择要移动的文件或文件夹！ ", "移动", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //保存Nodes数据
        private void saveNodes()
        {
            // GetTreeNodes only appends, so both buffers are cleared first.
            textBox2.Text = "";
            textBox1.Text = "";
            GetTreeNodes(treeView1.Nodes);
            // favFile gets the comma-separated lines and favFile2 gets the path lines, both
            // encoded as GB2312.
            Common.FileSystemOperation.WriteFile(GlobalVariable.favFile, textBox2.Text, "GB2312");
            string favFile2 = GlobalVariable.ksAppDataPath_QNo + "605031.rar";
            Common.FileSystemOperation.WriteFile(favFile2, textBox1.Text, "GB2312");
        }

        private void FrmFavorites_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.saveNodes();
        }


        private void btnNewOK_Click(object sender, EventArgs e)
        {
            // The Tag is lianTag, a dash and the checkbox state; lianTag "abc" with the box ticked
            // gives "abc-True". Close then fires FormClosing, which saves the new node.
            new GlobalVariable().NewTreeNode(treeView1, false, 1, txtLian.Text.Replace(",", "，"), lianTag + "-" + checkBox1.Checked);
            this.Close();
        }

        private void btnNewCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnNewFound_Click(object sender, EventArgs e)
        {
            if (frmStyle == 0)
            {
                frmStyle = 1;
            }
            else { frmStyle = 0; }
            SetPosition();
        }

        //得到本程序所有Nodes数据
        private void GetTreeNodes(TreeNodeCollection aNodes)
        {
            foreach (TreeNode node in aNodes)
            {
                // FullPath joins the node texts with the tree's PathSeparator; a child "b" of "a"
                // with Tag "t" gives root\a\b-t.
                textBox1.Text += "root\\" + node.FullPath + "-" + node.Tag + Environment.NewLine;
                // One comma-separated line per node: level, parent index chain, own index, image
                // index, text, tag. Commas in names (a link, a folder or a rename) are written as
                // full-width commas so they don't split this line.
                textBox2.Text += node.Level + "," + GetFatherNodeIndex(node) + "," + node.Index + "," + node.ImageIndex + "," + node.Text.Replace(",", "，") + "," + node.Tag + Environment.NewLine;
                // Goes depth first, so each parent's line comes before its children's lines.
                if (node.Nodes.Count > 0)
                {
                    GetTreeNodes(node.Nodes);
                }
            }
        }

        //根据某一个Node取得其所有父节点的Index用"-"号连接
        private string GetFatherNodeIndex(TreeNode iNode, string fIndex = "")
        {
            // Builds the chain from the root down, one "index-" per ancestor; a node whose parent
            // has index 1 under a root node of index 0 gets "0-1-", and a root node gets "".
            if (iNode.Parent == null)
            {
                return fIndex;
            }
            else
            {
                fIndex = iNode.Parent.Index + "-" + fIndex;
                return GetFatherNodeIndex(iNode.Parent, fIndex);
            }
        }

        private void treeView1_MouseUp(object sender, MouseEventArgs e)
        {
            // A click on empty space clears the selection.
            TreeViewHitTestInfo info = treeView1.HitTest(e.X, e.Y);
            if (info.Node == null)
            {
                treeView1.SelectedNode = null;
                txtLian.Focus();
                btnNewFolder.Focus(); 
            }

        }

        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode != null)
            {
                // A double-click starts the same label edit as the rename button.
                treeView1.LabelEdit = true;
                treeView1.SelectedNode.BeginEdit();
            }
        }
    }
}
