using System.Windows.Forms;

namespace CalmeVik.Windows.OnLineUpdate
{
    public class OnUpdateFrm : Form
    {
        public OnUpdateFrm(bool flag) { }
    }
}
