namespace VisualIE
{
    partial class FrmFavorites
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("样例科技网站", 1, 1);
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("链接", new System.Windows.Forms.TreeNode[] {
            treeNode1});
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("收藏夹栏");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmFavorites));
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.panManage = new System.Windows.Forms.Panel();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panBtns = new System.Windows.Forms.Panel();
            this.btnReName = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnNewManager = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.btnMove = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.panWWWNew = new System.Windows.Forms.Panel();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txtLian = new System.Windows.Forms.TextBox();
            this.btnNewFolder = new System.Windows.Forms.Button();
            this.btnNewFound = new System.Windows.Forms.Button();
            this.btnNewCancel = new System.Windows.Forms.Button();
            this.btnNewOK = new System.Windows.Forms.Button();
            this.panFound = new System.Windows.Forms.Panel();
            this.panManage.SuspendLayout();
            this.panBtns.SuspendLayout();
            this.panWWWNew.SuspendLayout();
            this.panFound.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(3, 43);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(278, 73);
            this.textBox1.TabIndex = 13;
            this.textBox1.Visible = false;
            // 
            // panManage
            // 
            this.panManage.Controls.Add(this.textBox2);
            this.panManage.Controls.Add(this.textBox1);
            this.panManage.Controls.Add(this.treeView1);
            this.panManage.Controls.Add(this.panBtns);
            this.panManage.Location = new System.Drawing.Point(11, 103);
            this.panManage.Name = "panManage";
            this.panManage.Size = new System.Drawing.Size(388, 338);
            this.panManage.TabIndex = 15;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(5, 142);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(278, 73);
            this.textBox2.TabIndex = 14;
            this.textBox2.Visible = false;
            // 
            // treeView1
            // 
            this.treeView1.HideSelection = false;
            this.treeView1.ImageIndex = 0;
            this.treeView1.ImageList = this.imageList1;
            this.treeView1.Location = new System.Drawing.Point(0, 0);
            this.treeView1.Name = "treeView1";
            treeNode1.ImageIndex = 1;
            treeNode1.Name = "节点2";
            treeNode1.SelectedImageIndex = 1;
            treeNode1.Text = "样例科技网站";
            treeNode2.ImageIndex = 0;
            treeNode2.Name = "节点0";
            treeNode2.Text = "链接";
            treeNode3.ImageIndex = 0;
            treeNode3.Name = "节点1";
            treeNode3.Text = "收藏夹栏";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode2,
            treeNode3});
            this.treeView1.SelectedImageIndex = 0;
            this.treeView1.Size = new System.Drawing.Size(380, 255);
            this.treeView1.TabIndex = 0;
            this.treeView1.Click += new System.EventHandler(this.treeView1_Click);
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
            this.treeView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseUp);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "ICO_0000.ico");
            this.imageList1.Images.SetKeyName(1, "ICO_0221.ico");
            // 
            // panBtns
            // 
            this.panBtns.Controls.Add(this.btnReName);
            this.panBtns.Controls.Add(this.btnClose);
            this.panBtns.Controls.Add(this.btnNewManager);
            this.panBtns.Controls.Add(this.btnDel);
            this.panBtns.Controls.Add(this.btnMove);
            this.panBtns.Location = new System.Drawing.Point(3, 261);
            this.panBtns.Name = "panBtns";
            this.panBtns.Size = new System.Drawing.Size(386, 74);
            this.panBtns.TabIndex = 6;
            // 
            // btnReName
            // 
            this.btnReName.Location = new System.Drawing.Point(198, 1);
            this.btnReName.Name = "btnReName";
            this.btnReName.Size = new System.Drawing.Size(88, 27);
            this.btnReName.TabIndex = 2;
            this.btnReName.Text = "重命名(&R)";
            this.btnReName.UseVisualStyleBackColor = true;
            this.btnReName.Click += new System.EventHandler(this.btnReName_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(292, 34);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(88, 27);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "关闭";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNewManager
            // 
            this.btnNewManager.Location = new System.Drawing.Point(0, 1);
            this.btnNewManager.Name = "btnNewManager";
            this.btnNewManager.Size = new System.Drawing.Size(98, 27);
            this.btnNewManager.TabIndex = 1;
            this.btnNewManager.Text = "新建文件夹(&N)";
            this.btnNewManager.UseVisualStyleBackColor = true;
            this.btnNewManager.Click += new System.EventHandler(this.btnNewManager_Click);
            // 
            // btnDel
            // 
            this.btnDel.Location = new System.Drawing.Point(292, 1);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(88, 27);
            this.btnDel.TabIndex = 4;
            this.btnDel.Text = "删除(&D)...";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // btnMove
            // 
            this.btnMove.Location = new System.Drawing.Point(104, 1);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(88, 27);
            this.btnMove.TabIndex = 3;
            this.btnMove.Text = "移动(&M)...";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 8);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(305, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "Internet Explorer 将把该页添加到您的收藏夹列表中。";
            // 
            // panWWWNew
            // 
            this.panWWWNew.Controls.Add(this.label2);
            this.panWWWNew.Controls.Add(this.checkBox1);
            this.panWWWNew.Controls.Add(this.label1);
            this.panWWWNew.Controls.Add(this.txtLian);
            this.panWWWNew.Location = new System.Drawing.Point(11, 10);
            this.panWWWNew.Name = "panWWWNew";
            this.panWWWNew.Size = new System.Drawing.Size(387, 87);
            this.panWWWNew.TabIndex = 14;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(57, 33);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(96, 16);
            this.checkBox1.TabIndex = 8;
            this.checkBox1.Text = "允许脱机使用";
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 10;
            this.label1.Text = "名称：";
            // 
            // txtLian
            // 
            this.txtLian.Location = new System.Drawing.Point(57, 62);
            this.txtLian.Name = "txtLian";
            this.txtLian.Size = new System.Drawing.Size(323, 21);
            this.txtLian.TabIndex = 9;
            // 
            // btnNewFolder
            // 
            this.btnNewFolder.Location = new System.Drawing.Point(3, 125);
            this.btnNewFolder.Name = "btnNewFolder";
            this.btnNewFolder.Size = new System.Drawing.Size(130, 23);
            this.btnNewFolder.TabIndex = 3;
            this.btnNewFolder.Text = "新建文件夹(&N)...";
            this.btnNewFolder.UseVisualStyleBackColor = true;
            this.btnNewFolder.Click += new System.EventHandler(this.btnNewFolder_Click);
            // 
            // btnNewFound
            // 
            this.btnNewFound.Location = new System.Drawing.Point(3, 69);
            this.btnNewFound.Name = "btnNewFound";
            this.btnNewFound.Size = new System.Drawing.Size(130, 23);
            this.btnNewFound.TabIndex = 2;
            this.btnNewFound.Text = "创建到(C) <<";
            this.btnNewFound.UseVisualStyleBackColor = true;
            this.btnNewFound.Click += new System.EventHandler(this.btnNewFound_Click);
            // 
            // btnNewCancel
            // 
            this.btnNewCancel.Location = new System.Drawing.Point(3, 36);
            this.btnNewCancel.Name = "btnNewCancel";
            this.btnNewCancel.Size = new System.Drawing.Size(130, 23);
            this.btnNewCancel.TabIndex = 1;
            this.btnNewCancel.Text = "取消";
            this.btnNewCancel.UseVisualStyleBackColor = true;
            this.btnNewCancel.Click += new System.EventHandler(this.btnNewCancel_Click);
            // 
            // btnNewOK
            // 
            this.btnNewOK.Location = new System.Drawing.Point(3, 3);
            this.btnNewOK.Name = "btnNewOK";
            this.btnNewOK.Size = new System.Drawing.Size(130, 23);
            this.btnNewOK.TabIndex = 0;
            this.btnNewOK.Text = "确定";
            this.btnNewOK.UseVisualStyleBackColor = true;
            this.btnNewOK.Click += new System.EventHandler(this.btnNewOK_Click);
            // 
            // panFound
            // 
            this.panFound.Controls.Add(this.btnNewFolder);
            this.panFound.Controls.Add(this.btnNewFound);
            this.panFound.Controls.Add(this.btnNewCancel);
            this.panFound.Controls.Add(this.btnNewOK);
            this.panFound.Location = new System.Drawing.Point(402, 10);
            this.panFound.Name = "panFound";
            this.panFound.Size = new System.Drawing.Size(141, 319);
            this.panFound.TabIndex = 13;
            // 
            // FrmFavorites
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(543, 434);
            this.Controls.Add(this.panManage);
            this.Controls.Add(this.panWWWNew);
            this.Controls.Add(this.panFound);
            this.Name = "FrmFavorites";
            this.Text = "FrmFavorites";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmFavorites_FormClosing);
            this.panManage.ResumeLayout(false);
            this.panManage.PerformLayout();
            this.panBtns.ResumeLayout(false);
            this.panWWWNew.ResumeLayout(false);
            this.panWWWNew.PerformLayout();
            this.panFound.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Panel panManage;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Panel panBtns;
        private System.Windows.Forms.Button btnReName;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnNewManager;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnMove;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panWWWNew;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtLian;
        private System.Windows.Forms.Button btnNewFolder;
        private System.Windows.Forms.Button btnNewFound;
        private System.Windows.Forms.Button btnNewCancel;
        private System.Windows.Forms.Button btnNewOK;
        private System.Windows.Forms.Panel panFound;
    }
}
