using System.Windows.Forms;

namespace CalmeVik.GBMMS.StatisticalReport.Common
{
    /// <summary>
    /// 报表进度, 0 到 100
    /// </summary>
    public delegate void CompleteHandler(int percent);

    /// <summary>
    /// 报表分类
    /// </summary>
    public enum ReportType
    {
        Common,
        Medicine,
        Chs,
        GSPMedicine,
        GSPChs
    }

    /// <summary>
    /// 报表插件
    /// </summary>
    public interface IReport
    {
        event CompleteHandler Completed;
        string Server { set; }
        string Password { set; }
        string Database { set; }
        string User { set; }
        string CompanyName { set; }
        string Title { get; }
        ReportType Type { get; }
        Control ParametControl { get; }
        void Show();
    }
}
