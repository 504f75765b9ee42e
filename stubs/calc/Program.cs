// Stands in for the Windows calculator (calc.exe) that the program starts: it starts Debian's
// xcalc (package x11-apps) and exits.
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;

namespace CalmeVik.Calc
{
    static class Program
    {
        static void Main()
        {
            try
            {
                Process.Start("xcalc");
            }
            catch (Win32Exception)
            {
                MessageBox.Show("找不到计算器 xcalc，请安装 x11-apps。", "计算器", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
    }
}
