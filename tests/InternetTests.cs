/*
 * Tests that frmMain's internet buttons empty the expected browsing-data folders and open Internet
 * Explorer at the expected address. Each test creates files with MakeBrowsingData, clicks a
 * button, then pumps messages until a condition holds. Button2 being enabled again is the sign
 * that cleaning has finished. Browser detects the launched browser by reading its command line
 * from /proc.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Privacy_Keeper.Tests
{
    public class InternetTests : ProgramTest
    {
        // The folders the rundll32 stand-in empties, by bit: 8, 2 and 1 are the default flags'.
        private static readonly string[] Folders = { "Windows/INetCache", "Windows/INetCookies", "Windows/History", "Internet Explorer/Form Data", "Internet Explorer/Passwords", "Internet Explorer/Add-on Data" };

        private static string[] MakeBrowsingData()
        {
            string microsoft = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Microsoft");
            // Gives one file per folder, at Microsoft/<folder>/sub/data, in Folders order, so
            // indexes 0 to 2 are the folders the default flags cover.
            return Folders.Select(folder => MakeFile(Path.Combine(microsoft, folder, "sub", "data"))).ToArray();
        }

        // Internet Explorer as frmMain finds it, with the address it was started with.
        private static string Browser()
        {
            Process browser = Process.GetProcesses().FirstOrDefault(process => process.ProcessName == "iexplore");
            // cmdline separates arguments with NUL bytes, so callers check the address with
            // Contains rather than equality.
            return browser == null ? null : File.ReadAllText("/proc/" + browser.Id + "/cmdline");
        }

        [Fact]
        public void CleanInternetEmptiesTheFoldersOfTheDefaultFlags()
        {
            frmMain main = StartTrial();
            string[] data = MakeBrowsingData();

            main.Button2.PerformClick();
            Assert.True(Pump(() => main.Button2.Enabled));
            Assert.False(IsOpen<CleanMessage>());
            // Only the first three folders belong to the default flags; form data, passwords and
            // add-on data must survive.
            Assert.All(data.Take(3), file => Assert.False(File.Exists(file)));
            Assert.All(data.Skip(3), file => Assert.True(File.Exists(file)));
        }

        [Fact]
        public void CleanAllCleansTempInternetAndChromeInOneGo()
        {
            frmMain main = StartTrial();
            string temp = MakeFile(Path.Combine(Path.GetTempPath(), "a.tmp"));
            string[] data = MakeBrowsingData();
            string cookies = MakeFile(ChromeProfile + "\\Default\\Cookies");

            main.Button1.PerformClick();
            // The wait needs Button2 enabled and no CleanMessage open, and the check after it
            // needs no message box recorded.
            Assert.True(Pump(() => main.Button2.Enabled && !IsOpen<CleanMessage>()));
            Assert.False(File.Exists(temp));
            Assert.False(File.Exists(data[0]));
            Assert.False(File.Exists(cookies));
            Assert.Empty(Messages);
        }

        [Fact]
        public void BankButtonOpensItsAddressThenCleansAgainOnceTheBrowserIsClosed()
        {
            Start();
            using (RegistryKey key = Settings())
                key.SetValue("URL", "My bank^^https://bank.example/login**");
            frmMain main = Restart();
            string[] data = MakeBrowsingData();

            main.Banka1.PerformClick();
            Assert.True(Pump(() => Browser() != null));
            Assert.Contains("https://bank.example/login", Browser());
            // The browsing data is already gone by the time the browser is found.
            Assert.False(File.Exists(data[0]));

            data = MakeBrowsingData();
            foreach (Process browser in Process.GetProcessesByName("iexplore"))
                browser.Kill();
            // Fresh data must disappear once the browser exits, within 30 seconds.
            Assert.True(Pump(() => !File.Exists(data[0]) && main.Button2.Enabled, 30000));
            Assert.Null(Browser());
        }

        [Fact]
        public void SupportOpensTheSupportPage()
        {
            frmMain main = StartTrial();

            main.Button5.PerformClick();
            Assert.True(Pump(() => Browser() != null));
            Assert.Contains("http://www.vendor.example/pk/pk_support.html", Browser());
        }
    }
}
