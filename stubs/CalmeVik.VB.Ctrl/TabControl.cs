using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CalmeVik.VB.Ctrl
{
    public class TabControl : UserControl
    {
        [Flags] public enum TabAlignment { Left = 1, Center = 2 }
        public enum Weight { Medium }
        public enum FlowDirection { Normal }
        public class TabPageCollection
        {
            public Control Add(Form form) { return null; }
            public Control this[Form form] { get { return null; } }
            public int Count { get { return 0; } }
            public void Clear() { }
        }
        private TabPageCollection pages = new TabPageCollection();
        public TabPageCollection TabPages { get { return pages; } }
        public object SelectedForm { get { return null; } }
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
    }
}
