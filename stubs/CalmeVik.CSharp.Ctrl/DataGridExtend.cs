// Stands in for the exporting grid CalmeVik.CSharp.Ctrl.DataGridExtend of the vendor's control
// library, which can't be had: a DataGridView that saves what it shows to an Excel (.xls) file,
// written with NPOI.
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.SS.Util;

namespace CalmeVik.CSharp.Ctrl
{
    /// <summary>
    /// 可导出 Excel 的表格
    /// </summary>
    public class DataGridExtend : DataGridView
    {
        /// <summary>
        /// 导出进度 (0-100)
        /// </summary>
        public delegate void ToExcelHandler(int percent);

        public event ToExcelHandler ExcelCompelete;

        public DataGridExtend(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// 询问保存位置（默认文件名为 title），导出表格；取消则不写文件。
        /// </summary>
        public void ToExcel(string title, Form owner)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Title = "导出到 Excel";
                dialog.Filter = "Excel 文件 (*.xls)|*.xls";
                dialog.DefaultExt = "xls";
                dialog.FileName = title;
                if (dialog.ShowDialog(owner) != DialogResult.OK)
                {
                    return;
                }
                SaveExcel(dialog.FileName, title);
                MessageBox.Show(owner, "已导出到 " + dialog.FileName, title, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// 把可见列的标题和各行按显示顺序写入 fileName，工作表名为 title。
        /// </summary>
        private void SaveExcel(string fileName, string title)
        {
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            foreach (DataGridViewColumn c in Columns)
            {
                if (c.Visible)
                {
                    columns.Add(c);
                }
            }
            columns.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(WorkbookUtil.CreateSafeSheetName(title));
            IRow header = sheet.CreateRow(0);
            for (int i = 0; i < columns.Count; i++)
            {
                header.CreateCell(i).SetCellValue(columns[i].HeaderText);
            }
            int done = -1;
            int written = 0;
            for (int r = 0; r < Rows.Count; r++)
            {
                if (Rows[r].IsNewRow || !Rows[r].Visible)
                {
                    continue;
                }
                IRow row = sheet.CreateRow(++written);
                for (int i = 0; i < columns.Count; i++)
                {
                    DataGridViewCell cell = Rows[r].Cells[columns[i].Index];
                    object value = cell.Value;
                    if (value is int || value is long || value is short || value is decimal || value is double || value is float)
                    {
                        row.CreateCell(i).SetCellValue(System.Convert.ToDouble(value));
                    }
                    else if (value != null && value != System.DBNull.Value)
                    {
                        row.CreateCell(i).SetCellValue(System.Convert.ToString(cell.FormattedValue));
                    }
                }
                Report(ref done, (r + 1) * 99 / Rows.Count);
            }
            using (FileStream file = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                book.Write(file);
            }
            Report(ref done, 100);
        }

        private void Report(ref int done, int percent)
        {
            if (percent != done)
            {
                done = percent;
                if (ExcelCompelete != null)
                {
                    ExcelCompelete(percent);
                }
            }
        }
    }
}
