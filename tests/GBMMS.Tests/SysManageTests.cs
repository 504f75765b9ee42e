/*
 * Covers the splash's startup commands, the main window's timed daily backup, the parameters
 * dialog, file copy progress and emptying the stock tables. Modal windows are answered by Answer,
 * a WinForms timer that sets DialogResult on the first modal form it finds. It fires only while
 * the UI thread pumps messages, which happens inside ShowDialog or in Pump. RunSplash combines a
 * temporary Installation, a command line and Answer, then waits up to thirty seconds for MainFrm.
 * Results are checked by querying the database directly through Count.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using CalmeVik.GBMMS.Common;
using CalmeVik.GBMMS.Facade;
using CalmeVik.GBMMS.Model;
using Timer = System.Windows.Forms.Timer;
using static CalmeVik.GBMMS.Tests.TestDb;

namespace CalmeVik.GBMMS.Tests
{
    [Collection("Program")]
    public class SysManageTests
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Answers every modal window (login, message, dialog) with result until disposed.
        /// </summary>
        internal static Timer Answer(DialogResult result)
        {
            // A WinForms timer ticks on the UI thread, so it can set DialogResult while a modal
            // form's own loop is running. Disposing the returned timer stops it.
            Timer timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                // Setting DialogResult on a modal form closes it with that result.
                Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (modal != null)
                {
                    modal.DialogResult = result;
                }
            };
            timer.Start();
            return timer;
        }

        static bool Pump(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            // Stops as soon as done is true or after 30 seconds. The last call reports the state
            // at that moment, so false means a timeout.
            while (!done() && watch.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        static void Admin()
        {
            UserLogin.UserID = 0;
            UserLogin.RoleID = 0;
            UserLogin.UserName = "admin";
            UserLogin.RoleName = "系统管理员";
        }

        static long Count(string sql)
        {
            // Reads the first column of the first row, such as a COUNT(*) result, widened to long.
            return Convert.ToInt64(DataAccess.GetTable(sql).Rows[0][0]);
        }

        /// <summary>
        /// Starts the splash with a command line, accepts the login it then opens and closes the main window it shows.
        /// </summary>
        static void RunSplash(string command, string data)
        {
            Admin();
            SplashFrm.ArgCommand = command;
            // The usings are disposed in reverse order: the answering timer stops first, then the
            // splash, then the installation is undone.
            using (Installation installation = new Installation())
            using (SplashFrm splash = new SplashFrm())
            using (Answer(DialogResult.OK))
            {
                // Settings point at the test database before Show, so the command and the login
                // work on it.
                installation.Install(data);
                splash.Show();
                Assert.True(Pump(() => Application.OpenForms.OfType<MainFrm>().Any()), "no login after " + command);
                // Disposing the main window ends the run; Single fails if more than one main
                // window opened.
                Application.OpenForms.OfType<MainFrm>().Single().Dispose();
            }
        }

        [Fact]
        public void SplashRestoreCopiesTheBackUpBackThenLogsIn()
        {
            string data = TestDb.Create();
            // The backup is taken before the insert, so restoring it must bring Medicine back to
            // zero rows.
            string backUp = data + ".bak";
            File.Copy(data, backUp);
            TestDb.Run("INSERT INTO Medicine (Name) VALUES ('阿莫西林')");
            RunSplash("Restore|" + backUp + "|" + data, data);
            Assert.Equal(0, Count("SELECT COUNT(*) FROM Medicine"));
        }

        [Theory]
        [InlineData("Optimize")]
        [InlineData("Adjust")]
        public void SplashCompactsTheDataFileThenLogsIn(string command)
        {
            string data = TestDb.Create();
            // 500 rows of 2000 random bytes as hex (4000 characters each, about two million in
            // all) are added and then deleted. This leaves free space that compacting must
            // reclaim.
            TestDb.Run("WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 500) "
                + "INSERT INTO Medicine (Name) SELECT hex(randomblob(2000)) FROM n; DELETE FROM Medicine;");
            long before = new FileInfo(data).Length;
            RunSplash(command + "|" + data, data);
            // After compacting, the file must be under a tenth of its size before.
            Assert.True(new FileInfo(data).Length < before / 10);
        }

        [Fact]
        public void MainTimerBacksUpOnceADayOnlyWhenSwitchedOnAndGoesOnAfterAFailure()
        {
            TestDb.Create();
            Admin();
            string folder = Path.Combine(Path.GetTempPath(), "gbmms-" + Guid.NewGuid().ToString("N"));
            // The expected name carries today's date as yyyyMMdd, so all of one day's backups
            // share a single file name.
            string file = Path.Combine(folder, "GBMMS_Data_" + DateTime.Now.ToString("yyyyMMdd") + ".mdb");
            SysDispositionFCD.SetValue("BackUpPath", folder);
            using (MainFrm main = new MainFrm())
            using (Answer(DialogResult.OK))
            {
                // Invokes the status bar timer's private handler directly, eight times per batch,
                // rather than waiting for the timer.
                MethodInfo tick = typeof(MainFrm).GetMethod("tmrStatusBar_Tick", Private);
                Action ticks = delegate
                {
                    for (int i = 0; i < 8; i++)
                    {
                        tick.Invoke(main, new object[] { null, EventArgs.Empty });
                    }
                };
                ticks();
                // With AutoBackUp still off, no backup folder may be created.
                Assert.False(Directory.Exists(folder));
                SysDispositionFCD.SetValue("AutoBackUp", true);
                ticks();
                // The first backup's write time is kept to prove the later ticks leave it alone.
                DateTime made = File.GetLastWriteTimeUtc(file);
                TestDb.Run("INSERT INTO Medicine (Name) VALUES ('阿莫西林')");
                // Sleeping over a second lets any rewrite show up in the write time, and the
                // inserted row gives the database something new to copy.
                Thread.Sleep(1100);
                ticks();
                Assert.Equal(new[] { file }, Directory.GetFiles(folder));
                Assert.Equal(made, File.GetLastWriteTimeUtc(file));

                Directory.Delete(folder, true);
                // A plain file with the folder's name makes the backup fail. Once that file is
                // deleted, the next batch must still create the backup.
                File.WriteAllText(folder, "");
                ticks();
                File.Delete(folder);
                ticks();
                Assert.True(File.Exists(file));
            }
        }

        [Fact]
        public void StartPageLeavesOutChineseMedicineSwitchedOffInParameters()
        {
            TestDb.Create();
            TestDb.Run("INSERT INTO MedicineChs (Name, IsStop) VALUES ('当归', 1)");
            // The answering timer starts inside Shown, and the check box is cleared and OK clicked
            // in that same handler before the timer's first tick.
            Timer closer = null;
            using (DispositionFrm disposition = new DispositionFrm())
            {
                disposition.Shown += delegate
                {
                    closer = Answer(DialogResult.Cancel);
                    Field<CheckBox>(disposition, "chkMedicineChinese").Checked = false;
                    Field<Button>(disposition, "btnOK").PerformClick();
                };
                Assert.Equal(DialogResult.OK, disposition.ShowDialog());
                closer.Dispose();
            }
            Assert.False(SysDispositionFCD.MedicineChinese);
            using (StartForm start = new StartForm(new StartPermission(true)))
            {
                ListView list = Field<ListView>(start, "lsvInfo");
                Assert.DoesNotContain(list.Items.Cast<ListViewItem>(), i => i.Name.StartsWith("Z"));
            }
        }

        [Fact]
        public void FileCopyRisesOnTheFormThreadAndEndsOnceEvenOnError()
        {
            string from = Path.GetTempFileName();
            string to = from + ".copy";
            // One mebibyte from a fixed seed, large enough to need more than ten progress reports.
            byte[] bytes = new byte[1 << 20];
            new Random(1).NextBytes(bytes);
            File.WriteAllBytes(from, bytes);
            List<int> seen = new List<int>();
            int thread = Thread.CurrentThread.ManagedThreadId;
            FileCopy.ProgressCompletedEventHandler handler = delegate (int p)
            {
                // A call off the form's thread is recorded as -1, which breaks the ordering and
                // range checks below.
                seen.Add(Thread.CurrentThread.ManagedThreadId == thread ? p : -1);
            };
            FileCopy.ProgressCompleted += handler;
            try
            {
                using (Form form = new Form())
                using (Answer(DialogResult.OK))
                {
                    form.Show();
                    // Pump keeps the message loop running until DONE is seen, so reports delivered
                    // on the form's thread can arrive.
                    FileCopy.CopyFile(from, to, form);
                    Assert.True(Pump(() => seen.Contains(FileCopy.DONE)));
                    // Copying from a missing source must report FAILED and nothing else, as the
                    // last three entries show.
                    FileCopy.CopyFile(from + ".none", to, form);
                    Assert.True(Pump(() => seen.Contains(FileCopy.FAILED)));
                }
            }
            finally
            {
                // ProgressCompleted is static, so the handler is removed even if an assertion
                // fails, keeping later copies from feeding this list.
                FileCopy.ProgressCompleted -= handler;
            }
            Assert.Equal(bytes, File.ReadAllBytes(to));
            // Every entry but DONE and FAILED must strictly rise: sorted and distinct must equal
            // the original. For example, 0, 7, 15 passes, while 0, 7, 7 fails.
            List<int> progress = seen.Take(seen.Count - 2).ToList();
            Assert.Equal(progress.OrderBy(p => p).Distinct(), progress);
            Assert.Equal(new[] { 100, FileCopy.DONE, FileCopy.FAILED }, seen.Skip(seen.Count - 3));
            // More than ten reports with a non-negative first value, so no -1 from another thread
            // leads the list.
            Assert.True(progress.Count > 10 && progress[0] >= 0);
        }

        [Fact]
        public void InitAndClearEmptyOnlyTheStockOnceConfirmed()
        {
            TestDb.Create();
            // One row in each of seven stock tables, so the stock count is 7 until a confirmed
            // clear.
            const string fill = "INSERT INTO Medicine (Name) VALUES ('a'); INSERT INTO MedicineBatch (MedicineID) VALUES (1);"
                + " INSERT INTO InStorage (ID) VALUES ('1'); INSERT INTO Sell (MedicineID, RetailDate) VALUES (1, '2024-01-01');"
                + " INSERT INTO MedicineChs (Name) VALUES ('b'); INSERT INTO MedicineChsBatch (MedicineID) VALUES (1);"
                + " INSERT INTO InStorageChs (ID) VALUES ('1');";
            const string stock = "SELECT (SELECT COUNT(*) FROM Medicine) + (SELECT COUNT(*) FROM MedicineBatch)"
                + " + (SELECT COUNT(*) FROM InStorage) + (SELECT COUNT(*) FROM Sell) + (SELECT COUNT(*) FROM MedicineChs)"
                + " + (SELECT COUNT(*) FROM MedicineChsBatch) + (SELECT COUNT(*) FROM InStorageChs)";
            // Users, roles, permissions and parameters must come through both operations
            // unchanged.
            const string rest = "SELECT (SELECT COUNT(*) FROM Users) + (SELECT COUNT(*) FROM Role)"
                + " + (SELECT COUNT(*) FROM Permission) + (SELECT COUNT(*) FROM Parameter)";
            long kept = Count(rest);
            TestDb.Run(fill);
            using (SysManage sys = new SysManage())
            {
                using (Answer(DialogResult.No))
                {
                    // Answering No must leave all seven stock rows in place.
                    sys.btnClear_Click(null, null);
                }
                Assert.Equal(7, Count(stock));
                using (Answer(DialogResult.Yes))
                {
                    sys.btnClear_Click(null, null);
                    Assert.Equal(0, Count(stock));
                    // Clearing sets IsSysDB, while Init below leaves it false; the stock ends
                    // empty either way.
                    Assert.True(SysDispositionFCD.IsSysDB);
                    TestDb.Run(fill);
                    // Init runs while Yes is still being answered, so any confirmation it asks for
                    // is accepted.
                    sys.btnInit_Click(null, null);
                }
            }
            Assert.Equal(0, Count(stock));
            Assert.False(SysDispositionFCD.IsSysDB);
            Assert.Equal(kept, Count(rest));
        }
    }
}
