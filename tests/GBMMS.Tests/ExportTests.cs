/*
 * Exports a one-row shortage table from the alert window's grid to an .xls file, then reads it
 * back with NPOI to check the header order, each cell's text and the final progress value. A
 * WinForms timer stands in for the user while ToExcel waits on its modal windows. On each tick it
 * finds the newest modal form, replaces the suggested name in its combo box with the temp path and
 * clicks its accept button. Progress values raised through Completed are collected in a list as
 * they arrive.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;
using CalmeVik.CSharp.Ctrl;
using static CalmeVik.GBMMS.Tests.TestDb;

namespace CalmeVik.GBMMS.Tests
{
    [Collection("Program")]
    public class ExportTests
    {
        [Fact]
        public void AnAlertListIsWrittenAsShownAndReportsItsProgress()
        {
            TestDb.Create();
            using (MsgInfoFrm info = new MsgInfoFrm("XDetail", 1))
            {
                List<int> progress = new List<int>();
                info.Completed += progress.Add;
                DataGridExtend grid = Field<DataGridExtend>(info, "dgvXLittleMdc");
                DataTable shortage = new DataTable();
                // The ten text columns plus the decimal Count become the grid's columns. The
                // expected dictionary below maps each grid header to this row's value, so Count 3m
                // must come out as "3".
                foreach (string column in new[] { "Type", "Name", "Unit", "ProductionFactory", "LicenseTitle", "DrugForm", "Standards", "SupplyFactory", "BarCode", "MinStorage" })
                {
                    shortage.Columns.Add(column);
                }
                shortage.Columns.Add("Count", typeof(decimal));
                shortage.Rows.Add("西药", "阿莫西林胶囊", "盒", "华北制药", "国药准字H001", "胶囊", "0.25g*24", "康泰医药", "6901", "10", 3m);
                grid.DataSource = shortage;
                // A GUID in the name keeps each run's file apart from any earlier one.
                string file = Path.Combine(Path.GetTempPath(), "gbmms-export-" + System.Guid.NewGuid().ToString("N") + ".xls");

                // The user types the file's path into the save dialog and confirms it, then confirms the message.
                using (Timer user = new Timer { Interval = 100 })
                {
                    user.Tick += delegate
                    {
                        // LastOrDefault takes the most recently opened modal form, so the message
                        // shown after saving gets its own click on a later tick.
                        Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                        if (modal != null)
                        {
                            // Only a combo box still holding the suggested name 药品缺货 is
                            // overwritten. On the message box nothing matches, and only the accept
                            // button is clicked.
                            foreach (ComboBox name in modal.Controls.OfType<ComboBox>().Where(c => c.Text == "药品缺货"))
                            {
                                name.Text = file;
                            }
                            modal.AcceptButton.PerformClick();
                        }
                    };
                    user.Start();
                    grid.ToExcel("药品缺货", info);
                }

                ISheet sheet = new HSSFWorkbook(File.OpenRead(file)).GetSheet("药品缺货");
                string[] headers = sheet.GetRow(0).Cells.Select(c => c.StringCellValue).ToArray();
                // The sheet's headers must follow the grid's on-screen order (DisplayIndex), not
                // the DataTable's column order.
                Assert.Equal(grid.Columns.Cast<DataGridViewColumn>().OrderBy(c => c.DisplayIndex).Select(c => c.HeaderText), headers);
                // Pairs each header with the text of row 1's cell in the same position. Zip stops
                // at the shorter of the two sequences.
                Dictionary<string, string> row = headers.Zip(sheet.GetRow(1).Cells, (h, c) => new KeyValuePair<string, string>(h, c.ToString())).ToDictionary(p => p.Key, p => p.Value);
                Assert.Equal(new Dictionary<string, string>
                {
                    { "供应厂商", "康泰医药" }, { "分类", "西药" }, { "条形码", "6901" }, { "名称", "阿莫西林胶囊" }, { "生产厂商", "华北制药" }, { "批准文号", "国药准字H001" },
                    { "规格", "0.25g*24" }, { "剂型", "胶囊" }, { "单位", "盒" }, { "最小库存", "10" }, { "当前库存", "3" }
                }, row);
                // LastRowNum is zero-based, so 1 means the header row plus exactly one data row.
                Assert.Equal(1, sheet.LastRowNum);
                // The last reported progress must be 100, whatever came before it.
                Assert.Equal(100, progress.Last());
                File.Delete(file);
            }
        }
    }
}
