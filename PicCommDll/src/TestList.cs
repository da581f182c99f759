/*
 * Loads a test script file into named lists of PicTest steps and runs one list against a DUT
 * connection. LoadList needs the static SFRList table loaded first, because ParseAddr turns
 * register names in the script into addresses at load time. A run walks the steps in order,
 * expands REPEAT blocks by recursion with CopySubList, and hands each step to ExecuteTest, which
 * calls the matching DUT method. Read values collect in ReadResults. A failing step stops the pass
 * with its text in ErrorMsg, unless an ERRORS OFF step has turned on error suppression.
 */
using System;
using System.IO;
using System.Windows.Forms;
using WBStrings;

namespace PicCommDll
{
	public class TestList
	{
		bool LoadState = false;
		public FileInfo ScriptFile;
		public string ErrorMsg = "";
		/// <summary>
		/// Reader over an in-memory copy of the whole file; only LoadList uses it.
		/// </summary>
		StreamReader sr;
        
        /// <summary>
        /// The test being filled while LoadList parses. It is null until the first [name] header.
        /// </summary>
        Script TestQueue;
	    public System.Collections.Generic.Dictionary<string, Script> TESTs = new System.Collections.Generic.Dictionary<string, Script>();
		/// <summary>
		/// Comma-separated values from each read step of the latest run, in run order.
		/// </summary>
		public string ReadResults = "";
		/// <summary>
		/// Set and cleared by ERRORS OFF and ERRORS ON steps. It is not reset between runs, so it
		/// carries over until another such step runs.
		/// </summary>
		bool SuppressErrors = false;

		public bool IsLoaded
		{
			get		{ return LoadState; }
			set		{ LoadState = value; }
		}

		#region Load Methods
		/// <summary>
		/// Parses the script line by line. A line holding "[" starts a test named by the text
		/// inside the brackets, lines starting with "//" join the current test's comments, and all
		/// other lines become steps. Any error aborts the whole load and clears TESTs.
		/// </summary>
		public bool LoadList(string FileName)
		{
			string  Line;
			bool	StopLoad = false; 	// true if error in file stop reading any further
			// Includes '/' so stray slashes at line ends are trimmed along with spaces and tabs.
			char[]	Whitespace = new char[3] {'/',' ','\t'};

			if (SFRList.IsLoaded == false)
			{
				ErrorMsg = "Device *.inc file must be loaded first";
				return false;
			}

			try
			{
				// Read whole, so a line that throws while loading leaves the file closed.
				sr = new StreamReader(new MemoryStream(File.ReadAllBytes(FileName)), true);
			}
			catch
			{
				ErrorMsg = "Could not open " + FileName;
				LoadState = false;
				return false;
			};
			ScriptFile = new FileInfo(FileName);
            // The old list is discarded once the file opens, so a load that fails after this point
            // leaves no tests.
            TESTs.Clear();
            TestQueue = null;
			IsLoaded = false;
			string TestName = "";
			while (StopLoad == false)
			{
				if (sr.EndOfStream)
					break;
				Line = sr.ReadLine();
				if (Line == "") 
					continue;
				if (Line.Contains("//"))
				{
					// remove comments
					if (Line.StartsWith("//"))
					{
						// Comment lines before the first header are dropped.
						if (TestName == "") 
							continue;
						// Comment lines are joined with " ...\n", and GetComments splits on the
						// newline, so lines "a" then "b" come back as "a ..." and "b".
						if (TestQueue.Comments != "")
							TestQueue.Comments += " ...\n";
						TestQueue.Comments += Line.TrimStart("//".ToCharArray());
						continue;
					}
					
					int Index = Line.IndexOf("//");
					string RealLine = Line.Substring(0, Index);
					Line = RealLine.TrimEnd(Whitespace);
					// An indented comment leaves nothing to parse.
					if (Line == "")
						continue;
				}
				if (Line.Contains("["))
				{
					// trim out the name of the test
					if (TestName != "")
                    {
                        // A finished test is stored when the next header arrives; the last test is
                        // stored after the loop.
                        TESTs.Add(TestName, TestQueue);
                    }
					TestName = Line.TrimStart("[".ToCharArray());
					TestName = TestName.TrimEnd("]".ToCharArray());
					// Only the header just read is checked against earlier names, and a repeated
					// name aborts the load.
					if (TESTs.ContainsKey(TestName))
					{
						ErrorMsg = "Duplicate test name: " + TestName;
						StopLoad = true;
						// This break leaves the whole read loop, not just the if.
						break;
					}
					TestQueue = new Script();
				}
				else
				{
					if (TestQueue== null)
					{
						ErrorMsg = "Missing [test name]";
						StopLoad = true;
						break;
					}

					// write operations are marked with =
					Line = Line.TrimEnd(Whitespace);
					// Operators are checked in this order, so a line holding both "=" and "&" is
					// taken as a write. Only the first two parts of the split are used.
					if (Line.Contains("="))
					{
						// Splitting on "=" gives the name and the value. The value is stored as
						// text and is checked as hex only at run time, by DUT.IsValidValue.
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.FileWrite;
						string[] SFRData = Line.Split("=".ToCharArray());
						if (ParseAddr(SFRData[0], out p.SFRAddr) == false)
						{
							StopLoad = true;
							break;
						}
						p.SFRValue = SFRData[1];
						TestQueue.Tests.Add(p);
						continue;
					}

					// AND operations are marked with &
					if (Line.Contains("&"))
					{
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.FileAND;
						string[] SFRData = Line.Split("&".ToCharArray());
						if (ParseAddr(SFRData[0], out p.SFRAddr) == false)
						{
							StopLoad = true;
							break;
						}
						p.SFRValue = SFRData[1];
						TestQueue.Tests.Add(p);
						continue;
					}

					// OR operations are marked with |
					if (Line.Contains("|"))
					{
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.FileOR;
						string[] SFRData = Line.Split("|".ToCharArray());
						if (ParseAddr(SFRData[0], out p.SFRAddr) == false)
						{
							StopLoad = true;
							break;
						}
						p.SFRValue = SFRData[1];
						TestQueue.Tests.Add(p);
						continue;
					}

					// XOR operations are marked with ^
					if (Line.Contains("^"))
					{
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.FileXOR;
						string[] SFRData = Line.Split("^".ToCharArray());
						if (ParseAddr(SFRData[0], out p.SFRAddr) == false)
						{
							StopLoad = true;
							break;
						}
						p.SFRValue = SFRData[1];
						TestQueue.Tests.Add(p);
						continue;
					}

					// Add operations are marked with +
					if (Line.Contains("+"))
					{
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.FileADD;
						string[] SFRData = Line.Split("+".ToCharArray());
						if (ParseAddr(SFRData[0], out p.SFRAddr) == false)
						{
							StopLoad = true;
							break;
						}
						p.SFRValue = SFRData[1];
						TestQueue.Tests.Add(p);
						continue;
					}

					// In-Circuit Low-Voltage Test invoke operations preceded by TEST
					if (Line.Contains("TEST"))
					{
						// Keywords match anywhere in the line, but Substring assumes they start
						// it: "TEST 5" keeps " 5", which Int32.Parse later accepts despite the
						// leading space.
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.Test;
						string TestNumber = Line.Substring(4); // Strips off TEST
						p.SFRValue = TestNumber;
						TestQueue.Tests.Add(p);
						continue;
					}

					// In-Circuit Low-Voltage Test invoke operations preceded by tEST
					if (Line.Contains("tEST"))
					{
						// TEST is checked first and matching is case-sensitive, so only a line
						// with lower-case "tEST" and no "TEST" gets the handshake mode.
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.test;
						string TestNumber = Line.Substring(4); // Strips off tEST
						p.SFRValue = TestNumber;
						TestQueue.Tests.Add(p);
						continue;
					}

			
					// Delay operations are preceded by DELAY
					if (Line.Contains("DELAY"))
					{
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.Delay;
						// Substring(6) skips "DELAY" and one separator, so "DELAY 100" stores
						// "100".
						p.SFRValue = Line.Substring(6);
						TestQueue.Tests.Add(p);
						continue;
					}

					// Break operations are preceded by BREAK
					if (Line.Contains("BREAK"))
					{
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.Break;
						// Same offset as DELAY: "BREAK 50" stores "50".
						p.SFRValue = Line.Substring(6);
						TestQueue.Tests.Add(p);
						continue;
					}

					// Mark End of repeat code with END REPEAT
					if (Line.Contains("END REPEAT"))
					{
						// END REPEAT must be tested before REPEAT, since every END REPEAT line
						// also contains REPEAT.
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.EndRepeat;
						TestQueue.Tests.Add(p);
						continue;
					}

					// Repeat sections of code with the REPEAT and END_REPEAT
					if (Line.Contains("REPEAT"))
					{
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.Repeat;
						// "REPEAT 3" stores "3", the total number of times the block runs.
						p.SFRValue = Line.Substring(7);
						TestQueue.Tests.Add(p);
						continue;
					}

					// Force a new autobaud
					if (Line.Contains("AUTOBAUD"))
					{
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.Autobaud;
						TestQueue.Tests.Add(p);
						continue;
					}

					// Turn off error reporting
					if (Line.Contains("ERRORS OFF"))
					{
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.ErrorsOff;
						TestQueue.Tests.Add(p);
						continue;
					}

					// Turn error reporting back on
					if (Line.Contains("ERRORS ON"))	
					{
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.ErrorsOn;
						TestQueue.Tests.Add(p);
						continue;
					}
			
					// Everything else is read operation
					{
						// A line matching none of the markers is taken as a register name or hex
						// address to read.
						PicTest p = new PicTest();
						p.Mode = PicTest.Modes.FileRead;
						if (ParseAddr(Line, out p.SFRAddr) == false)
						{
							StopLoad = true;
							break;
						}
						TestQueue.Tests.Add(p);
						continue;
					}
				}
			}

			// Success needs no error and at least one header; a file holding only comments or
			// blank lines reports "Empty list".
			if (StopLoad == false)
			{
				if (TestName != "")
				{
					TESTs.Add(TestName, TestQueue);
					LoadState = true;
				}
				else
				{
					LoadState = false;
					ErrorMsg = "Empty list";
				}
			}
			else
			{
				ErrorMsg = "Load Aborted. " + ErrorMsg;
                TESTs.Clear();
				LoadState = false;
			}
			sr.Close();
			return LoadState;
		}

		/// <summary>
		/// Resolves a name or hex address, with an optional decimal offset in angle brackets. If
		/// NAME maps to F80, "NAME&lt;2&gt;" gives hex F82 through MyStrings.IntAddrToHex. Names
		/// are looked up directly in SFRList.SFRs, and text that MyStrings.IsHex accepts is kept as
		/// written.
		/// </summary>
		bool ParseAddr(string Addr, out string ParsedAddr)
		{
			int AddOn=0;
			ParsedAddr = Addr;

			// Check for add on
			if (Addr.Contains("<"))
			{
				string[] ExpandOn = Addr.Split("<>".ToCharArray());
				Addr		= ExpandOn[0];
				// The offset is parsed as decimal; a non-number here throws rather than returning
				// false.
				AddOn	= Int32.Parse(ExpandOn[1]);
			}


			// Process address text
			if (MyStrings.IsHex(Addr) == false)
			{
				if (SFRList.SFRs.ContainsKey(Addr))
					SFRList.SFRs.TryGetValue(Addr, out ParsedAddr);
				else
				{
					ErrorMsg = "Undefined variable name: " + Addr;
					return false;
				}
			}
			else
			{
				ParsedAddr = Addr;
			}

			// Process add on
			if (AddOn != 0)
			{
				AddOn += MyStrings.HexToInt(ParsedAddr);
				ParsedAddr = MyStrings.IntAddrToHex(AddOn);
			}
			return true;
		}

		#endregion

		#region Command Processors
		public bool GetTestNames(out string TestNames)
		{
			TestNames = "";
			string[] NameList;
			if (GetTestNames(out NameList) == false)
				return false;

			foreach (string TestName in NameList)
			{
				if (TestNames != "")
					TestNames += ", ";
				
				TestNames += TestName;
			}

			return true;
		}
		/// <summary>
		/// The array is sized from TESTs even when nothing is loaded, and is then left unfilled.
		/// </summary>
		public bool GetTestNames(out string[] TestNames)
		{
			TestNames = new string[TESTs.Count];
			bool Result = true;

			if (IsLoaded == true)
			{
				int i = 0;
				foreach (string K in TESTs.Keys)
				{
					TestNames[i++] = K;
				}
			}
			else
			{
				ErrorMsg = "List is empty";
				Result = false;
			}
			return Result;
		}

		public bool GetTestNames(ComboBox TestNames)
		{
			if (IsLoaded == false)
			{
				ErrorMsg = "List is empty";
				return false;
			}

			TestNames.Items.Clear();
			foreach (string K in TESTs.Keys)
			{
				TestNames.Items.Add(K);
			}
			return true;
		}

		/// <summary>
		/// Does nothing unless a list is loaded.
		/// </summary>
		public void ClearList()
		{
			if (IsLoaded == true)
			{
				TESTs.Clear();
				IsLoaded = false;
			}
		}

		/// <summary>
		/// Returns the comment lines split on newlines. When the test is missing, it returns a
		/// single empty string and sets ErrorMsg.
		/// </summary>
		public string[] GetComments(string TestName)
		{
			if (TESTs.ContainsKey(TestName))
			{
                Script TestScript;
				if (TESTs.TryGetValue(TestName, out TestScript))
				{
					return TestScript.Comments.Split("\n".ToCharArray());
				}
				ErrorMsg = "Could not retrieve " + TestName;
			}
			else
			{
				ErrorMsg = TestName + " not found";
			}

			string[] Error = new string[1];
			Error[0] = "";
			return Error;
		}

		/// <summary>
		/// Checks the port, clears ReadResults, then runs the named test once. Returns false with
		/// ErrorMsg set for a closed port or an unknown name.
		/// </summary>
		public bool ExecuteScript(DUT SerialPortHandle, string TestName)
		{
            bool ExeScript = false;

			// check that there is an open serial port
			if (SerialPortHandle.IsOpen == false)
			{
				ErrorMsg = "Port is not open";
				return false;
			}

			// Test to see if test is on the list
			if (TESTs.ContainsKey(TestName))
			{
				Script TestScript;
				if (TESTs.TryGetValue(TestName, out TestScript))
				{
					ReadResults = "";
					ExeScript = ExecuteScript(SerialPortHandle, TestScript, 1);
				}
				else
				{
					ErrorMsg = "Could not retrieve " + TestName;
				}
			}
			else
			{
				ErrorMsg = TestName + " not found";
			}
			return ExeScript;
		}

		/// <summary>
		/// Runs the step list Repetitions times. A REPEAT step runs a copy of its block Repetitions
		/// minus one times by recursion, then the outer loop meets the same steps inline, giving
		/// the full count. So REPEAT 3 around A runs A twice in the recursion and once inline, and
		/// REPEAT 1 or 0 runs the block just once inline.
		/// </summary>
		bool ExecuteScript(DUT SP, Script PTL, int Repetitions)
		{
			bool Success = true;
			Script XTestScript;

			int RepeatNumber;
			while(Repetitions > 0)
			{
				// execute each test on the script
				int i=0;
				foreach (PicTest T in PTL.Tests)
				{
					// i is the index just past the current step, so GetRange starts at the first
					// step inside the block.
					i++;
					// END REPEAT markers are skipped here; only CopySubList uses them, to find
					// where a block ends.
					if (T.Mode == PicTest.Modes.EndRepeat)
						continue;

					if (T.Mode == PicTest.Modes.Repeat)
					{
						XTestScript = new Script();
						RepeatNumber = Int32.Parse(T.SFRValue) - 1;

						CopySubList(PTL.Tests.GetRange(i, PTL.Tests.Count - i), XTestScript.Tests);
						ExecuteScript(SP, XTestScript, RepeatNumber);

						XTestScript.Tests.Clear();
					}
					else
					{
						if (ExecuteTest(SP, T)== false)
						{
							Success = false;
							break;
						}
					}
				}
				Repetitions -= 1;
			}
			return Success;
		}

		/// <summary>
		/// Copies steps up to the END REPEAT that matches the enclosing REPEAT, counting depth. A
		/// nested REPEAT raises the count and each END REPEAT lowers it, so inner blocks and their
		/// end markers are copied whole and the matching marker is left out.
		/// </summary>
		void CopySubList(System.Collections.Generic.List<PicTest> PTL, System.Collections.Generic.List<PicTest> SubPTL)
		{
			int EndMarkerCount = 1;
			foreach (PicTest PT in PTL)
			{
				if (PT.Mode == PicTest.Modes.EndRepeat)
				{
					if ((--EndMarkerCount) == 0)
						break;
				}
				SubPTL.Add(PT);
				if (PT.Mode == PicTest.Modes.Repeat)
					++EndMarkerCount;
			}
		}


		/// <summary>
		/// Dispatches one step to its DUT call; on failure, ShowError decides whether the step
		/// counts as failed.
		/// </summary>
		bool ExecuteTest(DUT SP, PicTest PT)
		{
			bool Success = true;

			switch (PT.Mode)
			{
				case PicTest.Modes.Break: 
					// Int64.Parse throws on a non-numeric value rather than failing the step.
					if (SP.SendBreak(Int64.Parse(PT.SFRValue)) == false)
						Success = ShowError(SP);
					break;
				case PicTest.Modes.Delay: 
					SP.Delay(Int64.Parse(PT.SFRValue));
					break;
				case PicTest.Modes.FileRead:
					// The read value overwrites the step's own SFRValue. It is appended to
					// ReadResults even after a failed read, when it is empty.
					if (SP.ReadDUT(PT.SFRAddr, out PT.SFRValue) == false)
						Success = ShowError(SP);
					if (ReadResults != "")
						ReadResults += ", ";
					ReadResults += PT.SFRValue;
					break;
				case PicTest.Modes.FileWrite:
					if (SP.WriteDUT(PT.SFRAddr, PT.SFRValue) == false)
						Success = ShowError(SP);
					break;
				case PicTest.Modes.FileAND:
					if (SP.AndDUT(PT.SFRAddr, PT.SFRValue) == false)
						Success = ShowError(SP);
					break;
				case PicTest.Modes.FileOR:
					if (SP.OrDUT(PT.SFRAddr, PT.SFRValue) == false)
						Success = ShowError(SP);
					break;
				case PicTest.Modes.FileXOR:
					if (SP.XorDUT(PT.SFRAddr, PT.SFRValue) == false)
						Success = ShowError(SP);
					break;
				case PicTest.Modes.FileADD:
					if (SP.AddDUT(PT.SFRAddr, PT.SFRValue) == false)
						Success = ShowError(SP);
					break;
				case PicTest.Modes.Test:
					if (SP.TestDUT(PT.SFRValue) == false)
						Success = ShowError(SP);
					break;
				case PicTest.Modes.test:
					if (SP.TestWithHandshakeDUT(PT.SFRValue) == false)
						Success = ShowError(SP);
					break;
				case PicTest.Modes.Autobaud:
					if (SP.RefreshAutoBaud() == false)
						Success = ShowError(SP);
					break;
				case PicTest.Modes.ErrorsOff:
					SuppressErrors = true;
					break;
				case PicTest.Modes.ErrorsOn:
					SuppressErrors = false;
					break;
				// Repeat and EndRepeat are handled in ExecuteScript, so default catches only other
				// modes.
				default:
					Success = false;
					ErrorMsg = "Unrecognized test mode";
					break;
			}
			return Success;
		}

		/// <summary>
		/// Copies the DUT's message into ErrorMsg and returns SuppressErrors. With errors off, a
		/// failed step is treated as success and the run continues, though ErrorMsg still holds the
		/// failure.
		/// </summary>
		bool ShowError(DUT SP)
		{
				ErrorMsg = SP.ErrorMsg;
				return SuppressErrors;
		}
		#endregion
	}
}
