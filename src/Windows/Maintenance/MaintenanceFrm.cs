using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.Maintenance
{
    /// <summary>
    /// 养护
    /// </summary>
    public class MaintenanceFrm : Form
    {
        public delegate void CompleteHandler(int percent);
        public event CompleteHandler Completed;
    }
}
