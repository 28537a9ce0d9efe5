/*
 * Dialog that asks for a folder name and passes it back through GlobalVariable.newFolderName. Only
 * OK copies the text box into it, and copies it as typed, so OK with an empty box also leaves an
 * empty name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VisualIE
{
    /// <summary>
    /// 新建文件夹 Form：输入文件夹名，确定后放入 GlobalVariable.newFolderName
    /// </summary>
    public class FrmNewFolder : Form
    {
        Label label1;
        TextBox txtName;
        Button btnOK;
        Button btnCancel;

        public FrmNewFolder()
        {
            this.InitializeComponent();
            // 取消或关闭窗口时文件夹名为空
            GlobalVariable.newFolderName = "";
        }

        void BtnOKClick(object sender, EventArgs e)
        {
            GlobalVariable.newFolderName = txtName.Text;
            this.Close();
        }

        void BtnCancelClick(object sender, EventArgs e)
        {
            this.Close();
        }

        void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtName = new TextBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 15);
            this.label1.Text = "文件夹名(N)：";
            this.txtName.Location = new Point(12, 36);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(280, 21);
            this.btnOK.Location = new Point(110, 70);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(88, 23);
            this.btnOK.Text = "创建(&R)";
            this.btnOK.Click += new EventHandler(this.BtnOKClick);
            this.btnCancel.Location = new Point(204, 70);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(88, 23);
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new EventHandler(this.BtnCancelClick);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(304, 105);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNewFolder";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "新建文件夹";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
