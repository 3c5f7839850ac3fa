/*
 * Checks that the settings form stores each option in the registry key from Settings and passes
 * its bank links to the main form. Each test starts the program and takes frmSetting from
 * MyProject.Forms. It drives the form's controls directly or through Raise, then reads the stored
 * strings back with Value.
 */
using Microsoft.Win32;
using Privacy_Keeper.My;
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace Privacy_Keeper.Tests
{
    public class SettingTests : ProgramTest
    {
        /// <summary>
        /// Convert.ToString gives an empty string for an absent value, so the checks can compare
        /// plain strings.
        /// </summary>
        private static string Value(string name)
        {
            using (RegistryKey key = Settings())
                return Convert.ToString(key.GetValue(name));
        }

        [Fact]
        public void EachBoxWritesItsFlagString()
        {
            Start();
            frmSetting setting = MyProject.Forms.frmSetting;

            // Each click rewrites the whole string from the first-run defaults and flips one
            // place: Internet 1110000 becomes 1111000, and IO 110 becomes 111.
            Raise(setting.CheckBox4, "OnClick", EventArgs.Empty);
            Assert.Equal("1111000", Value("Internet"));
            Raise(setting.CheckBox10, "OnClick", EventArgs.Empty);
            Assert.Equal("111", Value("IO"));
            Raise(setting.CheckBox12, "OnClick", EventArgs.Empty);
            Assert.Equal("111", Value("Chrome"));
            Raise(setting.CheckBox11, "OnClick", EventArgs.Empty);
            Assert.Equal("True", Value("Auto clean"));
        }

        [Fact]
        public void FoldersAndLinksAreStoredAndCloseFillsTheBankButtons()
        {
            frmMain main = Start();
            frmSetting setting = MyProject.Forms.frmSetting;
            string folder = Directory.CreateDirectory(Path.Combine(Home, "folder")).FullName;

            setting.FolderDialog.SelectedPath = folder;
            setting.Button2.PerformClick();
            // Each folder entry ends in ^^, so removing the only entry leaves an empty value.
            Assert.Equal(folder + "^^", Value("Folders"));
            setting.ListBox1.SelectedIndex = 0;
            setting.Button3.PerformClick();
            Assert.Equal("", Value("Folders"));

            setting.name1.Text = "First bank";
            setting.url1.Text = "https://first.example/";
            // Pressing Return in url1 saves the first pair as name^^url**. Leaving name2 appends
            // the second pair, and LinkLabel1 removes the first.
            Raise(setting.url1, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal("First bank^^https://first.example/**", Value("URL"));
            setting.name2.Text = "Second bank";
            setting.url2.Text = "https://second.example/";
            Raise(setting.name2, "OnLostFocus", EventArgs.Empty);
            Assert.Equal("First bank^^https://first.example/**Second bank^^https://second.example/**", Value("URL"));
            Raise(setting.LinkLabel1, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(setting.LinkLabel1.Links[0]));
            Assert.Equal("Second bank^^https://second.example/**", Value("URL"));

            // Closing copies the stored pairs onto the main form in order. The single remaining
            // pair fills Banka1, with the name as Text and the URL as Tag, and Banka2 stays
            // disabled.
            setting.Button1.PerformClick();
            Assert.Equal("Second bank", main.Banka1.Text);
            Assert.Equal("https://second.example/", main.Banka1.Tag);
            Assert.True(main.Banka1.Enabled);
            Assert.False(main.Banka2.Enabled);
        }

        [Fact]
        public void RunOnStartupCreatesReportsAndRemovesTheShortcut()
        {
            string directory = Environment.CurrentDirectory;
            // The shortcut is looked for in Home, and the finally block restores the directory so
            // later tests are unaffected.
            Environment.CurrentDirectory = Home;
            try
            {
                Start();
                frmSetting setting = MyProject.Forms.frmSetting;

                setting.Button18.PerformClick();
                string shortcut = File.ReadAllText(Path.Combine(Home, "Go2MB.lnk"));
                Assert.Contains("TargetPath=" + Path.Combine(Application.StartupPath, "BelleVel.exe"), shortcut);
                Assert.Contains("Arguments=Notify Icon Only", shortcut);
                Assert.Contains("WorkingDirectory=" + Application.StartupPath, shortcut);
                // A second create and a second remove each give their own message, and the list
                // below expects them in click order.
                setting.Button18.PerformClick();
                setting.Button19.PerformClick();
                Assert.False(File.Exists(Path.Combine(Home, "Go2MB.lnk")));
                setting.Button19.PerformClick();
                Assert.Equal(new[] { "Startup shorcut successfully created.", "Startup shorcut has been already created.", "Startup shorcut successfully removed.", "Startup shorcut doest not exists." }, Messages);
            }
            finally
            {
                Environment.CurrentDirectory = directory;
            }
        }
    }
}
