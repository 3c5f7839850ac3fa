using Microsoft.Win32;
using Privacy_Keeper.My;
using System.IO;
using Xunit;

namespace Privacy_Keeper.Tests
{
    public class HijackTests : ProgramTest
    {
        [Fact]
        public void CleanResetsTheStartPageAndDeletesChromePreferences()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Internet Explorer\\Main"))
                key.SetValue("Start Page", "http://hijacker.example/");
            string preferences = MakeFile(ChromeProfile + "\\Default\\Preferences");
            string secure = MakeFile(ChromeProfile + "\\Default\\Secure Preferences");
            string bookmarks = MakeFile(ChromeProfile + "\\Default\\Bookmarks");
            frmMain main = Start();

            main.Button11.PerformClick();
            frmAntiHijack hijack = MyProject.Forms.frmAntiHijack;
            Assert.True(IsOpen<frmAntiHijack>());
            Assert.Equal("http://hijacker.example/", hijack.TextBox1.Text);

            hijack.Button1.PerformClick();
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Internet Explorer\\Main"))
                Assert.Equal("about:blank", key.GetValue("Start Page"));
            Assert.False(File.Exists(preferences));
            Assert.False(File.Exists(secure));
            Assert.True(File.Exists(bookmarks));
            Assert.Contains("http://hijacker.example/", Messages[0]);

            hijack.Button2.PerformClick();
            Assert.True(hijack.IsDisposed);
        }
    }
}
