/*
 * PICComm: the serial link to the chip's monitor firmware.
 *
 * Protocol (plain ASCII, hex arguments in upper case):
 *   - The host sends one command a line, ended by CR; the firmware answers one line, ended by CR.
 *   - While waiting for a command the firmware drops every byte that is not a command letter, so
 *     the raw calibration character that the chip autobauds on (default '?') is ignored. A
 *     calibration character must therefore not be a command letter.
 *
 *   command             answer      meaning
 *   R aaaa              vv          read the register at address aaaa
 *   W aaaa vv           K           write vv to the register
 *   A aaaa vv           K           register = register AND vv
 *   O aaaa vv           K           register = register OR vv
 *   X aaaa vv           K           register = register XOR vv
 *   S aaaa vv           K           register = register + vv, wrapping at FF
 *   V                   text        firmware version
 *   T nn                K           start test nn
 *   H nn                K, then D   start test nn; D follows once the test is done
 *   E text              text        echo, used by Test() to check the baud rate
 *   anything else       N           refused
 */
using System;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace PicStuff
{
    public class PICComm
    {
        SerialPort Port;
        public string ErrorMsg = "";
        /// <summary>How long to wait for an answer line, in milliseconds.</summary>
        const int Timeout = 1000;
        /// <summary>How long a handshake test may run before its D, in milliseconds.</summary>
        const int TestTimeout = 10000;
        /// <summary>Length of the break pulse sent by SendBreak, in milliseconds.</summary>
        const int BreakTime = 2;

        const string EchoText = "E PICCOMM";

        public bool IsOpen
        {
            get { return Port != null && Port.IsOpen; }
        }

        public bool OpenComm(string BaudRate, string CommPort)
        {
            ErrorMsg = "";
            try
            {
                Port = new SerialPort(CommPort, Int32.Parse(BaudRate), Parity.None, 8, StopBits.One);
                Port.NewLine = "\r";
                Port.ReadTimeout = Timeout;
                Port.Open();
                Port.DiscardInBuffer();
            }
            catch (Exception e)
            {
                ErrorMsg = "Could not open " + CommPort + ": " + e.Message;
                Port = null;
                return false;
            }
            return true;
        }

        public void CloseComm()
        {
            if (IsOpen)
                Port.Close();
            Port = null;
        }

        /// <summary>
        /// Sends the calibration character raw; the chip measures the baud rate on it.
        /// </summary>
        public bool Calibrate(byte CalChar)
        {
            return SendChar(CalChar);
        }

        public bool SendBreak()
        {
            if (!Break(true))
                return false;
            Wait(BreakTime);
            return Break(false);
        }

        public bool Break(bool On)
        {
            try
            {
                Port.BreakState = On;
            }
            catch (Exception e)
            {
                ErrorMsg = "Break failed: " + e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Echo check: true when the firmware sends back the text it was given.
        /// </summary>
        public bool Test()
        {
            string Answer;
            return Command(EchoText, out Answer) && Expect(Answer, EchoText.Substring(2));
        }

        public bool SendChar(byte C)
        {
            return Send(new byte[] { C });
        }

        public bool SendString(string S)
        {
            return Send(Encoding.ASCII.GetBytes(S));
        }

        bool Send(byte[] Bytes)
        {
            try
            {
                Port.Write(Bytes, 0, Bytes.Length);
            }
            catch (Exception e)
            {
                ErrorMsg = "Send failed: " + e.Message;
                return false;
            }
            return true;
        }

        public bool ReceiveChar(out char C)
        {
            C = '\0';
            try
            {
                C = (char)Port.ReadByte();
            }
            catch (Exception e)
            {
                ErrorMsg = "No character received: " + e.Message;
                return false;
            }
            return true;
        }

        public bool WritePIC(string Addr, string Value) { return Acknowledged("W " + Addr + " " + Value); }
        public bool AndPIC(string Addr, string Value) { return Acknowledged("A " + Addr + " " + Value); }
        public bool OrPIC(string Addr, string Value) { return Acknowledged("O " + Addr + " " + Value); }
        public bool XorPIC(string Addr, string Value) { return Acknowledged("X " + Addr + " " + Value); }
        public bool AddPIC(string Addr, string Value) { return Acknowledged("S " + Addr + " " + Value); }

        public bool ReadPIC(string Addr, out string Value)
        {
            if (!Command("R " + Addr, out Value))
                return false;
            if (Value.Length != 2 || !WBStrings.MyStrings.IsHex(Value))
            {
                ErrorMsg = "Wrong answer to read of " + Addr + ": " + Value;
                Value = "";
                return false;
            }
            return true;
        }

        public bool GetFirmwareRev(out string Version)
        {
            return Command("V", out Version);
        }

        public bool InvokeTest(string TestNumber)
        {
            return Acknowledged("T " + TestNumber);
        }

        public bool InvokeTestWithHandshake(string TestNumber)
        {
            if (!Acknowledged("H " + TestNumber))
                return false;
            string Answer;
            return ReadAnswer(TestTimeout, out Answer) && Expect(Answer, "D");
        }

        public void Wait(long Milliseconds)
        {
            Thread.Sleep((int)Milliseconds);
        }

        bool Acknowledged(string Line)
        {
            string Answer;
            return Command(Line, out Answer) && Expect(Answer, "K");
        }

        bool Expect(string Answer, string Wanted)
        {
            if (Answer == Wanted)
                return true;
            ErrorMsg = "Wrong answer from chip: " + Answer;
            return false;
        }

        /// <summary>
        /// Sends one command line and reads the answer line; DUT checks that the port is open.
        /// </summary>
        bool Command(string Line, out string Answer)
        {
            Answer = "";
            ErrorMsg = "";
            if (!SendString(Line + "\r"))
                return false;
            return ReadAnswer(Timeout, out Answer);
        }

        bool ReadAnswer(int Wait, out string Answer)
        {
            Answer = "";
            try
            {
                Port.ReadTimeout = Wait;
                Answer = Port.ReadLine();
            }
            catch (TimeoutException)
            {
                ErrorMsg = "No answer from chip";
                return false;
            }
            catch (Exception e)
            {
                ErrorMsg = "Read failed: " + e.Message;
                return false;
            }
            return true;
        }
    }
}
