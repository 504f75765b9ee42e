/*
 * Runs as an install-time component (RunInstaller) whose after-install and after-uninstall hooks
 * set up and remove the program's machine state. After install it first creates three data files
 * in the Windows system folder when they are absent. It then writes path and version values under
 * HKEY_CURRENT_USER and points the local settings file at the database inside the install
 * directory. Both hooks report failures in their own steps in a message box instead of rethrowing
 * them. After uninstall it removes the registry tree and the contact file only.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Configuration.Install;
using System.IO;
using Microsoft.Win32;

using CalmeVik.GBMMS.Common;

namespace CalmeVik.GBMMS
{
    [System.ComponentModel.RunInstaller(true)]
    public class GBMMSInstaller : System.Configuration.Install.Installer
    {
        
        /// <summary>
        /// Key into Context.Parameters that holds the full path of the installed assembly;
        /// CreateRegedit keeps only its directory.
        /// </summary>
        private const string SETUP_FILE = "assemblypath";
        /// <summary>
        /// 信息文件名
        /// </summary>
        private const string FILE_REG_INFO = "DiskDrive.dll";
        /// <summary>
        /// 用户文件名
        /// </summary>
        private const string FILE_REG_USER = "WinUser.sys";
        /// <summary>
        /// 验证文件名
        /// </summary>
        private const string VERIFI_FILE = "WinActive.dll";
        /// <summary>
        /// 联系信息文件名
        /// </summary>
        private const string CONTACT_INFO = "ContactInfo.xml";
        /// <summary>
        /// 本机参数文件名
        /// </summary>
        private const string APP_FILE = "BaseInfo.dll";
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
        #region 组件设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion

        /// <summary>
        /// Trial length in days. It is both the counter written to the user file and the offset for
        /// the archive file's valid date: installing on a given day gives a ValidDate 45 days later
        /// in yyyy-MM-dd form.
        /// </summary>
        private int UseDay = 45;

        /// <summary>
        /// 构造方法
        /// </summary>
        public GBMMSInstaller() : base()
        {
            //该调用是设计器需要的。
            InitializeComponent();
        }
        /// <summary>
        /// 重写安装时调用
        /// </summary>
        /// <param name="savedState"></param>
        protected override void OnAfterInstall(IDictionary savedState)
        {
            // The base call runs first and outside the try, so its exceptions are not caught here.
            base.OnAfterInstall(savedState);
            try
            {
                // Files are created before the registry is written. If file creation throws, the
                // registry and settings steps are skipped and only the error message appears. A
                // missing assemblypath parameter makes the indexer return null, and ToString then
                // throws into the same catch.
                CreateInstallerFile();
                string setupPath = Context.Parameters[SETUP_FILE].ToString();
                CreateRegedit(setupPath);
                MessageBox.Show("安装成功!", "成功", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 创建注册表内容(DataPath内容为软件路径)
        /// </summary>
        /// <param name="setupPath">安装包路径[软件路径]</param>
        public void CreateRegedit(string setupPath)
        {
            //获取路径
            string path = Path.GetDirectoryName(setupPath) + "\\";
            // path is setupPath's directory plus a trailing backslash, so C:\Prog\App.exe gives
            // C:\Prog\. Each level below Software is opened writable and created when missing. The
            // key returned by CreateSubKey is closed at once and the key is reopened, so every
            // variable ends up holding a writable handle.
            RegistryKey key = Registry.CurrentUser;
            RegistryKey opEnterpriseKey = key.OpenSubKey("Software", true);

            RegistryKey opParentKey = opEnterpriseKey.OpenSubKey("CalmeVik", true);
            if (opParentKey == null)
            {
                opEnterpriseKey.CreateSubKey("CalmeVik").Close();
                opParentKey = opEnterpriseKey.OpenSubKey("CalmeVik", true);
            }
            //创建GBMMS选项
            RegistryKey opVsKey = opParentKey.OpenSubKey("GBMMS", true);
            if (opVsKey == null)
            {
                opParentKey.CreateSubKey("GBMMS").Close();
                opVsKey = opParentKey.OpenSubKey("GBMMS", true);
            }
            RegistryKey opSetupKey = opVsKey.OpenSubKey("Setup", true);
            if (opSetupKey == null)
            {
                opVsKey.CreateSubKey("Setup").Close();
                opSetupKey = opVsKey.OpenSubKey("Setup", true);

            }
            // Four values are written under Setup and overwrite earlier ones on reinstall. Keys
            // are then closed from innermost to outermost, and WritePath runs only after every
            // handle is closed.
            opSetupKey.SetValue("Path", path);
            opSetupKey.SetValue("Version", DataBaseInfo.Version);
            opSetupKey.SetValue("VersionType", DataBaseInfo.GetVerType());
            opSetupKey.SetValue("DBVersion", DataBaseInfo.DBVersion);
            opSetupKey.Flush();
            opSetupKey.Close();
            opVsKey.Close();
            opParentKey.Close();
            opEnterpriseKey.Close();
            key.Flush();
            key.Close();

            //写本地配置文件
            WritePath(path);
        }
        /// <summary>
        /// 删除注册表
        /// </summary>
        public void DeleteRegedit()
        {
            // The parent subkey is created if missing, which gives DeleteSubKeyTree a key to act
            // on. That single-argument overload throws when GBMMS itself does not exist, and
            // OnAfterUninstall then shows the error and skips deleting the contact file.
            RegistryKey key = Registry.CurrentUser;
            RegistryKey opEnterpriseKey = key.OpenSubKey("Software", true);

            RegistryKey opParentKey = opEnterpriseKey.OpenSubKey("CalmeVik", true);
            if (opParentKey == null)
            {
                opEnterpriseKey.CreateSubKey("CalmeVik").Close();
                opParentKey = opEnterpriseKey.OpenSubKey("CalmeVik", true);
            }
            opParentKey.DeleteSubKeyTree("GBMMS");
            opParentKey.Flush();
            opParentKey.Close();
            opEnterpriseKey.Close();
            key.Close();
        }
        /// <summary>
        /// 写本地配置文件
        /// </summary>
        /// <param name="path">软件路径</param>
        public void WritePath(string path)
        {
            //数据库路径
            string dbPath = @"GBMMS_DB\GBMMS_Data.mdb";
            // Loads the settings file from the install directory, then rewrites only DataPath
            // before saving: C:\Prog\ gives C:\Prog\GBMMS_DB\GBMMS_Data.mdb.
            SettingsXml.Read(path + APP_FILE);
            SettingsXml.DataPath = path + dbPath;
            SettingsXml.Save();
        }
        /// <summary>
        /// 创建验证文件并写入内容
        /// </summary>
        public void CreateInstallerFile()
        {
            // All three files live in the system folder, and each is written only when absent, so
            // an existing file survives a reinstall unchanged.
            string path = System.Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\";
            //磁盘信息文件
            string regInfoFile = path + FILE_REG_INFO;
            if (!File.Exists(regInfoFile))
            {
                Write(regInfoFile);
            }
            //用户信息文件
            string regUserFile = path + FILE_REG_USER;
            if (!File.Exists(regUserFile))
            {
                // The user file is written only when the info file's creation date is today, which
                // holds when that file was just written above. If the info file dates from an
                // earlier day, the user file is not created. When written, it records today's date
                // and the UseDay counter.
                if (GetFileDate(regInfoFile) == DateTime.Now.Date)
                {
                    //日期文件
                    UseEffective.LastLogin = DateTime.Now.Date.ToString();
                    UseEffective.Value = UseDay.ToString();
                    //写入信息文件
                    UseEffective.Write(regUserFile, SecurityDES.GetDayBytes(""));
                }
            }
            //档案文件
            string maxFile = path + VERIFI_FILE;
            // A new archive file gets an empty ID and the state UseTry, with ValidDate set UseDay
            // days ahead.
            if (!File.Exists(maxFile))
            {
                //为期45天
                MakeFile.ArchivesID = "";
                MakeFile.State = "UseTry";
                MakeFile.ValidDate = DateTime.Now.AddDays(UseDay).Date.ToString("yyyy-MM-dd");
                MakeFile.Write(maxFile, SecurityDES.GetYearBytes(" "));
            }
        }
        /// <summary>
        /// 写文件
        /// </summary>
        /// <param name="fileName">文件名称</param>
        public void Write(string fileName)
        {
            // Creates or overwrites the file with six "Key:" lines whose values are empty, such as
            // "User:". The only caller passes a path that does not exist yet.
            StreamWriter sw;
            sw = new StreamWriter(fileName);
            sw.WriteLine(string.Format("User:{0}", ""));
            sw.WriteLine(string.Format("Drugstore:{0}", ""));
            sw.WriteLine(string.Format("Address:{0}", ""));
            sw.WriteLine(string.Format("MailCode:{0}", ""));
            sw.WriteLine(string.Format("Phone:{0}", ""));
            sw.WriteLine(string.Format("Code:{0}", ""));
            sw.Flush();
            sw.Close();
        }
        /// <summary>
        /// 获取文件日期
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <returns>创建日期</returns>
        private static DateTime GetFileDate(string fileName)
        {
            // Returns the local creation date with the time dropped, so it equals
            // DateTime.Now.Date on the same calendar day.
            FileInfo fi = new FileInfo(fileName);
            return fi.CreationTime.Date;
        }
        /// <summary>
        /// 重写卸载时调用
        /// </summary>
        /// <param name="delState">保存状态</param>
        protected override void OnAfterUninstall(IDictionary delState)
        {
            try
            {
                // Unlike OnAfterInstall, the base call here is inside the try. Registry removal
                // runs first, and File.Delete does not throw when the contact file is already
                // gone. The three files made by CreateInstallerFile are left in place, so a later
                // install finds them and does not recreate them.
                base.OnAfterUninstall(delState);
                DeleteRegedit();
                string path = System.Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\";
                string contactFile = path + CONTACT_INFO;
                File.Delete(contactFile);
            }
            catch (Exception er)
            {
                MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    } 
}
