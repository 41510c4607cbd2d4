/*
 * Checks that Overlay.ChngWarningLbl shows one fixed warning for any non-empty key text, clears
 * the label on an empty string, and also works when called from a thread other than the one that
 * created the form.
 */
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZennoFen.Windows.Tools.SABProctor.Tests
{
    public class OverlayTests
    {
        private const string Warning = "You are pressing ctrl/fn/alt key, you will be able to exit from the tool after the assessment is over.";

        [Fact]
        public void ChngWarningLbl_ShowsTheFixedWarningForAnyKeyTextAndClearsOnEmpty_AlsoFromAWorkerThread()
        {
            using (var overlay = new Overlay())
            {
                overlay.Show();
                Control label = overlay.Controls["lblWarning"];

                overlay.ChngWarningLbl("Control");
                Assert.Equal(Warning, label.Text);
                overlay.ChngWarningLbl(string.Empty);
                Assert.Equal(string.Empty, label.Text);

                var worker = new Thread(() => overlay.ChngWarningLbl("Alt"));
                worker.Start();
                // Pumping this thread's messages until the worker ends lets any call the overlay
                // sends back to the UI thread run, so the label is set before the assert.
                while (worker.IsAlive)
                    Application.DoEvents();
                Assert.Equal(Warning, label.Text);
            }
        }
    }
}
