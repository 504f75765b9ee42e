using System;
using System.Windows.Forms;

namespace CalmeVik.GBMMS
{
    /// <summary>
    /// 系统管理
    /// </summary>
    public class SysManage : Form
    {
        public delegate void CompleteHandler(int present);
        public event CompleteHandler Completed;

        public Form ActiveFrom { get; set; }

        public void btnInit_Click(object sender, EventArgs e) { }
        public void btnoptimize_Click(object sender, EventArgs e) { }
        public void btnAdjust_Click(object sender, EventArgs e) { }
        public void btnBackUp_Click(object sender, EventArgs e) { }
        public void btnRestore_Click(object sender, EventArgs e) { }
        public void btnClear_Click(object sender, EventArgs e) { }
        public void AutoBackUp() { }
        public void SecurityAdjustData() { }
    }
}
