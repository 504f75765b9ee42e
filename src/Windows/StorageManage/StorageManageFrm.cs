/*
 * A Form that declares a Completed event carrying an integer percent, and nothing else.
 */
using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.StorageManage
{
    /// <summary>
    /// 药品管理
    /// </summary>
    public class StorageManageFrm : Form
    {
        public delegate void CompleteHandler(int percent);
        public event CompleteHandler Completed;
    }
}
