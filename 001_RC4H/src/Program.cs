/*
 * Starts the application only when no other copy is running: a named mutex derived from the user's
 * app data path and a count of processes sharing this process's name must both show a single
 * instance before FrmData runs.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace RC_4H
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool runone;
            // Backslashes are replaced because Windows reads a backslash in a mutex name as a
            // namespace separator; runone comes back true only when this call created the mutex.
            Mutex run = new Mutex(true, Application.UserAppDataPath.Replace("\\", "_"), out runone);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            string processName = Process.GetCurrentProcess().ProcessName;//当前进程的名字
            Process[] ps = Process.GetProcessesByName(processName);
            // The status file is set to "1" before either check runs, and a refused start keeps it
            // at "1", since the copy that refused it is running.
            Communal.writeTxt("1");
            #region 判断程序是否重复执行
            if (runone)
            {
                // A second process with the same name still blocks the start, even if its mutex
                // name differs.
                if (ps.Length > 1)//判断程序进程数
                {
                    MessageBox.Show("Program has been started!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Communal.writeTxt("1");
                    Application.Exit();
                }
                else
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new FrmData());
                }
            }
            else
            {
                // The mutex already existed, so another instance holds it.
                MessageBox.Show("Program has been started!", "Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);
                Communal.writeTxt("1");
            }
            #endregion


        }
    }
}
