using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.Member
{
    /// <summary>
    /// 会员管理
    /// </summary>
    public class MemberCardFrm : Form
    {
        public delegate void CompleteHandler(int percent);
        public event CompleteHandler Completed;
    }
}
