// Stands in for the vendor's online update window CalmeVik.Windows.OnLineUpdate.OnUpdateFrm,
// whose update service can't be reached: it names the installed version and says so.
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CalmeVik.Windows.OnLineUpdate
{
    /// <summary>
    /// 在线升级
    /// </summary>
    public class OnUpdateFrm : Form
    {
        /// <param name="flag">由调用方给出，本窗体不使用</param>
        public OnUpdateFrm(bool flag)
        {
            Text = "在线升级";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            ClientSize = new Size(340, 130);

            Label message = new Label();
            message.SetBounds(16, 16, 308, 64);
            message.Text = "当前版本：" + InstalledVersion() + "\n\n无法连接在线升级服务，暂时不能检查新版本。";
            Controls.Add(message);

            Button ok = new Button();
            ok.SetBounds(250, 92, 75, 25);
            ok.Text = "确定";
            ok.DialogResult = DialogResult.OK;
            Controls.Add(ok);
            AcceptButton = ok;
            CancelButton = ok;
        }

        /// <summary>
        /// 安装时写入注册表的版本；未安装时为程序集版本
        /// </summary>
        private static string InstalledVersion()
        {
            using (RegistryKey setup = Registry.CurrentUser.OpenSubKey(@"Software\CalmeVik\GBMMS\Setup"))
            {
                object version = setup == null ? null : setup.GetValue("Version");
                if (version != null && version.ToString().Length > 0)
                {
                    return "V" + version + setup.GetValue("VersionType");
                }
            }
            Assembly program = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            return "V" + program.GetName().Version;
        }
    }
}
