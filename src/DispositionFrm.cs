using System.Windows.Forms;

namespace CalmeVik.GBMMS
{
    /// <summary>
    /// 参数设置
    /// </summary>
    public class DispositionFrm : Form
    {
    }
}
