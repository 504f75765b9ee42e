using System.Drawing;
using System.Windows.Forms;

namespace CalmeVik.CSharp.Ctrl
{
    public enum ViewMode { List }
    public class ToolBoxItem { public string Caption { get; set; } }
    public delegate void ItemMouseEventHandler(ToolBoxItem sender, MouseEventArgs e);
    public class ToolBoxTab
    {
        public ViewMode View { get; set; }
        public bool Selected { get; set; }
        public int AddItem(string caption, int smallImageIndex, int largeImageIndex, bool allowDrag, object tag) { return 0; }
    }
    public class ToolBox : UserControl
    {
        public event ItemMouseEventHandler ItemMouseUp;
        public ToolBoxTab this[int index] { get { return new ToolBoxTab(); } }
        public void DeleteAllTabs() { }
        public int AddTab(string caption, int imageIndex) { return 0; }
        public bool AllowSwappingByDragDrop { get; set; }
        public int InitialScrollDelay { get; set; }
        public Color ItemBackgroundColor { get; set; }
        public Color ItemBorderColor { get; set; }
        public int ItemHeight { get; set; }
        public Color ItemHoverColor { get; set; }
        public Color ItemHoverTextColor { get; set; }
        public Color ItemNormalColor { get; set; }
        public Color ItemNormalTextColor { get; set; }
        public Color ItemSelectedColor { get; set; }
        public Color ItemSelectedTextColor { get; set; }
        public int ItemSpacing { get; set; }
        public ImageList LargeImageList { get; set; }
        public Size LargeItemSize { get; set; }
        public int LayoutDelay { get; set; }
        public int ScrollDelay { get; set; }
        public bool SelectAllTextWhileRenaming { get; set; }
        public int SelectedTabIndex { get; set; }
        public bool ShowOnlyOneItemPerRow { get; set; }
        public Size SmallItemSize { get; set; }
        public int TabHeight { get; set; }
        public Color TabHoverTextColor { get; set; }
        public Color TabNormalTextColor { get; set; }
        public Color TabSelectedTextColor { get; set; }
        public int TabSpacing { get; set; }
        public bool UseItemColorInRename { get; set; }
    }
    public class DataGridExtend : DataGridView
    {
        public delegate void ToExcelHandler(int present);
        public event ToExcelHandler ExcelCompelete;
        public DataGridExtend(System.ComponentModel.IContainer container) { container.Add(this); }
        public void ToExcel(string title, Form owner) { }
    }
    public class NumEditDataGridViewColumn : DataGridViewColumn
    {
        public NumEditDataGridViewColumn() : base(new DataGridViewTextBoxCell()) { }
        public int DecimalLength { get; set; }
    }
}
