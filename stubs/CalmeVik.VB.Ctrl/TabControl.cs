// Stands in for the tabbed form host CalmeVik.VB.Ctrl.TabControl of the vendor's control
// library, which can't be had: each Form is shown inside a tab titled with its Text; the "×" on
// a tab closes that tab's form.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Windows.Forms;

namespace CalmeVik.VB.Ctrl
{
    /// <summary>
    /// 以标签页承载窗体
    /// </summary>
    public class TabControl : UserControl
    {
        [Flags]
        public enum TabAlignment
        {
            Left = 1,
            Center = 2
        }

        public enum Weight
        {
            Medium
        }

        public enum FlowDirection
        {
            Normal
        }

        private const int StripHeight = 24;
        private const int CloseSize = 14;

        private readonly TabPageCollection pages;
        private readonly Panel body = new Panel();
        private TabPage selected;
        private Form host;

        public TabControl()
        {
            pages = new TabPageCollection(this);
            DoubleBuffered = true;
            ResizeRedraw = true;
            Alignment = TabAlignment.Left;
            SmoothingMode = SmoothingMode.None;
            TabBackHighColor = Color.FromArgb(128, 128, 255);
            TabBackLowColorDisabled = SystemColors.ControlLight;
            body.Dock = DockStyle.Fill;
            Controls.Add(body);
            Padding = new Padding(0, StripHeight, 0, 0);
        }

        public TabPageCollection TabPages
        {
            get { return pages; }
        }

        /// <summary>
        /// 当前标签页的窗体，无标签页时为 null
        /// </summary>
        public object SelectedForm
        {
            get { return selected == null ? null : selected.Form; }
        }

        public TabAlignment Alignment { get; set; }
        public ToolStripRenderer MenuRenderer { get; set; }
        public SmoothingMode SmoothingMode { get; set; }
        public Color TabBackHighColor { get; set; }
        public Color TabBackLowColorDisabled { get; set; }
        public Weight TabBorderEnhanceWeight { get; set; }
        public Image TabCloseButtonImage { get; set; }
        public Image TabCloseButtonImageDisabled { get; set; }
        public Image TabCloseButtonImageHot { get; set; }
        public FlowDirection TabsDirection { get; set; }

        internal void Show(TabPage page)
        {
            selected = page;
            foreach (TabPage p in pages.List)
            {
                p.Form.Visible = p == page;
            }
            page.Form.BringToFront();
            Invalidate();
            Activate(page.Form);
        }

        /// <summary>
        /// 承载的窗体不是顶层窗口, 自己收不到 Activated: 其标签页被选中时, 以及选中期间主窗口被激活时, 由这里引发
        /// </summary>
        private static void Activate(Form form)
        {
            typeof(Form).GetMethod("OnActivated", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { EventArgs.Empty });
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (host == null && (host = FindForm()) != null)
            {
                host.Activated += HostActivated;
                // Mono 在模态对话框关闭时不再激活主窗口, 只是让它重新可用
                host.EnabledChanged += HostActivated;
            }
        }

        private void HostActivated(object sender, EventArgs e)
        {
            if (selected != null && host.Enabled)
            {
                Activate(selected.Form);
            }
        }

        internal void Removed(TabPage page)
        {
            if (selected == page)
            {
                selected = null;
                if (pages.Count > 0)
                {
                    Show(pages.List[pages.Count - 1]);
                }
            }
            Invalidate();
        }

        internal Control Body
        {
            get { return body; }
        }

        /// <summary>
        /// 各标签的位置，自左向右
        /// </summary>
        internal List<Rectangle> Tabs()
        {
            List<Rectangle> tabs = new List<Rectangle>();
            int x = 2;
            foreach (TabPage page in pages.List)
            {
                int width = TextRenderer.MeasureText(page.Form.Text, Font).Width + CloseSize + 16;
                tabs.Add(new Rectangle(x, 2, width, StripHeight - 2));
                x += width + 2;
            }
            return tabs;
        }

        internal static Rectangle CloseBox(Rectangle tab)
        {
            return new Rectangle(tab.Right - CloseSize - 4, tab.Y + (tab.Height - CloseSize) / 2, CloseSize, CloseSize);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode;
            List<Rectangle> tabs = Tabs();
            for (int i = 0; i < tabs.Count; i++)
            {
                TabPage page = pages.List[i];
                Rectangle r = tabs[i];
                Color high = page == selected ? TabBackHighColor : SystemColors.Control;
                using (LinearGradientBrush brush = new LinearGradientBrush(r, high, page == selected ? SystemColors.Window : TabBackLowColorDisabled, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, r);
                }
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height);
                Rectangle text = new Rectangle(r.X + 4, r.Y, r.Width - CloseSize - 10, r.Height);
                TextFormatFlags align = (Alignment & TabAlignment.Center) != 0 ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
                TextRenderer.DrawText(g, page.Form.Text, Font, text, ForeColor, align | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                Rectangle close = CloseBox(r);
                if (TabCloseButtonImage != null)
                {
                    g.DrawImage(TabCloseButtonImage, close);
                }
                else
                {
                    using (Pen pen = new Pen(SystemColors.ControlDarkDark, 2))
                    {
                        g.DrawLine(pen, close.Left + 3, close.Top + 3, close.Right - 3, close.Bottom - 3);
                        g.DrawLine(pen, close.Left + 3, close.Bottom - 3, close.Right - 3, close.Top + 3);
                    }
                }
            }
            g.DrawLine(SystemPens.ControlDark, 0, StripHeight - 1, Width, StripHeight - 1);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            List<Rectangle> tabs = Tabs();
            for (int i = 0; i < tabs.Count; i++)
            {
                if (!tabs[i].Contains(e.Location))
                {
                    continue;
                }
                TabPage page = pages.List[i];
                if (CloseBox(tabs[i]).Contains(e.Location))
                {
                    // 关闭窗体；窗体关闭后其标签页随之移除
                    page.Form.Close();
                }
                else
                {
                    page.Select();
                }
                return;
            }
        }

        /// <summary>
        /// 承载一个窗体的标签页
        /// </summary>
        public class TabPage
        {
            private readonly TabControl owner;

            internal TabPage(TabControl owner, Form form)
            {
                this.owner = owner;
                Form = form;
            }

            internal Form Form { get; private set; }

            /// <summary>
            /// 切换到本标签页
            /// </summary>
            public void Select()
            {
                owner.Show(this);
            }
        }

        /// <summary>
        /// 标签页集合
        /// </summary>
        public class TabPageCollection
        {
            private readonly TabControl owner;
            internal readonly List<TabPage> List = new List<TabPage>();

            internal TabPageCollection(TabControl owner)
            {
                this.owner = owner;
            }

            public int Count
            {
                get { return List.Count; }
            }

            /// <summary>
            /// form 所在的标签页；其标签已关闭则为 null
            /// </summary>
            public TabPage this[Form form]
            {
                get { return List.Find(p => p.Form == form); }
            }

            /// <summary>
            /// 在新标签页中显示 form 并切换到它
            /// </summary>
            public TabPage Add(Form form)
            {
                TabPage page = new TabPage(owner, form);
                List.Add(page);
                form.TopLevel = false;
                form.FormBorderStyle = FormBorderStyle.None;
                form.Dock = DockStyle.Fill;
                form.FormClosed += Closed;
                form.Disposed += Closed;
                owner.Body.Controls.Add(form);
                form.Show();
                page.Select();
                return page;
            }

            /// <summary>
            /// 关闭全部标签页
            /// </summary>
            public void Clear()
            {
                foreach (TabPage page in List.ToArray())
                {
                    page.Form.Close();
                    Remove(page.Form);
                }
            }

            private void Closed(object sender, EventArgs e)
            {
                Remove((Form)sender);
            }

            private void Remove(Form form)
            {
                TabPage page = this[form];
                if (page == null)
                {
                    return;
                }
                form.FormClosed -= Closed;
                form.Disposed -= Closed;
                if (form.ContainsFocus)
                {
                    // 焦点先移出窗体, 主窗口的活动控件才不会留在已移除的窗体中
                    owner.Focus();
                }
                List.Remove(page);
                owner.Body.Controls.Remove(form);
                owner.Removed(page);
            }
        }
    }
}
