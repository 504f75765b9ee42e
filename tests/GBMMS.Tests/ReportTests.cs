/*
 * Checks which report categories the statistics window lists for a role's permissions, and that
 * running the medicine stock report opens a window with the drugstore name and the filtered rows.
 * The static constructor rewrites the process's first argument so Application.StartupPath points
 * at the test output. Each test creates a fresh database, sets UserLogin.RoleID and builds
 * StatisticalReportFrm, which fills the tree tvwReport. Reports are run through the private
 * btnOK_Click handler, and progress is watched through Completed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;
using CalmeVik.GBMMS.Common;
using CalmeVik.GBMMS.Model;
using CalmeVik.GBMMS.StatisticalReport.Common;
using static CalmeVik.GBMMS.Tests.TestDb;

namespace CalmeVik.GBMMS.Tests
{
    [Collection("Program")]
    public class ReportTests
    {
        /// <summary>
        /// With "__Internal", the function is looked up in the running Mono runtime rather than in
        /// a separate library.
        /// </summary>
        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, string[] argv);

        /// <summary>
        /// Application.StartupPath is the folder of the process's first argument, the test host's.
        /// Point it at the test output, where the build lays out ReportStatis beside GBMMS.exe.
        /// </summary>
        static ReportTests()
        {
            string[] args = Environment.GetCommandLineArgs();
            // Only the first argument changes; the rest of the command line is passed back
            // unchanged.
            args[0] = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GBMMS.exe");
            mono_runtime_set_main_args(args.Length, args);
        }

        private static string[] Categories(StatisticalReportFrm frm)
        {
            // Returns top-level category texts only; report nodes beneath them are left out.
            return Field<TreeView>(frm, "tvwReport").Nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void RoleSeesItsCategoriesWithTheReportUnderMedicine()
        {
            TestDb.Create();
            // The three permission codes must yield exactly the two categories asserted below.
            // RoleID is set before the form is built so the form reads these rows.
            TestDb.Run("INSERT INTO Role (ID, Name) VALUES (1, '药师'); INSERT INTO RolePermission (RoleID, Code) VALUES (1, 'X5600'), (1, 'X5602'), (1, 'Z5601');");
            UserLogin.RoleID = 1;
            using (StatisticalReportFrm frm = new StatisticalReportFrm())
            {
                Assert.Equal(new[] { "统计", "药品" }, Categories(frm));
                TreeNode medicine = Field<TreeView>(frm, "tvwReport").Nodes[1];
                Assert.Equal("药品库存", medicine.Nodes[0].Text);
                Assert.IsAssignableFrom<IReport>(medicine.Nodes[0].Tag);
            }
        }

        [Fact]
        public void AdministratorSeesEveryCategory()
        {
            TestDb.Create();
            // RoleID 0 sees all five categories with no RolePermission rows at all.
            UserLogin.RoleID = 0;
            using (StatisticalReportFrm frm = new StatisticalReportFrm())
            {
                Assert.Equal(new[] { "统计", "药品", "中药", "药品GSP报表", "中药GSP报表" }, Categories(frm));
            }
        }

        [Fact]
        public void RoleWithoutReportPermissionsGetsAnEmptyTreeAndViewsNothing()
        {
            TestDb.Create();
            TestDb.Run("INSERT INTO Role (ID, Name) VALUES (2, '营业员')");
            UserLogin.RoleID = 2;
            List<int> progress = new List<int>();
            // Answer clicks OK on any modal window that appears meanwhile, so a message from the
            // handler cannot block the test.
            using (SysManageTests.Answer(DialogResult.OK))
            using (StatisticalReportFrm frm = new StatisticalReportFrm())
            {
                frm.Completed += p => progress.Add(p);
                Assert.Empty(Categories(frm));
                // With an empty tree no report runs, so Completed is never raised.
                typeof(StatisticalReportFrm).GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, null });
                Assert.Empty(progress);
            }
        }

        [Fact]
        public void ReportListsTheWesternMedicinesMatchingTheFilterWithTheirStock()
        {
            TestDb.Create();
            // Three western medicines, two of whose names contain 阿. Batches give ID 1 a stock of
            // 10 + 5 = 15 and ID 2 none. 阿胶 also contains 阿 but lives in MedicineChs, so it must
            // not appear.
            TestDb.Run("INSERT INTO Medicine (ID, Name, Standards, Unit, ProductionFactory) VALUES " +
                "(1, '阿莫西林胶囊', '0.25g*24', '盒', '华北制药'), (2, '复方阿司匹林片', '100片', '瓶', '新华制药'), (3, '布洛芬缓释胶囊', '0.3g*20', '盒', '中美史克');" +
                "INSERT INTO MedicineBatch (MedicineID, Count) VALUES (1, 10), (1, 5), (3, 7);" +
                "INSERT INTO MedicineChs (ID, Name) VALUES (1, '阿胶');");
            string info = Path.GetTempFileName();
            // RegisterInfo reads the Drugstore line from this temp file; that name is expected in
            // the report window's label.
            File.WriteAllText(info, "Drugstore:康民药店\n");
            RegisterInfo.Read(info);
            UserLogin.RoleID = 0;
            List<int> progress = new List<int>();
            using (StatisticalReportFrm frm = new StatisticalReportFrm())
            {
                frm.Completed += p => progress.Add(p);
                frm.Show();
                TreeView tvw = Field<TreeView>(frm, "tvwReport");
                // Selects the first report under the second category, 药品库存, as in the first test.
                tvw.SelectedNode = tvw.Nodes[1].Nodes[0];
                Panel pnlParam = Field<Panel>(frm, "pnlParam");
                // The parameter panel's first child must hold exactly one text box, the name
                // filter; Single throws otherwise.
                pnlParam.Controls[0].Controls.OfType<TextBox>().Single().Text = "阿";
                typeof(StatisticalReportFrm).GetMethod("btnOK_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(frm, new object[] { null, null });

                // The report opens in its own window titled 药品库存; finally closes it even when an
                // assertion fails.
                Form window = Application.OpenForms.Cast<Form>().Single(f => f.Text == "药品库存");
                try
                {
                    Assert.Contains("康民药店", window.Controls.OfType<Label>().Single().Text);
                    DataGridView grid = window.Controls.OfType<DataGridView>().Single();
                    string[] rows = grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                    // Stock 0 for the medicine without batches and 15 for ID 1. 布洛芬缓释胶囊 is dropped
                    // because its name lacks 阿.
                    Assert.Equal(new[] { "复方阿司匹林片|100片|瓶|新华制药|0", "阿莫西林胶囊|0.25g*24|盒|华北制药|15" }, rows);
                    Assert.Equal(100, progress.Last());
                }
                finally
                {
                    window.Close();
                }
            }
        }
    }
}
