using System;
using System.Windows.Forms;

namespace Privacy_Keeper.My
{
    /// <summary>
    /// What Visual Basic's My namespace gave the program: the computer object, one open instance
    /// of each form, made again once it has been closed, and the entry point.
    /// </summary>
    internal static class MyProject
    {
        private static readonly Microsoft.VisualBasic.Devices.Computer m_Computer = new Microsoft.VisualBasic.Devices.Computer();

        internal static Microsoft.VisualBasic.Devices.Computer Computer
        {
            get
            {
                return m_Computer;
            }
        }

        [STAThread()]
        internal static void Main()
        {
            Application.Run(Forms.frmMain);
        }

        internal static class Forms
        {
            private static frmMain m_frmMain;
            private static frmSetting m_frmSetting;
            private static frmTrial m_frmTrial;
            private static CleanMessage m_CleanMessage;
            private static frmAntiHijack m_frmAntiHijack;

            public static frmMain frmMain
            {
                get
                {
                    return Create(ref m_frmMain);
                }
            }

            public static frmSetting frmSetting
            {
                get
                {
                    return Create(ref m_frmSetting);
                }
            }

            public static frmTrial frmTrial
            {
                get
                {
                    return Create(ref m_frmTrial);
                }
            }

            public static CleanMessage CleanMessage
            {
                get
                {
                    return Create(ref m_CleanMessage);
                }
            }

            public static frmAntiHijack frmAntiHijack
            {
                get
                {
                    return Create(ref m_frmAntiHijack);
                }
            }

            private static T Create<T>(ref T instance) where T : Form, new()
            {
                if (instance == null || instance.IsDisposed)
                    instance = new T();
                return instance;
            }
        }
    }
}
