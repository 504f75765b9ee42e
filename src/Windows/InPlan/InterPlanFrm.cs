using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.InPlan
{
    /// <summary>
    /// 采购计划
    /// </summary>
    public class InterPlanFrm : Form
    {
        public delegate void CompleteHandler(int percent);
        public event CompleteHandler Completed;
    }
}
