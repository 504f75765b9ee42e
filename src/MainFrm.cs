/*
 * Main window that decides, from the logged-in role, which menu, toolbar and navigation entries
 * are shown, and opens the screens they lead to. Nearly every entry is dispatched by its caption:
 * click handlers pass an item's Text to ShowForm, which either hosts a cached form as a tab in
 * tabFrm or shows a modal dialog. The constructor sets the captions in Init, then CheckRolePermiss
 * applies permissions and opens the start page. Logout, and a user change raised by the sale
 * screen, clear the tabs and run CheckRolePermiss again. Hosted forms report progress through
 * Completed, and the status-bar timer refreshes the clock and periodically runs the backup and
 * licence checks.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Data;
using CalmeVik.GBMMS.Facade;
using CalmeVik.GBMMS.Common;
using CalmeVik.GBMMS.Model;
using CalmeVik.GBMMS.Windows.CheckStorage;
using CalmeVik.GBMMS.Windows.Maintenance;

namespace CalmeVik.GBMMS {
    /// <summary>
    /// CalmeVik.GBMMS主窗体
    /// </summary>
    public partial class MainFrm : Form {
        #region 变量定义
        /// <summary>
        /// This counts timer ticks since the last licence check. Init sets the interval to
        /// TIME_INTERVAL (5000 ms) and the check fires at CHECK_REG_COUNT (8), so it runs every 40
        /// seconds. The counter is reset to 0 only after the check body completes.
        /// </summary>
        int checkRegTimeCount;
        //检查注册码次数(*5000毫秒)
        const int CHECK_REG_COUNT = 8;
        //基础资料
        private Windows.BaseCommon.BaseInfoFrm bifFrm;
        //计划
        private Windows.InPlan.InterPlanFrm puplFrm;
        //入库
        private Windows.EnterStorage.InStorageFrm instFrm;
        //出库
        private Windows.OutStorage.OutStorageFrm outstFrm;
        //盘点
        private CheckStorageFrm checkosFrm;
        //养护
        private MaintenanceFrm maintenanceFrm;
        //销售
        private Windows.POS.SellMedicine sellFrm;
        //用户管理
        private Windows.Login.UserFrm userFrm;
        //会员管理
        private Windows.Member.MemberCardFrm mbcdFrm;
        //库存管理
        private Windows.StorageManage.StorageManageFrm stmnFrm;
        //系统管理
        private SysManage ssmnFrm;
        //在线升级
        private CalmeVik.Windows.OnLineUpdate.OnUpdateFrm oupdateFrm;
        //start 变量
        const string BASE_INFO = "基础资料";
        /// <summary>
        /// These texts serve both as captions and as dispatch keys. Init copies them onto toolbar
        /// and menu items, and the click handlers pass an item's Text to ShowForm. ShowForm also
        /// sets each form's Text from them, and GetHelp switches on that Text. Changing a value
        /// changes all of these together.
        /// </summary>
        const string PURCHASE_PLAN = "采购";
        const string IN_STORAGE = "入库";
        const string MEMBER_CARD = "会员";
        /// <summary>
        /// The designer captions tsbMngStorage and mnuMngStorage as 库存管理, which no ShowForm case
        /// matches. Init overwrites both with this text, so the buttons only work after Init has
        /// run.
        /// </summary>
        const string STORAGE_MANAGE = "药品管理";
        const string STATISTICAL_REPORT = "报表";
        const string SYS_MANAGE = "系统管理";
        const string SELL_MDC = "零售";
        const string OUT_STORAGE = "出库";
        const string CHECK_STORAGE = "盘点";
        const string MAINTENANCE = "养护";
        const string USER = "用户";
        const string START = "首页";
        /// <summary>
        /// The toolbar button reaches the update dialog through this caption in ShowForm, while
        /// mnuUpdate_Click builds the same dialog directly.
        /// </summary>
        const string UPDATE = "在线升级";
        const string HELP = "帮助";

        /// <summary>
        /// Flags handed to the start page's constructor. CheckRolePermiss replaces this object
        /// before UserPermission fills it in, so every login starts from a fresh set of flags
        /// rather than adding to the previous user's.
        /// </summary>
        private StartPermission startPerm = new StartPermission(false);//主首页
        /// <summary>
        /// Data facade used for two jobs: reading the role's root and sub permission codes in
        /// UserPermission, and the trial check in the timer tick.
        /// </summary>
        private UserFCD userFCD = new UserFCD();
        /// <summary>
        /// Sub-rights under system management. In this file only the Init flag is read, by the
        /// CREATE_DB case of ShowForm, which runs data initialisation only when that flag is set.
        /// </summary>
        private SysManagePermission sysManagePermission = new SysManagePermission(false);

        /// <summary>
        /// FAST_STUDY has the same text as START, so ShowForm(START) opens the start page through
        /// the FAST_STUDY case. Only one of the two may be a case label in the same switch.
        /// </summary>
        const string FAST_STUDY = "首页";
        /// <summary>
        /// Not a form caption: ShowForm maps this text to mnuCalc_Click, which starts the system
        /// calculator.
        /// </summary>
        const string CALC = "计算器";

        /// <summary>
        /// Start page, opened by CheckRolePermiss through ShowForm(START) after every login or user
        /// change and built with the startPerm current at that moment.
        /// </summary>
        StartForm stFrm;
        /// <summary>
        /// No menu, toolbar or navigation item carries this text. It reaches ShowForm only as a
        /// string passed in, for example through StartClick.
        /// </summary>
        const string CREATE_DB = "创建数据库";
        /// <summary>
        /// A second in-storage form, built with true passed to its constructor and captioned
        /// CREATE_DB. It is kept apart from instFrm, so both can be open as separate tabs.
        /// </summary>
        Windows.EnterStorage.InStorageFrm createDBFrm;
        /// <summary>
        /// Init applies this value to tmrStatusBar, replacing the 10000 ms set in the designer, so
        /// the clock label refreshes every five seconds.
        /// </summary>
        const int TIME_INTERVAL = 5000;
        /// <summary>
        /// Last percentage accepted by Completed. It starts at 0, so a first report of 0 changes
        /// nothing.
        /// </summary>
        private int curCompleted = 0;
        //end变量

        private Register.RegisterCodeFrm RegisterCodeFrm = null;
        #endregion

        #region 方法
        /// <summary>
        /// Sets Visible and Enabled together on the role-controlled menu and toolbar items.
        /// CheckRolePermiss calls it with true for the user with ID 0. For everyone else it is
        /// called with false, and UserPermission then switches individual entries back on. Items it
        /// never touches keep their designer state for every role, for example the user menu,
        /// tssbUser, online update, calculator, help and the network menu.
        /// </summary>
        private void MainUserVisible(bool visible) {
            // MainMenu
            this.mnuInfo.Visible = visible;
            this.mnuMember.Visible = visible;
            this.mnuLogin.Visible = visible;
            this.mnuFill.Visible = visible;
            this.mnuLost.Visible = visible;
            this.mnuEffective.Visible = visible;
            this.mnuLogout.Visible = visible;
            this.mnuPlan.Visible = visible;
            this.mnuInStorage.Visible = visible;
            this.tsmManage.Visible = visible;
            this.mnuMngStorage.Visible = visible;
            this.mnuReport.Visible = visible;
            this.mnuInit.Visible = visible;
            this.mnuOptimize.Visible = visible;
            this.mnuAdjust.Visible = visible;
            this.mnuSecurityAdjust.Visible = visible;
            this.mnuBackUp.Visible = visible;
            this.mnuRestore.Visible = visible;
            this.mnuSysManage.Visible = visible;
            this.mnuDisposition.Visible = visible;
            this.mnuMaintenance.Visible = visible;
            this.toolStripMenuItem2.Visible = visible;
            this.toolStripSeparator5.Visible = visible;
            this.toolStripMenuItem3.Visible = visible;
            this.toolStripMenuItem1.Visible = visible;

            //ToolBar
            this.tsbInfo.Visible = visible;
            this.tssbMember.Visible = visible;
            this.tmnuLogin.Visible = visible;
            this.tmnuFill.Visible = visible;
            this.tmnuLost.Visible = visible;
            this.tmnuEffective.Visible = visible;
            this.tmnuLogout.Visible = visible;
            this.tmnuReturnMoney.Visible = visible;
            this.tsbMaintenance.Visible = visible;
            this.tsbInPlan.Visible = visible;
            this.tsbInStorage.Visible = visible;
            this.tsbMngStorage.Visible = visible;
            this.tsbReport.Visible = visible;
            this.tssbSysManage.Visible = visible;
            // The toolbar copy of data initialisation stays hidden and disabled whatever the
            // argument. The main menu's mnuInit follows the argument, and UserPermission also
            // turns on only mnuInit.
            this.tmnuInit.Visible = false;
            this.tmnuOptimize.Visible = visible;
            this.tmnuAdjust.Visible = visible;
            this.tmnuBackUp.Visible = visible;
            this.tmnuRestore.Visible = visible;
            this.tmnuDisposition.Visible = visible;
            this.tsbCheckStorage.Visible = visible;
            this.tsbOutStorage.Visible = visible;

            this.mnuCheckStorage.Visible = visible;
            this.mnuOutStorage.Visible = visible;


            //使用权限
            this.mnuInfo.Visible = visible;
            this.mnuMember.Visible = visible;
            this.mnuLogin.Visible = visible;
            this.mnuFill.Visible = visible;
            this.mnuLost.Visible = visible;
            this.mnuEffective.Visible = visible;
            this.mnuLogout.Visible = visible;

            //MainMenu状态
            this.mnuPlan.Visible = visible;
            this.mnuInStorage.Visible = visible;
            this.tsbSell.Visible = visible;
            this.tsmManage.Visible = visible;
            this.mnuMngStorage.Visible = visible;
            this.mnuReport.Visible = visible;
            this.mnuInit.Visible = visible;
            this.mnuOptimize.Visible = visible;
            this.mnuAdjust.Visible = visible;
            this.mnuBackUp.Visible = visible;
            this.mnuRestore.Visible = visible;
            this.mnuSysManage.Visible = visible;
            this.mnuDisposition.Visible = visible;
            this.mnuSell.Visible = visible;
            this.toolStripMenuItem7.Visible = visible;
            this.toolStripMenuItem4.Visible = visible;
            this.toolStripMenuItem10.Visible = visible;
            this.mnuReturnMoney.Visible = visible;
            this.mnuReturnMoney.Enabled = visible;

            this.mnuSell.Enabled = visible;
            //MainMenu状态
            this.mnuInfo.Enabled = visible;
            this.mnuMember.Enabled = visible;
            this.mnuLogin.Enabled = visible;
            this.mnuFill.Enabled = visible;
            this.mnuLost.Enabled = visible;
            this.mnuEffective.Enabled = visible;
            this.mnuLogout.Enabled = visible;
            //MainMenu状态
            this.mnuPlan.Enabled = visible;
            this.mnuInStorage.Enabled = visible;
            this.tsmManage.Enabled = visible;
            this.mnuMngStorage.Enabled = visible;
            this.mnuReport.Enabled = visible;
            this.mnuInit.Enabled = visible;
            this.mnuOptimize.Enabled = visible;
            this.mnuAdjust.Enabled = visible;
            this.mnuBackUp.Enabled = visible;
            this.mnuRestore.Enabled = visible;
            this.mnuSysManage.Enabled = visible;
            this.mnuDisposition.Enabled = visible;
            this.toolStripMenuItem2.Enabled = visible;
            this.toolStripSeparator5.Enabled = visible;
            this.toolStripMenuItem3.Enabled = visible;
            this.toolStripMenuItem1.Enabled = visible;

            //ToolBar
            this.tsbInfo.Enabled = visible;
            this.tssbMember.Enabled = visible;
            this.tmnuLogin.Enabled = visible;
            this.tmnuFill.Enabled = visible;
            this.tmnuLost.Enabled = visible;
            this.tmnuEffective.Enabled = visible;
            this.tmnuLogout.Enabled = visible;
            //ToolBar
            this.tmnuReturnMoney.Enabled = visible;
            this.tsbInPlan.Enabled = visible;
            this.tsbInStorage.Enabled = visible;
            this.tsbMngStorage.Enabled = visible;
            this.tsbReport.Enabled = visible;
            this.tssbSysManage.Enabled = visible;
            this.tmnuInit.Enabled = false;
            this.tmnuOptimize.Enabled = visible;
            this.tmnuAdjust.Enabled = visible;
            this.tmnuBackUp.Enabled = visible;
            this.tmnuRestore.Enabled = visible;
            this.tmnuDisposition.Enabled = visible;
            this.tsbCheckStorage.Enabled = visible;
            this.tsbOutStorage.Enabled = visible;

            this.mnuCheckStorage.Enabled = visible;
            this.mnuOutStorage.Enabled = visible;


            //使用权限
            this.mnuInfo.Enabled = visible;
            this.mnuMember.Enabled = visible;
            this.mnuLogin.Enabled = visible;
            this.mnuFill.Enabled = visible;
            this.mnuLost.Enabled = visible;
            this.mnuEffective.Enabled = visible;
            this.mnuLogout.Enabled = visible;

            //MainMenu状态
            this.mnuPlan.Enabled = visible;
            this.mnuInStorage.Enabled = visible;
            this.tsmManage.Enabled = visible;
            this.mnuMngStorage.Enabled = visible;
            this.mnuReport.Enabled = visible;
            this.mnuInit.Enabled = visible;
            this.mnuOptimize.Enabled = visible;
            this.mnuAdjust.Enabled = visible;
            this.mnuBackUp.Enabled = visible;
            this.mnuRestore.Enabled = visible;
            this.mnuSysManage.Enabled = visible;
            this.mnuDisposition.Enabled = visible;
        }

        /// <summary>
        /// 根据角色，设定相关使用权限
        /// </summary>
        /// <param name="roleID"></param>
        private void UserPermission(int roleID) {
            //记录权限小类
            List<string> userPerm = new List<string>();
            // Rebuilds the navigation bar from scratch, so items from a previous login disappear.
            // It creates the same four tabs as InitMapBar but adds items only for granted root
            // codes. The local userPerm list remembers codes already handled, so two rows that
            // reduce to the same code add their navigation item once.
            leftToolBox.DeleteAllTabs();
            leftToolBox.AddTab(BASE_INFO, 0);
            leftToolBox.AddTab("业务操作", 1);
            leftToolBox.AddTab("管理", -1);
            leftToolBox.AddTab(HELP, -1);

            // Only the user item is added unconditionally; the base-info and member items follow
            // only if the role holds those root codes. The repeated number in each AddItem call
            // follows the key order set on largeToolImageList, for example 1 for User.png and 14
            // for Maintenance.ICO.
            leftToolBox[0].View = CSharp.Ctrl.ViewMode.List;
            //注销用户
            leftToolBox[0].AddItem(USER, 1, 1, false, 1);

            leftToolBox[1].View = CSharp.Ctrl.ViewMode.List;
            leftToolBox[2].View = CSharp.Ctrl.ViewMode.List;
            //下拉菜单只用显示权限小类，进入大类后再判断进去哪一大类的哪个种类
            userPerm.Clear();
            // Each row's RootCode is compared as a string with PermissionConst values in separate
            // if blocks. Every matching block only turns things on (Visible, Enabled or a
            // permission flag set to true), so the outcome does not depend on the order of the
            // rows.
            DataTable userPermissionRoot = userFCD.GetRolePermissionRootCode(roleID);
            foreach (DataRow dr in userPermissionRoot.Rows) {
                string rootCode = dr["RootCode"].ToString();
                // A code containing 'Z' or 'X' is cut to the four characters after its first one
                // before it is compared, so a code Zabcd is compared as abcd. Such rows are
                // skipped entirely when the matching medicine option in SysDispositionFCD is off.
                // A marked code shorter than five characters makes Substring throw, and nothing in
                // this method or in CheckRolePermiss catches that.
                if (rootCode.IndexOf('Z') > -1) {
                    rootCode = rootCode.Substring(1, 4);
                    if (!SysDispositionFCD.MedicineChinese) {
                        //中药内置对象不启用则不取值
                        continue;
                    }
                }
                if (rootCode.IndexOf('X') > -1) {
                    rootCode = rootCode.Substring(1, 4);
                    if (!SysDispositionFCD.Medicine) {
                        //西药内置对象不启用则不取值
                        continue;
                    }
                }

                if (PermissionConst.BaseInfo.ToString() == rootCode) {
                    mnuInfo.Enabled = true;
                    tsbInfo.Enabled = true;
                    mnuInfo.Visible = true;
                    tsbInfo.Visible = true;
                    leftToolBox[0].AddItem(BASE_INFO, 0, 0, false, 0);
                }
                if (PermissionConst.Member.ToString() == rootCode) {
                    mnuMember.Enabled = true;
                    tssbMember.Enabled = true;
                    mnuMember.Visible = true;
                    tssbMember.Visible = true;
                    leftToolBox[0].AddItem(MEMBER_CARD, 2, 2, false, 2);
                    //主要级以下的权限为“用户权限”,Member为一级
                    DataTable userPermissionSubs = userFCD.GetRolePermissionSubCode(roleID, rootCode.Substring(0, 2));
                    foreach (DataRow drs in userPermissionSubs.Rows) {
                        string subCode = drs["Code"].ToString();
                        if (PermissionConst.Member_Effective.ToString() == subCode
                            ) {
                            tmnuEffective.Enabled = true;
                            mnuEffective.Enabled = true;
                            tmnuEffective.Visible = true;
                            mnuEffective.Visible = true;
                        }
                        if (PermissionConst.Member_Fill.ToString() == subCode) {
                            tmnuFill.Enabled = true;
                            mnuFill.Enabled = true;
                            tmnuFill.Visible = true;
                            mnuFill.Visible = true;
                        }
                        if (PermissionConst.Member_Login.ToString() == subCode) {
                            tmnuLogin.Enabled = true;
                            mnuLogin.Enabled = true;
                            tmnuLogin.Visible = true;
                            mnuLogin.Visible = true;
                        }
                        if (PermissionConst.Member_Logout.ToString() == subCode) {
                            tmnuLogout.Enabled = true;
                            mnuLogout.Enabled = true;
                            tmnuLogout.Visible = true;
                            mnuLogout.Visible = true;
                        }
                        if (PermissionConst.Member_Lost.ToString() == subCode) {
                            tmnuLost.Enabled = true;
                            mnuLost.Enabled = true;
                            tmnuLost.Visible = true;
                            mnuLost.Visible = true;
                        }
                        if (PermissionConst.Member_ReturnMoney.ToString() == subCode) {
                            mnuReturnMoney.Enabled = true;
                            tmnuReturnMoney.Enabled = true;
                            mnuReturnMoney.Visible = true;
                            tmnuReturnMoney.Visible = true;
                        }
                    }

                }
                if (PermissionConst.InterPlan.ToString() == rootCode) {
                    mnuPlan.Enabled = true;
                    tsbInPlan.Enabled = true;
                    mnuPlan.Visible = true;
                    tsbInPlan.Visible = true;
                    // userPerm guards only the navigation item. The menu and toolbar assignments
                    // above repeat harmlessly if another row yields the same code.
                    if (!userPerm.Contains(rootCode)) {
                        userPerm.Add(rootCode);
                        leftToolBox[1].AddItem(PURCHASE_PLAN, 3, 3, false, 3);
                    }
                    startPerm.InPlan = true;
                }
                if (PermissionConst.InStorage.ToString() == rootCode) {
                    mnuInStorage.Enabled = true;
                    tsbInStorage.Enabled = true;
                    mnuInStorage.Visible = true;
                    tsbInStorage.Visible = true;
                    if (!userPerm.Contains(rootCode)) {
                        userPerm.Add(rootCode);
                        leftToolBox[1].AddItem(IN_STORAGE, 4, 4, false, 4);
                    }
                    // toolStripSeparator5 sits between the system-management split button and the
                    // map-bar button. MainUserVisible(false) hides it, and several grants turn it
                    // back on.
                    toolStripSeparator5.Visible = true;
                    startPerm.InStorage = true;
                    // Any row returned for the create-database sub-code lets the start page offer
                    // that entry. The flag is cleared only when CheckRolePermiss replaces
                    // startPerm.
                    DataTable userPermissionSubs = userFCD.GetRolePermissionSubCode(roleID, "%"+PermissionConst.InStorage_CreateDB);
                    if (userPermissionSubs.Rows.Count > 0) {
                        startPerm.CreateDB = true;
                    }
                }
                if (PermissionConst.MdcRoom.ToString() == rootCode) {
                    if (!userPerm.Contains(rootCode)) {
                        userPerm.Add(rootCode);
                        leftToolBox[2].AddItem(STORAGE_MANAGE, 6, 6, false, 6);
                    }
                    //库存管理
                    mnuMngStorage.Enabled = true;
                    tsbMngStorage.Enabled = true;
                    mnuMngStorage.Visible = true;
                    tsbMngStorage.Visible = true;
                    toolStripSeparator5.Visible = true;
                    tsmManage.Visible = true;
                    startPerm.MngStorage = true;
                    this.tsmManage.Enabled = true;
                }
                if (PermissionConst.OutStorage.ToString() == rootCode) {
                    if (!userPerm.Contains(rootCode)) {
                        userPerm.Add(rootCode);
                        leftToolBox[1].AddItem(OUT_STORAGE, 10, 10, false, 10);
                    }
                    this.mnuOutStorage.Enabled = true;
                    this.tsbOutStorage.Enabled = true;
                    this.mnuOutStorage.Visible = true;
                    this.tsbOutStorage.Visible = true;
                    this.toolStripSeparator5.Visible = true;
                    toolStripMenuItem7.Visible = true;
                    startPerm.OutStorage = true;
                }
                if (PermissionConst.CheckStorage.ToString() == rootCode) {
                    if (!userPerm.Contains(rootCode)) {
                        userPerm.Add(rootCode);
                        leftToolBox[1].AddItem(CHECK_STORAGE, 11, 11, false, 11);
                    }
                    this.mnuCheckStorage.Visible = true;
                    this.tsbCheckStorage.Visible = true;
                    this.mnuCheckStorage.Enabled = true;
                    this.tsbCheckStorage.Enabled = true;
                    this.toolStripSeparator5.Visible = true;
                    startPerm.CheckStorage = true;
                }
                if (PermissionConst.Maintenance.ToString() == rootCode) {
                    if (!userPerm.Contains(rootCode)) {
                        userPerm.Add(rootCode);
                        leftToolBox[1].AddItem(MAINTENANCE, 14, 14, false, 14);
                    }
                    this.mnuMaintenance.Visible = true;
                    this.tsbMaintenance.Visible = true;
                }
                if (PermissionConst.Report.ToString() == rootCode) {
                    if (!userPerm.Contains(rootCode)) {
                        userPerm.Add(rootCode);
                        leftToolBox[2].AddItem(STATISTICAL_REPORT, 7, 7, false, 7);
                    }
                    mnuReport.Enabled = true;
                    tsbReport.Enabled = true;
                    mnuReport.Visible = true;
                    tsbReport.Visible = true;
                    toolStripSeparator5.Visible = true;
                    tsmManage.Visible = true;
                    tsmManage.Enabled = true;
                }
                if (PermissionConst.SysManage.ToString() == rootCode) {
                    if (!userPerm.Contains(rootCode)) {
                        userPerm.Add(rootCode);
                        leftToolBox[2].AddItem(SYS_MANAGE, 8, 8, false, 8);
                    }
                    mnuSysManage.Enabled = true;
                    tssbSysManage.Enabled = true;
                    mnuSysManage.Visible = true;
                    tssbSysManage.Visible = true;
                    toolStripSeparator5.Visible = true;
                    tsmManage.Visible = true;
                    tsmManage.Enabled = true;
                    //主要级以下的权限为“用户权限”,Member为一级
                    DataTable userPermissionSubs = userFCD.GetRolePermissionSubCode(roleID, rootCode.Substring(0, 2));
                    foreach (DataRow drs in userPermissionSubs.Rows) {
                        string subCode = drs["Code"].ToString();
                        //整理数据
                        if (PermissionConst.SysManage_Adjust.ToString() == subCode) {
                            mnuAdjust.Enabled = true;
                            mnuAdjust.Visible = true;
                            tmnuAdjust.Enabled = true;
                            tmnuAdjust.Visible = true;
                            mnuSecurityAdjust.Enabled = true;
                            mnuSecurityAdjust.Visible = true;
                            sysManagePermission.Adjust = true;
                        }
                        //初始化数据
                        if (PermissionConst.SysManage_Init.ToString() == subCode) {
                            mnuInit.Enabled = true;
                            mnuInit.Visible = true;
                            sysManagePermission.Init = true;
                        }
                        //数据库优化
                        if (PermissionConst.SysManage_Optimize.ToString() == subCode) {
                            mnuOptimize.Enabled = true;
                            tmnuOptimize.Enabled = true;
                            mnuOptimize.Visible = true;
                            tmnuOptimize.Visible = true;
                            sysManagePermission.Optimize = true;
                        }
                        //备份数据
                        if (PermissionConst.SysManage_BackUp.ToString() == subCode) {
                            tmnuBackUp.Enabled = true;
                            mnuBackUp.Enabled = true;
                            tmnuBackUp.Visible = true;
                            mnuBackUp.Visible = true;
                            sysManagePermission.BackUp = true;
                        }
                        //还原数据
                        if (PermissionConst.SysManage_Restore.ToString() == subCode) {
                            mnuRestore.Enabled = true;
                            tmnuRestore.Enabled = true;
                            mnuRestore.Visible = true;
                            tmnuRestore.Visible = true;
                            sysManagePermission.Restore = true;
                        }
                    }
                }
                //售药
                if (PermissionConst.SellOut.ToString() == rootCode) {
                    if (!userPerm.Contains(rootCode)) {
                        userPerm.Add(rootCode);
                        leftToolBox[1].AddItem(SELL_MDC, 5, 5, false, 5);
                    }
                    //MainMenu权限状态
                    mnuSell.Enabled = true;
                    tsbSell.Enabled = true;
                    mnuSell.Visible = true;
                    tsbSell.Visible = true;

                    startPerm.Sell = true;
                }
            }

            // Separator visibility is computed after the loop from the Enabled flags the loop
            // left, so these lines must stay after it. toolStripMenuItem7 separates the plan,
            // in-storage and check group from sell and out-storage. It shows only when both groups
            // have at least one enabled entry: a role with only sales rights gets false.
            toolStripMenuItem7.Visible = (mnuSell.Enabled | mnuOutStorage.Enabled) & (mnuCheckStorage.Enabled | mnuInStorage.Enabled | mnuPlan.Enabled);

            // toolStripMenuItem10 sits between init/optimize and adjust, and toolStripMenuItem4
            // between the adjust items and backup/restore. The |= line also shows
            // toolStripMenuItem4 when init or optimize sits directly above backup or restore and
            // there is no adjust right. Example with optimize plus backup: the first line yields
            // false, the second turns it true.
            toolStripMenuItem10.Visible = (mnuInit.Enabled | mnuOptimize.Enabled) & tmnuAdjust.Enabled;
            toolStripMenuItem4.Visible = tmnuAdjust.Enabled & (tmnuBackUp.Enabled | tmnuRestore.Enabled);
            toolStripMenuItem4.Available |= (mnuInit.Enabled | mnuOptimize.Enabled) & (tmnuBackUp.Enabled | tmnuRestore.Enabled);


            //在线更新
            leftToolBox[3].View = CSharp.Ctrl.ViewMode.List;
            //在线更新
            leftToolBox[3].AddItem(CALC, 13, 13, false, 13);
            leftToolBox[3].AddItem(UPDATE, 12, 12, false, 12);
            //帮助
            leftToolBox[3].AddItem(HELP, 9, 9, false, null);
            // The help tab is built for every role and selected last, so it is the open tab after
            // a permission-based login. InitMapBar, used for the user with ID 0, selects the
            // management tab instead.
            leftToolBox[3].Selected = true;
        }
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public MainFrm() {
            // InitializeComponent must run first because every later step touches designer
            // controls. Init then replaces the captions with the dispatch constants before
            // CheckRolePermiss opens the start page, so the first click already sends a text that
            // ShowForm recognises.
            InitializeComponent();
            // This replaces the designer title with the product name followed by the version and
            // version type read from DataBaseInfo.
            this.Text = "龙脑通V" + DataBaseInfo.Version + DataBaseInfo.VersionType;
            // The register entry is shown only while the copy is unregistered. mnuRegister_Click
            // and the timer tick hide it once registration has succeeded.
            mnuRegister.Visible = !DataBaseInfo.IsRegister;
            Init();
            CheckRolePermiss();
        }

        /// <summary>
        /// Applies the current login to the status bar, menus and navigation, then opens the start
        /// page. Outside the constructor it always runs after tabFrm has been cleared.
        /// ShowForm(START) therefore finds stFrm without a tab, disposes it and builds a new one
        /// with the fresh startPerm.
        /// </summary>
        private void CheckRolePermiss() {
            //检查注册情况
            if (DataBaseInfo.IsRegister) {
                tsslRegister.Text = RegisterInfo.User;
            } else {
                tsslRegister.Text = "未注册";
            }
            this.tsslWorker.Text = UserLogin.UserName;
            this.tsslRole.Text = UserLogin.RoleName;
            this.tsslDate.Text = DateTime.Now.ToString("yyyy年MM月dd日");
            // UserID 0 gets every entry and all start-page and system-management rights without
            // any permission table being read, and InitMapBar gives it the full navigation list.
            // Any other ID starts with everything hidden and disabled, and UserPermission turns on
            // what the role grants.
            if (UserLogin.UserID == 0) {
                MainUserVisible(true);
                // The permission objects are replaced rather than reset, because UserPermission
                // only ever sets their flags to true. Reusing the old objects would carry rights
                // over from the previous login.
                startPerm = new StartPermission(true);
                sysManagePermission = new SysManagePermission(true);
                InitMapBar();
            } else {
                MainUserVisible(false);
                startPerm = new StartPermission(false);
                sysManagePermission = new SysManagePermission(false);
                UserPermission(UserLogin.RoleID);
            }
            // Opening the start page last means its StartForm is built with the startPerm that was
            // just filled in above.
            ShowForm(START);
        }

        private void Init() {
            tmrStatusBar.Interval = TIME_INTERVAL;
            tsslTime.Text = DateTime.Now.ToShortTimeString();
            // Toolbar items are looked up by their designer Name, so renaming one in the designer
            // makes the indexer return null and construction fails here with a
            // NullReferenceException. Several designer captions differ from the constants: for
            // example, tsbSell shows 出售 and tsbInPlan shows 计划, which no ShowForm case matches.
            // Items not listed, such as tsbMaintenance, rely on their designer text already
            // equalling the constant.
            tsMain.Items["tsbInfo"].Text = BASE_INFO;
            tsMain.Items["tsbInPlan"].Text = PURCHASE_PLAN;
            tsMain.Items["tsbInStorage"].Text = IN_STORAGE;
            //菜单
            tsMain.Items["tsbSell"].Text = SELL_MDC;
            tsMain.Items["tsbMngStorage"].Text = STORAGE_MANAGE;
            tsMain.Items["tsbReport"].Text = STATISTICAL_REPORT;
            tsMain.Items["tssbSysManage"].Text = SYS_MANAGE;
            tsMain.Items["tssbUser"].Text = USER;
            tsMain.Items["tssbMember"].Text = MEMBER_CARD;
            tsMain.Items["tsbUpdate"].Text = UPDATE;
            tsMain.Items["tsbOutStorage"].Text = OUT_STORAGE;
            tsMain.Items["tsbCheckStorage"].Text = CHECK_STORAGE;
            tsMain.Items["tsbCalc"].Text = CALC;
            this.mnuCalc.Text = CALC;
            this.mnuInfo.Text = BASE_INFO;
            this.mnuUser.Text = USER;
            this.mnuMember.Text = MEMBER_CARD;
            this.mnuPlan.Text = PURCHASE_PLAN;
            this.mnuInStorage.Text = IN_STORAGE;
            this.mnuSell.Text = SELL_MDC;
            this.mnuMngStorage.Text = STORAGE_MANAGE;
            this.mnuReport.Text = STATISTICAL_REPORT;
            this.mnuSysManage.Text = SYS_MANAGE;
            mnuCheckStorage.Text = CHECK_STORAGE;
            mnuOutStorage.Text = OUT_STORAGE;
            mnuUpdate.Text = UPDATE;
        }

        //地图栏导航
        private void InitMapBar() {
            // Builds the full navigation list for the user with ID 0: the same four tabs as
            // UserPermission, with every item present. Deleting all tabs first keeps a repeated
            // call from duplicating items.
            leftToolBox.DeleteAllTabs();
            leftToolBox.AddTab(BASE_INFO, 0);
            leftToolBox.AddTab("业务操作", 1);
            leftToolBox.AddTab("管理", -1);
            leftToolBox.AddTab(HELP, -1);

            leftToolBox[0].View = CSharp.Ctrl.ViewMode.List;
            leftToolBox[0].AddItem(BASE_INFO, 0, 0, false, 0);
            leftToolBox[0].AddItem(USER, 1, 1, false, 1);
            leftToolBox[0].AddItem(MEMBER_CARD, 2, 2, false, 2);

            leftToolBox[1].View = CSharp.Ctrl.ViewMode.List;
            leftToolBox[1].AddItem(PURCHASE_PLAN, 3, 3, false, 3);
            leftToolBox[1].AddItem(IN_STORAGE, 4, 4, false, 4);
            leftToolBox[1].AddItem(SELL_MDC, 5, 5, false, 5);
            leftToolBox[1].AddItem(OUT_STORAGE, 10, 10, false, 10);
            leftToolBox[1].AddItem(CHECK_STORAGE, 11, 11, false, 11);
            leftToolBox[1].AddItem(MAINTENANCE, 14, 14, false, 14);

            leftToolBox[2].View = CSharp.Ctrl.ViewMode.List;
            leftToolBox[2].AddItem(STORAGE_MANAGE, 6, 6, false, 6);
            leftToolBox[2].AddItem(STATISTICAL_REPORT, 7, 7, false, 7);
            leftToolBox[2].AddItem(SYS_MANAGE, 8, 8, false, 8);
            leftToolBox[2].Selected = true;


            leftToolBox[3].View = CSharp.Ctrl.ViewMode.List;
            leftToolBox[3].AddItem(CALC, 13, 13, false, 13);
            leftToolBox[3].AddItem(UPDATE, 12, 12, false, 12);
            leftToolBox[3].AddItem(HELP, 9, 9, false, null);
        }

        /// <summary>
        /// 获取当前打开窗体的帮助文件
        /// </summary>
        /// <returns>获取当前打开窗体的帮助文件</returns>
        private string GetHelp() {
            // Chooses the help page for the form in the selected tab by comparing its Text with
            // the caption constants that ShowForm assigned when it created the form. An empty
            // string comes back when no tab is open, when the selected item is not a Form, or when
            // the caption has no case, such as CREATE_DB. Screens opened as dialogs are never
            // tabs, so they never reach this switch.
            string helpItem = "";
            if (tabFrm.TabPages.Count == 0) {
                return helpItem;
            }
            Form selectedForm = tabFrm.SelectedForm as Form;
           if (selectedForm == null) {
                return helpItem;
            }
            switch (selectedForm.Text) {
                case BASE_INFO:
                    helpItem = "BaseInfo/BaseInfo.htm";
                    break;
                case USER:
                    helpItem = "BaseInfo/User.htm";
                    break;
                case MEMBER_CARD:
                    helpItem = "BaseInfo/Member.htm";
                    break;
                case PURCHASE_PLAN:
                    helpItem = "Work/InPlan.htm";
                    break;
                case IN_STORAGE:
                    helpItem = "Work/InStorage.htm";
                    break;
                case OUT_STORAGE:
                    helpItem = "Work/OutStorage.htm";
                    break;
                case CHECK_STORAGE:
                    helpItem = "Work/CheckStorage.htm";
                    break;
                case STORAGE_MANAGE:
                    helpItem = "Manage/StorageManage.htm";
                    break;
                // FAST_STUDY shares its text with START, so the start page maps to the quick-start
                // help page.
                case FAST_STUDY:
                    helpItem = "FastStady.htm";
                    break;
                case MAINTENANCE:
                    helpItem = "Work/Maintenance.htm";
                    break;
            }
            return helpItem;
        }
        /// <summary>
        /// 打开按钮事件
        /// </summary>
        /// <param name="formText">窗体名</param>
        private void ShowForm(string formText) {
            // Dispatches a caption to its screen. Tab-hosted forms follow one pattern. On first
            // use the form is created, Completed is subscribed, Text is set to the caption and the
            // form is added to tabFrm. If the tab control still returns a page for the cached
            // form, that page is selected. Otherwise its tab was closed, so the old instance is
            // disposed and a new one is added. An unknown caption matches no case and does
            // nothing.
            try {
                switch (formText) {
                    case BASE_INFO:
                        //基础资料
                        if (bifFrm == null) {
                            bifFrm = new CalmeVik.GBMMS.Windows.BaseCommon.BaseInfoFrm();
                            bifFrm.Completed += new Windows.BaseCommon.BaseInfoFrm.CompleteHandler(Completed);
                            bifFrm.Text = BASE_INFO;
                            tabFrm.TabPages.Add(bifFrm);
                        } else if (tabFrm.TabPages[bifFrm] != null) {
                            tabFrm.TabPages[bifFrm].Select();
                        } else {
                            // The cached form's tab is gone, so that instance is disposed and the
                            // field is pointed at a fresh form with its own Completed
                            // subscription.
                            bifFrm.Dispose();
                            bifFrm = new CalmeVik.GBMMS.Windows.BaseCommon.BaseInfoFrm();
                            bifFrm.Completed += new Windows.BaseCommon.BaseInfoFrm.CompleteHandler(Completed);
                            bifFrm.Text = BASE_INFO;
                            tabFrm.TabPages.Add(bifFrm);
                        }
                        break;
                    case PURCHASE_PLAN:
                        //计划
                        if (puplFrm == null) {
                            puplFrm = new CalmeVik.GBMMS.Windows.InPlan.InterPlanFrm();
                            puplFrm.Completed += new Windows.InPlan.InterPlanFrm.CompleteHandler(Completed);
                            puplFrm.Text = PURCHASE_PLAN;
                            tabFrm.TabPages.Add(puplFrm);
                        } else if (tabFrm.TabPages[puplFrm] != null) {
                            tabFrm.TabPages[puplFrm].Select();
                        } else {
                            puplFrm.Dispose();
                            puplFrm = new CalmeVik.GBMMS.Windows.InPlan.InterPlanFrm();
                            puplFrm.Completed += new Windows.InPlan.InterPlanFrm.CompleteHandler(Completed);
                            puplFrm.Text = PURCHASE_PLAN;
                            tabFrm.TabPages.Add(puplFrm);
                        }
                        break;
                    case IN_STORAGE:
                        //入库
                        if (instFrm == null) {
                            instFrm = new CalmeVik.GBMMS.Windows.EnterStorage.InStorageFrm();
                            instFrm.Completed += new Windows.EnterStorage.InStorageFrm.CompleteHandler(Completed);
                            instFrm.Text = IN_STORAGE;
                            tabFrm.TabPages.Add(instFrm);
                        } else if (tabFrm.TabPages[instFrm] != null) {
                            tabFrm.TabPages[instFrm].Select();
                        } else {
                            instFrm.Dispose();
                            instFrm = new CalmeVik.GBMMS.Windows.EnterStorage.InStorageFrm();
                            instFrm.Completed += new Windows.EnterStorage.InStorageFrm.CompleteHandler(Completed);
                            instFrm.Text = IN_STORAGE;
                            tabFrm.TabPages.Add(instFrm);
                        }
                        break;
                    case OUT_STORAGE:
                        //出库单
                        if (outstFrm == null) {
                            outstFrm = new CalmeVik.GBMMS.Windows.OutStorage.OutStorageFrm();
                            outstFrm.Completed += new Windows.OutStorage.OutStorageFrm.CompleteHandler(Completed);
                            outstFrm.Text = OUT_STORAGE;
                            tabFrm.TabPages.Add(outstFrm);
                        } else if (tabFrm.TabPages[outstFrm] != null) {
                            tabFrm.TabPages[outstFrm].Select();
                        } else {
                            outstFrm.Dispose();
                            outstFrm = new CalmeVik.GBMMS.Windows.OutStorage.OutStorageFrm();
                            outstFrm.Completed += new Windows.OutStorage.OutStorageFrm.CompleteHandler(Completed);
                            outstFrm.Text = OUT_STORAGE;
                            tabFrm.TabPages.Add(outstFrm);
                        }
                        break;
                    case CHECK_STORAGE:
                        //盘点单
                        if (checkosFrm == null) {
                            checkosFrm = new CheckStorageFrm();
                            checkosFrm.Completed += new CheckStorageFrm.CompleteHandler(Completed);
                            checkosFrm.Text = CHECK_STORAGE;
                            tabFrm.TabPages.Add(checkosFrm);
                        } else if (tabFrm.TabPages[checkosFrm] != null) {
                            tabFrm.TabPages[checkosFrm].Select();
                        } else {
                            checkosFrm.Dispose();
                            checkosFrm = new CheckStorageFrm();
                            checkosFrm.Completed += new CheckStorageFrm.CompleteHandler(Completed);
                            checkosFrm.Text = CHECK_STORAGE;
                            tabFrm.TabPages.Add(checkosFrm);
                        }
                        break;
                    case MAINTENANCE:
                        //养护单
                        if (maintenanceFrm == null) {
                            maintenanceFrm = new MaintenanceFrm();
                            maintenanceFrm.Completed += new MaintenanceFrm.CompleteHandler(Completed);
                            maintenanceFrm.Text = MAINTENANCE;
                            tabFrm.TabPages.Add(maintenanceFrm);
                        } else if (tabFrm.TabPages[maintenanceFrm] != null) {
                            tabFrm.TabPages[maintenanceFrm].Select();
                        } else {
                            maintenanceFrm.Dispose();
                            maintenanceFrm = new MaintenanceFrm();
                            maintenanceFrm.Completed += new MaintenanceFrm.CompleteHandler(Completed);
                            maintenanceFrm.Text = MAINTENANCE;
                            tabFrm.TabPages.Add(maintenanceFrm);
                        }
                        break;
                    case SELL_MDC:
                        // The sale screen is built anew on each call and shown modally, so this
                        // case blocks until it closes. Its UserChange event lets the sale screen
                        // switch the operator, which clears every tab and reapplies permissions in
                        // this window through UserChange.
                        sellFrm = new CalmeVik.GBMMS.Windows.POS.SellMedicine();
                        sellFrm.UserChange += new Windows.POS.SellMedicine.ChangeUserHandler(UserChange);
                        sellFrm.Text = SELL_MDC;
                        sellFrm.ShowDialog();
                        this.Invalidate();
                        break;
                    case STORAGE_MANAGE:
                        //库存管理
                        if (stmnFrm == null) {
                            stmnFrm = new CalmeVik.GBMMS.Windows.StorageManage.StorageManageFrm();
                            stmnFrm.Completed += new Windows.StorageManage.StorageManageFrm.CompleteHandler(Completed);
                            stmnFrm.Text = STORAGE_MANAGE;
                            tabFrm.TabPages.Add(stmnFrm);
                        } else if (tabFrm.TabPages[stmnFrm] != null) {
                            tabFrm.TabPages[stmnFrm].Select();
                        } else {
                            stmnFrm.Dispose();
                            stmnFrm = new CalmeVik.GBMMS.Windows.StorageManage.StorageManageFrm();
                            stmnFrm.Completed += new Windows.StorageManage.StorageManageFrm.CompleteHandler(Completed);
                            stmnFrm.Text = STORAGE_MANAGE;
                            tabFrm.TabPages.Add(stmnFrm);
                        }
                        break;
                    case USER:
                        //用户管理
                        if (userFrm == null) {
                            // The user form is the only tab-hosted form here without a Completed
                            // subscription, so it never drives the status-bar progress bar.
                            userFrm = new CalmeVik.GBMMS.Windows.Login.UserFrm();
                            userFrm.Text = USER;
                            tabFrm.TabPages.Add(userFrm);
                        } else if (tabFrm.TabPages[userFrm] != null) {
                            tabFrm.TabPages[userFrm].Select();
                        } else {
                            userFrm.Dispose();
                            userFrm = new CalmeVik.GBMMS.Windows.Login.UserFrm();
                            userFrm.Text = USER;
                            tabFrm.TabPages.Add(userFrm);
                        }
                        break;
                    case MEMBER_CARD:
                        //会员管理
                        if (mbcdFrm == null) {
                            mbcdFrm = new CalmeVik.GBMMS.Windows.Member.MemberCardFrm();
                            mbcdFrm.Completed += new Windows.Member.MemberCardFrm.CompleteHandler(Completed);
                            mbcdFrm.Text = MEMBER_CARD;
                            tabFrm.TabPages.Add(mbcdFrm);
                        } else if (tabFrm.TabPages[mbcdFrm] != null) {
                            tabFrm.TabPages[mbcdFrm].Select();
                        } else {
                            mbcdFrm.Dispose();
                            mbcdFrm = new CalmeVik.GBMMS.Windows.Member.MemberCardFrm();
                            mbcdFrm.Completed += new Windows.Member.MemberCardFrm.CompleteHandler(Completed);
                            mbcdFrm.Text = MEMBER_CARD;
                            tabFrm.TabPages.Add(mbcdFrm);
                        }
                        break;
                    case STATISTICAL_REPORT:
                        //报表
                        StatisticalReportFrm stt = new StatisticalReportFrm();
                        stt.Completed += new StatisticalReportFrm.ReportCompleteHandler(Completed);
                        stt.ShowDialog();
                        break;
                    case SYS_MANAGE:
                        //系统管理
                        ssmnFrm = new SysManage();
                        ssmnFrm.Completed += new SysManage.CompleteHandler(Completed);
                        ssmnFrm.Text = SYS_MANAGE;
                        ssmnFrm.ShowDialog();
                        break;
                    case HELP:
                        // Help passes null sender and arguments; mnuHelp_Click reads neither of
                        // them.
                        mnuHelp_Click(null, null);
                        break;
                    case FAST_STUDY:
                        //快速入门
                        if (stFrm == null) {
                            stFrm = new StartForm(startPerm);
                            stFrm.Completed += new StartForm.CompleteHandler(Completed);
                            stFrm.StartClick += new StartForm.StartClickHandler(StartClick);
                            stFrm.Text = FAST_STUDY;
                            tabFrm.TabPages.Add(stFrm);
                        } else if (tabFrm.TabPages[stFrm] != null) {
                            tabFrm.TabPages[stFrm].Select();
                        } else {
                            stFrm.Dispose();
                            stFrm = new StartForm(startPerm);
                            stFrm.Completed += new StartForm.CompleteHandler(Completed);
                            stFrm.StartClick += new StartForm.StartClickHandler(StartClick);
                            stFrm.Text = FAST_STUDY;
                            tabFrm.TabPages.Add(stFrm);
                        }
                        break;
                    case CREATE_DB:
                        // 启用系统配置文件
                        if (SysDispositionFCD.IsSysDB && sysManagePermission.Init) {
                            if (ssmnFrm == null) {
                                ssmnFrm = new SysManage();
                                ssmnFrm.Completed += new SysManage.CompleteHandler(Completed);
                            }
                            ssmnFrm.ActiveFrom = this;
                            ssmnFrm.btnInit_Click(null, null);                            
                        }
                        // This case checks the field first and falls back to creating the form in
                        // the outer else. The effect is the same create, select or rebuild pattern
                        // as the other tab forms.
                        if (createDBFrm != null) {
                            if (tabFrm.TabPages[createDBFrm] != null) {
                                tabFrm.TabPages[createDBFrm].Select();
                            } else {
                                createDBFrm.Dispose();
                                createDBFrm = new Windows.EnterStorage.InStorageFrm(true);
                                createDBFrm.Completed += new Windows.EnterStorage.InStorageFrm.CompleteHandler(Completed);
                                createDBFrm.Text = CREATE_DB;
                                tabFrm.TabPages.Add(createDBFrm);
                            }
                        } else {
                            createDBFrm = new Windows.EnterStorage.InStorageFrm(true);
                            createDBFrm.Completed += new Windows.EnterStorage.InStorageFrm.CompleteHandler(Completed);
                            createDBFrm.Text = CREATE_DB;
                            tabFrm.TabPages.Add(createDBFrm);
                        }
                        break;
                    case UPDATE:
                        //在线升级
                        oupdateFrm = new CalmeVik.Windows.OnLineUpdate.OnUpdateFrm(false);
                        oupdateFrm.ShowDialog();
                        break;
                    case CALC:
                        //计算器
                        this.mnuCalc_Click(null, null);
                        break;
                }
            } catch (Exception er) {
                // Errors from any case end here. Only a message containing the text for a failed
                // configuration-system start gets special handling. After the user agrees, every
                // user.config below the application's settings folder is deleted and the
                // application exits, so those settings start over on the next launch. Any other
                // message is only shown.
                if (er.Message.IndexOf("配置系统未能初始化") < 0) {
                    System.Windows.Forms.MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                } else if (MessageBox.Show("配置系统未能初始化，初始化后系统需要重新配置参数，是否初试化？", "错误", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes) {
                    //删除损坏的用户配置文件
                    string appDataPath = Application.UserAppDataPath;
                    // The settings root is derived from UserAppDataPath by dropping its last two
                    // segments. For example, C:\A\B\C\D splits into five parts, and the loop keeps
                    // indexes 1 and 2, giving C:\A\B. The Replace then moves the path under Local
                    // Settings when it contains an Application Data segment.
                    string[] pathParts = appDataPath.Split('\\');
                    string configRoot = pathParts[0];
                    for (int i = 1; i < pathParts.Length - 2; i++) {
                        configRoot = configRoot + "\\" + pathParts[i];
                    }
                    configRoot = configRoot.Replace("Application Data", "Local Settings\\Application Data");
                    // GetFiles throws if the folder does not exist. This call sits inside the
                    // catch block, so that exception reaches the caller of ShowForm.
                    string[] configFiles = Directory.GetFiles(configRoot.Trim(), "user.config", SearchOption.AllDirectories);
                    // Every user.config found by the recursive search is deleted. A file that
                    // cannot be deleted throws out of this catch block, the same way GetFiles
                    // does.
                    foreach (string configFile in configFiles) {
                        File.Delete(configFile);
                    }
                    MessageBox.Show("初试化完成，请重新登陆！", "完成");
                    // The application exits right after the deletion, matching the message that
                    // asks the user to log in again.
                    Application.Exit();
                }
            }
        }

        /// <summary>
        /// The start page reports the caption that was clicked, and it is dispatched through
        /// ShowForm like a menu text.
        /// </summary>
        private void StartClick(string text) {
            ShowForm(text);
        }

        /// <summary>
        /// Toolbar map-bar button: toggles the navigation panel according to its collapsed state
        /// and mirrors the result on both the toolbar button and the View menu item. This keeps the
        /// menu's check mark, which tsmMapBar_Click relies on, in step with the panel.
        /// </summary>
        private void ToolMap_Click(object sender, EventArgs e) {
            if (splitMain.Panel1Collapsed) {
                splitMain.Panel1Collapsed = false;
                tsbMapBar.Checked = true;
                tsmMapBar.Checked = true;
            } else {
                splitMain.Panel1Collapsed = true;
                tsbMapBar.Checked = false;
                tsmMapBar.Checked = false;
            }
        }

        /// <summary>
        /// Only a registered copy asks for confirmation; an unregistered copy closes without a
        /// prompt. Answering No cancels the close, so FormClosed and its Application.Exit do not
        /// run.
        /// </summary>
        private void MainFrm_FormClosing(object sender, FormClosingEventArgs e) {
            //退出程序
            if (DataBaseInfo.IsRegister) {
                if (MessageBox.Show("是否退出龙脑通系统？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// 导航栏项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void leftToolBox_ItemMouseUp(CSharp.Ctrl.ToolBoxItem sender, MouseEventArgs e) {
            // Navigation items carry the same constant captions as the menus, because
            // UserPermission and InitMapBar add them with those constants.
            try {
                // A caption with no matching case in ShowForm does nothing.
                ShowForm(sender.Caption);
            } catch (Exception er) {
                System.Windows.Forms.MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 工具栏按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void ToolStripItem_Click(object sender, EventArgs e) {
            // Toolbar buttons reach ShowForm through their Text, which Init or the designer set to
            // one of the dispatch constants.
            try {
                ToolStripItem tsi = sender as ToolStripItem;
                ShowForm(tsi.Text);
            } catch (Exception er) { 
                System.Windows.Forms.MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        /// <summary>
        /// Only the button half of the member split button comes here. Its dropdown entries have
        /// their own handlers, which they share with the main-menu items.
        /// </summary>
        private void tssbMember_Click(object sender, EventArgs e) {
            try {
                ToolStripSplitButton tssb = sender as ToolStripSplitButton;
                // The split button's Text is set to MEMBER_CARD in Init, which is what ShowForm
                // matches.
                ShowForm(tssb.Text);
            } catch (Exception er) {
                System.Windows.Forms.MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Each member dialog here is created per click and shown modally. Every handler is shared
        /// by a main-menu item and its copy in the tssbMember dropdown.
        /// </summary>
        private void mnuLogin_Click(object sender, EventArgs e) {
            try {
                CalmeVik.GBMMS.Windows.Member.MemberCardLogin frm = new CalmeVik.GBMMS.Windows.Member.MemberCardLogin();
                frm.ShowDialog();
            } catch (Exception er) {
                System.Windows.Forms.MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuFill_Click(object sender, EventArgs e) {
            try {
                CalmeVik.GBMMS.Windows.Member.MemberCardFill frm = new CalmeVik.GBMMS.Windows.Member.MemberCardFill();
                frm.ShowDialog();
            } catch (Exception er) {
                System.Windows.Forms.MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuLost_Click(object sender, EventArgs e) {
            try {
                // The lost, re-enable and delete entries all use the same log dialog and differ
                // only in the FormType passed to it.
                CalmeVik.GBMMS.Windows.Member.MemberCardLog frm = new CalmeVik.GBMMS.Windows.Member.MemberCardLog(Windows.Member.MemberCardLog.FormType.Lost);
                frm.ShowDialog();
            } catch (Exception er) {
                System.Windows.Forms.MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuEffective_Click(object sender, EventArgs e) {
            try {
                CalmeVik.GBMMS.Windows.Member.MemberCardLog frm = new CalmeVik.GBMMS.Windows.Member.MemberCardLog(Windows.Member.MemberCardLog.FormType.Effective);
                frm.ShowDialog();
            } catch (Exception er) {
                System.Windows.Forms.MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void mnuLogout_Click(object sender, EventArgs e) {
            //会员销卡
            CalmeVik.GBMMS.Windows.Member.MemberCardLog frm = new CalmeVik.GBMMS.Windows.Member.MemberCardLog(Windows.Member.MemberCardLog.FormType.Delete);
            frm.ShowDialog();
        }

        /// <summary>
        /// 菜单通用按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuCommon_Click(object sender, EventArgs e) {
            // ToolStripSplitButton derives from ToolStripDropDownItem, so the user and system
            // split buttons routed here also cast successfully. There is no try block here;
            // ShowForm catches errors itself.
            ToolStripDropDownItem tmsti = sender as ToolStripDropDownItem;
            // Parent menu items that own dropdowns are routed here too, such as mnuUser, mnuMember
            // and mnuSysManage, so clicking the parent itself opens its screen.
            ShowForm(tmsti.Text);
        }

        /// <summary>
        /// This handler decides from the menu's own check mark rather than the panel state;
        /// ToolMap_Click keeps that mark in step.
        /// </summary>
        private void tsmMapBar_Click(object sender, EventArgs e) {
            if (tsmMapBar.Checked) {
                splitMain.Panel1Collapsed = true;
                tsbMapBar.Checked = false;
                tsmMapBar.Checked = false;
            } else {
                splitMain.Panel1Collapsed = false;
                tsbMapBar.Checked = true;
                tsmMapBar.Checked = true;
            }
        }

        /// <summary>
        /// Toolbar visibility is toggled only from this menu and tracked by its check mark, which
        /// the designer sets as checked.
        /// </summary>
        private void mnuToolBar_Click(object sender, EventArgs e) {
            if (mnuToolBar.Checked) {
                tsMain.Visible = false;
                mnuToolBar.Checked = false;
            } else {
                tsMain.Visible = true;
                mnuToolBar.Checked = true;
            }
        }
        /// <summary>
        /// 关于对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAbout_Click(object sender, EventArgs e) {
            AboutFrm about = new AboutFrm();
            about.ShowDialog();
        }
        /// <summary>
        /// 初始化数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuInit_Click(object sender, EventArgs e) {
            // The system-management actions share one SysManage instance, created here on first
            // use together with its Completed subscription. ActiveFrom is set to this window
            // before each call. The form's button handler is then invoked directly with null
            // arguments, without this method showing that form.
            if (ssmnFrm == null) {
                ssmnFrm = new SysManage();
                ssmnFrm.Completed += new SysManage.CompleteHandler(Completed);
            }
            ssmnFrm.ActiveFrom = this;
            ssmnFrm.btnInit_Click(null, null);
        }
        /// <summary>
        /// 数据库优化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuOptimize_Click(object sender, EventArgs e) {
            if (ssmnFrm == null) {
                ssmnFrm = new SysManage();
                ssmnFrm.Completed += new SysManage.CompleteHandler(Completed);
            }
            ssmnFrm.ActiveFrom = this;
            ssmnFrm.btnoptimize_Click(null, null);
        }
        /// <summary>
        /// 转移到系统管理窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAdjust_Click(object sender, EventArgs e) {
            if (ssmnFrm == null) {
                ssmnFrm = new SysManage();
                ssmnFrm.Completed += new SysManage.CompleteHandler(Completed);
            }
            ssmnFrm.ActiveFrom = this;
            ssmnFrm.btnAdjust_Click(null, null);
        }

        /// <summary>
        /// Same shared SysManage pattern as mnuInit_Click. The F2 shortcut on mnuBackUp and the
        /// toolbar copy tmnuBackUp both end up here.
        /// </summary>
        private void mnuBackUp_Click(object sender, EventArgs e) {
            if (ssmnFrm == null) {
                ssmnFrm = new SysManage();
                ssmnFrm.Completed += new SysManage.CompleteHandler(Completed);
            }
            ssmnFrm.ActiveFrom = this;
            ssmnFrm.btnBackUp_Click(null, null);
        }

        /// <summary>
        /// Same shared SysManage pattern. The F3 shortcut on mnuRestore and the toolbar copy
        /// tmnuRestore both end up here.
        /// </summary>
        private void mnuRestore_Click(object sender, EventArgs e) {
            if (ssmnFrm == null) {
                ssmnFrm = new SysManage();
                ssmnFrm.Completed += new SysManage.CompleteHandler(Completed);
            }
            ssmnFrm.ActiveFrom = this;
            ssmnFrm.btnRestore_Click(null, null);
        }

        /// <summary>
        /// Opens the parameter settings dialog, which can also be reached from the toolbar dropdown
        /// entry tmnuDisposition.
        /// </summary>
        private void mnuDisposition_Click(object sender, EventArgs e) {
            //系统参数配置
            DispositionFrm ddFrm = new DispositionFrm();
            ddFrm.ShowDialog();
        }

        /// <summary>
        /// Opens the password dialog for the current login's UserID. It is shared by the F9 menu
        /// item and the tssbUser dropdown.
        /// </summary>
        private void mnuUpdatePassword_Click(object sender, EventArgs e) {
            Windows.Login.EditPasswordFrm edit = new CalmeVik.GBMMS.Windows.Login.EditPasswordFrm(UserLogin.UserID);
            edit.ShowDialog();
        }

        /// <summary>
        /// Only an OK result counts as a completed logout. Clearing the tabs first makes
        /// CheckRolePermiss rebuild the start page, and the menus, navigation and status labels
        /// then show the new login.
        /// </summary>
        private void mnuUserLogout_Click(object sender, EventArgs e){
            Windows.Login.LogoutFrm lFrm = new CalmeVik.GBMMS.Windows.Login.LogoutFrm();            
            if (lFrm.ShowDialog() == DialogResult.OK) {
                tabFrm.TabPages.Clear();
                CheckRolePermiss();
            }
        }

        /// <summary>
        /// Opens the points-rebate dialog; it is shared by mnuReturnMoney (Ctrl+F6) and the member
        /// toolbar dropdown.
        /// </summary>
        private void tmnuReturnMoney_Click(object sender, EventArgs e) {
            Windows.Member.ReturnMoneyFrm returnFrm = new CalmeVik.GBMMS.Windows.Member.ReturnMoneyFrm();
            returnFrm.ShowDialog();
        }

        /// <summary>
        /// Each tick refreshes the clock label. When the counter reaches CHECK_REG_COUNT, the
        /// shared SysManage is first asked whether an automatic backup is due, and then the licence
        /// state is checked.
        /// </summary>
        private void tmrStatusBar_Tick(object sender, EventArgs e) {
            //时钟
            try {
                tsslTime.Text = DateTime.Now.ToShortTimeString();
                checkRegTimeCount++;
                // Message boxes and the register dialog keep the message loop running, so more
                // ticks fire while they are open. By then the counter is already past 8 (9, 10 and
                // so on), so this block is not entered again until the counter is reset to 0 at
                // its end.
                if (checkRegTimeCount == CHECK_REG_COUNT) {
                    if (ssmnFrm == null) {
                        ssmnFrm = new SysManage();
                        ssmnFrm.Completed += new SysManage.CompleteHandler(Completed);
                    }
                    ssmnFrm.ActiveFrom = this;
                    //检查是否需要自动备份
                    ssmnFrm.AutoBackUp();
                    //检查注册时间是否已经到期
                    if (!userFCD.IsOfficialCustomer()) {
                        // When IsOfficialCustomer is false, the user is warned and the register
                        // dialog is offered. If the copy is still unregistered afterwards and
                        // DataBaseInfo.EffectiveUse is below -10, the application exits. Otherwise
                        // the register entry is shown or hidden to match the new state.
                        MessageBox.Show("试用期已到！\n如果需要正常使用，请及时注册激活！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            mnuRegister_Click(null, null);
                            if (!DataBaseInfo.IsRegister && DataBaseInfo.EffectiveUse < -10) {
                                Application.Exit();
                            }
                            mnuRegister.Visible = !DataBaseInfo.IsRegister;
                    } else {
                        // For an official customer, the register dialog opens when IsActiveProduct
                        // does not confirm the product. mnuRegister_Click returns at once if a
                        // dialog is already open or the copy is registered.
                        if (!DataBaseInfo.IsActiveProduct()) {                            
                            mnuRegister_Click(null, null);                            
                        }
                    }
                    checkRegTimeCount = 0;
                }
            }catch(Exception er ){
                System.Windows.Forms.MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
         
        }

        /// <summary>
        /// Progress sink shared by every hosted form and dialog. A repeat of the last value is
        /// ignored, and a value above 100 is dropped without updating curCompleted. Any other value
        /// shows the bar and sets it; 100 resets the bar to 0 and hides it. Example: 30 shows 30%,
        /// a second 30 is skipped, 100 hides the bar, and a later 30 shows it again because it
        /// differs from the stored 100. A value below the bar's Minimum makes Value throw.
        /// </summary>
        private void Completed(int percent) {
            if (curCompleted != percent) {
                if (percent > 100) {
                    return;
                }
                tsslMainProcess.Visible = true;
                tsslMainProcess.Value = percent;
                if (percent == 100) {
                    tsslMainProcess.Value = 0;
                    tsslMainProcess.Visible = false;
                }
                curCompleted = percent;
            }
        }

        /// <summary>
        /// Raised by the sale screen when the operator changes. Clearing the tabs removes the
        /// screens opened under the previous user, and ShowForm disposes each cached form the next
        /// time its caption is opened.
        /// </summary>
        private void UserChange() {
            tabFrm.TabPages.Clear();
            CheckRolePermiss();
        }
        /// <summary>
        /// 注册窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuRegister_Click(object sender, EventArgs e) {
            // Shows the register dialog only when none is open and the copy is unregistered. The
            // field stays set while ShowDialog runs, so a timer tick that calls this method in the
            // meantime returns at once instead of opening a second dialog. Afterwards the field is
            // cleared, and the menu entry is hidden if registration has succeeded.
            if (RegisterCodeFrm == null && DataBaseInfo.IsRegister == false) {
                RegisterCodeFrm = new Register.RegisterCodeFrm();
                RegisterCodeFrm.ShowDialog();
            } else {
                return;
            }
            RegisterCodeFrm = null;
            if (DataBaseInfo.IsRegister) {
                mnuRegister.Visible = false;
            }
        }

        /// <summary>
        /// Opens the chm file named by HelpGBMMS at the page that GetHelp chose for the selected
        /// tab. F1, the toolbar help button and the HELP navigation item all end here.
        /// </summary>
        private void mnuHelp_Click(object sender, EventArgs e) {
            Help.ShowHelp(this, HelpGBMMS.HelpNamespace, this.GetHelp());
        }
        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuExit_Click(object sender, EventArgs e) {
            // Close raises FormClosing, so a registered copy still asks for confirmation.
            Close();
        }
        /// <summary>
        /// 快捷键
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData) {
            // Runs before the focused control and the menu shortcuts see a key. Escape ends the
            // application through Application.Exit wherever focus is in this window.
            switch (keyData) {
                case Keys.Escape:   //Esc退出
                    Application.Exit();
                    return true;
                // Ctrl+C is also the shortcut of mnuOutStorage. Returning false while a text box
                // has focus skips the base processing that would fire that shortcut, so the text
                // box gets the key for copying. Anywhere else, break leads to the base call, which
                // opens the out-storage screen.
                case Keys.Control | Keys.C:   //文本框中为复制, 不作出库的快捷键
                    if (Control.FromHandle(msg.HWnd) is TextBoxBase) {
                        return false;
                    }
                    break;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// 关闭应用程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainFrm_FormClosed(object sender, FormClosedEventArgs e) {
            // Once the main window has closed, this ends the message loop along with any other
            // forms still open.
            Application.Exit();
        }
        /// <summary>
        /// 打印设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuSetPrint_Click(object sender, EventArgs e) {
            PrintDialog pdi = new PrintDialog();
            pdi.ShowDialog();
        }

        /// <summary>
        /// Same shared SysManage pattern, calling its clear handler.
        /// </summary>
        private void mnuSysMngClear_Click(object sender, EventArgs e) {
            if (ssmnFrm == null) {
                ssmnFrm = new SysManage();
                ssmnFrm.Completed += new SysManage.CompleteHandler(Completed);
            }
            ssmnFrm.ActiveFrom = this;
            ssmnFrm.btnClear_Click(null, null);
        }

        /// <summary>
        /// 打开GSP档案管理目录
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuGSPDoc_Click(object sender, EventArgs e) {
            // Opens the GSP_DOC folder next to the executable through the shell. A missing folder
            // or a shell error is shown in a message box.
            try {
                Process.Start(Application.StartupPath + "\\GSP_DOC\\");
            }catch(Exception er){
                System.Windows.Forms.MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);  
            }
        }
        /// <summary>
        /// 安全整理数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuSecurityAdjust_Click(object sender, EventArgs e) {
            // Calls SecurityAdjustData on the shared SysManage. The entry is visible only with the
            // adjust sub-right or for the user with ID 0.
            if (ssmnFrm == null) {
                ssmnFrm = new SysManage();
                ssmnFrm.Completed += new SysManage.CompleteHandler(Completed);
            }
            ssmnFrm.ActiveFrom = this;
            ssmnFrm.SecurityAdjustData();
        }
        /// <summary>
        /// 在线更新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuUpdate_Click(object sender, EventArgs e) {
            // Same dialog and constructor argument as the UPDATE case of ShowForm, which the
            // toolbar button uses.
            CalmeVik.Windows.OnLineUpdate.OnUpdateFrm onUpdateFrm = new CalmeVik.Windows.OnLineUpdate.OnUpdateFrm(false);
            onUpdateFrm.ShowDialog();
        }

        /// <summary>
        /// Every running process named calc is killed before a new calc.exe starts, so repeated
        /// clicks leave a single calculator from here. An error from Kill or Start is shown in a
        /// message box.
        /// </summary>
        private void mnuCalc_Click(object sender, EventArgs e) {
           
            try { 
                //关闭已打开的计算器
                Process[] calcProcess = Process.GetProcessesByName("calc");
                foreach (Process p in calcProcess) {
                   p.Kill(); 
                }
                Process.Start("calc.exe");
            }catch(Exception er){
                System.Windows.Forms.MessageBox.Show(er.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the head-office connection dialog from the network menu, created per click and
        /// shown modally.
        /// </summary>
        private void mnuHeadCompany_Click(object sender, EventArgs e) {
            Windows.HeadCompany.ConnectHeadCompanyFrm headCompany = new CalmeVik.GBMMS.Windows.HeadCompany.ConnectHeadCompanyFrm();
            headCompany.ShowDialog();
        }
        /// <summary>
        /// 调取药监局接口窗体
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuSFDA_Click(object sender, EventArgs e) {
            // Opens the regulator interface dialog modally. Like the head-office entry, it is left
            // untouched by MainUserVisible and UserPermission, so every role sees it.
            Windows.SFDA.SFDAFrm sFDAFrm = new CalmeVik.GBMMS.Windows.SFDA.SFDAFrm();
            sFDAFrm.ShowDialog();
        }
        #endregion
    }
}
