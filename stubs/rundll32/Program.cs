// Stand-in for Windows' rundll32.exe, serving only "InetCpl.cpl,ClearMyTracksByProcess N": it
// empties the Internet Explorer data folders, under the user's LocalApplicationData, whose bits are
// set in N, and prints what it emptied.
using System;
using System.IO;

static class Program
{
    private static readonly int[] Bits = { 1, 2, 8, 16, 32, 4096 };
    private static readonly string[] Folders = { "Microsoft\\Windows\\History", "Microsoft\\Windows\\INetCookies", "Microsoft\\Windows\\INetCache", "Microsoft\\Internet Explorer\\Form Data", "Microsoft\\Internet Explorer\\Passwords", "Microsoft\\Internet Explorer\\Add-on Data" };

    static int Main(string[] args)
    {
        int flags;
        if (args.Length != 2 || !args[0].Equals("InetCpl.cpl,ClearMyTracksByProcess", StringComparison.OrdinalIgnoreCase) || !int.TryParse(args[1], out flags))
        {
            Console.Error.WriteLine("rundll32 stand-in: only InetCpl.cpl,ClearMyTracksByProcess N is served");
            return 1;
        }
        for (int i = 0; i < Bits.Length; i++)
        {
            string folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Folders[i].Replace('\\', Path.DirectorySeparatorChar));
            if ((flags & Bits[i]) == 0 || !Directory.Exists(folder))
                continue;
            foreach (string file in Directory.GetFiles(folder))
                File.Delete(file);
            foreach (string directory in Directory.GetDirectories(folder))
                Directory.Delete(directory, true);
            Console.WriteLine("Emptied " + folder);
        }
        return 0;
    }
}
