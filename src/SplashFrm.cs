/*
 * Shows the startup screen, fills the version labels from DataBaseInfo, and then either logs in
 * directly or first runs the database task named in ArgCommand. A Restore command copies a file
 * through FileCopy and waits for its progress callbacks, logging in from Completed once progress
 * passes 100. Optimize and Adjust compact the database while the handler runs and log in right
 * after. Login shows LoginFrm modally and, on OK, opens MainFrm and hides this form, which stays
 * alive as the form given to Application.Run.
 */
using System;
using System.Windows.Forms;
using CalmeVik.GBMMS.Common;
using CalmeVik.GBMMS.Windows.Login;

namespace CalmeVik.GBMMS
{
    public partial class SplashFrm : Form
    {
        /// <summary>
        /// Set by Main before this form is created, then read and cleared in SplashFrm_Shown.
        /// </summary>
        public static string ArgCommand = "";
        public SplashFrm()
        {
            InitializeComponent();
            this.lblVersion.BackColor = GBMMSColor.Info;
        }

        private void SplashFrm_Shown(object sender, EventArgs e)
        {
            try
            {
                CalmeVik.GBMMS.Common.DataBaseInfo.GetRegeditValue();
                this.lblVersion.Text = "V" + CalmeVik.GBMMS.Common.DataBaseInfo.Version;
                this.lblVerType.Text = CalmeVik.GBMMS.Common.DataBaseInfo.VersionType;
                if (SplashFrm.ArgCommand.Length > 1)
                {
                    Application.DoEvents();
                    // The command is split on '|', so "Restore|a.mdb|b.mdb" gives parts[1] "a.mdb"
                    // and parts[2] "b.mdb" for CopyFile.
                    string[] parts = SplashFrm.ArgCommand.Split('|');
                    switch (parts[0])
                    {
                        case "Restore":
                            {
                                //还原
                                FileCopy.ProgressCompleted += new FileCopy.ProgressCompletedEventHandler(Completed);
                                this.lblMsg.Visible = true;
                                this.pgbInit.Visible = true;
                                this.lblMsg.Text = "正在还原数据库。。。";
                                // Login is not called here; it runs from Completed once FileCopy
                                // reports a value above 100.
                                FileCopy.CopyFile(parts[1], parts[2], this);
                                break;
                            }
                        case "Optimize":
                            {
                                //优化
                                this.lblMsg.Visible = true;
                                this.lblMsg.Text = "正在优化数据库。。。";
                                AccessDataBase adb = new AccessDataBase();
                                // Optimize and Adjust differ only in the message shown; both
                                // compact the file named in parts[1].
                                adb.Compact(parts[1], this);
                                lblMsg.Visible = false;
                                Login();
                                break;
                            }
                        case "Adjust":
                            {
                                //整理
                                this.lblMsg.Visible = true;
                                this.lblMsg.Text = "正在整理数据库。。。";
                                AccessDataBase adb1 = new AccessDataBase();
                                adb1.Compact(parts[1], this);
                                lblMsg.Visible = false;
                                Login();
                                break;
                            }
                    }

                    SplashFrm.ArgCommand = "";
                }
                else
                {
                    Login();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Application.Exit();
            }
        }

        private void Login()
        {
            Application.DoEvents();
            LoginFrm loginFrm = new LoginFrm();
            Application.DoEvents();
            if (loginFrm.ShowDialog() == DialogResult.OK)
            {
                loginFrm.Close();
                MainFrm mf = new MainFrm();
                mf.Show();
                // The form is hidden rather than closed, because closing the form passed to
                // Application.Run would end the message loop and take MainFrm with it.
                this.Visible = false;
            }
            else
            {
                Application.Exit();
            }
        }

        private void Completed(int percent)
        {
            if (percent > 100)
            {
                this.lblMsg.Visible = false;
                this.pgbInit.Visible = false;
                // Removing a newly built delegate works because delegates compare equal by target
                // and method, and it keeps later callbacks from running Login again.
                FileCopy.ProgressCompleted -= new FileCopy.ProgressCompletedEventHandler(Completed);
                Login();
            }
            else
            {
                pgbInit.Value = percent;
            }
        }
    }
}
