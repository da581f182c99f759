using System;
using System.IO;
using System.Text.RegularExpressions;
using WBStrings;

namespace PicCommDll
{
	public partial class SFRList
	{
		static readonly Regex EquLine = new Regex(@"^\s*(\w+)\s+EQU\s+H'([0-9A-Fa-f]+)'", RegexOptions.IgnoreCase);
		static readonly Regex BitsHeading = new Regex(@"^;-+\s*(\w+)\s+Bits\b", RegexOptions.IgnoreCase);

		/// <summary>
		/// Loads a device include file: "NAME EQU H'0F0F'" lines are registers, and the same lines
		/// under a ";----- NAME Bits ---" heading are the bit names of register NAME, stored at
		/// their bit number under that register's address.
		/// </summary>
		public static bool LoadDictionary(string IncFile)
		{
			IsLoaded = false;
			IncFilePath = IncFile;
			SFRListFile = new FileInfo(IncFile);
			SFRs.Clear();
			BitNames.Clear();

			string[] Lines;
			try
			{
				Lines = File.ReadAllLines(IncFile);
			}
			catch
			{
				ErrorMsg = "Could not open " + IncFile;
				return false;
			}

			string BitsOf = null;
			foreach (string Line in Lines)
			{
				if (Line.StartsWith(";"))
				{
					// A heading starts a new section; only a "Bits" heading holds bit names.
					Match Heading = BitsHeading.Match(Line);
					if (Heading.Success)
						BitsOf = Heading.Groups[1].Value;
					else if (Line.StartsWith(";---") || Line.StartsWith(";==="))
						BitsOf = null;
					continue;
				}
				Match m = EquLine.Match(Line);
				if (!m.Success)
					continue;
				if (BitsOf == null)
				{
					SFRs[m.Groups[1].Value] = FormatSFRAddress(m.Groups[2].Value);
					continue;
				}
				string Addr;
				int BitNum = MyStrings.HexToInt(m.Groups[2].Value);
				if (!SFRs.TryGetValue(BitsOf, out Addr) || BitNum > 7)
					continue;
				if (!BitNames.ContainsKey(Addr))
					BitNames.Add(Addr, new string[8]);
				BitNames[Addr][BitNum] = m.Groups[1].Value;
			}

			if (SFRs.Count == 0)
			{
				ErrorMsg = "No registers found in " + IncFile;
				return false;
			}
			IsLoaded = true;
			return true;
		}
	}
}
