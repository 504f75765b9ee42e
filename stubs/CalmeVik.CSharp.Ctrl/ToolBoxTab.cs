// Stands in for the tab and item types of the vendor's navigation bar (CalmeVik.CSharp.Ctrl),
// which can't be had.
using System.Collections.Generic;

namespace CalmeVik.CSharp.Ctrl
{
    /// <summary>
    /// 导航栏的一个标签
    /// </summary>
    public class ToolBoxTab
    {
        private readonly ToolBox owner;
        internal readonly List<ToolBoxItem> Items = new List<ToolBoxItem>();

        internal ToolBoxTab(ToolBox owner, string caption, int imageIndex)
        {
            this.owner = owner;
            Caption = caption;
            ImageIndex = imageIndex;
        }

        internal string Caption { get; private set; }
        internal int ImageIndex { get; private set; }

        public ViewMode View { get; set; }

        /// <summary>
        /// 设为 true 打开本标签
        /// </summary>
        public bool Selected
        {
            get { return owner.SelectedTabIndex == owner.IndexOf(this); }
            set
            {
                if (value)
                {
                    owner.SelectedTabIndex = owner.IndexOf(this);
                }
                else if (Selected)
                {
                    owner.SelectedTabIndex = -1;
                }
            }
        }

        public int AddItem(string caption, int smallImageIndex, int largeImageIndex, bool allowDrag, object tag)
        {
            Items.Add(new ToolBoxItem(caption, largeImageIndex));
            owner.Relayout();
            return Items.Count - 1;
        }
    }

    /// <summary>
    /// 导航栏项目
    /// </summary>
    public class ToolBoxItem
    {
        internal ToolBoxItem(string caption, int imageIndex)
        {
            Caption = caption;
            ImageIndex = imageIndex;
        }

        public string Caption { get; private set; }

        internal int ImageIndex { get; private set; }
    }
}
