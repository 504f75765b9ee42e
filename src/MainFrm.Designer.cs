using System.Windows.Forms;
namespace CalmeVik.GBMMS {
    partial class MainFrm {
        ///<summary>
        ///必需的设计器变量。
        ///</summary>
        private System.ComponentModel.IContainer components = null;
        private StatusStrip stpbMain;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripProgressBar toolStripProgressBar2;
        private ToolStripStatusLabel toolStripStatusLabel3; 
        private ImageList largeToolImageList;
        private MenuStrip mnsMain;
        private ToolStripMenuItem tsmBaseInfo;
        private ToolStripMenuItem mnuInfo;
        private ToolStripMenuItem mnuUser;
        private ToolStripMenuItem mnuMember;
        private ToolStripMenuItem mnuLogin;
        private ToolStripMenuItem mnuFill;
        private ToolStripMenuItem mnuLost;
        private ToolStripMenuItem mnuEffective;
        private ToolStripMenuItem mnuLogout;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuExit;
        private ToolStripMenuItem tsmBusiness;
        private ToolStripMenuItem mnuPlan;
        private ToolStripMenuItem mnuInStorage;
        private ToolStripMenuItem mnuSell;
        private ToolStripMenuItem tsmManage;
        private ToolStripMenuItem mnuMngStorage;
        private ToolStripMenuItem mnuReport;
        private ToolStripMenuItem mnuSysManage;
        private ToolStripMenuItem tsmView;
        private ToolStripMenuItem mnuToolBar;
        private ToolStripMenuItem tsmMapBar;
        private ToolStripMenuItem tsmHelp;
        private ToolStripMenuItem mnuAbout;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuHelp; 
        private ToolStrip tsMain;
        private SplitContainer splitMain;
        private CalmeVik.CSharp.Ctrl.ToolBox leftToolBox;
        private CalmeVik.VB.Ctrl.TabControl tabFrm;
        private ToolStripButton tsbInfo;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton tsbInPlan;
        private ToolStripButton tsbInStorage;
        private ToolStripButton tsbSell;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbMngStorage;
        private ToolStripButton tsbReport;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton tsbMapBar;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripButton tsbHelp;
        private ToolStripSplitButton tssbMember;
        private ToolStripMenuItem tmnuLogin;
        private ToolStripMenuItem tmnuFill;
        private ToolStripMenuItem tmnuLost;
        private ToolStripMenuItem tmnuEffective;
        private ToolStripMenuItem tmnuLogout;
        private ToolStripSeparator toolStripMenuItem2;
        private ToolStripMenuItem mnuDisposition;
        private ToolStripMenuItem mnuBackUp;
        private ToolStripMenuItem mnuRestore;
        private ToolStripSplitButton tssbSysManage;
        private ToolStripMenuItem tmnuOptimize;
        private ToolStripMenuItem tmnuInit;
        private ToolStripMenuItem tmnuAdjust;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripMenuItem tmnuBackUp;
        private ToolStripMenuItem tmnuRestore;
        private ToolStripSeparator toolStripMenuItem3;
        private ToolStripMenuItem tmnuDisposition;
        private ToolStripSeparator toolStripMenuItem4;
        private ToolStripMenuItem mnuOptimize;
        private ToolStripMenuItem mnuInit;
        private ToolStripMenuItem mnuAdjust;
        private ToolStripSplitButton tssbUser;
        private ToolStripMenuItem mnuUpdatePassword;
        private ToolStripMenuItem mnuUserLogout;
        private ToolStripMenuItem tssbUpdatePassword;
        private ToolStripMenuItem tssbUserLogout;
        private ToolStripMenuItem tmnuReturnMoney;
        private ToolStripMenuItem mnuReturnMoney;
        private ToolStripStatusLabel tsslWorker;
        private ToolStripStatusLabel tsslWorkerText;
        private ToolStripStatusLabel tsslRoleText;
        private ToolStripStatusLabel tsslRole;
        private ToolStripStatusLabel tsslDateText;
        private ToolStripStatusLabel tsslDate;
        private ToolStripStatusLabel tsslTimeText;
        private ToolStripStatusLabel tsslTime;
        private System.Windows.Forms.Timer tmrStatusBar;
        private ToolStripStatusLabel tsslConnectStateText;
        private ToolStripStatusLabel tsslConnectState;
        private ToolStripProgressBar tsslMainProcess;
        private ToolStripStatusLabel tsslReConnect;
        private ToolStripMenuItem mnuRegister;
        private ToolStripStatusLabel tsslRegisterText;
        private ToolStripStatusLabel tsslRegister;
        private ToolStripStatusLabel tsslCopyRightText;
        private ToolStripStatusLabel tsslCopyRight;
        private HelpProvider HelpGBMMS;
        private ToolStripSeparator toolStripMenuItem5; 
        private ToolStripMenuItem mnuSetPrint;
        private ToolStripSeparator toolStripMenuItem7;
        private ToolStripMenuItem mnuOutStorage;
        private ToolStripButton tsbOutStorage;
        private ToolStripMenuItem mnuCheckStorage;
        private ToolStripButton tsbCheckStorage;
        private ToolStripSeparator toolStripMenuItem6;
        private ToolStripSeparator toolStripMenuItem8;
        private ToolStripMenuItem mnuGSPDoc;
        private ToolStripSeparator toolStripMenuItem9;
        private ToolStripMenuItem mnuSecurityAdjust;
        private ToolStripSeparator toolStripMenuItem10;
        private ToolStripMenuItem mnuUpdate;
        private ToolStripButton tsbUpdate;
        private ToolStripMenuItem mnuCalc;
        private ToolStripButton tsbCalc;
        private ToolStripMenuItem mnuMaintenance;
        private ToolStripButton tsbMaintenance;
        private ToolStripMenuItem tsmConnectNet;
        private ToolStripMenuItem mnuHeadCompany;
        private ToolStripMenuItem mnuSFDA;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrm));
            this.stpbMain = new System.Windows.Forms.StatusStrip();
            this.tsslRegisterText = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslRegister = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslWorkerText = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslWorker = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslRoleText = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslRole = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslDateText = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslTimeText = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslConnectStateText = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslConnectState = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslReConnect = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslMainProcess = new System.Windows.Forms.ToolStripProgressBar();
            this.tsslCopyRightText = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslCopyRight = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar2 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.largeToolImageList = new System.Windows.Forms.ImageList(this.components);
            this.mnsMain = new System.Windows.Forms.MenuStrip();
            this.tsmBaseInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUpdatePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUserLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMember = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFill = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLost = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEffective = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReturnMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBusiness = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPlan = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInStorage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCheckStorage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMaintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSell = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOutStorage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmManage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMngStorage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuReport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSysManage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptimize = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAdjust = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSecurityAdjust = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBackUp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGSPDoc = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDisposition = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuSetPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmConnectNet = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHeadCompany = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSFDA = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmMapBar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRegister = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuCalc = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbInfo = new System.Windows.Forms.ToolStripButton();
            this.tssbUser = new System.Windows.Forms.ToolStripSplitButton();
            this.tssbUpdatePassword = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem8 = new System.Windows.Forms.ToolStripSeparator();
            this.tssbUserLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.tssbMember = new System.Windows.Forms.ToolStripSplitButton();
            this.tmnuLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuFill = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuLost = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuEffective = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuLogout = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuReturnMoney = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbInPlan = new System.Windows.Forms.ToolStripButton();
            this.tsbInStorage = new System.Windows.Forms.ToolStripButton();
            this.tsbCheckStorage = new System.Windows.Forms.ToolStripButton();
            this.tsbSell = new System.Windows.Forms.ToolStripButton();
            this.tsbOutStorage = new System.Windows.Forms.ToolStripButton();
            this.tsbMaintenance = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMngStorage = new System.Windows.Forms.ToolStripButton();
            this.tsbReport = new System.Windows.Forms.ToolStripButton();
            this.tssbSysManage = new System.Windows.Forms.ToolStripSplitButton();
            this.tmnuInit = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuOptimize = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuAdjust = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tmnuBackUp = new System.Windows.Forms.ToolStripMenuItem();
            this.tmnuRestore = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripSeparator();
            this.tmnuDisposition = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbMapBar = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbUpdate = new System.Windows.Forms.ToolStripButton();
            this.tsbCalc = new System.Windows.Forms.ToolStripButton();
            this.tsbHelp = new System.Windows.Forms.ToolStripButton();
            this.splitMain = new System.Windows.Forms.SplitContainer();
            this.leftToolBox = new CalmeVik.CSharp.Ctrl.ToolBox();
            this.tabFrm = new CalmeVik.VB.Ctrl.TabControl();
            this.tmrStatusBar = new System.Windows.Forms.Timer(this.components);
            this.HelpGBMMS = new System.Windows.Forms.HelpProvider();
            this.stpbMain.SuspendLayout();
            this.mnsMain.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.splitMain.Panel1.SuspendLayout();
            this.splitMain.Panel2.SuspendLayout();
            this.splitMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // stpbMain
            // 
            this.stpbMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.stpbMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslRegisterText,
            this.tsslRegister,
            this.tsslWorkerText,
            this.tsslWorker,
            this.tsslRoleText,
            this.tsslRole,
            this.tsslDateText,
            this.tsslDate,
            this.tsslTimeText,
            this.tsslTime,
            this.tsslConnectStateText,
            this.tsslConnectState,
            this.tsslReConnect,
            this.tsslMainProcess,
            this.tsslCopyRightText,
            this.tsslCopyRight});
            this.stpbMain.Location = new System.Drawing.Point(0, 376);
            this.stpbMain.Name = "stpbMain";
            this.stpbMain.Size = new System.Drawing.Size(969, 41);
            this.stpbMain.TabIndex = 16;
            this.stpbMain.Text = "状态栏";
            // 
            // tsslRegisterText
            // 
            this.tsslRegisterText.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslRegisterText.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslRegisterText.Name = "tsslRegisterText";
            this.tsslRegisterText.Size = new System.Drawing.Size(45, 36);
            this.tsslRegisterText.Text = "授权于";
            // 
            // tsslRegister
            // 
            this.tsslRegister.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslRegister.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslRegister.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslRegister.ForeColor = System.Drawing.Color.Navy;
            this.tsslRegister.Name = "tsslRegister";
            this.tsslRegister.Size = new System.Drawing.Size(4, 36);
            // 
            // tsslWorkerText
            // 
            this.tsslWorkerText.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslWorkerText.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslWorkerText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslWorkerText.Name = "tsslWorkerText";
            this.tsslWorkerText.Size = new System.Drawing.Size(41, 36);
            this.tsslWorkerText.Text = " 用户 ";
            // 
            // tsslWorker
            // 
            this.tsslWorker.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslWorker.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslWorker.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslWorker.ForeColor = System.Drawing.Color.Navy;
            this.tsslWorker.Name = "tsslWorker";
            this.tsslWorker.Size = new System.Drawing.Size(14, 36);
            this.tsslWorker.Text = " ";
            // 
            // tsslRoleText
            // 
            this.tsslRoleText.AutoSize = false;
            this.tsslRoleText.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslRoleText.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslRoleText.Name = "tsslRoleText";
            this.tsslRoleText.Size = new System.Drawing.Size(53, 36);
            this.tsslRoleText.Text = "  角色　";
            // 
            // tsslRole
            // 
            this.tsslRole.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslRole.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslRole.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslRole.ForeColor = System.Drawing.Color.Navy;
            this.tsslRole.Name = "tsslRole";
            this.tsslRole.Size = new System.Drawing.Size(14, 36);
            this.tsslRole.Text = " ";
            // 
            // tsslDateText
            // 
            this.tsslDateText.AutoSize = false;
            this.tsslDateText.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslDateText.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslDateText.Name = "tsslDateText";
            this.tsslDateText.Size = new System.Drawing.Size(53, 36);
            this.tsslDateText.Text = "  日期　";
            // 
            // tsslDate
            // 
            this.tsslDate.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslDate.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslDate.ForeColor = System.Drawing.Color.Navy;
            this.tsslDate.Name = "tsslDate";
            this.tsslDate.Size = new System.Drawing.Size(14, 36);
            this.tsslDate.Text = " ";
            // 
            // tsslTimeText
            // 
            this.tsslTimeText.AutoSize = false;
            this.tsslTimeText.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslTimeText.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslTimeText.Name = "tsslTimeText";
            this.tsslTimeText.Size = new System.Drawing.Size(53, 36);
            this.tsslTimeText.Text = "  时间　";
            // 
            // tsslTime
            // 
            this.tsslTime.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslTime.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslTime.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslTime.ForeColor = System.Drawing.Color.Navy;
            this.tsslTime.Name = "tsslTime";
            this.tsslTime.Size = new System.Drawing.Size(4, 36);
            // 
            // tsslConnectStateText
            // 
            this.tsslConnectStateText.AutoSize = false;
            this.tsslConnectStateText.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslConnectStateText.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslConnectStateText.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslConnectStateText.Name = "tsslConnectStateText";
            this.tsslConnectStateText.Size = new System.Drawing.Size(77, 36);
            this.tsslConnectStateText.Text = "  连接状态　";
            this.tsslConnectStateText.Visible = false;
            // 
            // tsslConnectState
            // 
            this.tsslConnectState.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslConnectState.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslConnectState.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslConnectState.ForeColor = System.Drawing.Color.Navy;
            this.tsslConnectState.Image = global::CalmeVik.GBMMS.Properties.Resources.Connect;
            this.tsslConnectState.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsslConnectState.Name = "tsslConnectState";
            this.tsslConnectState.Size = new System.Drawing.Size(69, 36);
            this.tsslConnectState.Text = "连接";
            this.tsslConnectState.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tsslConnectState.Visible = false;
            // 
            // tsslReConnect
            // 
            this.tsslReConnect.AutoToolTip = true;
            this.tsslReConnect.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslReConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsslReConnect.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslReConnect.IsLink = true;
            this.tsslReConnect.LinkColor = System.Drawing.Color.Navy;
            this.tsslReConnect.Name = "tsslReConnect";
            this.tsslReConnect.Size = new System.Drawing.Size(63, 36);
            this.tsslReConnect.Text = "重新连接";
            this.tsslReConnect.Visible = false;
            // 
            // tsslMainProcess
            // 
            this.tsslMainProcess.AutoSize = false;
            this.tsslMainProcess.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.tsslMainProcess.Name = "tsslMainProcess";
            this.tsslMainProcess.Size = new System.Drawing.Size(120, 35);
            this.tsslMainProcess.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.tsslMainProcess.Visible = false;
            // 
            // tsslCopyRightText
            // 
            this.tsslCopyRightText.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslCopyRightText.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslCopyRightText.Name = "tsslCopyRightText";
            this.tsslCopyRightText.Size = new System.Drawing.Size(57, 36);
            this.tsslCopyRightText.Text = "版权所有";
            // 
            // tsslCopyRight
            // 
            this.tsslCopyRight.BorderSides = ((System.Windows.Forms.ToolStripStatusLabelBorderSides)((((System.Windows.Forms.ToolStripStatusLabelBorderSides.Left | System.Windows.Forms.ToolStripStatusLabelBorderSides.Top)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Right)
            | System.Windows.Forms.ToolStripStatusLabelBorderSides.Bottom)));
            this.tsslCopyRight.BorderStyle = System.Windows.Forms.Border3DStyle.SunkenOuter;
            this.tsslCopyRight.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tsslCopyRight.ForeColor = System.Drawing.Color.Navy;
            this.tsslCopyRight.Name = "tsslCopyRight";
            this.tsslCopyRight.Size = new System.Drawing.Size(168, 36);
            this.tsslCopyRight.Text = "示例软件（ExampleSoftware）";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel2.Text = "toolStripStatusLabel2";
            // 
            // toolStripProgressBar2
            // 
            this.toolStripProgressBar2.Name = "toolStripProgressBar2";
            this.toolStripProgressBar2.Size = new System.Drawing.Size(100, 16);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(109, 17);
            this.toolStripStatusLabel3.Text = "toolStripStatusLabel3";
            // 
            // largeToolImageList
            // 
            this.largeToolImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("largeToolImageList.ImageStream")));
            this.largeToolImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.largeToolImageList.Images.SetKeyName(0, "Info.png");
            this.largeToolImageList.Images.SetKeyName(1, "User.png");
            this.largeToolImageList.Images.SetKeyName(2, "Member.png");
            this.largeToolImageList.Images.SetKeyName(3, "Plan.png");
            this.largeToolImageList.Images.SetKeyName(4, "InStorage.png");
            this.largeToolImageList.Images.SetKeyName(5, "sellOut.ico");
            this.largeToolImageList.Images.SetKeyName(6, "ManageStorage.png");
            this.largeToolImageList.Images.SetKeyName(7, "Report.png");
            this.largeToolImageList.Images.SetKeyName(8, "SysManage.png");
            this.largeToolImageList.Images.SetKeyName(9, "Help.ico");
            this.largeToolImageList.Images.SetKeyName(10, "OutStorage.png");
            this.largeToolImageList.Images.SetKeyName(11, "CheckStorage.png");
            this.largeToolImageList.Images.SetKeyName(12, "update.ICO");
            this.largeToolImageList.Images.SetKeyName(13, "Calc.ico");
            this.largeToolImageList.Images.SetKeyName(14, "Maintenance.ICO");
            // 
            // mnsMain
            // 
            this.mnsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBaseInfo,
            this.tsmBusiness,
            this.tsmManage,
            this.tsmConnectNet,
            this.tsmView,
            this.tsmHelp});
            this.mnsMain.Location = new System.Drawing.Point(0, 0);
            this.mnsMain.Name = "mnsMain";
            this.mnsMain.Size = new System.Drawing.Size(969, 24);
            this.mnsMain.TabIndex = 24;
            this.mnsMain.Text = "菜单栏";
            // 
            // tsmBaseInfo
            // 
            this.tsmBaseInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInfo,
            this.mnuUser,
            this.mnuMember,
            this.toolStripSeparator1,
            this.mnuExit});
            this.tsmBaseInfo.Name = "tsmBaseInfo";
            this.tsmBaseInfo.Size = new System.Drawing.Size(65, 20);
            this.tsmBaseInfo.Text = "基础资料";
            // 
            // mnuInfo
            // 
            this.mnuInfo.Image = global::CalmeVik.GBMMS.Properties.Resources.Info;
            this.mnuInfo.Name = "mnuInfo";
            this.mnuInfo.Size = new System.Drawing.Size(118, 22);
            this.mnuInfo.Text = "基础资料";
            this.mnuInfo.Click += new System.EventHandler(this.mnuCommon_Click);
            // 
            // mnuUser
            // 
            this.mnuUser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUpdatePassword,
            this.toolStripMenuItem6,
            this.mnuUserLogout});
            this.mnuUser.Name = "mnuUser";
            this.mnuUser.Size = new System.Drawing.Size(118, 22);
            this.mnuUser.Text = "用户";
            this.mnuUser.Click += new System.EventHandler(this.mnuCommon_Click);
            // 
            // mnuUpdatePassword
            // 
            this.mnuUpdatePassword.Name = "mnuUpdatePassword";
            this.mnuUpdatePassword.ShortcutKeys = System.Windows.Forms.Keys.F9;
            this.mnuUpdatePassword.Size = new System.Drawing.Size(135, 22);
            this.mnuUpdatePassword.Text = "修改密码";
            this.mnuUpdatePassword.Click += new System.EventHandler(this.mnuUpdatePassword_Click);
            // 
            // toolStripMenuItem6
            // 
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new System.Drawing.Size(132, 6);
            // 
            // mnuUserLogout
            // 
            this.mnuUserLogout.Name = "mnuUserLogout";
            this.mnuUserLogout.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mnuUserLogout.Size = new System.Drawing.Size(135, 22);
            this.mnuUserLogout.Text = "注销";
            this.mnuUserLogout.Click += new System.EventHandler(this.mnuUserLogout_Click);
            // 
            // mnuMember
            // 
            this.mnuMember.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLogin,
            this.mnuFill,
            this.mnuLost,
            this.mnuEffective,
            this.mnuLogout,
            this.mnuReturnMoney});
            this.mnuMember.Name = "mnuMember";
            this.mnuMember.Size = new System.Drawing.Size(118, 22);
            this.mnuMember.Text = "会员";
            this.mnuMember.Click += new System.EventHandler(this.mnuCommon_Click);
            // 
            // mnuLogin
            // 
            this.mnuLogin.Name = "mnuLogin";
            this.mnuLogin.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control)));
            this.mnuLogin.Size = new System.Drawing.Size(165, 22);
            this.mnuLogin.Text = "申请";
            this.mnuLogin.Click += new System.EventHandler(this.mnuLogin_Click);
            // 
            // mnuFill
            // 
            this.mnuFill.Name = "mnuFill";
            this.mnuFill.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F2 | System.Windows.Forms.Keys.Control)));
            this.mnuFill.Size = new System.Drawing.Size(165, 22);
            this.mnuFill.Text = "充值";
            this.mnuFill.Click += new System.EventHandler(this.mnuFill_Click);
            // 
            // mnuLost
            // 
            this.mnuLost.Name = "mnuLost";
            this.mnuLost.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F3 | System.Windows.Forms.Keys.Control)));
            this.mnuLost.Size = new System.Drawing.Size(165, 22);
            this.mnuLost.Text = "挂失";
            this.mnuLost.Click += new System.EventHandler(this.mnuLost_Click);
            // 
            // mnuEffective
            // 
            this.mnuEffective.Name = "mnuEffective";
            this.mnuEffective.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control)));
            this.mnuEffective.Size = new System.Drawing.Size(165, 22);
            this.mnuEffective.Text = "启用";
            this.mnuEffective.Click += new System.EventHandler(this.mnuEffective_Click);
            // 
            // mnuLogout
            // 
            this.mnuLogout.Name = "mnuLogout";
            this.mnuLogout.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F5 | System.Windows.Forms.Keys.Control)));
            this.mnuLogout.Size = new System.Drawing.Size(165, 22);
            this.mnuLogout.Text = "注销";
            this.mnuLogout.Click += new System.EventHandler(this.mnuLogout_Click);
            // 
            // mnuReturnMoney
            // 
            this.mnuReturnMoney.Name = "mnuReturnMoney";
            this.mnuReturnMoney.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F6 | System.Windows.Forms.Keys.Control)));
            this.mnuReturnMoney.Size = new System.Drawing.Size(165, 22);
            this.mnuReturnMoney.Text = "积分返利";
            this.mnuReturnMoney.Click += new System.EventHandler(this.tmnuReturnMoney_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(115, 6);
            // 
            // mnuExit
            // 
            this.mnuExit.Image = ((System.Drawing.Image)(resources.GetObject("mnuExit.Image")));
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(118, 22);
            this.mnuExit.Text = "退出";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // tsmBusiness
            // 
            this.tsmBusiness.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuPlan,
            this.mnuInStorage,
            this.mnuCheckStorage,
            this.mnuMaintenance,
            this.toolStripMenuItem7,
            this.mnuSell,
            this.mnuOutStorage});
            this.tsmBusiness.Name = "tsmBusiness";
            this.tsmBusiness.Size = new System.Drawing.Size(65, 20);
            this.tsmBusiness.Text = "业务操作";
            // 
            // mnuPlan
            // 
            this.mnuPlan.Name = "mnuPlan";
            this.mnuPlan.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.J | System.Windows.Forms.Keys.Control)));
            this.mnuPlan.Size = new System.Drawing.Size(135, 22);
            this.mnuPlan.Text = "计划";
            this.mnuPlan.Click += new System.EventHandler(this.mnuCommon_Click);
            // 
            // mnuInStorage
            // 
            this.mnuInStorage.Name = "mnuInStorage";
            this.mnuInStorage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.R | System.Windows.Forms.Keys.Control)));
            this.mnuInStorage.Size = new System.Drawing.Size(135, 22);
            this.mnuInStorage.Text = "入库";
            this.mnuInStorage.Click += new System.EventHandler(this.mnuCommon_Click);
            // 
            // mnuCheckStorage
            // 
            this.mnuCheckStorage.Name = "mnuCheckStorage";
            this.mnuCheckStorage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.mnuCheckStorage.Size = new System.Drawing.Size(135, 22);
            this.mnuCheckStorage.Text = "盘点";
            this.mnuCheckStorage.Click += new System.EventHandler(this.mnuCommon_Click);
            // 
            // mnuMaintenance
            // 
            this.mnuMaintenance.Name = "mnuMaintenance";
            this.mnuMaintenance.Size = new System.Drawing.Size(135, 22);
            this.mnuMaintenance.Text = "养护";
            this.mnuMaintenance.Click += new System.EventHandler(this.mnuCommon_Click);
            // 
            // toolStripMenuItem7
            // 
            this.toolStripMenuItem7.Name = "toolStripMenuItem7";
            this.toolStripMenuItem7.Size = new System.Drawing.Size(132, 6);
            // 
            // mnuSell
            // 
            this.mnuSell.Image = global::CalmeVik.GBMMS.Properties.Resources.sellOut;
            this.mnuSell.Name = "mnuSell";
            this.mnuSell.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control)));
            this.mnuSell.Size = new System.Drawing.Size(135, 22);
            this.mnuSell.Text = "售药";
            this.mnuSell.Click += new System.EventHandler(this.mnuCommon_Click);
            // 
            // mnuOutStorage
            // 
            this.mnuOutStorage.Name = "mnuOutStorage";
            this.mnuOutStorage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
            this.mnuOutStorage.Size = new System.Drawing.Size(135, 22);
            this.mnuOutStorage.Text = "出库";
            this.mnuOutStorage.Click += new System.EventHandler(this.mnuCommon_Click);
            // 
            // tsmManage
            // 
            this.tsmManage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMngStorage,
            this.mnuReport,
            this.mnuSysManage,
            this.toolStripMenuItem9,
            this.mnuGSPDoc,
            this.toolStripMenuItem2,
            this.mnuDisposition,
            this.toolStripMenuItem5,
            this.mnuSetPrint});
            this.tsmManage.Name = "tsmManage";
            this.tsmManage.Size = new System.Drawing.Size(41, 20);
            this.tsmManage.Text = "管理";
            // 
            // mnuMngStorage
            // 
            this.mnuMngStorage.Name = "mnuMngStorage";
            this.mnuMngStorage.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.K | System.Windows.Forms.Keys.Control)));
            this.mnuMngStorage.Size = new System.Drawing.Size(159, 22);
            this.mnuMngStorage.Text = "库存管理";
            this.mnuMngStorage.Click += new System.EventHandler(this.mnuCommon_Click);
            // 
            // mnuReport
            // 
            this.mnuReport.Name = "mnuReport";
            this.mnuReport.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.B | System.Windows.Forms.Keys.Control)));
            this.mnuReport.Size = new System.Drawing.Size(159, 22);
            this.mnuReport.Text = "报表";
            this.mnuReport.Click += new System.EventHandler(this.mnuCommon_Click);
            // 
            // mnuSysManage
            // 
            this.mnuSysManage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInit,
            this.mnuOptimize,
            this.toolStripMenuItem10,
            this.mnuAdjust,
            this.mnuSecurityAdjust,
            this.toolStripMenuItem4,
            this.mnuBackUp,
            this.mnuRestore});
            this.mnuSysManage.Image = global::CalmeVik.GBMMS.Properties.Resources.SysManage;
            this.mnuSysManage.Name = "mnuSysManage";
            this.mnuSysManage.Size = new System.Drawing.Size(159, 22);
            this.mnuSysManage.Text = "系统管理";
            this.mnuSysManage.Click += new System.EventHandler(this.mnuCommon_Click);
            // 
            // mnuInit
            // 
            this.mnuInit.Name = "mnuInit";
            this.mnuInit.Size = new System.Drawing.Size(142, 22);
            this.mnuInit.Text = "初始化数据";
            this.mnuInit.Click += new System.EventHandler(this.mnuInit_Click);
            // 
            // mnuOptimize
            // 
            this.mnuOptimize.Name = "mnuOptimize";
            this.mnuOptimize.Size = new System.Drawing.Size(142, 22);
            this.mnuOptimize.Text = "数据库优化";
            this.mnuOptimize.Click += new System.EventHandler(this.mnuOptimize_Click);
            // 
            // toolStripMenuItem10
            // 
            this.toolStripMenuItem10.Name = "toolStripMenuItem10";
            this.toolStripMenuItem10.Size = new System.Drawing.Size(139, 6);
            // 
            // mnuAdjust
            // 
            this.mnuAdjust.Name = "mnuAdjust";
            this.mnuAdjust.Size = new System.Drawing.Size(142, 22);
            this.mnuAdjust.Text = "整理数据";
            this.mnuAdjust.Click += new System.EventHandler(this.mnuAdjust_Click);
            // 
            // mnuSecurityAdjust
            // 
            this.mnuSecurityAdjust.Name = "mnuSecurityAdjust";
            this.mnuSecurityAdjust.Size = new System.Drawing.Size(142, 22);
            this.mnuSecurityAdjust.Text = "安全整理数据";
            this.mnuSecurityAdjust.Click += new System.EventHandler(this.mnuSecurityAdjust_Click);
            // 
            // toolStripMenuItem4
            // 
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            this.toolStripMenuItem4.Size = new System.Drawing.Size(139, 6);
            // 
            // mnuBackUp
            // 
            this.mnuBackUp.Name = "mnuBackUp";
            this.mnuBackUp.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuBackUp.Size = new System.Drawing.Size(142, 22);
            this.mnuBackUp.Text = "数据备份";
            this.mnuBackUp.Click += new System.EventHandler(this.mnuBackUp_Click);
            // 
            // mnuRestore
            // 
            this.mnuRestore.Name = "mnuRestore";
            this.mnuRestore.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuRestore.Size = new System.Drawing.Size(142, 22);
            this.mnuRestore.Text = "数据还原";
            this.mnuRestore.Click += new System.EventHandler(this.mnuRestore_Click);
            // 
            // toolStripMenuItem9
            // 
            this.toolStripMenuItem9.Name = "toolStripMenuItem9";
            this.toolStripMenuItem9.Size = new System.Drawing.Size(156, 6);
            // 
            // mnuGSPDoc
            // 
            this.mnuGSPDoc.Name = "mnuGSPDoc";
            this.mnuGSPDoc.Size = new System.Drawing.Size(159, 22);
            this.mnuGSPDoc.Text = "GSP管理文档";
            this.mnuGSPDoc.Click += new System.EventHandler(this.mnuGSPDoc_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(156, 6);
            // 
            // mnuDisposition
            // 
            this.mnuDisposition.Image = global::CalmeVik.GBMMS.Properties.Resources.Disposition;
            this.mnuDisposition.Name = "mnuDisposition";
            this.mnuDisposition.Size = new System.Drawing.Size(159, 22);
            this.mnuDisposition.Text = "参数设置";
            this.mnuDisposition.Click += new System.EventHandler(this.mnuDisposition_Click);
            // 
            // toolStripMenuItem5
            // 
            this.toolStripMenuItem5.Name = "toolStripMenuItem5";
            this.toolStripMenuItem5.Size = new System.Drawing.Size(156, 6);
            this.toolStripMenuItem5.Visible = false;
            // 
            // mnuSetPrint
            // 
            this.mnuSetPrint.Name = "mnuSetPrint";
            this.mnuSetPrint.Size = new System.Drawing.Size(159, 22);
            this.mnuSetPrint.Text = "打印机设置";
            this.mnuSetPrint.Visible = false;
            this.mnuSetPrint.Click += new System.EventHandler(this.mnuSetPrint_Click);
            // 
            // tsmConnectNet
            // 
            this.tsmConnectNet.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuHeadCompany,
            this.mnuSFDA});
            this.tsmConnectNet.Name = "tsmConnectNet";
            this.tsmConnectNet.Size = new System.Drawing.Size(41, 20);
            this.tsmConnectNet.Text = "网络";
            // 
            // mnuHeadCompany
            // 
            this.mnuHeadCompany.Name = "mnuHeadCompany";
            this.mnuHeadCompany.Size = new System.Drawing.Size(130, 22);
            this.mnuHeadCompany.Text = "总公司";
            this.mnuHeadCompany.Click += new System.EventHandler(this.mnuHeadCompany_Click);
            // 
            // mnuSFDA
            // 
            this.mnuSFDA.Name = "mnuSFDA";
            this.mnuSFDA.Size = new System.Drawing.Size(130, 22);
            this.mnuSFDA.Text = "药监局接口";
            this.mnuSFDA.Click += new System.EventHandler(this.mnuSFDA_Click);
            // 
            // tsmView
            // 
            this.tsmView.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuToolBar,
            this.tsmMapBar});
            this.tsmView.Name = "tsmView";
            this.tsmView.Size = new System.Drawing.Size(41, 20);
            this.tsmView.Text = "视图";
            // 
            // mnuToolBar
            // 
            this.mnuToolBar.Checked = true;
            this.mnuToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuToolBar.Name = "mnuToolBar";
            this.mnuToolBar.Size = new System.Drawing.Size(106, 22);
            this.mnuToolBar.Text = "工具栏";
            this.mnuToolBar.Click += new System.EventHandler(this.mnuToolBar_Click);
            // 
            // tsmMapBar
            // 
            this.tsmMapBar.Checked = true;
            this.tsmMapBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmMapBar.Name = "tsmMapBar";
            this.tsmMapBar.Size = new System.Drawing.Size(106, 22);
            this.tsmMapBar.Text = "导航栏";
            this.tsmMapBar.Click += new System.EventHandler(this.tsmMapBar_Click);
            // 
            // tsmHelp
            // 
            this.tsmHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAbout,
            this.mnuUpdate,
            this.mnuRegister,
            this.toolStripSeparator2,
            this.mnuCalc,
            this.mnuHelp});
            this.tsmHelp.Name = "tsmHelp";
            this.tsmHelp.Size = new System.Drawing.Size(41, 20);
            this.tsmHelp.Text = "帮助";
            // 
            // mnuAbout
            // 
            this.mnuAbout.Image = global::CalmeVik.GBMMS.Properties.Resources.MPS;
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Size = new System.Drawing.Size(165, 22);
            this.mnuAbout.Text = "关于";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // mnuUpdate
            // 
            this.mnuUpdate.Image = global::CalmeVik.GBMMS.Properties.Resources.update;
            this.mnuUpdate.Name = "mnuUpdate";
            this.mnuUpdate.Size = new System.Drawing.Size(165, 22);
            this.mnuUpdate.Text = "在线升级";
            this.mnuUpdate.Click += new System.EventHandler(this.mnuUpdate_Click);
            // 
            // mnuRegister
            // 
            this.mnuRegister.Name = "mnuRegister";
            this.mnuRegister.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Control)
                        | System.Windows.Forms.Keys.Alt)));
            this.mnuRegister.Size = new System.Drawing.Size(165, 22);
            this.mnuRegister.Text = "注册";
            this.mnuRegister.Click += new System.EventHandler(this.mnuRegister_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(162, 6);
            // 
            // mnuCalc
            // 
            this.mnuCalc.Image = global::CalmeVik.GBMMS.Properties.Resources.Calc;
            this.mnuCalc.Name = "mnuCalc";
            this.mnuCalc.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F1 | System.Windows.Forms.Keys.Alt)));
            this.mnuCalc.Size = new System.Drawing.Size(165, 22);
            this.mnuCalc.Text = "计算机";
            this.mnuCalc.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
            this.mnuCalc.Click += new System.EventHandler(this.mnuCalc_Click);
            // 
            // mnuHelp
            // 
            this.mnuHelp.Image = global::CalmeVik.GBMMS.Properties.Resources.Help16;
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.ShortcutKeys = System.Windows.Forms.Keys.F1;
            this.mnuHelp.Size = new System.Drawing.Size(165, 22);
            this.mnuHelp.Text = "帮助";
            this.mnuHelp.Click += new System.EventHandler(this.mnuHelp_Click);
            // 
            // tsMain
            // 
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbInfo,
            this.tssbUser,
            this.tssbMember,
            this.toolStripSeparator3,
            this.tsbInPlan,
            this.tsbInStorage,
            this.tsbCheckStorage,
            this.tsbSell,
            this.tsbOutStorage,
            this.tsbMaintenance,
            this.toolStripSeparator4,
            this.tsbMngStorage,
            this.tsbReport,
            this.tssbSysManage,
            this.toolStripSeparator5,
            this.tsbMapBar,
            this.toolStripSeparator6,
            this.tsbUpdate,
            this.tsbCalc,
            this.tsbHelp});
            this.tsMain.Location = new System.Drawing.Point(0, 24);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(969, 51);
            this.tsMain.TabIndex = 25;
            this.tsMain.Text = "工具栏";
            // 
            // tsbInfo
            // 
            this.tsbInfo.Image = global::CalmeVik.GBMMS.Properties.Resources.Info;
            this.tsbInfo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInfo.Name = "tsbInfo";
            this.tsbInfo.Size = new System.Drawing.Size(57, 48);
            this.tsbInfo.Text = "基本资料";
            this.tsbInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbInfo.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // tssbUser
            // 
            this.tssbUser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tssbUpdatePassword,
            this.toolStripMenuItem8,
            this.tssbUserLogout});
            this.tssbUser.Image = global::CalmeVik.GBMMS.Properties.Resources.User;
            this.tssbUser.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tssbUser.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tssbUser.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssbUser.Name = "tssbUser";
            this.tssbUser.Size = new System.Drawing.Size(48, 48);
            this.tssbUser.Text = "用户";
            this.tssbUser.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tssbUser.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tssbUser.ButtonClick += new System.EventHandler(this.mnuCommon_Click);
            // 
            // tssbUpdatePassword
            // 
            this.tssbUpdatePassword.Name = "tssbUpdatePassword";
            this.tssbUpdatePassword.Size = new System.Drawing.Size(118, 22);
            this.tssbUpdatePassword.Text = "修改密码";
            this.tssbUpdatePassword.Click += new System.EventHandler(this.mnuUpdatePassword_Click);
            // 
            // toolStripMenuItem8
            // 
            this.toolStripMenuItem8.Name = "toolStripMenuItem8";
            this.toolStripMenuItem8.Size = new System.Drawing.Size(115, 6);
            // 
            // tssbUserLogout
            // 
            this.tssbUserLogout.Name = "tssbUserLogout";
            this.tssbUserLogout.Size = new System.Drawing.Size(118, 22);
            this.tssbUserLogout.Text = "注销";
            this.tssbUserLogout.Click += new System.EventHandler(this.mnuUserLogout_Click);
            // 
            // tssbMember
            // 
            this.tssbMember.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuLogin,
            this.tmnuFill,
            this.tmnuLost,
            this.tmnuEffective,
            this.tmnuLogout,
            this.tmnuReturnMoney});
            this.tssbMember.Image = global::CalmeVik.GBMMS.Properties.Resources.Member;
            this.tssbMember.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tssbMember.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssbMember.Name = "tssbMember";
            this.tssbMember.Size = new System.Drawing.Size(48, 48);
            this.tssbMember.Text = "会员";
            this.tssbMember.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tssbMember.ButtonClick += new System.EventHandler(this.tssbMember_Click);
            // 
            // tmnuLogin
            // 
            this.tmnuLogin.Name = "tmnuLogin";
            this.tmnuLogin.Size = new System.Drawing.Size(118, 22);
            this.tmnuLogin.Text = "申请";
            this.tmnuLogin.Click += new System.EventHandler(this.mnuLogin_Click);
            // 
            // tmnuFill
            // 
            this.tmnuFill.Name = "tmnuFill";
            this.tmnuFill.Size = new System.Drawing.Size(118, 22);
            this.tmnuFill.Text = "充值";
            this.tmnuFill.Click += new System.EventHandler(this.mnuFill_Click);
            // 
            // tmnuLost
            // 
            this.tmnuLost.Name = "tmnuLost";
            this.tmnuLost.Size = new System.Drawing.Size(118, 22);
            this.tmnuLost.Text = "挂失";
            this.tmnuLost.Click += new System.EventHandler(this.mnuLost_Click);
            // 
            // tmnuEffective
            // 
            this.tmnuEffective.Name = "tmnuEffective";
            this.tmnuEffective.Size = new System.Drawing.Size(118, 22);
            this.tmnuEffective.Text = "启用";
            this.tmnuEffective.Click += new System.EventHandler(this.mnuEffective_Click);
            // 
            // tmnuLogout
            // 
            this.tmnuLogout.Name = "tmnuLogout";
            this.tmnuLogout.Size = new System.Drawing.Size(118, 22);
            this.tmnuLogout.Text = "注销";
            this.tmnuLogout.Click += new System.EventHandler(this.mnuLogout_Click);
            // 
            // tmnuReturnMoney
            // 
            this.tmnuReturnMoney.Name = "tmnuReturnMoney";
            this.tmnuReturnMoney.Size = new System.Drawing.Size(118, 22);
            this.tmnuReturnMoney.Text = "积分返利";
            this.tmnuReturnMoney.Click += new System.EventHandler(this.tmnuReturnMoney_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 51);
            // 
            // tsbInPlan
            // 
            this.tsbInPlan.Image = global::CalmeVik.GBMMS.Properties.Resources.InPlan;
            this.tsbInPlan.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbInPlan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInPlan.Name = "tsbInPlan";
            this.tsbInPlan.Size = new System.Drawing.Size(36, 48);
            this.tsbInPlan.Text = "计划";
            this.tsbInPlan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbInPlan.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // tsbInStorage
            // 
            this.tsbInStorage.Image = global::CalmeVik.GBMMS.Properties.Resources.InStorage;
            this.tsbInStorage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbInStorage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbInStorage.Name = "tsbInStorage";
            this.tsbInStorage.Size = new System.Drawing.Size(36, 48);
            this.tsbInStorage.Text = "入库";
            this.tsbInStorage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbInStorage.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // tsbCheckStorage
            // 
            this.tsbCheckStorage.Image = global::CalmeVik.GBMMS.Properties.Resources.CheckStorage;
            this.tsbCheckStorage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbCheckStorage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCheckStorage.Name = "tsbCheckStorage";
            this.tsbCheckStorage.Size = new System.Drawing.Size(36, 48);
            this.tsbCheckStorage.Text = "盘点";
            this.tsbCheckStorage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbCheckStorage.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // tsbSell
            // 
            this.tsbSell.Image = global::CalmeVik.GBMMS.Properties.Resources.sellOut;
            this.tsbSell.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbSell.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbSell.Name = "tsbSell";
            this.tsbSell.Size = new System.Drawing.Size(36, 48);
            this.tsbSell.Text = "出售";
            this.tsbSell.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbSell.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // tsbOutStorage
            // 
            this.tsbOutStorage.Image = global::CalmeVik.GBMMS.Properties.Resources.OutStorage;
            this.tsbOutStorage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbOutStorage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbOutStorage.Name = "tsbOutStorage";
            this.tsbOutStorage.Size = new System.Drawing.Size(36, 48);
            this.tsbOutStorage.Text = "出库";
            this.tsbOutStorage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbOutStorage.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // tsbMaintenance
            // 
            this.tsbMaintenance.Image = global::CalmeVik.GBMMS.Properties.Resources.Maintenance;
            this.tsbMaintenance.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMaintenance.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMaintenance.Name = "tsbMaintenance";
            this.tsbMaintenance.Size = new System.Drawing.Size(36, 48);
            this.tsbMaintenance.Text = "养护";
            this.tsbMaintenance.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tsbMaintenance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMaintenance.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 51);
            // 
            // tsbMngStorage
            // 
            this.tsbMngStorage.Image = global::CalmeVik.GBMMS.Properties.Resources.manageStorage;
            this.tsbMngStorage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMngStorage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMngStorage.Name = "tsbMngStorage";
            this.tsbMngStorage.Size = new System.Drawing.Size(57, 48);
            this.tsbMngStorage.Text = "库存管理";
            this.tsbMngStorage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMngStorage.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // tsbReport
            // 
            this.tsbReport.Image = global::CalmeVik.GBMMS.Properties.Resources.ReportView;
            this.tsbReport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbReport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbReport.Name = "tsbReport";
            this.tsbReport.Size = new System.Drawing.Size(36, 48);
            this.tsbReport.Text = "报表";
            this.tsbReport.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbReport.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // tssbSysManage
            // 
            this.tssbSysManage.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tmnuInit,
            this.tmnuOptimize,
            this.tmnuAdjust,
            this.toolStripMenuItem1,
            this.tmnuBackUp,
            this.tmnuRestore,
            this.toolStripMenuItem3,
            this.tmnuDisposition});
            this.tssbSysManage.Image = global::CalmeVik.GBMMS.Properties.Resources.SysManage;
            this.tssbSysManage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.tssbSysManage.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tssbSysManage.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tssbSysManage.Name = "tssbSysManage";
            this.tssbSysManage.Size = new System.Drawing.Size(69, 48);
            this.tssbSysManage.Text = "系统管理";
            this.tssbSysManage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.tssbSysManage.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tssbSysManage.ButtonClick += new System.EventHandler(this.mnuCommon_Click);
            // 
            // tmnuInit
            // 
            this.tmnuInit.Name = "tmnuInit";
            this.tmnuInit.Size = new System.Drawing.Size(130, 22);
            this.tmnuInit.Text = "初始化数据";
            this.tmnuInit.Visible = false;
            this.tmnuInit.Click += new System.EventHandler(this.mnuInit_Click);
            // 
            // tmnuOptimize
            // 
            this.tmnuOptimize.Name = "tmnuOptimize";
            this.tmnuOptimize.Size = new System.Drawing.Size(130, 22);
            this.tmnuOptimize.Text = "数据库优化";
            this.tmnuOptimize.Click += new System.EventHandler(this.mnuOptimize_Click);
            // 
            // tmnuAdjust
            // 
            this.tmnuAdjust.Name = "tmnuAdjust";
            this.tmnuAdjust.Size = new System.Drawing.Size(130, 22);
            this.tmnuAdjust.Text = "整理数据";
            this.tmnuAdjust.Visible = false;
            this.tmnuAdjust.Click += new System.EventHandler(this.mnuAdjust_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(127, 6);
            // 
            // tmnuBackUp
            // 
            this.tmnuBackUp.Name = "tmnuBackUp";
            this.tmnuBackUp.Size = new System.Drawing.Size(130, 22);
            this.tmnuBackUp.Text = "数据备份";
            this.tmnuBackUp.Click += new System.EventHandler(this.mnuBackUp_Click);
            // 
            // tmnuRestore
            // 
            this.tmnuRestore.Name = "tmnuRestore";
            this.tmnuRestore.Size = new System.Drawing.Size(130, 22);
            this.tmnuRestore.Text = "数据还原";
            this.tmnuRestore.Click += new System.EventHandler(this.mnuRestore_Click);
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            this.toolStripMenuItem3.Size = new System.Drawing.Size(127, 6);
            // 
            // tmnuDisposition
            // 
            this.tmnuDisposition.Name = "tmnuDisposition";
            this.tmnuDisposition.Size = new System.Drawing.Size(130, 22);
            this.tmnuDisposition.Text = "参数设置";
            this.tmnuDisposition.Click += new System.EventHandler(this.mnuDisposition_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 51);
            // 
            // tsbMapBar
            // 
            this.tsbMapBar.Checked = true;
            this.tsbMapBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsbMapBar.Image = global::CalmeVik.GBMMS.Properties.Resources.MapBar;
            this.tsbMapBar.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbMapBar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbMapBar.Name = "tsbMapBar";
            this.tsbMapBar.Size = new System.Drawing.Size(45, 48);
            this.tsbMapBar.Text = "导航栏";
            this.tsbMapBar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbMapBar.Click += new System.EventHandler(this.ToolMap_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 51);
            // 
            // tsbUpdate
            // 
            this.tsbUpdate.Image = global::CalmeVik.GBMMS.Properties.Resources.update;
            this.tsbUpdate.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbUpdate.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbUpdate.Name = "tsbUpdate";
            this.tsbUpdate.Size = new System.Drawing.Size(57, 48);
            this.tsbUpdate.Text = "在线升级";
            this.tsbUpdate.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbUpdate.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // tsbCalc
            // 
            this.tsbCalc.Image = global::CalmeVik.GBMMS.Properties.Resources.Calc;
            this.tsbCalc.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbCalc.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbCalc.Name = "tsbCalc";
            this.tsbCalc.Size = new System.Drawing.Size(45, 48);
            this.tsbCalc.Text = "计算器";
            this.tsbCalc.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbCalc.Click += new System.EventHandler(this.ToolStripItem_Click);
            // 
            // tsbHelp
            // 
            this.tsbHelp.Image = global::CalmeVik.GBMMS.Properties.Resources.Help;
            this.tsbHelp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbHelp.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbHelp.Name = "tsbHelp";
            this.tsbHelp.Size = new System.Drawing.Size(36, 48);
            this.tsbHelp.Text = "帮助";
            this.tsbHelp.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.tsbHelp.Click += new System.EventHandler(this.mnuHelp_Click);

            // 
            // splitMain
            // 
            this.splitMain.BackColor = System.Drawing.SystemColors.Menu;
            this.splitMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitMain.Location = new System.Drawing.Point(0, 75);
            this.splitMain.Name = "splitMain";
            // 
            // splitMain.Panel1
            // 
            this.splitMain.Panel1.Controls.Add(this.leftToolBox);
            // 
            // splitMain.Panel2
            // 
            this.splitMain.Panel2.Controls.Add(this.tabFrm);
            this.splitMain.Size = new System.Drawing.Size(969, 301);
            this.splitMain.SplitterDistance = 122;
            this.splitMain.TabIndex = 26;
            // 
            // leftToolBox
            // 
            this.leftToolBox.AllowDrop = true;
            this.leftToolBox.AllowSwappingByDragDrop = true;
            this.leftToolBox.BackColor = System.Drawing.SystemColors.Control;
            this.leftToolBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.leftToolBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftToolBox.InitialScrollDelay = 500;
            this.leftToolBox.ItemBackgroundColor = System.Drawing.Color.Empty;
            this.leftToolBox.ItemBorderColor = System.Drawing.Color.Empty;
            this.leftToolBox.ItemHeight = 20;
            this.leftToolBox.ItemHoverColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.leftToolBox.ItemHoverTextColor = System.Drawing.SystemColors.ControlText;
            this.leftToolBox.ItemNormalColor = System.Drawing.SystemColors.Control;
            this.leftToolBox.ItemNormalTextColor = System.Drawing.SystemColors.ControlText;
            this.leftToolBox.ItemSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.leftToolBox.ItemSelectedTextColor = System.Drawing.SystemColors.ControlText;
            this.leftToolBox.ItemSpacing = 4;
            this.leftToolBox.LargeImageList = this.largeToolImageList;
            this.leftToolBox.LargeItemSize = new System.Drawing.Size(64, 64);
            this.leftToolBox.LayoutDelay = 10;
            this.leftToolBox.Location = new System.Drawing.Point(0, 0);
            this.leftToolBox.Name = "leftToolBox";
            this.leftToolBox.ScrollDelay = 60;
            this.leftToolBox.SelectAllTextWhileRenaming = true;
            this.leftToolBox.SelectedTabIndex = -1;
            this.leftToolBox.ShowOnlyOneItemPerRow = true;
            this.leftToolBox.Size = new System.Drawing.Size(122, 301);
            this.leftToolBox.SmallItemSize = new System.Drawing.Size(60, 60);
            this.leftToolBox.TabHeight = 24;
            this.leftToolBox.TabHoverTextColor = System.Drawing.SystemColors.ControlText;
            this.leftToolBox.TabIndex = 0;
            this.leftToolBox.TabNormalTextColor = System.Drawing.SystemColors.ControlText;
            this.leftToolBox.TabSelectedTextColor = System.Drawing.SystemColors.ControlText;
            this.leftToolBox.TabSpacing = 2;
            this.leftToolBox.UseItemColorInRename = false;
            this.leftToolBox.ItemMouseUp += new CalmeVik.CSharp.Ctrl.ItemMouseEventHandler(this.leftToolBox_ItemMouseUp);
            // 
            // tabFrm
            // 
            this.tabFrm.Alignment = ((CalmeVik.VB.Ctrl.TabControl.TabAlignment)((CalmeVik.VB.Ctrl.TabControl.TabAlignment.Left | CalmeVik.VB.Ctrl.TabControl.TabAlignment.Center)));
            this.tabFrm.AutoValidate = System.Windows.Forms.AutoValidate.EnableAllowFocusChange;
            this.tabFrm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabFrm.Location = new System.Drawing.Point(0, 0);
            this.tabFrm.MenuRenderer = null;
            this.tabFrm.Name = "tabFrm";
            this.tabFrm.Size = new System.Drawing.Size(843, 301);
            this.tabFrm.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.None;
            this.tabFrm.TabBackHighColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.tabFrm.TabBackLowColorDisabled = System.Drawing.SystemColors.ControlLight;
            this.tabFrm.TabBorderEnhanceWeight = CalmeVik.VB.Ctrl.TabControl.Weight.Medium;
            this.tabFrm.TabCloseButtonImage = null;
            this.tabFrm.TabCloseButtonImageDisabled = null;
            this.tabFrm.TabCloseButtonImageHot = null;
            this.tabFrm.TabIndex = 0;
            this.tabFrm.TabsDirection = CalmeVik.VB.Ctrl.TabControl.FlowDirection.Normal;
            // 
            // tmrStatusBar
            // 
            this.tmrStatusBar.Enabled = true;
            this.tmrStatusBar.Interval = 10000;
            this.tmrStatusBar.Tick += new System.EventHandler(this.tmrStatusBar_Tick);
            // 
            // HelpGBMMS
            // 
            this.HelpGBMMS.HelpNamespace = "GBMMSHelp.chm";
            // 
            // MainFrm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(969, 417);
            this.Controls.Add(this.splitMain);
            this.Controls.Add(this.tsMain);
            this.Controls.Add(this.mnsMain);
            this.Controls.Add(this.stpbMain);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "MainFrm";
            this.Text = "龙脑通";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainFrm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainFrm_FormClosing);
            this.stpbMain.ResumeLayout(false);
            this.stpbMain.PerformLayout();
            this.mnsMain.ResumeLayout(false);
            this.mnsMain.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.splitMain.Panel1.ResumeLayout(false);
            this.splitMain.Panel2.ResumeLayout(false);
            this.splitMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
