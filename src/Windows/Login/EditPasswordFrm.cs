using System;
using System.Drawing;
using System.Windows.Forms;
using CalmeVik.GBMMS.Facade;

namespace CalmeVik.GBMMS.Windows.Login
{
    /// <summary>
    /// 修改密码: 原密码正确且两次新密码一致时保存新密码
    /// </summary>
    public class EditPasswordFrm : Form
    {
        private int userID;
        private TextBox txtOld = new TextBox();
        private TextBox txtNew = new TextBox();
        private TextBox txtConfirm = new TextBox();
        private Label lblMsg = new Label();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public EditPasswordFrm(int userID)
        {
            this.userID = userID;
            this.Text = "修改密码";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterParent;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(270, 175);

            TextBox[] boxes = { txtOld, txtNew, txtConfirm };
            string[] captions = { "原密码：", "新密码：", "确认密码：" };
            for (int i = 0; i < boxes.Length; i++)
            {
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(20, 20 + i * 32), AutoSize = true });
                boxes[i].SetBounds(100, 17 + i * 32, 150, 21);
                boxes[i].PasswordChar = '*';
                this.Controls.Add(boxes[i]);
            }
            lblMsg.SetBounds(20, 112, 230, 18);
            lblMsg.ForeColor = Color.Red;
            btnOK.Text = "确定";
            btnOK.SetBounds(80, 137, 75, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = "取消";
            btnCancel.SetBounds(170, 137, 75, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { lblMsg, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtNew.Text != txtConfirm.Text)
            {
                lblMsg.Text = "两次输入的新密码不一致！";
                return;
            }
            if (!new UserFCD().UpdatePassword(userID, txtOld.Text, txtNew.Text))
            {
                lblMsg.Text = "原密码错误！";
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
