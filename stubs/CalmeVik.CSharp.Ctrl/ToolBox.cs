// Stands in for the navigation bar CalmeVik.CSharp.Ctrl.ToolBox of the vendor's control library,
// which can't be had: tab headers stacked from the top, the open tab's items listed under its
// header, each with its image from LargeImageList.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CalmeVik.CSharp.Ctrl
{
    /// <summary>
    /// 项目显示方式
    /// </summary>
    public enum ViewMode
    {
        List
    }

    /// <summary>
    /// 在项目上松开鼠标
    /// </summary>
    public delegate void ItemMouseEventHandler(ToolBoxItem sender, MouseEventArgs e);

    /// <summary>
    /// 导航栏：点击标签头打开该标签，在项目上松开鼠标引发 ItemMouseUp。
    /// </summary>
    public class ToolBox : UserControl
    {
        private readonly List<ToolBoxTab> tabs = new List<ToolBoxTab>();
        private int selectedTabIndex = -1;
        private object hot;
        private ToolBoxItem pressed;
        private ToolBoxItem selectedItem;

        private int itemHeight = 20;
        private int itemSpacing = 4;
        private int tabHeight = 24;
        private int tabSpacing = 2;
        private Color itemBackgroundColor = Color.Empty;
        private Color itemBorderColor = Color.Empty;
        private Color itemHoverColor = Color.FromArgb(192, 192, 255);
        private Color itemHoverTextColor = SystemColors.ControlText;
        private Color itemNormalColor = SystemColors.Control;
        private Color itemNormalTextColor = SystemColors.ControlText;
        private Color itemSelectedColor = Color.FromArgb(255, 255, 192);
        private Color itemSelectedTextColor = SystemColors.ControlText;
        private Color tabHoverTextColor = SystemColors.ControlText;
        private Color tabNormalTextColor = SystemColors.ControlText;
        private Color tabSelectedTextColor = SystemColors.ControlText;
        private ImageList largeImageList;

        public event ItemMouseEventHandler ItemMouseUp;

        public ToolBox()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            AutoScroll = true;
        }

        public ToolBoxTab this[int index]
        {
            get { return tabs[index]; }
        }

        public int AddTab(string caption, int imageIndex)
        {
            tabs.Add(new ToolBoxTab(this, caption, imageIndex));
            Relayout();
            return tabs.Count - 1;
        }

        public void DeleteAllTabs()
        {
            tabs.Clear();
            selectedTabIndex = -1;
            hot = null;
            pressed = null;
            selectedItem = null;
            Relayout();
        }

        /// <summary>
        /// 打开的标签，-1 为无
        /// </summary>
        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set
            {
                selectedTabIndex = value >= 0 && value < tabs.Count ? value : -1;
                Relayout();
            }
        }

        public bool AllowSwappingByDragDrop { get; set; }
        public int InitialScrollDelay { get; set; }
        public Size LargeItemSize { get; set; }
        public int LayoutDelay { get; set; }
        public int ScrollDelay { get; set; }
        public bool SelectAllTextWhileRenaming { get; set; }
        public bool ShowOnlyOneItemPerRow { get; set; }
        public Size SmallItemSize { get; set; }
        public bool UseItemColorInRename { get; set; }

        public int ItemHeight { get { return itemHeight; } set { itemHeight = value; Relayout(); } }
        public int ItemSpacing { get { return itemSpacing; } set { itemSpacing = value; Relayout(); } }
        public int TabHeight { get { return tabHeight; } set { tabHeight = value; Relayout(); } }
        public int TabSpacing { get { return tabSpacing; } set { tabSpacing = value; Relayout(); } }
        public ImageList LargeImageList { get { return largeImageList; } set { largeImageList = value; Invalidate(); } }
        public Color ItemBackgroundColor { get { return itemBackgroundColor; } set { itemBackgroundColor = value; Invalidate(); } }
        public Color ItemBorderColor { get { return itemBorderColor; } set { itemBorderColor = value; Invalidate(); } }
        public Color ItemHoverColor { get { return itemHoverColor; } set { itemHoverColor = value; Invalidate(); } }
        public Color ItemHoverTextColor { get { return itemHoverTextColor; } set { itemHoverTextColor = value; Invalidate(); } }
        public Color ItemNormalColor { get { return itemNormalColor; } set { itemNormalColor = value; Invalidate(); } }
        public Color ItemNormalTextColor { get { return itemNormalTextColor; } set { itemNormalTextColor = value; Invalidate(); } }
        public Color ItemSelectedColor { get { return itemSelectedColor; } set { itemSelectedColor = value; Invalidate(); } }
        public Color ItemSelectedTextColor { get { return itemSelectedTextColor; } set { itemSelectedTextColor = value; Invalidate(); } }
        public Color TabHoverTextColor { get { return tabHoverTextColor; } set { tabHoverTextColor = value; Invalidate(); } }
        public Color TabNormalTextColor { get { return tabNormalTextColor; } set { tabNormalTextColor = value; Invalidate(); } }
        public Color TabSelectedTextColor { get { return tabSelectedTextColor; } set { tabSelectedTextColor = value; Invalidate(); } }

        internal int IndexOf(ToolBoxTab tab)
        {
            return tabs.IndexOf(tab);
        }

        internal void Relayout()
        {
            int height = 0;
            foreach (KeyValuePair<Rectangle, object> part in Parts())
            {
                height = part.Key.Bottom;
            }
            AutoScrollMinSize = new Size(0, height);
            Invalidate();
        }

        /// <summary>
        /// 自上而下：每个标签头，打开的标签头下面是它的项目。值为 ToolBoxTab 或 ToolBoxItem。
        /// </summary>
        internal List<KeyValuePair<Rectangle, object>> Parts()
        {
            List<KeyValuePair<Rectangle, object>> parts = new List<KeyValuePair<Rectangle, object>>();
            int width = ClientSize.Width;
            int y = 0;
            for (int i = 0; i < tabs.Count; i++)
            {
                parts.Add(new KeyValuePair<Rectangle, object>(new Rectangle(0, y, width, tabHeight), tabs[i]));
                y += tabHeight + tabSpacing;
                if (i == selectedTabIndex)
                {
                    y += itemSpacing - tabSpacing;
                    foreach (ToolBoxItem item in tabs[i].Items)
                    {
                        parts.Add(new KeyValuePair<Rectangle, object>(new Rectangle(itemSpacing, y, width - 2 * itemSpacing, itemHeight), item));
                        y += itemHeight + itemSpacing;
                    }
                    y += tabSpacing;
                }
            }
            return parts;
        }

        private object HitTest(Point location)
        {
            location.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            foreach (KeyValuePair<Rectangle, object> part in Parts())
            {
                if (part.Key.Contains(location))
                {
                    return part.Value;
                }
            }
            return null;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (KeyValuePair<Rectangle, object> part in Parts())
            {
                Rectangle r = part.Key;
                ToolBoxTab tab = part.Value as ToolBoxTab;
                if (tab != null)
                {
                    bool open = IndexOf(tab) == selectedTabIndex;
                    ControlPaint.DrawButton(g, r, ButtonState.Normal);
                    Color text = open ? tabSelectedTextColor : hot == tab ? tabHoverTextColor : tabNormalTextColor;
                    DrawCaption(g, r, tab.Caption, tab.ImageIndex, text, open ? FontStyle.Bold : FontStyle.Regular);
                    continue;
                }
                ToolBoxItem item = (ToolBoxItem)part.Value;
                Color back = itemNormalColor;
                Color fore = itemNormalTextColor;
                if (item == selectedItem || item == pressed)
                {
                    back = itemSelectedColor;
                    fore = itemSelectedTextColor;
                }
                else if (item == hot)
                {
                    back = itemHoverColor;
                    fore = itemHoverTextColor;
                }
                if (back.IsEmpty)
                {
                    back = itemBackgroundColor.IsEmpty ? BackColor : itemBackgroundColor;
                }
                using (SolidBrush brush = new SolidBrush(back))
                {
                    g.FillRectangle(brush, r);
                }
                if (!itemBorderColor.IsEmpty)
                {
                    using (Pen pen = new Pen(itemBorderColor))
                    {
                        g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
                    }
                }
                DrawCaption(g, r, item.Caption, item.ImageIndex, fore, FontStyle.Regular);
            }
        }

        private void DrawCaption(Graphics g, Rectangle r, string caption, int imageIndex, Color color, FontStyle style)
        {
            int side = r.Height - 4;
            int left = r.X + 4;
            if (largeImageList != null && imageIndex >= 0 && imageIndex < largeImageList.Images.Count)
            {
                g.DrawImage(largeImageList.Images[imageIndex], new Rectangle(left, r.Y + 2, side, side));
                left += side + 4;
            }
            using (Font font = new Font(Font, style))
            {
                TextRenderer.DrawText(g, caption, font, new Rectangle(left, r.Y, r.Right - left, r.Height), color,
                    TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            object part = HitTest(e.Location);
            if (part != hot)
            {
                hot = part;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hot = null;
            Invalidate();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            pressed = HitTest(e.Location) as ToolBoxItem;
            Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            object part = HitTest(e.Location);
            pressed = null;
            ToolBoxTab tab = part as ToolBoxTab;
            if (tab != null)
            {
                SelectedTabIndex = IndexOf(tab);
                return;
            }
            ToolBoxItem item = part as ToolBoxItem;
            if (item != null)
            {
                selectedItem = item;
                Invalidate();
                if (ItemMouseUp != null)
                {
                    ItemMouseUp(item, e);
                }
            }
            else
            {
                Invalidate();
            }
        }
    }
}
