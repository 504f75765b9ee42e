/*
 * A modal dialog for the system parameters. Its constructor builds every control in code and takes
 * each starting value from SysDispositionFCD, which runs one query per property. OK writes all six
 * values back only after checking the backup directory, then sets DialogResult so the dialog
 * closes. Cancel closes it without writing anything. AddCheck, AddDays and AddButton place
 * controls at fixed pixel positions in the 344×230 client area.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalmeVik.GBMMS.Facade;

namespace CalmeVik.GBMMS
{
    /// <summary>
    /// 参数设置
    /// </summary>
    public class DispositionFrm : Form
    {
        private CheckBox chkMedicine;
        private CheckBox chkMedicineChinese;
        private NumericUpDown nudEffectiveDay;
        private NumericUpDown nudUnSelledDay;
        private CheckBox chkAutoBackUp;
        private TextBox txtBackUpPath;
        private Button btnOK;

        public DispositionFrm()
        {
            this.Text = "参数设置";
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(344, 230);

            // Every SysDispositionFCD property opens its own connection, so building the form
            // reads the parameter table six times.
            chkMedicine = AddCheck("启用西药", 12, SysDispositionFCD.Medicine);
            chkMedicineChinese = AddCheck("启用中药", 40, SysDispositionFCD.MedicineChinese);
            nudEffectiveDay = AddDays("近效期天数", 72, SysDispositionFCD.EffectiveDay);
            nudUnSelledDay = AddDays("滞销天数", 104, SysDispositionFCD.UnSelledDay);
            chkAutoBackUp = AddCheck("自动备份(每天一次)", 136, SysDispositionFCD.AutoBackUp);
            txtBackUpPath = new TextBox();
            txtBackUpPath.SetBounds(12, 164, 240, 23);
            txtBackUpPath.Text = SysDispositionFCD.BackUpPath;
            this.Controls.Add(txtBackUpPath);
            // The Browse button needs no field because its handler only fills the text box.
            AddButton("浏览...", 258, 163, btnBrowse_Click);

            btnOK = AddButton("确定", 176, 196, btnOK_Click);
            Button btnCancel = AddButton("取消", 258, 196, null);
            // Setting DialogResult on Cancel closes the dialog with no handler. OK gets a click
            // handler instead, because it must validate before closing.
            btnCancel.DialogResult = DialogResult.Cancel;
            // Enter runs the OK handler, including its check, and Esc cancels.
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
        }

        private CheckBox AddCheck(string text, int top, bool value)
        {
            CheckBox check = new CheckBox();
            check.Text = text;
            check.Checked = value;
            check.SetBounds(12, top, 240, 23);
            this.Controls.Add(check);
            return check;
        }

        private NumericUpDown AddDays(string text, int top, int value)
        {
            Label label = new Label();
            label.Text = text;
            // The label sits 3 px lower to line up with the spinner's text.
            label.SetBounds(12, top + 3, 100, 20);
            this.Controls.Add(label);
            NumericUpDown days = new NumericUpDown();
            // Minimum stays at its default of 0, and a stored value outside 0 to 3650 makes the
            // Value assignment below throw.
            days.Maximum = 3650;
            days.Value = value;
            days.SetBounds(120, top, 80, 23);
            this.Controls.Add(days);
            return days;
        }

        private Button AddButton(string text, int left, int top, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.SetBounds(left, top, 75, 25);
            if (click != null)
            {
                button.Click += click;
            }
            this.Controls.Add(button);
            return button;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.Description = "选择自动备份目录";
                // Browsing starts from the path already typed in the box.
                dialog.SelectedPath = txtBackUpPath.Text;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    txtBackUpPath.Text = dialog.SelectedPath;
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // The directory is checked only when automatic backup is ticked. Otherwise the path is
            // saved as typed, even if it is empty.
            if (chkAutoBackUp.Checked && !Directory.Exists(txtBackUpPath.Text))
            {
                MessageBox.Show(this, "请选择已存在的自动备份目录！", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Returning without setting DialogResult keeps the dialog open for correction.
                return;
            }
            SysDispositionFCD.SetValue("Medicine", chkMedicine.Checked);
            SysDispositionFCD.SetValue("MedicineChinese", chkMedicineChinese.Checked);
            // DecimalPlaces defaults to 0, so the cast loses nothing and the value is stored as
            // integer text.
            SysDispositionFCD.SetValue("EffectiveDay", ((int)nudEffectiveDay.Value).ToString());
            SysDispositionFCD.SetValue("UnSelledDay", ((int)nudUnSelledDay.Value).ToString());
            SysDispositionFCD.SetValue("AutoBackUp", chkAutoBackUp.Checked);
            SysDispositionFCD.SetValue("BackUpPath", txtBackUpPath.Text);
            // Each SetValue above runs as its own update on its own connection.
            this.DialogResult = DialogResult.OK;
        }
    }
}
