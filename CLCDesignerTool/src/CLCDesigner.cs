/*
 * Edits the register settings of the configurable logic cells (CLCs) of a chosen device and emits
 * them as C or assembly initialization code. At startup LoadINI reads CLCDesigner.ini into types,
 * devices and CLCs, and binds each register bit field to a control on the form. LoadUserINI then
 * selects the last used device. The controls hold one CLC at a time: SaveLogic copies them into
 * the active SFR lists and RestoreLogic copies them back, so switching, saving, copying and
 * writing to hardware all call SaveLogic first. IgnoreChanges keeps the combo box handlers quiet
 * while code changes selections, and LoadCode reads generated files back in.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace CLCDesignerTool
{
    public partial class CLCDesigner : Form
    {

        /// <summary>
        /// Link window from the PicMcuCommIV library. It is created by the OPEN press of
        /// btnOpenLink, and closed and disposed by the CLOSE press.
        /// </summary>
        PicMcuCommIV.frmPicMcuComm PICLink;

        /// <summary>
        /// Folder of the running program. CLCDesigner.ini and CLCUser.ini are both read from it,
        /// and CLCUser.ini is written back to it.
        /// </summary>
        public static string HomeDirectory = "";

        /// <summary>
        /// Folder of the last .inc file loaded or saved as assembly. It seeds the starting folder
        /// of the load dialog and the assembly save dialog.
        /// </summary>
        public  static string IncFileDirectory = "";
        public static string ScriptDirectory = "";
        /// <summary>
        /// Full path of the last assembly .inc file chosen; perform_save_assy_code writes to this
        /// path.
        /// </summary>
        public static string IncFilePath = "";
        public static string ScriptPath = "";
        public static string CFileDirectory = "";
        /// <summary>
        /// Full path chosen in the C save dialog; perform_save_c_code writes to this path.
        /// </summary>
        public static string CFilePath = "";
        /// <summary>
        /// One dialog object is shared by every load, so its filter and folder settings carry over
        /// from one call to the next.
        /// </summary>
        static OpenFileDialog IncFileDialog = new OpenFileDialog();

        /// <summary>
        /// All devices read from the INI file, keyed by part number. The device combo box lists
        /// these keys, and ChangeDevice looks the selected text up here.
        /// </summary>
        public Dictionary<string, PICDevice> Devices = new Dictionary<string, PICDevice>();
        /// <summary>
        /// Register layouts keyed by type number. Each device refers to one of them through its
        /// Type field, and several devices can share one.
        /// </summary>
        public Dictionary<int, CLCType> CLCTypes = new Dictionary<int,CLCType>();
        /// <summary>
        /// Placeholders that ChangeDevice and ChangeCLC replace with real entries from Devices
        /// before anything reads them.
        /// </summary>
        PICDevice ActiveDevice = new PICDevice();
        CLConfiguration ActiveCLC = new CLConfiguration();

        /// <summary>
        /// Bit-field controls created by LoadINI. Each field keeps only the last control built for
        /// its tag. Every register of every type keeps its own reference in its RegisterBits list,
        /// so registers of different types drive the same form controls.
        /// </summary>
        TabSelectControl LCModeC;
        ListSelectControl Mux1C;
        ListSelectControl Mux2C;
        ListSelectControl Mux3C;
        ListSelectControl Mux4C;

        GateInputControl G1D1C;
        GateInputControl G1D2C;
        GateInputControl G1D3C;
        GateInputControl G1D4C;

        GateInputControl G2D1C;
        GateInputControl G2D2C;
        GateInputControl G2D3C;
        GateInputControl G2D4C;

        GateInputControl G3D1C;
        GateInputControl G3D2C;
        GateInputControl G3D3C;
        GateInputControl G3D4C;

        GateInputControl G4D1C;
        GateInputControl G4D2C;
        GateInputControl G4D3C;
        GateInputControl G4D4C;

        /// <summary>
        /// Polarity controls for the four gate outputs and for the cell output, each showing or
        /// hiding a bubble and a line picture.
        /// </summary>
        PolarityOutputControl G1C;
        PolarityOutputControl G2C;
        PolarityOutputControl G3C;
        PolarityOutputControl G4C;
        PolarityOutputControl LCC;

        /// <summary>
        /// Check box controls for the falling and rising interrupt bits, output enable and cell
        /// enable. Next come the list controls for the four PPS input selections.
        /// </summary>
        CheckBoxControl NegIntC;
        CheckBoxControl PosIntC;
        CheckBoxControl OE_C;
        CheckBoxControl CLC_EN_C;
        ListSelectControl PPS0;
        ListSelectControl PPS1;
        ListSelectControl PPS2;
        ListSelectControl PPS3;

        /// <summary>
        /// Work objects of the INI parser: the CLC and device being assembled, and the type whose
        /// registers are being defined. LoadCode also reuses TempPD to hold the device named in a
        /// file.
        /// </summary>
        CLConfiguration TempCLC;
        public PICDevice TempPD;
        public CLCType TempType;
        /// <summary>
        /// Type number of the last Copy and Show. Paste is enabled again after a type change only
        /// while this equals the active type's number.
        /// </summary>
        public int CopyType = 0;

        /// <summary>
        /// Register layout of the active device. It is replaced only when a device of a different
        /// type number is selected.
        /// </summary>
        CLCType ActiveType;

        /// <summary>
        /// Text boxes that show register values after Copy and Show. They are filled in the order
        /// of the active type's register dictionary.
        /// </summary>
        public List<TextBox> TBs = new List<TextBox>();

        /// <summary>
        /// Set while code itself changes the device or CLC combo box, so that their
        /// SelectedIndexChanged handlers return without saving the screen or switching.
        /// </summary>
        bool IgnoreChanges;
        /// <summary>
        /// Version text from the VERS: line of CLCDesigner.ini. It stays empty when the file has
        /// none, and then the title shows no INI version.
        /// </summary>
        public static string IniVersion = "";

        // Constructors
        public CLCDesigner()
        {
            InitializeComponent();

            // The script menu item's Tag records whether script saving is on. It starts false so
            // that SaveUserINI can cast it to bool even when CLCUser.ini has no SCPT: line.
            saveScriptToolStripMenuItem.Tag = false;

            this.Text = this.Text + ", Version: " + System.Windows.Forms.Application.ProductVersion;


            // Text boxes for copy / paste of register contents.
            // These must be in the same order for both devices
            TBs.Add(tb0);
            TBs.Add(tb1);
            TBs.Add(tb2);
            TBs.Add(tb3);
            TBs.Add(tb4);
            TBs.Add(tb5);
            TBs.Add(tb6);
            TBs.Add(tb7);
            TBs.Add(tb8);
            TBs.Add(tb9);
            TBs.Add(tb10);
            TBs.Add(tb11);
            TBs.Add(tb12);
            TBs.Add(tb13);

            // LoadINI must run before FillDeviceList, which selects the first key of Devices and
            // so needs at least one device to have been loaded.
            LoadINI();

            if (IniVersion != "")
            {
                this.Text = this.Text + ", INI Ver: " + IniVersion;
            }

            FillDeviceList();
            // LoadUserINI reselects the last used device after FillDeviceList has shown the first
            // one. If CLCUser.ini is missing or faulty, the first device stays on screen.
            LoadUserINI();
        }

        /// <summary>
        /// Saves the screen into the SFR lists, keeps each register value in the active type's copy
        /// buffer for Paste, and lists the registers in the text boxes. It then replaces the
        /// clipboard text with C or assembly code for the active CLC and device, depending on the
        /// Code Type radio buttons.
        /// </summary>
        private void btnCopyAndShow_Click(object sender, EventArgs e)
        {
            // Copy the current register set to the clip board and show all registers in the text boxes.

            SaveLogic();

            // The buffer belongs to the type and is read back by position in btnPaste_Click. A
            // copy can therefore only be pasted into a CLC of the same type, such as from CLC1
            // into CLC2.
            CopyType = ActiveType.Number;
            ActiveType.regCopy.Clear();

            foreach (PicRegister PR in ActiveType.Registers.Values)
            {

                ActiveType.regCopy.Add(PR.Value);

            }

            btnPaste.Enabled = true;
            ActiveType.textCopy = txtComments.Text;

            int i = 0;
            // Bits chooses the width in PicRegister.Hex: 16 gives four hex digits, and any other
            // value gives two.
            int bits = ActiveType.Bits;
 
            foreach (PicRegister PR in ActiveType.Registers.Values)
            { 
                if(PR.Prefix)
                {
                    // Registers loaded from REGC: lines carry the CLC name, so register R on CLC2
                    // shows as CLC2R followed by its hex value. REGD: registers show their bare
                    // name.
                    TBs[i++].Text = ActiveCLC.Name + PR.Name + " " + PR.Hex(bits);
                }
                else
                {
                    TBs[i++].Text = PR.Name + " " + PR.Hex(bits);
                }

              
            }

            // Only the clipboard format depends on the radio buttons; the text boxes show the same
            // values either way.
            if (rbC.Checked)
            {
                Clipboard_C();
            }
            else
            {
                Clipboard_Assy();
            }
            

        }

        /// <summary>
        /// Builds C assignments for the active CLC and then for the device's registers, and
        /// replaces the clipboard text with them.
        /// </summary>
        private void Clipboard_C()
        {
            string sOutln = "" ;
            string sLine;
            // Clipboard calls need the single-threaded apartment that Main sets with STAThread.
            Clipboard.Clear();
            // The width follows the device's type: two hex digits, or four on 16-bit types, so the
            // value 31 is written as 1F or 001F.
            string Mask = "X02";
            
            if(ActiveDevice.Type.Bits == 16)
            {
                Mask = "X04";
            }

            if (ActiveCLC.txtComments.Text != "")
            {
                // Comment lines are split on line feeds and lose their trailing carriage return,
                // so CR LF line ends do not double up in the output.
                string[] sTemps = ActiveCLC.txtComments.Text.Split("\n".ToCharArray());
                for (int i = 0; i < sTemps.Length; i++)
                    sOutln = sOutln + "// " + sTemps[i].TrimEnd("\r".ToCharArray()) + "\r\n";

                sOutln += "\r\n";
            }
            
            foreach (SFR REG in ActiveCLC.SFRs)
            {
                sLine = ActiveCLC.Name + REG.Name;
                // Example: CLC name CLC1, register ABC and value 31 give a tab, then CLC1ABC
                // padded to ten characters, then = 0x1F; and a CR LF.
                sOutln += "\t" + sLine.PadRight(10) + "= 0x" + REG.Value.ToString(Mask) + ";\r\n";
            }

            // Device registers are written after the CLC's, without the CLC name in front.
            if(ActiveDevice.SFRs.Count > 0)
            {
                foreach (SFR REG in ActiveDevice.SFRs)
                {
                    sOutln += "\t" + REG.Name.PadRight(10) + "= 0x" + REG.Value.ToString(Mask) + ";\r\n";
                }
            }
                      
                Clipboard.SetText(sOutln);

        }

        /// <summary>
        /// Same content as Clipboard_C, written as load and store instruction pairs with ; comment
        /// lines.
        /// </summary>
        private void Clipboard_Assy()
        {
            string sOutln = "";
            string Mask = "X02";

            if (ActiveDevice.Type.Bits == 16)
            {
                Mask = "X04";
            }

            Clipboard.Clear();

            if (ActiveCLC.txtComments.Text != "")
            {
                string[] sTemps = ActiveCLC.txtComments.Text.Split("\n".ToCharArray());
                for (int i = 0; i < sTemps.Length; i++)
                    sOutln = sOutln + "; " + sTemps[i].TrimEnd("\r".ToCharArray()) + "\r\n";

                sOutln += "\r\n";
            }
          
            // On 8-bit types a single BANKSEL naming the group's first register comes before each
            // group of stores; 16-bit types get no BANKSEL.
            if (ActiveType.Bits == 8)
            {
                sOutln += StreamWrite("\tBANKSEL " + ActiveCLC.Name + ActiveCLC.SFRs[0].Name);
            }

            foreach (SFR REG in ActiveCLC.SFRs)
            {
                sOutln += StreamWrite(ActiveCLC.Name + REG.Name, REG.Value.ToString(Mask));
            }

            if (ActiveDevice.SFRs.Count > 0)
            {

                if (ActiveType.Bits == 8)
                {
                    sOutln += StreamWrite("\tBANKSEL " + ActiveDevice.SFRs[0].Name);
                }

                foreach (SFR REG in ActiveDevice.SFRs)
                {
                    sOutln += StreamWrite(REG.Name, REG.Value.ToString(Mask));
                }
            }

            Clipboard.SetText(sOutln);

        }

        /// <summary>
        /// Adds the CR LF line end used throughout the clipboard text.
        /// </summary>
        private string StreamWrite(string sLine)
        {
            return sLine + "\r\n";
        }

        /// <summary>
        /// Returns two instructions per register. On 16-bit types the value goes through W0 with
        /// two mov instructions; otherwise it goes through movlw with the value as H'..' and then
        /// movwf. Example, 8-bit: name X and value 1F give movlw H'1F' then movwf X.
        /// </summary>
        private string StreamWrite(string sRegName, string RegValue)
        {
            if (ActiveType.Bits == 16)
            {
                string sLn = "\tmov\t#0x" + RegValue + ",W0\r\n";
                return (sLn + "\tmov\tW0," + sRegName + "\r\n");

            }
            else
            {
                string sLn = "\tmovlw\tH'" + RegValue + "'\r\n";
                return (sLn + "\tmovwf\t" + sRegName + "\r\n");
            }
        
        }
   
        /// <summary>
        /// Pushes the values kept by the last Copy and Show back onto the controls, with their
        /// comments. The SFR lists stay as they are until the next SaveLogic.
        /// </summary>
        private void btnPaste_Click(object sender, EventArgs e)
        {
            int i = 0;

            // Copy original register values
        foreach (PicRegister PR in ActiveType.Registers.Values)
            {

                // regCopy was filled in the same dictionary order, so entry i belongs to register
                // PR. This pairing holds only within the type the buffer belongs to.
                RestoreRegister(PR, ActiveType.regCopy[i++]);

            }

            txtComments.Text = ActiveType.textCopy;

        }

        /// <summary>
        /// Every control bound to the register receives the same full register value through
        /// SetFromRegister.
        /// </summary>
        private void RestoreRegister(PicRegister PR, int RegisterValue)
        {
            // Restore register from live device
            foreach (PICControl PC in PR.RegisterBits)
            {

                PC.SetFromRegister(RegisterValue);

            }
        }

        /// <summary>
        /// Sets every register's controls from zero, and erases the comments both on screen and in
        /// the active CLC. The SFR lists keep their values until the next SaveLogic.
        /// </summary>
        private void ClearAll()
        {
            foreach (PicRegister PR in ActiveType.Registers.Values)
            {
                RestoreRegister(PR, 0);
            }

            ActiveCLC.txtComments.Text = "";
            txtComments.Text = "";
        }

        /// <summary>
        /// Shows the stored values on the controls: the active CLC's SFRs first, then the device's.
        /// For a name present in both lists, the device's value is applied last and is the one the
        /// controls end up showing.
        /// </summary>
        private void RestoreLogic()
        {
            PicRegister PR;

            foreach (SFR S in ActiveCLC.SFRs)
            {
                // SFR names are matched to the type's register dictionary by exact key.
                ActiveType.Registers.TryGetValue(S.Name, out PR);

                RestoreRegister(PR, S.Value);
            }

            // The comment box is loaded from the CLC's own comment holder, so each CLC keeps
            // separate comments.
            txtComments.Text = ActiveCLC.txtComments.Text;

            foreach (SFR S in ActiveDevice.SFRs)
            {
                ActiveType.Registers.TryGetValue(S.Name, out PR);

                RestoreRegister(PR, S.Value);
            }

        }

        /// <summary>
        /// The reverse of RestoreLogic. It reads each register's Value, which sums only enabled
        /// bits, into the device's SFRs and then the active CLC's, and stores the comment text in
        /// the CLC. Callers run it while ActiveDevice and ActiveCLC still name what is on screen.
        /// </summary>
        private void SaveLogic()
        {
            PicRegister PR;

            foreach (SFR S in ActiveDevice.SFRs)
            {
                ActiveType.Registers.TryGetValue(S.Name, out PR);

                S.Value = PR.Value;
            }

            foreach (SFR S in ActiveCLC.SFRs)
            {
                ActiveType.Registers.TryGetValue(S.Name, out PR);

                S.Value = PR.Value;

            }

            ActiveCLC.txtComments.Text = txtComments.Text;
        }

        /// <summary>
        /// Clears only the controls and comments; the next SaveLogic carries the zeros into the SFR
        /// lists.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearAll();
        }



        /// <summary>
        /// Replaces the four multiplexer lists with the given CLC's names. It must run before
        /// RestoreLogic, because ListSelectControl selects only an index below the list's item
        /// count.
        /// </summary>
        private void FillCLCMuxs(CLConfiguration CLCx)
        {
            cbMux1.Items.Clear();
            foreach (string sItem in CLCx.Mux1Names)
            {
                cbMux1.Items.Add(sItem);
            }

            cbMux2.Items.Clear();
            foreach (string sItem in CLCx.Mux2Names)
            {
                cbMux2.Items.Add(sItem);
            }

            cbMux3.Items.Clear();
            foreach (string sItem in CLCx.Mux3Names)
            {
                cbMux3.Items.Add(sItem);
            }

            cbMux4.Items.Clear();
            foreach (string sItem in CLCx.Mux4Names)
            {
                cbMux4.Items.Add(sItem);
            }

        
        }

        /// <summary>
        /// Lists the device keys and shows the first device. IgnoreChanges is set first, so setting
        /// SelectedIndex does not run the device handler's save and switch; ChangeDevice is called
        /// directly instead.
        /// </summary>
        private void FillDeviceList()
        {
            IgnoreChanges = true;

            cbDevices.Items.Clear();
            foreach (string sItem in Devices.Keys)
            {
                cbDevices.Items.Add(sItem);
            }

            // Index 0 needs at least one item, so CLCDesigner.ini must have defined a device.
            cbDevices.SelectedIndex = 0;
            ChangeDevice();

        }

        /// <summary>
        /// Makes the device named in the combo box active. It switches the register type and
        /// control visibility only when the type number differs, refills the PPS lists and their
        /// selections, then lists the device's CLCs and shows the first. IgnoreChanges is cleared
        /// at the end, whatever the caller had set.
        /// </summary>
        private void ChangeDevice()
        {
            IgnoreChanges = true;

            // The combo items are the keys of Devices, so the selected text finds its device.
            Devices.TryGetValue(cbDevices.Text, out ActiveDevice);

            if (ActiveType == null)
            {
                // On the first call there is no type yet, so the type is always taken from the
                // device and the visibility rules are applied.
                CLCTypes.TryGetValue(ActiveDevice.Type.Number, out ActiveType);
                EnableDisableControls();
            }
            else
            {
                // Devices of the same type keep ActiveType, so its copy buffer and the Paste state
                // carry over between them.
                if (ActiveDevice.Type.Number != ActiveType.Number)
                {
                    CLCTypes.TryGetValue(ActiveDevice.Type.Number, out ActiveType);
                    EnableDisableControls();
                }
            }

             // The PPS lists are refilled only when PPS0 is not in the type's DSBL: list. Each
             // selection is set from the device SFR named CLCIN0PPS to CLCIN3PPS, whose value is
             // used directly as the list index.
             if(!ActiveDevice.Type.DisabledControls.Contains("PPS0"))
             {
                 cbPPS0.Items.Clear();
                 cbPPS1.Items.Clear();
                 cbPPS2.Items.Clear();
                 cbPPS3.Items.Clear();

                      foreach (string sItem in ActiveDevice.PPS0Names)
                      {
                          cbPPS0.Items.Add(sItem);
                      }

                      foreach (string sItem in ActiveDevice.PPS1Names)
                      {
                          cbPPS1.Items.Add(sItem);
                      }

                      foreach (string sItem in ActiveDevice.PPS2Names)
                      {
                          cbPPS2.Items.Add(sItem);
                      }

                      foreach (string sItem in ActiveDevice.PPS3Names)
                      {
                          cbPPS3.Items.Add(sItem);
                      }

                      foreach (SFR S in ActiveDevice.SFRs)
                        {
                            switch (S.Name)
                            {
                                case ("CLCIN0PPS"):

                                    cbPPS0.SelectedIndex = S.Value;
                                    break;

                                case ("CLCIN1PPS"):

                                    cbPPS1.SelectedIndex = S.Value;
                                    break;

                                case ("CLCIN2PPS"):

                                    cbPPS2.SelectedIndex = S.Value;
                                    break;

                                case ("CLCIN3PPS"):

                                    cbPPS3.SelectedIndex = S.Value;
                                    break;

                            }
                        }
                    }
      
        
            // The CLC combo box is filled in CLCList order, which lets ChangeCLC map its position
            // straight back to the list.
            cbCLCx.Items.Clear();
            foreach (CLConfiguration CLCx in ActiveDevice.CLCList)
            {
                cbCLCx.Items.Add(CLCx.Name);
            }

            // Index 0 is set while IgnoreChanges is on, so cbCLCx_SelectedIndexChanged neither
            // saves nor switches; ChangeCLC is called directly instead.
            cbCLCx.SelectedIndex = 0;
            ChangeCLC();

            IgnoreChanges = false;
        }

        /// <summary>
        /// Picks the CLC by combo position, fills its multiplexer lists, and then shows its stored
        /// values.
        /// </summary>
        private void ChangeCLC()
        {
            ActiveCLC = ActiveDevice.CLCList[cbCLCx.SelectedIndex];
            FillCLCMuxs(ActiveCLC);
            RestoreLogic();
        
        }

        /// <summary>
        /// Applies the active type's DSBL: names. Each PPSn name hides that PPS list and its label,
        /// and OTEN hides the output enable box. Copy text boxes beyond the type's register count
        /// are hidden, and all of them are emptied. Paste stays enabled only if this type holds a
        /// copy and was the last type copied.
        /// </summary>
        private void EnableDisableControls()
        {
            // PPS Enables
            this.cbPPS0.Visible = !ActiveDevice.Type.DisabledControls.Contains("PPS0");
            this.cbPPS1.Visible = !ActiveDevice.Type.DisabledControls.Contains("PPS1");
            this.cbPPS2.Visible = !ActiveDevice.Type.DisabledControls.Contains("PPS2");
            this.cbPPS3.Visible = !ActiveDevice.Type.DisabledControls.Contains("PPS3");

            this.lblPPS0.Visible = !ActiveDevice.Type.DisabledControls.Contains("PPS0");
            this.lblPPS1.Visible = !ActiveDevice.Type.DisabledControls.Contains("PPS1");
            this.lblPPS2.Visible = !ActiveDevice.Type.DisabledControls.Contains("PPS2");
            this.lblPPS3.Visible = !ActiveDevice.Type.DisabledControls.Contains("PPS3");


            // CLC Enables
            this.chkOE.Visible = !ActiveDevice.Type.DisabledControls.Contains("OTEN");
     

            // Copy text box Enables
            for (int i = 0; i < TBs.Count; i++)
            {
                // Example: a type with 8 registers shows tb0 to tb7 and hides tb8 to tb13.
                if (i < ActiveDevice.Type.Registers.Count)
                    TBs[i].Visible = true;
                else
                    TBs[i].Visible = false;

                TBs[i].Text = "";
            }


            if (ActiveType.regCopy.Count > 0 && CopyType == ActiveType.Number)
                this.btnPaste.Enabled = true;
            else
                this.btnPaste.Enabled = false;

        }

        /// <summary>
        /// Parses CLCDesigner.ini line by line. Blank lines and lines starting with ; or a space
        /// are skipped. The first five characters form the tag and the text after the sixth is the
        /// argument. Tags act on the objects created last, so order matters: TYPE: before its
        /// BITS:, REGC: and REGD: lines; a register line before its bit-field lines; PIC#: and
        /// TPYE: before that device's CLC and name lines; and END : to store the last device.
        /// </summary>
        private void LoadINI()
        {
            // A placeholder register, so that a bit-field tag appearing before any register line
            // adds to this object rather than to null.
            PicRegister PR = new PicRegister("null");
            string[] oVals;
            string sHold = "";
            string sTag = "";
            string sString = "";
            // NS and NE, the start and end bits, keep their last values until another line carries
            // a pair. l counts lines for the fault message.
            int NS = 0;
            int NE = 0;
            int l = 1;
            TextReader TR = null;
        
            // The INI file is looked for beside the program, not in the current working directory.
            HomeDirectory = Application.StartupPath;

            try
            {
               FileInfo DI = new System.IO.FileInfo(HomeDirectory + "\\CLCDesigner.ini");

                TR = DI.OpenText();
                sHold = TR.ReadLine();
               while (sHold != null)
               {
                    // The first test guarantees a non-empty line, so Substring(0, 1) has a
                    // character to take.
                    if (sHold != "" && String.Compare(sHold.Substring(0, 1), ";") != 0 && String.Compare(sHold.Substring(0, 1), " ") != 0)
                    {
                        // A line of one to four characters throws here, which ends the parse
                        // through the catch.
                        sTag = sHold.Substring(0,5);
                        
                        // The character at index 5, normally a space, is skipped. A line of
                        // exactly five characters, such as END :, leaves sString holding the
                        // previous line's argument.
                        if (sHold.Length > 5)
                        {
                            sString = sHold.Substring(6);
                        
                            // Only a short argument with a comma counts as a bit pair: G1D1: 4,5
                            // gives NS 4 and NE 5, while longer arguments containing commas are
                            // left alone.
                            if(sString.Contains(",") && sString.Length < 5)
                            {
                                oVals = sString.Split(",".ToCharArray());
                                NS = int.Parse(oVals[0]);
                                NE = int.Parse(oVals[1]);
                            }
                        }

                        switch (sTag)
                        {
                            // Device Type
                            case("TYPE:"):

                                // A new type is stored under its number at once. A repeated number
                                // throws from Dictionary.Add and stops the parse.
                                TempType = new CLCType();
                                TempType.Number = int.Parse(sString);
                                CLCTypes.Add(TempType.Number, TempType);
                                    break;

                            case ("BITS:"):

                                    // BITS: and the register tags change TempType, so they must
                                    // follow a TYPE: line.
                                    TempType.Bits = int.Parse(sString);
                                    break;

                            case ("REGC:"):

                                // REGC: registers carry the CLC prefix in every output. PR becomes
                                // the target of the bit-field lines that follow.
                                PR = new PicRegister(sString);
                                TempType.Registers.Add(sString, PR);
                                    break;

                            // REGD: registers are written and shown under their bare names.
                            case ("REGD:"):     // Non prefixed registers

                                PR = new PicRegister(sString);
                                PR.Prefix = false;
                                TempType.Registers.Add(sString, PR);
                                    break;
                                
                            // Gate 1 controls
                            case ("G1D1:"):

                                // Each gate input binds a bubble, a line and a horizontal picture
                                // on the form. NS becomes its Position and NE its Tab value.
                                G1D1C = new GateInputControl(pbBubble11, pbLine11, pbH11, NS, NE);
                                PR.Add(G1D1C);
                        
                                break;
                            
                            case("G1D2:"):

                                G1D2C = new GateInputControl(pbBubble12, pbLine12, pbH12, NS, NE);
                                PR.Add(G1D2C);

                                    break;

                            case ("G1D3:"):

                                G1D3C = new GateInputControl(pbBubble13, pbLine13, pbH13, NS, NE);
                                PR.Add(G1D3C);
  
                                break;

                            case ("G1D4:"):

                                G1D4C = new GateInputControl(pbBubble14, pbLine14, pbH14, NS, NE);
                                PR.Add(G1D4C);
    
                                break;

                            // Gate 2  controls
                            case ("G2D1:"):

                                G2D1C = new GateInputControl(pbBubble21, pbLine21, pbH21, NS, NE);
                                PR.Add(G2D1C);

                                break;

                            case ("G2D2:"):

                                G2D2C = new GateInputControl(pbBubble22, pbLine22, pbH22, NS, NE);
                                PR.Add(G2D2C);

                                break;

                            case ("G2D3:"):

                                G2D3C = new GateInputControl(pbBubble23, pbLine23, pbH23, NS, NE);
                                PR.Add(G2D3C);

                                break;

                            case ("G2D4:"):

                                G2D4C = new GateInputControl(pbBubble24, pbLine24, pbH24, NS, NE);
                                PR.Add(G2D4C);

                                break;

                            // Gate 3 controls
                            case ("G3D1:"):

                                G3D1C = new GateInputControl(pbBubble31, pbLine31, pbH31, NS, NE);
                                PR.Add(G3D1C);

                                break;

                            case ("G3D2:"):

                                G3D2C = new GateInputControl(pbBubble32, pbLine32, pbH32, NS, NE);
                                PR.Add(G3D2C);

                                break;

                            case ("G3D3:"):

                                G3D3C = new GateInputControl(pbBubble33, pbLine33, pbH33, NS, NE);
                                PR.Add(G3D3C);

                                break;

                            case ("G3D4:"):

                                G3D4C = new GateInputControl(pbBubble34, pbLine34, pbH34, NS, NE);
                                PR.Add(G3D4C);

                                break;

                             // Gate 4  controls
                            case ("G4D1:"):

                                G4D1C = new GateInputControl(pbBubble41, pbLine41, pbH41, NS, NE);
                                PR.Add(G4D1C);

                                break;

                            case ("G4D2:"):

                                G4D2C = new GateInputControl(pbBubble42, pbLine42, pbH42, NS, NE);
                                PR.Add(G4D2C);

                                break;

                            case ("G4D3:"):

                                G4D3C = new GateInputControl(pbBubble43, pbLine43, pbH43, NS, NE);
                                PR.Add(G4D3C);

                                break;

                            case ("G4D4:"):

                                G4D4C = new GateInputControl(pbBubble44, pbLine44, pbH44, NS, NE);
                                PR.Add(G4D4C);

                                break;

                            // Polarity Settings
                            case ("G1PL:"):

                                // Polarity controls take only NS, the position of their single
                                // bit.
                                G1C = new PolarityOutputControl(pbBubble1, pbLine1, NS);
                                PR.Add(G1C);
      
                                break;

                            case ("G2PL:"):

                                G2C = new PolarityOutputControl(pbBubble2, pbLine2, NS);
                                PR.Add(G2C);

                                break;

                            case ("G3PL:"):

                                G3C = new PolarityOutputControl(pbBubble3, pbLine3, NS);
                                PR.Add(G3C);

                                break;

                            case ("G4PL:"):

                                G4C = new PolarityOutputControl(pbBubble4, pbLine4, NS);
                                PR.Add(G4C);

                                break;

                            // Multiplexers
                            case ("MUXA:"):
                                
                                // Multiplexer fields span bits NS to NE and select an entry in the
                                // matching combo box, whose items come from the CLC's MUX name
                                // lists.
                                Mux1C = new ListSelectControl(NS, NE, cbMux1);
                                PR.Add(Mux1C);

                                break;

                            case ("MUXB:"):

                                Mux2C = new ListSelectControl(NS, NE, cbMux2);
                                PR.Add(Mux2C);

                                break;

                            case ("MUXC:"):

                                Mux3C = new ListSelectControl(NS, NE, cbMux3);
                                PR.Add(Mux3C);

                                break;

                            case ("MUXD:"):

                                Mux4C = new ListSelectControl(NS, NE, cbMux4);
                                PR.Add(Mux4C);

                                break;

                            // Mode
                            case ("MODE:"):

                                // MODE: binds the bit field to the tab control. TabSelectControl
                                // maps mode numbers to tab indices.
                                LCModeC = new TabSelectControl(NS, NE, tabLogicSelect);
                                PR.Add(LCModeC);

                                break;

                            // Output Polarity
                            case ("LCCP:"):

                                LCC = new PolarityOutputControl(pbBubble0, pbLine0, NS);
                                PR.Add(LCC);

                                break;

                            // Interrupts
                            case ("NINT:"):

                               // The interrupt, output enable and cell enable check boxes each
                               // take the single bit NS.
                               NegIntC = new CheckBoxControl(NS, chkFallingIntr);
                               PR.Add(NegIntC);

                                break;

                            case ("PINT:"):

                                PosIntC = new CheckBoxControl(NS, chkRisingIntr);
                                PR.Add(PosIntC);

                                break;

                            // Output Enable
                            case("OTEN:"):  // Optional control

                                OE_C = new CheckBoxControl(NS, chkOE);
                                PR.Add(OE_C);

                                break;

                            // CLC Enable
                            case ("LCEN:"):  // Optional control

                                CLC_EN_C = new CheckBoxControl(NS, chkCLCEnable);
                                PR.Add(CLC_EN_C);

                                break;

                            // PPS
                            case ("PPS0:"):  

                                // The PPS list controls use NS and NE like the multiplexers; their
                                // items come from the device's PPS name lists.
                                PPS0 = new ListSelectControl(NS, NE, cbPPS0);
                                PR.Add(PPS0);

                                break;

                            case ("PPS1:"):

                                PPS1 = new ListSelectControl(NS, NE, cbPPS1);
                                PR.Add(PPS1);

                                break;

                            case ("PPS2:"):

                                PPS2 = new ListSelectControl(NS, NE, cbPPS2);
                                PR.Add(PPS2);

                                break;

                            case ("PPS3:"):

                                PPS3 = new ListSelectControl(NS, NE, cbPPS3);
                                PR.Add(PPS3);

                                break;

                            // Special Features
                            case ("DSBL:"):  // Disable control

                                // DSBL: names a control to hide for this type, such as PPS0 or
                                // OTEN. EnableDisableControls and ChangeDevice test these names.
                                TempType.DisabledControls.Add(sString);

                                break;

                            case ("PIC#:"):  // Set the temporary device

                                // A PIC#: line closes the previous device by adding its pending
                                // CLC and storing the device under its part number. On the first
                                // PIC#:, TempPD is still null and nothing is stored.
                                if (TempPD != null)
                                {
                                    TempPD.Add(TempCLC);
                                    Devices.Add(TempPD.PartNumber, TempPD);
                                }
                                // The new device starts with an unnamed pending CLC, which the
                                // first CLCX: line replaces or CLC#: renames.
                                TempPD = new PICDevice(sString);
                                TempCLC = new CLConfiguration();
                                break;

                            case ("TPYE:"):  // Associate device type with current temporary device

                                // Sets the device's type by number, so that type must already be
                                // defined. The pending CLC and the device each get one zero-valued
                                // SFR for every register of that type.
                                CLCTypes.TryGetValue(int.Parse(sString), out TempPD.Type);

                                TempCLC.BuildSFRList(TempPD.Type);
                                TempPD.BuildSFRList(TempPD.Type);
                                break;

                            case ("CLCX:"):  // Start a new named CLC on the current temporary device

                                // The CLC created by PIC#: has no name, so the first CLCX:
                                // discards it instead of adding it.
                                if (TempCLC.Name != "")
                                {
                                    TempPD.Add(TempCLC);
                                }

                                TempCLC = new CLConfiguration(sString);
                                TempCLC.BuildSFRList(TempPD.Type);
                                break;

                            case ("CLC#:"):  // Replicate CLC as CLCn

                                // Example with CLC#: 3. CLC1 and CLC2 are added, each followed by
                                // a copy carrying the mux name lists and fresh SFRs. The third
                                // copy stays pending as CLC3 until the next PIC#:, CLCX: or END :
                                // adds it. With a count of 1 or less, only the pending CLC is
                                // renamed CLC1.
                                int n = 1;

                                while (n < int.Parse(sString))
                                {
                                    TempCLC.Name = "CLC" + n.ToString();
                                    TempPD.Add(TempCLC);
                                    TempCLC = new CLConfiguration(TempCLC);
                                    TempCLC.BuildSFRList(TempPD.Type);
                                    n++;
                                }

                                TempCLC.Name = "CLC" + n.ToString();

                                break;

                            // MUXX: adds the name to all four multiplexer lists of the pending
                            // CLC; MUX1: to MUX4: add it to one list each.
                            case ("MUXX:"):

                                TempCLC.Mux1Names.Add(sString);
                                TempCLC.Mux2Names.Add(sString);
                                TempCLC.Mux3Names.Add(sString);
                                TempCLC.Mux4Names.Add(sString);
                                break;

                            case ("MUX1:"):

                                TempCLC.Mux1Names.Add(sString);
                                break;

                            case ("MUX2:"):

                                TempCLC.Mux2Names.Add(sString);
                                break;

                            case ("MUX3:"):

                                TempCLC.Mux3Names.Add(sString);
                                break;

                            case ("MUX4:"):

                                TempCLC.Mux4Names.Add(sString);
                                break;

                            // The last character of a PPx tag is a hex mask of PPS lists. 1, 2, 4
                            // and 8 pick PPS0 to PPS3; 3 picks PPS0 and PPS1; C picks PPS2 and
                            // PPS3; F, like PPSX:, picks all four.
                            case ("PPx1:"):

                                TempPD.PPS0Names.Add(sString);
                                break;

                            case ("PPx2:"):

                                TempPD.PPS1Names.Add(sString);
                                break;

                            case ("PPx4:"):

                                TempPD.PPS2Names.Add(sString);
                                break;

                            case ("PPx8:"):

                                TempPD.PPS3Names.Add(sString);
                                break;

                            case ("PPx3:"):

                                TempPD.PPS0Names.Add(sString);
                                TempPD.PPS1Names.Add(sString);
                                break;

                            case ("PPxC:"):

                                TempPD.PPS2Names.Add(sString);
                                TempPD.PPS3Names.Add(sString);
                                break;

                            case ("PPxF:"):
                             
                            case ("PPSX:"):

                                TempPD.PPS0Names.Add(sString);
                                TempPD.PPS1Names.Add(sString);
                                TempPD.PPS2Names.Add(sString);
                                TempPD.PPS3Names.Add(sString);
                                break;

                            // Terminate the definitions block
                            case ("END :"):

                                // END : stores the pending CLC on the device and the device in
                                // Devices.
                                TempPD.Add(TempCLC);
                                Devices.Add(TempPD.PartNumber, TempPD);

                                break;
                                // Version control

                            case ("VERS:"):

                                // The version is shown in the title bar by the constructor.
                                IniVersion = sString;
                                break;
                        }
                    }
                    // l is counted after each read, so the fault message names the line just read.
                    sHold = TR.ReadLine(); l++;

                }
                  // Close readable stream reader          
                  TR.Close();
            }
            catch
            {
                // Any fault stops reading. Types and devices stored before it stay loaded, and the
                // message shows the line number and its text.
                if (TR != null) TR.Close();
                MessageBox.Show("Fault on line " + l.ToString() + ": " + sHold, "INI Fault");
            }

        }

        /// <summary>
        /// Asks for an .inc file, starting in the folder of the last load or assembly save, and
        /// passes the chosen path to LoadCode(string).
        /// </summary>
        public void LoadCode()
        {
            IncFileDialog.Filter = "CLC include files (*.inc)|*.inc";
            if (IncFileDirectory != "")
            {
                IncFileDialog.InitialDirectory = IncFileDirectory;
            }

            // A cancelled dialog or an empty name loads nothing and leaves the screen as it was.
            if (IncFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            if (IncFileDialog.FileName == "") return;

            IncFilePath = IncFileDialog.FileName;
            LoadCode(IncFilePath);

        }

        /// <summary>
        /// Reads a file written by the C or assembly save back into the matching device. It finds
        /// the Device: line, zeroes that device's registers, then parses assignments or load/store
        /// pairs, attaching comment lines to the next CLC register. The screen changes only if at
        /// least one CLC register was set.
        /// </summary>
        public void LoadCode(string FilePath)
        {
            string sHold = "";
            string sDev = "";
            string sReg = "";
            string sCLC = "";
            string sComments = "";
            int i = 0;
            bool Err = false;

            bool isC;

            // An empty path returns at once; FileInfo would reject it.
            if (FilePath == "")
                return;

            FileInfo FI = new System.IO.FileInfo(FilePath);
            // The folder is remembered even if the load then fails.
            IncFileDirectory = FI.DirectoryName;
           
            TextReader TR = FI.OpenText();

            // Check the fist char to see what type of code to expect
            isC = TR.Peek() == '/' ;

           
            // Read the lines until the Device: line is found.
            while (true)
            {
                try
                {
                    sHold = TR.ReadLine();
                }
                catch
                { break; }

                if (sHold != null)
                {
                    // Lines before the Device: line are skipped. The header writes it as Device:
                    // followed by the part number, so splitting on : puts the part in segment 1.
                    if (sHold == "" || !sHold.Contains("Device:"))
                        continue;

                    string[] sSegs = sHold.Split(":".ToCharArray());
                    sDev = sSegs[1].Trim();

                    // See if the part no. can be matched to a whole part in the dictionary.
                    foreach (string sKnownDevice in Devices.Keys)
                    {
                        // A shortened part number is widened to the first known key that contains
                        // it, in dictionary order.
                        if (sKnownDevice.Contains(sDev))
                        {
                            sDev = sKnownDevice;
                            break;
                        }
                    }

                    if (!Devices.TryGetValue(sDev, out TempPD))
                    {
                        MessageBox.Show("Device " + sDev + " is not supported", "Code Load Error");

                        Err = true;
                    }                           
                }
                // The loop ends after the first Device: line or at end of file. At end of file
                // sDev stays empty, and the check below reports it.
                break;
               
            }


            if (sDev == "" && Err == false)
            {
                MessageBox.Show("No valid device found", "Code Load Error");
                Err = true;
            }

            // A malformed value or an unknown CLC name throws while parsing; the catch reports the
            // line, and the screen is not updated.
            if (Err == false) try
            {
                // TempPD is the device object held in Devices, so zeroing happens in place and
                // before parsing. Registers absent from the file end up zero, and a file that
                // faults part way leaves the device partly loaded.
                TempPD.Clear();
                // Err stays true unless some CLC register is assigned.
                Err = true;

                if (isC)
                {
                   
                    while (true)
                    {

                        try
                        {
                            sHold = TR.ReadLine();
                        }
                        catch
                        { break; }

                        if (sHold != null)
                        {

                            if (sHold != "")
                            {
                                // Comment lines are the ones WriteComments writes with the //
                                // prefix. The four prefix characters are dropped, and lines are
                                // joined with CR LF.
                                if (sHold.StartsWith("//  "))
                                {
                                    if (sComments == "")
                                    {
                                        sComments = sHold.Substring(4);
                                    }
                                    else
                                    {
                                        sComments += "\r\n" + sHold.Substring(4);
                                    }
                                }
                                else
                                {
                                    if (sHold.Contains("//"))
                                    {
                                        // Splitting on the / character keeps what stands before
                                        // the first slash, trimmed. Header lines such as // File:
                                        // become empty and are ignored.
                                        string[] sTemp = sHold.Split("//".ToCharArray());
                                        sTemp[0] = sTemp[0].Trim();
                                        sHold = sTemp[0];
                                    }

                                    if (sHold.Contains("="))
                                    {
                                        // Example: CLC2ABC  = 0x1F; split on = and x gives the
                                        // name, a lone 0, and 1F; which is trimmed to 1F and read
                                        // as hex 31.
                                        string[] sSegs = sHold.Split("=x".ToCharArray());
                                        sSegs[2] = sSegs[2].Trim(" ;".ToCharArray());

                                        i = int.Parse(sSegs[2], System.Globalization.NumberStyles.AllowHexSpecifier);

                                        sSegs[0] = sSegs[0].Trim();

                                        // Names containing PPS go to the device's own registers.
                                        // Other names are split into a four-character CLC name and
                                        // the register name, so CLC names must be exactly four
                                        // characters.
                                        if (sSegs[0].Contains("PPS"))
                                        {
                                            TempPD.SetRegValue(sSegs[0], i);
                                        }
                                        else
                                        {
                                            sCLC = sSegs[0].Substring(0, 4);
                                            sReg = sSegs[0].Substring(4);


                                            int Index = TempPD.CLCList.FindIndex(delegate(CLConfiguration CLC)
                                            {
                                                return CLC.Name == sCLC;
                                            });

                                            TempPD.CLCList[Index].SetRegValue(sReg, i);

                                            // Pending comment lines belong to the first CLC
                                            // register that follows them, which matches where the
                                            // save writes each CLC's comments.
                                            if (sComments != "")
                                            {
                                                TempPD.CLCList[Index].txtComments.Text = sComments;
                                                sComments = "";
                                            }


                                            Err = false;
                                        }
                                    }
                                }
                            }

                        }
                        else
                        { break; }

                    }
            
                }
                else
                {
                    while (true)
                    {

                        try
                        {
                            sHold = TR.ReadLine();
                        }
                        catch
                        { break; }

                        if (sHold != null)
                        {

                            if (sHold != "")
                            {
                                // Assembly comment lines are found by ;  anywhere in the line and
                                // lose their first three characters. Such a line is still checked
                                // for mov below.
                                if (sHold.Contains(";  "))
                                {
                                    if (sComments == "")
                                    {
                                        sComments = sHold.Substring(3);
                                    }
                                    else
                                    {
                                        sComments += "\r\n" + sHold.Substring(3);
                                    }
                                }


                                // Each register is a load line followed by a store line. The load
                                // sets i and the store applies it, so a store uses the value of
                                // the last load before it. BANKSEL lines have no mov and are
                                // passed over.
                                if (sHold.Contains("mov"))
                                {
                                    bool movWords = false;

                                    string[] sSegs;

                                    // 8-bit load: movlw H'1F' split on quotes leaves 1F in segment
                                    // 1. 16-bit load: mov #0x001F,W0 split on x and comma leaves
                                    // 001F. An 8-bit store, movwf CLC1ABC, splits on f; a 16-bit
                                    // store, mov W0,CLC1ABC, splits on the comma.
                                    if (sHold.Contains("movlw"))
                                    {
                                        sSegs = sHold.Split("'".ToCharArray());
                                        movWords = true;
                                    }
                                    else if (sHold.Contains("#"))
                                    {
                                        sSegs = sHold.Split("x,".ToCharArray());
                                        movWords = true;
                                    }
                                    else if (sHold.Contains("movwf"))
                                    {
                                        sSegs = sHold.Split("f".ToCharArray());
                                    }
                                    else
                                    {
                                        sSegs = sHold.Split(",".ToCharArray());
                                    }

                                    sSegs[1] = sSegs[1].Trim();

                                    if (movWords)
                                    {
                                        // Both load styles give a bare hex string, read here
                                        // without a prefix.
                                        i = int.Parse(sSegs[1], System.Globalization.NumberStyles.AllowHexSpecifier);
                                    }
                                    else if (sSegs[1].Contains("PPS"))
                                    {
                                        TempPD.SetRegValue(sSegs[1], i);
                                    }
                                    else
                                    {
                                        sCLC = sSegs[1].Substring(0, 4);
                                        sReg = sSegs[1].Substring(4);

                                        int Index = TempPD.CLCList.FindIndex(delegate(CLConfiguration CLC)
                                        {
                                            return CLC.Name == sCLC;
                                        });

                                        TempPD.CLCList[Index].SetRegValue(sReg, i);


                                        if (sComments != "")
                                        {
                                            TempPD.CLCList[Index].txtComments.Text = sComments;

                                            sComments = "";
                                        }


                                        Err = false;
                                    }
                                }
                            }

                        }
                        else
                        { break; }

                    } 
                }
               
            }
            catch
            {
                MessageBox.Show("Fault on line: " + sHold, "Code Load Error");
                Err = true;
            }

            TR.Close();

            // With IgnoreChanges on, the combo box moves to the loaded part without the handler
            // saving the current screen over the values just loaded. ChangeDevice then shows the
            // device's first CLC.
            if (Err == false)
            {
                IgnoreChanges = true;
                cbDevices.SelectedIndex = cbDevices.FindString(sDev);

                ChangeDevice();

                IgnoreChanges = false;
            }
        
        }

        /// <summary>
        /// Asks for a C include path, remembers its folder, and writes the active device's code
        /// through perform_save_c_code.
        /// </summary>
        private void saveCCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
           
            SaveFileDialog F = new SaveFileDialog();
            F.AddExtension = true;
            F.Filter = "C include file code (*.inc)|*.inc";
            if (IncFileDirectory != "")
            {
                F.InitialDirectory = CFileDirectory;
            }

            if (F.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            CFilePath = F.FileName;

            if (CFilePath == "")
                return;

            FileInfo FI = new System.IO.FileInfo(CFilePath);
            CFileDirectory = FI.DirectoryName;
            perform_save_c_code();
        }

        /// <summary>
        /// CreateText replaces any existing file. SaveLogic runs first, so the CLC on screen is in
        /// the SFR lists being written.
        /// </summary>
        private void perform_save_c_code()
        {
            FileInfo FI = new System.IO.FileInfo(CFilePath);
            System.IO.StreamWriter S = System.IO.File.CreateText(CFilePath);
            string Mask = "X02";

            if (ActiveDevice.Type.Bits == 16)
            {
                Mask = "X04";
            }

            SaveLogic();


            // The header's Device: line is what LoadCode later searches for.
            WriteHeader(S, FI.Name, "// ");

            // Device registers come first, with a PPS heading when the first of them is a PPS
            // register.
            if (ActiveDevice.SFRs.Count > 0)
            {
                if (ActiveDevice.SFRs[0].Name.Contains("PPS"))
                {
                    S.WriteLine("// PPS Initialization");
                    S.WriteLine("");
                }

                foreach (SFR R in ActiveDevice.SFRs)
                {
                    string sTName = "\t" + R.Name;
                    // The tab plus the name is padded to eleven characters. Example: a tab and
                    // CLCIN0PPS make ten characters, so one space comes before =.
                    S.WriteLine(sTName.PadRight(11) + "= 0x" + R.Value.ToString(Mask) + ";");
                }
                S.WriteLine("");
            }



            foreach (CLConfiguration D in ActiveDevice.CLCList)
            {
                // Only CLCs whose IsEmpty is false are written. IsEmpty is cleared only by
                // SetRegValue, which LoadCode and the PIC read call.
                if (!D.IsEmpty)
                {
                    // The //  prefix, with two spaces, is what LoadCode recognises as a comment
                    // line.
                    WriteComments(S, D.txtComments.Text, "//  ");

                    string Name = "\t" + D.Name;
                    foreach (SFR R in D.SFRs)
                    {
                        string sName = Name + R.Name;
                        S.WriteLine(sName.PadRight(11) + "= 0x" + R.Value.ToString(Mask) + ";");
                    }
                    S.WriteLine("");
                }
            }

            S.Close();
        }

        /// <summary>
        /// Writes the device and CLC registers as NAME=hex lines under a bracketed heading, with
        /// the same header and empty-CLC rule as the C save. The menu item is visible only when
        /// CLCUser.ini has SCPT: On.
        /// </summary>
        private void saveScriptToolStripMenuItem_Click(object sender, EventArgs e)
        {

            SaveFileDialog F = new SaveFileDialog();
            F.AddExtension = true;
            F.Filter = "Script snippets (*.txt)|*.txt";
            if (IncFileDirectory != "")
            {
                F.InitialDirectory = ScriptDirectory;
            }

            if (F.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            ScriptPath = F.FileName;

            if (ScriptPath == "")
                return;

            FileInfo FI = new System.IO.FileInfo(ScriptPath);
            ScriptDirectory = FI.DirectoryName;
            System.IO.StreamWriter S = System.IO.File.CreateText(ScriptPath);
            string Mask = "X02";

            if (ActiveDevice.Type.Bits == 16)
            {
                Mask = "X04";
            }

            SaveLogic();


            WriteHeader(S, FI.Name, "// ");

            if (ActiveDevice.SFRs.Count > 0)
            {

                string Title = "[Non CLC Init]";
                if (ActiveDevice.SFRs[0].Name.Contains("PPS"))
                {
                    Title = "[PPS Init]";
                }
                S.WriteLine(Title);

                foreach (SFR R in ActiveDevice.SFRs)
                {
                    S.WriteLine(R.Name + "=" + R.Value.ToString(Mask));
                }
                S.WriteLine("");
            }



            foreach (CLConfiguration D in ActiveDevice.CLCList)
            {
                if (!D.IsEmpty)
                {

                    // Comments go out without any prefix in this format.
                    WriteComments(S, D.txtComments.Text, "");

                    string Name = D.Name;
                    foreach (SFR R in D.SFRs)
                    {

                        S.WriteLine(Name + R.Name + "=" + R.Value.ToString(Mask));
                    }
                    S.WriteLine("");
                }
            }
            S.Close();
        }


        /// <summary>
        /// Same flow as the C save, for assembly include files. It shares IncFileDirectory and
        /// IncFilePath with Load code.
        /// </summary>
        private void saveAssyCodeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            SaveFileDialog F = new SaveFileDialog();
            F.AddExtension = true;
            F.Filter = "Assembly include files (*.inc)|*.inc";
            if (IncFileDirectory != "")
            {
                F.InitialDirectory = IncFileDirectory;
            }

            if (F.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                return;

            IncFilePath = F.FileName;

            if (IncFilePath == "")
                return;

            FileInfo FI = new System.IO.FileInfo(IncFilePath);
            IncFileDirectory = FI.DirectoryName;
            perform_save_assy_code();

        }

        /// <summary>
        /// Writes a load and store pair per register, grouped by device and then by non-empty CLC.
        /// Comments use the ;  prefix with two spaces, which LoadCode looks for.
        /// </summary>
        private void perform_save_assy_code()
        {
            FileInfo FI = new System.IO.FileInfo(IncFilePath);
            System.IO.StreamWriter S = System.IO.File.CreateText(IncFilePath);
            string Mask = "X02";

            if (ActiveDevice.Type.Bits == 16)
            {
                Mask = "X04";
            }

            SaveLogic();

            WriteHeader(S, FI.Name, "; ");

            if (ActiveDevice.SFRs.Count > 0)
            {

                string Title = "; Non-CLC Initialization";
                // The heading depends only on whether the first device register is a PPS register.
                if (ActiveDevice.SFRs[0].Name.Contains("PPS"))
                {
                    Title = "; PPS Initialization";
                }
                S.WriteLine(Title);
                S.WriteLine("");
                // One BANKSEL per group, naming its first register, on 8-bit types only, as in
                // the copy to the clipboard.
                if (ActiveType.Bits != 16)
                    S.WriteLine("\tBANKSEL " + ActiveDevice.SFRs[0].Name);

                foreach (SFR R in ActiveDevice.SFRs)
                {
                    StreamWrite(S, R.Name, R.Value.ToString(Mask));
                }
                S.WriteLine("");
            }

            foreach (CLConfiguration D in ActiveDevice.CLCList)
            {
                if (!D.IsEmpty)
                {
                    WriteComments(S, D.txtComments.Text, ";  ");

                    // On 8-bit types, BANKSEL names the CLC name joined to the first register of
                    // its list.
                    if (ActiveType.Bits != 16)
                        S.WriteLine("\tBANKSEL " + D.Name + D.SFRs[0].Name);
                    foreach (SFR R in D.SFRs)
                    {
                        StreamWrite(S, D.Name + R.Name, R.Value.ToString(Mask));
                    }
                    S.WriteLine("");
                }
            }

            S.Close();
        }

        /// <summary>
        /// File version of the clipboard StreamWrite: the same two instructions, each written as
        /// its own line.
        /// </summary>
        private void StreamWrite(System.IO.StreamWriter sw, string sRegName, string sRegValue)
        {
            if (ActiveType.Bits == 16)
            {
                sw.WriteLine("\tmov\t#0x" + sRegValue + ",W0");
                sw.WriteLine("\tmov\tW0," + sRegName);

            }
            else
            {
                sw.WriteLine("\tmovlw\tH'" + sRegValue + "'");
                sw.WriteLine("\tmovwf\t" + sRegName);
            }
        }
  
        /// <summary>
        /// Writes four lines behind the comment prefix, then a blank line: file name, program
        /// version, date and time, and part number. The Device: line has no space before the part
        /// number.
        /// </summary>
        private void WriteHeader(System.IO.StreamWriter sw, string sName, string sPrefix)
        {
            string sLine = "";
            DateTime D = DateTime.Now;

            sLine = sPrefix + "File: " + sName;
            sw.WriteLine(sLine);
            sLine = sPrefix + "Generated by CLC Designer, Version: " + System.Windows.Forms.Application.ProductVersion;
            sw.WriteLine(sLine);
            sLine = sPrefix + "Date: " + D.Date.ToShortDateString() + " " + D.ToShortTimeString();
            sw.WriteLine(sLine);
            sLine = sPrefix + "Device:" + ActiveDevice.PartNumber;
            sw.WriteLine(sLine);
            sw.WriteLine("");


        }
        
        /// <summary>
        /// Writes each comment line behind the prefix with trailing carriage returns removed, then
        /// a blank line. Empty comments write nothing at all.
        /// </summary>
        private void WriteComments(System.IO.StreamWriter sw, string Comments, string Prefix)
        {
            if (Comments != "")
            {
                string[] T = Comments.Split("\n".ToCharArray());
                foreach (string sTemps in T)
                    sw.WriteLine(Prefix + sTemps.TrimEnd("\r".ToCharArray()));

                sw.WriteLine("");
            }
        }

        /// <summary>
        /// Saves the screen into the CLC that is still active, then shows the newly selected one.
        /// </summary>
        private void cbCLCx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IgnoreChanges)
                return;

            SaveLogic();
            ChangeCLC();

        }

        /// <summary>
        /// Saves into the old device while it is still active, then lets ChangeDevice replace
        /// ActiveDevice.
        /// </summary>
        private void cbDevices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IgnoreChanges)
                return;

            SaveLogic();
            ChangeDevice();
        }

        private void loadCodeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadCode();
        }

        // These routines keep track of last used device for the next startup
        private void LoadUserINI()
        {
            HomeDirectory = Application.StartupPath;
            string sHold = "";
            FileInfo DI;
            TextReader TR = null;
            bool Err = false;
            string Dev = "";

            // Uses the same skipping rules as LoadINI, but every tag line needs at least six
            // characters or Substring(6) throws. A missing or faulty file skips the device
            // selection below, and the device chosen by FillDeviceList stays.
            try
            {
                DI = new System.IO.FileInfo(HomeDirectory + "\\CLCUser.ini");

                TR = DI.OpenText();
                sHold = TR.ReadLine();
                while (sHold != null)
                {
                    if (sHold != "" && String.Compare(sHold.Substring(0, 1), ";") != 0 && String.Compare(sHold.Substring(0, 1), " ") != 0)
                    {
                        string sTag = sHold.Substring(0, 5);
                        string sString = sHold.Substring(6);

                        switch (sTag)
                        {
                            case ("PIC#:"):

                                Dev = sString;
                                break;

                            case ("CODE:"):

                                // CODE: picks assembly output when its text contains Assy;
                                // otherwise the C button, checked in the designer, stays selected.
                                this.rbAssy.Checked = sString.Contains("Assy");
                                break;

                            case ("SCPT:"):

                                // SCPT: On shows the script save item and records the setting in
                                // its Tag for SaveUserINI.
                                bool VS = sHold.Substring(6).Contains("On");
                                this.saveScriptToolStripMenuItem.Visible = VS;
                                this.saveScriptToolStripMenuItem.Tag = VS;

                                break;

                            case ("LINK:"):

                                // LINK: On shows the PIC Link group; without it the group stays
                                // hidden.
                                this.grpPICLink.Visible =  sHold.Substring(6).Contains("On");
                                break;

                                
                        }
                    }
                    sHold = TR.ReadLine();

                }
                // Close readable stream reader          
                TR.Close();
            }
            catch
            {
                if (TR != null) TR.Close();
                Err = true;
            }

            if (!Err)
            {
                IgnoreChanges = true;
                // FindString matches the start of an entry. No match gives -1, and then the entry
                // at index 1, or the only entry, is used.
                cbDevices.SelectedIndex = cbDevices.FindString(Dev);

                if (cbDevices.SelectedIndex == -1)
                {
                    cbDevices.SelectedIndex = Math.Min(1, cbDevices.Items.Count - 1);
                }

                ChangeDevice();

                IgnoreChanges = false;
            }
        }

        /// <summary>
        /// Writes the settings LoadUserINI reads: the active part, the code type, and LINK: and
        /// SCPT: lines only when those options are on. The two header lines start with ; so reading
        /// skips them.
        /// </summary>
        private void SaveUserINI()
        {
            System.IO.StreamWriter sw = System.IO.File.CreateText(HomeDirectory + "\\CLCUser.ini");
            string sHold = ";" + this.Text + " INI file.";
            sw.WriteLine(sHold);
            DateTime d = DateTime.Now;
            sHold = ";" + d.Date.ToShortDateString() + " " + d.ToShortTimeString();
            sw.WriteLine(sHold);
            sw.WriteLine("");
            sw.WriteLine("PIC#: " + ActiveDevice.PartNumber);
           
            sHold = "C";

            if (rbAssy.Checked) { sHold = "Assy";}

            sw.WriteLine("CODE: " + sHold);

            if (this.grpPICLink.Visible)
            {sw.WriteLine("LINK: On");}

            if ((bool)saveScriptToolStripMenuItem.Tag) { sw.WriteLine("SCPT: On");}

            sw.Flush();
            sw.Close();
        }

        /// <summary>
        /// The button's text serves as the state. OPEN creates and shows a new link window and
        /// enables Read and Write. CLOSE disables them, then closes and disposes the window.
        /// </summary>
        private void btnOpenLink_Click(object sender, EventArgs e)
        {

            if (btnOpenLink.Text == "OPEN")
            {              
                PICLink = new PicMcuCommIV.frmPicMcuComm();
                // The closing hook lets the form notice when the user closes the link window
                // directly.
                PICLink.FormClosing += new FormClosingEventHandler(PICLink_FormClosing);
                PICLink.Show();
                btnOpenLink.Text = "CLOSE";
                btnReadPIC.Enabled = true;
                btnWritePIC.Enabled = true;
            }
            else
            {
                btnOpenLink.Text = "OPEN";
                btnReadPIC.Enabled = false;
                btnWritePIC.Enabled = false;
                PICLink.Close();
                PICLink.Dispose();
            }
            

        }

        /// <summary>
        /// When the link window is closed directly, the toggle runs so the OPEN text and the
        /// disabled Read and Write buttons are restored.
        /// </summary>
        void PICLink_FormClosing(object sender, FormClosingEventArgs e)
        {
            
            if(btnOpenLink.Text == "CLOSE")
            btnOpenLink_Click(null, null);
        }

        /// <summary>
        /// Saves the screen, then writes the device registers and every CLC's registers, not only
        /// the active CLC's, to the connected part by name. It stops at the first failed write and
        /// asks the link window to refresh once all are written.
        /// </summary>
        private void btnWritePIC_Click(object sender, EventArgs e)
        {
            SaveLogic();


            // Needs the link's serial port open and its register list loaded; otherwise only a
            // message is shown.
            if (PicCommDll.GlobalDUT.Global_SP.IsOpen)
            {
                if (PicCommDll.SFRList.IsLoaded)
                {
                    if (ActiveDevice.SFRs.Count > 0)
                    {
                        foreach (SFR R in ActiveDevice.SFRs)
                        {
                            if(!PICLinkWrite(R.Name, R.Value))
                                return;
                        }
                    }

                    foreach (CLConfiguration C in ActiveDevice.CLCList)
                    {
                        foreach (SFR R in C.SFRs)
                        {
                            if(!PICLinkWrite(C.Name + R.Name, R.Value))
                            return; 
                        }
                    }

                    PICLink.RefreshRegisters();
                }
                else
                {
                    MessageBox.Show("PICLink device include file must be opened first");
                }
                
            }
            else
            {
                MessageBox.Show("PICLink Comm Port is not open");
            }

        }

        /// <summary>
        /// Writes one register by name. On failure it shows the library's error text and returns
        /// false, so callers stop.
        /// </summary>
        bool PICLinkWrite(string RegisterID, int iValue)
        {
            if (!PicCommDll.GlobalDUT.Global_SP.WriteDUT(RegisterID, iValue))
            {
                MessageBox.Show("PICLink error: " + PicCommDll.GlobalDUT.Global_SP.ErrorMsg + ". Not all registers were written");
                return false;
            }

            return true;
        }

        /// <summary>
        /// Reads every device and CLC register from the part into the SFR lists, stopping at the
        /// first failure, then shows the active CLC. The screen is not saved first, so unsaved
        /// edits to the active CLC are replaced.
        /// </summary>
        private void btnReadPIC_Click(object sender, EventArgs e)
        {
            if (PicCommDll.GlobalDUT.Global_SP.IsOpen)
            {
                if (PicCommDll.SFRList.IsLoaded)
                {

                    if (ActiveDevice.SFRs.Count > 0)
                    {
                        foreach (SFR R in ActiveDevice.SFRs)
                        {
                            if (!PICLinkRead(ActiveDevice, R.Name))
                            {
                                return;
                            }
                        }
                    }

                    foreach (CLConfiguration C in ActiveDevice.CLCList)
                    {
                        foreach (SFR R in C.SFRs)
                        {
                            if (!PICLinkRead(C, R.Name))
                            {
                                return;
                            }
                        }
                    }

                    RestoreLogic();
                }
                else
                {
                    MessageBox.Show("PICLink device include file must be opened first");
                }
            }
            else
            {
                MessageBox.Show("PICLink Comm Port is not open");
            }

        }

        /// <summary>
        /// Reads the register named by the CLC name plus the register name, and stores it with
        /// SetRegValue, which also marks the CLC as not empty so the file saves include it.
        /// </summary>
        bool PICLinkRead(CLConfiguration CLC, string RegisterID)
        {
            int Value;

            if (PicCommDll.GlobalDUT.Global_SP.ReadDUT(CLC.Name + RegisterID, out Value))
            {
                CLC.SetRegValue(RegisterID, Value);
                return true;
            }
            else
            {
                MessageBox.Show("PICLink error: " + PicCommDll.GlobalDUT.Global_SP.ErrorMsg + ". Not all registers were read");
                return false;
            }

        }

        /// <summary>
        /// Device registers are read by their bare names.
        /// </summary>
        bool PICLinkRead(PICDevice PD, string RegisterID)
        {
            int Value = 0;

            if (PicCommDll.GlobalDUT.Global_SP.ReadDUT(RegisterID, out Value))
            {
                PD.SetRegValue(RegisterID, Value);
                return true;
            }
            else
            {
                MessageBox.Show("PICLink error: " + PicCommDll.GlobalDUT.Global_SP.ErrorMsg + ". Not all registers were read");
                return false;
            }

        }
        /// <summary>
        /// Stores the current device and options in CLCUser.ini for the next start.
        /// </summary>
        private void CLCDesigner_FormClosing(object sender, FormClosingEventArgs e)
        {
            SaveUserINI();

        }

        /// <summary>
        /// Empty; the check box's state reaches the register only through the CheckBoxControl that
        /// LoadINI bound to it.
        /// </summary>
        private void chkCLCEnable_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void chkRisingIntr_CheckedChanged(object sender, EventArgs e)
        {

        }



  
    }
}
