/*
 * Checks the chip library against real hardware and test data. It covers parsing an include file
 * and map files into SFRList, reading and changing registers through the shared DUT by name or
 * address, and loading and running test scripts. SFRList and the DUT are static and shared, so
 * each test loads the include file it needs and opens the port only when it is closed.
 */
using System.IO;
using PicCommDll;
using Xunit;

namespace PicTools.Tests
{
    [Collection("Chip")]
    public class PicCommDllTests
    {
        static DUT Chip = GlobalDUT.Global_SP;

        static void OpenChip()
        {
            Assert.True(SFRList.LoadDictionary(Data.File("device.inc")), SFRList.ErrorMsg);
            // The port may already be open from an earlier test, and opening it twice fails with
            // an error.
            if (!Chip.IsOpen)
                Assert.True(Chip.OpenCommPort("9600", ChipFixture.Port), Chip.ErrorMsg);
        }

        [Fact]
        public void IncludeFileLoadsRegistersAndBitNames()
        {
            Assert.True(SFRList.LoadDictionary(Data.File("device.inc")));
            Assert.Equal(46, SFRList.SFRs.Count);
            // Addresses are kept as hex strings without leading zeros, such as C for PORTA.
            Assert.Equal("F0F", SFRList.SFRs["CLC1CON"]);
            Assert.Equal("C", SFRList.SFRs["PORTA"]);
            Assert.Equal("LC1EN", SFRList.BitNumToSFRBitNames("CLC1CON", 7));
            // A bit with no name gives null, while an unknown address gives an empty string.
            Assert.Null(SFRList.BitNumToSFRBitNames("CLC1CON", 1));
            Assert.Equal("LC1G1POL", SFRList.BitNumToSFRBitNames("CLC1POL", 0));
            Assert.Equal("LATA", SFRList.AddrToSFRName("10C"));
            Assert.Equal("", SFRList.AddrToSFRName("FFF"));

            // A failed load leaves nothing loaded, which the next test relies on to check lookups
            // with no include file.
            Assert.False(SFRList.LoadDictionary(Data.File("missing.inc")));
            Assert.False(SFRList.IsLoaded);
            Assert.StartsWith("Could not open", SFRList.ErrorMsg);
            Assert.False(SFRList.LoadDictionary(Data.File("script.txt")));
            Assert.StartsWith("No registers found", SFRList.ErrorMsg);
        }

        [Fact]
        public void NameLookupsReportTheirErrors()
        {
            string Addr;
            SFRList.LoadDictionary(Data.File("missing.inc"));
            Assert.False(SFRList.SFRNameToAddr("PORTA", out Addr));
            Assert.Equal("Include file not loaded", SFRList.ErrorMsg);
            Assert.False(SFRList.LoadMapFile(Data.File("xc8.map")));
            Assert.Equal("SFR list must be loaded first", SFRList.ErrorMsg);

            SFRList.LoadDictionary(Data.File("device.inc"));
            Assert.True(SFRList.SFRNameToAddr("LATA", out Addr));
            Assert.Equal("10C", Addr);
            Assert.False(SFRList.SFRNameToAddr("NOSUCH", out Addr));
            Assert.Equal("SFR name not found: NOSUCH", SFRList.ErrorMsg);
        }

        [Fact]
        public void BothMapFileFormsAddTheirSymbols()
        {
            SFRList.LoadDictionary(Data.File("device.inc"));
            Assert.True(SFRList.LoadMapFile(Data.File("mplink.map")));
            Assert.Equal("21", SFRList.SFRs["counter"]);
            Assert.Equal("C", SFRList.SFRs["PORTA"]);
            Assert.False(SFRList.SFRs.ContainsKey("main"));

            // Loading a second map starts again from the include file.
            Assert.True(SFRList.LoadMapFile(Data.File("xc8.map")));
            Assert.True(SFRList.MapFileIsLoaded);
            // counter is 20 from the second map, not 21 from the first, and Lbank0 is not added.
            Assert.Equal("20", SFRList.SFRs["counter"]);
            Assert.Equal("120", SFRList.SFRs["buffer"]);
            Assert.False(SFRList.SFRs.ContainsKey("Lbank0"));
            Assert.Equal("LC1EN", SFRList.BitNumToSFRBitNames("Bits_3855", 7));
            Assert.Equal("LC1EN", SFRList.BitNumToSFRBitNames("CLC1CON", 7));
        }

        [Fact]
        public void DutWritesOperatesAndReadsByNameAndAddress()
        {
            // Closing first shows that a write on a closed port fails with its own message.
            Chip.CloseCommPort();
            Assert.False(Chip.WriteDUT("PORTA", 1));
            Assert.Equal("Serial port is not open", Chip.ErrorMsg);
            OpenChip();
            Assert.False(Chip.OpenCommPort("9600", ChipFixture.Port));
            Assert.Equal("Serial Port is already open.", Chip.ErrorMsg);

            string Version;
            Assert.True(Chip.ReadDUTVersion(out Version));
            Assert.NotEqual("", Version);

            // Worked through: 0x3C AND 0x0F is 0x0C, OR 0x40 gives 0x4C, XOR 1 gives 0x4D, and
            // adding 0xC0 gives 0x10D, kept as 0x0D in eight bits.
            Assert.True(Chip.WriteDUT("PORTA", 0x3C));
            Assert.True(Chip.AndDUT("PORTA", "0F"));
            Assert.True(Chip.OrDUT("C", 0x40));
            Assert.True(Chip.XorDUT("PORTA", "1"));
            Assert.True(Chip.AddDUT("PORTA", 0xC0));
            int Value;
            Assert.True(Chip.ReadDUT("PORTA", out Value));
            Assert.Equal(0x0D, Value);
            string Text;
            // Registers can be named by zero-padded address, and hex text such as 00FF is accepted
            // as FF.
            Assert.True(Chip.ReadDUT("00C", out Text));
            Assert.Equal("0D", Text);
            Assert.True(Chip.WriteDUT("10C", "00FF"));
            Assert.True(Chip.ReadDUT("LATA", out Text));
            Assert.Equal("FF", Text);

            // Rejected writes leave the register unchanged, as the last read of 0x0D shows.
            Assert.False(Chip.WriteDUT("PORTA", 0x100));
            Assert.Equal("Value is greater than FF", Chip.ErrorMsg);
            Assert.False(Chip.WriteDUT("PORTA", "G1"));
            Assert.Equal("Value is not a valid hex number", Chip.ErrorMsg);
            Assert.False(Chip.WriteDUT("NOSUCH", 1));
            Assert.Equal("SFR name not found: NOSUCH", Chip.ErrorMsg);
            Assert.False(Chip.ReadDUT("NOSUCH", out Text));
            Assert.True(Chip.ReadDUT("PORTA", out Value));
            Assert.Equal(0x0D, Value);
        }

        [Fact]
        public void ScriptRunsRepeatsErrorsOffBreakAndDelay()
        {
            OpenChip();
            TestList Tests = new TestList();
            Assert.True(Tests.LoadList(Data.File("script.txt")), Tests.ErrorMsg);
            string Names;
            Assert.True(Tests.GetTestNames(out Names));
            Assert.Equal("Count, Errors", Names);
            Assert.Equal(new[] { " counts up ...", " in blocks" }, Tests.GetComments("Count"));

            Assert.True(Tests.ExecuteScript(Chip, "Count"), Tests.ErrorMsg);
            // Read results are joined with a comma and a space, in the order the script read them.
            Assert.Equal("FF, 00, 11, FF, 00, 12", Tests.ReadResults);

            // A failing test stops with the write error and keeps the one result read before it;
            // PORTA is left at 0x32.
            Assert.False(Tests.ExecuteScript(Chip, "Errors"));
            Assert.Equal("Value is greater than FF", Tests.ErrorMsg);
            Assert.Equal("00", Tests.ReadResults);
            int Value;
            Assert.True(Chip.ReadDUT("PORTA", out Value));
            Assert.Equal(0x32, Value);

            Assert.False(Tests.ExecuteScript(Chip, "None"));
            Assert.Equal("None not found", Tests.ErrorMsg);
        }

        [Theory]
        [InlineData("[A]\nPORTA\n[A]\nLATA\n", "Load Aborted. Duplicate test name: A")]
        [InlineData("PORTA=1\n[A]\nLATA\n", "Load Aborted. Missing [test name]")]
        [InlineData("[A]\nPORTA\nNOSUCH=1\n", "Load Aborted. Undefined variable name: NOSUCH")]
        public void ScriptLoadErrorsDropTheList(string Text, string Error)
        {
            SFRList.LoadDictionary(Data.File("device.inc"));
            string File = Path.GetTempFileName();
            System.IO.File.WriteAllText(File, Text);
            TestList Tests = new TestList();
            Assert.False(Tests.LoadList(File));
            Assert.Equal(Error, Tests.ErrorMsg);
            Assert.Empty(Tests.TESTs);
        }
    }
}
