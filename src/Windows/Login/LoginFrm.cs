using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.Login
{
    public class LoginFrm : Form
    {
    }
}
