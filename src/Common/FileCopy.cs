/*
 * Copies a file on a background thread in 64 KB blocks and reports progress through the static
 * ProgressCompleted event. Every report goes to the owner form's thread with BeginInvoke, so
 * handlers may touch controls. A percentage is raised only when it changes, and a final DONE or
 * FAILED follows after any error has been shown. CopyFile returns at once, and BeginInvoke needs
 * the owner's window handle until that final report.
 */
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace CalmeVik.GBMMS.Common
{
    /// <summary>
    /// 文件复制: 在后台线程按块复制, 进度在所给窗体的线程上报告
    /// </summary>
    public static class FileCopy
    {
        /// <summary>
        /// 复制成功后报告的值
        /// </summary>
        public const int DONE = 101;
        /// <summary>
        /// 复制出错(错误已提示)后报告的值
        /// </summary>
        public const int FAILED = 102;

        private const int BLOCK_SIZE = 64 * 1024;

        public delegate void ProgressCompletedEventHandler(int percent);

        /// <summary>
        /// 进度 0 到 100, 结束时再报告一次大于 100 的值: DONE 或 FAILED
        /// </summary>
        public static event ProgressCompletedEventHandler ProgressCompleted;

        public static void CopyFile(string source, string destination, Form owner)
        {
            source = source.Replace('\\', Path.DirectorySeparatorChar);
            destination = destination.Replace('\\', Path.DirectorySeparatorChar);
            // The thread's delegate captures the already normalised paths.
            Thread thread = new Thread(delegate () { Copy(source, destination, owner); });
            // A background thread does not keep the process alive, so closing the application ends
            // a copy that is still running.
            thread.IsBackground = true;
            thread.Start();
        }

        private static void Copy(string source, string destination, Form owner)
        {
            string error = null;
            try
            {
                // FileShare.ReadWrite lets the copy open a source that another program still has
                // open for writing.
                using (FileStream from = new FileStream(source, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (FileStream to = new FileStream(destination, FileMode.Create, FileAccess.Write))
                {
                    byte[] buffer = new byte[BLOCK_SIZE];
                    long length = from.Length;
                    long copied = 0;
                    int last = -1;
                    int read;
                    while ((read = from.Read(buffer, 0, buffer.Length)) > 0)
                    {
                        to.Write(buffer, 0, read);
                        copied += read;
                        // For example, a 204800-byte file after its first 65536-byte block gives
                        // 65536*100/204800 = 32. An empty file never enters the loop, so there is
                        // no division by zero.
                        int percent = (int)(copied * 100 / length);
                        if (percent != last)
                        {
                            last = percent;
                            Raise(owner, percent);
                        }
                    }
                    // Makes sure 100 is reported on success even when the loop raised nothing, as
                    // with an empty file.
                    if (last != 100)
                    {
                        Raise(owner, 100);
                    }
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
            }
            // The final report is queued on the same thread after every progress report, so
            // handlers receive it last.
            owner.BeginInvoke(new MethodInvoker(delegate
            {
                if (error != null)
                {
                    MessageBox.Show(owner, error, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                OnProgressCompleted(error == null ? DONE : FAILED);
            }));
        }

        private static void Raise(Form owner, int percent)
        {
            owner.BeginInvoke(new MethodInvoker(delegate { OnProgressCompleted(percent); }));
        }

        private static void OnProgressCompleted(int percent)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot cause a null call.
            ProgressCompletedEventHandler handler = ProgressCompleted;
            if (handler != null)
            {
                handler(percent);
            }
        }
    }
}
