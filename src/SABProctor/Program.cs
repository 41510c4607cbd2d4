/*
 * Starts the proctoring application: it sends console output to a log file under the user's local
 * application data, calls NetworkControllerClass.EnableNetwork, makes the taskbar visible again
 * and then runs the Login form. Passing the single argument "reset" stops after those restoring
 * steps without opening any window. Logging is optional, since an empty path from
 * GetClientLocalAppDataPath skips the redirection.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using ZennoFen.Windows.Tools.SABHelperFunctions;

namespace ZennoFen.Windows.Tools.SABProctor
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            TextWriter txtWriter = null;
            try
            {
                string filename = GetClientLocalAppDataPath();
                if (filename != string.Empty)
                {
                    FileInfo fInfo = new FileInfo(filename);
                    // A log above 51200 bytes is deleted so the append below starts a fresh file;
                    // smaller logs keep growing.
                    if (fInfo.Exists && fInfo.Length > 51200) //Delete & Create the logfile (if size > approx. 0.05MB)
                        File.Delete(filename);

                    txtWriter = new StreamWriter(filename, true);
                    // From here every Console.WriteLine in the process goes to the log, and the
                    // writer is flushed only in the finally block.
                    Console.SetOut(txtWriter);
                    Console.Out.NewLine = Environment.NewLine;
                }
                Console.WriteLine("{0}: Application Started", DateTime.Now);
                bool isNetworkBlocked = NetworkControllerClass.EnableNetwork();
                // Runs before the reset check so that a reset run also shows the window of class
                // Shell_TrayWnd, the Windows taskbar.
                SecurityMonitorClass.ShowWindow(SecurityMonitorClass.FindWindow("Shell_TrayWnd", ""), (int)SecurityMonitorClass.WindowShowStyle.ShowNormal);
                if (args != null && args.Length == 1 && args[0] == "reset")//Reset the Changes made and close the tool
                    return;

                // EnableNetwork as shown always returns true, so Login runs whenever the argument
                // is not "reset".
                if(isNetworkBlocked)
                    Application.Run(new Login());
                Console.WriteLine("{0}: Application Closed", DateTime.Now);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("Excecption Occurred while Running the Application : {0}", ex.Message));
            }
            finally
            {
                if (txtWriter != null)
                {
                    txtWriter.Flush();
                    txtWriter.Dispose();
                }
            }
        }

        /// <summary>
        /// Kill All Other running instances of the current application
        /// </summary>
        public static void KillRunningProcess()
        {
            try
            {
                Process currProcess = System.Diagnostics.Process.GetCurrentProcess();
                Process[] processes = System.Diagnostics.Process.GetProcessesByName(currProcess.ProcessName);
                foreach (var process in processes)
                {
                    // Matching on the executable path as well as the name leaves same-named
                    // programs from other folders alone. An exception from any process, such as
                    // reading its MainModule, ends the loop and is only logged.
                    if (process.Id != currProcess.Id && process.MainModule.FileName == currProcess.MainModule.FileName)
                        process.Kill();
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine("{0} : Exception Occurred while KillingRunningProcesses, ex: {1}", DateTime.Now, ex.Message);
            }
        }

        /// <summary>
        /// Return the logFile which is updated based on Modified logFile
        /// </summary>
        /// <returns>logFile</returns>
        private static string GetClientLocalAppDataPath()
        {
            string logFile;
            try
            {
                // User LocalApplicationDataFolder
                logFile = string.Format(@"{0}\ZennoFen\{1}", Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Assembly.GetExecutingAssembly().GetName().Name);

                // Check Directory exists or not and Create directory If Directory not exists
                if (!Directory.Exists(logFile))
                    Directory.CreateDirectory(logFile);
                string fileName = "SAB-Proctor.log";
                // For example, <LocalAppData>\ZennoFen\<assembly name>\SAB-Proctor.log; the folder
                // is created first if it is missing.
                logFile = logFile + "\\" + fileName;

            }
            catch (Exception ex)
            {

                logFile = string.Empty;
                Console.Error.WriteLine(DateTime.Now.ToString() + ": LocalAppDataFolderPath:- ex: {0}", ex.Message);
                Console.Error.Flush();
            }

            return logFile;
        }
    }
}
