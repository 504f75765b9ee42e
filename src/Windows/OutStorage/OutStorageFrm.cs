/*
 * A Form that declares a Completed event carrying an integer percent, and nothing else.
 */
using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.OutStorage
{
    /// <summary>
    /// 出库
    /// </summary>
    public class OutStorageFrm : Form
    {
        public delegate void CompleteHandler(int percent);
        public event CompleteHandler Completed;
    }
}
