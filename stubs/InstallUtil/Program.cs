// Stands in for the .NET Framework's InstallUtil.exe: it runs the installers marked
// RunInstaller(true) in an assembly, with the context parameter "assemblypath" set to that
// assembly's full path. Mono's installutil leaves Installer.Context unset.
using System;
using System.Collections;
using System.ComponentModel;
using System.Configuration.Install;
using System.IO;
using System.Reflection;

namespace CalmeVik.InstallUtil
{
    static class Program
    {
        /// <summary>
        /// InstallUtil [/u] assembly
        /// </summary>
        static int Main(string[] args)
        {
            bool uninstall = args.Length == 2 && (args[0] == "/u" || args[0] == "/uninstall");
            if (args.Length != (uninstall ? 2 : 1))
            {
                Console.Error.WriteLine("用法: InstallUtil [/u] 程序集");
                return 1;
            }
            string file = Path.GetFullPath(args[args.Length - 1]);
            foreach (Type type in Assembly.LoadFrom(file).GetTypes())
            {
                RunInstallerAttribute run = (RunInstallerAttribute)Attribute.GetCustomAttribute(type, typeof(RunInstallerAttribute));
                if (!type.IsSubclassOf(typeof(Installer)) || run == null || !run.RunInstaller)
                {
                    continue;
                }
                Installer installer = (Installer)Activator.CreateInstance(type);
                installer.Context = new InstallContext();
                installer.Context.Parameters["assemblypath"] = file;
                Hashtable state = new Hashtable();
                // Unlike InstallUtil.exe, which calls Install or Uninstall, only these two hooks
                // run here, so child installers, Commit, rollback on failure and the saved state
                // file are skipped.
                Call(installer, uninstall ? "OnBeforeUninstall" : "OnBeforeInstall", state);
                Call(installer, uninstall ? "OnAfterUninstall" : "OnAfterInstall", state);
                Console.WriteLine((uninstall ? "已卸载: " : "已安装: ") + type.FullName);
            }
            return 0;
        }

        private static void Call(Installer installer, string method, IDictionary state)
        {
            typeof(Installer).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(installer, new object[] { state });
        }
    }
}
