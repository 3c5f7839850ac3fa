using Microsoft.VisualBasic.CompilerServices;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
namespace Privacy_Keeper
{
    [DesignerGenerated()]
    public partial class frmSetting : Form
    {

        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        // Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        private CheckBox withEventsField_CheckBox1;
        private CheckBox withEventsField_CheckBox2;
        private CheckBox withEventsField_CheckBox3;
        private CheckBox withEventsField_CheckBox4;
        private CheckBox withEventsField_CheckBox5;
        private CheckBox withEventsField_CheckBox6;
        private CheckBox withEventsField_CheckBox7;
        private CheckBox withEventsField_CheckBox8;
        private CheckBox withEventsField_CheckBox9;
        private CheckBox withEventsField_CheckBox10;
        private CheckBox withEventsField_CheckBox11;
        private CheckBox withEventsField_CheckBox12;
        private CheckBox withEventsField_CheckBox13;
        private CheckBox withEventsField_CheckBox14;
        private Button withEventsField_Button1;
        private Button withEventsField_Button2;
        private Button withEventsField_Button3;
        private Button withEventsField_Button18;
        private Button withEventsField_Button19;
        private LinkLabel withEventsField_LinkLabel1;
        private LinkLabel withEventsField_LinkLabel2;
        private LinkLabel withEventsField_LinkLabel3;
        private LinkLabel withEventsField_LinkLabel4;
        private TextBox withEventsField_url1;
        private TextBox withEventsField_url2;
        private TextBox withEventsField_url3;
        private TextBox withEventsField_url4;
        private TextBox withEventsField_name1;
        private TextBox withEventsField_name2;
        private TextBox withEventsField_name3;
        private TextBox withEventsField_name4;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSetting));
            GroupBox1 = new GroupBox();
            GroupBox8 = new GroupBox();
            CheckBox14 = new CheckBox();
            CheckBox13 = new CheckBox();
            CheckBox12 = new CheckBox();
            GroupBox9 = new GroupBox();
            Button18 = new Button();
            Button19 = new Button();
            CheckBox11 = new CheckBox();
            Button1 = new Button();
            CheckBox7 = new CheckBox();
            CheckBox6 = new CheckBox();
            CheckBox5 = new CheckBox();
            CheckBox4 = new CheckBox();
            CheckBox3 = new CheckBox();
            CheckBox2 = new CheckBox();
            CheckBox1 = new CheckBox();
            GroupBox2 = new GroupBox();
            Button3 = new Button();
            Button2 = new Button();
            ListBox1 = new ListBox();
            CheckBox10 = new CheckBox();
            CheckBox9 = new CheckBox();
            CheckBox8 = new CheckBox();
            FolderDialog = new FolderBrowserDialog();
            GroupBox3 = new GroupBox();
            GroupBox7 = new GroupBox();
            LinkLabel4 = new LinkLabel();
            url4 = new TextBox();
            Label7 = new Label();
            name4 = new TextBox();
            Label8 = new Label();
            GroupBox6 = new GroupBox();
            LinkLabel3 = new LinkLabel();
            url3 = new TextBox();
            Label5 = new Label();
            name3 = new TextBox();
            Label6 = new Label();
            GroupBox5 = new GroupBox();
            LinkLabel2 = new LinkLabel();
            url2 = new TextBox();
            Label3 = new Label();
            name2 = new TextBox();
            Label4 = new Label();
            GroupBox4 = new GroupBox();
            LinkLabel1 = new LinkLabel();
            url1 = new TextBox();
            Label2 = new Label();
            name1 = new TextBox();
            Label1 = new Label();
            GroupBox1.SuspendLayout();
            GroupBox8.SuspendLayout();
            GroupBox9.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox3.SuspendLayout();
            GroupBox7.SuspendLayout();
            GroupBox6.SuspendLayout();
            GroupBox5.SuspendLayout();
            GroupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // GroupBox1
            // 
            GroupBox1.Controls.Add(GroupBox8);
            GroupBox1.Controls.Add(GroupBox9);
            GroupBox1.Controls.Add(CheckBox11);
            GroupBox1.Controls.Add(Button1);
            GroupBox1.Controls.Add(CheckBox7);
            GroupBox1.Controls.Add(CheckBox6);
            GroupBox1.Controls.Add(CheckBox5);
            GroupBox1.Controls.Add(CheckBox4);
            GroupBox1.Controls.Add(CheckBox3);
            GroupBox1.Controls.Add(CheckBox2);
            GroupBox1.Controls.Add(CheckBox1);
            GroupBox1.Dock = DockStyle.Left;
            GroupBox1.ForeColor = Color.Navy;
            GroupBox1.Location = new Point(0, 0);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(244, 420);
            GroupBox1.TabIndex = 0;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Internet Explorer";
            // 
            // GroupBox8
            // 
            GroupBox8.Controls.Add(CheckBox14);
            GroupBox8.Controls.Add(CheckBox13);
            GroupBox8.Controls.Add(CheckBox12);
            GroupBox8.ForeColor = Color.Purple;
            GroupBox8.Location = new Point(6, 231);
            GroupBox8.Name = "GroupBox8";
            GroupBox8.Size = new Size(229, 87);
            GroupBox8.TabIndex = 22;
            GroupBox8.TabStop = false;
            GroupBox8.Text = "Google Chrome";
            // 
            // CheckBox14
            // 
            CheckBox14.AutoSize = true;
            CheckBox14.Checked = true;
            CheckBox14.CheckState = CheckState.Checked;
            CheckBox14.Location = new Point(7, 63);
            CheckBox14.Name = "CheckBox14";
            CheckBox14.Size = new Size(92, 17);
            CheckBox14.TabIndex = 8;
            CheckBox14.Text = "Delete History";
            CheckBox14.UseVisualStyleBackColor = true;
            // 
            // CheckBox13
            // 
            CheckBox13.AutoSize = true;
            CheckBox13.Checked = true;
            CheckBox13.CheckState = CheckState.Checked;
            CheckBox13.Location = new Point(7, 40);
            CheckBox13.Name = "CheckBox13";
            CheckBox13.Size = new Size(153, 17);
            CheckBox13.TabIndex = 7;
            CheckBox13.Text = "Delete Cookies and Cache";
            CheckBox13.UseVisualStyleBackColor = true;
            // 
            // CheckBox12
            // 
            CheckBox12.AutoSize = true;
            CheckBox12.Location = new Point(7, 19);
            CheckBox12.Name = "CheckBox12";
            CheckBox12.Size = new Size(71, 17);
            CheckBox12.TabIndex = 6;
            CheckBox12.Text = "Delete All";
            CheckBox12.UseVisualStyleBackColor = true;
            // 
            // GroupBox9
            // 
            GroupBox9.Controls.Add(Button18);
            GroupBox9.Controls.Add(Button19);
            GroupBox9.ForeColor = Color.DimGray;
            GroupBox9.Location = new Point(6, 317);
            GroupBox9.Name = "GroupBox9";
            GroupBox9.Size = new Size(229, 50);
            GroupBox9.TabIndex = 21;
            GroupBox9.TabStop = false;
            GroupBox9.Text = "Create shortcut in Startup menu";
            // 
            // Button18
            // 
            Button18.Location = new Point(7, 18);
            Button18.Name = "Button18";
            Button18.Size = new Size(108, 23);
            Button18.TabIndex = 16;
            Button18.Text = "Run on startup";
            Button18.UseVisualStyleBackColor = true;
            // 
            // Button19
            // 
            Button19.Location = new Point(121, 18);
            Button19.Name = "Button19";
            Button19.Size = new Size(99, 23);
            Button19.TabIndex = 14;
            Button19.Text = "Remove Startup shorcut";
            Button19.UseVisualStyleBackColor = true;
            // 
            // CheckBox11
            // 
            CheckBox11.Location = new Point(6, 180);
            CheckBox11.Name = "CheckBox11";
            CheckBox11.Size = new Size(203, 31);
            CheckBox11.TabIndex = 13;
            CheckBox11.Text = "Clean always when browser is closing (purchased version only)";
            CheckBox11.UseVisualStyleBackColor = true;
            // 
            // Button1
            // 
            Button1.Location = new Point(6, 373);
            Button1.Name = "Button1";
            Button1.Size = new Size(225, 41);
            Button1.TabIndex = 12;
            Button1.Text = "CLOSE";
            Button1.UseVisualStyleBackColor = true;
            // 
            // CheckBox7
            // 
            CheckBox7.AutoSize = true;
            CheckBox7.Location = new Point(6, 157);
            CheckBox7.Name = "CheckBox7";
            CheckBox7.Size = new Size(225, 17);
            CheckBox7.TabIndex = 6;
            CheckBox7.Text = "Delete files and settings stored by add-ons";
            CheckBox7.UseVisualStyleBackColor = true;
            // 
            // CheckBox6
            // 
            CheckBox6.AutoSize = true;
            CheckBox6.Location = new Point(6, 134);
            CheckBox6.Name = "CheckBox6";
            CheckBox6.Size = new Size(71, 17);
            CheckBox6.TabIndex = 5;
            CheckBox6.Text = "Delete All";
            CheckBox6.UseVisualStyleBackColor = true;
            // 
            // CheckBox5
            // 
            CheckBox5.AutoSize = true;
            CheckBox5.Location = new Point(6, 111);
            CheckBox5.Name = "CheckBox5";
            CheckBox5.Size = new Size(111, 17);
            CheckBox5.TabIndex = 4;
            CheckBox5.Text = "Delete Passwords";
            CheckBox5.UseVisualStyleBackColor = true;
            // 
            // CheckBox4
            // 
            CheckBox4.AutoSize = true;
            CheckBox4.Location = new Point(6, 88);
            CheckBox4.Name = "CheckBox4";
            CheckBox4.Size = new Size(109, 17);
            CheckBox4.TabIndex = 3;
            CheckBox4.Text = "Delete Form Data";
            CheckBox4.UseVisualStyleBackColor = true;
            // 
            // CheckBox3
            // 
            CheckBox3.AutoSize = true;
            CheckBox3.Checked = true;
            CheckBox3.CheckState = CheckState.Checked;
            CheckBox3.Location = new Point(6, 65);
            CheckBox3.Name = "CheckBox3";
            CheckBox3.Size = new Size(92, 17);
            CheckBox3.TabIndex = 2;
            CheckBox3.Text = "Delete History";
            CheckBox3.UseVisualStyleBackColor = true;
            // 
            // CheckBox2
            // 
            CheckBox2.AutoSize = true;
            CheckBox2.Checked = true;
            CheckBox2.CheckState = CheckState.Checked;
            CheckBox2.Location = new Point(6, 42);
            CheckBox2.Name = "CheckBox2";
            CheckBox2.Size = new Size(98, 17);
            CheckBox2.TabIndex = 1;
            CheckBox2.Text = "Delete Cookies";
            CheckBox2.UseVisualStyleBackColor = true;
            // 
            // CheckBox1
            // 
            CheckBox1.AutoSize = true;
            CheckBox1.Checked = true;
            CheckBox1.CheckState = CheckState.Checked;
            CheckBox1.Location = new Point(6, 19);
            CheckBox1.Name = "CheckBox1";
            CheckBox1.Size = new Size(173, 17);
            CheckBox1.TabIndex = 0;
            CheckBox1.Text = "Delete Temporary Internet Files";
            CheckBox1.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            GroupBox2.Controls.Add(Button3);
            GroupBox2.Controls.Add(Button2);
            GroupBox2.Controls.Add(ListBox1);
            GroupBox2.Controls.Add(CheckBox10);
            GroupBox2.Controls.Add(CheckBox9);
            GroupBox2.Controls.Add(CheckBox8);
            GroupBox2.Dock = DockStyle.Left;
            GroupBox2.ForeColor = Color.Navy;
            GroupBox2.Location = new Point(244, 0);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(336, 420);
            GroupBox2.TabIndex = 1;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "System IO";
            // 
            // Button3
            // 
            Button3.Location = new Point(217, 191);
            Button3.Name = "Button3";
            Button3.Size = new Size(113, 23);
            Button3.TabIndex = 12;
            Button3.Text = "Remove Folder";
            Button3.UseVisualStyleBackColor = true;
            // 
            // Button2
            // 
            Button2.Location = new Point(6, 191);
            Button2.Name = "Button2";
            Button2.Size = new Size(75, 23);
            Button2.TabIndex = 11;
            Button2.Text = "Add Folder";
            Button2.UseVisualStyleBackColor = true;
            // 
            // ListBox1
            // 
            ListBox1.ForeColor = Color.Red;
            ListBox1.FormattingEnabled = true;
            ListBox1.Location = new Point(6, 220);
            ListBox1.Name = "ListBox1";
            ListBox1.Size = new Size(324, 186);
            ListBox1.TabIndex = 10;
            // 
            // CheckBox10
            // 
            CheckBox10.CheckAlign = ContentAlignment.TopLeft;
            CheckBox10.ForeColor = Color.Red;
            CheckBox10.Location = new Point(6, 76);
            CheckBox10.Name = "CheckBox10";
            CheckBox10.Size = new Size(324, 109);
            CheckBox10.TabIndex = 9;
            CheckBox10.Text = resources.GetString("CheckBox10.Text");
            CheckBox10.TextAlign = ContentAlignment.TopLeft;
            CheckBox10.UseVisualStyleBackColor = true;
            // 
            // CheckBox9
            // 
            CheckBox9.AutoSize = true;
            CheckBox9.Location = new Point(6, 53);
            CheckBox9.Name = "CheckBox9";
            CheckBox9.Size = new Size(273, 17);
            CheckBox9.TabIndex = 8;
            CheckBox9.Text = "Delete Windows temporary files ( C:/windows/temp )";
            CheckBox9.UseVisualStyleBackColor = true;
            // 
            // CheckBox8
            // 
            CheckBox8.AutoSize = true;
            CheckBox8.Checked = true;
            CheckBox8.CheckState = CheckState.Checked;
            CheckBox8.Location = new Point(6, 30);
            CheckBox8.Name = "CheckBox8";
            CheckBox8.Size = new Size(195, 17);
            CheckBox8.TabIndex = 7;
            CheckBox8.Text = "Delete temporary files / Current user";
            CheckBox8.UseVisualStyleBackColor = true;
            // 
            // GroupBox3
            // 
            GroupBox3.Controls.Add(GroupBox7);
            GroupBox3.Controls.Add(GroupBox6);
            GroupBox3.Controls.Add(GroupBox5);
            GroupBox3.Controls.Add(GroupBox4);
            GroupBox3.Dock = DockStyle.Fill;
            GroupBox3.ForeColor = Color.Navy;
            GroupBox3.Location = new Point(580, 0);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new Size(325, 420);
            GroupBox3.TabIndex = 2;
            GroupBox3.TabStop = false;
            GroupBox3.Text = "Safety \"Go to my bank\"";
            // 
            // GroupBox7
            // 
            GroupBox7.Controls.Add(LinkLabel4);
            GroupBox7.Controls.Add(url4);
            GroupBox7.Controls.Add(Label7);
            GroupBox7.Controls.Add(name4);
            GroupBox7.Controls.Add(Label8);
            GroupBox7.Dock = DockStyle.Top;
            GroupBox7.Location = new Point(3, 274);
            GroupBox7.Name = "GroupBox7";
            GroupBox7.Size = new Size(319, 86);
            GroupBox7.TabIndex = 3;
            GroupBox7.TabStop = false;
            GroupBox7.Text = "Link 4";
            // 
            // LinkLabel4
            // 
            LinkLabel4.AutoSize = true;
            LinkLabel4.Location = new Point(272, 66);
            LinkLabel4.Name = "LinkLabel4";
            LinkLabel4.Size = new Size(38, 13);
            LinkLabel4.TabIndex = 4;
            LinkLabel4.TabStop = true;
            LinkLabel4.Text = "Delete";
            // 
            // url4
            // 
            url4.Location = new Point(52, 43);
            url4.Name = "url4";
            url4.Size = new Size(258, 20);
            url4.TabIndex = 3;
            url4.Text = "https://";
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Location = new Point(7, 46);
            Label7.Name = "Label7";
            Label7.Size = new Size(32, 13);
            Label7.TabIndex = 2;
            Label7.Text = "URL:";
            // 
            // name4
            // 
            name4.Location = new Point(52, 17);
            name4.Name = "name4";
            name4.Size = new Size(258, 20);
            name4.TabIndex = 1;
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Location = new Point(7, 20);
            Label8.Name = "Label8";
            Label8.Size = new Size(38, 13);
            Label8.TabIndex = 0;
            Label8.Text = "Name:";
            // 
            // GroupBox6
            // 
            GroupBox6.Controls.Add(LinkLabel3);
            GroupBox6.Controls.Add(url3);
            GroupBox6.Controls.Add(Label5);
            GroupBox6.Controls.Add(name3);
            GroupBox6.Controls.Add(Label6);
            GroupBox6.Dock = DockStyle.Top;
            GroupBox6.Location = new Point(3, 188);
            GroupBox6.Name = "GroupBox6";
            GroupBox6.Size = new Size(319, 86);
            GroupBox6.TabIndex = 2;
            GroupBox6.TabStop = false;
            GroupBox6.Text = "Link 3";
            // 
            // LinkLabel3
            // 
            LinkLabel3.AutoSize = true;
            LinkLabel3.Location = new Point(272, 66);
            LinkLabel3.Name = "LinkLabel3";
            LinkLabel3.Size = new Size(38, 13);
            LinkLabel3.TabIndex = 4;
            LinkLabel3.TabStop = true;
            LinkLabel3.Text = "Delete";
            // 
            // url3
            // 
            url3.Location = new Point(52, 43);
            url3.Name = "url3";
            url3.Size = new Size(258, 20);
            url3.TabIndex = 3;
            url3.Text = "https://";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Location = new Point(7, 46);
            Label5.Name = "Label5";
            Label5.Size = new Size(32, 13);
            Label5.TabIndex = 2;
            Label5.Text = "URL:";
            // 
            // name3
            // 
            name3.Location = new Point(52, 17);
            name3.Name = "name3";
            name3.Size = new Size(258, 20);
            name3.TabIndex = 1;
            // 
            // Label6
            // 
            Label6.AutoSize = true;
            Label6.Location = new Point(7, 20);
            Label6.Name = "Label6";
            Label6.Size = new Size(38, 13);
            Label6.TabIndex = 0;
            Label6.Text = "Name:";
            // 
            // GroupBox5
            // 
            GroupBox5.Controls.Add(LinkLabel2);
            GroupBox5.Controls.Add(url2);
            GroupBox5.Controls.Add(Label3);
            GroupBox5.Controls.Add(name2);
            GroupBox5.Controls.Add(Label4);
            GroupBox5.Dock = DockStyle.Top;
            GroupBox5.Location = new Point(3, 102);
            GroupBox5.Name = "GroupBox5";
            GroupBox5.Size = new Size(319, 86);
            GroupBox5.TabIndex = 1;
            GroupBox5.TabStop = false;
            GroupBox5.Text = "Link 2";
            // 
            // LinkLabel2
            // 
            LinkLabel2.AutoSize = true;
            LinkLabel2.Location = new Point(272, 66);
            LinkLabel2.Name = "LinkLabel2";
            LinkLabel2.Size = new Size(38, 13);
            LinkLabel2.TabIndex = 4;
            LinkLabel2.TabStop = true;
            LinkLabel2.Text = "Delete";
            // 
            // url2
            // 
            url2.Location = new Point(52, 43);
            url2.Name = "url2";
            url2.Size = new Size(258, 20);
            url2.TabIndex = 3;
            url2.Text = "https://";
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Location = new Point(7, 46);
            Label3.Name = "Label3";
            Label3.Size = new Size(32, 13);
            Label3.TabIndex = 2;
            Label3.Text = "URL:";
            // 
            // name2
            // 
            name2.Location = new Point(52, 17);
            name2.Name = "name2";
            name2.Size = new Size(258, 20);
            name2.TabIndex = 1;
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Location = new Point(7, 20);
            Label4.Name = "Label4";
            Label4.Size = new Size(38, 13);
            Label4.TabIndex = 0;
            Label4.Text = "Name:";
            // 
            // GroupBox4
            // 
            GroupBox4.Controls.Add(LinkLabel1);
            GroupBox4.Controls.Add(url1);
            GroupBox4.Controls.Add(Label2);
            GroupBox4.Controls.Add(name1);
            GroupBox4.Controls.Add(Label1);
            GroupBox4.Dock = DockStyle.Top;
            GroupBox4.Location = new Point(3, 16);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Size = new Size(319, 86);
            GroupBox4.TabIndex = 0;
            GroupBox4.TabStop = false;
            GroupBox4.Text = "Link 1";
            // 
            // LinkLabel1
            // 
            LinkLabel1.AutoSize = true;
            LinkLabel1.Location = new Point(272, 66);
            LinkLabel1.Name = "LinkLabel1";
            LinkLabel1.Size = new Size(38, 13);
            LinkLabel1.TabIndex = 4;
            LinkLabel1.TabStop = true;
            LinkLabel1.Text = "Delete";
            // 
            // url1
            // 
            url1.Location = new Point(52, 43);
            url1.Name = "url1";
            url1.Size = new Size(258, 20);
            url1.TabIndex = 3;
            url1.Text = "https://";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Location = new Point(7, 46);
            Label2.Name = "Label2";
            Label2.Size = new Size(32, 13);
            Label2.TabIndex = 2;
            Label2.Text = "URL:";
            // 
            // name1
            // 
            name1.Location = new Point(52, 17);
            name1.Name = "name1";
            name1.Size = new Size(258, 20);
            name1.TabIndex = 1;
            // 
            // Label1
            // 
            Label1.AutoSize = true;
            Label1.Location = new Point(7, 20);
            Label1.Name = "Label1";
            Label1.Size = new Size(38, 13);
            Label1.TabIndex = 0;
            Label1.Text = "Name:";
            // 
            // frmSetting
            // 
            AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(905, 420);
            Controls.Add(GroupBox3);
            Controls.Add(GroupBox2);
            Controls.Add(GroupBox1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmSetting";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Setting";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupBox8.ResumeLayout(false);
            GroupBox8.PerformLayout();
            GroupBox9.ResumeLayout(false);
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            GroupBox3.ResumeLayout(false);
            GroupBox7.ResumeLayout(false);
            GroupBox7.PerformLayout();
            GroupBox6.ResumeLayout(false);
            GroupBox6.PerformLayout();
            GroupBox5.ResumeLayout(false);
            GroupBox5.PerformLayout();
            GroupBox4.ResumeLayout(false);
            GroupBox4.PerformLayout();
            ResumeLayout(false);
        }
        internal virtual GroupBox GroupBox1 { get; set; }

        internal virtual CheckBox CheckBox7
        {
            get
            {
                return withEventsField_CheckBox7;
            }

            set
            {
                if (withEventsField_CheckBox7 != null)
                {
                    withEventsField_CheckBox7.Click -= CheckBoxINT_Click;
                }

                withEventsField_CheckBox7 = value;
                if (withEventsField_CheckBox7 != null)
                {
                    withEventsField_CheckBox7.Click += CheckBoxINT_Click;
                }
            }
        }

        internal virtual CheckBox CheckBox6
        {
            get
            {
                return withEventsField_CheckBox6;
            }

            set
            {
                if (withEventsField_CheckBox6 != null)
                {
                    withEventsField_CheckBox6.Click -= CheckBoxINT_Click;
                }

                withEventsField_CheckBox6 = value;
                if (withEventsField_CheckBox6 != null)
                {
                    withEventsField_CheckBox6.Click += CheckBoxINT_Click;
                }
            }
        }

        internal virtual CheckBox CheckBox5
        {
            get
            {
                return withEventsField_CheckBox5;
            }

            set
            {
                if (withEventsField_CheckBox5 != null)
                {
                    withEventsField_CheckBox5.Click -= CheckBoxINT_Click;
                }

                withEventsField_CheckBox5 = value;
                if (withEventsField_CheckBox5 != null)
                {
                    withEventsField_CheckBox5.Click += CheckBoxINT_Click;
                }
            }
        }

        internal virtual CheckBox CheckBox4
        {
            get
            {
                return withEventsField_CheckBox4;
            }

            set
            {
                if (withEventsField_CheckBox4 != null)
                {
                    withEventsField_CheckBox4.Click -= CheckBoxINT_Click;
                }

                withEventsField_CheckBox4 = value;
                if (withEventsField_CheckBox4 != null)
                {
                    withEventsField_CheckBox4.Click += CheckBoxINT_Click;
                }
            }
        }

        internal virtual CheckBox CheckBox3
        {
            get
            {
                return withEventsField_CheckBox3;
            }

            set
            {
                if (withEventsField_CheckBox3 != null)
                {
                    withEventsField_CheckBox3.Click -= CheckBoxINT_Click;
                }

                withEventsField_CheckBox3 = value;
                if (withEventsField_CheckBox3 != null)
                {
                    withEventsField_CheckBox3.Click += CheckBoxINT_Click;
                }
            }
        }

        internal virtual CheckBox CheckBox2
        {
            get
            {
                return withEventsField_CheckBox2;
            }

            set
            {
                if (withEventsField_CheckBox2 != null)
                {
                    withEventsField_CheckBox2.Click -= CheckBoxINT_Click;
                }

                withEventsField_CheckBox2 = value;
                if (withEventsField_CheckBox2 != null)
                {
                    withEventsField_CheckBox2.Click += CheckBoxINT_Click;
                }
            }
        }

        internal virtual CheckBox CheckBox1
        {
            get
            {
                return withEventsField_CheckBox1;
            }

            set
            {
                if (withEventsField_CheckBox1 != null)
                {
                    withEventsField_CheckBox1.Click -= CheckBoxINT_Click;
                }

                withEventsField_CheckBox1 = value;
                if (withEventsField_CheckBox1 != null)
                {
                    withEventsField_CheckBox1.Click += CheckBoxINT_Click;
                }
            }
        }

        internal virtual GroupBox GroupBox2 { get; set; }

        internal virtual CheckBox CheckBox8
        {
            get
            {
                return withEventsField_CheckBox8;
            }

            set
            {
                if (withEventsField_CheckBox8 != null)
                {
                    withEventsField_CheckBox8.Click -= CheckBoxIO_Click;
                }

                withEventsField_CheckBox8 = value;
                if (withEventsField_CheckBox8 != null)
                {
                    withEventsField_CheckBox8.Click += CheckBoxIO_Click;
                }
            }
        }

        internal virtual CheckBox CheckBox9
        {
            get
            {
                return withEventsField_CheckBox9;
            }

            set
            {
                if (withEventsField_CheckBox9 != null)
                {
                    withEventsField_CheckBox9.Click -= CheckBoxIO_Click;
                }

                withEventsField_CheckBox9 = value;
                if (withEventsField_CheckBox9 != null)
                {
                    withEventsField_CheckBox9.Click += CheckBoxIO_Click;
                }
            }
        }

        internal virtual Button Button3
        {
            get
            {
                return withEventsField_Button3;
            }

            set
            {
                if (withEventsField_Button3 != null)
                {
                    withEventsField_Button3.Click -= Button3_Click;
                }

                withEventsField_Button3 = value;
                if (withEventsField_Button3 != null)
                {
                    withEventsField_Button3.Click += Button3_Click;
                }
            }
        }

        internal virtual Button Button2
        {
            get
            {
                return withEventsField_Button2;
            }

            set
            {
                if (withEventsField_Button2 != null)
                {
                    withEventsField_Button2.Click -= Button2_Click;
                }

                withEventsField_Button2 = value;
                if (withEventsField_Button2 != null)
                {
                    withEventsField_Button2.Click += Button2_Click;
                }
            }
        }

        internal virtual ListBox ListBox1 { get; set; }

        internal virtual CheckBox CheckBox10
        {
            get
            {
                return withEventsField_CheckBox10;
            }

            set
            {
                if (withEventsField_CheckBox10 != null)
                {
                    withEventsField_CheckBox10.Click -= CheckBoxIO_Click;
                }

                withEventsField_CheckBox10 = value;
                if (withEventsField_CheckBox10 != null)
                {
                    withEventsField_CheckBox10.Click += CheckBoxIO_Click;
                }
            }
        }

        internal virtual FolderBrowserDialog FolderDialog { get; set; }

        internal virtual Button Button1
        {
            get
            {
                return withEventsField_Button1;
            }

            set
            {
                if (withEventsField_Button1 != null)
                {
                    withEventsField_Button1.Click -= Button1_Click;
                }

                withEventsField_Button1 = value;
                if (withEventsField_Button1 != null)
                {
                    withEventsField_Button1.Click += Button1_Click;
                }
            }
        }

        internal virtual GroupBox GroupBox3 { get; set; }

        internal virtual GroupBox GroupBox7 { get; set; }

        internal virtual LinkLabel LinkLabel4
        {
            get
            {
                return withEventsField_LinkLabel4;
            }

            set
            {
                if (withEventsField_LinkLabel4 != null)
                {
                    withEventsField_LinkLabel4.LinkClicked -= LinkLabel_LinkClicked;
                }

                withEventsField_LinkLabel4 = value;
                if (withEventsField_LinkLabel4 != null)
                {
                    withEventsField_LinkLabel4.LinkClicked += LinkLabel_LinkClicked;
                }
            }
        }

        internal virtual TextBox url4
        {
            get
            {
                return withEventsField_url4;
            }

            set
            {
                if (withEventsField_url4 != null)
                {
                    withEventsField_url4.LostFocus -= urls_LostFocus;
                    withEventsField_url4.KeyDown -= urls_KeyDown;
                }

                withEventsField_url4 = value;
                if (withEventsField_url4 != null)
                {
                    withEventsField_url4.LostFocus += urls_LostFocus;
                    withEventsField_url4.KeyDown += urls_KeyDown;
                }
            }
        }

        internal virtual Label Label7 { get; set; }

        internal virtual TextBox name4
        {
            get
            {
                return withEventsField_name4;
            }

            set
            {
                if (withEventsField_name4 != null)
                {
                    withEventsField_name4.LostFocus -= name_LostFocus;
                    withEventsField_name4.KeyDown -= name_KeyDown;
                }

                withEventsField_name4 = value;
                if (withEventsField_name4 != null)
                {
                    withEventsField_name4.LostFocus += name_LostFocus;
                    withEventsField_name4.KeyDown += name_KeyDown;
                }
            }
        }

        internal virtual Label Label8 { get; set; }

        internal virtual GroupBox GroupBox6 { get; set; }

        internal virtual LinkLabel LinkLabel3
        {
            get
            {
                return withEventsField_LinkLabel3;
            }

            set
            {
                if (withEventsField_LinkLabel3 != null)
                {
                    withEventsField_LinkLabel3.LinkClicked -= LinkLabel_LinkClicked;
                }

                withEventsField_LinkLabel3 = value;
                if (withEventsField_LinkLabel3 != null)
                {
                    withEventsField_LinkLabel3.LinkClicked += LinkLabel_LinkClicked;
                }
            }
        }

        internal virtual TextBox url3
        {
            get
            {
                return withEventsField_url3;
            }

            set
            {
                if (withEventsField_url3 != null)
                {
                    withEventsField_url3.LostFocus -= urls_LostFocus;
                    withEventsField_url3.KeyDown -= urls_KeyDown;
                }

                withEventsField_url3 = value;
                if (withEventsField_url3 != null)
                {
                    withEventsField_url3.LostFocus += urls_LostFocus;
                    withEventsField_url3.KeyDown += urls_KeyDown;
                }
            }
        }

        internal virtual Label Label5 { get; set; }

        internal virtual TextBox name3
        {
            get
            {
                return withEventsField_name3;
            }

            set
            {
                if (withEventsField_name3 != null)
                {
                    withEventsField_name3.LostFocus -= name_LostFocus;
                    withEventsField_name3.KeyDown -= name_KeyDown;
                }

                withEventsField_name3 = value;
                if (withEventsField_name3 != null)
                {
                    withEventsField_name3.LostFocus += name_LostFocus;
                    withEventsField_name3.KeyDown += name_KeyDown;
                }
            }
        }

        internal virtual Label Label6 { get; set; }

        internal virtual GroupBox GroupBox5 { get; set; }

        internal virtual LinkLabel LinkLabel2
        {
            get
            {
                return withEventsField_LinkLabel2;
            }

            set
            {
                if (withEventsField_LinkLabel2 != null)
                {
                    withEventsField_LinkLabel2.LinkClicked -= LinkLabel_LinkClicked;
                }

                withEventsField_LinkLabel2 = value;
                if (withEventsField_LinkLabel2 != null)
                {
                    withEventsField_LinkLabel2.LinkClicked += LinkLabel_LinkClicked;
                }
            }
        }

        internal virtual TextBox url2
        {
            get
            {
                return withEventsField_url2;
            }

            set
            {
                if (withEventsField_url2 != null)
                {
                    withEventsField_url2.LostFocus -= urls_LostFocus;
                    withEventsField_url2.KeyDown -= urls_KeyDown;
                }

                withEventsField_url2 = value;
                if (withEventsField_url2 != null)
                {
                    withEventsField_url2.LostFocus += urls_LostFocus;
                    withEventsField_url2.KeyDown += urls_KeyDown;
                }
            }
        }

        internal virtual Label Label3 { get; set; }

        internal virtual TextBox name2
        {
            get
            {
                return withEventsField_name2;
            }

            set
            {
                if (withEventsField_name2 != null)
                {
                    withEventsField_name2.LostFocus -= name_LostFocus;
                    withEventsField_name2.KeyDown -= name_KeyDown;
                }

                withEventsField_name2 = value;
                if (withEventsField_name2 != null)
                {
                    withEventsField_name2.LostFocus += name_LostFocus;
                    withEventsField_name2.KeyDown += name_KeyDown;
                }
            }
        }

        internal virtual Label Label4 { get; set; }

        internal virtual GroupBox GroupBox4 { get; set; }

        internal virtual LinkLabel LinkLabel1
        {
            get
            {
                return withEventsField_LinkLabel1;
            }

            set
            {
                if (withEventsField_LinkLabel1 != null)
                {
                    withEventsField_LinkLabel1.LinkClicked -= LinkLabel_LinkClicked;
                }

                withEventsField_LinkLabel1 = value;
                if (withEventsField_LinkLabel1 != null)
                {
                    withEventsField_LinkLabel1.LinkClicked += LinkLabel_LinkClicked;
                }
            }
        }

        internal virtual TextBox url1
        {
            get
            {
                return withEventsField_url1;
            }

            set
            {
                if (withEventsField_url1 != null)
                {
                    withEventsField_url1.LostFocus -= urls_LostFocus;
                    withEventsField_url1.KeyDown -= urls_KeyDown;
                }

                withEventsField_url1 = value;
                if (withEventsField_url1 != null)
                {
                    withEventsField_url1.LostFocus += urls_LostFocus;
                    withEventsField_url1.KeyDown += urls_KeyDown;
                }
            }
        }

        internal virtual Label Label2 { get; set; }

        internal virtual TextBox name1
        {
            get
            {
                return withEventsField_name1;
            }

            set
            {
                if (withEventsField_name1 != null)
                {
                    withEventsField_name1.LostFocus -= name_LostFocus;
                    withEventsField_name1.KeyDown -= name_KeyDown;
                }

                withEventsField_name1 = value;
                if (withEventsField_name1 != null)
                {
                    withEventsField_name1.LostFocus += name_LostFocus;
                    withEventsField_name1.KeyDown += name_KeyDown;
                }
            }
        }

        internal virtual Label Label1 { get; set; }

        internal virtual CheckBox CheckBox11
        {
            get
            {
                return withEventsField_CheckBox11;
            }

            set
            {
                if (withEventsField_CheckBox11 != null)
                {
                    withEventsField_CheckBox11.Click -= CheckBox11_Click;
                }

                withEventsField_CheckBox11 = value;
                if (withEventsField_CheckBox11 != null)
                {
                    withEventsField_CheckBox11.Click += CheckBox11_Click;
                }
            }
        }

        internal virtual GroupBox GroupBox9 { get; set; }

        internal virtual Button Button18
        {
            get
            {
                return withEventsField_Button18;
            }

            set
            {
                if (withEventsField_Button18 != null)
                {
                    withEventsField_Button18.Click -= Button18_Click;
                }

                withEventsField_Button18 = value;
                if (withEventsField_Button18 != null)
                {
                    withEventsField_Button18.Click += Button18_Click;
                }
            }
        }

        internal virtual Button Button19
        {
            get
            {
                return withEventsField_Button19;
            }

            set
            {
                if (withEventsField_Button19 != null)
                {
                    withEventsField_Button19.Click -= Button19_Click;
                }

                withEventsField_Button19 = value;
                if (withEventsField_Button19 != null)
                {
                    withEventsField_Button19.Click += Button19_Click;
                }
            }
        }

        internal virtual GroupBox GroupBox8 { get; set; }

        internal virtual CheckBox CheckBox13
        {
            get
            {
                return withEventsField_CheckBox13;
            }

            set
            {
                if (withEventsField_CheckBox13 != null)
                {
                    withEventsField_CheckBox13.Click -= CheckBox12_Click;
                }

                withEventsField_CheckBox13 = value;
                if (withEventsField_CheckBox13 != null)
                {
                    withEventsField_CheckBox13.Click += CheckBox12_Click;
                }
            }
        }

        internal virtual CheckBox CheckBox12
        {
            get
            {
                return withEventsField_CheckBox12;
            }

            set
            {
                if (withEventsField_CheckBox12 != null)
                {
                    withEventsField_CheckBox12.Click -= CheckBox12_Click;
                }

                withEventsField_CheckBox12 = value;
                if (withEventsField_CheckBox12 != null)
                {
                    withEventsField_CheckBox12.Click += CheckBox12_Click;
                }
            }
        }

        internal virtual CheckBox CheckBox14
        {
            get
            {
                return withEventsField_CheckBox14;
            }

            set
            {
                if (withEventsField_CheckBox14 != null)
                {
                    withEventsField_CheckBox14.Click -= CheckBox12_Click;
                }

                withEventsField_CheckBox14 = value;
                if (withEventsField_CheckBox14 != null)
                {
                    withEventsField_CheckBox14.Click += CheckBox12_Click;
                }
            }
        }
    }
}
