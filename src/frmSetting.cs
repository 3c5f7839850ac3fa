/*
 * Backs a settings window that stores every choice under one registry key in the 64-bit
 * LocalMachine view, and writes each change back as soon as the user makes it. Load reads the key
 * once. It turns digit strings into checkbox states, a "^^"-separated folder list into list box
 * items, and "**"/"^^"-separated name and URL pairs into four pairs of text boxes. It sets
 * frmLoaded only if all of that succeeds. The index helpers chBox, name_ and url_ map numbers to
 * controls, so the same loops serve loading and saving. The text box and link handlers find their
 * slot from the last character of the sender's Name, two buttons create or delete a shortcut file
 * in the user's Startup folder, and closing the form calls GetRegister on the main form.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Windows.Forms;
namespace Privacy_Keeper
{
    public partial class frmSetting : Form
    {

        /// <summary>
        /// Set only at the end of a successful Load. The three checkbox-group handlers write
        /// nothing while it is false, so a failed load never overwrites the stored digit strings
        /// with the controls' designer defaults.
        /// </summary>
        private bool frmLoaded;
        /// <summary>
        /// Full path of the shortcut file in the current user's Startup folder. It is built once in
        /// the constructor and shared by both startup buttons, StartupAlreadyCreated and
        /// CreateShortcut.
        /// </summary>
        private string StartupPathName;

        public frmSetting()
        {
            // Handlers are attached before InitializeComponent, whose control assignments go
            // through the designer-part properties that wire each control's own events.
            FormClosing += frmSetting_FormClosing;
            Load += frmSetting_Load;
            frmLoaded = false;
            StartupPathName = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Startup), "Go2MB.lnk");
            InitializeComponent();
        }

        private void frmSetting_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs whenever this form closes, including through the CLOSE button. By then each
            // setting has already been written by the handlers below.
            My.MyProject.Forms.frmMain.GetRegister();
        }

        private void frmSetting_Load(object sender, EventArgs e)
        {
            string urls, folders, cks, ios, chs;
            RegistryKey KeyLM; //LocalMachine
            RegistryKey RegKey;
            int tloop;
            string[] FolderStrs;
            int l1;
            string[] URLsStrs;
            int L2;
            string[] tUrls;
            try
            {
                folders = "";
                // Every method here opens the key the same way, in the 64-bit view and writable.
                // If the key does not exist, OpenSubKey returns null and the first GetValue
                // throws, which lands in the catch below.
                KeyLM = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                RegKey = KeyLM.OpenSubKey(@"SOFTWARE\CalnoVio\Privacy Keeper", true);
                cks = Conversions.ToString(RegKey.GetValue("Internet", "1110000")); // default: delete temporary Internet files, cookies and history
                tloop = 0;
                // Box tloop reads character tloop + 1 of cks, and ToBoolean turns "1" into true
                // and "0" into false. If the string is shorter than seven characters, Mid returns
                // an empty string, ToBoolean throws, and Load stops with frmLoaded still false.
                while (tloop <= 6)
                {
                    chBox(tloop).Checked = Conversions.ToBoolean(Strings.Mid(cks, tloop + 1, 1));
                    tloop = tloop + 1;
                }

                ios = Conversions.ToString(RegKey.GetValue("IO", "110"));
                // Boxes 7 to 9 read characters 1 to 3 of ios (tloop - 6). The default "110" checks
                // CheckBox8 and CheckBox9 and clears CheckBox10.
                tloop = 7;
                while (tloop <= 9)
                {
                    chBox(tloop).Checked = Conversions.ToBoolean(Strings.Mid(ios, tloop - 6, 1));
                    tloop = tloop + 1;
                }

                chs = Conversions.ToString(RegKey.GetValue("Chrome", "011"));
                // Indices 12 to 14 read characters 1 to 3 of chs (tloop - 11). The default "011"
                // leaves CheckBox12 clear and checks CheckBox13 and CheckBox14.
                tloop = 12;
                while (tloop <= 14)
                {
                    chBox(tloop).Checked = Conversions.ToBoolean(Strings.Mid(chs, tloop - 11, 1));
                    tloop = tloop + 1;
                }

                folders = Conversions.ToString(RegKey.GetValue("Folders", ""));
                if (Operators.CompareString(folders.Trim(), "", false) != 0)
                {
                    // RegisterFolders ends every path with "^^", so the split leaves an empty last
                    // element. The trim check below drops it, along with any other blank piece.
                    FolderStrs = Strings.Split(folders, "^^", -1, CompareMethod.Binary);
                    for (l1 = 0; l1 <= FolderStrs.Length - 1; l1++)
                    {
                        if (Operators.CompareString(Strings.Trim(FolderStrs[l1]), "", false) != 0)
                            ListBox1.Items.Add(FolderStrs[l1]);
                    }
                }

                urls = Conversions.ToString(RegKey.GetValue("URL", ""));
                if (Operators.CompareString(Strings.Trim(urls), "", false) != 0)
                {
                    // Stored as name^^url** for each filled slot. For example, "A^^B**" splits
                    // into "A^^B" and an empty tail, and the tail is skipped.
                    URLsStrs = Strings.Split(urls, "**", -1, CompareMethod.Binary);
                    for (L2 = 0; L2 <= URLsStrs.Length - 1; L2++)
                    {
                        if (Operators.CompareString(Strings.Trim(URLsStrs[L2]), "", false) != 0)
                        {
                            // Entries fill the boxes by their position in the stored list, not by
                            // the slot they were typed in. Because RegisterURLs skips empty slots,
                            // a pair saved from slot 2 while slot 1 was empty comes back in slot
                            // 1. A fifth entry would make name_(5) and url_(5) fall to their
                            // default and overwrite slot 1. A piece without "^^" makes tUrls[1]
                            // throw.
                            tUrls = Strings.Split(URLsStrs[L2], "^^", -1, CompareMethod.Binary);
                            name_(L2 + 1).Text = tUrls[0];
                            url_(L2 + 1).Text = tUrls[1];
                        }
                    }
                }

                // Stored as a boolean by CheckBox11_Click, and read as false when the value is
                // absent.
                CheckBox11.Checked = Conversions.ToBoolean(RegKey.GetValue("Auto clean", false));
                RegKey.Close();
                // Set last, so any exception above leaves it false and the three group handlers
                // stay inactive for the life of this form.
                frmLoaded = true;
            }
            catch (Exception ex)
            {
                // Only the message is shown. The controls keep whatever was applied before the
                // failure.
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Maps an index to a checkbox for the load and save loops: 0 to 6 give CheckBox1 to
        /// CheckBox7, 7 to 9 give CheckBox8 to CheckBox10, and 12 to 14 give CheckBox12 to
        /// CheckBox14. Any other index, including 10 and 11, returns CheckBox1, so CheckBox11 is
        /// never reached through it.
        /// </summary>
        public CheckBox chBox(int index_)
        {
            switch (index_)
            {
                case 0:
                    {
                        return CheckBox1;
                    }

                case 1:
                    {
                        return CheckBox2;
                    }

                case 2:
                    {
                        return CheckBox3;
                    }

                case 3:
                    {
                        return CheckBox4;
                    }

                case 4:
                    {
                        return CheckBox5;
                    }

                case 5:
                    {
                        return CheckBox6;
                    }

                case 6:
                    {
                        return CheckBox7;
                    }

                case 7:
                    {
                        return CheckBox8;
                    }

                case 8:
                    {
                        return CheckBox9;
                    }

                case 9:
                    {
                        return CheckBox10;
                    }

                case 12:
                    {
                        return CheckBox12;
                    }

                case 13:
                    {
                        return CheckBox13;
                    }

                case 14:
                    {
                        return CheckBox14;
                    }

                default:
                    {
                        return CheckBox1;
                    }
            }
        }

        /// <summary>
        /// Rebuilds the whole seven-digit Internet value from all seven boxes rather than just the
        /// clicked one, so the stored string always matches the order Load reads. There is no try
        /// block here, so a missing key or a failed write is not caught in this handler.
        /// </summary>
        private void CheckBoxINT_Click(object sender, EventArgs e)
        {
            if (frmLoaded)
            {
                string state;
                RegistryKey KeyLM; //LocalMachine
                RegistryKey RegKey;
                KeyLM = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                RegKey = KeyLM.OpenSubKey(@"SOFTWARE\CalnoVio\Privacy Keeper", true);
                state = string.Empty;
                int tloop = 0;
                while (tloop <= 6)
                {
                    // One digit per box, 1 for checked and 0 for unchecked, e.g. "1110000" when
                    // only the first three are checked.
                    state = state + Conversions.ToString(chBox(tloop).Checked ? 1 : 0);
                    tloop = tloop + 1;
                }

                RegKey.SetValue("Internet", state);
                RegKey.Close();
            }
        }

        /// <summary>
        /// Uses the same scheme for boxes 7 to 9, written to IO. For example, only CheckBox8
        /// checked gives "100".
        /// </summary>
        private void CheckBoxIO_Click(object sender, EventArgs e)
        {
            if (frmLoaded)
            {
                string state;
                RegistryKey KeyLM; //LocalMachine
                RegistryKey RegKey;
                KeyLM = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                RegKey = KeyLM.OpenSubKey(@"SOFTWARE\CalnoVio\Privacy Keeper", true);
                state = string.Empty;
                int tloop = 7;
                while (tloop <= 9)
                {
                    state = state + Conversions.ToString(chBox(tloop).Checked ? 1 : 0);
                    tloop = tloop + 1;
                }

                RegKey.SetValue("IO", state);
                RegKey.Close();
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult tval = FolderDialog.ShowDialog();
                bool assigned = false;
                // Cancel leaves the list alone. Any other result adds SelectedPath unless an
                // identical entry already exists. The comparison is binary, so paths that differ
                // only in letter case are both kept.
                if (tval != DialogResult.Cancel)
                {
                    int tloop;
                    tloop = 0;
                    while (tloop <= ListBox1.Items.Count - 1)
                    {
                        if (Operators.ConditionalCompareObjectEqual(ListBox1.Items[tloop], FolderDialog.SelectedPath, false))
                        {
                            assigned = true;
                            break;
                        }

                        tloop = tloop + 1;
                    }

                    if (!assigned)
                        ListBox1.Items.Add(FolderDialog.SelectedPath);
                }

                // Runs even after Cancel, in which case it rewrites the unchanged list.
                RegisterFolders();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Writes every non-blank list item followed by "^^": folders A and B give "A^^B^^". An
        /// empty list stores an empty string, which Load treats as no folders.
        /// </summary>
        private void RegisterFolders()
        {
            string buffer;
            RegistryKey RegKeyFolder;
            RegistryKey KeyLM; //LocalMachine
            int tLoop;
            string tstr;
            try
            {
                {
                    KeyLM = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                    RegKeyFolder = KeyLM.OpenSubKey(@"SOFTWARE\CalnoVio\Privacy Keeper", true);
                    buffer = "";
                    for (tLoop = 0; tLoop <= ListBox1.Items.Count - 1; tLoop++)
                    {
                        tstr = Conversions.ToString(ListBox1.Items[tLoop]);
                        if (Operators.CompareString(Strings.Trim(tstr), "", false) != 0)
                            buffer = buffer + tstr + "^^";
                    }

                    RegKeyFolder.SetValue("Folders", buffer);
                    RegKeyFolder.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            try
            {
                // With no selection, SelectedIndex is -1 and nothing is removed, but the list is
                // still written back.
                if (ListBox1.SelectedIndex >= 0)
                    ListBox1.Items.RemoveAt(ListBox1.SelectedIndex);
                RegisterFolders();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosing, which runs the main form's GetRegister.
            Close();
        }

        private void name_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int tcode = Conversions.ToInteger(Strings.Right(Conversions.ToString(NewLateBinding.LateGet(sender, null, "name", new object[] { }, null, null, null)), 1));
                if (Strings.Len(url_(tcode).Text) > 8)
                    RegisterURLs();
            }
        }

        /// <summary>
        /// Applies the same test as name_KeyDown when focus leaves the box, so a pair is saved
        /// either by Enter or by moving away.
        /// </summary>
        private void name_LostFocus(object sender, EventArgs e)
        {
            int tcode = Conversions.ToInteger(Strings.Right(Conversions.ToString(NewLateBinding.LateGet(sender, null, "name", new object[] { }, null, null, null)), 1));
            if (Strings.Len(url_(tcode).Text) > 8)
                RegisterURLs();
        }

        private void RegisterURLs()
        {
            string buffer;
            RegistryKey RegKey;
            RegistryKey KeyLM; //LocalMachine
            int tLoop;
            try
            {
                buffer = "";
                tLoop = 1;
                while (tLoop <= 4)
                {
                    if (Operators.CompareString(name_(tLoop).Text.Trim(), "", false) != 0 & Strings.Len(url_(tLoop).Text) > 8)
                        buffer = buffer + name_(tLoop).Text.Trim() + "^^" + url_(tLoop).Text.Trim() + "**";
                    tLoop = tLoop + 1;
                }

                {
                    KeyLM = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                    RegKey = KeyLM.OpenSubKey(@"SOFTWARE\CalnoVio\Privacy Keeper", true);
                    RegKey.SetValue("URL", buffer);
                    RegKey.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Maps 1 to 4 onto name1 to name4. Any other number, including 0 or 5, returns name1.
        /// </summary>
        public TextBox name_(int code_)
        {
            switch (code_ - 1)
            {
                case 0:
                    {
                        return name1;
                    }

                case 1:
                    {
                        return name2;
                    }

                case 2:
                    {
                        return name3;
                    }

                case 3:
                    {
                        return name4;
                    }

                default:
                    {
                        return name1;
                    }
            }
        }

        /// <summary>
        /// Maps 1 to 4 onto url1 to url4. Any other number, including 0 or 5, returns url1.
        /// </summary>
        public TextBox url_(int code_)
        {
            switch (code_ - 1)
            {
                case 0:
                    {
                        return url1;
                    }

                case 1:
                    {
                        return url2;
                    }

                case 2:
                    {
                        return url3;
                    }

                case 3:
                    {
                        return url4;
                    }

                default:
                    {
                        return url1;
                    }
            }
        }

        /// <summary>
        /// Mirror of name_KeyDown: Enter in a URL box saves only when the slot's name is non-blank.
        /// The URL length is not checked here, but RegisterURLs still drops the slot if its URL has
        /// 8 characters or fewer.
        /// </summary>
        private void urls_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int tcode = Conversions.ToInteger(Strings.Right(Conversions.ToString(NewLateBinding.LateGet(sender, null, "name", new object[] { }, null, null, null)), 1));
                if (Operators.CompareString(Strings.Trim(name_(tcode).Text), "", false) != 0)
                    RegisterURLs();
            }
        }

        /// <summary>
        /// Focus-loss counterpart of urls_KeyDown, with the same non-blank name test.
        /// </summary>
        private void urls_LostFocus(object sender, EventArgs e)
        {
            int tcode = Conversions.ToInteger(Strings.Right(Conversions.ToString(NewLateBinding.LateGet(sender, null, "name", new object[] { }, null, null, null)), 1));
            if (Operators.CompareString(Strings.Trim(name_(tcode).Text), "", false) != 0)
                RegisterURLs();
        }

        private void LinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            int tcode = Conversions.ToInteger(Strings.Right(Conversions.ToString(NewLateBinding.LateGet(sender, null, "name", new object[] { }, null, null, null)), 1));
            name_(tcode).Text = "";
            url_(tcode).Text = "";
            RegisterURLs();
        }

        /// <summary>
        /// Checks for the file first, so an existing shortcut is not rewritten. The success message
        /// appears only if CreateShortcut returns without throwing.
        /// </summary>
        private void Button18_Click(object sender, EventArgs e)
        {
            try
            {
                if (StartupAlreadyCreated())
                {
                    MessageBox.Show("Startup shorcut has been already created.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    CreateShortcut(StartupPathName, true);
                    MessageBox.Show("Startup shorcut successfully created.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Deletes only when the file exists. Otherwise it just reports that there is nothing to
        /// remove.
        /// </summary>
        private void Button19_Click(object sender, EventArgs e)
        {
            try
            {
                if (StartupAlreadyCreated())
                {
                    CreateShortcut(StartupPathName, false);
                    MessageBox.Show("Startup shorcut successfully removed.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    MessageBox.Show("Startup shorcut doest not exists.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// Creates the startup shortcut when create is true and deletes it otherwise. Errors are
        /// passed on, so the callers show them instead of reporting success.
        /// </summary>
        private void CreateShortcut(string shortcutPathName, bool create)
        {
            IWshRuntimeLibrary.WshShell shell;

            var shortcut = default(IWshRuntimeLibrary.WshShortcut);
            string exePathname;
            if (create)
            {
                try
                {
                    exePathname = Path.Combine(Application.StartupPath, "BelleVel.exe");
                    // Creates the COM object from this class ID and casts it to WshShell.
                    // CreateShortcut only builds the shortcut object, and nothing is written to
                    // disk until Save.
                    var type_ = Type.GetTypeFromCLSID(new Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8"));
                    shell = (IWshRuntimeLibrary.WshShell)Activator.CreateInstance(type_);
                    shortcut = (IWshRuntimeLibrary.WshShortcut)shell.CreateShortcut(shortcutPathName);
                    shortcut.TargetPath = exePathname;
                    // The ",0" suffix selects the first icon resource in the executable.
                    shortcut.IconLocation = exePathname + ",0";
                    shortcut.WorkingDirectory = Application.StartupPath;
                    // This fixed argument string is passed to the executable each time the
                    // shortcut starts it.
                    shortcut.Arguments = "Notify Icon Only";
                    shortcut.Save();
                }
                catch (Exception)
                {
                    throw;
                }
            }
            else // Delete startup shortcut
            {
                try
                {
                    // Checking existence first makes removing an absent shortcut a no-op.
                    if (File.Exists(shortcutPathName))
                        File.Delete(shortcutPathName);
                }
                catch (Exception)
                {
                    throw;
                }
            }
        }

        /// <summary>
        /// Reports only whether a file exists at StartupPathName; it does not inspect the
        /// shortcut's target. On an exception it shows the message and returns false.
        /// </summary>
        public bool StartupAlreadyCreated()
        {
            bool Status = false;
            try
            {
                if (File.Exists(StartupPathName))
                    Status = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            return Status;
        }

        /// <summary>
        /// Unlike the group handlers, this one has no frmLoaded check and stores a boolean rather
        /// than a digit string.
        /// </summary>
        private void CheckBox11_Click(object sender, EventArgs e)
        {
            RegistryKey KeyLM; //LocalMachine
            RegistryKey RegKey;
            KeyLM = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
            RegKey = KeyLM.OpenSubKey(@"SOFTWARE\CalnoVio\Privacy Keeper", true);
            RegKey.SetValue("Auto clean", CheckBox11.Checked);
            RegKey.Close();
        }

        /// <summary>
        /// Shared by CheckBox12, CheckBox13 and CheckBox14. It writes their three digits to Chrome
        /// in the order Load reads them; for example, only CheckBox13 checked gives "010".
        /// </summary>
        private void CheckBox12_Click(object sender, EventArgs e)
        {
            if (frmLoaded)
            {
                string state;
                RegistryKey KeyLM; //LocalMachine
                RegistryKey RegKey;
                KeyLM = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, Microsoft.Win32.RegistryView.Registry64);
                RegKey = KeyLM.OpenSubKey(@"SOFTWARE\CalnoVio\Privacy Keeper", true);
                state = string.Empty;
                int tloop = 12;
                while (tloop <= 14)
                {
                    state = state + Conversions.ToString(chBox(tloop).Checked ? 1 : 0);
                    tloop = tloop + 1;
                }

                RegKey.SetValue("Chrome", state);
                RegKey.Close();
            }
        }
    }
}
