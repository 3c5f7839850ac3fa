/*
 * Covers the first and later starts of the program and its trial dialog. The first Start writes
 * default settings and a settings file, then opens frmSetting. Each Restart finds them and opens
 * frmTrial, whose state follows the sd value and the settings file. The wrong-licence case runs
 * this assembly's Main in a separate mono process, so the ending can be observed from outside.
 */
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using Privacy_Keeper.My;
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Privacy_Keeper.Tests
{
    public class StartTests : ProgramTest
    {
        [Fact]
        public void FirstRunWritesDefaultsAndOpensSettingThenTrialStartOpensTrial()
        {
            Start();
            using (RegistryKey key = Settings())
            {
                Assert.Equal("Privacy Keeper", key.GetValue("Name"));
                Assert.Equal("1110000", key.GetValue("Internet"));
                Assert.Equal("110", key.GetValue("IO"));
                // Only the date part of sd is compared with today.
                Assert.Equal(DateTime.Today, Conversions.ToDate(key.GetValue("sd")).Date);
            }
            Assert.StartsWith("[Privacy keeper setting]", File.ReadAllText(SettingsFile));
            Assert.True(IsOpen<frmSetting>());
            Assert.False(IsOpen<frmTrial>());

            // A second start finds the stored settings, so the trial dialog opens instead. The
            // tray icon stays hidden until the trial is continued, and cID is shown in TextBox1.
            frmMain main = Restart();
            Assert.True(IsOpen<frmTrial>());
            Assert.False(IsOpen<frmSetting>());
            Assert.False(main.NotifyIcon1.Visible);
            Assert.NotEqual("", main.cID);
            Assert.Equal(main.cID, MyProject.Forms.frmTrial.TextBox1.Text);
        }
    }

    public class TrialTests : ProgramTest
    {
        [Fact]
        public void ContinueTrialShowsTheMenuAndTheTrayIcon()
        {
            Start();
            frmMain main = Restart();
            frmTrial trial = MyProject.Forms.frmTrial;
            Assert.Equal(0d, main.Opacity);
            Assert.True(trial.Button2.Enabled);

            trial.Button2.PerformClick();
            Assert.Equal(1d, main.Opacity);
            Assert.True(main.NotifyIcon1.Visible);
            Assert.True(trial.IsDisposed);
        }

        [Fact]
        public void RegisterWithAnEmptyCodeKeepsTheDialogOpen()
        {
            Start();
            frmMain main = Restart();
            frmTrial trial = MyProject.Forms.frmTrial;
            trial.Button1.PerformClick();
            // The condition never holds, so Pump runs queued messages for its whole limit before
            // the dialog is checked.
            Pump(() => false, 300);
            Assert.True(IsOpen<frmTrial>());
            Assert.Equal(0d, main.Opacity);

            trial.Button2.PerformClick();
            Assert.Equal(1d, main.Opacity);
            Assert.True(main.NotifyIcon1.Visible);
        }

        [Fact]
        public void TrialIsOverAfterThirtyDaysOrWithoutItsSettingsFile()
        {
            Start();
            // First both sd and the settings file's write time are moved 31 days back. Then sd is
            // reset but the file is deleted. In either case Button2 stays disabled.
            using (RegistryKey key = Settings())
                key.SetValue("sd", DateTime.Now.AddDays(-31));
            File.SetLastWriteTime(SettingsFile, DateTime.Now.AddDays(-31));
            Restart();
            Assert.True(MyProject.Forms.frmTrial.over_);
            Assert.False(MyProject.Forms.frmTrial.Button2.Enabled);
            Assert.Contains("over", MyProject.Forms.frmTrial.Label1.Text);

            using (RegistryKey key = Settings())
                key.SetValue("sd", DateTime.Now);
            File.Delete(SettingsFile);
            Restart();
            Assert.False(MyProject.Forms.frmTrial.Button2.Enabled);
        }

        [Fact]
        public void WrongLicenceCodeIsRefusedAndCleared()
        {
            var start = new ProcessStartInfo("mono", "\"" + typeof(TrialTests).Assembly.Location + "\" wrong-licence") { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true };
            using (Process child = Process.Start(start))
            {
                // Both streams are read to their end before waiting. If still running is absent
                // from them, the process ended inside the click.
                string output = child.StandardOutput.ReadToEnd() + child.StandardError.ReadToEnd();
                Assert.True(child.WaitForExit(60000));
                Assert.Contains("Wrong license code!", output);
                Assert.DoesNotContain("still running", output);
            }
            // The refused code is cleared from the License value.
            using (RegistryKey key = Settings())
                Assert.Equal("", key.GetValue("License"));
        }

        /// <summary>The child process of WrongLicenceCodeIsRefusedAndCleared: the program ends in it.</summary>
        internal static int Main(string[] args)
        {
            // The using block disposes the fixture if the click returns. Start then Restart reach
            // frmTrial, and then a code is entered and Button1 clicked.
            using (var run = new TrialTests())
            {
                Start();
                Restart();
                MyProject.Forms.frmTrial.TextBox2.Text = "1234567-1234567";
                MyProject.Forms.frmTrial.Button1.PerformClick();
            }
            // Reached only if the click returns, and prints the text the parent test rejects.
            Console.WriteLine("still running");
            return 1;
        }
    }
}
