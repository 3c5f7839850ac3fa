/*
 * Runs a tray-resident cleaner form that starts invisible and is shown from the tray icon, its
 * menu item, or at startup when fully licensed. At load it reads the processor id through WMI and
 * uses it as the licence anchor, then loads settings from the application's 64-bit HKLM key into
 * flag strings (Internet__, IO__, Chrome__) and lists (Folders__, Bankes__). On first run it
 * creates that key and settings.dta instead. Button handlers clean temporary folders, iexplore
 * data through rundll32, and the Chrome profile folder. Browser work is split into a kill step and
 * a timer tick, so files are only touched after a delay. Shared fields such as GotoURL,
 * fldNotEmpty/MaxTry and ShowChromeNotify carry state between those handlers.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.FileIO;
using Privacy_Keeper.My;
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Microsoft.Win32;
using FileSystem = Microsoft.VisualBasic.FileSystem;

namespace Privacy_Keeper
{
    /// <summary>
    /// A borderless, top-most menu form that stays alive for the whole session and is hidden by
    /// setting Opacity to 0, so its timers keep running while it is out of sight.
    /// </summary>
    [DesignerGenerated()]
    public class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the timers, NotifyIcon and context menu created in InitializeComponent, so the
        /// Dispose override releases them together.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Every 5 s, while autoJob allows it, watches for the iexplore process so cleaning can run
        /// once the browser has been closed.
        /// </summary>
        private System.Windows.Forms.Timer _CycleTimer;
        private System.Windows.Forms.NotifyIcon _NotifyIcon1;
        private System.Windows.Forms.Button _Button1;
        private System.Windows.Forms.Button _Button2;
        private System.Windows.Forms.Button _Button3;
        /// <summary>
        /// Banka1 to Banka4 start disabled and are labelled and enabled by GetRegister from the
        /// "URL" registry value; each button's Tag holds the address to open.
        /// </summary>
        private System.Windows.Forms.Button _Banka1;
        private System.Windows.Forms.Button _Banka2;
        private System.Windows.Forms.Button _Banka3;
        private System.Windows.Forms.Button _Banka4;
        private System.Windows.Forms.Button _Button8;
        private System.Windows.Forms.Button _Button9;
        private System.Windows.Forms.Button _Button10;
        private System.Windows.Forms.ContextMenuStrip _ContextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem _MenuToolStripMenuItem;
        /// <summary>
        /// One-shot delay started after IE cleaning; its interval is rewritten by Button2_Click
        /// according to the last cleaning step that ran.
        /// </summary>
        private System.Windows.Forms.Timer _IE_Cleaner_Delay;
        /// <summary>
        /// The first wait is 15 s from the designer; after the first tick it is set to 2 s and
        /// stays there for the rest of the session.
        /// </summary>
        private System.Windows.Forms.Timer _CheckProcessDelay;
        private System.Windows.Forms.Button _Button4;
        private System.Windows.Forms.Button _Button5;
        private System.Windows.Forms.Button _Button6;
        /// <summary>
        /// Gives the hidden WebBrowser 2 s to load the version page before versionCheckTimer_Tick
        /// reads it.
        /// </summary>
        private System.Windows.Forms.Timer _versionCheckTimer;
        private System.Windows.Forms.Label _versionNumber;
        private System.Windows.Forms.Button _Button7;
        private System.Windows.Forms.Button _Button11;
        /// <summary>
        /// Gives killed chrome processes 1 s to exit before their profile files are deleted.
        /// </summary>
        private System.Windows.Forms.Timer _ChromeDelayAfterClosing;

        /// <summary>
        /// Seven '0'/'1' characters; position n (0-based) selects the nth rundll32 cleaning call in
        /// Button2_Click, so the default "1110000" runs the first three.
        /// </summary>
        public string Internet__ = "";

        /// <summary>
        /// Three '0'/'1' characters read by Button3_Click: user temp folder, the Windows temp
        /// folder, and the custom list in Folders__.
        /// </summary>
        public string IO__ = "";

        /// <summary>
        /// Three '0'/'1' characters read by ChromeDelayAfterClosing_Tick: wipe the whole profile
        /// folder, or else cookies and cache, and history.
        /// </summary>
        private string Chrome__ = "";

        /// <summary>
        /// Custom folder paths separated by "^^"; blank entries are skipped.
        /// </summary>
        public string Folders__ = "";

        /// <summary>
        /// Entries separated by "**", each written as "label^^address"; the entry index picks which
        /// Banka button receives it.
        /// </summary>
        public string Bankes__ = "";

        /// <summary>
        /// Set by Banke_Click and consumed once by IE_Cleaner_Delay_Tick, which clears it so later
        /// cleanings do not reopen the page.
        /// </summary>
        private string GotoURL = "";

        /// <summary>
        /// Raised by deleteSubFolders whenever a Directory.Delete fails, and read by the retry
        /// loops in Button3_Click.
        /// </summary>
        private bool fldNotEmpty = false;

        /// <summary>
        /// Retry budget for one folder's retry loop; Button3_Click resets it to 10 after every
        /// folder.
        /// </summary>
        private int MaxTry = 10;

        /// <summary>
        /// Remembers that iexplore was seen on an earlier tick, so CycleTimer_Tick cleans only on
        /// the change from running to not running, not on every tick without a browser.
        /// </summary>
        private bool BrowserIsRunning = false;

        /// <summary>
        /// Comma-separated processor ids from CpuId, trimmed; an empty value makes Form1_Load end
        /// the application.
        /// </summary>
        public string cID;

        public string License = "";

        /// <summary>
        /// When false, CycleTimer_Tick returns without re-enabling itself, which stops automatic
        /// cleaning for the rest of the session.
        /// </summary>
        private bool autoJob = true;

        /// <summary>
        /// Set to true only when the decoded licence equals cID; it enables the update button and
        /// lets the form show itself at startup.
        /// </summary>
        public bool kpljn_ = false;

        /// <summary>
        /// Disposed and recreated on every update check, so each check starts from a fresh
        /// navigation.
        /// </summary>
        private WebBrowser Browser = new WebBrowser();

        /// <summary>
        /// Button1_Click sets this to false to suppress the Chrome summary box for one run;
        /// ChromeDelayAfterClosing_Tick sets it back to true.
        /// </summary>
        private bool ShowChromeNotify = true;

        /// <summary>
        /// cID is computed before InitializeComponent and before Load fires, so Form1_Load can rely
        /// on it. An exception from the WMI query escapes the constructor, because CpuId has no
        /// catch.
        /// </summary>
        public frmMain()
        {
            Load += Form1_Load;
            cID = CpuId().Trim();
            InitializeComponent();
        }

        /// <summary>
        /// Disposes the container-owned components before the base form releases its own handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        /// <summary>
        /// Every control is assigned through its property rather than its field, so each property
        /// setter attaches the event handler. The form starts with Opacity 0, no taskbar entry and
        /// a manual position, which keeps it hidden until a handler raises Opacity.
        /// </summary>
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.CycleTimer = new System.Windows.Forms.Timer(this.components);
            this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.Button3 = new System.Windows.Forms.Button();
            this.Banka1 = new System.Windows.Forms.Button();
            this.Banka2 = new System.Windows.Forms.Button();
            this.Banka3 = new System.Windows.Forms.Button();
            this.Banka4 = new System.Windows.Forms.Button();
            this.Button8 = new System.Windows.Forms.Button();
            this.Button9 = new System.Windows.Forms.Button();
            this.Button10 = new System.Windows.Forms.Button();
            this.IE_Cleaner_Delay = new System.Windows.Forms.Timer(this.components);
            this.CheckProcessDelay = new System.Windows.Forms.Timer(this.components);
            this.Button4 = new System.Windows.Forms.Button();
            this.Button5 = new System.Windows.Forms.Button();
            this.Button6 = new System.Windows.Forms.Button();
            this.versionCheckTimer = new System.Windows.Forms.Timer(this.components);
            this.versionNumber = new System.Windows.Forms.Label();
            this.Button7 = new System.Windows.Forms.Button();
            this.Button11 = new System.Windows.Forms.Button();
            this.ChromeDelayAfterClosing = new System.Windows.Forms.Timer(this.components);
            this.ContextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // CycleTimer
            // 
            this.CycleTimer.Interval = 5000;
            // 
            // NotifyIcon1
            // 
            this.NotifyIcon1.ContextMenuStrip = this.ContextMenuStrip1;
            this.NotifyIcon1.Icon = (System.Drawing.Icon)(resources.GetObject("NotifyIcon1.Icon"));
            this.NotifyIcon1.Text = "BelleVel";
            this.NotifyIcon1.Visible = true;
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MenuToolStripMenuItem });
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.Size = new System.Drawing.Size(106, 26);
            // 
            // MenuToolStripMenuItem
            // 
            this.MenuToolStripMenuItem.Name = "MenuToolStripMenuItem";
            this.MenuToolStripMenuItem.Size = new System.Drawing.Size(105, 22);
            this.MenuToolStripMenuItem.Text = "Menu";
            // 
            // Button1
            // 
            this.Button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Button1.ForeColor = System.Drawing.Color.DarkRed;
            this.Button1.Location = new System.Drawing.Point(0, 0);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(150, 23);
            this.Button1.TabIndex = 1;
            this.Button1.Text = "Clean All";
            this.Button1.UseVisualStyleBackColor = true;

            // 
            // Button2
            // 
            this.Button2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Button2.ForeColor = System.Drawing.Color.Navy;
            this.Button2.Location = new System.Drawing.Point(0, 23);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(150, 23);
            this.Button2.TabIndex = 2;
            this.Button2.Text = "Clean Internet (IE)";
            this.Button2.UseVisualStyleBackColor = true;

            // 
            // Button3
            // 
            this.Button3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Button3.ForeColor = System.Drawing.Color.Navy;
            this.Button3.Location = new System.Drawing.Point(0, 46);
            this.Button3.Name = "Button3";
            this.Button3.Size = new System.Drawing.Size(150, 23);
            this.Button3.TabIndex = 3;
            this.Button3.Text = "Clean Temporary folders";
            this.Button3.UseVisualStyleBackColor = true;
            // 
            // Banka1
            // 
            this.Banka1.Dock = System.Windows.Forms.DockStyle.Top;
            this.Banka1.Enabled = false;
            this.Banka1.ForeColor = System.Drawing.Color.ForestGreen;
            this.Banka1.Location = new System.Drawing.Point(0, 69);
            this.Banka1.Name = "Banka1";
            this.Banka1.Size = new System.Drawing.Size(150, 23);
            this.Banka1.TabIndex = 4;
            this.Banka1.Text = "Goto URL";
            this.Banka1.UseVisualStyleBackColor = true;
            // 
            // Banka2
            // 
            this.Banka2.Dock = System.Windows.Forms.DockStyle.Top;
            this.Banka2.Enabled = false;
            this.Banka2.ForeColor = System.Drawing.Color.ForestGreen;
            this.Banka2.Location = new System.Drawing.Point(0, 92);
            this.Banka2.Name = "Banka2";
            this.Banka2.Size = new System.Drawing.Size(150, 23);
            this.Banka2.TabIndex = 5;
            this.Banka2.Text = "Goto URL";
            this.Banka2.UseVisualStyleBackColor = true;
            // 
            // Banka3
            // 
            this.Banka3.Dock = System.Windows.Forms.DockStyle.Top;
            this.Banka3.Enabled = false;
            this.Banka3.ForeColor = System.Drawing.Color.ForestGreen;
            this.Banka3.Location = new System.Drawing.Point(0, 115);
            this.Banka3.Name = "Banka3";
            this.Banka3.Size = new System.Drawing.Size(150, 23);
            this.Banka3.TabIndex = 6;
            this.Banka3.Text = "Goto URL";
            this.Banka3.UseVisualStyleBackColor = true;
            // 
            // Banka4
            // 
            this.Banka4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Banka4.Enabled = false;
            this.Banka4.ForeColor = System.Drawing.Color.ForestGreen;
            this.Banka4.Location = new System.Drawing.Point(0, 138);
            this.Banka4.Name = "Banka4";
            this.Banka4.Size = new System.Drawing.Size(150, 23);
            this.Banka4.TabIndex = 7;
            this.Banka4.Text = "Goto URL";
            this.Banka4.UseVisualStyleBackColor = true;
            // 
            // Button8
            // 
            this.Button8.Dock = System.Windows.Forms.DockStyle.Top;
            this.Button8.ForeColor = System.Drawing.Color.Navy;
            this.Button8.Location = new System.Drawing.Point(0, 161);
            this.Button8.Name = "Button8";
            this.Button8.Size = new System.Drawing.Size(150, 23);
            this.Button8.TabIndex = 8;
            this.Button8.Text = "Setting";
            this.Button8.UseVisualStyleBackColor = true;
            // 
            // Button9
            // 
            this.Button9.Dock = System.Windows.Forms.DockStyle.Top;
            this.Button9.ForeColor = System.Drawing.Color.DarkGreen;
            this.Button9.Location = new System.Drawing.Point(0, 184);
            this.Button9.Name = "Button9";
            this.Button9.Size = new System.Drawing.Size(150, 23);
            this.Button9.TabIndex = 9;
            this.Button9.Text = "Close Menu";
            this.Button9.UseVisualStyleBackColor = true;
            // 
            // Button10
            // 
            this.Button10.Dock = System.Windows.Forms.DockStyle.Top;
            this.Button10.ForeColor = System.Drawing.Color.Red;
            this.Button10.Location = new System.Drawing.Point(0, 207);
            this.Button10.Name = "Button10";
            this.Button10.Size = new System.Drawing.Size(150, 23);
            this.Button10.TabIndex = 10;
            this.Button10.Text = "Quit";
            this.Button10.UseVisualStyleBackColor = true;
            // 
            // IE_Cleaner_Delay
            // 
            this.IE_Cleaner_Delay.Interval = 5000;
            // 
            // CheckProcessDelay
            // 
            this.CheckProcessDelay.Interval = 15000;
            // 
            // Button4
            // 
            this.Button4.Dock = System.Windows.Forms.DockStyle.Top;
            this.Button4.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.Button4.Location = new System.Drawing.Point(0, 230);
            this.Button4.Name = "Button4";
            this.Button4.Size = new System.Drawing.Size(150, 23);
            this.Button4.TabIndex = 11;
            this.Button4.Text = "Change License code";
            this.Button4.UseVisualStyleBackColor = true;
            // 
            // Button5
            // 
            this.Button5.Dock = System.Windows.Forms.DockStyle.Top;
            this.Button5.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.Button5.Location = new System.Drawing.Point(0, 253);
            this.Button5.Name = "Button5";
            this.Button5.Size = new System.Drawing.Size(150, 23);
            this.Button5.TabIndex = 12;
            this.Button5.Text = "Support";
            this.Button5.UseVisualStyleBackColor = true;
            // 
            // Button6
            // 
            this.Button6.Dock = System.Windows.Forms.DockStyle.Top;
            this.Button6.Enabled = false;
            this.Button6.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.Button6.Location = new System.Drawing.Point(0, 276);
            this.Button6.Name = "Button6";
            this.Button6.Size = new System.Drawing.Size(150, 23);
            this.Button6.TabIndex = 13;
            this.Button6.Text = "Check for Update";
            this.Button6.UseVisualStyleBackColor = true;
            // 
            // versionCheckTimer
            // 
            this.versionCheckTimer.Interval = 2000;
            // 
            // versionNumber
            // 
            this.versionNumber.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.versionNumber.ForeColor = System.Drawing.Color.LightSlateGray;
            this.versionNumber.Location = new System.Drawing.Point(0, 343);
            this.versionNumber.Name = "versionNumber";
            this.versionNumber.Size = new System.Drawing.Size(150, 19);
            this.versionNumber.TabIndex = 14;
            this.versionNumber.Text = "Version: ";
            this.versionNumber.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Button7
            // 
            this.Button7.Dock = System.Windows.Forms.DockStyle.Top;
            this.Button7.ForeColor = System.Drawing.Color.MediumVioletRed;
            this.Button7.Location = new System.Drawing.Point(0, 299);
            this.Button7.Name = "Button7";
            this.Button7.Size = new System.Drawing.Size(150, 23);
            this.Button7.TabIndex = 15;
            this.Button7.Text = "Clean Google Chrome";
            this.Button7.UseVisualStyleBackColor = true;
            // 
            // Button11
            // 
            this.Button11.Dock = System.Windows.Forms.DockStyle.Top;
            this.Button11.ForeColor = System.Drawing.Color.Olive;
            this.Button11.Location = new System.Drawing.Point(0, 322);
            this.Button11.Name = "Button11";
            this.Button11.Size = new System.Drawing.Size(150, 23);
            this.Button11.TabIndex = 16;
            this.Button11.Text = "Hijack Browsers cleaner";
            this.Button11.UseVisualStyleBackColor = true;
            // 
            // ChromeDelayAfterClosing
            // 
            this.ChromeDelayAfterClosing.Interval = 1000;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(150, 362);
            this.Controls.Add(this.Button11);
            this.Controls.Add(this.Button7);
            this.Controls.Add(this.versionNumber);
            this.Controls.Add(this.Button6);
            this.Controls.Add(this.Button5);
            this.Controls.Add(this.Button4);
            this.Controls.Add(this.Button10);
            this.Controls.Add(this.Button9);
            this.Controls.Add(this.Button8);
            this.Controls.Add(this.Banka4);
            this.Controls.Add(this.Banka3);
            this.Controls.Add(this.Banka2);
            this.Controls.Add(this.Banka1);
            this.Controls.Add(this.Button3);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = (System.Drawing.Icon)(resources.GetObject("$this.Icon"));
            this.Name = "frmMain";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Privacy Keeper";
            this.TopMost = true;
            this.ContextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each wrapper property detaches its handler from the old instance and attaches it to the
        /// new one, so replacing a control keeps exactly one subscription. The delegate is rebuilt
        /// on each set, but delegates for the same method and target compare equal, so the -= still
        /// removes the earlier one.
        /// </summary>
        internal virtual System.Windows.Forms.Timer CycleTimer
        {
            get
            {
                return _CycleTimer;
            }

            set
            {
                EventHandler eventHandler = CycleTimer_Tick;
                if (_CycleTimer != null)
                {
                    _CycleTimer.Tick -= eventHandler;
                }
                _CycleTimer = value;
                if (_CycleTimer != null)
                {
                    _CycleTimer.Tick += eventHandler;
                }
            }
        }

        /// <summary>
        /// Any mouse click on the tray icon, either button, shows the menu form.
        /// </summary>
        internal virtual System.Windows.Forms.NotifyIcon NotifyIcon1
        {
            get
            {
                return _NotifyIcon1;
            }

            set
            {
                MouseEventHandler mouseEventHandler = NotifyIcon1_MouseClick;
                if (_NotifyIcon1 != null)
                {
                    _NotifyIcon1.MouseClick -= mouseEventHandler;
                }
                _NotifyIcon1 = value;
                if (_NotifyIcon1 != null)
                {
                    _NotifyIcon1.MouseClick += mouseEventHandler;
                }
            }
        }

        /// <summary>
        /// "Clean All" runs the temp, IE and Chrome cleaners in sequence.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button1
        {
            get
            {
                return _Button1;
            }

            set
            {
                EventHandler eventHandler = Button1_Click;
                if (_Button1 != null)
                {
                    _Button1.Click -= eventHandler;
                }
                _Button1 = value;
                if (_Button1 != null)
                {
                    _Button1.Click += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button2
        {
            get
            {
                return _Button2;
            }

            set
            {
                EventHandler eventHandler = Button2_Click;
                if (_Button2 != null)
                {
                    _Button2.Click -= eventHandler;
                }
                _Button2 = value;
                if (_Button2 != null)
                {
                    _Button2.Click += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button3
        {
            get
            {
                return _Button3;
            }

            set
            {
                EventHandler eventHandler = Button3_Click;
                if (_Button3 != null)
                {
                    _Button3.Click -= eventHandler;
                }
                _Button3 = value;
                if (_Button3 != null)
                {
                    _Button3.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// All four Banka buttons share Banke_Click, which tells them apart only by the sender's
        /// Tag.
        /// </summary>
        internal virtual System.Windows.Forms.Button Banka1
        {
            get
            {
                return _Banka1;
            }

            set
            {
                EventHandler eventHandler = Banke_Click;
                if (_Banka1 != null)
                {
                    _Banka1.Click -= eventHandler;
                }
                _Banka1 = value;
                if (_Banka1 != null)
                {
                    _Banka1.Click += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Banka2
        {
            get
            {
                return _Banka2;
            }

            set
            {
                EventHandler eventHandler = Banke_Click;
                if (_Banka2 != null)
                {
                    _Banka2.Click -= eventHandler;
                }
                _Banka2 = value;
                if (_Banka2 != null)
                {
                    _Banka2.Click += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Banka3
        {
            get
            {
                return _Banka3;
            }

            set
            {
                EventHandler eventHandler = Banke_Click;
                if (_Banka3 != null)
                {
                    _Banka3.Click -= eventHandler;
                }
                _Banka3 = value;
                if (_Banka3 != null)
                {
                    _Banka3.Click += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Banka4
        {
            get
            {
                return _Banka4;
            }

            set
            {
                EventHandler eventHandler = Banke_Click;
                if (_Banka4 != null)
                {
                    _Banka4.Click -= eventHandler;
                }
                _Banka4 = value;
                if (_Banka4 != null)
                {
                    _Banka4.Click += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button8
        {
            get
            {
                return _Button8;
            }

            set
            {
                EventHandler eventHandler = Button8_Click;
                if (_Button8 != null)
                {
                    _Button8.Click -= eventHandler;
                }
                _Button8 = value;
                if (_Button8 != null)
                {
                    _Button8.Click += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button9
        {
            get
            {
                return _Button9;
            }

            set
            {
                EventHandler eventHandler = Button9_Click;
                if (_Button9 != null)
                {
                    _Button9.Click -= eventHandler;
                }
                _Button9 = value;
                if (_Button9 != null)
                {
                    _Button9.Click += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button10
        {
            get
            {
                return _Button10;
            }

            set
            {
                EventHandler eventHandler = Button10_Click;
                if (_Button10 != null)
                {
                    _Button10.Click -= eventHandler;
                }
                _Button10 = value;
                if (_Button10 != null)
                {
                    _Button10.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// The context menu has no handler of its own; its single item is wired through
        /// MenuToolStripMenuItem.
        /// </summary>
        internal virtual System.Windows.Forms.ContextMenuStrip ContextMenuStrip1
        {
            get
            {
                return _ContextMenuStrip1;
            }

            set
            {
                _ContextMenuStrip1 = value;
            }
        }

        /// <summary>
        /// The context menu's only item, which shows the form.
        /// </summary>
        internal virtual System.Windows.Forms.ToolStripMenuItem MenuToolStripMenuItem
        {
            get
            {
                return _MenuToolStripMenuItem;
            }

            set
            {
                EventHandler eventHandler = MenuToolStripMenuItem_Click;
                if (_MenuToolStripMenuItem != null)
                {
                    _MenuToolStripMenuItem.Click -= eventHandler;
                }
                _MenuToolStripMenuItem = value;
                if (_MenuToolStripMenuItem != null)
                {
                    _MenuToolStripMenuItem.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Wires IE_Cleaner_Delay_Tick, which finishes an IE cleaning run.
        /// </summary>
        internal virtual System.Windows.Forms.Timer IE_Cleaner_Delay
        {
            get
            {
                return _IE_Cleaner_Delay;
            }

            set
            {
                EventHandler eventHandler = IE_Cleaner_Delay_Tick;
                if (_IE_Cleaner_Delay != null)
                {
                    _IE_Cleaner_Delay.Tick -= eventHandler;
                }
                _IE_Cleaner_Delay = value;
                if (_IE_Cleaner_Delay != null)
                {
                    _IE_Cleaner_Delay.Tick += eventHandler;
                }
            }
        }

        /// <summary>
        /// Wires CheckProcessDelay_Tick, which watches an iexplore session opened from a Banka
        /// button.
        /// </summary>
        internal virtual System.Windows.Forms.Timer CheckProcessDelay
        {
            get
            {
                return _CheckProcessDelay;
            }

            set
            {
                EventHandler eventHandler = CheckProcessDelay_Tick;
                if (_CheckProcessDelay != null)
                {
                    _CheckProcessDelay.Tick -= eventHandler;
                }
                _CheckProcessDelay = value;
                if (_CheckProcessDelay != null)
                {
                    _CheckProcessDelay.Tick += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button4
        {
            get
            {
                return _Button4;
            }

            set
            {
                EventHandler eventHandler = Button4_Click;
                if (_Button4 != null)
                {
                    _Button4.Click -= eventHandler;
                }
                _Button4 = value;
                if (_Button4 != null)
                {
                    _Button4.Click += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button5
        {
            get
            {
                return _Button5;
            }

            set
            {
                EventHandler eventHandler = Button5_Click;
                if (_Button5 != null)
                {
                    _Button5.Click -= eventHandler;
                }
                _Button5 = value;
                if (_Button5 != null)
                {
                    _Button5.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Button6 is disabled in the designer and enabled only by GetRegister on a full licence.
        /// </summary>
        internal virtual System.Windows.Forms.Button Button6
        {
            get
            {
                return _Button6;
            }

            set
            {
                EventHandler eventHandler = Button6_Click;
                if (_Button6 != null)
                {
                    _Button6.Click -= eventHandler;
                }
                _Button6 = value;
                if (_Button6 != null)
                {
                    _Button6.Click += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Timer versionCheckTimer
        {
            get
            {
                return _versionCheckTimer;
            }

            set
            {
                EventHandler eventHandler = versionCheckTimer_Tick;
                if (_versionCheckTimer != null)
                {
                    _versionCheckTimer.Tick -= eventHandler;
                }
                _versionCheckTimer = value;
                if (_versionCheckTimer != null)
                {
                    _versionCheckTimer.Tick += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Label versionNumber
        {
            get
            {
                return _versionNumber;
            }

            set
            {
                _versionNumber = value;
            }
        }

        internal virtual System.Windows.Forms.Button Button7
        {
            get
            {
                return _Button7;
            }

            set
            {
                EventHandler eventHandler = Button7_Click;
                if (_Button7 != null)
                {
                    _Button7.Click -= eventHandler;
                }
                _Button7 = value;
                if (_Button7 != null)
                {
                    _Button7.Click += eventHandler;
                }
            }
        }

        internal virtual System.Windows.Forms.Button Button11
        {
            get
            {
                return _Button11;
            }

            set
            {
                EventHandler eventHandler = Button11_Click;
                if (_Button11 != null)
                {
                    _Button11.Click -= eventHandler;
                }
                _Button11 = value;
                if (_Button11 != null)
                {
                    _Button11.Click += eventHandler;
                }
            }
        }

        /// <summary>
        /// Wires the tick that does the Chrome deletion after ForceChrometoClose.
        /// </summary>
        internal virtual System.Windows.Forms.Timer ChromeDelayAfterClosing
        {
            get
            {
                return _ChromeDelayAfterClosing;
            }

            set
            {
                EventHandler eventHandler = ChromeDelayAfterClosing_Tick;
                if (_ChromeDelayAfterClosing != null)
                {
                    _ChromeDelayAfterClosing.Tick -= eventHandler;
                }
                _ChromeDelayAfterClosing = value;
                if (_ChromeDelayAfterClosing != null)
                {
                    _ChromeDelayAfterClosing.Tick += eventHandler;
                }
            }
        }

        /// <summary>
        /// Queries Win32_Processor through a late-bound WMI moniker on the local machine ("."),
        /// prefixing every ProcessorId with ", ", then drops the first two characters. For example,
        /// two processors with ids A and B give ", A, B", which becomes "A, B". With no rows the
        /// result stays empty.
        /// </summary>
        private string CpuId()
        {
            string computerName = ".";
            object objMO = Interaction.GetObject("winmgmts:{impersonationLevel=impersonate}!\\\\" + computerName + "\\root\\cimv2");
            object objCol = NewLateBinding.LateGet(objMO, null, "ExecQuery", new object[] { "Select * from Win32_Processor" }, null, null, null);
            string sProcID = "";
            IEnumerator enumerator = default(IEnumerator);
            try
            {
                enumerator = ((IEnumerable)objCol).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    object objCpu = RuntimeHelpers.GetObjectValue(enumerator.Current);
                    sProcID = Conversions.ToString(Operators.ConcatenateObject(sProcID + ", ", NewLateBinding.LateGet(objCpu, null, "ProcessorId", new object[0], null, null, null)));
                }
            }
            finally
            {
                // The WMI enumerator is disposed when it supports IDisposable, even if reading a
                // ProcessorId throws.
                if (enumerator is IDisposable)
                {
                    (enumerator as IDisposable).Dispose();
                }
            }
            // The length check keeps Substring(2) from throwing when no processor was returned.
            if (sProcID.Length > 0)
            {
                sProcID = sProcID.Substring(2);
            }
            return sProcID;
        }

        /// <summary>
        /// Decodes a licence string in 7-character blocks. For each block starting at 1-based
        /// position i, the three characters at i+1..i+3 are parsed as an integer, divided by 3,
        /// rounded and turned into one character. GetRegister compares the decoded text with cID. A
        /// block that is short or non-numeric makes ToInteger throw, and the catch then returns an
        /// empty string for the whole input.
        /// </summary>
        public string normalantx(string kodirano)
        {
            string functionReturnValue = string.Empty;
            try
            {
                int Tekst_dug = Strings.Len(kodirano);
                for (int i = 1; i <= Tekst_dug; i += 7)
                {
                    string xxx = Strings.Mid(kodirano, i + 1, 3);
                    functionReturnValue += Conversions.ToString(Strings.Chr((int)Math.Round(Conversions.ToInteger(xxx) / 3d)));
                }
            }
            catch (Exception ex)
            {
                functionReturnValue = string.Empty;

            }
            return functionReturnValue;
        }

        /// <summary>
        /// Loads settings and enforces the licence. It first disables the Banka buttons, then reads
        /// the flag strings and lists with defaults, fills the buttons, and then takes exactly one
        /// of three branches: trial (no licence), temporary code, or processor-bound code. Any
        /// exception jumps to the catch, so steps after the failing line, including the licence
        /// checks, are skipped for that load.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        public void GetRegister()
        {
            RegistryKey key;
            try
            {
                // Disables all four buttons before refilling, so a slot without a registry entry
                // stays disabled.
                int l = 1;
                do
                {
                    Banka(l).Enabled = false;
                    l = checked(l + 1);
                }
                while (!(l > 4));

                // Opens the 64-bit view so the key is the same for 32- and 64-bit processes;
                // OpenSubKey returns null when the key is missing, and the next GetValue then
                // throws into the catch.
                var objekatBaze = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry64);
                key = objekatBaze.OpenSubKey("SOFTWARE\\CalnoVio\\Privacy Keeper", true);
                Internet__ = Conversions.ToString(key.GetValue("Internet", "1110000"));
                IO__ = Conversions.ToString(key.GetValue("IO", "100"));
                Chrome__ = Conversions.ToString(key.GetValue("Chrome", "011"));
                Folders__ = Conversions.ToString(key.GetValue("Folders", ""));
                Bankes__ = Conversions.ToString(key.GetValue("URL", ""));
                // Auto clean only ever turns the poll timer on here; a false or missing value
                // leaves it as the designer set it, which is disabled.
                bool value = Operators.ConditionalCompareObjectEqual(key.GetValue("Auto clean", false), true, false);
                if (value)
                    CycleTimer.Enabled = true;
                License = Conversions.ToString(key.GetValue("License", ""));
                // The default first-run date is built with the day reduced by 35; DateSerial rolls
                // an out-of-range day back into earlier months, so a missing "sd" lands 35 days
                // ago and already exceeds the 30-day trial below.
                DateTime sd = Conversions.ToDate(key.GetValue("sd", DateAndTime.DateSerial(DateAndTime.Now.Year, DateAndTime.Now.Month, checked(DateAndTime.Now.Day - 35))));
                if ((Strings.Trim(Bankes__).CompareTo("") != 0))
                {
                    // Entry i goes to Banka(i+1), so a blank entry still uses up its slot. A fifth
                    // or later entry falls to Banka's default and overwrites Banka1. An entry
                    // without "^^" makes ar2[1] throw, which ends the method in the catch.
                    string[] ar = Strings.Split(Bankes__, "**");
                    int j = 0;
                    for (int i = j, loopTo = checked(unchecked(ar.Length) - 1); i <= loopTo; i++)
                    {
                        if ((Strings.Trim(ar[i]).CompareTo("") == 0))
                            continue;
                        {
                            string[] ar2 = Strings.Split(ar[i], "^^");
                            Banka(checked(i + 1)).Text = ar2[0];
                            Banka(checked(i + 1)).Tag = ar2[1];
                            Banka(checked(i + 1)).Enabled = true;
                        }
                    }
                }

                // An empty licence means trial mode. Its start date "sd" and the creation date of
                // settings.dta were both written on first run by GetApplicationRegistry, so they
                // are expected to match.
                if ((License.Trim().CompareTo("") == 0))
                {
                    // sd is compared with the current moment including the time of day, so this
                    // branch is taken unless the two are exactly equal.
                    if ((DateTime.Compare(sd, DateTime.Now) != 0))

                    {
                        Text += " - Trial version";
                        // The year-2000 fallback never equals a real sd, so a missing settings.dta
                        // ends the trial.
                        DateTime bddate = DateAndTime.DateSerial(2000, 1, 1);

                        if (File.Exists(Application.StartupPath + "\\settings.dta"))
                            bddate = File.GetCreationTime(Application.StartupPath + "\\settings.dta").Date;

                        // The trial is over if more than 30 days have passed or the two stored
                        // dates disagree; for example, sd on 1 March gives 31 March, which is
                        // earlier than a 1 April check. The single | evaluates both comparisons.
                        if (DateTime.Compare(sd.Date.AddDays(30d), DateAndTime.Now.Date) < 0 | (DateTime.Compare(sd.Date, bddate) != 0))
                            Privacy_Keeper.My.MyProject.Forms.frmTrial.over_ = true;
                        // In trial mode the tray icon is hidden and automatic cleaning is turned
                        // off, and frmTrial is shown with over_ set when the trial has ended.
                        NotifyIcon1.Visible = false;
                        autoJob = false;
                        Privacy_Keeper.My.MyProject.Forms.frmTrial.Show();
                    }
                }
                else if ((License.Trim().CompareTo("7774502789123-TCL") == 0))
                {
                    // A "bdte" value whose year is 2000 serves as the marker that the temporary
                    // code has not been activated yet.
                    DateTime bdte = Conversions.ToDate(key.GetValue("bdte", DateAndTime.DateSerial(2000, 1, 1)));
                    // First activation records today's date and writes tlc.dta, whose creation
                    // date is what later runs compare with bdte. File number 1 is also used in
                    // GetApplicationRegistry, and each use closes it before returning.
                    if (!File.Exists(Application.StartupPath + "\\tlc.dta") & DateAndTime.Year(bdte) == 2000)
                    {
                        key.SetValue("bdte", DateAndTime.Now.Date);
                        FileSystem.FileOpen(1, Application.StartupPath + "\\tlc.dta", OpenMode.Output);
                        FileSystem.Print(1, "[Privacy keeper]\r\n");
                        FileSystem.Print(1, "7774502789123-TCL\r\n");
                        FileSystem.Print(1, "76858587587768768\r\n");
                        FileSystem.FileClose(1);
                    }
                    else
                    {
                        // When tlc.dta is missing, ktdte stays 1 January 2000, which never matches
                        // an activated bdte, so the mismatch branch is taken.
                        DateTime ktdte = DateAndTime.DateSerial(2000, 1, 1);

                        if (File.Exists(Application.StartupPath + "\\tlc.dta"))
                            ktdte = File.GetCreationTime(Application.StartupPath + "\\tlc.dta").Date;

                        // On a date mismatch the code clears the licence, resets bdte, zeroes the
                        // IE and folder flags, and ends the process; key.Close is not reached on
                        // this path.
                        if ((DateTime.Compare(bdte.Date, ktdte.Date) != 0))
                        {
                            key.SetValue("License", "");
                            key.SetValue("bdte", DateAndTime.DateSerial(2000, 1, 1));
                            key.SetValue("Internet", "0000000");
                            key.SetValue("IO", "000");
                            autoJob = false;
                            MessageBox.Show("Wrong license code!" + "\r\n" + "Plesae contact support", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            ProjectData.EndApp();
                        }

                        else if ((DateTime.Compare(DateAndTime.Now.Date, bdte.Date.AddDays(15d)) > 0))
                        {
                            key.SetValue("License", "");
                            key.SetValue("Internet", "0000000");
                            key.SetValue("IO", "000");
                            key.SetValue("bdte", DateAndTime.DateSerial(2000, 1, 1));
                            autoJob = false;
                            MessageBox.Show("You need to contact support@vendor.example to get your license code!" + "\r\n" + "Temporary license is valid for 2 weeks and has been expired." + "\r\n" + "Plesae contact support", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            ProjectData.EndApp();
                        }
                    }
                }

                else
                {
                    // Any other licence must decode to exactly the processor id string; a failed
                    // decode yields "" and so never matches a non-empty cID.
                    string tjn = normalantx(License.Trim());
                    if ((cID.CompareTo(tjn) != 0))
                    {
                        key.SetValue("License", "");
                        autoJob = false;
                        MessageBox.Show("Wrong license code!", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        ProjectData.EndApp();
                    }
                    else
                    {
                        // A matching licence is the only path that sets kpljn_ and enables the
                        // update button.
                        kpljn_ = true;
                        Button6.Enabled = true;
                    }
                }
                // The key is closed only when the method reaches its end; the EndApp branches and
                // the catch leave it open.
                key.Close();
            }
            catch (Exception ex)
            {
                // Shows the exception text and keeps whatever fields were set before the failure.
                ProjectData.SetProjectError(ex);
                Exception exception = ex;
                MessageBox.Show(exception.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }
        }

        /// <summary>
        /// Maps the 1-based indices 1 to 4 to Banka1 through Banka4; any other value, including 0
        /// or 5, returns Banka1.
        /// </summary>
        public Button Banka(int index_)
        {
            switch (index_ - 1)
            {
                case 0:
                    {
                        return Banka1;
                    }

                case 1:
                    {
                        return Banka2;
                    }

                case 2:
                    {
                        return Banka3;
                    }

                case 3:
                    {
                        return Banka4;
                    }

                default:
                    {
                        return Banka1;
                    }
            }
        }
        /// <summary>
        /// Detects first run by reading "Name" from the application key. If the key is missing,
        /// OpenSubKey returns null and GetValue throws, which sends control to the first-run
        /// branch. That branch creates the key, stores defaults and the start date, and writes
        /// settings.dta on the same day so its creation date matches "sd". On first run GetRegister
        /// is not called, so the flag strings stay empty and kpljn_ stays false until the next
        /// start.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void GetApplicationRegistry()
        {
            checked
            {
                try
                {
                    RegistryKey objekatBaze = RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.LocalMachine, RegistryView.Registry64);
                    RegistryKey Data = objekatBaze.OpenSubKey("SOFTWARE\\CalnoVio\\Privacy Keeper", true);
                    try
                    {
                        // The value is read only to prove the key exists; GetRegister is called
                        // only when this read succeeds.
                        string name = Conversions.ToString(Data.GetValue("Name"));

                        Data.Close();


                        GetRegister();
                    }
                    catch (Exception ex)
                    {
                        ProjectData.SetProjectError(ex);

                        Exception exception = ex;
                        // Creating keys under HKLM needs write access there; when it is refused,
                        // the exception goes to the outer catch and only a message is shown.
                        Data = objekatBaze.OpenSubKey("SOFTWARE", true);
                        Data.CreateSubKey("CalnoVio\\Privacy Keeper");

                        Data = objekatBaze.OpenSubKey("SOFTWARE\\CalnoVio\\Privacy Keeper", true);

                        Data.SetValue("Name", "Privacy Keeper");
                        // These first-run values differ from GetRegister's read defaults for IO
                        // ("110" here, "100" there) and do not include "Chrome", which then falls
                        // back to "011".
                        Data.SetValue("Version", Application.ProductVersion);
                        Data.SetValue("Internet", "1110000");
                        Data.SetValue("IO", "110");
                        Data.SetValue("sd", DateTime.Now);
                        Data.SetValue("Warning", "Please note: If you change the values here, it can lock this application forever on your machine.");

                        Data.Close();

                        FileSystem.FileOpen(1, Application.StartupPath + "\\settings.dta", OpenMode.Output);
                        FileSystem.Print(1, "[Privacy keeper setting]\r\n");
                        FileSystem.Print(1, "1056723499\r\n"); // incremental
                        FileSystem.Print(1, "90000222\r\n"); // start value
                        FileSystem.FileClose(1);
                        // The settings form opens on first run so the user can choose options
                        // right away.
                        Privacy_Keeper.My.MyProject.Forms.frmSetting.Show();
                        ProjectData.ClearProjectError();
                    }
                }
                catch (Exception ex2)
                {
                    ProjectData.SetProjectError(ex2);
                    Exception exception2 = ex2;
                    MessageBox.Show(exception2.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Places the hidden form at the bottom-right of the primary screen's working area, refuses
        /// to run when no processor id was read, shows the version, and loads the registry. All
        /// exceptions are swallowed, so the form simply stays invisible on failure.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void Form1_Load(object sender, EventArgs e)
        {
            {
                checked
                {
                    try
                    {
                        Left = Screen.PrimaryScreen.WorkingArea.Width - Width;
                        Top = Screen.PrimaryScreen.WorkingArea.Height - Height;
                        // An empty cID means the WMI query returned no processor, and EndApp
                        // terminates the process immediately.
                        if ((cID.CompareTo("") == 0))
                        {
                            MessageBox.Show("This program can not be executed on your machine. You must to be sure that you have sufficient rights on your computer and that your antivirus allows the access.", Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            ProjectData.EndApp();
                        }
                        versionNumber.Text = "Version: " + Application.ProductVersion;
                        GetApplicationRegistry();
                        try
                        {
                            // The form is shown at startup only with a full licence and no
                            // command-line arguments. An Opacity of 100 is above the valid 0 to 1
                            // range, and WinForms treats it as fully opaque.
                            if (kpljn_)
                                if ((Interaction.Command().CompareTo("") == 0))
                                    Opacity = 100d;
                        }
                        catch (Exception ex)
                        {
                            ProjectData.SetProjectError(ex);
                            Exception exception = ex;
                            ProjectData.ClearProjectError();
                        }
                    }
                    catch (Exception ex2)
                    {
                        ProjectData.SetProjectError(ex2);
                        Exception exception2 = ex2;
                        ProjectData.ClearProjectError();
                    }
                }
            }
        }

        /// <summary>
        /// Polls for iexplore every 5 s. The timer is stopped while the tick runs and restarted at
        /// the end, so ticks never overlap. For example, a tick that sees iexplore sets
        /// BrowserIsRunning; the first later tick without it clears the flag and runs Button2_Click
        /// once.
        /// </summary>
        private void CycleTimer_Tick(object sender, EventArgs e)
        {
            CycleTimer.Enabled = false;
            // Returning here without re-enabling the timer stops polling for good in this session.
            if ((autoJob == false))
                return;
            checked
            {
                try
                {
                    bool found = false;

                    var allPro = Process.GetProcesses();

                    foreach (Process pra in allPro)
                    {
                        // The name must equal "iexplore" exactly, with case-sensitive comparison,
                        // unlike ForceIEtoClose, which uses a prefix.
                        if ((Operators.CompareString(pra.ProcessName, "iexplore", false) == 0))
                        {
                            BrowserIsRunning = true;
                            found = true;
                            break;
                        }
                    }
                    if (found == false & BrowserIsRunning == true)
                    {
                        BrowserIsRunning = false;
                        Button2_Click(0, null);
                    }
                    CycleTimer.Enabled = true;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);

                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    // Any failure while listing processes shows a message and closes the menu
                    // form.
                    Close();
                    ProjectData.ClearProjectError();
                }
            }
        }

        private void MenuToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Opacity = 100d;
        }

        private void NotifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            Opacity = 100d;
        }

        /// <summary>
        /// Opens the settings form and hides the menu.
        /// </summary>
        private void Button8_Click(object sender, EventArgs e)
        {
            Privacy_Keeper.My.MyProject.Forms.frmSetting.Show();
            Button9_Click(0, null);
        }

        /// <summary>
        /// Hiding through Opacity instead of Hide keeps the form and its timers running.
        /// </summary>
        private void Button9_Click(object sender, EventArgs e)
        {
            Opacity = 0d;
        }

        private void Button10_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Reads the clicked button's Tag by late binding; VB late binding matches member names
        /// without regard to case, so "tag" finds Tag. It then hides the menu and runs the IE
        /// cleaning, whose delayed tick opens GotoURL.
        /// </summary>
        private void Banke_Click(object sender, EventArgs e)
        {
            checked
            {
                try
                {
                    GotoURL = Conversions.ToString(NewLateBinding.LateGet(sender, null, "tag", new object[0], null, null, null));
                    Button9_Click(0, null);
                    Button2_Click(0, null);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);

                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Kills iexplore first so its files are not in use, then runs one rundll32
        /// ClearMyTracksByProcess call for each '1' in Internet__, waiting for each call to exit.
        /// The wait interval is taken from the last step that ran: "1110000" runs steps 0 to 2 and
        /// leaves 3000 ms. With no '1' flags, the interval keeps its previous value.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            checked
            {
                try
                {
                    Button2.Enabled = false;
                    Privacy_Keeper.My.MyProject.Forms.CleanMessage.Show();
                    ForceIEtoClose();

                    for (int i = 0; i <= 6; i++)
                    {
                        if ((Conversions.ToDouble(Strings.Mid(Internet__, i + 1, 1)) == 1d))
                        {
                            switch (i)
                            {
                                case 0:
                                    {
                                        System.Diagnostics.Process.Start("rundll32.exe", "InetCpl.cpl,ClearMyTracksByProcess 8").WaitForExit();
                                        IE_Cleaner_Delay.Interval = 2000;
                                        break;
                                    }

                                case 1:
                                    {
                                        System.Diagnostics.Process.Start("rundll32.exe", "InetCpl.cpl,ClearMyTracksByProcess 2").WaitForExit();
                                        IE_Cleaner_Delay.Interval = 2000;
                                        break;
                                    }

                                case 2:
                                    {
                                        System.Diagnostics.Process.Start("rundll32.exe", "InetCpl.cpl,ClearMyTracksByProcess 1").WaitForExit();
                                        IE_Cleaner_Delay.Interval = 3000;
                                        break;
                                    }

                                case 3:
                                    {
                                        System.Diagnostics.Process.Start("rundll32.exe", "InetCpl.cpl,ClearMyTracksByProcess 16").WaitForExit();
                                        IE_Cleaner_Delay.Interval = 4000;
                                        break;
                                    }

                                case 4:
                                    {
                                        System.Diagnostics.Process.Start("rundll32.exe", "InetCpl.cpl,ClearMyTracksByProcess 32").WaitForExit();
                                        IE_Cleaner_Delay.Interval = 5000;
                                        break;
                                    }

                                case 5:
                                    {
                                        System.Diagnostics.Process.Start("rundll32.exe", "InetCpl.cpl,ClearMyTracksByProcess 255").WaitForExit();
                                        IE_Cleaner_Delay.Interval = 6000;
                                        break;
                                    }

                                case 6:
                                    {
                                        System.Diagnostics.Process.Start("rundll32.exe", "InetCpl.cpl,ClearMyTracksByProcess 4351").WaitForExit();
                                        IE_Cleaner_Delay.Interval = 6000;
                                        break;
                                    }
                            }
                        }
                    }
                    // The delay starts even when no step ran, so CleanMessage is always closed and
                    // GotoURL is always handled.
                    IE_Cleaner_Delay.Enabled = true;
                    Button9_Click(0, null);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);

                    System.Windows.Forms.MessageBox.Show(ex.Message, Text, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// One-shot tick that ends an IE cleaning. If a Banka address is pending, it opens the
        /// address in iexplore and starts watching that process, so the session is cleaned again
        /// when the browser closes. It then clears GotoURL and closes the progress message.
        /// </summary>
        private void IE_Cleaner_Delay_Tick(object sender, EventArgs e)
        {
            IE_Cleaner_Delay.Enabled = false;
            Button2.Enabled = true;
            if (((GotoURL.Trim()).CompareTo("") != 0))
            {
                System.Diagnostics.Process.Start("iexplore.exe", GotoURL);
                CheckProcessDelay.Enabled = true;
            }
            GotoURL = "";
            Privacy_Keeper.My.MyProject.Forms.CleanMessage.Close();
        }

        /// <summary>
        /// Rechecks for iexplore every 2 s after the first 15 s wait. As soon as iexplore is gone
        /// it runs Button2_Click, which does not reopen a page because GotoURL was already cleared,
        /// and the timer is not restarted.
        /// </summary>
        private void CheckProcessDelay_Tick(object sender, EventArgs e)
        {
            CheckProcessDelay.Enabled = false;
            CheckProcessDelay.Interval = 2000;

            checked
            {
                try
                {
                    bool found = false;
                    var allPro = Process.GetProcesses();
                    foreach (Process pra in allPro)
                    {
                        if ((Operators.CompareString(pra.ProcessName, "iexplore", false) == 0))
                        {
                            found = true;
                            break;
                        }
                    }
                    if (found == false)
                        Button2_Click(0, null);
                    else
                    {
                        CheckProcessDelay.Enabled = true;
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Kills every process whose name starts with "iexplore". A failed Kill stops the loop,
        /// shows the error and closes the menu form, and the caller then carries on with its
        /// cleaning.
        /// </summary>
        private void ForceIEtoClose()
        {
            checked
            {
                try
                {
                    var allPro = Process.GetProcesses();
                    foreach (Process pra in allPro)
                    {
                        if (pra.ProcessName.StartsWith("iexplore"))
                            pra.Kill();
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Same as ForceIEtoClose, but for process names starting with "chrome".
        /// </summary>
        private void ForceChrometoClose()
        {
            checked
            {
                try
                {
                    var allPro = Process.GetProcesses();
                    foreach (Process pra in allPro)
                    {
                        if (pra.ProcessName.StartsWith("chrome"))
                            pra.Kill();
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    Close();
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Cleans in up to two passes: the user temp folder when IO__[0] is '1', then
        /// C:\Windows\Temp when IO__[1] is '1'. For example, "110" cleans both, while "010" passes
        /// "" on the first pass, which Directory.Exists rejects. Custom folders follow when IO__[2]
        /// is '1'. Each folder gets its files deleted, then its subfolders removed with up to
        /// MaxTry retries.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            checked
            {
                try
                {
                    Privacy_Keeper.My.MyProject.Forms.CleanMessage.Show();
                    int pass = 0;
                    Button3.Enabled = false;

                    string trgt = "";
                    if ((Operators.CompareString(Strings.Left(IO__, 1), "1", false) == 0))
                        trgt = MyProject.Computer.FileSystem.SpecialDirectories.Temp;
                    while (true)
                    {
                        DeleteFilesFromFolder(trgt);

                        deleteSubFolders(trgt);
                        // One deleteSubFolders call removes only directories that are already
                        // empty, so nested trees need repeated calls. fldNotEmpty is not cleared
                        // before the first call, so a true value left over from an earlier folder
                        // also causes retries here.
                        while ((MaxTry > 0 & fldNotEmpty))
                        {
                            MaxTry -= 1;
                            fldNotEmpty = false;
                            deleteSubFolders(trgt);
                        }
                        MaxTry = 10;

                        // The loop runs a second time only on the first pass and only when the
                        // Windows-temp flag is set.
                        if (!(Operators.CompareString(Strings.Mid(IO__, 2, 1), "1", false) == 0 & pass == 0))
                            break;
                        pass = 1;
                        trgt = "C:\\Windows\\Temp";
                    }

                    if ((Operators.CompareString(Strings.Mid(IO__, 3, 1), "1", false) == 0))
                    {
                        if ((Operators.CompareString(Strings.Trim(Folders__), "", false) != 0))
                        {
                            string[] ar = Strings.Split(Folders__, "^^");
                            for (int i = 0; i <= ar.Length - 1; i++)
                            {
                                if ((Operators.CompareString(Strings.Trim(ar[i]), "", false) != 0))
                                {
                                    DeleteFilesFromFolder(ar[i]);
                                    deleteSubFolders(ar[i]);
                                    while ((MaxTry > 0 & fldNotEmpty))
                                    {
                                        MaxTry -= 1;
                                        fldNotEmpty = false;
                                        deleteSubFolders(ar[i]);
                                    }
                                    MaxTry = 10;
                                }
                            }
                        }
                    }
                    Button3.Enabled = true;
                    Button9_Click(0, null);
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }
                // Placed after the try, so the progress message closes on both success and
                // failure.
                Privacy_Keeper.My.MyProject.Forms.CleanMessage.Close();
            }
        }

        /// <summary>
        /// Deletes files in Folder and, by recursion, in all of its subfolders, but leaves the
        /// directories in place for deleteSubFolders. Each failed file delete is ignored, so locked
        /// files stay behind. A failure listing a folder silently ends that branch.
        /// </summary>
        public void DeleteFilesFromFolder(string Folder)
        {
            checked
            {
                try
                {
                    if (Directory.Exists(Folder))
                    {
                        string[] Files = Directory.GetFiles(Folder);
                        foreach (string File in Files)
                        {
                            if (File != null)
                            {
                                try
                                {
                                    System.IO.File.Delete(File);
                                }
                                catch (Exception ex)
                                {
                                    ProjectData.SetProjectError(ex);
                                    ProjectData.ClearProjectError();
                                }
                            }

                        }

                        string[] Dirs = Directory.GetDirectories(Folder);
                        foreach (string dir in Dirs)
                        {
                            if (dir != null)
                            {
                                DeleteFilesFromFolder(dir);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);

                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Calls the non-recursive Directory.Delete on each child, which succeeds only for empty
        /// folders, then recurses into the children that remain. For Temp\a\b with b empty, the
        /// first call fails on a (which sets fldNotEmpty) and deletes b; the retry call then
        /// deletes a. Each extra level of depth therefore needs one more retry.
        /// </summary>
        public void deleteSubFolders(string Folder)
        {
            checked
            {
                try
                {
                    if (Directory.Exists(Folder))
                    {
                        string[] Dirs = Directory.GetDirectories(Folder);
                        foreach (string dir in Dirs)
                        {
                            if (dir != null)
                            {
                                try
                                {
                                    Directory.Delete(dir);
                                }
                                catch (Exception ex)
                                {
                                    ProjectData.SetProjectError(ex);
                                    fldNotEmpty = true;
                                    ProjectData.ClearProjectError();
                                }
                            }
                        }

                        string[] Dirsx = Directory.GetDirectories(Folder);
                        foreach (string dirx in Dirsx)
                        {
                            if (dirx != null)
                            {
                                deleteSubFolders(dirx);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);

                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Runs the temp, IE and Chrome cleanings in that order. The Chrome deletion happens later
        /// on a timer, so this method returns before it finishes. The Chrome summary box is
        /// suppressed for this run.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            Button3_Click(0, null);
            Button2_Click(0, null);
            ShowChromeNotify = false;
            Button7_Click(0, null);
        }

        /// <summary>
        /// Opens the licence form and hides the menu.
        /// </summary>
        private void Button4_Click(object sender, EventArgs e)
        {
            Privacy_Keeper.My.MyProject.Forms.frmTrial.Show();
            Opacity = 0d;
        }

        /// <summary>
        /// Opens the support page in iexplore.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("iexplore.exe", "http://www.vendor.example/pk/pk_support.html");
        }

        /// <summary>
        /// Runs an IE cleaning first, then loads the version page into a new hidden WebBrowser. It
        /// pumps messages once and leaves the reading to versionCheckTimer_Tick 2 s later. If the
        /// page has not loaded by then, the tick sees empty text and reports a connection failure.
        /// </summary>
        private void Button6_Click(object sender, EventArgs e)
        {
            try
            {
                Button2_Click(0, null);
                Browser.Dispose();
                Browser = new WebBrowser();
                Browser.Navigate("http://www.vendor.example/pk/pk_Current_Version.html");
                Application.DoEvents();
                versionCheckTimer.Enabled = true;
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);

                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }
        }

        private void versionCheckTimer_Tick(object sender, EventArgs e)
        {
            versionCheckTimer.Enabled = false;
            checked
            {
                try
                {
                    string webversion = "";
                    bool success = false;
                    if ((Operators.CompareString(Browser.DocumentText, "", false) != 0))
                    {
                        string[] ar = Strings.Split(Browser.DocumentText, "\r\n");
                        for (int i = 0; i <= Math.Min(5, ar.Length - 1); i++)
                        {
                            if (ar[i].StartsWith("World version"))
                            {
                                string[] ar2 = Strings.Split(ar[i], ":");
                                webversion = Strings.Trim(ar2[1]);
                                success = true;
                                break;
                            }
                        }
                    }
                    Browser.Dispose();
                    // Closes the progress message opened by the IE cleaning that Button6_Click
                    // started.
                    Privacy_Keeper.My.MyProject.Forms.CleanMessage.Close();
                    if (success)
                    {
                        if ((new Version(Application.ProductVersion).CompareTo(new Version(webversion)) < 0))
                        {
                            DialogResult response = MessageBox.Show("The new version is available. Do you want to launch update now?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if ((response == System.Windows.Forms.DialogResult.Yes))
                                MiseÀJourEnLigne();
                        }
                        else
                        {
                            MessageBox.Show("Your version is up to date.", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        MessageBox.Show("Failed to connect server. Please check your Internet connection, firewall and try again.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);

                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Replaces the running executable. It deletes any earlier .old backup, downloads the
        /// update next to the program, renames the current executable to .old (Windows allows
        /// renaming a running image), renames the download into its place, and restarts. The
        /// download finishes before any rename, so a failed download leaves the installed
        /// executable untouched.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
        private void MiseÀJourEnLigne()
        {
            checked
            {
                try
                {
                    if (File.Exists(Application.StartupPath + "\\BelleVel.old"))
                        System.IO.File.Delete(Application.StartupPath + "\\BelleVel.old");
                    MyProject.Computer.Network.DownloadFile("https://www.vendor.example/Download/pk.update", Application.StartupPath + "\\pk.update");
                    FileSystem.Rename(Application.StartupPath + "\\BelleVel.exe", Application.StartupPath + "\\BelleVel.old");
                    FileSystem.Rename(Application.StartupPath + "\\pk.update", Application.StartupPath + "\\BelleVel.exe");
                    MessageBox.Show("Application need to restart to take changes.", Application.ProductVersion, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Application.Restart();
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);

                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }
            }
        }

        /// <summary>
        /// Kills chrome processes and defers the file work to ChromeDelayAfterClosing_Tick, so the
        /// files are released before deletion.
        /// </summary>
        private void Button7_Click(object sender, EventArgs e)
        {
            Privacy_Keeper.My.MyProject.Forms.CleanMessage.Show();
            ForceChrometoClose();
            ChromeDelayAfterClosing.Enabled = true;
        }

        /// <summary>
        /// Opens the browser-hijack cleaner form.
        /// </summary>
        private void Button11_Click(object sender, EventArgs e)
        {
            Privacy_Keeper.My.MyProject.Forms.frmAntiHijack.Show();
        }

        /// <summary>
        /// Cleans the Chrome profile under LocalApplicationData according to Chrome__. A '1' in the
        /// first position deletes the whole User Data folder; otherwise the second position removes
        /// cookies and cache, and the third removes history. Each group reports its own error and
        /// the next group still runs. The collected summary is shown unless ShowChromeNotify is
        /// false, and the flag is then reset.
        /// </summary>
        private void ChromeDelayAfterClosing_Tick(object sender, EventArgs e)
        {
            ChromeDelayAfterClosing.Enabled = false;
            checked
            {
                try
                {
                    string msgr = "";
                    var browserProfile = System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), @"Google\Chrome\User Data");

                    if (Conversions.ToDouble(Strings.Mid(Chrome__, 1, 1)) == 1d)
                    {
                        if (Directory.Exists(browserProfile))
                        {
                            try
                            {
                                MyProject.Computer.FileSystem.DeleteDirectory(browserProfile, DeleteDirectoryOption.DeleteAllContents);
                                msgr = "All is successfully deleted. If you continue to use Chrome, you will be asked to build your profile. All your privacy data was deleted.";
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                ProjectData.ClearProjectError();
                            }
                        }
                        else
                        {
                            MessageBox.Show("Chrome's default folder was not found for the current user (" + browserProfile + ")", Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                    else
                    {
                        if (Conversions.ToDouble(Strings.Mid(Chrome__, 2, 1)) == 1d)
                        {
                            try
                            {
                                // File.Delete does not throw for a missing file, but it does throw
                                // when the Default folder itself is missing, and that ends this
                                // group before the cache steps.
                                System.IO.File.Delete(browserProfile + "\\Default\\Cookies");
                                System.IO.File.Delete(browserProfile + "\\Default\\Cookies-journal");
                                System.IO.File.Delete(browserProfile + "\\Default\\Extension Cookies");
                                System.IO.File.Delete(browserProfile + "\\Default\\Extension Cookies-journal");
                                msgr = "Cookies are successfully deleted." + "\r\n";
                                if (Directory.Exists(browserProfile + "\\Default" + "\\Cache"))
                                {
                                    MyProject.Computer.FileSystem.DeleteDirectory(browserProfile + "\\Default" + "\\Cache", DeleteDirectoryOption.DeleteAllContents);
                                    msgr += "Cache is successfully deleted." + "\r\n";
                                }
                                if (Directory.Exists(browserProfile + "\\Default" + "\\Media Cache"))
                                {
                                    MyProject.Computer.FileSystem.DeleteDirectory(browserProfile + "\\Default" + "\\Media Cache", DeleteDirectoryOption.DeleteAllContents);
                                    msgr += "Media Cache is successfully deleted." + "\r\n";
                                }
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                ProjectData.ClearProjectError();
                            }
                        }
                        if (Conversions.ToDouble(Strings.Mid(Chrome__, 3, 1)) == 1d)
                        {
                            try
                            {
                                System.IO.File.Delete(browserProfile + "\\Default\\History");
                                System.IO.File.Delete(browserProfile + "\\Default\\History Provider Cache");
                                System.IO.File.Delete(browserProfile + "\\Default\\History-journal");
                                msgr += "History is successfully deleted.";
                            }
                            catch (Exception ex)
                            {
                                ProjectData.SetProjectError(ex);
                                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                ProjectData.ClearProjectError();
                            }
                        }
                    }

                    Button9_Click(0, null);
                    // The single & evaluates both conditions; an empty summary, such as after an
                    // error in every group, shows nothing.
                    if (((msgr.Trim()).CompareTo("") != 0 & ShowChromeNotify))
                        MessageBox.Show("Google Chrome Browser:" + "\r\n" + "\r\n" + msgr, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    // Restored so that a later single Chrome clean shows its summary again.
                    ShowChromeNotify = true;
                }
                catch (Exception ex)
                {
                    ProjectData.SetProjectError(ex);
                    MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    ProjectData.ClearProjectError();
                }
                // Placed after the try, so the progress message closes even when the cleaning
                // failed.
                Privacy_Keeper.My.MyProject.Forms.CleanMessage.Close();
            }
        }
    }
}
