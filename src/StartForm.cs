/*
 * Builds a start page with two panes: a navigation map of buttons joined by drawn arrows, and a
 * list of stock warnings loaded from two summary queries. Clicking a map button raises StartClick
 * with that control's caption, and detail dialogs opened from the warning list forward their
 * progress through Completed. ShowMsg fills the list and records in IsHaveMsgInfo and
 * IsHaveChsMsgInfo a code for the last category it found, which the login timer and the list click
 * handlers pass to MsgInfoFrm. The map is laid out again by SetLocation on every paint and resize,
 * which also rebuilds the connector list that PaintMap draws. Pane visibility and list view mode
 * are read from Settings in Init and written back when the form closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using CalmeVik.GBMMS.Facade;
using System.Drawing.Drawing2D;
using CalmeVik.GBMMS.Common;
using System.Data;
using CalmeVik.GBMMS.Properties;

namespace CalmeVik.GBMMS
{
    public class StartForm : Form
    {
        /// <summary>
        /// Display texts for the second list column; the same text is reused for the matching X and
        /// Z categories in both groups.
        /// </summary>
        private const string LITTL_MDC = "缺货品种";
        private const string NOT_INSTORAGE = "未入库单据";
        private const string NOPRICE = "未定价品种";
        private const string NOMINSTORAGE = "未设最低库存品种";
        private const string EFFECTING = "近效期品种";
        private const string EFFECTED = "已失效品种";
        private const string UNSELLED = "滞销品种";
        private const string MDCSTOP = "停售品种";
        /// <summary>
        /// 查看详情的字体, 所有页脚项共用
        /// </summary>
        private static readonly Font FOOT_FONT = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(134)));

        /// <summary>
        /// Source of the two one-row summary tables that ShowMsg turns into list items.
        /// </summary>
        StorageManageFCD storageManageFCD = new StorageManageFCD();
        /// <summary>
        /// Holds 1 to 8 for the last nonzero X category found by ShowMsg, or -1 when none was found
        /// or the X section did not run.
        /// </summary>
        private int IsHaveMsgInfo = -1;
        public event CompleteHandler Completed;
        public event StartClickHandler StartClick;
        MsgInfoFrm msgInfoFrm;
        /// <summary>
        /// Holds -1 to -5 for the last nonzero Z category found by ShowMsg, or 0 when none was
        /// found; the negative range keeps it apart from the X codes.
        /// </summary>
        private int IsHaveChsMsgInfo;
        /// <summary>
        /// Holds Line objects only; GetLines clears and refills it and PaintMap casts each entry
        /// back to Line.
        /// </summary>
        ArrayList LinesList = new ArrayList();
        /// <summary>
        /// Relation is the first member and so the default, which means any Line whose LineType is
        /// never set is drawn as a Relation arrow.
        /// </summary>
        private enum LineStyle
        {
            Relation,
            User,
            Contains
        }
        /// <summary>
        /// One connector on the map: a start and end point in pnlMap coordinates plus the style
        /// PaintMap uses to draw it.
        /// </summary>
        private class Line
        {
            public Point begPoint;
            public Point endPoint;
            private LineStyle styleLine;

            public LineStyle LineType
            {
                get { return styleLine; }
                set { styleLine = value; }
            }

            public Line()
            {
            }

            public Line(Point beg, Point end)
            {
                begPoint = beg;
                endPoint = end;
            }
        }

        public delegate void CompleteHandler(int percent);
        public delegate void StartClickHandler(string text);

        /// <summary>
        /// InitializeComponent must run first because the permission flags and Init both write to
        /// controls it creates; a disabled button or link can't raise btnCommon_Click.
        /// </summary>
        public StartForm(StartPermission startPerm)
        {
            InitializeComponent();
            this.lnkCreateDB.Enabled = startPerm.CreateDB;
            this.btnCheckStorage.Enabled = startPerm.CheckStorage;
            this.btnEnterStorage.Enabled = startPerm.InStorage;
            this.btnMngStorage.Enabled = startPerm.MngStorage;
            this.btnOutStorage.Enabled = startPerm.OutStorage;
            this.btnSell.Enabled = startPerm.Sell;
            this.btnInPlan.Enabled = startPerm.InPlan;
            Init();
        }
         
        /// <summary>
        /// The colors set here replace the SystemColors.Info chosen in the designer. Each pane is
        /// collapsed when its setting is false, and ShowMsg runs here so the list is filled before
        /// the form is first shown.
        /// </summary>
        private void Init()
        {
            this.pnlMap.BackColor = GBMMSColor.Info;
            this.lblMsg.BackColor = GBMMSColor.Info;
            this.lsvInfo.BackColor = GBMMSColor.Info;
            tmrMsgInfo.Enabled = Settings.Default.IsLoginMsg;

            //获得显示方式
            this.splcStart.Panel1Collapsed = !Settings.Default.UserMapBar;
            this.splcStart.Panel2Collapsed = !Settings.Default.MsgBar;
            this.mnuUserMapBar.Checked = Settings.Default.UserMapBar;
            this.mnuMsg.Checked = Settings.Default.MsgBar;
            ShowMsg();
        }
        /// <summary>
        ///登录界面上弹 
        /// </summary>
        private void LoginMsgInfo()
        {
            // The null test keeps a second dialog from being built while one is already showing;
            // because ShowDialog is modal, the field goes back to null only after the user closes
            // it. When both sections found something, the X dialog is shown first and the Z dialog
            // only opens after it closes.
            if (IsHaveMsgInfo > 0 && msgInfoFrm == null)//品种设置提示
            {
                msgInfoFrm = new MsgInfoFrm("XDetail", IsHaveMsgInfo);
                msgInfoFrm.Completed += new MsgInfoFrm.CompleteHandler(Completing);
                msgInfoFrm.ShowDialog();
                msgInfoFrm = null;
            }
            // A negative IsHaveChsMsgInfo means at least one Z category was nonzero; 0 skips the
            // dialog.
            if (IsHaveChsMsgInfo < 0 && msgInfoFrm == null)
            {
                msgInfoFrm = new MsgInfoFrm("ZDetail", IsHaveChsMsgInfo);
                msgInfoFrm.Completed += new MsgInfoFrm.CompleteHandler(Completing);
                msgInfoFrm.ShowDialog();
                msgInfoFrm = null;
            }
        }
        /// <summary>
        /// Rebuilds the warning list from scratch. It runs from Init, from the refresh menu and on
        /// every form activation, so each activation queries the data again.
        /// </summary>
        private void ShowMsg()
        {
            //获得显示方式
            if (Settings.Default.MsgView == (int)View.Tile)
            {
                // Indeterminate is used as the mark for the chosen view, and the other item is
                // cleared; mnuIconView_Click and mnuDetailView_Click keep the same pairing.
                this.mnuDetailView.CheckState = CheckState.Unchecked;
                this.mnuIconView.CheckState = CheckState.Indeterminate;
            }
            else
            {
                this.mnuDetailView.CheckState = CheckState.Indeterminate;
                this.mnuIconView.CheckState = CheckState.Unchecked;
            }

            this.lsvInfo.MultiSelect = false;
            this.lsvInfo.LargeImageList = imgLarge;
            this.lsvInfo.SmallImageList = imgMin;
            //增加提示框内容
            this.lsvInfo.HeaderStyle = ColumnHeaderStyle.None;
            // The stored MsgView int is cast straight back to View, so it has to hold a value
            // written from a View as the menu handlers and FormClosing do.
            this.lsvInfo.View = (View)Settings.Default.MsgView;

            ListViewGroup mdcGroup = new ListViewGroup("药品");
            ListViewGroup chsGroup = new ListViewGroup("中药");
            // Items, columns and groups are cleared so that a reload does not duplicate them.
            lsvInfo.Items.Clear();
            lsvInfo.GridLines = true;
            this.lsvInfo.Columns.Clear();
            this.lsvInfo.Groups.Clear();
            this.lsvInfo.Columns.Add("类别", 80);
            this.lsvInfo.Columns.Add("提示", 120);
            this.lsvInfo.Columns.Add("数量", 40);
            this.lsvInfo.Groups.Add(mdcGroup);
            this.lsvInfo.Groups.Add(chsGroup); //两条分组线
            string effectDate,unSelledDate;
            DataTable dtMdc;
            // Both codes are reset on every reload so a category that has gone back to zero no
            // longer drives the login and click dialogs.
            IsHaveMsgInfo = -1;
            IsHaveChsMsgInfo = 0;
            if (SysDispositionFCD.Medicine)
            {
                // Cutoffs are whole dates formatted yyyy-MM-dd: with EffectiveDay 30 the expiry
                // cutoff is today plus 30 days, and with UnSelledDay 90 the unsold cutoff is today
                // minus 90 days.
                effectDate = DateTime.Now.Date.AddDays(SysDispositionFCD.EffectiveDay).ToString("yyyy-MM-dd");
                unSelledDate = DateTime.Now.Date.AddDays(-SysDispositionFCD.UnSelledDay).ToString("yyyy-MM-dd");
                dtMdc = storageManageFCD.GetMdcMsgInfo(DateTime.Now.ToString("yyyy-MM-dd"), effectDate, unSelledDate);
                // Only the first row is read; each column holds one count, and its name selects
                // the category.
                if (dtMdc.Rows.Count > 0)
                {
                    DataRow dr = dtMdc.Rows[0];
                    // The code left in IsHaveMsgInfo is set by the last matching nonzero column in
                    // table column order: if XLittleMdc and XEffected are both nonzero and come in
                    // that order, the result is 6.
                    foreach (DataColumn dc in dtMdc.Columns)
                    {
                        string val = dr[dc.ColumnName].ToString();
                        // The test is textual, so only a value whose text is exactly "0" is
                        // skipped; any other text, including "00", adds a row.
                        if (!val.Equals("0"))
                        {
                            switch (dc.ColumnName)
                            {
                                case "XLittleMdc":
                                    // The last argument is a position in both imgMin and imgLarge
                                    // (4 is the NoMdc icon in each), so the two image lists must
                                    // keep their icons in the same order.
                                    AddListItem(mdcGroup, "XLittleMdc", LITTL_MDC, val, 4);
                                    IsHaveMsgInfo = 1;
                                    break;
                                case "XNotInStorage":
                                    AddListItem(mdcGroup, "XNotInStorage", NOT_INSTORAGE, val, 3);
                                    IsHaveMsgInfo = 2;
                                    break;
                                case "XNoPrice":
                                    AddListItem(mdcGroup, "XNoPrice", NOPRICE, val, 5);
                                    IsHaveMsgInfo = 3;
                                    break;
                                case "XNoMinStorage":
                                    AddListItem(mdcGroup, "XNoMinStorage", NOMINSTORAGE, val, 2);
                                    IsHaveMsgInfo = 4;
                                    break;
                                case "XEffecting":
                                    AddListItem(mdcGroup, "XEffecting", EFFECTING, val, 1);
                                    IsHaveMsgInfo = 5;
                                    break;
                                case "XEffected":
                                    AddListItem(mdcGroup, "XEffected", EFFECTED, val, 0);
                                    IsHaveMsgInfo = 6;
                                    break;
                                case "XStop":
                                    AddListItem(mdcGroup, "XStop", MDCSTOP, val, 6);
                                    IsHaveMsgInfo = 7;
                                    break;
                                case "XUnSelled":
                                    AddListItem(mdcGroup, "XUnSelled", UNSELLED, val, 7);
                                    IsHaveMsgInfo = 8;
                                    break;
                            }
                        }
                    }
                    // The footer is added once per non-empty summary table, even when every count
                    // was "0" and no category row was added.
                    AddListFoot(mdcGroup, "XDetail");
                }
            }
            // The Chinese section runs whether or not the Western one ran; only MedicineChinese
            // decides.
            if (SysDispositionFCD.MedicineChinese)
            {
                // The Z query takes no date cutoffs and reports only five categories; there are no
                // expiry or unsold rows for this group.
                dtMdc = storageManageFCD.GetMdcChsMsgInfo();
                if (dtMdc.Rows.Count > 0)
                {
                    DataRow dr = dtMdc.Rows[0];
                    foreach (DataColumn dc in dtMdc.Columns)
                    {
                        string val = dr[dc.ColumnName].ToString();
                        if (!val.Equals("0"))
                        {
                            switch (dc.ColumnName)
                            {
                                case "ZLittleMdc":
                                    AddListItem(chsGroup, "ZLittleMdc", LITTL_MDC, val, 4);
                                    IsHaveChsMsgInfo=-1;
                                    break;
                                case "ZNotInStorage":
                                    AddListItem(chsGroup, "ZNotInStorage", NOT_INSTORAGE, val, 3);
                                    IsHaveChsMsgInfo = -2;
                                    break;
                                case "ZNoPrice":
                                    AddListItem(chsGroup, "ZNoPrice", NOPRICE, val, 5);
                                    IsHaveChsMsgInfo = -3;
                                    break;
                                case "ZNoMinStorage":
                                    AddListItem(chsGroup, "ZNoMinStorage", NOMINSTORAGE, val, 2);
                                    IsHaveChsMsgInfo = -4;
                                    break;
                                case "ZStop":
                                    AddListItem(chsGroup, "ZStop", MDCSTOP, val, 6);
                                    IsHaveChsMsgInfo = -5;
                                    break;
                            }
                        }
                    }
                    // The footer's Name starts with Z, which lsvInfo_Click uses to pass
                    // IsHaveChsMsgInfo instead of IsHaveMsgInfo.
                    AddListFoot(chsGroup, "ZDetail");
                }
            }
        }

        /// <summary>
        /// Builds ten connectors from current control positions; the first seven plain ones default
        /// to Relation, the out-storage and check-storage links become Contains, and the
        /// user-to-create-database link becomes User.
        /// </summary>
        private void GetLines()
        {
            LinesList.Clear();
            LinesList.Add(GetMidLine(this.btnInPlan, this.btnEnterStorage));
            LinesList.Add(GetMidLine(this.btnMngStorage, this.btnInPlan));
            LinesList.Add(GetMidLine(this.btnMngStorage, this.btnCheckStorage));
            LinesList.Add(GetMidLine(this.btnMngStorage, this.btnSell));
            LinesList.Add(GetMidLine(this.btnMngStorage, this.btnOutStorage));
            LinesList.Add(GetMidLine(this.btnEnterStorage, this.btnMngStorage));
            Line line = GetMidLine(this.btnOutStorage, this.btnMngStorage);
            line.LineType = LineStyle.Contains;
            LinesList.Add(line);
            line = GetMidLine(this.btnCheckStorage, this.btnMngStorage);
            line.LineType = LineStyle.Contains;
            LinesList.Add(line);
            LinesList.Add(GetMidLine(this.lnkCreateDB, this.btnMngStorage));
            Line line1 = GetMidLine(this.lblUser, this.lnkCreateDB);
            line1.LineType = LineStyle.User;
            LinesList.Add(line1);
        }

        private void pnlMap_Paint(object sender, PaintEventArgs e)
        {
            // Controls are positioned on every paint with a 10-pixel left margin and no top
            // margin, so designer locations never survive the first paint.
            SetLocation(10, 0, this.pnlMap);
            PaintMap(e.Graphics);
        }

        /// <summary>
        /// Starts at the centre of begContrl and ends at the middle of the edge of endContrl that
        /// faces it along the larger axis. Example: a begin centre of (100,100) and an 80x60 end at
        /// (300,90) give an end centre of (340,120); dx 240 beats dy 20, and 100 &lt; 340, so the
        /// arrow ends at the left edge midpoint (300,120).
        /// </summary>
        private Line GetMidLine(Control begContrl, Control endContrl)
        {
            Line line = new Line();
            line.begPoint = new Point(begContrl.Location.X + begContrl.Width / 2,
                begContrl.Location.Y + begContrl.Height / 2);//线的起始点

            //计算终点:取绝对巨离较大的方向
            Point endP = new Point(endContrl.Location.X + endContrl.Width / 2,
                endContrl.Location.Y + endContrl.Height / 2);

            int offset_Width = Math.Abs(endP.X - line.begPoint.X);
            int offset_Height = Math.Abs(endP.Y - line.begPoint.Y);

            // A tie between the two distances falls through to the horizontal branch.
            if (offset_Width < offset_Height)//以行间为目标
            {
                // This compares the start centre with the end control's top edge, not its centre:
                // a start above that edge ends at the top middle, any other start ends at the
                // bottom middle.
                if (line.begPoint.Y < endContrl.Location.Y)
                {
                    line.endPoint = new Point(endContrl.Location.X + endContrl.Width / 2, endContrl.Location.Y);
                }
                else
                {
                    line.endPoint = new Point(endContrl.Location.X + endContrl.Width / 2, endContrl.Location.Y + endContrl.Height);
                }
            }
            else//以列为目标
            {
                if (line.begPoint.X < endP.X)
                {
                    line.endPoint = new Point(endContrl.Location.X, endContrl.Location.Y + endContrl.Height / 2);
                }
                else
                {
                    line.endPoint = new Point(endContrl.Location.X + endContrl.Width, endContrl.Location.Y + endContrl.Height / 2);
                }
            }

            return line;
        }

        private void MidFormControl(Control contrl)
        {
            Point location = new Point();

            if (this.Height > contrl.Height)
            {
                location.Y = (this.Height - contrl.Height) / 3;
            }
            else
            {
                location.Y = 0;
            }

            if (this.Width > contrl.Width)
            {
                location.X = (this.Width - contrl.Width) / 2;
            }
            else
            {
                location.X = 0;
            }
            contrl.Location = location;
        }

        private void PaintMap(Graphics gph)
        {
            // The two pens are reused for every line; each case sets colour, width, dash style and
            // end cap on every pen it draws with, so settings left by an earlier line never carry
            // over.
            gph.SmoothingMode = SmoothingMode.AntiAlias;
            Pen p = new Pen(Color.Blue);
            Pen pBold = new Pen(Color.Black);

            foreach (object o in LinesList)
            {
                Line l = o as Line;
                switch (l.LineType)
                {
                    case LineStyle.Relation://加粗线
                        pBold.EndCap = LineCap.ArrowAnchor;
                        p.EndCap = LineCap.ArrowAnchor;

                        p.Width = 3;
                        p.DashStyle = DashStyle.Solid;
                        pBold.DashStyle = DashStyle.Solid;

                        p.Color = Color.Blue;
                        pBold.Color = Color.Black;
                        pBold.Width = 5;
                        // The wider pen is drawn first and the narrower one on top, so the thick
                        // line shows as an outline around the thin one.
                        gph.DrawLine(pBold, l.begPoint, l.endPoint);

                        gph.DrawLine(p, l.begPoint, l.endPoint);
                        break;
                    case LineStyle.User://虚线
                        pBold.Color = Color.Black;
                        pBold.EndCap = LineCap.ArrowAnchor;
                        pBold.Width = 3;
                        pBold.DashStyle = DashStyle.Dot;
                        gph.DrawLine(pBold, l.begPoint, l.endPoint);
                        break;
                    case LineStyle.Contains://双实线
                        p.EndCap = LineCap.ArrowAnchor;
                        p.Width = 2;
                        p.Color = Color.Brown;
                        p.DashStyle = DashStyle.Dot;
                        pBold.EndCap = LineCap.ArrowAnchor;
                        pBold.Width = 4;
                        pBold.Color = Color.Red;
                        pBold.DashStyle = DashStyle.Dot;
                        gph.DrawLine(pBold, l.begPoint, l.endPoint);

                        gph.DrawLine(p, l.begPoint, l.endPoint);
                        break;
                }
            }
            // The pens are created per paint, so they are disposed here; an exception thrown
            // during drawing would skip these calls.
            p.Dispose();
            pBold.Dispose();
        }

        /// <summary>
        /// 增加List Item
        /// </summary>
        private void AddListItem(ListViewGroup group, string name, string actionName, string value, int imageIndex)
        {
            //增加缺货提示
            ListViewItem item = new ListViewItem();
            // The item's own Text stays empty, so the first column shows only the icon; the name
            // and count go into the two added subitems.
            item.ImageIndex = imageIndex;
            item.Group = group;
            // Name carries the summary column name, for example XNoPrice; lsvInfo_DoubleClick
            // passes it to MsgInfoFrm.
            item.Name = name;
            ListViewItem.ListViewSubItem subitem = new ListViewItem.ListViewSubItem();
            subitem.Text = actionName;
            subitem.ForeColor = Color.Navy;
            ListViewItem.ListViewSubItem subitemv = new ListViewItem.ListViewSubItem();
            subitemv.Text = value;
            subitemv.ForeColor = Color.Red;

            item.SubItems.Add(subitem);
            item.SubItems.Add(subitemv);

            this.lsvInfo.Items.Add(item);
        }

        /// <summary>
        /// Adds the clickable footer row whose Name, XDetail or ZDetail, is the only kind of name
        /// lsvInfo_Click reacts to.
        /// </summary>
        private void AddListFoot(ListViewGroup group, string name)
        {
            ListViewItem item = new ListViewItem();
            item.Group = group;
            item.Name = name;
            item.Text = "查看详情";
            item.Font = FOOT_FONT;
            item.ForeColor = Color.Blue;

            this.lsvInfo.Items.Add(item);
        }

        /// <summary>
        /// Lays the map on a five-by-five grid of button sizes. With the designer sizes (80x60
        /// buttons, 237-wide btnMngStorage) and left 10, the minimum box is 80*2+237+80*2+10 = 567
        /// by 300; a 456x335 panel gives 567 by 335, because each side takes the larger value.
        /// </summary>
        private void SetLocation(int left, int top, Control content)
        {
            GetLines();

            //计算边距
            int boxWidth = this.btnCheckStorage.Width * 2 + this.btnMngStorage.Width + this.btnInPlan.Width * 2 + left;
            int boxHeight = this.btnEnterStorage.Height * 2 + this.btnMngStorage.Height + this.btnOutStorage.Height * 2 + top;

            if (content.Width > boxWidth)
            {
                boxWidth = content.Width;
            }
            if (content.Height > boxHeight)
            {
                boxHeight = content.Height;
            }

            // With the numbers above: top row at 30, centre row at (335-60)/2 = 137, and bottom
            // row at 335 - 60*3/2 = 245; the integer multiply happens before the divide, so 3/2
            // never truncates to 1.
            int top_Line = top + this.btnEnterStorage.Height / 2;
            int cent_Line = top + (boxHeight - top - this.btnMngStorage.Height) / 2;
            int bottom_Line = boxHeight - this.btnOutStorage.Height * 3 / 2;

            this.lblUser.Location = new Point(left + this.lblUser.Width / 2, top_Line);
            this.btnCheckStorage.Location = new Point(left + this.btnCheckStorage.Width / 2, cent_Line);

            // Centres btnMngStorage horizontally: 10 + (567-10-237)/2 = 170, so btnEnterStorage
            // and btnOutStorage end up right-aligned with it at 170+237-80 = 327.
            int centerLeft = left + (boxWidth - left - this.btnMngStorage.Width) / 2;

            this.btnMngStorage.Location = new Point(centerLeft, cent_Line);
            // The link is centred vertically on the top row: 30 + (60-12)/2 = 54 with the
            // designer's 12-pixel link height.
            this.lnkCreateDB.Location = new Point(centerLeft, top_Line + (this.btnEnterStorage.Height - this.lnkCreateDB.Height) / 2);
            this.btnEnterStorage.Location = new Point(centerLeft + this.btnMngStorage.Width - this.btnEnterStorage.Width, top_Line);
            // btnInPlan sits half a button in from the right of the box: 567 - 80*3/2 = 447.
            this.btnInPlan.Location = new Point(boxWidth - this.btnInPlan.Width * 3 / 2, cent_Line);
            this.btnSell.Location = new Point(centerLeft, bottom_Line);
            this.btnOutStorage.Location = new Point(centerLeft + this.btnMngStorage.Width - this.btnOutStorage.Width, bottom_Line);
        }

        private void pnlMap_Resize(object sender, EventArgs e)
        {
            // Refresh forces an immediate repaint, so the arrows are drawn again from the new
            // layout and the old ones don't stay on screen.
            SetLocation(10, 0, this.pnlMap);
            this.pnlMap.Refresh();
        }

        /// <summary>
        /// Every map button and the create-database link share this handler; subscribers can only
        /// tell them apart by the caption passed in, so changing a control's Text changes what
        /// StartClick receives.
        /// </summary>
        private void btnCommon_Click(object sender, EventArgs e)
        {
            try
            {
                Control senderBtn = sender as Control;
                if (this.StartClick != null)
                {
                    this.StartClick(senderBtn.Text);
                }
            }
            catch (Exception ex)
            {
                // Exceptions thrown by StartClick subscribers are shown to the user here and are
                // not passed on.
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// The list and the map share cmsMsg; from the list, every menu item is shown.
        /// </summary>
        private void lsvInfo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)//右键单击
            {
                //设置菜单项
                this.mnuIconView.Visible = true;
                this.mnuDetailView.Visible = true;
                this.tsmSPL.Visible = true;
                this.mnuSPLMap.Visible = true;
                this.mnuRefresh.Visible = true;
                // The menu is placed in form client coordinates because it is shown relative to
                // the form, not the list.
                this.cmsMsg.Show(this, this.PointToClient(Control.MousePosition));
            }
        }

        private void mnuIconView_Click(object sender, EventArgs e)
        {
            this.lsvInfo.View = View.Tile;
            this.mnuIconView.CheckState = CheckState.Indeterminate;
            this.mnuDetailView.CheckState = CheckState.Unchecked;

            //记录配置
            Settings.Default.MsgView = (int)this.lsvInfo.View;
        }

        /// <summary>
        /// Saves both pane flags and the list view mode, so the next Init restores them.
        /// </summary>
        private void StartForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //记录配置
            Settings.Default.MsgBar = this.mnuMsg.Checked;
            Settings.Default.UserMapBar = this.mnuUserMapBar.Checked;
            Settings.Default.MsgView = (int)this.lsvInfo.View;
            Settings.Default.Save();
        }

        private void mnuDetailView_Click(object sender, EventArgs e)
        {
            // Headers stay hidden even in Details view, so the three columns added by ShowMsg show
            // without titles.
            this.lsvInfo.HeaderStyle = ColumnHeaderStyle.None;
            this.lsvInfo.View = View.Details;
            this.mnuIconView.CheckState = CheckState.Unchecked;
            this.mnuDetailView.CheckState = CheckState.Indeterminate;

            //记录配置
            Settings.Default.MsgView = (int)this.lsvInfo.View;
        }

        /// <summary>
        /// Hiding the map also forces the message pane open and checks its item, so the two panes
        /// are never collapsed together.
        /// </summary>
        private void mnuUserMapBar_Click(object sender, EventArgs e)
        {
            //切换方法
            if (this.mnuUserMapBar.Checked == true)//隐藏
            {
                this.mnuUserMapBar.Checked = false;

                this.mnuMsg.Checked = true;
                this.splcStart.Panel1Collapsed = true;
                this.splcStart.Panel2Collapsed = false;
            }
            else//显示
            {
                this.splcStart.Panel1Collapsed = false;
                this.mnuUserMapBar.Checked = true;
            }
        }

        /// <summary>
        /// This mirrors mnuUserMapBar_Click: hiding the message pane forces the map pane open and
        /// checks its item.
        /// </summary>
        private void mnuMsg_Click(object sender, EventArgs e)
        {
            //切换方法
            if (this.mnuMsg.Checked == true)//隐藏
            {
                this.splcStart.Panel2Collapsed = true;
                this.splcStart.Panel1Collapsed = false;

                this.mnuUserMapBar.Checked = true;
                this.mnuMsg.Checked = false;
            }
            else//显示
            {
                this.splcStart.Panel2Collapsed = false;
                this.mnuMsg.Checked = true;
            }
        }

        /// <summary>
        /// From the map, only the two pane toggles stay visible; the view choices, the refresh item
        /// and both separators are hidden.
        /// </summary>
        private void pnlMap_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)//右键单击
            {
                //设置菜单项
                this.mnuIconView.Visible = false;
                this.mnuDetailView.Visible = false;
                this.tsmSPL.Visible = false;
                this.mnuSPLMap.Visible = false;
                this.mnuRefresh.Visible = false;
                this.cmsMsg.Show(this, this.PointToClient(Control.MousePosition));
            }
        }
        private void mnuRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                ShowMsg();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Any selected item, category row or footer, opens a dialog named after that item and is
        /// passed IsHaveMsgInfo.
        /// </summary>
        private void lsvInfo_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (lsvInfo.SelectedItems.Count > 0)
                {
                    string name = lsvInfo.SelectedItems[0].Name;
                    if (msgInfoFrm == null)
                    {
                        msgInfoFrm = new MsgInfoFrm(name, IsHaveMsgInfo);
                        msgInfoFrm.Completed += new MsgInfoFrm.CompleteHandler(Completing);
                    }
                    // ShowDialog is modal; the field goes back to null once the dialog is closed,
                    // so the next double-click builds a new one.
                    msgInfoFrm.ShowDialog();
                    msgInfoFrm = null;
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void lsvInfo_Click(object sender, EventArgs e)
        {
            try
            {
                if (lsvInfo.SelectedItems.Count > 0)
                {
                    string name = lsvInfo.SelectedItems[0].Name;
                    // IndexOf > 0 needs "Detail" after the first character, which matches only the
                    // footers. For example "ZDetail" gives 1, then IndexOf("X") gives -1, so
                    // IsHaveChsMsgInfo is passed.
                    if (name.IndexOf("Detail") > 0)
                    {
                        if (msgInfoFrm == null)
                        {
                            if (name.IndexOf("X") == 0)
                                msgInfoFrm = new MsgInfoFrm(name, IsHaveMsgInfo);
                            else
                                msgInfoFrm = new MsgInfoFrm(name, IsHaveChsMsgInfo);
                            msgInfoFrm.Completed += new MsgInfoFrm.CompleteHandler(Completing);
                        }
                        msgInfoFrm.ShowDialog();
                        msgInfoFrm = null;
                    }
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Passes dialog progress on to whoever subscribed to Completed; with no subscribers the
        /// value is dropped.
        /// </summary>
        void Completing(int percent)
        {
            if (Completed != null)
            {
                Completed(percent);
            }
        }
        /// <summary>
        /// The timer is enabled in Init only when IsLoginMsg is set; it fires 2000 ms later and
        /// turns itself off, so the login dialogs appear at most once per enable.
        /// </summary>
        private void tmrMsgInfo_Tick(object sender, EventArgs e)
        {
            LoginMsgInfo();
            tmrMsgInfo.Enabled = false;
        }
        private void StartForm_Activated(object sender, EventArgs e)
        {
            this.ShowMsg();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires the controls; the event hookups here connect the handlers above, and
        /// the positions set for the map controls are replaced by SetLocation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm));
            this.pnlMap = new System.Windows.Forms.Panel();
            this.lblUser = new System.Windows.Forms.Label();
            this.lnkCreateDB = new System.Windows.Forms.LinkLabel();
            this.btnSell = new System.Windows.Forms.Button();
            this.btnEnterStorage = new System.Windows.Forms.Button();
            this.btnOutStorage = new System.Windows.Forms.Button();
            this.btnInPlan = new System.Windows.Forms.Button();
            this.btnCheckStorage = new System.Windows.Forms.Button();
            this.btnMngStorage = new System.Windows.Forms.Button();
            this.splcStart = new System.Windows.Forms.SplitContainer();
            this.pnlMsg = new System.Windows.Forms.Panel();
            this.lsvInfo = new System.Windows.Forms.ListView();
            this.pnlTitle = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.cmsMsg = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuIconView = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDetailView = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSPL = new System.Windows.Forms.ToolStripSeparator();
            this.mnuUserMapBar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMsg = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSPLMap = new System.Windows.Forms.ToolStripSeparator();
            this.mnuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.imgMin = new System.Windows.Forms.ImageList(this.components);
            this.imgLarge = new System.Windows.Forms.ImageList(this.components);
            this.tmrMsgInfo = new System.Windows.Forms.Timer(this.components);
            this.pnlMap.SuspendLayout();
            this.splcStart.Panel1.SuspendLayout();
            this.splcStart.Panel2.SuspendLayout();
            this.splcStart.SuspendLayout();
            this.pnlMsg.SuspendLayout();
            this.pnlTitle.SuspendLayout();
            this.cmsMsg.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMap
            // 
            this.pnlMap.BackColor = System.Drawing.SystemColors.Info;
            this.pnlMap.Controls.Add(this.lblUser);
            this.pnlMap.Controls.Add(this.lnkCreateDB);
            this.pnlMap.Controls.Add(this.btnSell);
            this.pnlMap.Controls.Add(this.btnEnterStorage);
            this.pnlMap.Controls.Add(this.btnOutStorage);
            this.pnlMap.Controls.Add(this.btnInPlan);
            this.pnlMap.Controls.Add(this.btnCheckStorage);
            this.pnlMap.Controls.Add(this.btnMngStorage);
            this.pnlMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMap.Location = new System.Drawing.Point(0, 0);
            this.pnlMap.Name = "pnlMap";
            this.pnlMap.Size = new System.Drawing.Size(456, 335);
            this.pnlMap.TabIndex = 8;
            this.pnlMap.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlMap_Paint);
            this.pnlMap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMap_MouseDown);
            this.pnlMap.Resize += new System.EventHandler(this.pnlMap_Resize);
            // 
            // lblUser
            // 
            this.lblUser.Image = global::CalmeVik.GBMMS.Properties.Resources.LoginUser;
            this.lblUser.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.lblUser.Location = new System.Drawing.Point(58, 33);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(80, 60);
            this.lblUser.TabIndex = 7;
            this.lblUser.Text = "用户";
            this.lblUser.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lnkCreateDB
            // 
            this.lnkCreateDB.AutoSize = true;
            this.lnkCreateDB.Location = new System.Drawing.Point(226, 41);
            this.lnkCreateDB.Name = "lnkCreateDB";
            this.lnkCreateDB.Size = new System.Drawing.Size(65, 12);
            this.lnkCreateDB.TabIndex = 3;
            this.lnkCreateDB.TabStop = true;
            this.lnkCreateDB.Text = "创建数据库";
            this.lnkCreateDB.Click += new System.EventHandler(this.btnCommon_Click);
            // 
            // btnSell
            // 
            this.btnSell.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnSell.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnSell.Image = global::CalmeVik.GBMMS.Properties.Resources.sellOut;
            this.btnSell.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSell.Location = new System.Drawing.Point(231, 249);
            this.btnSell.Name = "btnSell";
            this.btnSell.Size = new System.Drawing.Size(80, 60);
            this.btnSell.TabIndex = 6;
            this.btnSell.Text = "零售";
            this.btnSell.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSell.UseVisualStyleBackColor = false;
            this.btnSell.Click += new System.EventHandler(this.btnCommon_Click);
            // 
            // btnEnterStorage
            // 
            this.btnEnterStorage.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnEnterStorage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnterStorage.Image = global::CalmeVik.GBMMS.Properties.Resources.InStorage;
            this.btnEnterStorage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnEnterStorage.Location = new System.Drawing.Point(388, 22);
            this.btnEnterStorage.Name = "btnEnterStorage";
            this.btnEnterStorage.Size = new System.Drawing.Size(80, 60);
            this.btnEnterStorage.TabIndex = 0;
            this.btnEnterStorage.Text = "入库";
            this.btnEnterStorage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnEnterStorage.UseVisualStyleBackColor = false;
            this.btnEnterStorage.Click += new System.EventHandler(this.btnCommon_Click);
            // 
            // btnOutStorage
            // 
            this.btnOutStorage.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnOutStorage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnOutStorage.Image = global::CalmeVik.GBMMS.Properties.Resources.OutStorage;
            this.btnOutStorage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOutStorage.Location = new System.Drawing.Point(388, 249);
            this.btnOutStorage.Name = "btnOutStorage";
            this.btnOutStorage.Size = new System.Drawing.Size(80, 60);
            this.btnOutStorage.TabIndex = 5;
            this.btnOutStorage.Text = "出库";
            this.btnOutStorage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOutStorage.UseVisualStyleBackColor = false;
            this.btnOutStorage.Click += new System.EventHandler(this.btnCommon_Click);
            // 
            // btnInPlan
            // 
            this.btnInPlan.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnInPlan.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnInPlan.Image = global::CalmeVik.GBMMS.Properties.Resources.InPlan;
            this.btnInPlan.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnInPlan.Location = new System.Drawing.Point(518, 127);
            this.btnInPlan.Name = "btnInPlan";
            this.btnInPlan.Size = new System.Drawing.Size(80, 60);
            this.btnInPlan.TabIndex = 1;
            this.btnInPlan.Text = "采购";
            this.btnInPlan.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnInPlan.UseVisualStyleBackColor = false;
            this.btnInPlan.Click += new System.EventHandler(this.btnCommon_Click);
            // 
            // btnCheckStorage
            // 
            this.btnCheckStorage.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnCheckStorage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnCheckStorage.Image = global::CalmeVik.GBMMS.Properties.Resources.CheckStorage;
            this.btnCheckStorage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCheckStorage.Location = new System.Drawing.Point(78, 127);
            this.btnCheckStorage.Name = "btnCheckStorage";
            this.btnCheckStorage.Size = new System.Drawing.Size(80, 60);
            this.btnCheckStorage.TabIndex = 4;
            this.btnCheckStorage.Text = "盘点";
            this.btnCheckStorage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCheckStorage.UseVisualStyleBackColor = false;
            this.btnCheckStorage.Click += new System.EventHandler(this.btnCommon_Click);
            // 
            // btnMngStorage
            // 
            this.btnMngStorage.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnMngStorage.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnMngStorage.Image = global::CalmeVik.GBMMS.Properties.Resources.manageStorage;
            this.btnMngStorage.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnMngStorage.Location = new System.Drawing.Point(231, 127);
            this.btnMngStorage.Name = "btnMngStorage";
            this.btnMngStorage.Size = new System.Drawing.Size(237, 60);
            this.btnMngStorage.TabIndex = 2;
            this.btnMngStorage.Text = "药品管理";
            this.btnMngStorage.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnMngStorage.UseVisualStyleBackColor = false;
            this.btnMngStorage.Click += new System.EventHandler(this.btnCommon_Click);
            // 
            // splcStart
            // 
            this.splcStart.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.splcStart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splcStart.Location = new System.Drawing.Point(0, 0);
            this.splcStart.Name = "splcStart";
            this.splcStart.Panel1.Controls.Add(this.pnlMap);
            this.splcStart.Panel1MinSize = 100;
            this.splcStart.Panel2.Controls.Add(this.pnlMsg);
            this.splcStart.Panel2.Controls.Add(this.pnlTitle);
            this.splcStart.Panel2MinSize = 140;
            this.splcStart.Size = new System.Drawing.Size(639, 339);
            this.splcStart.SplitterDistance = 460;
            this.splcStart.TabIndex = 9;
            // 
            // pnlMsg
            // 
            this.pnlMsg.Controls.Add(this.lsvInfo);
            this.pnlMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMsg.Location = new System.Drawing.Point(0, 64);
            this.pnlMsg.Name = "pnlMsg";
            this.pnlMsg.Size = new System.Drawing.Size(171, 271);
            this.pnlMsg.TabIndex = 3;
            // 
            // lsvInfo
            // 
            this.lsvInfo.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lsvInfo.BackColor = System.Drawing.SystemColors.Info;
            this.lsvInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lsvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lsvInfo.GridLines = true;
            this.lsvInfo.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lsvInfo.HotTracking = true;
            this.lsvInfo.HoverSelection = true;
            this.lsvInfo.Location = new System.Drawing.Point(0, 0);
            this.lsvInfo.MultiSelect = false;
            this.lsvInfo.Name = "lsvInfo";
            this.lsvInfo.Size = new System.Drawing.Size(171, 271);
            this.lsvInfo.TabIndex = 1;
            this.lsvInfo.UseCompatibleStateImageBehavior = false;
            this.lsvInfo.View = System.Windows.Forms.View.Details;
            this.lsvInfo.DoubleClick += new System.EventHandler(this.lsvInfo_DoubleClick);
            this.lsvInfo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lsvInfo_MouseDown);
            this.lsvInfo.Click += new System.EventHandler(this.lsvInfo_Click);
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.SystemColors.Info;
            this.pnlTitle.Controls.Add(this.lblMsg);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 0);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(171, 64);
            this.pnlTitle.TabIndex = 2;
            // 
            // lblMsg
            // 
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.Navy;
            this.lblMsg.Image = global::CalmeVik.GBMMS.Properties.Resources.msg;
            this.lblMsg.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblMsg.Location = new System.Drawing.Point(0, 0);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(171, 64);
            this.lblMsg.TabIndex = 0;
            this.lblMsg.Text = "友情提示";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cmsMsg
            // 
            this.cmsMsg.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuIconView,
            this.mnuDetailView,
            this.tsmSPL,
            this.mnuUserMapBar,
            this.mnuMsg,
            this.mnuSPLMap,
            this.mnuRefresh});
            this.cmsMsg.Name = "cmsMsg";
            this.cmsMsg.Size = new System.Drawing.Size(131, 126);
            // 
            // mnuIconView
            // 
            this.mnuIconView.Name = "mnuIconView";
            this.mnuIconView.Size = new System.Drawing.Size(130, 22);
            this.mnuIconView.Text = "图标";
            this.mnuIconView.Click += new System.EventHandler(this.mnuIconView_Click);
            // 
            // mnuDetailView
            // 
            this.mnuDetailView.Name = "mnuDetailView";
            this.mnuDetailView.Size = new System.Drawing.Size(130, 22);
            this.mnuDetailView.Text = "详细信息";
            this.mnuDetailView.Click += new System.EventHandler(this.mnuDetailView_Click);
            // 
            // tsmSPL
            // 
            this.tsmSPL.Name = "tsmSPL";
            this.tsmSPL.Size = new System.Drawing.Size(127, 6);
            // 
            // mnuUserMapBar
            // 
            this.mnuUserMapBar.Name = "mnuUserMapBar";
            this.mnuUserMapBar.Size = new System.Drawing.Size(130, 22);
            this.mnuUserMapBar.Text = "导航图";
            this.mnuUserMapBar.Click += new System.EventHandler(this.mnuUserMapBar_Click);
            // 
            // mnuMsg
            // 
            this.mnuMsg.Name = "mnuMsg";
            this.mnuMsg.Size = new System.Drawing.Size(130, 22);
            this.mnuMsg.Text = "友情提示栏";
            this.mnuMsg.Click += new System.EventHandler(this.mnuMsg_Click);
            // 
            // mnuSPLMap
            // 
            this.mnuSPLMap.Name = "mnuSPLMap";
            this.mnuSPLMap.Size = new System.Drawing.Size(127, 6);
            // 
            // mnuRefresh
            // 
            this.mnuRefresh.Image = global::CalmeVik.GBMMS.Properties.Resources.refresh;
            this.mnuRefresh.Name = "mnuRefresh";
            this.mnuRefresh.Size = new System.Drawing.Size(130, 22);
            this.mnuRefresh.Text = "刷新";
            this.mnuRefresh.Click += new System.EventHandler(this.mnuRefresh_Click);
            // 
            // imgMin
            // 
            this.imgMin.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgMin.ImageStream")));
            this.imgMin.TransparentColor = System.Drawing.Color.Transparent;
            this.imgMin.Images.SetKeyName(0, "Effect16.ICO");
            this.imgMin.Images.SetKeyName(1, "Effecting16.ICO");
            this.imgMin.Images.SetKeyName(2, "MinStorage16.ICO");
            this.imgMin.Images.SetKeyName(3, "NoInStorage16.ICO");
            this.imgMin.Images.SetKeyName(4, "NoMdc16.ICO");
            this.imgMin.Images.SetKeyName(5, "Price16.ico");
            this.imgMin.Images.SetKeyName(6, "Stop16.ICO");
            this.imgMin.Images.SetKeyName(7, "UnSelled16.ICO");
            // 
            // imgLarge
            // 
            this.imgLarge.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgLarge.ImageStream")));
            this.imgLarge.TransparentColor = System.Drawing.Color.Transparent;
            this.imgLarge.Images.SetKeyName(0, "Effect32.png");
            this.imgLarge.Images.SetKeyName(1, "Effecting32.png");
            this.imgLarge.Images.SetKeyName(2, "MinStorage32.png");
            this.imgLarge.Images.SetKeyName(3, "NoInStorage32.png");
            this.imgLarge.Images.SetKeyName(4, "NoMdc32.png");
            this.imgLarge.Images.SetKeyName(5, "Price24.ico");
            this.imgLarge.Images.SetKeyName(6, "StopSell.png");
            this.imgLarge.Images.SetKeyName(7, "UnSelled32.ICO");
            // 
            // tmrMsgInfo
            // 
            this.tmrMsgInfo.Interval = 2000;
            this.tmrMsgInfo.Tick += new System.EventHandler(this.tmrMsgInfo_Tick);
            // 
            // StartForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 339);
            this.Controls.Add(this.splcStart);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "StartForm";
            this.ShowIcon = false;
            this.Text = "首页";
            this.Activated += new System.EventHandler(this.StartForm_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.StartForm_FormClosing);
            this.pnlMap.ResumeLayout(false);
            this.pnlMap.PerformLayout();
            this.splcStart.Panel1.ResumeLayout(false);
            this.splcStart.Panel2.ResumeLayout(false);
            this.splcStart.ResumeLayout(false);
            this.pnlMsg.ResumeLayout(false);
            this.pnlTitle.ResumeLayout(false);
            this.cmsMsg.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Hosts the map controls; its Paint, Resize and MouseDown handlers drive layout, drawing
        /// and the reduced context menu.
        /// </summary>
        private System.Windows.Forms.Panel pnlMap;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.LinkLabel lnkCreateDB;
        private System.Windows.Forms.Button btnSell;
        private System.Windows.Forms.Button btnEnterStorage;
        private System.Windows.Forms.Button btnOutStorage;
        private System.Windows.Forms.Button btnInPlan;
        private System.Windows.Forms.Button btnCheckStorage;
        private System.Windows.Forms.Button btnMngStorage;
        private System.Windows.Forms.SplitContainer splcStart;
        /// <summary>
        /// Holds the warning rows; the Name of each item is what the click handlers pass to
        /// MsgInfoFrm.
        /// </summary>
        private System.Windows.Forms.ListView lsvInfo;
        private System.Windows.Forms.Panel pnlMsg;
        private System.Windows.Forms.Panel pnlTitle;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.ContextMenuStrip cmsMsg;
        private System.Windows.Forms.ToolStripMenuItem mnuIconView;
        private System.Windows.Forms.ToolStripMenuItem mnuDetailView;
        private System.Windows.Forms.ToolStripSeparator tsmSPL;
        private System.Windows.Forms.ToolStripMenuItem mnuRefresh;
        private System.Windows.Forms.ToolStripMenuItem mnuUserMapBar;
        private System.Windows.Forms.ToolStripMenuItem mnuMsg;
        private System.Windows.Forms.ToolStripSeparator mnuSPLMap;
        private System.Windows.Forms.ImageList imgMin;
        private System.Windows.Forms.ImageList imgLarge;
        /// <summary>
        /// Its Interval is 2000 ms and its Tick handler disables it after calling LoginMsgInfo.
        /// </summary>
        private System.Windows.Forms.Timer tmrMsgInfo;
    }
}
