/*
 * Tests the login, password-change, main-menu and alert screens against a database rebuilt by
 * TestDb.Create at the start of every test. Each form is built directly. Its controls are read by
 * name through Field, and its OK button is pressed by calling the private btnOK_Click handler. The
 * alert tests seed tables with SQL whose dates come from Day, so the expiry and sales windows
 * always sit at fixed offsets from today. The StorageManageFCD queries are checked both through
 * the forms that show them and directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using CalmeVik.GBMMS.Common;
using CalmeVik.GBMMS.Facade;
using CalmeVik.GBMMS.Model;
using CalmeVik.GBMMS.Windows.Login;
using static CalmeVik.GBMMS.Tests.TestDb;

namespace CalmeVik.GBMMS.Tests
{
    /// <summary>
    /// xUnit runs tests in the same collection one at a time, so the static UserLogin values and
    /// the shared database are not changed by two tests at once.
    /// </summary>
    [Collection("Program")]
    public class UserAndAlertTests
    {
        /// <summary>
        /// Calls the private handler with a null sender and empty event args. A missing handler
        /// makes GetMethod return null, and the test then fails with a NullReferenceException.
        /// </summary>
        private static void Click(Form form)
        {
            form.GetType().GetMethod("btnOK_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        private static string Day(int offset)
        {
            return DateTime.Today.AddDays(offset).ToString("yyyy-MM-dd");
        }

        [Fact]
        public void LoginAcceptsTheAdministratorAndRefusesAWrongPassword()
        {
            TestDb.Create();
            LoginFrm login = new LoginFrm();
            // The first press comes with both boxes empty and must show the missing-name message.
            Click(login);
            Assert.Equal("请输入用户名！", Field<Label>(login, "lblMsg").Text);
            Field<TextBox>(login, "txtName").Text = "admin";
            Field<TextBox>(login, "txtPassword").Text = "x";
            Click(login);
            Assert.Equal("用户名或密码错误！", Field<Label>(login, "lblMsg").Text);
            // A wrong password leaves DialogResult at None, so the dialog stays open.
            Assert.Equal(DialogResult.None, login.DialogResult);
            Field<TextBox>(login, "txtPassword").Text = "admin";
            Click(login);
            Assert.Equal(DialogResult.OK, login.DialogResult);
            // A successful login fills the static UserLogin fields with the seeded administrator:
            // ID 0, role 0.
            Assert.Equal("0 admin 0 系统管理员", UserLogin.UserID + " " + UserLogin.UserName + " " + UserLogin.RoleID + " " + UserLogin.RoleName);
        }

        [Fact]
        public void EditPasswordChecksBothEntriesAndStoresTheNewOne()
        {
            TestDb.Create();
            // The constructor takes user ID 0, the administrator whose password is changed.
            EditPasswordFrm edit = new EditPasswordFrm(0);
            Field<TextBox>(edit, "txtOld").Text = "admin";
            Field<TextBox>(edit, "txtNew").Text = "new";
            Field<TextBox>(edit, "txtConfirm").Text = "neu";
            Click(edit);
            // The old password is correct here, so only the mismatch between the new entries can
            // cause this message.
            Assert.Equal("两次输入的新密码不一致！", Field<Label>(edit, "lblMsg").Text);
            Field<TextBox>(edit, "txtConfirm").Text = "new";
            Field<TextBox>(edit, "txtOld").Text = "wrong";
            Click(edit);
            Assert.Equal("原密码错误！", Field<Label>(edit, "lblMsg").Text);
            Field<TextBox>(edit, "txtOld").Text = "admin";
            Click(edit);
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            // After the change, the old password is refused and the new one accepted.
            Assert.False(new UserFCD().Login("admin", "admin"));
            Assert.True(new UserFCD().Login("admin", "new"));
        }

        [Fact]
        public void MainFrmOffersOnlyTheRolesItems()
        {
            TestDb.Create();
            // Role 1 gets one clerk user and exactly five permission codes.
            TestDb.Run("INSERT INTO Role VALUES (1, '营业员'); INSERT INTO Users VALUES (1, 'clerk', '1', 1);"
                + "INSERT INTO RolePermission VALUES (1, 'X5800'), (1, '5200'), (1, '5201'), (1, '5700'), (1, '5704');");
            // The clerk logs in before MainFrm is constructed, so the menu is built for role 1.
            Assert.True(new UserFCD().Login("clerk", "1"));
            using (MainFrm main = new MainFrm())
            {
                string[] names = { "mnuSell", "tsbSell", "mnuMember", "mnuLogin", "mnuFill", "mnuSysManage", "mnuBackUp", "mnuRestore", "mnuInfo", "tsbInPlan", "mnuReport" };
                // Keeps the items from the fixed list whose Available flag is set, in list order.
                // The expected result leaves out mnuFill, mnuRestore, mnuInfo, tsbInPlan and
                // mnuReport.
                string available = string.Join(" ", names.Where(n => Field<ToolStripItem>(main, n).Available));
                Assert.Equal("mnuSell tsbSell mnuMember mnuLogin mnuSysManage mnuBackUp", available);
                StartForm start = Field<StartForm>(main, "stFrm");
                Assert.True(Field<Button>(start, "btnSell").Enabled);
                Assert.False(Field<Button>(start, "btnInPlan").Enabled);
            }
        }

        [Fact]
        public void StartFormCountsEachAlert()
        {
            TestDb.Create();
            // A holds 4 units against a minimum of 10, in a batch that expires in three days. B is
            // stopped and has no price or minimum, and its batch expired yesterday. R1 is not
            // booked. C has a minimum of 5 and no price.
            TestDb.Run("INSERT INTO Medicine (ID, Name, Price, MinStorage) VALUES (1, 'A', 5, 10);"
                + "INSERT INTO Medicine (ID, Name, IsStop) VALUES (2, 'B', 1);"
                + "INSERT INTO MedicineBatch (MedicineID, EffectiveDate, Count) VALUES (1, @p0, 4), (2, @p1, 2);"
                + "INSERT INTO InStorage (ID, IsBooked) VALUES ('R1', 0), ('R2', 1);"
                + "INSERT INTO MedicineChs (ID, Name, MinStorage) VALUES (1, 'C', 5);", Day(3), Day(-1));
            using (StartForm start = new StartForm(new StartPermission(true)))
            {
                // Only rows with at least three sub-items are counted; the third holds the number
                // shown for the alert named by the item's Name.
                string items = string.Join(" ", Field<ListView>(start, "lsvInfo").Items.Cast<ListViewItem>()
                    .Where(i => i.SubItems.Count > 2).Select(i => i.Name + "=" + i.SubItems[2].Text));
                // XUnSelled is 2 because both A and B hold stock with no sale recorded; every
                // other alert matches one seeded row.
                Assert.Equal("XLittleMdc=1 XNotInStorage=1 XNoPrice=1 XNoMinStorage=1 XEffecting=1 XEffected=1 XStop=1 XUnSelled=2 "
                    + "ZLittleMdc=1 ZNoPrice=1", items);
            }
        }

        [Fact]
        public void MsgInfoFrmListsTheRowsOfItsKey()
        {
            TestDb.Create();
            TestDb.Run("INSERT INTO Medicine (ID, Name) VALUES (1, '阿莫西林');"
                + "INSERT INTO MedicineBatch (MedicineID, BatchNumber, EffectiveDate, Count) VALUES (1, 'B01', @p0, 8), (1, 'B02', @p1, 8);", Day(5), Day(400));
            // With 5 as the second argument, the batch five days out is listed and the one 400
            // days out is not.
            using (MsgInfoFrm info = new MsgInfoFrm("XDetail", 5))
            {
                DataGridView grid = Field<DataGridView>(info, "dgvXEffecting");
                Assert.Equal("近效期药品： 1 条记录", Field<Label>(info, "lblMsg").Text);
                Assert.Equal("阿莫西林 B01", grid.Rows[0].Cells["Name"].Value + " " + grid.Rows[0].Cells["BatchNumber"].Value);
            }
        }

        [Fact]
        public void EveryListHoldsTheColumnsItsGridBinds()
        {
            TestDb.Create();
            StorageManageFCD fcd = new StorageManageFCD();
            string day = DateTime.Today.ToString("yyyy-MM-dd");
            // Maps each grid name on the detail form to the query that fills it; dgvXUnSell is
            // paired with GetXUnSelledDetail.
            Dictionary<string, DataTable> lists = new Dictionary<string, DataTable>
            {
                { "dgvXLittleMdc", fcd.GetXLittleMdc() }, { "dgvXNotInStorage", fcd.GetXNotInStorage() },
                { "dgvXNoPrice", fcd.GetXNoPrice() }, { "dgvXNoMinStorage", fcd.GetXNoMinStorage() },
                { "dgvXEffecting", fcd.GetXEffecting(day, day) }, { "dgvXEffected", fcd.GetXEffected(day) },
                { "dgvXStop", fcd.GetXStop() }, { "dgvXUnSell", fcd.GetXUnSelledDetail(day) },
                { "dgvZLittleMdc", fcd.GetZLittleMdc() }, { "dgvZNotInStorage", fcd.GetZNotInStorage() },
                { "dgvZNoPrice", fcd.GetZNoPrice() }, { "dgvZNoMinStorage", fcd.GetZNoMinStorage() }, { "dgvZStop", fcd.GetZStop() }
            };
            using (MsgInfoFrm x = new MsgInfoFrm("XDetail", 1))
            using (MsgInfoFrm z = new MsgInfoFrm("ZDetail", -1))
            {
                // Character 3 follows the "dgv" prefix, so "dgvZStop" selects the ZDetail form.
                // Every bound DataPropertyName missing from the table's columns is reported as
                // grid.property.
                string missing = string.Join(" ", lists.SelectMany(l => Field<DataGridView>(l.Key[3] == 'X' ? x : z, l.Key).Columns
                    .Cast<DataGridViewColumn>().Where(c => !l.Value.Columns.Contains(c.DataPropertyName)).Select(c => l.Key + "." + c.DataPropertyName)));
                Assert.Equal("", missing);
            }
        }

        [Fact]
        public void ExpiryWindowIncludesTodayAndItsEndAndSkipsEmptyBatches()
        {
            TestDb.Create();
            TestDb.Run("INSERT INTO Medicine (ID, Name) VALUES (1, 'A');"
                + "INSERT INTO MedicineBatch (MedicineID, BatchNumber, EffectiveDate, Count) VALUES "
                + "(1, 'today', @p0, 1), (1, 'end', @p1, 1), (1, 'after', @p2, 1),"
                + "(1, 'yesterday', @p3, 1), (1, 'empty', @p4, 0);", Day(0), Day(30), Day(31), Day(-1), Day(-2));
            StorageManageFCD fcd = new StorageManageFCD();
            Func<DataTable, string> batches = t => string.Join(" ", t.Rows.Cast<DataRow>().Select(r => r["BatchNumber"]));
            // Both ends of the window are inclusive: the batches at day 0 and day 30 are listed,
            // and the one at day 31 is not.
            Assert.Equal("today end", batches(fcd.GetXEffecting(Day(0), Day(30))));
            // Only yesterday's batch counts as expired: the day-0 batch is not yet expired, and
            // the expired batch with count 0 is skipped.
            Assert.Equal("yesterday", batches(fcd.GetXEffected(Day(0))));
        }

        [Fact]
        public void ShortageNeedsASetMinimumAndUnsoldMeansInStockWithNoSaleSinceTheCutoff()
        {
            TestDb.Create();
            // The four minimum cases are below, equal, NULL and 0. Only below and equal have
            // sales: one 91 days ago and one exactly on the 90-day cutoff.
            TestDb.Run("INSERT INTO Medicine (ID, Name, MinStorage) VALUES (1, 'below', 5), (2, 'equal', 3), (3, 'unset', NULL), (4, 'empty', 0);"
                + "INSERT INTO MedicineBatch (MedicineID, Count) VALUES (1, 2), (1, 2), (2, 3), (3, 1);"
                + "INSERT INTO Sell (MedicineID, RetailDate) VALUES (1, @p0), (2, @p1);", Day(-91), Day(-90));
            StorageManageFCD fcd = new StorageManageFCD();
            Func<DataTable, string> names = t => string.Join(" ", t.Rows.Cast<DataRow>().Select(r => r["Name"] + ":" + r["Count"]));
            // Shortage needs stock strictly below the minimum: 2+2=4 < 5 is listed, while 3
            // against 3 is not.
            Assert.Equal("below:4", names(fcd.GetXLittleMdc()));
            // Both NULL and 0 count as an unset minimum; empty has no batches and reports Count 0.
            Assert.Equal("empty:0 unset:1", names(fcd.GetXNoMinStorage()));
            DataTable unsold = fcd.GetXUnSelledDetail(Day(-90));
            // A sale on the cutoff day keeps equal off the list; empty has no stock, so it is
            // never unsold.
            Assert.Equal("below:4 unset:1", names(unsold));
            // The row for below carries its last sale date as a string in the same form that Day
            // produces.
            Assert.Equal(Day(-91), unsold.Rows[0]["RetailDate"]);
        }
    }
}
