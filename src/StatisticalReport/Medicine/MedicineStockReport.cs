using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CalmeVik.GBMMS.StatisticalReport.Common;

namespace CalmeVik.GBMMS.StatisticalReport.Medicine
{
    /// <summary>
    /// 药品库存: 西药的名称、规格、单位、生产厂家与各批次库存之和
    /// </summary>
    public class MedicineStockReport : ReportBase
    {
        private const string SQL =
            "SELECT m.Name AS 药品名称, m.Standards AS 规格, m.Unit AS 单位, m.ProductionFactory AS 生产厂家, TOTAL(b.Count) AS 库存数量 " +
            "FROM Medicine m LEFT JOIN MedicineBatch b ON b.MedicineID = m.ID " +
            "WHERE m.Name LIKE '%' || @p0 || '%' GROUP BY m.ID ORDER BY m.Name";

        private Panel pnlParam = new Panel();
        private TextBox txtName = new TextBox();

        public MedicineStockReport()
        {
            Label lblName = new Label();
            lblName.Text = "药品名称:";
            lblName.AutoSize = true;
            lblName.Location = new Point(20, 23);
            txtName.Location = new Point(90, 20);
            txtName.Width = 180;
            pnlParam.Size = new Size(300, 60);
            pnlParam.Controls.Add(lblName);
            pnlParam.Controls.Add(txtName);
        }

        public override string Title
        {
            get { return "药品库存"; }
        }

        public override ReportType Type
        {
            get { return ReportType.Medicine; }
        }

        /// <summary>
        /// 药品名称筛选
        /// </summary>
        public override Control ParametControl
        {
            get { return pnlParam; }
        }

        /// <summary>
        /// 打开报表窗口, 列出名称含筛选文字的西药
        /// </summary>
        public override void Show()
        {
            OnCompleted(0);
            DataTable table = GetTable(SQL, txtName.Text.Trim());
            OnCompleted(50);

            Form frm = new Form();
            frm.Text = Title;
            frm.Size = new Size(640, 420);
            frm.StartPosition = FormStartPosition.CenterScreen;
            DataGridView dgvReport = new DataGridView();
            dgvReport.Dock = DockStyle.Fill;
            dgvReport.ReadOnly = true;
            dgvReport.AllowUserToAddRows = false;
            dgvReport.AllowUserToDeleteRows = false;
            dgvReport.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            dgvReport.DataSource = table;
            Label lblHead = new Label();
            lblHead.Text = CompanyName + " " + Title;
            lblHead.Dock = DockStyle.Top;
            lblHead.Height = 40;
            lblHead.TextAlign = ContentAlignment.MiddleCenter;
            lblHead.Font = new Font(frm.Font.FontFamily, 14F, FontStyle.Bold);
            frm.Controls.Add(dgvReport);
            frm.Controls.Add(lblHead);
            // 报表窗口从属于放置筛选条件的窗口, 显示在其前面
            frm.Owner = pnlParam.FindForm();
            frm.Show();
            OnCompleted(100);
        }
    }
}
