using System;
using System.Reflection;
using System.Windows.Forms;
using ZennoFen.Windows.Tools.SABProctor.Properties;
using Xunit;

namespace ZennoFen.Windows.Tools.SABProctor.Tests
{
    public class OverlayButtonsTests
    {
        private static PictureBox PictureBox(OverlayButtons buttons, string name)
        {
            return (PictureBox)buttons.Controls["buttonPanel"].Controls[name];
        }

        private static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
        }

        [Fact]
        public void RefreshAndZoomClicks_SetTheFlagsThatTheSettersClear()
        {
            using (var buttons = new OverlayButtons())
            {
                Click(PictureBox(buttons, "pictureBoxRefresh"));
                Click(PictureBox(buttons, "pictureBoxZoomIn"));
                Click(PictureBox(buttons, "pictureBoxZoomOut"));
                Assert.True(buttons.RefreshPage && buttons.ZoomIn && buttons.ZoomOut);

                buttons.RefreshPage = false;
                buttons.ZoomIn = false;
                buttons.ZoomOut = false;
                Assert.False(buttons.RefreshPage || buttons.ZoomIn || buttons.ZoomOut);
            }
        }

        [Fact]
        public void PictureBoxExitDisable_ShowsTheDisabledImageAndDefaultCursor()
        {
            using (var buttons = new OverlayButtons())
            {
                PictureBox exit = PictureBox(buttons, "pictureBoxExit");
                Assert.Equal(Cursors.Hand, exit.Cursor);

                buttons.PictureBoxExitDisable = true;
                Assert.NotNull(exit.Image);
                Assert.Equal(Cursors.Default, exit.Cursor);
            }
        }
    }
}
