using Microsoft.Win32;
using System.IO;
using Xunit;

namespace Privacy_Keeper.Tests
{
    public class CleanTests : ProgramTest
    {
        private static readonly string Temp = Path.GetTempPath();
        private static readonly string Listed = Path.Combine(Home, "listed");

        private static frmMain StartWith(string name, string value)
        {
            Start();
            using (RegistryKey key = Settings())
            {
                key.SetValue(name, value);
                key.SetValue("Folders", Listed + "^^");
            }
            return Restart();
        }

        [Fact]
        public void CleanTemporaryFoldersEmptiesTheTempAndTheListedFolders()
        {
            frmMain main = StartWith("IO", "111");
            MakeFile(Path.Combine(Temp, "a.tmp"));
            MakeFile(Path.Combine(Temp, "sub", "deeper", "b.tmp"));
            MakeFile(Path.Combine(Listed, "c.txt"));
            MakeFile(Path.Combine(Listed, "sub", "d.txt"));

            main.Button3.PerformClick();
            Assert.Empty(Directory.GetFileSystemEntries(Temp));
            Assert.Empty(Directory.GetFileSystemEntries(Listed));
            Assert.True(main.Button3.Enabled);
            Assert.False(IsOpen<CleanMessage>());
        }

        [Fact]
        public void CleanTemporaryFoldersFollowsEachFlagOnItsOwn()
        {
            frmMain main = StartWith("IO", "010");
            string temp = MakeFile(Path.Combine(Temp, "a.tmp"));
            string listed = MakeFile(Path.Combine(Listed, "c.txt"));

            main.Button3.PerformClick();
            Assert.True(File.Exists(temp));
            Assert.True(File.Exists(listed));

            // The listed folders are emptied without the Windows temp flag too.
            main = StartWith("IO", "001");
            main.Button3.PerformClick();
            Assert.True(File.Exists(temp));
            Assert.False(File.Exists(listed));
        }

        [Fact]
        public void CleanChromeDeletesTheProfileDataItsFlagsSelect()
        {
            frmMain main = StartWith("Chrome", "010");
            string[] cookies = { "\\Default\\Cookies", "\\Default\\Cookies-journal", "\\Default\\Extension Cookies", "\\Default\\Extension Cookies-journal" };
            foreach (string name in cookies)
                MakeFile(ChromeProfile + name);
            MakeFile(Path.Combine(ChromeProfile + "\\Default\\Cache", "data_0"));
            string history = MakeFile(ChromeProfile + "\\Default\\History");

            main.Button7.PerformClick();
            Assert.True(Pump(() => !IsOpen<CleanMessage>()));
            foreach (string name in cookies)
                Assert.False(File.Exists(ChromeProfile + name));
            Assert.False(Directory.Exists(ChromeProfile + "\\Default\\Cache"));
            Assert.True(File.Exists(history));
            Assert.Contains("Cookies are successfully deleted.", Messages[0]);

            main = StartWith("Chrome", "100");
            MakeFile(Path.Combine(ChromeProfile, "Local State"));
            main.Button7.PerformClick();
            Assert.True(Pump(() => !IsOpen<CleanMessage>()));
            Assert.False(Directory.Exists(ChromeProfile));
        }
    }
}
