/*
 * Drives the tray menu from start to end. After Start the main form is invisible, the tray's first
 * item shows it, Button9 hides it again and Button10 disposes it.
 */
using Privacy_Keeper.My;
using Xunit;

namespace Privacy_Keeper.Tests
{
    public class MenuTests : ProgramTest
    {
        [Fact]
        public void TrayMenuItemShowsTheMenuCloseMenuHidesItAndQuitEnds()
        {
            frmMain main = Start();
            Assert.Equal(0d, main.Opacity);
            Assert.Equal("Menu", main.NotifyIcon1.ContextMenuStrip.Items[0].Text);

            main.NotifyIcon1.ContextMenuStrip.Items[0].PerformClick();
            Assert.Equal(1d, main.Opacity);

            main.Button9.PerformClick();
            Assert.Equal(0d, main.Opacity);

            main.Button10.PerformClick();
            Assert.True(main.IsDisposed);
        }
    }
}
