using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.HeadCompany
{
    /// <summary>
    /// 连接总部
    /// </summary>
    public class ConnectHeadCompanyFrm : Form
    {
    }
}
