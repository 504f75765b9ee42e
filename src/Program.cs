/*
 * Shows the splash form, first joining any command-line arguments with single spaces into
 * SplashFrm.ArgCommand so the form's Shown handler can act on them.
 */
using System;
using System.Windows.Forms;

using CalmeVik.GBMMS;

namespace CalmeVik.GBMMS
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            //产品及优化需转变形式串传参.
            if (args.Length > 0)
            {
                string temp = "";

                for (int i = 0; i < args.Length; i++)
                {
                    temp += args[i] + " ";
                }

                // Trim drops the space added after the last argument, so arguments "Restore|a" and
                // "b" become "Restore|a b".
                SplashFrm.ArgCommand = temp.Trim();
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new SplashFrm());
        }
    }
}
