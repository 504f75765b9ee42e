using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.BaseCommon
{
    /// <summary>
    /// 基础资料
    /// </summary>
    public class BaseInfoFrm : Form
    {
        public delegate void CompleteHandler(int percent);
        public event CompleteHandler Completed;
    }
}
