/*
 * Drives the main window's left navigation bar and tab strip as an administrator by sending
 * mouse-up events straight to the controls. Open selects a bar tab and then the item with a
 * caption, finding both through the bar's Parts map of rectangles to the parts drawn there. The
 * tests check the items on each tab, that an item opens its module in a new page, that a page
 * closed by its close box reopens as a new form, and that returning to the start page recounts its
 * alerts.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using CalmeVik.CSharp.Ctrl;
using CalmeVik.GBMMS.Model;
using TabControl = CalmeVik.VB.Ctrl.TabControl;
using static CalmeVik.GBMMS.Tests.TestDb;

namespace CalmeVik.GBMMS.Tests
{
    [Collection("Program")]
    public class NavigationTests
    {
        /// <summary>
        /// Releases the left mouse button over a point of a control, as a user's click ends.
        /// </summary>
        internal static void MouseUp(Control control, Point at)
        {
            // OnMouseUp is protected on Control, so it is reached by reflection. The event carries
            // one left-button click at the given point.
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
        }

        /// <summary>
        /// Clicks the navigation bar's tab header with this caption, then its item with the same caption.
        /// </summary>
        private static void Open(ToolBox bar, int tab, string caption)
        {
            // Clicks at the top-left Location of the rectangle whose part is the tab header
            // bar[tab].
            MouseUp(bar, bar.Parts().First(p => p.Value == bar[tab]).Key.Location);
            // The ?. cast skips parts that are not ToolBoxItem, such as tab headers.
            MouseUp(bar, bar.Parts().First(p => (p.Value as ToolBoxItem)?.Caption == caption).Key.Location);
        }

        private static MainFrm Administrator()
        {
            TestDb.Create();
            UserLogin.UserID = 0;
            // The database is created before the window so MainFrm loads from it; UserID 0 is the
            // administrator in these tests.
            return new MainFrm();
        }

        [Fact]
        public void AdministratorSeesEveryItemAndAnItemOpensItsModule()
        {
            using (MainFrm main = Administrator())
            {
                ToolBox bar = Field<ToolBox>(main, "leftToolBox");
                TabControl tabs = Field<TabControl>(main, "tabFrm");
                IEnumerable<string> items = Enumerable.Range(0, 4).Select(i => string.Join(",", bar[i].Items.Select(item => item.Caption)));
                Assert.Equal(new[] { "基础资料,用户,会员", "采购,入库,零售,出库,盘点,养护", "药品管理,报表,系统管理", "计算器,在线升级,帮助" }, items);
                // Tab 2 selected, with the start page 首页 showing, is the window's state right
                // after construction.
                Assert.Equal(2, bar.SelectedTabIndex);
                Assert.Equal("首页", ((Form)tabs.SelectedForm).Text);

                Open(bar, 1, "盘点");
                Form shown = (Form)tabs.SelectedForm;
                Assert.IsType<Windows.CheckStorage.CheckStorageFrm>(shown);
                Assert.Equal("盘点", shown.Text);
                // Two pages: the start page plus the opened module.
                Assert.Equal(2, tabs.TabPages.Count);
            }
        }

        [Fact]
        public void ATabClosedWithTheMouseOpensAgainAsANewPage()
        {
            using (MainFrm main = Administrator())
            {
                ToolBox bar = Field<ToolBox>(main, "leftToolBox");
                TabControl tabs = Field<TabControl>(main, "tabFrm");
                Open(bar, 0, "基础资料");
                Form first = (Form)tabs.SelectedForm;

                // CloseBox gives the close-button rectangle of page 1, and the click lands in its
                // centre.
                Rectangle close = TabControl.CloseBox(tabs.Tabs()[1]);
                MouseUp(tabs, new Point(close.X + close.Width / 2, close.Y + close.Height / 2));
                // Indexing TabPages by the closed form returns null once its page is gone.
                Assert.Null(tabs.TabPages[first]);
                Assert.Equal("首页", ((Form)tabs.SelectedForm).Text);

                Open(bar, 0, "基础资料");
                Form second = (Form)tabs.SelectedForm;
                // NotSame proves the module was built anew rather than reused from the closed
                // page.
                Assert.NotSame(first, second);
                Assert.Equal("基础资料", second.Text);
                Assert.NotNull(tabs.TabPages[second]);
                Assert.Equal(2, tabs.TabPages.Count);
            }
        }

        [Fact]
        public void GoingBackToTheStartPageCountsItsAlertsAgain()
        {
            using (MainFrm main = Administrator())
            {
                ToolBox bar = Field<ToolBox>(main, "leftToolBox");
                TabControl tabs = Field<TabControl>(main, "tabFrm");
                ListView alerts = Field<ListView>(Field<StartForm>(main, "stFrm"), "lsvInfo");
                Open(bar, 1, "盘点");
                // The new medicine has MinStorage 10 and no batch rows, which the start page
                // should count as one alert. The start page is not showing at this point, so its
                // list has no XLittleMdc entry yet.
                TestDb.Run("INSERT INTO Medicine (ID, Name, Price, MinStorage) VALUES (1, 'A', 5, 10)");
                Assert.Null(alerts.Items["XLittleMdc"]);

                // Clicking tab 0's header brings the start page back and makes it recount;
                // SubItems[2] holds the count.
                MouseUp(tabs, tabs.Tabs()[0].Location);
                Assert.Equal("1", alerts.Items["XLittleMdc"].SubItems[2].Text);
            }
        }
    }
}
