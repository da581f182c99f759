/*
 * Runs one named test from a script file against the shared chip over a serial port and prints its
 * read results. It returns 2 for a wrong argument count, 1 when a load, the port or the test
 * fails, and 0 on success.
 */
using System;
using PicCommDll;

namespace PicCommExample
{
    /// <summary>
    /// Runs one test of a script file against a chip:
    /// PicCommExample.exe INCFILE [MAPFILE] PORT BAUD SCRIPTFILE TESTNAME
    /// </summary>
    class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 5 && args.Length != 6)
            {
                Console.Error.WriteLine("usage: PicCommExample INCFILE [MAPFILE] PORT BAUD SCRIPTFILE TESTNAME");
                return 2;
            }
            // Five arguments give PortArg 1 and no map file. Six give PortArg 2, with args[1] as
            // the map. Either way, port, baud, script and test name follow at PortArg to
            // PortArg+3.
            int PortArg = args.Length - 4;
            if (!SFRList.LoadDictionary(args[0]) || (PortArg == 2 && !SFRList.LoadMapFile(args[1])))
                return Fail(SFRList.ErrorMsg);

            DUT Chip = GlobalDUT.Global_SP;
            TestList Tests = new TestList();
            if (!Tests.LoadList(args[PortArg + 2]))
                return Fail(Tests.ErrorMsg);
            if (!Chip.OpenCommPort(args[PortArg + 1], args[PortArg]))
                return Fail(Chip.ErrorMsg);
            bool Passed = Tests.ExecuteScript(Chip, args[PortArg + 3]);
            Chip.CloseCommPort();
            if (!Passed)
                return Fail(Tests.ErrorMsg);
            Console.WriteLine(Tests.ReadResults);
            return 0;
        }

        static int Fail(string Message)
        {
            Console.Error.WriteLine(Message);
            return 1;
        }
    }
}
