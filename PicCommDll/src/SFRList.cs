using System;
using System.IO;
using System.Windows.Forms;
using WBStrings;

namespace PicCommDll
{
	public partial class SFRList
	{
		/// <summary>
		/// All members are static, so one register table is shared across the whole process.
		/// </summary>
		public static string ErrorMsg = "";

		private static bool LoadState = false;
		public static FileInfo SFRListFile;
		public static System.Collections.Generic.Dictionary<string, string> SFRs = new System.Collections.Generic.Dictionary<string, string>();
		public static System.Collections.Generic.Dictionary<string, string[]> BitNames = new System.Collections.Generic.Dictionary<string, string[]>();

		public static FileInfo MapListFile;
		private static bool MapFileLoadState = false;
		private static string IncFilePath = "";


		public static bool MapFileIsLoaded
		{
			get  { return MapFileLoadState; }
			set  { MapFileLoadState = value; }
		}

		public static bool IsLoaded
		{
			get { return LoadState; }
			set { LoadState = value; }
		}

		public static void GetSFRNames(ComboBox cbSFRNames)
		{
			if (IsLoaded == false)
				return;

			cbSFRNames.Items.Clear();
			foreach (System.Collections.Generic.KeyValuePair<string, string> p in SFRs)
			{
				cbSFRNames.Items.Add(p.Key);
			}
		}

		public static void GetSFRNames(out string[] SFRNames)
		{
			// When not loaded, the array is still sized to SFRs.Count but left with null entries.
			SFRNames = new string[SFRs.Count];
			if (IsLoaded == false)
				return;

			int i = 0;
			foreach (System.Collections.Generic.KeyValuePair<string, string> p in SFRs)
			{
				SFRNames[i++] = p.Key;
			}
		}

		/// <summary>
		/// Linear search; returns "" when no name has that address, and the first match when
		/// several share it.
		/// </summary>
		public static string AddrToSFRName(string Addr)
		{
			string SFRName = "";
				if (SFRs.ContainsValue(Addr))
				{
					foreach (System.Collections.Generic.KeyValuePair<string, string> p in SFRs)
					{
						if (p.Value == Addr)
						{
							SFRName = p.Key;
							break;
						}
					}
				}
			return SFRName;
		}

		/// <summary>
		/// Throws KeyNotFoundException for an unknown register or an address with no bit names, and
		/// the returned entry may be null for unnamed bits.
		/// </summary>
		public static string BitNumToSFRBitNames(string sSFR, int iBitNum)
		{
			string Addr = SFRs[sSFR];
            return BitNames[Addr][iBitNum];
		}

		public static bool SFRNameToAddr(string SFRName, out string SFRAddr)
		{
			SFRAddr = "";
			if (IsLoaded == false)
			{
				ErrorMsg = "Include file not loaded";
				return false;
			}
            if (SFRs.TryGetValue(SFRName, out SFRAddr))
            {
                return true;
            }

		    ErrorMsg = "SFR name not found: " + SFRName;
			return false;
		}


       /// <summary>
       /// Round trip through an integer, e.g. "00F11" becomes "F11".
       /// </summary>
       static string FormatSFRAddress(string sAddr)
       {
           // Convert from hex and back again to get rid of leading zeros and trailing zeros of bit addrs
           ushort uiAddr = MyStrings.HexToInt(sAddr);
           return MyStrings.IntAddrToHex(uiAddr);
       }

		/// <summary>
		/// Needs the include-file list loaded first; it is reloaded here so map symbols are added
		/// to a fresh table. Files whose first line mentions XC8 use the XC8 parser.
		/// </summary>
		public static bool LoadMapFile(string MapFile)
		{
			MapFileIsLoaded = false;
			if (LoadState == false)
			{
				ErrorMsg = "SFR list must be loaded first";
				return false;
			}
			StreamReader sr;
			try
			{
				// Read whole, so no parse fault or early return leaves the file open.
				sr = new StreamReader(new MemoryStream(File.ReadAllBytes(MapFile)), true);
			}
			catch
			{
				ErrorMsg = "Could not open " + MapFile;
				return false;
			};
			MapListFile = new FileInfo(MapFile);

			if (IsLoaded == true)
				// reload all the SFRs clearly and fresh!
				LoadDictionary(IncFilePath);

			string Line = sr.ReadLine();
			if (Line.Contains("XC8"))
			{
				MapFileIsLoaded = LoadXC8MapFile(sr);
				return MapFileIsLoaded;
			}

			// Skips to the "Symbols" heading; reaching end of file first would make Line null and
			// throw.
			do
			{
				Line = sr.ReadLine();
			} while ((Line == "") || !Line.Contains("Symbols"));

			while (true)
			{
				Line = sr.ReadLine();
				// A blank line or the end of the file ends the symbol block.
				if (string.IsNullOrEmpty(Line))
					break;
				if (Line.Contains(" data    "))
				{
					Line = Line.Trim();
					string[] sSFRAddr = Line.Split(" ".ToCharArray(),2);
					string SFRNAME = sSFRAddr[0].Trim();
					Line = sSFRAddr[1].Trim();
					sSFRAddr = Line.Split(" ".ToCharArray(),2);
					string SFRADDR = sSFRAddr[0].Trim();

					// TrimStart removes any leading '0' and 'x' characters, not just the "0x"
					// prefix; leading zeros are dropped anyway by FormatSFRAddress.
					SFRADDR = SFRADDR.TrimStart("0x".ToCharArray());
					// A name already in the table takes the map's address.
					SFRs[SFRNAME] = FormatSFRAddress(SFRADDR);
				}
			}
			sr.Close();
			MapFileIsLoaded = true;
			return true;
		}
		//------------------------------------------------------------
		// Read XC8 Map file and parse the file
		// XC8 symbol table
		// _TMR2                         sfr       F11
		// _HLVDCONbits                  sfr       EFF
		// _HLVDCON                      sfr       EFF
		// _TBLATL                       sfr       FF5
		// _TBLPTRL                      sfr       FF6
		private static bool LoadXC8MapFile(StreamReader SR)
		{
			string Line = "";
			string LineKey = "";
			string[] BitNameList = null;
			char[] TrimCharacters = new char[] {' ','_' };
			do
			{
				Line = SR.ReadLine();
			}
			while ((Line == "") || !Line.Contains("Symbol Table"));

			while (true)
			{
				try
				{
					 Line = SR.ReadLine();
				}
				catch
					{
					ErrorMsg = "File read error";
					return false;
				}
				// The function list, or the end of the file, ends the symbol table.
				if (Line == null || Line.Contains("FUNCTION"))
					break;

			  // Keep only lines from BANK or COMMON sections
			  if (!Line.Contains("BANK"))
			  {
				  if (!Line.Contains("COMMON"))
					continue;
			  }

			  if (Line.Substring(0, 1) != "_")
					// remove rows that don't start with "_"
					continue;

			  if ((Line.Substring(1, 1) == "_"))
					// remove rows that __XYZ
					continue;

			  // grab bit names
			  if (Line.Contains(" bit"))
			  {
					string[] BitLine = Line.Split(" ".ToCharArray(),2);
					if (BitLine[0].Contains("bit"))
						// bits are named like this: ad11bit, to get rid of "bits" bit names.
						continue;
					string BitName = BitLine[0].Substring(1);
					BitLine[1] = BitLine[1].Trim(TrimCharacters);
					string[] SFRAddr = BitLine[1].Split(" ".ToCharArray(),2);
					// Bit symbols hold a bit address: byte = addr / 8, bit = addr & 7. E.g. 0x7F9
					// gives byte 0xFF, bit 1.
					ushort FinalSFRAddr = MyStrings.HexToInt(SFRAddr[1]);
					int ByteAddr = FinalSFRAddr / 8;
					int BitNumber = FinalSFRAddr & 0x7;

					// Bits are grouped under a synthetic register named "Bits_" plus the decimal
					// byte address, e.g. "Bits_255", and stored under that register's address.
					LineKey = "Bits_" + ByteAddr;
					if (!SFRs.ContainsKey(LineKey))
					{
						SFRs.Add(LineKey, MyStrings.IntToHex(ByteAddr, 3));
					}
					string BitsAddr = SFRs[LineKey];

					if (SFRList.BitNames.ContainsKey(BitsAddr))
					{
						SFRList.BitNames.TryGetValue(BitsAddr, out BitNameList);
						BitNameList[BitNumber] = BitName;
					}
					else
					{
						BitNameList = new String[8];
						BitNameList[BitNumber] = BitName;
						SFRList.BitNames.Add(BitsAddr, BitNameList);
					}
					continue;
			  }

			  // grab SFR names/address
			  int index = Line.IndexOf(" ");
			  // The key includes the leading space up to the first gap; Trim removes it and any
			  // underscores.
			  LineKey = Line.Substring(1, index);

			  if (LineKey.Contains("BANK"))
				  continue;
			  if (LineKey.Contains("@"))
				  continue;
			  LineKey = LineKey.Trim(TrimCharacters);

			  // The address is the last field of the line.
			  index = Line.TrimEnd().LastIndexOf(" ");
			  string SFRADDR = Line.Substring(index);
			  SFRADDR = SFRADDR.Trim();
              SFRs[LineKey] = FormatSFRAddress(SFRADDR);
			}
			SR.Close();
			return true;
		}
	}
}
