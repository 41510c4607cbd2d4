/*
 * End-to-end tests of the SABProctor executable. One runs it under mono as a child process with
 * the reset argument. The other invokes its entry point in this process and drives the Login form
 * from Application.Idle. Each test points XDG_DATA_HOME at a fresh temp folder, and the tool's log
 * is read from ZennoFen/SABProctor inside it. Parallel runs are disabled for the assembly because
 * the in-process test changes the process environment, Console.Out and static form state.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ZennoFen.Windows.Tools.SABProctor.Tests
{
    public class ProgramTests
    {
        private static string NewDataHome()
        {
            // A new GUID folder per test keeps runs from sharing a log; the subfolder is created
            // so a log can be written there before the tool starts.
            string dataHome = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(dataHome, "ZennoFen", "SABProctor"));
            return dataHome;
        }

        private static string LogPath(string dataHome)
        {
            return Path.Combine(dataHome, "ZennoFen", "SABProctor", "SAB-Proctor.log");
        }

        internal static void Click(Control control)
        {
            // OnClick is protected and PictureBox has no PerformClick, so reflection raises the
            // Click event directly.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void Reset_ShowsTaskbarLogsStartAndExitsWithoutWindow_StartingAnOversizedLogAfresh()
        {
            string dataHome = NewDataHome();
            // 51,201 characters is one more than 50 KiB (51,200); the later DoesNotContain("xxx")
            // check proves the tool replaced this content instead of appending to it.
            File.WriteAllText(LogPath(dataHome), new string('x', 51201));
            var startInfo = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SABProctor.exe") + "\" reset")
            {
                UseShellExecute = false,
                RedirectStandardError = true
            };
            // Only the child process sees this value, so this test leaves the runner's environment
            // alone.
            startInfo.EnvironmentVariables["XDG_DATA_HOME"] = dataHome;

            using (Process process = Process.Start(startInfo))
            {
                // Stderr is read to the end before waiting, so a full pipe cannot block the child
                // while the test waits for it to exit.
                string stderr = process.StandardError.ReadToEnd();
                Assert.True(process.WaitForExit(30000));
                // The captured stderr becomes the failure message if the exit code is not zero.
                Assert.True(process.ExitCode == 0, stderr);
                Assert.Contains("taskbar shown", stderr);
            }
            string log = File.ReadAllText(LogPath(dataHome));
            Assert.DoesNotContain("xxx", log);
            Assert.Contains("Application Started", log);
            Assert.DoesNotContain("Application Closed", log);
        }

        /// <summary>
        /// The only test that starts monitoring: OverlayButtons.ExitApplication stays true for the process.
        /// </summary>
        [Fact]
        public void Start_OpensLoginWhichMonitorsOnlyAfterTheUndertakingUntilExit()
        {
            string dataHome = NewDataHome();
            // Unlike the reset test, this sets the variable for the whole test process, because
            // the tool runs in-process.
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataHome);
            TextWriter consoleOut = Console.Out;
            int overlaysWithoutUndertaking = -1, overlays = -1, overlayButtons = -1;
            // The starting values are ones the asserts reject, so the test fails if the Idle
            // handler never reaches the Login form.
            bool exitWhileDisabled = true;
            string warning = null;

            // Closes the message box that the click without the undertaking shows.
            var closeMessageBox = new Timer { Interval = 200 };
            // Any modal form that is open when this timer ticks is closed, so the blocking click
            // without the undertaking can return.
            closeMessageBox.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    form.Close();
            };
            // The handler is declared as null first so the lambda can refer to itself and
            // unsubscribe.
            EventHandler drive = null;
            drive = (s, e) =>
            {
                Login login = Application.OpenForms.OfType<Login>().FirstOrDefault();
                if (login == null)
                    return;
                // Unsubscribing at once makes the whole sequence run only on the first idle pass
                // that finds a Login form.
                Application.Idle -= drive;
                var start = (Button)login.Controls["btnStartMonitoring"];
                closeMessageBox.Start();
                start.PerformClick();
                closeMessageBox.Stop();
                overlaysWithoutUndertaking = Application.OpenForms.OfType<Overlay>().Count();

                ((CheckBox)login.Controls["chkUndertaking"]).Checked = true;
                start.PerformClick();
                overlays = Application.OpenForms.OfType<Overlay>().Count();
                overlayButtons = Application.OpenForms.OfType<OverlayButtons>().Count();
                warning = Application.OpenForms.OfType<Overlay>().First().Controls["lblWarning"].Text;
                OverlayButtons bar = Application.OpenForms.OfType<OverlayButtons>().First();
                Control exit = bar.Controls.Find("pictureBoxExit", true)[0];
                // A click on the disabled exit picture must leave ExitApplication false.
                bar.PictureBoxExitDisable = true;
                Click(exit);
                exitWhileDisabled = OverlayButtons.ExitApplication;
                bar.PictureBoxExitDisable = false;
                // This enabled click sets ExitApplication; Login's next tick then restores the
                // network and taskbar and closes the form, which lets the invoked entry point
                // return.
                Click(exit);
            };
            Application.Idle += drive;
            try
            {
                // An empty argument array gives a normal start instead of the reset path.
                typeof(Login).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Application.Idle -= drive;
                // Console.Out is restored because the tool points the console at its log file.
                Console.SetOut(consoleOut);
            }

            Assert.Equal(0, overlaysWithoutUndertaking);
            Assert.Equal(1, overlays);
            Assert.Equal(1, overlayButtons);
            Assert.Equal(string.Empty, warning);
            Assert.False(exitWhileDisabled);
            string log = File.ReadAllText(LogPath(dataHome));
            Assert.Contains("Application Started", log);
            // A normal exit through the exit button writes the closing entry, which the reset run
            // must not write.
            Assert.Contains("Application Closed", log);
        }
    }
}
