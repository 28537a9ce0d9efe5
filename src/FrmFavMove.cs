/*
 * Dialog that shows the favourites folders as a fully expanded tree and lets the user pick one as
 * the move target. OK with a folder selected stores that folder's FullPath in
 * GlobalVariable.moveToNode and sets GlobalVariable.btnOkCancel to 1 before closing. Cancel, Esc
 * or closing the window changes neither static.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VisualIE
{
    /// <summary>
    /// 移动 Form：列出已保存的收藏夹的文件夹，确定后把目的文件夹的路径放入 GlobalVariable.moveToNode
    /// </summary>
    public class FrmFavMove : Form
    {
        Label lblNode;
        TreeView treeView1;
        Button btnOK;
        Button btnCancel;

        /// <param name="moveNode">要移动的节点</param>
        public FrmFavMove(TreeNode moveNode)
        {
            this.InitializeComponent();
            lblNode.Text = "将“" + moveNode.Text + "”移动到：";
            new GlobalVariable().getFavNode(treeView1, false);//只读取文件夹
            treeView1.ExpandAll();
        }

        void BtnOKClick(object sender, EventArgs e)
        {
            if (treeView1.SelectedNode == null)
            {
                MessageBox.Show("请选择目的文件夹！ ", "移动", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // FullPath joins the names from the top level down with the tree's path separator, the
            // same form GlobalVariable.CallFindNode compares against.
            GlobalVariable.moveToNode = treeView1.SelectedNode.FullPath;
            GlobalVariable.btnOkCancel = 1;
            this.Close();
        }

        void BtnCancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        void InitializeComponent()
        {
            this.lblNode = new Label();
            this.treeView1 = new TreeView();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblNode.AutoSize = true;
            this.lblNode.Location = new Point(12, 12);
            this.treeView1.HideSelection = false;
            this.treeView1.Location = new Point(12, 32);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new Size(280, 240);
            this.btnOK.Location = new Point(110, 282);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(88, 23);
            this.btnOK.Text = "确定";
            this.btnOK.Click += new EventHandler(this.BtnOKClick);
            this.btnCancel.Location = new Point(204, 282);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(88, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(304, 317);
            this.Controls.Add(this.lblNode);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFavMove";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "移动";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
