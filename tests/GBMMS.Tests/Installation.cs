/*
 * Gives each test a fresh installation in a temp folder that holds a copy of BaseInfo.dll, keeping
 * any existing licence files and Setup registry values out of the way meanwhile. The constructor
 * reads and deletes the three licence files, snapshots the four Setup values, removes the whole
 * product key and creates the folder. Dispose deletes whatever the test left, writes the saved
 * bytes and values back and deletes the folder. Install runs the installer against that folder,
 * and its overload then writes a data path into the settings read from the copied BaseInfo.dll.
 */
using System;
using System.IO;
using System.Linq;
using Microsoft.Win32;
using CalmeVik.GBMMS.Common;

namespace CalmeVik.GBMMS.Tests
{
    /// <summary>
    /// Each test installs into a temp folder through the installer. A real installation's licence
    /// files and Setup values are put aside first and put back afterwards.
    /// </summary>
    public class Installation : IDisposable
    {
        protected const string ProductKey = @"Software\CalmeVik\GBMMS";
        private static readonly string[] Files = { "DiskDrive.dll", "WinUser.sys", "WinActive.dll" };
        private static readonly string[] Values = { "Path", "Version", "VersionType", "DBVersion" };
        /// <summary>
        /// Slot i holds the bytes of Files[i]. A null slot means that file did not exist, so
        /// nothing is written back for it.
        /// </summary>
        private readonly byte[][] savedFiles = new byte[Files.Length][];
        /// <summary>
        /// Null when the Setup key was absent; otherwise it holds one entry per name in Values, in
        /// the same order.
        /// </summary>
        private readonly object[] savedValues;
        protected readonly string dir = Path.Combine(Path.GetTempPath(), "gbmms-" + Guid.NewGuid().ToString("N"));
        protected readonly GBMMSInstaller installer = new GBMMSInstaller();

        public Installation()
        {
            for (int i = 0; i < Files.Length; i++)
            {
                if (File.Exists(Licence(Files[i])))
                {
                    savedFiles[i] = File.ReadAllBytes(Licence(Files[i]));
                    File.Delete(Licence(Files[i]));
                }
            }
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ProductKey + @"\Setup"))
            {
                savedValues = key == null ? null : Values.Select(v => key.GetValue(v)).ToArray();
            }
            // Passing false means no exception when the key does not exist.
            Registry.CurrentUser.DeleteSubKeyTree(ProductKey, false);
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BaseInfo.dll"), Path.Combine(dir, "BaseInfo.dll"));
        }

        public virtual void Dispose()
        {
            for (int i = 0; i < Files.Length; i++)
            {
                // File.Delete does nothing for a missing file, so this runs whether or not the
                // test created the file.
                File.Delete(Licence(Files[i]));
                if (savedFiles[i] != null)
                {
                    File.WriteAllBytes(Licence(Files[i]), savedFiles[i]);
                }
            }
            Registry.CurrentUser.DeleteSubKeyTree(ProductKey, false);
            if (savedValues != null)
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(ProductKey + @"\Setup"))
                {
                    for (int i = 0; i < Values.Length; i++)
                    {
                        key.SetValue(Values[i], savedValues[i]);
                    }
                }
            }
            // Deletes recursively, removing whatever the installer and settings wrote into the
            // folder.
            Directory.Delete(dir, true);
        }

        protected static string Licence(string name)
        {
            // For example, Licence("WinUser.sys") gives the system folder's path followed by
            // \WinUser.sys.
            return Environment.GetFolderPath(Environment.SpecialFolder.System) + "\\" + name;
        }

        public void Install()
        {
            // Writes the installer's files, then registry entries that name a GBMMS.exe inside the
            // temp folder.
            installer.CreateInstallerFile();
            installer.CreateRegedit(Path.Combine(dir, "GBMMS.exe"));
        }

        /// <summary>
        /// Installs, then points the installed settings at the given data file.
        /// </summary>
        public void Install(string dataPath)
        {
            Install();
            // Settings are read from the copy in the temp folder before DataPath is changed and
            // saved.
            SettingsXml.Read(Path.Combine(dir, "BaseInfo.dll"));
            SettingsXml.DataPath = dataPath;
            SettingsXml.Save();
        }
    }
}
