using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.Login
{
    public class EditPasswordFrm : Form
    {
        public EditPasswordFrm(int userID)
        {
        }
    }
}
