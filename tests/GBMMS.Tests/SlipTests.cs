/*
 * Checks that menu items and separators in the main window follow a role's permissions, and that
 * an alert window opened with code 8 selects its unsold page. MainFrmForRole creates a fresh
 * database with one role holding the given codes. It then signs in user 1 with that role before
 * MainFrm is built.
 */
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using CalmeVik.GBMMS.Model;
using static CalmeVik.GBMMS.Tests.TestDb;

namespace CalmeVik.GBMMS.Tests
{
    [Collection("Program")]
    public class SlipTests
    {
        private static MainFrm MainFrmForRole(params string[] codes)
        {
            TestDb.Create();
            TestDb.Run("INSERT INTO Role (ID, Name) VALUES (1, '店员')");
            foreach (string code in codes)
            {
                // Each code goes in as a parameter, giving one RolePermission row per code.
                TestDb.Run("INSERT INTO RolePermission (RoleID, Code) VALUES (1, @p0)", code);
            }
            UserLogin.UserID = 1;
            UserLogin.RoleID = 1;
            return new MainFrm();
        }

        [Fact]
        public void OutStorageAloneGetsNoSeparatorAtTheTopOfTheWorkMenu()
        {
            using (MainFrm frm = MainFrmForRole("X5900"))
            {
                Assert.True(Field<ToolStripMenuItem>(frm, "mnuOutStorage").Available);
                // Available is checked rather than Visible, because Visible reads false while the
                // window has not been shown.
                Assert.False(Field<ToolStripSeparator>(frm, "toolStripMenuItem7").Available);
            }
        }

        [Fact]
        public void AdjustAndBackUpAloneGetNoSeparatorAtTheTopOfSysManage()
        {
            using (MainFrm frm = MainFrmForRole("5700", "5701", "5704"))
            {
                // With only these three codes, the separator above the group must be hidden while
                // toolStripMenuItem4 stays available.
                Assert.False(Field<ToolStripSeparator>(frm, "toolStripMenuItem10").Available);
                Assert.True(Field<ToolStripSeparator>(frm, "toolStripMenuItem4").Available);
            }
        }

        [Fact]
        public void UnsoldAlertOpensTheUnsoldPage()
        {
            TestDb.Create();
            using (MsgInfoFrm frm = new MsgInfoFrm("XDetail", 8))
            {
                Assert.Same(Field<TabPage>(frm, "tbpXUnSell"), Field<TabControl>(frm, "tbcMdc").SelectedTab);
            }
        }
    }
}
