using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.Login
{
    /// <summary>
    /// 用户管理
    /// </summary>
    public class UserFrm : Form
    {
    }
}
