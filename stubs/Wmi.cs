// Stand-in for Windows Management Instrumentation, which Mono does not have (it has no monikers):
// Interaction.GetObject("winmgmts:...") gives a service whose ExecQuery serves Win32_Processor,
// one processor a physical package, with its ProcessorId worked out from this machine's
// /proc/cpuinfo. The other calls go on to Visual Basic's Interaction.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Privacy_Keeper
{
    internal static class Interaction
    {
        public static object GetObject(string PathName)
        {
            if (PathName.StartsWith("winmgmts:", StringComparison.OrdinalIgnoreCase))
                return new WmiServices();
            return Microsoft.VisualBasic.Interaction.GetObject(PathName);
        }

        public static string Command()
        {
            return Microsoft.VisualBasic.Interaction.Command();
        }
    }

    public class WmiServices
    {
        public List<Win32_Processor> ExecQuery(string Query)
        {
            if (!Query.Trim().EndsWith(" from Win32_Processor", StringComparison.OrdinalIgnoreCase))
                throw new NotSupportedException("Only Win32_Processor is served: " + Query);
            return Win32_Processor.FromCpuInfo(File.ReadAllText("/proc/cpuinfo"));
        }
    }

    public class Win32_Processor
    {
        // CPUID leaf 1 EDX feature bits, by the names /proc/cpuinfo gives them (null: reserved).
        private static readonly string[] EdxFlags = { "fpu", "vme", "de", "pse", "tsc", "msr", "pae", "mce", "cx8", "apic", null, "sep", "mtrr", "pge", "mca", "cmov", "pat", "pse36", "pn", "clflush", null, "dts", "acpi", "mmx", "fxsr", "sse", "sse2", "ss", "ht", "tm", "ia64", "pbe" };

        public string ProcessorId { get; private set; }

        internal static List<Win32_Processor> FromCpuInfo(string cpuinfo)
        {
            var processors = new List<Win32_Processor>();
            var packages = new HashSet<string>();
            foreach (string block in cpuinfo.Replace("\r", "").Split(new[] { "\n\n" }, StringSplitOptions.RemoveEmptyEntries))
            {
                var fields = new Dictionary<string, string>();
                foreach (string line in block.Split('\n'))
                {
                    int colon = line.IndexOf(':');
                    if (colon > 0)
                        fields[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
                }
                string package;
                if (!fields.TryGetValue("physical id", out package))
                    package = "0";
                string id = X86Id(fields) ?? ArmId(fields);
                if (id != null && packages.Add(package))
                    processors.Add(new Win32_Processor { ProcessorId = id });
            }
            return processors;
        }

        // EDX then EAX of CPUID leaf 1: feature flags, then family, model and stepping.
        private static string X86Id(Dictionary<string, string> fields)
        {
            if (!fields.ContainsKey("cpu family") || !fields.ContainsKey("model") || !fields.ContainsKey("flags"))
                return null;
            int family = Number(fields["cpu family"]);
            int model = Number(fields["model"]);
            int stepping = fields.ContainsKey("stepping") ? Number(fields["stepping"]) : 0;
            uint eax = (uint)(stepping | (model & 0xF) << 4 | Math.Min(family, 15) << 8 | (model >> 4) << 16 | Math.Max(family - 15, 0) << 20);
            string[] flags = fields["flags"].Split(' ');
            uint edx = 0;
            for (int bit = 0; bit < EdxFlags.Length; bit++)
            {
                if (EdxFlags[bit] != null && flags.Contains(EdxFlags[bit]))
                    edx |= 1u << bit;
            }
            return edx.ToString("X8") + eax.ToString("X8");
        }

        // The Main ID Register: implementer, variant, architecture, part number and revision.
        private static string ArmId(Dictionary<string, string> fields)
        {
            if (!fields.ContainsKey("CPU implementer") || !fields.ContainsKey("CPU part"))
                return null;
            Func<string, int> field = name => fields.ContainsKey(name) ? Number(fields[name]) : 0;
            int architecture = field("CPU architecture") >= 7 ? 0xF : field("CPU architecture");
            uint midr = (uint)(field("CPU implementer") << 24 | field("CPU variant") << 20 | architecture << 16 | field("CPU part") << 4 | field("CPU revision"));
            return midr.ToString("X16");
        }

        private static int Number(string text)
        {
            return text.StartsWith("0x") ? Convert.ToInt32(text.Substring(2), 16) : int.Parse(text.Split(' ')[0]);
        }
    }
}
