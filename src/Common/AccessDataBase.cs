using System.Windows.Forms;

namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 数据文件维护
    /// </summary>
    public class AccessDataBase
    {
        public void Compact(string file, Form owner)
        {
        }
    }
}
