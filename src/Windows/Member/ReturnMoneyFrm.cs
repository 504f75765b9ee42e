using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.Member
{
    /// <summary>
    /// 会员退款
    /// </summary>
    public class ReturnMoneyFrm : Form
    {
    }
}
