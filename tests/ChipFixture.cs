using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PicTools.Tests
{
    /// <summary>
    /// Starts the chip stand-in behind a pseudo-terminal through stubs/chip.sh, for the tests that
    /// need a port; the test host must run with stubs/ptyioctl.so in LD_PRELOAD (tests/run.sh).
    /// </summary>
    public class ChipFixture : IDisposable
    {
        public const string Port = "/tmp/ttyPICtest0";
        Process Chip;

        public ChipFixture()
        {
            File.Delete(Port);
            string Exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PicChip.exe");
            Chip = Process.Start(new ProcessStartInfo("bash", "\"" + Data.Root + "/stubs/chip.sh\" " + Port + " \"" + Exe + "\"") { UseShellExecute = false });
            for (int i = 0; i < 100 && !File.Exists(Port); i++)
                Thread.Sleep(100);
            // The chip may still be starting when the port appears: open once until it answers.
            for (int i = 0; i < 5 && !PicCommDll.GlobalDUT.Global_SP.OpenCommPort("9600", Port); i++)
                PicCommDll.GlobalDUT.Global_SP.CloseCommPort();
            PicCommDll.GlobalDUT.Global_SP.CloseCommPort();
        }

        public void Dispose()
        {
            PicCommDll.GlobalDUT.Global_SP.CloseCommPort();
            Chip.Kill();
            Chip.WaitForExit();
        }
    }

    [CollectionDefinition("Chip")]
    public class ChipCollection : ICollectionFixture<ChipFixture> { }

    public static class Data
    {
        public static readonly string Root = FindRoot();

        static string FindRoot([CallerFilePath] string Source = "")
        {
            return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(Source), ".."));
        }

        public static string File(string Name)
        {
            return Path.Combine(Root, "tests", "data", Name);
        }
    }
}
