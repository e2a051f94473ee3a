/*
 * Uninstalls a Windows service when one named "RC12Service" is registered on the machine. Main
 * builds an InstallUtil -U command for RCWinServeice.exe in the program's own folder. Cmd pipes
 * that command into a hidden cmd.exe. CloseProcess then ends every running process whose name
 * matches "cmd.exe".
 */
using System;
using System.Windows.Forms;
using System.ServiceProcess; 


namespace MyInstallFirstWindowsService
{
    class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // The first three characters of the system directory give the drive root, e.g.
            // "C:\Windows\system32" gives "C:\", so InstallUtil is looked up under that drive's
            // fixed .NET 4 folder.
            string windowsDisk = Environment.SystemDirectory.Substring(0, 3);//探索Windows的盘符
            string InstallService = windowsDisk + @"WINDOWS\Microsoft.NET\Framework\v4.0.30319\InstallUtil.exe";
            string serviceName = Application.StartupPath + "\\RCWinServeice.exe";

            // Yields e.g. "C:\WINDOWS\...\InstallUtil.exe" -U "D:\app\RCWinServeice.exe"; the
            // quotes keep paths with spaces as single arguments.
            string formatCommand1 = string.Format("\"{0}\" -U \"{1}\"", InstallService, serviceName);//移除服务

            // Counts services whose name is exactly "RC12Service"; with none registered, Main
            // returns without running anything.
            ServiceController[] services = ServiceController.GetServices();
            int num = 0;
            foreach (ServiceController s in services)
            {
                if (s.ServiceName == "RC12Service")
                {
                    num++;
                }
            }
            if (num == 0)
            {
                return;
            }

            #region 卸载流程
            string[] tempCmd;
            // An exception during removal is shown in a message box before the program exits.
            try
            {
                // If InstallUtil is not at that fixed path, nothing runs and no message is shown.
                if (System.IO.File.Exists(InstallService))
                {
                    tempCmd = new string[] { formatCommand1 };//移除服务 

                    Cmd(tempCmd);
                    CloseProcess("cmd.exe");  //杀掉移除的CMD进程
                }
            }
            catch (Exception ex) { 
                MessageBox.Show(ex.Message);
            }
            #endregion
        }
        public static string Cmd(string[] cmd)
        {
            System.Diagnostics.Process p = new System.Diagnostics.Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;
            p.Start();
            // The error output is drained as it comes, so a full error pipe cannot block the shell.
            p.BeginErrorReadLine();
            p.StandardInput.AutoFlush = true;
            for (int i = 0; i < cmd.Length; i++)
            {
                p.StandardInput.WriteLine(cmd[i]); //循环执行传过来的CMD 命令数组
            }
            // Without "exit" the shell would keep waiting for input, and ReadToEnd would never
            // return.
            p.StandardInput.WriteLine("exit");
            // Returns only standard output; standard error is read asynchronously and not
            // collected.
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();//等待执行结束
            p.Close();
            return output;
        }
        /// <summary> 
        /// 根据进程名称杀死进程 
        /// </summary> 
        /// <param name="ProcName">进程名称</param> 
        /// <returns></returns> 
        public static bool CloseProcess(string ProcName)
        {
            bool IsProcessClosed = false; //判断进程是否被关闭，默认false 
            System.Collections.ArrayList AList = new System.Collections.ArrayList();
            string ProcGetName = "";
            //获取本机系统的进程名称列表 
            System.Diagnostics.Process[] Procs = System.Diagnostics.Process.GetProcesses();
            int Index = 0;
            int LenghtIndex = 0;
            foreach (System.Diagnostics.Process Proc in Procs)
            {
                ProcGetName = Proc.ToString();
                // Process.ToString() gives "System.Diagnostics.Process (name)", so the text
                // between the parentheses is taken as the process name.
                Index = ProcGetName.IndexOf("(") + 1;
                LenghtIndex = ProcGetName.IndexOf(")");
                ProcGetName = ProcGetName.Substring(Index, LenghtIndex - Index);
                AList.Add(ProcGetName);


                if (ProcGetName == ProcName)
                {
                    // CloseMainWindow returns false when the process has no main window, such as a
                    // hidden shell, so such processes are killed instead.
                    if (!Proc.CloseMainWindow())  //首先 通过关闭有UI程序的界面进行关闭。 
                    {
                        Proc.Kill(); //强行关闭进程。
                    }
                    IsProcessClosed = true; //判断进程是否被关闭，默认flase 
                }
            }
            return IsProcessClosed;
        }
    }
}
