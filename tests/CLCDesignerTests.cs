/*
 * Drives the CLC designer form as a user would, reaching its private controls and handlers by name
 * through the UI helpers. It checks the register values, generated code, saved files, user ini and
 * chip link that result. Each test starts a fresh form from the shipped ini, and most build the
 * same Design8 layout on CLC1 of PIC16F18855.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CLCDesignerTool;
using PicCommDll;
using Xunit;

namespace PicTools.Tests
{
    /// <summary>
    /// Tests in the Chip collection run one after another rather than in parallel, since this class
    /// and PicCommDllTests both use GlobalDUT.Global_SP and its serial port.
    /// </summary>
    [Collection("Chip")]
    public class CLCDesignerTests
    {
        /// <summary>
        /// The per-user settings file that the form reads at start and writes on close. Start
        /// deletes it, so only the settings a test passes in apply.
        /// </summary>
        static string UserIni = Path.Combine(Application.StartupPath, "CLCUser.ini");

        /// <summary>
        /// Starts the designer as Program.Main does, from the shipped ini in the program folder.
        /// </summary>
        static CLCDesigner Start(string UserSettings = null)
        {
            string Shipped = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "CLCDesigner.ini");
            File.Copy(Shipped, Path.Combine(Application.StartupPath, "CLCDesigner.ini"), true);
            File.Delete(UserIni);
            if (UserSettings != null)
                File.WriteAllText(UserIni, UserSettings);
            // The form is built only after both files are in place, because the device list and
            // saved choices checked below come from them.
            CLCDesigner f = new CLCDesigner();
            f.Show();
            return f;
        }

        static T C<T>(CLCDesigner f, string Name) { return UI.Get<T>(f, Name); }
        static ComboBox Combo(CLCDesigner f, string Name) { return C<ComboBox>(f, Name); }
        /// <summary>
        /// Reads a register of the active CLC type of the selected device; for example, Reg(f,
        /// "CON") is 0x82 after Design8.
        /// </summary>
        static int Reg(CLCDesigner f, string Name) { return C<CLCType>(f, "ActiveType").Registers[Name].Value; }
        static string[] Items(ComboBox cb) { return cb.Items.Cast<string>().ToArray(); }
        /// <summary>
        /// Only visible boxes count, so the length follows the device: 14 for PIC16F18855 and 5 for
        /// PIC24FJ1024GB610.
        /// </summary>
        static string[] Boxes(CLCDesigner f) { return f.TBs.Where(t => t.Visible).Select(t => t.Text).ToArray(); }

        /// <summary>CLC enabled, the AND mode, input 1 from entry 5, and a comment.</summary>
        static void Design8(CLCDesigner f)
        {
            // The tab index becomes the low mode bits of CON and the enable click adds 0x80, so
            // CON reads 0x82. Entry 5 of the first selector gives SEL0 05, and PPS entry 9 gives
            // CLCIN0PPS 09.
            C<TabControl>(f, "tabLogicSelect").SelectedIndex = 2;
            Combo(f, "cbMux1").SelectedIndex = 5;
            UI.Click(C<CheckBox>(f, "chkCLCEnable"));
            Combo(f, "cbPPS0").SelectedIndex = 9;
            C<TextBox>(f, "txtComments").Text = "first\r\nsecond";
        }

        [Fact]
        public void StartsFromTheShippedIni()
        {
            CLCDesigner f = Start();
            Assert.Equal(new[] { "PIC16F18855", "PIC24FJ1024GB610" }, Items(Combo(f, "cbDevices")));
            Assert.Equal(new[] { 14, 5 }, f.CLCTypes.Values.Select(t => t.Registers.Count));
            Assert.Contains("INI Ver: 1.0", f.Text);
            Assert.Equal("PIC16F18855", Combo(f, "cbDevices").Text);
            Assert.Equal(new[] { "CLC1", "CLC2", "CLC3", "CLC4" }, Items(Combo(f, "cbCLCx")));
            Assert.Equal("CLCIN0PPS", Combo(f, "cbMux4").Items[0]);
            Assert.Equal("RB1", Combo(f, "cbPPS3").Items[9]);
            Assert.False(C<CheckBox>(f, "chkOE").Visible);
            Assert.True(Combo(f, "cbPPS0").Visible);
            Assert.Equal(14, Boxes(f).Length);

            // Switching to the PIC24 part hides the PPS controls, shows the OE box and changes the
            // names listed by the selectors.
            Combo(f, "cbDevices").SelectedIndex = 1;
            Assert.True(C<CheckBox>(f, "chkOE").Visible);
            Assert.False(Combo(f, "cbPPS0").Visible);
            Assert.False(C<Label>(f, "lblPPS3").Visible);
            Assert.Equal(5, Boxes(f).Length);
            Assert.Equal("CLCINB pin", Combo(f, "cbMux2").Items[0]);
            f.Close();
        }

        [Fact]
        public void CopyAndShowFillsTheBoxesAndClipboard()
        {
            CLCDesigner f = Start();
            Design8(f);
            UI.Handler(f, "btnCopyAndShow_Click");
            // Each box shows a register as its name followed by H'hh'. Box 0 is CON, box 2 is SEL0
            // and box 10 is CLCIN0PPS.
            Assert.Equal("CLC1CON H'82'", f.TBs[0].Text);
            Assert.Equal("CLC1SEL0 H'05'", f.TBs[2].Text);
            Assert.Equal("CLCIN0PPS H'09'", f.TBs[10].Text);
            string Text = Clipboard.GetText();
            // The C text puts each comment line after "// ", then a blank line, then one padded
            // assignment per register.
            Assert.StartsWith("// first\r\n// second\r\n\r\n\tCLC1CON   = 0x82;\r\n", Text);
            Assert.Contains("\tCLCIN0PPS = 0x09;\r\n", Text);

            C<RadioButton>(f, "rbAssy").Checked = true;
            UI.Handler(f, "btnCopyAndShow_Click");
            Text = Clipboard.GetText();
            // In assembly, comments start with "; " and each register is written with BANKSEL,
            // movlw and movwf.
            Assert.Contains("; second\r\n\r\n\tBANKSEL CLC1CON\r\n\tmovlw\tH'82'\r\n\tmovwf\tCLC1CON\r\n", Text);
            Assert.Contains("\tBANKSEL CLCIN0PPS\r\n", Text);

            Combo(f, "cbDevices").SelectedIndex = 1;
            C<TabControl>(f, "tabLogicSelect").SelectedIndex = 3;
            UI.Click(C<CheckBox>(f, "chkOE"));
            // On the PIC24 part, mode 3 plus the OE bit gives CONL 0x0083. Each selector has its
            // own four-bit field of the single SEL register, so entry 2 of the fourth selector
            // gives 0x2000.
            Combo(f, "cbMux4").SelectedIndex = 2;
            UI.Handler(f, "btnCopyAndShow_Click");
            Assert.Equal(new[] { "CLC1CONL H'0083'", "CLC1CONH H'0000'", "CLC1SEL H'2000'", "CLC1GLSL H'0000'", "CLC1GLSH H'0000'" }, Boxes(f));
            Text = Clipboard.GetText();
            Assert.StartsWith("\tmov\t#0x0083,W0\r\n\tmov\tW0,CLC1CONL\r\n", Text);

            C<RadioButton>(f, "rbC").Checked = true;
            UI.Handler(f, "btnCopyAndShow_Click");
            Assert.Contains("\tCLC1SEL   = 0x2000;\r\n", Clipboard.GetText());
            f.Close();
        }

        [Fact]
        public void PasteIntoAnotherCLCAndClear()
        {
            CLCDesigner f = Start();
            Design8(f);
            UI.Handler(f, "btnCopyAndShow_Click");
            // CLC3 starts empty, so its CON is 0 until the values copied from CLC1 are pasted in
            // along with the comment.
            Combo(f, "cbCLCx").SelectedIndex = 2;
            Assert.Equal(0, Reg(f, "CON"));
            Assert.True(C<Button>(f, "btnPaste").Enabled);
            UI.Handler(f, "btnPaste_Click");
            Assert.Equal(0x82, Reg(f, "CON"));
            Assert.Equal(5, Combo(f, "cbMux1").SelectedIndex);
            Assert.True(C<CheckBox>(f, "chkCLCEnable").Checked);
            Assert.Equal("first\r\nsecond", C<TextBox>(f, "txtComments").Text);

            // Clear affects only the CLC shown: CLC3 goes back to zero and reports IsEmpty, while
            // CLC1 keeps 0x82.
            UI.Handler(f, "btnClear_Click");
            Assert.Equal(0, Reg(f, "CON"));
            Assert.Equal(0, Reg(f, "SEL0"));
            Assert.Equal("", C<TextBox>(f, "txtComments").Text);
            Combo(f, "cbCLCx").SelectedIndex = 0;
            Assert.Equal(0x82, Reg(f, "CON"));
            Assert.True(f.Devices["PIC16F18855"].CLCList[2].IsEmpty);
            f.Close();
        }

        [Fact]
        public void DesigningOnScreenSetsTheRegisters()
        {
            CLCDesigner f = Start();
            PictureBox High = C<PictureBox>(f, "pbH12"), Line = C<PictureBox>(f, "pbLine12"), Bubble = C<PictureBox>(f, "pbBubble12");
            Assert.True(High.Visible);
            // Each click on a gate picture hides it and shows the next of high, line and bubble.
            // GLS0 follows: 0x08 for line, 0x04 for bubble, and 0 back at high.
            UI.Click(High);
            Assert.True(Line.Visible && !High.Visible);
            Assert.Equal(0x08, Reg(f, "GLS0"));
            UI.Click(Line);
            Assert.True(Bubble.Visible && !Line.Visible);
            Assert.Equal(0x04, Reg(f, "GLS0"));
            UI.Click(Bubble);
            Assert.True(High.Visible && !Bubble.Visible);
            Assert.Equal(0, Reg(f, "GLS0"));

            UI.Click(C<PictureBox>(f, "pbLine0"));
            UI.Click(C<PictureBox>(f, "pbLine3"));
            Assert.Equal(0x84, Reg(f, "POL"));
            // Tab 7 puts 7 in CON with enable clear, and entry 3 of the second selector gives SEL1
            // 3.
            C<TabControl>(f, "tabLogicSelect").SelectedIndex = 7;
            Combo(f, "cbMux2").SelectedIndex = 3;
            Assert.Equal(7, Reg(f, "CON"));
            Assert.Equal(3, Reg(f, "SEL1"));
            f.Close();
        }

        [Fact]
        public void SavesAndLoadsCAssemblyAndScript()
        {
            CLCDesigner f = Start();
            Design8(f);
            string Dir = Path.Combine(Path.GetTempPath(), "clcsave" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Dir);

            // The save paths are static fields set beforehand, so the save methods write into the
            // temporary folder.
            UI.Set(typeof(CLCDesigner), "CFilePath", Path.Combine(Dir, "clc.h"));
            UI.Call(f, "perform_save_c_code");
            string Text = File.ReadAllText(Path.Combine(Dir, "clc.h"));
            Assert.Contains("// Device:PIC16F18855", Text);
            Assert.Contains("// PPS Initialization", Text);
            // Line endings are normalized to CRLF so the check holds whichever ending the file was
            // written with.
            Assert.Contains("//  first\r\n//  second", Text.Replace("\r\n", "\n").Replace("\n", "\r\n"));
            Assert.Contains("\tCLC1CON   = 0x82;", Text);
            Assert.DoesNotContain("CLC2CON", Text);

            UI.Set(typeof(CLCDesigner), "IncFilePath", Path.Combine(Dir, "clc.inc"));
            UI.Call(f, "perform_save_assy_code");
            Assert.Contains("\tmovlw\tH'05'\n\tmovwf\tCLC1SEL0", File.ReadAllText(Path.Combine(Dir, "clc.inc")).Replace("\r", ""));

            foreach (string Saved in new[] { "clc.h", "clc.inc" })
            {
                // Before each load, the CLC, the PPS selector and the device are changed away from
                // the design, so every checked value must come from the file.
                UI.Handler(f, "btnClear_Click");
                Combo(f, "cbPPS0").SelectedIndex = 0;
                Combo(f, "cbDevices").SelectedIndex = 1;
                f.LoadCode(Path.Combine(Dir, Saved));
                Assert.Equal("PIC16F18855", Combo(f, "cbDevices").Text);
                Assert.Equal(0x82, Reg(f, "CON"));
                Assert.Equal(5, Combo(f, "cbMux1").SelectedIndex);
                Assert.Equal(9, Combo(f, "cbPPS0").SelectedIndex);
                Assert.Equal("first\r\nsecond", C<TextBox>(f, "txtComments").Text);
            }

            string Script = Path.Combine(Dir, "clc.txt");
            UI.Answering(() => C<ToolStripMenuItem>(f, "saveScriptToolStripMenuItem").PerformClick(), UI.FileName(Script));
            Text = File.ReadAllText(Script).Replace("\r", "");
            // Scripts list the PPS registers under [PPS Init], then the comment and the CLC
            // registers as NAME=hh lines.
            Assert.Contains("[PPS Init]\nCLCIN0PPS=09\n", Text);
            Assert.Contains("first\nsecond\n\nCLC1CON=82\nCLC1POL=00\nCLC1SEL0=05\n", Text);

            File.WriteAllText(Path.Combine(Dir, "other.h"), "// Device:PIC99X\n\tCLC1CON = 0x01;\n");
            File.WriteAllText(Path.Combine(Dir, "none.h"), "// File: none.h\n\tCLC1CON = 0x01;\n");
            // An unknown device, or no device line at all, gives one error message and leaves the
            // loaded design as it was, with CON still 0x82.
            Assert.Equal(new[] { "Code Load Error: Device PIC99X is not supported" }, UI.Answering(() => f.LoadCode(Path.Combine(Dir, "other.h"))));
            Assert.Equal(new[] { "Code Load Error: No valid device found" }, UI.Answering(() => f.LoadCode(Path.Combine(Dir, "none.h"))));
            Assert.Equal(0x82, Reg(f, "CON"));

            Combo(f, "cbDevices").SelectedIndex = 1;
            C<TabControl>(f, "tabLogicSelect").SelectedIndex = 3;
            UI.Call(f, "perform_save_assy_code");
            Text = File.ReadAllText(Path.Combine(Dir, "clc.inc"));
            Assert.Contains("\tmov\tW0,CLC1CONL", Text);
            Assert.DoesNotContain("BANKSEL", Text);
            f.Close();
        }

        [Fact]
        public void SwitchingCLCOrDeviceKeepsEachCLCsValues()
        {
            CLCDesigner f = Start();
            Design8(f);
            // Each CLC of each device keeps its own values: CLC2 starts empty, and both its PIC16
            // SEL2 of 4 and the PIC24 SEL of 0x600 survive the switches back and forth.
            Combo(f, "cbCLCx").SelectedIndex = 1;
            Assert.Equal(0, Reg(f, "CON"));
            Combo(f, "cbMux3").SelectedIndex = 4;
            Combo(f, "cbDevices").SelectedIndex = 1;
            Combo(f, "cbMux3").SelectedIndex = 6;
            Assert.Equal(0x600, Reg(f, "SEL"));
            Combo(f, "cbDevices").SelectedIndex = 0;
            Assert.Equal(0x82, Reg(f, "CON"));
            Assert.Equal(9, Combo(f, "cbPPS0").SelectedIndex);
            Combo(f, "cbCLCx").SelectedIndex = 1;
            Assert.Equal(4, Reg(f, "SEL2"));
            Combo(f, "cbDevices").SelectedIndex = 1;
            Assert.Equal(0x600, Reg(f, "SEL"));
            f.Close();
        }

        [Fact]
        public void UserIniIsWrittenOnCloseAndReadAtStart()
        {
            CLCDesigner f = Start("PIC#: PIC24FJ1024GB610\nCODE: Assy\nLINK: On\nSCPT: On\n");
            Assert.Equal("PIC24FJ1024GB610", Combo(f, "cbDevices").Text);
            Assert.True(C<RadioButton>(f, "rbAssy").Checked, "assy");
            Assert.True(C<GroupBox>(f, "grpPICLink").Visible, "link");
            Assert.True(C<ToolStripMenuItem>(f, "saveScriptToolStripMenuItem").Available, "scpt");
            Combo(f, "cbDevices").SelectedIndex = 0;
            C<RadioButton>(f, "rbC").Checked = true;
            f.Close();
            // Close writes the ini back; the first three lines are skipped, so only the four
            // setting lines are compared.
            Assert.Equal("PIC#: PIC16F18855\nCODE: C\nLINK: On\nSCPT: On\n", string.Join("\n", File.ReadAllLines(UserIni).Skip(3)) + "\n");

            File.WriteAllText(UserIni, "PIC#: PIC16F18855\nCODE: C\n");
            f = new CLCDesigner();
            f.Show();
            Assert.Equal("PIC16F18855", Combo(f, "cbDevices").Text);
            Assert.False(C<GroupBox>(f, "grpPICLink").Visible);
            Assert.False(C<ToolStripMenuItem>(f, "saveScriptToolStripMenuItem").Available);
            f.Close();
            // With LINK and SCPT left out, the file written back has five lines, two fewer than
            // before.
            Assert.Equal(5, File.ReadAllLines(UserIni).Length);
        }

        [Fact]
        public void PicLinkWritesAndReadsTheChip()
        {
            CLCDesigner f = Start("LINK: On\n");
            DUT Chip = GlobalDUT.Global_SP;
            // The shared port is closed first so the link form's Open Port button opens it;
            // clicking that button again later closes it.
            Chip.CloseCommPort();
            Design8(f);
            UI.Handler(f, "btnOpenLink_Click");
            Form Link = C<Form>(f, "PICLink");
            UI.Get<ComboBox>(Link, "cbPorts").Text = ChipFixture.Port;
            UI.Handler(Link, "btnOpenPort_Click");
            Assert.True(Chip.IsOpen, Chip.ErrorMsg);
            // Loading the include file fills the register list with the 46 registers of
            // device.inc, which shows CLC1CON as 82 after the write.
            UI.Call(Link, "LoadIncFile", Data.File("device.inc"));

            UI.Handler(f, "btnWritePIC_Click");
            int Value;
            Assert.True(Chip.ReadDUT("CLC1CON", out Value));
            Assert.Equal(0x82, Value);
            Assert.True(Chip.ReadDUT("CLCIN0PPS", out Value));
            Assert.Equal(9, Value);
            ListView Registers = UI.Get<ListView>(Link, "lvRegisters");
            Assert.Equal(46, Registers.Items.Count);
            Assert.Equal("82", Registers.Items.Cast<ListViewItem>().First(i => i.Text == "CLC1CON").SubItems[1].Text);

            // A value written straight to CLC2SEL1 on the chip reaches the designer through Read
            // as entry 7 of the second selector of CLC2, while CLC1 keeps 0x82.
            Assert.True(Chip.WriteDUT("CLC2SEL1", 7));
            UI.Handler(f, "btnReadPIC_Click");
            Combo(f, "cbCLCx").SelectedIndex = 1;
            Assert.Equal(7, Combo(f, "cbMux2").SelectedIndex);
            Combo(f, "cbCLCx").SelectedIndex = 0;
            Assert.Equal(0x82, Reg(f, "CON"));

            UI.Handler(Link, "btnOpenPort_Click");
            Assert.False(Chip.IsOpen);
            Assert.Equal(new[] { ": PICLink Comm Port is not open" }, UI.Answering(() => UI.Handler(f, "btnWritePIC_Click")));
            UI.Handler(f, "btnOpenLink_Click");
            Assert.Equal("OPEN", C<Button>(f, "btnOpenLink").Text);
            f.Close();
        }
    }
}
