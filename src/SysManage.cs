using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CalmeVik.GBMMS.Common;
using CalmeVik.GBMMS.Facade;

namespace CalmeVik.GBMMS
{
    /// <summary>
    /// 系统管理: 数据备份、还原、优化、整理、初始化与清空, 以及自动备份
    /// </summary>
    public class SysManage : Form
    {
        private const string TITLE = "系统管理";

        /// <summary>
        /// 库存数据表, 初始化与清空时清除; 用户、角色、权限与参数保留
        /// </summary>
        private static readonly string[] StockTables =
            { "Medicine", "MedicineBatch", "InStorage", "Sell", "MedicineChs", "MedicineChsBatch", "InStorageChs" };

        public delegate void CompleteHandler(int percent);

        /// <summary>
        /// 备份进度 0 到 100
        /// </summary>
        public event CompleteHandler Completed;

        /// <summary>
        /// 本窗体未显示时, 对话框与提示所属的窗口
        /// </summary>
        public Form ActiveFrom { get; set; }

        /// <summary>
        /// 备份完成后接着整理数据(安全整理数据)
        /// </summary>
        private bool adjustAfterBackUp;

        public SysManage()
        {
            this.Text = TITLE;
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            AddButton("数据备份", btnBackUp_Click);
            AddButton("数据还原", btnRestore_Click);
            AddButton("数据库优化", btnoptimize_Click);
            AddButton("整理数据", btnAdjust_Click);
            AddButton("安全整理数据", delegate { SecurityAdjustData(); });
            AddButton("初始化数据", btnInit_Click);
            AddButton("清空数据", btnClear_Click);
            this.ClientSize = new Size(184, 12 + this.Controls.Count * 34);
        }

        private void AddButton(string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.SetBounds(12, 12 + this.Controls.Count * 34, 160, 28);
            button.Click += click;
            this.Controls.Add(button);
        }

        private Form Host
        {
            get { return this.Visible || ActiveFrom == null ? this : ActiveFrom; }
        }

        private bool Confirm(string text)
        {
            return MessageBox.Show(Host, text, TITLE, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        private void Inform(string text)
        {
            MessageBox.Show(Host, text, TITLE, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private static string BackUpName()
        {
            return "GBMMS_Data_" + DateTime.Now.ToString("yyyyMMdd") + ".mdb";
        }

        public void btnBackUp_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "数据备份";
                dialog.Filter = "数据文件 (*.mdb)|*.mdb";
                dialog.FileName = BackUpName();
                if (dialog.ShowDialog(Host) != DialogResult.OK)
                {
                    adjustAfterBackUp = false;
                    return;
                }
                FileCopy.ProgressCompleted += new FileCopy.ProgressCompletedEventHandler(BackUpCompleted);
                FileCopy.CopyFile(DataBaseInfo.Database, dialog.FileName, Host);
            }
        }

        private void BackUpCompleted(int percent)
        {
            if (percent <= 100)
            {
                if (Completed != null)
                {
                    Completed(percent);
                }
                return;
            }
            FileCopy.ProgressCompleted -= new FileCopy.ProgressCompletedEventHandler(BackUpCompleted);
            bool adjust = adjustAfterBackUp && percent == FileCopy.DONE;
            adjustAfterBackUp = false;
            if (percent == FileCopy.DONE)
            {
                Inform("数据备份完成！");
            }
            if (adjust)
            {
                btnAdjust_Click(null, null);
            }
        }

        public void btnRestore_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Title = "数据还原";
                dialog.Filter = "数据文件 (*.mdb)|*.mdb|所有文件 (*.*)|*.*";
                if (dialog.ShowDialog(Host) == DialogResult.OK
                    && Confirm("还原将用备份覆盖当前数据，程序将重新启动。是否继续？"))
                {
                    Restart("Restore|" + dialog.FileName + "|" + DataBaseInfo.Database);
                }
            }
        }

        public void btnoptimize_Click(object sender, EventArgs e)
        {
            if (Confirm("数据库优化需要重新启动程序，是否继续？"))
            {
                Restart("Optimize|" + DataBaseInfo.Database);
            }
        }

        public void btnAdjust_Click(object sender, EventArgs e)
        {
            if (Confirm("整理数据需要重新启动程序，是否继续？"))
            {
                Restart("Adjust|" + DataBaseInfo.Database);
            }
        }

        /// <summary>
        /// 安全整理数据: 先备份, 备份完成后再整理
        /// </summary>
        public void SecurityAdjustData()
        {
            adjustAfterBackUp = true;
            btnBackUp_Click(null, null);
        }

        public void btnInit_Click(object sender, EventArgs e)
        {
            if (Confirm("初始化将清除全部药品、批次、入库与销售数据，是否继续？"))
            {
                ClearStock();
                SysDispositionFCD.SetValue("IsSysDB", false);
                Inform("数据初始化完成！");
            }
        }

        public void btnClear_Click(object sender, EventArgs e)
        {
            if (Confirm("将清空全部药品、批次、入库与销售数据，是否继续？"))
            {
                ClearStock();
                Inform("数据已清空！");
            }
        }

        private static void ClearStock()
        {
            foreach (string table in StockTables)
            {
                DataAccess.Execute("DELETE FROM " + table);
            }
        }

        /// <summary>
        /// 参数中开启自动备份时, 每天一次把数据文件复制到备份目录, 文件名带日期; 失败时提示后返回
        /// </summary>
        public void AutoBackUp()
        {
            if (!SysDispositionFCD.AutoBackUp)
            {
                return;
            }
            try
            {
                string folder = SysDispositionFCD.BackUpPath;
                string file = Path.Combine(folder, BackUpName());
                if (!File.Exists(file))
                {
                    Directory.CreateDirectory(folder);
                    File.Copy(DataBaseInfo.Database.Replace('\\', Path.DirectorySeparatorChar), file);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Host, "自动备份失败：" + ex.Message, TITLE, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// 退出程序, 再以 command 为命令行启动, 由启动画面执行命令后重新登录
        /// </summary>
        private void Restart(string command)
        {
            // 从对话框中发起时先关闭对话框, 结束其模态循环, 程序才会退出
            if (this.Visible)
            {
                this.Close();
            }
            CancelEventArgs exit = new CancelEventArgs();
            Application.Exit(exit);
            if (exit.Cancel)
            {
                return;
            }
            ProcessStartInfo start = new ProcessStartInfo(Application.ExecutablePath, "\"" + command + "\"");
            if (Type.GetType("Mono.Runtime") != null)
            {
                start.Arguments = "\"" + start.FileName + "\" " + start.Arguments;
                start.FileName = Process.GetCurrentProcess().MainModule.FileName;
            }
            start.UseShellExecute = false;
            Process.Start(start);
        }
    }
}
