using System.Windows.Forms;

namespace CalmeVik.GBMMS.Windows.SFDA
{
    /// <summary>
    /// 药监局接口
    /// </summary>
    public class SFDAFrm : Form
    {
    }
}
