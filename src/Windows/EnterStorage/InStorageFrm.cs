using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.EnterStorage
{
    /// <summary>
    /// 入库
    /// </summary>
    public class InStorageFrm : Form
    {
        public delegate void CompleteHandler(int percent);
        public event CompleteHandler Completed;

        public InStorageFrm()
        {
        }

        /// <summary>
        /// createDB 为 true 时以“创建数据库”方式打开
        /// </summary>
        public InStorageFrm(bool createDB)
        {
        }
    }
}
