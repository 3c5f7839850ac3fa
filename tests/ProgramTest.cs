using Microsoft.Win32;
using Privacy_Keeper.My;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Privacy_Keeper.Tests
{
    /// <summary>
    /// Runs the program in the test's thread as MyProject.Main joins it: frmMain shown as the main
    /// form, its messages pumped here, each message box answered (its text kept in Messages) and
    /// each folder dialog confirmed. Every test starts from an empty settings key, temp folder and
    /// Chrome profile, inside the scratch folders that tests/run.sh sets.
    /// </summary>
    public abstract class ProgramTest : IDisposable
    {
        protected static readonly string Home = Environment.GetEnvironmentVariable("HOME");
        protected static readonly string ChromeProfile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), @"Google\Chrome\User Data");
        protected static readonly string SettingsFile = Application.StartupPath + "\\settings.dta";

        protected readonly List<string> Messages = new List<string>();
        private readonly System.Windows.Forms.Timer answering = new System.Windows.Forms.Timer { Interval = 100 };

        protected ProgramTest()
        {
            string temp = Path.GetTempPath().TrimEnd('/');
            string registry = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") ?? "";
            if (Path.GetDirectoryName(temp) != Path.GetDirectoryName(Home) || Path.GetDirectoryName(registry) != Path.GetDirectoryName(Home) || !ChromeProfile.StartsWith(Home + "/"))
                throw new InvalidOperationException("Run the tests with tests/run.sh: TMPDIR, HOME and MONO_REGISTRY_PATH must be scratch folders side by side.");
            CloseForms();
            RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).DeleteSubKeyTree("SOFTWARE\\CalnoVio", false);
            Registry.CurrentUser.DeleteSubKeyTree("Software\\Microsoft\\Internet Explorer", false);
            File.Delete(SettingsFile);
            foreach (string entry in Directory.GetFileSystemEntries(temp).Concat(Directory.GetFileSystemEntries(Home)))
                Delete(entry);
            Directory.CreateDirectory(Path.GetDirectoryName(ChromeProfile));
            answering.Tick += Answer;
            answering.Start();
        }

        public void Dispose()
        {
            answering.Dispose();
            CloseForms();
            foreach (Process browser in Process.GetProcessesByName("iexplore"))
                browser.Kill();
            File.Delete(SettingsFile);
        }

        protected static RegistryKey Settings()
        {
            return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64).CreateSubKey("SOFTWARE\\CalnoVio\\Privacy Keeper");
        }

        /// <summary>What Application.Run does with the main form: shows it, which runs its Load.</summary>
        protected static frmMain Start()
        {
            frmMain main = MyProject.Forms.frmMain;
            main.Show();
            Pump(() => false, 300);
            return main;
        }

        /// <summary>The program started again: every window gone, then a new start.</summary>
        protected static frmMain Restart()
        {
            CloseForms();
            return Start();
        }

        /// <summary>A first run, then the trial start after it, answered with "Continue trial".</summary>
        protected static frmMain StartTrial()
        {
            Start();
            frmMain main = Restart();
            MyProject.Forms.frmTrial.Button2.PerformClick();
            return main;
        }

        protected static bool IsOpen<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Any(form => form.Visible);
        }

        protected static bool Pump(Func<bool> done, int milliseconds = 15000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return done();
        }

        /// <summary>Raises a control's event the way a user's key, focus change or click does.</summary>
        protected static void Raise(Control control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        protected static string MakeFile(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllText(path, "data");
            return path;
        }

        private static void Delete(string path)
        {
            if (Directory.Exists(path))
                Directory.Delete(path, true);
            else
                File.Delete(path);
        }

        private static void CloseForms()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
        }

        private void Answer(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                if (text != null)
                {
                    Messages.Add((string)text.GetValue(form));
                    Console.WriteLine(Messages.Last());
                    form.Close();
                }
                else if (form.Modal)
                {
                    form.AcceptButton.PerformClick();
                }
            }
        }
    }
}
