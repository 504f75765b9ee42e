/*
 * Checks trial and registration behaviour against a fresh installation from the Installation base
 * class. It covers the splash's version labels, the 45-day starting trial, the daily countdown,
 * expiry, refusal to start without the registry key or trial file, and a refused registration
 * code. Trial state is written through UseEffective or MakeFile, then re-read with
 * DataBaseInfo.GetRegeditValue, so each assertion follows a write-then-read pair. Private handlers
 * and controls are reached by reflection and the Field helper.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using CalmeVik.GBMMS.Common;
using CalmeVik.GBMMS.Facade;
using CalmeVik.GBMMS.Model;
using CalmeVik.GBMMS.Register;
using static CalmeVik.GBMMS.Tests.TestDb;

namespace CalmeVik.GBMMS.Tests
{
    [Collection("Program")]
    public class LicenceTests : Installation
    {
        /// <summary>
        /// Rewrites the trial file as UseEffective writes it.
        /// </summary>
        private static void SetTrial(int lastLoginDaysAgo, int value)
        {
            // A positive lastLoginDaysAgo puts the last login in the past. A negative one puts it
            // in the future; for example, -5 gives today plus five days.
            UseEffective.LastLogin = DateTime.Now.Date.AddDays(-lastLoginDaysAgo).ToString();
            UseEffective.Value = value.ToString();
            UseEffective.Write(Licence("WinUser.sys"), SecurityDES.GetDayBytes(""));
        }

        [Fact]
        public void SplashShowsTheInstalledVersionAndTheTrialStartsAt45Days()
        {
            Install();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(ProductKey + @"\Setup", true))
            {
                key.SetValue("Version", "9.9");
                key.SetValue("VersionType", "网络版");
            }
            // Re-reads after the values change, so the splash shows 9.9 and 网络版 rather than what
            // the installer wrote.
            DataBaseInfo.GetRegeditValue();
            // A command that matches no case keeps the splash from opening the login dialog.
            SplashFrm.ArgCommand = "--";
            using (SplashFrm splash = new SplashFrm())
            {
                // Invokes the private Shown handler directly, so the splash never has to appear on
                // screen.
                typeof(SplashFrm).GetMethod("SplashFrm_Shown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(splash, new object[] { splash, EventArgs.Empty });
                Assert.Equal("V9.9", Field<Label>(splash, "lblVersion").Text);
                Assert.Equal("网络版", Field<Label>(splash, "lblVerType").Text);
            }
            // The database path comes from the install folder: dir followed by
            // \GBMMS_DB\GBMMS_Data.mdb.
            Assert.Equal(dir + @"\GBMMS_DB\GBMMS_Data.mdb", DataBaseInfo.Database);
            Assert.Equal(45, DataBaseInfo.EffectiveUse);
            Assert.True(DataBaseInfo.IsActiveProduct());
        }

        [Fact]
        public void MainWindowAndAboutBoxShowAnUnregisteredTrial()
        {
            Install();
            DataBaseInfo.GetRegeditValue();
            using (AboutFrm about = new AboutFrm())
            {
                Assert.Equal("未注册", Field<Label>(about, "lblMsg").Text);
                Assert.Equal("试用", Field<Label>(about, "txtState").Text);
                Assert.Equal("", Field<Label>(about, "txtNo").Text);
                // A fresh trial ends 45 days from today, shown as yyyy-MM-dd.
                Assert.Equal(DateTime.Now.Date.AddDays(45).ToString("yyyy-MM-dd"), Field<Label>(about, "txtDate").Text);
            }
            TestDb.Create();
            UserLogin.UserID = 0;
            using (MainFrm main = new MainFrm())
            {
                Assert.Equal("未注册", Field<ToolStripStatusLabel>(main, "tsslRegister").Text);
            }
        }

        [Fact]
        public void TrialCountsDownOncePerNewDayAndAClockSetBackAddsNone()
        {
            Install();
            // Last login three days ago with 10 days stored: the first read takes one day off,
            // giving 9. A second read on the same day leaves it at 9.
            SetTrial(3, 10);
            DataBaseInfo.GetRegeditValue();
            Assert.Equal(9, DataBaseInfo.EffectiveUse);
            DataBaseInfo.GetRegeditValue();
            Assert.Equal(9, DataBaseInfo.EffectiveUse);
            // Last login five days ahead, as after setting the clock back, with 9 stored: the read
            // still takes exactly one day, giving 8.
            SetTrial(-5, 9);
            DataBaseInfo.GetRegeditValue();
            Assert.Equal(8, DataBaseInfo.EffectiveUse);
        }

        [Fact]
        public void TrialRunsOutBelowZeroDaysAndTheArchiveOnceItsDateHasPassed()
        {
            Install();
            // With 1 day left and a login yesterday, the read gives 0 and the customer still
            // counts. Starting from 0, the read goes below zero and the check fails.
            SetTrial(1, 1);
            DataBaseInfo.GetRegeditValue();
            Assert.True(new UserFCD().IsOfficialCustomer());
            SetTrial(1, 0);
            DataBaseInfo.GetRegeditValue();
            Assert.False(new UserFCD().IsOfficialCustomer());

            // An archive file in state UseTry whose valid date is yesterday must make the product
            // inactive.
            MakeFile.State = "UseTry";
            MakeFile.ValidDate = DateTime.Now.Date.AddDays(-1).ToString("yyyy-MM-dd");
            MakeFile.Write(Licence("WinActive.dll"), SecurityDES.GetYearBytes(" "));
            DataBaseInfo.GetRegeditValue();
            Assert.False(DataBaseInfo.IsActiveProduct());
        }

        [Fact]
        public void ProgramWithoutItsKeyOrTrialFileDoesNotStart()
        {
            Install();
            // Each failure case starts from a fresh Install. Throws demands exactly Exception,
            // while ThrowsAny accepts any derived type.
            installer.DeleteRegedit();
            Assert.Throws<Exception>(() => DataBaseInfo.GetRegeditValue());
            Install();
            // The trial file is overwritten with sixteen zero bytes, so reading it must fail, with
            // any exception type accepted.
            File.WriteAllBytes(Licence("WinUser.sys"), new byte[16]);
            Assert.ThrowsAny<Exception>(() => DataBaseInfo.GetRegeditValue());
            File.Delete(Licence("WinUser.sys"));
            Assert.Throws<Exception>(() => DataBaseInfo.GetRegeditValue());
        }

        [Fact]
        public void RegistrationIsRefusedAndSaysSo()
        {
            using (RegisterCodeFrm frm = new RegisterCodeFrm())
            {
                Field<TextBox>(frm, "txtCode").Text = "GBMMS-1234-5678";
                // Invokes the private Register handler with a null sender, as if the button were
                // clicked.
                typeof(RegisterCodeFrm).GetMethod("btnRegister_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                Assert.Contains("注册失败", Field<Label>(frm, "lblMsg").Text);
            }
            // The refusal must also leave the global registration flag unset, not only show the
            // message.
            Assert.False(DataBaseInfo.IsRegister);
        }
    }
}
