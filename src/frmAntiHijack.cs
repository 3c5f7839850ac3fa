using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace Privacy_Keeper
{
    /// <summary>
    /// "Hijack Browsers cleaner": puts back the home pages that a browser hijacker takes over,
    /// Internet Explorer's start page and Chrome's preferences (its home page and search engine).
    /// </summary>
    [DesignerGenerated()]
    public class frmAntiHijack : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button _Button1;
        private System.Windows.Forms.Button _Button2;

        public frmAntiHijack()
        {
            Load += frmAntiHijack_Load;
            InitializeComponent();
        }

        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.Label1 = new System.Windows.Forms.Label();
            this.TextBox1 = new System.Windows.Forms.TextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.Button1 = new System.Windows.Forms.Button();
            this.Button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(12, 9);
            this.Label1.Name = "Label1";
            this.Label1.TabIndex = 0;
            this.Label1.Text = "Internet Explorer start page:";
            // 
            // TextBox1
            // 
            this.TextBox1.Location = new System.Drawing.Point(12, 27);
            this.TextBox1.Name = "TextBox1";
            this.TextBox1.ReadOnly = true;
            this.TextBox1.Size = new System.Drawing.Size(360, 20);
            this.TextBox1.TabIndex = 1;
            // 
            // Label2
            // 
            this.Label2.Location = new System.Drawing.Point(12, 56);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(360, 42);
            this.Label2.TabIndex = 2;
            this.Label2.Text = "Clean sets the start page to about:blank and deletes Google Chrome's preferences, where a hijacker keeps its home page and search engine.";
            // 
            // Button1
            // 
            this.Button1.ForeColor = System.Drawing.Color.Olive;
            this.Button1.Location = new System.Drawing.Point(12, 104);
            this.Button1.Name = "Button1";
            this.Button1.Size = new System.Drawing.Size(175, 23);
            this.Button1.TabIndex = 3;
            this.Button1.Text = "Clean";
            this.Button1.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            this.Button2.Location = new System.Drawing.Point(197, 104);
            this.Button2.Name = "Button2";
            this.Button2.Size = new System.Drawing.Size(175, 23);
            this.Button2.TabIndex = 4;
            this.Button2.Text = "Close";
            this.Button2.UseVisualStyleBackColor = true;
            // 
            // frmAntiHijack
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 139);
            this.Controls.Add(this.Button2);
            this.Controls.Add(this.Button1);
            this.Controls.Add(this.Label2);
            this.Controls.Add(this.TextBox1);
            this.Controls.Add(this.Label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAntiHijack";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Hijack Browsers cleaner";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        internal virtual System.Windows.Forms.Label Label1 { get; set; }

        internal virtual System.Windows.Forms.TextBox TextBox1 { get; set; }

        internal virtual System.Windows.Forms.Label Label2 { get; set; }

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

        private void frmAntiHijack_Load(object sender, EventArgs e)
        {
            RegistryKey key = Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Internet Explorer\\Main");
            if (key != null)
            {
                TextBox1.Text = Conversions.ToString(key.GetValue("Start Page", ""));
                key.Close();
            }
        }

        private void Button1_Click(object sender, EventArgs e)
        {
            try
            {
                RegistryKey key = Registry.CurrentUser.CreateSubKey("Software\\Microsoft\\Internet Explorer\\Main");
                key.SetValue("Start Page", "about:blank");
                key.Close();
                string msgr = "Internet Explorer start page \"" + TextBox1.Text + "\" is reset to about:blank.";
                TextBox1.Text = "about:blank";

                var browserProfile = System.IO.Path.Combine(Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), @"Google\Chrome\User Data");
                foreach (string preferences in new string[] { "Preferences", "Secure Preferences" })
                {
                    if (File.Exists(browserProfile + "\\Default\\" + preferences))
                    {
                        System.IO.File.Delete(browserProfile + "\\Default\\" + preferences);
                        msgr += "\r\n" + "Google Chrome " + preferences + " are deleted.";
                    }
                }
                MessageBox.Show(msgr, Text, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ProjectData.ClearProjectError();
            }
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
