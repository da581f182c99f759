/*
 * Stand-in for the PIC chip and its monitor firmware, the device at the other end of PICComm's
 * serial link. It holds a register file, one byte per address, and answers PICComm's protocol
 * (see the top of PicCommDll/src/PICComm.cs) on standard input and output; stubs/chip.sh
 * puts it behind a pseudo-terminal.
 *
 *   mono PicChip.exe                     answer the protocol
 *   mono PicChip.exe --register PORT     list PORT under HKLM\Hardware\DeviceMap\SerialComm,
 *                                        as a serial driver would, and exit
 */
using System;
using System.IO;
using System.Text;
using System.Threading;
using Microsoft.Win32;

namespace PicChip
{
    class Program
    {
        static byte[] Registers = new byte[0x10000];
        static Stream Output;

        static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "--register")
            {
                RegistryKey Key = Registry.LocalMachine.CreateSubKey(@"Hardware\DeviceMap\SerialComm");
                Key.SetValue(@"\Device\PicChip" + Path.GetFileName(args[1]), args[1]);
                Key.Close();
                return 0;
            }

            Stream Input = Console.OpenStandardInput();
            Output = Console.OpenStandardOutput();
            StringBuilder Line = new StringBuilder();
            int b;
            while ((b = Input.ReadByte()) >= 0)
            {
                char c = (char)b;
                if (c == '\r' || c == '\n')
                {
                    if (Line.Length > 0)
                        Answer(Line.ToString());
                    Line.Clear();
                }
                // Between commands, bytes that are not a command letter (the calibration
                // character) are dropped.
                else if (Line.Length > 0 || "RWAOXSVTHE".IndexOf(c) >= 0)
                    Line.Append(c);
            }
            return 0;
        }

        static void Send(string Text)
        {
            byte[] Bytes = Encoding.ASCII.GetBytes(Text + "\r");
            Output.Write(Bytes, 0, Bytes.Length);
            Output.Flush();
        }

        static void Answer(string Command)
        {
            if (Command[0] == 'E')
            {
                Send(Command.Length > 2 ? Command.Substring(2) : "");
                return;
            }
            string[] Parts = Command.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            int Need = Parts[0] == "V" ? 1 : "RTH".Contains(Parts[0]) ? 2 : 3;
            int Addr = 0, Value = 0;
            try
            {
                if (Parts.Length != Need)
                    throw new FormatException();
                if (Need > 1)
                    Addr = Convert.ToUInt16(Parts[1], 16);
                if (Need > 2)
                    Value = Convert.ToByte(Parts[2], 16);
            }
            catch
            {
                Send("N");
                return;
            }
            switch (Parts[0])
            {
                case "R": Send(Registers[Addr].ToString("X2")); return;
                case "W": Registers[Addr] = (byte)Value; break;
                case "A": Registers[Addr] &= (byte)Value; break;
                case "O": Registers[Addr] |= (byte)Value; break;
                case "X": Registers[Addr] ^= (byte)Value; break;
                case "S": Registers[Addr] = (byte)(Registers[Addr] + Value); break;
                case "V": Send("PicChip stand-in 1.0"); return;
                case "T": break;
                case "H":
                    Send("K");
                    Thread.Sleep(50);
                    Send("D");
                    return;
                default: Send("N"); return;
            }
            Send("K");
        }
    }
}
