/*
 * Holds installation, version and licence state in static properties that GetRegeditValue fills at
 * startup. That call reads the setup registry key, loads the local settings file from the install
 * path, reads the registration and archive files from the system folder, and then updates the
 * trial counter. Database reads SettingsXml.DataPath, so it means nothing until GetRegeditValue
 * has run. Until then, Version, VersionType and DBVersion keep their initial values. Register and
 * IsActiveProduct are separate checks, and UserFCD combines IsRegister with EffectiveUse.
 */
using System;
using System.Globalization;
using System.IO;
using Microsoft.Win32;

namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 安装、版本与数据库信息
    /// </summary>
    public static class DataBaseInfo
    {
        /// <summary>
        /// 安装程序写入的注册表项
        /// </summary>
        private const string SETUP_KEY = @"Software\CalmeVik\GBMMS\Setup";

        /// <summary>
        /// 程序版本, 读注册表后为安装时写入的值
        /// </summary>
        public static string Version { get; private set; } = "2.0";

        /// <summary>
        /// 版本类型, 读注册表后为安装时写入的值
        /// </summary>
        public static string VersionType { get; private set; } = GetVerType();

        /// <summary>
        /// 数据库版本, 读注册表后为安装时写入的值
        /// </summary>
        public static double DBVersion { get; private set; } = 1.0;

        /// <summary>
        /// 只有注册服务接受注册后为 true
        /// </summary>
        public static bool IsRegister { get; private set; }

        /// <summary>
        /// 剩余试用天数, 试用期过后为负数
        /// </summary>
        public static int EffectiveUse { get; private set; }

        /// <summary>
        /// 数据文件为本机文件, 无服务器
        /// </summary>
        public static string Server
        {
            get { return ""; }
        }

        /// <summary>
        /// 数据文件无用户名
        /// </summary>
        public static string User
        {
            get { return ""; }
        }

        /// <summary>
        /// 数据文件无密码
        /// </summary>
        public static string Password
        {
            get { return ""; }
        }

        /// <summary>
        /// 数据文件
        /// </summary>
        public static string Database
        {
            get { return SettingsXml.DataPath; }
        }

        /// <summary>
        /// 本程序的版本类型
        /// </summary>
        public static string GetVerType()
        {
            return "单机版";
        }

        /// <summary>
        /// 读安装信息、本机参数、注册信息与授权文件, 并计算试用天数; 未安装或授权文件缺失时抛出异常
        /// </summary>
        public static void GetRegeditValue()
        {
            string path;
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(SETUP_KEY))
            {
                // OpenSubKey returns null when the key is absent, and that case is reported as not
                // installed.
                if (key == null)
                {
                    throw new Exception("本程序尚未安装, 请先安装!");
                }
                // Path is joined to a file name with no separator added, so the stored value has
                // to end with one.
                path = (string)key.GetValue("Path");
                Version = (string)key.GetValue("Version");
                VersionType = (string)key.GetValue("VersionType");
                // A missing value converts to 0, and a string value is parsed with the current
                // culture.
                DBVersion = Convert.ToDouble(key.GetValue("DBVersion"));
            }
            // Settings are read first so that Database resolves. Each licence file is then checked
            // in turn, and the first missing one throws and stops the rest.
            SettingsXml.Read(path + "BaseInfo.dll");
            RegisterInfo.Read(GetLicenceFile("DiskDrive.dll"));
            MakeFile.Read(GetLicenceFile("WinActive.dll"), SecurityDES.GetYearBytes(" "));
            CountDown(GetLicenceFile("WinUser.sys"));
        }

        /// <summary>
        /// 授权文件在系统目录中, 与安装程序写入的位置相同
        /// </summary>
        private static string GetLicenceFile(string name)
        {
            // The existence check gives a named message instead of a file-not-found error from the
            // readers.
            string fileName = Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\" + name;
            if (!File.Exists(fileName))
            {
                throw new Exception("授权文件 " + name + " 不存在, 程序无法启动!");
            }
            return fileName;
        }

        /// <summary>
        /// 每个新的启动日减少一天; 日期与上次不同(包括时钟被调回)都算新的一天
        /// </summary>
        private static void CountDown(string userFile)
        {
            byte[] key = SecurityDES.GetDayBytes("");
            UseEffective.Read(userFile, key);
            // int.Parse throws if the decrypted count is not an integer.
            int days = int.Parse(UseEffective.Value);
            DateTime today = DateTime.Now.Date;
            // Only the date parts are compared. For example, 10 days left with a last start
            // yesterday gives 9, and the file is rewritten. A second start on the same day keeps
            // 9.
            if (DateTime.Parse(UseEffective.LastLogin).Date != today)
            {
                days--;
                // The date is written with the current culture's format and read back with
                // DateTime.Parse, so both must run under the same culture.
                UseEffective.LastLogin = today.ToString();
                UseEffective.Value = days.ToString();
                UseEffective.Write(userFile, key);
            }
            // The count keeps falling after it reaches zero, and UserFCD treats a negative value
            // as expired.
            EffectiveUse = days;
        }

        /// <summary>
        /// 档案为试用或正常状态且有效日期未过
        /// </summary>
        public static bool IsActiveProduct()
        {
            DateTime validDate;
            // State must match one of the two strings exactly, and ValidDate must parse exactly as
            // yyyy-MM-dd, otherwise the result is false. The whole valid day counts as active
            // because only dates are compared.
            return (MakeFile.State == "UseTry" || MakeFile.State == "Normal")
                && DateTime.TryParseExact(MakeFile.ValidDate, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out validDate)
                && DateTime.Now.Date <= validDate;
        }

        /// <summary>
        /// 将注册信息与注册码提交注册服务; 只有服务接受时才为已注册
        /// </summary>
        /// <param name="message">注册服务的答复</param>
        public static bool Register(string user, string drugstore, string address, string mailCode, string phone, string code, out string message)
        {
            // Each call overwrites IsRegister, so a refused later attempt clears an earlier
            // success.
            IsRegister = CalmeVik.RegisterService.RegisterService.Register(user, drugstore, address, mailCode, phone, code, out message);
            return IsRegister;
        }
    }
}
