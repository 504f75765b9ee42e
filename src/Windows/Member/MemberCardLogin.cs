using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.Member
{
    /// <summary>
    /// 会员登记
    /// </summary>
    public class MemberCardLogin : Form
    {
    }
}
