// Stand-in for Windows Script Host's COM library (IWshRuntimeLibrary), which Mono does not have:
// Type.GetTypeFromCLSID gives WScript.Shell's class id this WshShell, for Activator.CreateInstance,
// and WshShortcut.Save writes the shortcut as a text file of its target, arguments, working folder
// and icon.
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace IWshRuntimeLibrary
{
    [Guid("72C24DD5-D70A-438B-8A42-98424B88AFB8")]
    public class WshShell
    {
        public object CreateShortcut(string PathLink)
        {
            return new WshShortcut(PathLink);
        }
    }

    public class WshShortcut
    {
        private readonly string PathLink;

        internal WshShortcut(string PathLink)
        {
            this.PathLink = PathLink;
        }

        public string TargetPath { get; set; }
        public string Arguments { get; set; }
        public string WorkingDirectory { get; set; }
        public string IconLocation { get; set; }

        public void Save()
        {
            File.WriteAllLines(PathLink, new[] { "[Shortcut]", "TargetPath=" + TargetPath, "Arguments=" + Arguments, "WorkingDirectory=" + WorkingDirectory, "IconLocation=" + IconLocation });
        }
    }
}

namespace Privacy_Keeper
{
    internal static class Type
    {
        public static System.Type GetTypeFromCLSID(Guid clsid)
        {
            if (clsid == typeof(IWshRuntimeLibrary.WshShell).GUID)
                return typeof(IWshRuntimeLibrary.WshShell);
            return System.Type.GetTypeFromCLSID(clsid);
        }
    }
}
