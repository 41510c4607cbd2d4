/*
 * xUnit tests for OverlayButtons: they find its picture boxes by name inside the buttonPanel child
 * and raise clicks through ProgramTests.Click.
 */
using System.Windows.Forms;
using Xunit;

namespace ZennoFen.Windows.Tools.SABProctor.Tests
{
    public class OverlayButtonsTests
    {
        private static PictureBox PictureBox(OverlayButtons buttons, string name)
        {
            return (PictureBox)buttons.Controls["buttonPanel"].Controls[name];
        }

        [Fact]
        public void RefreshAndZoomClicks_SetTheirFlags()
        {
            using (var buttons = new OverlayButtons())
            {
                ProgramTests.Click(PictureBox(buttons, "pictureBoxRefresh"));
                ProgramTests.Click(PictureBox(buttons, "pictureBoxZoomIn"));
                ProgramTests.Click(PictureBox(buttons, "pictureBoxZoomOut"));
                // One assert covers all three, so a failure does not say which flag stayed false.
                Assert.True(buttons.RefreshPage && buttons.ZoomIn && buttons.ZoomOut);
            }
        }

        [Fact]
        public void PictureBoxExitDisable_ShowsTheDisabledImageAndDefaultCursor()
        {
            using (var buttons = new OverlayButtons())
            {
                PictureBox exit = PictureBox(buttons, "pictureBoxExit");
                var enabledImage = exit.Image;
                Assert.Equal(Cursors.Hand, exit.Cursor);

                // Only the image reference is compared, so any distinct Image object passes; the
                // cursor must also drop from Hand to Default.
                buttons.PictureBoxExitDisable = true;
                Assert.NotSame(enabledImage, exit.Image);
                Assert.Equal(Cursors.Default, exit.Cursor);
            }
        }
    }
}
