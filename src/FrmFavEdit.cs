/*
 * A dialog for organizing favorites that places the shared tree form inside its panel and wires
 * its buttons to that tree's operations. New folder, rename and delete are passed straight to the
 * tree. Move needs a selected node. It saves the tree, shows FrmFavMove, and only moves the node
 * if GlobalVariable.btnOkCancel is 1 afterwards. The tree is saved whenever this form closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VisualIE
{
	/// <summary>
	/// 收藏整理 Form类
	/// </summary>
	public class FrmFavEdit : Form
    {
        IContainer components;
        Button btnReName;
        Button btnClose;
        Button btnNewManager;
        Button btnDel;
        Button btnMove;
        Panel panel1;
        Label lblNode;
        public FrmFavEdit()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			this.InitializeComponent();
            // i becomes 1 when the panel already holds a Form, and then the tree form is not
            // attached again.
            int i = 0;
            foreach (Control ctl in panel1.Controls)
            {
                if (ctl is Form)
                {
                    i = 1;
                    break;
                 }
            }
            if (i == 0)
            {
                // A Form can be a child control only when it is not top-level.
                GlobalVariable.objfrmTree.TopLevel = false;
                GlobalVariable.objfrmTree.FormBorderStyle = FormBorderStyle.None;
                GlobalVariable.objfrmTree.Dock = DockStyle.Fill;
                // A control has only one parent, so this takes the shared tree form out of
                // whatever held it before.
                GlobalVariable.objfrmTree.Parent = panel1;
                GlobalVariable.objfrmTree.Show();
            }
		}

		void BtnCloseClick(object sender, EventArgs e)
		{
			this.Close();
		}

		void BtnNewManagerClick(object sender, EventArgs e)
		{
			GlobalVariable.objfrmTree.treeNewFold();
			
		}
		
		void BtnReNameClick(object sender, EventArgs e)
		{
			GlobalVariable.objfrmTree.treeReName();
		}
		
		void BtnDelClick(object sender, EventArgs e)
		{
			GlobalVariable.objfrmTree.treeDelNode();
		}
		
		void BtnMoveClick(object sender, EventArgs e)
		{
			// With no node selected there is nothing to move, so the user is told and the method
			// returns.
			if (GlobalVariable.objfrmTree.selectedNode == null)
			{
				MessageBox.Show("请先选择要移动的文件或文件夹！ ", "移动", MessageBoxButtons.OK, MessageBoxIcon.Information);	
				return;
			}
			// FrmFavMove lists the folders of the saved file, so the tree is saved first.
			GlobalVariable.objfrmTree.saveNodesFile();
			TreeNode moveNode = GlobalVariable.objfrmTree.selectedNode;
			FrmFavMove objFrmFavMove = new FrmFavMove(moveNode);
			// The flag is cleared before the dialog, so any way of leaving it other than setting 1
			// counts as cancel.
			GlobalVariable.btnOkCancel = 0;
			objFrmFavMove.ShowDialog();
			objFrmFavMove.Dispose();
			if (GlobalVariable.btnOkCancel == 1)
			{
				// GlobalVariable.moveToNode is read after the dialog closes. CallFindNode finds
				// the target within the same TreeView as the moved node.
				GlobalVariable.objfrmTree.treeCopyOrMoveNode(moveNode, new GlobalVariable().CallFindNode(moveNode.TreeView, GlobalVariable.moveToNode));
			}
		}
		
		void FrmFavEdit_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The save runs on every close, however the form was closed.
			GlobalVariable.objfrmTree.saveNodesFile();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmFavEdit));
			this.btnReName = new Button();
			this.btnClose = new Button();
			this.btnNewManager = new Button();
			this.btnDel = new Button();
			this.btnMove = new Button();
			this.panel1 = new Panel();
			this.lblNode = new Label();
			this.SuspendLayout();
			// 
			// btnReName
			// 
			this.btnReName.Location = new Point(235, 343);
			this.btnReName.Name = "btnReName";
			this.btnReName.Size = new Size(88, 27);
			this.btnReName.TabIndex = 7;
			this.btnReName.Text = "重命名(&R)";
			this.btnReName.UseVisualStyleBackColor = true;
			this.btnReName.Click += new EventHandler(this.BtnReNameClick);
			// 
			// btnClose
			// 
			this.btnClose.Location = new Point(329, 376);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new Size(88, 27);
			this.btnClose.TabIndex = 10;
			this.btnClose.Text = "关闭";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new EventHandler(this.BtnCloseClick);
			// 
			// btnNewManager
			// 
			this.btnNewManager.Location = new Point(37, 343);
			this.btnNewManager.Name = "btnNewManager";
			this.btnNewManager.Size = new Size(98, 27);
			this.btnNewManager.TabIndex = 6;
			this.btnNewManager.Text = "新建文件夹(&N)";
			this.btnNewManager.UseVisualStyleBackColor = true;
			this.btnNewManager.Click += new EventHandler(this.BtnNewManagerClick);
			// 
			// btnDel
			// 
			this.btnDel.Location = new Point(329, 343);
			this.btnDel.Name = "btnDel";
			this.btnDel.Size = new Size(88, 27);
			this.btnDel.TabIndex = 9;
			this.btnDel.Text = "删除(&D)...";
			this.btnDel.UseVisualStyleBackColor = true;
			this.btnDel.Click += new EventHandler(this.BtnDelClick);
			// 
			// btnMove
			// 
			this.btnMove.Location = new Point(141, 343);
			this.btnMove.Name = "btnMove";
			this.btnMove.Size = new Size(88, 27);
			this.btnMove.TabIndex = 8;
			this.btnMove.Text = "移动(&M)...";
			this.btnMove.UseVisualStyleBackColor = true;
			this.btnMove.Click += new EventHandler(this.BtnMoveClick);
			// 
			// panel1
			// 
			this.panel1.Location = new Point(12, 7);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(405, 330);
			this.panel1.TabIndex = 11;
			// 
			// lblNode
			// 
			this.lblNode.AutoSize = true;
			this.lblNode.ForeColor = Color.WhiteSmoke;
			this.lblNode.Location = new Point(46, 383);
			this.lblNode.Name = "lblNode";
			this.lblNode.Size = new Size(41, 12);
			this.lblNode.TabIndex = 12;
			this.lblNode.Text = "label1";
			// 
			// FrmFavEdit
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(429, 414);
			this.Controls.Add(this.lblNode);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.btnReName);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnNewManager);
			this.Controls.Add(this.btnDel);
			this.Controls.Add(this.btnMove);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmFavEdit";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "整理收藏夹";
			this.FormClosing += new FormClosingEventHandler(this.FrmFavEdit_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
