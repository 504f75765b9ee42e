using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.Member
{
    /// <summary>
    /// 会员卡挂失、激活、销卡
    /// </summary>
    public class MemberCardLog : Form
    {
        public enum FormType
        {
            Lost,
            Effective,
            Delete
        }

        public MemberCardLog(FormType type)
        {
        }
    }
}
