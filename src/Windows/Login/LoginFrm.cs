using System;
using System.Drawing;
using System.Windows.Forms;
using CalmeVik.GBMMS.Facade;

namespace CalmeVik.GBMMS.Windows.Login
{
    /// <summary>
    /// 用户登录: 用户名和密码正确则记入 UserLogin 并返回 OK, 取消返回 Cancel
    /// </summary>
    public class LoginFrm : Form
    {
        private TextBox txtName = new TextBox();
        private TextBox txtPassword = new TextBox();
        private Label lblMsg = new Label();
        private Button btnOK = new Button();
        private Button btnCancel = new Button();

        public LoginFrm()
        {
            this.Text = "用户登录";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.ClientSize = new Size(260, 145);

            this.Controls.Add(new Label { Text = "用户名：", Location = new Point(20, 20), AutoSize = true });
            this.Controls.Add(new Label { Text = "密  码：", Location = new Point(20, 52), AutoSize = true });
            txtName.SetBounds(90, 17, 150, 21);
            txtPassword.SetBounds(90, 49, 150, 21);
            txtPassword.PasswordChar = '*';
            lblMsg.SetBounds(20, 80, 220, 18);
            lblMsg.ForeColor = Color.Red;
            btnOK.Text = "登录";
            btnOK.SetBounds(70, 105, 75, 25);
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Text = "取消";
            btnCancel.SetBounds(160, 105, 75, 25);
            btnCancel.DialogResult = DialogResult.Cancel;
            this.Controls.AddRange(new Control[] { txtName, txtPassword, lblMsg, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Length == 0)
            {
                lblMsg.Text = "请输入用户名！";
                txtName.Focus();
                return;
            }
            if (!new UserFCD().Login(txtName.Text.Trim(), txtPassword.Text))
            {
                lblMsg.Text = "用户名或密码错误！";
                txtPassword.SelectAll();
                txtPassword.Focus();
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
