using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.Member
{
    /// <summary>
    /// 会员充值
    /// </summary>
    public class MemberCardFill : Form
    {
    }
}
