/*
 * Builds a report browser whose tree lists report plugins found as DLLs in the ReportStatis folder
 * under the startup path. The plugins are grouped under category nodes that appear only when the
 * user's role and the system settings allow them. Init must call GetRolePermission before
 * GetReportNode, because the node rules read the two ReportPermission fields it fills. Each plugin
 * is created through reflection, given database and company details, hooked to Completing, and
 * stored in its node's Tag. Selecting a node puts the report's parameter control on the right
 * panel, OK calls the report's Show, and progress from any report is raised again through the
 * Completed event.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using CalmeVik.GBMMS.StatisticalReport.Common;
using CalmeVik.GBMMS.Facade;
using CalmeVik.GBMMS.Model;
using CalmeVik.GBMMS.Common;

namespace CalmeVik.GBMMS
{
    /// <summary>
    /// 统计报表
    /// </summary>
    public partial class StatisticalReportFrm : Form
    {
        /// <summary>
        /// Combined with Application.StartupPath in GetReportNode; if the folder is missing,
        /// GetFiles throws and so does the constructor that calls Init.
        /// </summary>
        private const string REPORT_FILE_PATH = "ReportStatis";
        public delegate void ReportCompleteHandler(int percent);
        /// <summary>
        /// Raised with progress from any loaded report, and with 100 when showing a report throws.
        /// </summary>
        public event ReportCompleteHandler Completed;

        public StatisticalReportFrm()
        {
            InitializeComponent();
            Init();
        }

        public void Init()
        {
            GetRolePermission();
            // Clearing first keeps a repeated Init from adding the category nodes twice.
            tvwReport.Nodes.Clear();
            GetReportNode();
            // With no category node (no report permissions) the tree stays empty.
            if (tvwReport.Nodes.Count > 0)
            {
                tvwReport.Nodes[0].ExpandAll();
                // Selects the first report under the first category; when there is one,
                // AfterSelect then fills the parameter panel and enables btnOK.
                tvwReport.SelectedNode = tvwReport.Nodes[0].FirstNode;
            }
        }

        UserFCD userFCD = new UserFCD();
        /// <summary>
        /// Both start with every flag false; reportPermission is filled from the rows returned for
        /// "X56", and reportChsPermission from the rows for "Z56".
        /// </summary>
        ReportPermission reportPermission = new ReportPermission(false);
        ReportPermission reportChsPermission = new ReportPermission(false);

        private void GetRolePermission()
        {
            //最高权限
            if (UserLogin.RoleID == 0)
            {
                // Role 0 gets every report flag without any permission query.
                this.reportPermission = new ReportPermission(true);
                this.reportChsPermission = new ReportPermission(true);
                return;
            }
            else
            {
                //报表权限西药
                DataTable oDataTable = userFCD.GetRolePermissionSubCode(UserLogin.RoleID, "X56");
                string strPermissionCode;
                foreach (DataRow oDataRow in oDataTable.Rows)
                {
                    strPermissionCode = oDataRow["Code"].ToString();
                    // Keeps the four characters that start at index 1 and matches them against the
                    // text of each PermissionConst value; a code shorter than five characters
                    // makes Substring throw. Rows only set flags and never clear them.
                    strPermissionCode = strPermissionCode.Substring(1, 4);
                    if (PermissionConst.Report_Common.ToString().Equals(strPermissionCode))
                    {
                        reportPermission.Common = true;
                    }
                    if (PermissionConst.Report_View.ToString().Equals(strPermissionCode))
                    {
                        reportPermission.View = true;
                    }
                    if (PermissionConst.Report_GSP.ToString().Equals(strPermissionCode))
                    {
                        reportPermission.GSP = true;
                    }
                }
                //报表权限中药
                DataTable cDataTable = userFCD.GetRolePermissionSubCode(UserLogin.RoleID, "Z56");
                string strchsPermissionCode;
                foreach (DataRow cDataRow in cDataTable.Rows)
                {
                    strchsPermissionCode = cDataRow["Code"].ToString();
                    // Uses the same matching as the X56 loop, applied to the Z56 rows and written
                    // into reportChsPermission.
                    strchsPermissionCode = strchsPermissionCode.Substring(1, 4);
                    if (PermissionConst.Report_Common.ToString().Equals(strchsPermissionCode))
                    {
                        reportChsPermission.Common = true;
                    }
                    if (PermissionConst.Report_View.ToString().Equals(strchsPermissionCode))
                    {
                        reportChsPermission.View = true;
                    }
                    if (PermissionConst.Report_GSP.ToString().Equals(strchsPermissionCode))
                    {
                        reportChsPermission.GSP = true;
                    }
                }
            }
        }


        /// <summary>
        /// 添加报表节点
        /// </summary>
        private void GetReportNode()
        {
            //统计
            TreeNode tnCommon = new TreeNode("统计", 3, 3);
            //药品报表
            TreeNode tnMedicine = new TreeNode("药品", 6, 6);
            //中药报表
            TreeNode tnChs = new TreeNode("中药", 7, 7);
            //药品GSP
            TreeNode tnGSPMedicine = new TreeNode("药品GSP报表", 9, 9);
            //中药GSP
            TreeNode tnGSPChs = new TreeNode("中药GSP报表", 9, 9);
            // The statistics category shows if either permission set allows Common. The other
            // categories also need their SysDispositionFCD switch: Medicine for tnMedicine and
            // tnGSPMedicine, and MedicineChinese for tnChs and tnGSPChs.
            if (this.reportPermission.Common || this.reportChsPermission.Common)
            {
                this.tvwReport.Nodes.Add(tnCommon);
            }

            if (SysDispositionFCD.Medicine && this.reportPermission.View)
            {
                tvwReport.Nodes.Add(tnMedicine);
            }
            if (SysDispositionFCD.MedicineChinese && this.reportChsPermission.View)
            {
                tvwReport.Nodes.Add(tnChs);

            }

            if (SysDispositionFCD.Medicine && this.reportPermission.GSP) {
                this.tvwReport.Nodes.Add(tnGSPMedicine);
            }
            if (SysDispositionFCD.MedicineChinese && this.reportChsPermission.GSP)
            {
                this.tvwReport.Nodes.Add(tnGSPChs);
            }

            DirectoryInfo dir = new DirectoryInfo(Application.StartupPath + "\\" + REPORT_FILE_PATH);
            foreach (FileInfo file in dir.GetFiles("*.dll"))
            {
                // A DLL qualifies when its name contains "Report" after the first character and
                // does not contain "ReportBase", so "SaleReport.dll" loads while "Report.dll" and
                // "ReportBase.dll" do not. Classes whose direct base type is named ReportBase are
                // created through a parameterless constructor and kept only if they implement
                // IReport.
                if (file.Name.IndexOf("Report") > 0 & file.Name.IndexOf("ReportBase") < 0)
                {
                    //加载程序集
                    Assembly assembly = Assembly.LoadFrom(file.FullName);
                    //获取程序集中的所有类型
                    foreach (Type type in assembly.GetTypes())
                    {
                        //如果是类,并且基类是ReportBase
                        if (type.IsClass && (type.BaseType.Name.Equals("ReportBase")))
                        {
                            //创建该类的对象
                            object rpt = Activator.CreateInstance(type);
                            //确定创建的对象是否为接口的实现
                            if (rpt is IReport)
                            {
                                IReport report = rpt as IReport;

                                // Every loaded report feeds Completing, so the single Completed
                                // event carries progress from all of them.
                                report.Completed += new CompleteHandler(Completing);

                                // Connection details are copied once, when the report is loaded.
                                SetDBInfo(report);
                                //添加报表节点
                                TreeNode tn = new TreeNode(report.Title);
                                // The Tag marks a report node; category nodes keep a null Tag,
                                // which AfterSelect and btnOK_Click use to tell the two apart.
                                tn.Tag = report;
                                // Image 4 marks any selected report. A report whose category node
                                // was not added to the tree is still attached to that node but
                                // never shown, and a Type outside these five cases is not added at
                                // all.
                                switch (report.Type)
                                {
                                    case ReportType.Common:
                                        tn.ImageIndex = 2;
                                        tn.SelectedImageIndex = 4;
                                        tnCommon.Nodes.Add(tn);
                                        break;
                                    case ReportType.Medicine:
                                        tn.ImageIndex = 1;
                                        tn.SelectedImageIndex = 4;
                                        tnMedicine.Nodes.Add(tn);
                                        break;
                                    case ReportType.Chs:
                                        tn.ImageIndex = 5;
                                        tn.SelectedImageIndex = 4;
                                        tnChs.Nodes.Add(tn);
                                        break;
                                    case ReportType.GSPMedicine:
                                        tn.ImageIndex = 10;
                                        tn.SelectedImageIndex = 4;
                                        tnGSPMedicine.Nodes.Add(tn);
                                        break;
                                    case ReportType.GSPChs:
                                        tn.ImageIndex = 10;
                                        tn.SelectedImageIndex = 4;
                                        tnGSPChs.Nodes.Add(tn);
                                        break;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 提供报表对象数据库信息
        /// </summary>
        private void SetDBInfo(IReport report)
        {
            report.Server = CalmeVik.GBMMS.Common.DataBaseInfo.Server;
            report.Password = CalmeVik.GBMMS.Common.DataBaseInfo.Password;
            report.Database = CalmeVik.GBMMS.Common.DataBaseInfo.Database;
            report.User = CalmeVik.GBMMS.Common.DataBaseInfo.User;
            report.CompanyName = RegisterInfo.Drugstore;
        }

        /// <summary>
        /// 完成事件
        /// </summary>
        private void Completing(int percent)
        {
            if (Completed != null)
            {
                Completed(percent);
            }
        }

        /// <summary>
        /// 选择报表节点
        /// </summary>
        private void tvwReport_AfterSelect(object sender, TreeViewEventArgs e)
        {
            try
            {
                if (e.Node.Tag != null)
                {
                    IReport report = e.Node.Tag as IReport;
                    // Clear detaches the previous report's control without disposing it, so that
                    // control can be added back when its node is selected again.
                    this.pnlParam.Controls.Clear();
                    this.pnlParam.Controls.Add(report.ParametControl);
                    btnOK.Enabled = true;
                }
                else
                {
                    btnOK.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 查看报表
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing happens while a category node is selected or no node is selected.
                if (tvwReport.SelectedNode != null && tvwReport.SelectedNode.Tag != null)
                {
                    this.Cursor = Cursors.WaitCursor;
                    IReport report = tvwReport.SelectedNode.Tag as IReport;
                    report.Show();
                    // The cursor is reset only after Show returns; a throw skips this line, so the
                    // catch resets it as well.
                    this.Cursor = Cursors.Default;
                }
            }
            catch (Exception ex)
            {
                this.Cursor = Cursors.Default;
                if (Completed != null)
                {
                    // Sends 100 so that listeners of Completed still get a final value when the
                    // report fails.
                    Completed(100);
                }
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
        }

        /// <summary>
        /// 退出
        /// </summary>
        private void btnExit_Click(object sender, EventArgs e)
        {
            // Close ends the dialog's modal loop; ShowDialog then returns to the caller.
            this.Close();
        }

        private void pnlParam_Paint(object sender, PaintEventArgs e)
        {
            using (Pen white = new Pen(Color.White, 2))
            using (Pen shadow = new Pen(SystemColors.ButtonShadow))
            {
                e.Graphics.DrawLine(white, new Point(10, pnlParam.Height - 10), new Point(pnlParam.Width - 20, pnlParam.Height - 10));
                e.Graphics.DrawLine(shadow, new Point(10, pnlParam.Height - 10), new Point(pnlParam.Width - 22, pnlParam.Height - 10));
            }
        }

        private void StatisticalReportFrm_Resize(object sender, EventArgs e)
        {
            pnlParam.Refresh();
            // Keeps the form at least 553 by 314 and repaints the panel's bottom line at the new
            // size. Setting Height or Width here raises Resize again, and that second call finds
            // the minimum already met.
            if (this.Height < 314)
            {
                this.Height = 314;
            }
            if (this.Width < 553)
            {
                this.Width = 553;
            }
        }

        private void btnSetPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Page range, selection and print-to-file are turned off, so the dialog offers
                // only printer choice and settings.
                printDialog.AllowSomePages = false;
                printDialog.ShowHelp = true;
                printDialog.AllowPrintToFile = false;
                printDialog.AllowSelection = false;
                printDialog.ShowDialog();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void tvwReport_AfterExpand(object sender, TreeViewEventArgs e)
        {
            // Index 9 is the GSP category image (key CLSDFOLD.ICO). On expand it switches to 8
            // (OPENFOLD.ICO), and AfterCollapse switches it back, so other nodes keep their
            // images.
            if (e.Node.ImageIndex == 9)
            {
                e.Node.ImageIndex = 8;
                e.Node.SelectedImageIndex = 8;
            }
        }

        private void tvwReport_AfterCollapse(object sender, TreeViewEventArgs e)
        {
            if (e.Node.ImageIndex == 8)
            {
                e.Node.ImageIndex = 9;
                e.Node.SelectedImageIndex = 9;
            }
        }
    }
}
