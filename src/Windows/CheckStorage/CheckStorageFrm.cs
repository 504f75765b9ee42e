using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.CheckStorage
{
    /// <summary>
    /// 盘点
    /// </summary>
    public class CheckStorageFrm : Form
    {
        public delegate void CompleteHandler(int percent);
        public event CompleteHandler Completed;
    }
}
