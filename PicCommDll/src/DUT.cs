/*
 * Wraps one PICComm link to a PIC device under test and turns register reads and writes, addressed
 * by hex or by register name, into PICComm calls. Opening runs calibration and an autobaud check
 * before the link is treated as usable, and RefreshAutoBaud repeats that handshake on a port that
 * is already open. Register operations first check that the port is open and resolve names through
 * the static SFRList table. Any failure text is copied into ErrorMsg, which no method clears on
 * success. The port-list and baud-rate helpers fill WinForms combo boxes for choosing the
 * connection.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using WBStrings;
using Microsoft.Win32;
using PicStuff;

namespace PicCommDll
{
    public class DUT
    {
		/// <summary>
		/// Holds the last failure text. Successful calls leave it unchanged, so read it only after
		/// a false return.
		/// </summary>
		string _error = "";
		PICComm SP1 = new PICComm();
		/// <summary>
		/// Calibration byte sent by every Calibrate call. It defaults to '?' and is replaced only
		/// by the three-argument OpenCommPort, which keeps it for later RefreshAutoBaud calls too.
		/// </summary>
		byte CalChar = (byte)'?';

		#region Port Initialization
		public bool OpenCommPort(string BaudRate, string CommPort, byte Calibration_character)
		{
			CalChar = Calibration_character;
			return OpenCommPort(BaudRate, CommPort);
		}

		/// <summary>
		/// Fails if already open rather than reopening, so an existing link is never silently
		/// replaced. A port whose chip does not calibrate or pass the autobaud test is closed again.
		/// </summary>
		public bool OpenCommPort(string BaudRate, string CommPort) 
        {
			if (SP1.IsOpen)
			{
				ErrorMsg = "Serial Port is already open.";
				return false;
			}
			if (!SP1.OpenComm(BaudRate, CommPort))
			{
				ErrorMsg = SP1.ErrorMsg;
				return false;
			}
			// At open, the calibration byte goes out once here and twice more inside
			// RefreshAutoBaud.
			if (!SP1.Calibrate(CalChar))
			{
				ErrorMsg = "Serial port did not accept first calibration character.";
				SP1.CloseComm();
				return false;
			}
			// RefreshAutoBaud sets ErrorMsg itself, so on its failure only the port needs closing.
			if (RefreshAutoBaud())
				return true;
			SP1.CloseComm();
			return false;
		}

		/// <summary>
		/// Runs the handshake in order: calibrate, break pulse, calibrate again, then a PICComm
		/// test exchange. Each step runs only if the one before succeeded. Unlike OpenCommPort,
		/// this leaves the port open when it fails.
		/// </summary>
		public bool RefreshAutoBaud()
		{
			if (!SP1.IsOpen)
			{
				ErrorMsg = "Serial port is not open";
				return false;
			}
			if (!SP1.Calibrate(CalChar))
			{
				ErrorMsg = "Serial port did not accept first calibration character.";
				return false;
			}
			if (!SP1.SendBreak())
			{
                // PICComm's own message is preferred when it has one; the fixed text covers an
                // empty one.
                if (SP1.ErrorMsg == "")					
				ErrorMsg = "Failure to generate break pulse";
                else
                  ErrorMsg = SP1.ErrorMsg;
				return false;
			}
			if (!SP1.Calibrate(CalChar))
			{
				ErrorMsg = "Serial port did not accept second calibration character.";
				return false;
			}
			// Test autobaud
			if (!SP1.Test())
			{
				ErrorMsg = "Serial port failed initial test string.";
				return false;
			}
			return true;
		}
         	/// <summary>
         	/// Reports true whether or not a port was open.
         	/// </summary>
         	public bool CloseCommPort()
		{
			if (SP1.IsOpen)
				SP1.CloseComm();
			return true;
		}

		/// <summary>
		/// Joins the names from the array overload with ", ", e.g. "COM1, COM3". Gives an empty
		/// string when no port is found.
		/// </summary>
		public string ReadCommPorts()
		{
			string AvailableCommPorts;
			string[] CommPortList;
			AvailableCommPorts = "";

			ReadCommPorts(out CommPortList);
			foreach (string Port in CommPortList)
			{
				if (AvailableCommPorts != "")
				    AvailableCommPorts += ", ";
				AvailableCommPorts += Port;
			}
			return AvailableCommPorts;
		}

		/// <summary>
		/// Lists serial ports from the registry key HKLM\Hardware\DeviceMap\SerialComm, reading
		/// only values whose name contains "Device". A missing key gives an empty array.
		/// </summary>
		public void ReadCommPorts(out string[] PortNames)
		{
			RegistryKey myKey = Registry.LocalMachine;
			myKey = myKey.OpenSubKey(@"Hardware\DeviceMap\SerialComm", false);
			// Get the value names (contains the names of the port)
			System.Collections.Generic.List<string> AvailablePorts = new System.Collections.Generic.List<string>();
			if (myKey != null)
			{
				// Check if they contain Device in the name.
				string s;
				foreach (string v in myKey.GetValueNames())
				{
					if (v.Contains(@"Device"))
					{
						s = (string)myKey.GetValue(v);
						// When the port name does not end in a digit, its last character is
						// replaced by "B"; a name ending in a digit, such as COM3, passes
						// unchanged.
						if (s[s.Length - 1] < '0' || s[s.Length - 1] > '9')
						{
							s = s.Substring(0, s.Length - 1) + "B";
						}
						AvailablePorts.Add(s);
					}
				}
				myKey.Close();
			}
			PortNames = new string[AvailablePorts.Count];
			AvailablePorts.CopyTo(PortNames);
		}

		public bool BuildCommPorts(System.Windows.Forms.ComboBox CBox)
		{
			return BuildCommPorts(CBox, 0);
		}

		/// <summary>
		/// Clears the box and refills it. Returns false and leaves the box empty when no port is
		/// found. DefaultPort must be a valid index into the new list.
		/// </summary>
		public bool BuildCommPorts(System.Windows.Forms.ComboBox CBox, int DefaultPort)
		{
            string[] CommPortList;
			CBox.Items.Clear();
			ReadCommPorts(out CommPortList);
			if (CommPortList.Length > 0)
			{
				foreach(string Port in CommPortList)
				CBox.Items.Add(Port);
				CBox.SelectedIndex = DefaultPort;
				return true;        
			}
			return false;       
		}


		/// <summary>
		/// Fixed list of ten rates from 300 to 115200 baud, at indexes 0 to 9.
		/// </summary>
		public void ReadBaudRates(out string[] BaudRates)
		{
			// Set baudrates
			BaudRates = new string[] {"300","600","1200","2400","4800","9600","19200","38400","57600","115200"};
		}

		/// <summary>
		/// Index 5 selects "9600".
		/// </summary>
		public void BuildBaudRates(System.Windows.Forms.ComboBox cbBaudRates)
		{
			BuildBaudRates(cbBaudRates, 5);
		}

		public void BuildBaudRates(System.Windows.Forms.ComboBox cbBaudRates, int DefaultRate)
		{
			string[] RateList;
			ReadBaudRates(out RateList);
			BuildBaudRates(cbBaudRates, RateList, DefaultRate);
		}
		/// <summary>
		/// Adds to whatever the box already holds without clearing it, so DefaultRate counts from
		/// any items already there.
		/// </summary>
		public void BuildBaudRates(System.Windows.Forms.ComboBox cbBaudRates, string[] RateList, int DefaultRate)
		{
			cbBaudRates.Items.AddRange(RateList);
			cbBaudRates.SelectedIndex = DefaultRate;
		}

		#endregion
		public string ErrorMsg
		{
			get     { return _error; }
			set     { _error = value; }
		}

		#region DUT Writes
		/// <summary>
		/// Chooses which PICComm operation _WriteDUT performs on the register.
		/// </summary>
		enum WriteOperator
		{
			EQU,
			AND,
			OR,
			XOR,
			ADD
		}

		/// <summary>
		/// The int overloads format the value with MyStrings.IntToHex(value, 2) and then take the
		/// same validated path as the string overloads.
		/// </summary>
		public bool XorDUT(string sAddress, int iValue)
		{
			string sValue = MyStrings.IntToHex(iValue, 2);
			return XorDUT(sAddress, sValue);
		}
		public bool XorDUT(string sAddress, string sValue)
		{
			return _WriteDUT(sAddress, sValue, DUT.WriteOperator.XOR);
		}

		public bool OrDUT(string sAddress, int iValue)
		{
			string sValue = MyStrings.IntToHex(iValue, 2);
			return OrDUT(sAddress, sValue);
		}
		public bool OrDUT(string sAddress, string sValue)
		{
			return _WriteDUT(sAddress, sValue, DUT.WriteOperator.OR);
		}

		public bool AndDUT(string sAddress, int iValue)
		{
			string sValue = MyStrings.IntToHex(iValue, 2);
			return AndDUT(sAddress, sValue);
		}
		public bool AndDUT(string sAddress, string sValue)
		{
			return _WriteDUT(sAddress, sValue, DUT.WriteOperator.AND);
		}

		public bool AddDUT(string sAddress, int iValue)
		{
			string sValue = MyStrings.IntToHex(iValue, 2);
			return AddDUT(sAddress, sValue);
		}

		public bool AddDUT(string sAddress, string sValue)
		{
			return _WriteDUT(sAddress, sValue, DUT.WriteOperator.ADD);
		}

		/// <summary>
		/// Sends a raw byte with no open check, no validation and no ErrorMsg update. The same
		/// holds for the single-string WriteDUT below.
		/// </summary>
		public bool WriteDUT(byte C)
		{
			return SP1.SendChar(C);
		}

		public bool WriteDUT(string sAddress, int iValue)
		{
			string sValue = MyStrings.IntToHex(iValue, 2);
			return WriteDUT(sAddress, sValue);
		}

		public bool WriteDUT(string sAddress, string sValue)
		{
			return _WriteDUT(sAddress, sValue, DUT.WriteOperator.EQU);
		}

		public bool WriteDUT(string sValue)
		{
			return SP1.SendString(sValue);
		}

		/// <summary>
		/// The open check and the value check come before any name lookup, so a bad value is
		/// reported even for an unknown register. An address that MyStrings.IsHex accepts skips the
		/// SFRList lookup and is sent as given.
		/// </summary>
		private bool _WriteDUT(string sAddress, string sValue, DUT.WriteOperator Operation)
		{
			string SFRAddr = "";
			bool SuccessfulWrite = true;

			if (SerialConnectionOK() == false)
			    return false;

			// IsValidValue rewrites sValue to exactly two hex digits before it is sent.
			if (IsValidValue(ref sValue) == false)
				return false;

			// Convert SFR name to address if necessary
			if (MyStrings.IsHex(sAddress) == false)
			{
				if (SFRList.SFRNameToAddr(sAddress, out SFRAddr))
				{
					sAddress = SFRAddr;
				}
				else
				{
					ErrorMsg = SFRList.ErrorMsg;
					return false;
				}
			}

			// Write value to SFR
			switch (Operation)
			{
				case DUT.WriteOperator.EQU:
					SuccessfulWrite = SP1.WritePIC(sAddress, sValue);
					break;
				case DUT.WriteOperator.AND:
					SuccessfulWrite = SP1.AndPIC(sAddress, sValue);
					break;
				case DUT.WriteOperator.OR:
					SuccessfulWrite = SP1.OrPIC(sAddress, sValue);
					break;
				case DUT.WriteOperator.XOR:
					SuccessfulWrite = SP1.XorPIC(sAddress, sValue);
					break;
				case DUT.WriteOperator.ADD:
					SuccessfulWrite = SP1.AddPIC(sAddress, sValue);
					break;

			}           
           if (SuccessfulWrite == false)
		   {
			   ErrorMsg = SP1.ErrorMsg;
				return false;
		   }

			return true;
		}

		#endregion

		#region DUT Read

		/// <summary>
		/// Reads one character from the link without the open check that the other reads make.
		/// </summary>
		public bool ReadDUT(out char C)
		{
			if (SP1.ReceiveChar(out C) == false)
			{
				ErrorMsg = SP1.ErrorMsg;
				return false;
			}

			return true;
		}

		/// <summary>
		/// On failure ErrorMsg keeps the text set by the string overload.
		/// </summary>
		public bool ReadDUT(string sAddress, out int iSFRValue)
		{
			string sSFRValue = "";
			if (ReadDUT(sAddress, out sSFRValue) == false)
			{
				iSFRValue = 0;
				return false;
			}
			// Converts the hex text with MyStrings.HexToInt. On failure the out value is 0.
			iSFRValue = MyStrings.HexToInt(sSFRValue);
			return true;
		}

		/// <summary>
		/// sValue is set to empty up front, so every failure path returns it empty.
		/// </summary>
		public bool ReadDUT(string sAddress, out string sValue)
		{
			string SFRAddr = "";
			sValue = "";

			if (SerialConnectionOK() == false)
			    return false;

			// Convert SFR name to address if necessary
			if (MyStrings.IsHex(sAddress) == false)
			{
				if (SFRList.SFRNameToAddr(sAddress, out SFRAddr))
				{
					sAddress = SFRAddr;
				}
				else
				{
					ErrorMsg = SFRList.ErrorMsg;
					return false;
				}
			}
			// Get value from SFR
			if (SP1.ReadPIC(sAddress, out sValue) == false)
			{
				ErrorMsg = SP1.ErrorMsg;
				return false;
			}
			return true;
		}
		#endregion

		/// <summary>
		/// Asks PICComm for the firmware revision text. sValue is empty when the port is closed.
		/// </summary>
		public bool ReadDUTVersion(out string sValue)
		{
			if (SerialConnectionOK() == false)
			{
				sValue = "";
				return false;
			}

			if (SP1.GetFirmwareRev(out sValue)==false)
			{
				ErrorMsg = SP1.ErrorMsg;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Normalizes a write value in place: "5" becomes "05", "0FF" (255) becomes "FF", and "100"
		/// (256) is rejected. Only text that MyStrings.IsHex accepts gets past the first check.
		/// </summary>
		private bool IsValidValue(ref string sValue)
		{
			// Check that value is hex
			if (MyStrings.IsHex(sValue) == false)
			{
				ErrorMsg = "Value is not a valid hex number";
				return false;
			}
			// Check that value is hex 00-FF
			if (MyStrings.HexToInt(sValue) > 255)
			{
				ErrorMsg = "Value is greater than FF";
				return false;
			}
			// Add leading zero if necessary
			if (sValue.Length < 2)
				sValue = "0" + sValue;

			// Text longer than two digits that passed the 255 check has only zeros beyond the last
			// two digits, so keeping the last two loses nothing.
			if (sValue.Length > 2)
				sValue = sValue.Substring(sValue.Length - 2, 2);
			return true;
		}

		/// <summary>
		/// TestNumber is decimal text, and Int32.Parse throws on anything non-numeric rather than
		/// returning false. The number goes to PICComm as two hex digits through
		/// MyStrings.IntToHex.
		/// </summary>
		public bool TestDUT(string TestNumber)
		{
			if (SerialConnectionOK() == false)
				return false;
			int iTestNumber = Int32.Parse(TestNumber);
			string sTestNumber = MyStrings.IntToHex(iTestNumber, 2);
			if (SP1.InvokeTest(sTestNumber) == false)
			{
				ErrorMsg = SP1.ErrorMsg;
				return false;
			}

			return true;
		}

		/// <summary>
		/// Same as TestDUT, but uses PICComm's handshake form of the test call.
		/// </summary>
		public bool TestWithHandshakeDUT(string TestNumber)
		{
			if (SerialConnectionOK() == false)
				return false;
			int iTestNumber = Int32.Parse(TestNumber);
			string sTestNumber = MyStrings.IntToHex(iTestNumber, 2);
			if (SP1.InvokeTestWithHandshake(sTestNumber) == false)
			{
				ErrorMsg = SP1.ErrorMsg;
				return false;
			}
			return true;
		}

		/// <summary>
		/// Passes straight to PICComm.Wait with no open check.
		/// </summary>
		public void Delay(long Milliseconds)
		{
			SP1.Wait(Milliseconds);
		}

		/// <summary>
		/// Holds the TX line in break for BreakTime by setting break, waiting through Delay and
		/// clearing it. This differs from the fixed pulse that RefreshAutoBaud gets from
		/// PICComm.SendBreak.
		/// </summary>
		public bool SendBreak(long BreakTime)
		{
			if (SerialConnectionOK() == false)
				return false;

			if (!SP1.Break(true))
			{
				ErrorMsg = "Failure to set TX line low";
				return false;
			}
			Delay(BreakTime);
			if (!SP1.Break(false))
			{
				ErrorMsg = "Failure to set TX line high";
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns this same instance, not a copy or a new connection.
		/// </summary>
		public DUT PortHandle
		{
			get { return this; }
		}

		/// <summary>
		/// Shared open check; sets ErrorMsg when the port is closed.
		/// </summary>
		private bool SerialConnectionOK()
		{
			if (SP1.IsOpen)
                return true;

			ErrorMsg = "Serial port is not open";
			return false;
		}

		public bool IsOpen
		{
			get
			{
				return SP1.IsOpen;
			}
		}
	}
}
