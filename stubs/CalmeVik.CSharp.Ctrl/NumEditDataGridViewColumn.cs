// Stands in for the numeric grid column CalmeVik.CSharp.Ctrl.NumEditDataGridViewColumn of the
// vendor's control library, which can't be had.
using System.Windows.Forms;

namespace CalmeVik.CSharp.Ctrl
{
    /// <summary>
    /// 数值列：右对齐，显示 DecimalLength 位小数
    /// </summary>
    public class NumEditDataGridViewColumn : DataGridViewColumn
    {
        private int decimalLength;

        public NumEditDataGridViewColumn() : base(new DataGridViewTextBoxCell())
        {
            DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            DecimalLength = 0;
        }

        public int DecimalLength
        {
            get { return decimalLength; }
            set
            {
                decimalLength = value;
                DefaultCellStyle.Format = "F" + value;
            }
        }
    }
}
