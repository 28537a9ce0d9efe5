/*
 * A dialog that adds a link to the shared favorites tree held in GlobalVariable.objfrmTree. The
 * constructor fills the folder list from the tree and pre-fills the name, and it keeps the tag for
 * later. Add puts a node of kind 1 under the chosen folder, and New Folder puts a node of kind 0
 * there and then reloads the list. The tree is saved to file whenever the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace VisualIE
{
	/// <summary>
	/// 收藏加添 Form
	/// </summary>
	public class FrmFavAdd : Form
	{
		IContainer components;
		Label label2;
		Label label1;
		TextBox txtLian;
		Label label3;
		Button btnNewCancel;
		Button btnNewOK;
		Label label4;
		ComboBox icomFold;
		Button btnNewFolder;
		Label lblValue;

		string lianTag = "";

		public FrmFavAdd(string lianName="", string lianTag="")
		{
			this.InitializeComponent();
			initComFold();
			// The tag is kept until Add is clicked, where it is passed on with the new node.
			this.lianTag = lianTag;
			txtLian.Text = lianName;
		}
		/// <summary>
		/// 初始化收藏夹 combox
		/// </summary>
		void initComFold() {
			List<TreeFolder> folList = GlobalVariable.objfrmTree.getFoldList();
			// Both click handlers cast SelectedValue to TreeNode, so each TreeFolder's svalue must
			// hold its folder's node.
			icomFold.DataSource = folList; 
			icomFold.DisplayMember = "showName"; //显示的文本
			icomFold.ValueMember = "svalue";     //节点序号

		}

		void BtnNewOKClick(object sender, EventArgs e)
		{
			TreeNode dirNode = (TreeNode)icomFold.SelectedValue;
			GlobalVariable.objfrmTree.AddTreeNode(dirNode, 1, txtLian.Text, this.lianTag);
			this.Close();
		}
		
		//新建文件夹
		void BtnNewFolderClick(object sender, EventArgs e)
		{
			// The name is cleared first, so if it is still empty after the dialog, no folder was
			// given and the method returns.
			GlobalVariable.newFolderName = "";
			FrmNewFolder newFolderFrm= new FrmNewFolder();
			newFolderFrm.ShowDialog();
			newFolderFrm.Dispose();
			if (GlobalVariable.newFolderName.Length <= 0) {
				return;
			}
			TreeNode dirNode = (TreeNode)icomFold.SelectedValue;
			GlobalVariable.objfrmTree.AddTreeNode(dirNode, 0, GlobalVariable.newFolderName, "");
			// The list is rebuilt so that the new folder appears in it.
			initComFold();
		}
		void IcomFoldSelectedIndexChanged(object sender, EventArgs e)
		{
			lblValue.Text = icomFold.SelectedValue.ToString();
		}

		void BtnNewCancelClick(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void FrmFavAdd_FormClosing(object sender, FormClosingEventArgs e)
		{
			// The save runs on every close, Cancel included, so folders made here are kept even if
			// no link is added.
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmFavAdd));
			this.label2 = new Label();
			this.label1 = new Label();
			this.txtLian = new TextBox();
			this.label3 = new Label();
			this.label4 = new Label();
			this.icomFold = new ComboBox();
			this.btnNewFolder = new Button();
			this.btnNewCancel = new Button();
			this.btnNewOK = new Button();
			this.lblValue = new Label();
			this.SuspendLayout();
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new Font("宋体", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
			this.label2.Location = new Point(12, 9);
			this.label2.Name = "label2";
			this.label2.Size = new Size(57, 12);
			this.label2.TabIndex = 14;
			this.label2.Text = "添加收藏";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new Point(12, 101);
			this.label1.Name = "label1";
			this.label1.Size = new Size(59, 12);
			this.label1.TabIndex = 13;
			this.label1.Text = "名称(N)：";
			// 
			// txtLian
			// 
			this.txtLian.Location = new Point(98, 97);
			this.txtLian.Name = "txtLian";
			this.txtLian.Size = new Size(294, 21);
			this.txtLian.TabIndex = 12;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new Point(12, 34);
			this.label3.Name = "label3";
			this.label3.Size = new Size(317, 12);
			this.label3.TabIndex = 15;
			this.label3.Text = "将该网页添加为收藏。若要访问收藏夹，请访问收藏中心。";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new Point(12, 139);
			this.label4.Name = "label4";
			this.label4.Size = new Size(83, 12);
			this.label4.TabIndex = 16;
			this.label4.Text = "创建位置(R)：";
			// 
			// icomFold
			// 
			this.icomFold.DropDownStyle = ComboBoxStyle.DropDownList;
			this.icomFold.FormattingEnabled = true;
			this.icomFold.Location = new Point(98, 136);
			this.icomFold.Name = "icomFold";
			this.icomFold.Size = new Size(190, 20);
			this.icomFold.TabIndex = 17;
			this.icomFold.SelectedIndexChanged += new EventHandler(this.IcomFoldSelectedIndexChanged);
			// 
			// btnNewFolder
			// 
			this.btnNewFolder.Location = new Point(294, 135);
			this.btnNewFolder.Name = "btnNewFolder";
			this.btnNewFolder.Size = new Size(98, 23);
			this.btnNewFolder.TabIndex = 20;
			this.btnNewFolder.Text = "新建文件夹(&E)";
			this.btnNewFolder.UseVisualStyleBackColor = true;
			this.btnNewFolder.Click += new EventHandler(this.BtnNewFolderClick);
			// 
			// btnNewCancel
			// 
			this.btnNewCancel.Location = new Point(294, 173);
			this.btnNewCancel.Name = "btnNewCancel";
			this.btnNewCancel.Size = new Size(98, 23);
			this.btnNewCancel.TabIndex = 19;
			this.btnNewCancel.Text = "取消";
			this.btnNewCancel.UseVisualStyleBackColor = true;
			this.btnNewCancel.Click += new EventHandler(this.BtnNewCancelClick);
			// 
			// btnNewOK
			// 
			this.btnNewOK.Location = new Point(190, 173);
			this.btnNewOK.Name = "btnNewOK";
			this.btnNewOK.Size = new Size(98, 23);
			this.btnNewOK.TabIndex = 18;
			this.btnNewOK.Text = "添加(&A)";
			this.btnNewOK.UseVisualStyleBackColor = true;
			this.btnNewOK.Click += new EventHandler(this.BtnNewOKClick);
			// 
			// lblValue
			// 
			this.lblValue.AutoSize = true;
			this.lblValue.ForeColor = SystemColors.ControlLightLight;
			this.lblValue.Location = new Point(12, 67);
			this.lblValue.Name = "lblValue";
			this.lblValue.Size = new Size(35, 12);
			this.lblValue.TabIndex = 21;
			this.lblValue.Text = "value";
			// 
			// FrmFavAdd
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(407, 215);
			this.Controls.Add(this.lblValue);
			this.Controls.Add(this.btnNewFolder);
			this.Controls.Add(this.btnNewCancel);
			this.Controls.Add(this.btnNewOK);
			this.Controls.Add(this.icomFold);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtLian);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FrmFavAdd";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "添加收藏";
			this.FormClosing += new FormClosingEventHandler(this.FrmFavAdd_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
