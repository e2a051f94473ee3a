/*
 * Installs and starts the Windows service named RC12Service, whose executable RCWinServeice.exe
 * sits beside this program. Main first checks whether a service with that name exists. If none
 * does, Main feeds the .NET 4 InstallUtil command to a hidden cmd.exe through Cmd, calls
 * CloseProcess, waits a second and starts the service. If the service already exists, Main only
 * starts it. Errors are shown in a message box rather than thrown.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Threading;
using System.ServiceProcess;



namespace MyInstallFirstWindowsService
{
    class Program
    {
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //本机所在的磁盘地址
            string strDiskPath = System.Environment.SystemDirectory.Substring(0, 3);

            //安装工具所在地址
            string installutilPath = strDiskPath + @"WINDOWS\Microsoft.NET\Framework\v4.0.30319\InstallUtil.exe";
            string serverPath = Application.StartupPath + "\\RCWinServeice.exe";

            // Each path is wrapped in double quotes so that a startup folder containing spaces
            // stays a single argument to InstallUtil.
            string cmdInstallService = string.Format("\"{0}\"  \"{1}\"", installutilPath, serverPath);
            string cmdUnInstallService = string.Format("\"{0}\" -U \"{1}\"", installutilPath, serverPath);

            //判断指定的服务是否已存在
            ServiceController[] services = ServiceController.GetServices();

            // The name comparison is exact and case-sensitive, so n stays 0 unless a service is
            // named exactly RC12Service.
            int n = 0;
            foreach (ServiceController scTemp in services)
            {
                if (scTemp.ServiceName == "RC12Service")
                {
                    n++;
                }
            }

            if (n == 0)
            {
                // Any failure during install or start is shown in a message box, and the program ends.
                try
                {
                    //判断安装工具是否存在
                    if (File.Exists(installutilPath))
                    {
                        string[] cmd = { cmdInstallService };
                        Cmd(cmd);
                        CloseProcess("cmd.exe");
                    }

                    Thread.Sleep(1000);

                    // Reading Status throws if no service of this name is registered, for example
                    // when the install did not run; the catch below reports that.
                    ServiceController sc = new ServiceController("RC12Service");
                    if (sc != null && sc.Status.Equals(ServiceControllerStatus.Stopped)
                        || sc.Status.Equals(ServiceControllerStatus.StopPending))
                    {
                        // A stop-pending service cannot be started; wait until it has stopped.
                        sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                        sc.Start();
                    }
                    sc.Refresh();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                // In this branch only the wait and the start sit inside the try, so an error while
                // reading Status leaves Main uncaught.
                ServiceController sc = new ServiceController("RC12Service");
                if (sc != null && sc.Status.Equals(ServiceControllerStatus.Stopped)
                    || sc.Status.Equals(ServiceControllerStatus.StopPending))
                {
                    try
                    {
                        // WaitForStatus throws a timeout exception if the service has not stopped
                        // within 30 seconds, and Start is then skipped.
                        sc.WaitForStatus(ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(30));
                        sc.Start();
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                sc.Refresh();
            }
        }

        /// <summary>
        /// 运行CMD命令
        /// </summary>
        /// <param name="cmd">要执行命令</param> 
        /// <returns>返回执行命令结果</returns>
        public static string Cmd(string[] cmd)
        {
            // The commands reach cmd.exe through its redirected input, and its standard output is
            // captured as the return value.
            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";

            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            // The error output is drained as it comes, so a full error pipe cannot block the child.
            p.BeginErrorReadLine();
            // AutoFlush sends each written line to cmd.exe at once instead of holding it in the
            // writer's buffer.
            p.StandardInput.AutoFlush = true;
            for (int i = 0; i < cmd.Length; i++)
            {
                p.StandardInput.WriteLine(cmd[i]);
            }
            // Without this exit, cmd.exe would keep waiting for input and ReadToEnd would never
            // return.
            p.StandardInput.WriteLine("exit");
            string strRst = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            p.Close();
            return strRst;

        }

        /// <summary>
        /// Returns true if at least one process matched, and every matching process is closed, not
        /// just the first.
        /// </summary>
        public static bool CloseProcess(string ProcName)
        {
            bool b = false;
            //进程列表
            ArrayList al = new ArrayList();
            string tempName = "";
            int begpos;
            int endpos;

            foreach (Process thisproc in Process.GetProcesses())//对所有正在运行中的程序
            {
                //剥取数据
                tempName = thisproc.ToString();

                //这几步操作是为了剥取数据
                begpos = tempName.IndexOf("(") + 1;
                endpos = tempName.IndexOf(")");
                // Process.ToString gives text such as "System.Diagnostics.Process (notepad)", so
                // the text between the brackets is notepad, and that is what gets compared with
                // ProcName.
                tempName = tempName.Substring(begpos, endpos - begpos);

                //添加进程列表
                al.Add(tempName);

                //如果找到需要关闭 的进程就关闭
                if (tempName == ProcName)
                {
                    // CloseMainWindow returns false for a process with no main window, such as a
                    // hidden console, and the process is then killed.
                    if (!thisproc.CloseMainWindow()) //不行就强制关闭
                        thisproc.Kill();
                    b = true;
                }
            }

            return b;
        }

    }
}
