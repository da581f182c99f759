/*
 * Holds the data model behind the form. A PicRegister is a list of bit-field controls, each tying
 * bits of a register value to pictures, a combo box, a tab page or a check box. A CLCType groups
 * the registers of one layout. CLConfiguration and PICDevice each hold a list of named SFR values
 * built from a type, which the form copies to and from the controls. Register values are computed
 * from the controls whenever they are read rather than stored.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;


namespace CLCDesignerTool
{
/* *************************************************************************************************
 * Base class for all registers. This contains a register name and the bit definitions within the 
 * register.
 * 
 * ************************************************************************************************/

    public class PicRegister

    {
        public string Name = "";
        /// <summary>
        /// Controls bound to bits of this register, in INI order. Hex, Set and Value walk this list
        /// as PICCLCBit or PICGatePolarity elements.
        /// </summary>
        public List<PICControl> RegisterBits = new List<PICControl>();
        /// <summary>
        /// False for registers from REGD: lines, whose names are shown and written without the CLC
        /// prefix.
        /// </summary>
        public bool Prefix = true;

      
        public PicRegister(string sName)
        {
            Name = sName;

        }

        public void Add(PICControl PC)
        {
            RegisterBits.Add(PC);
        }

        /// <summary>
        /// Sums 2 to the power BitPosition for each element whose Value is 1 and, unlike the Value
        /// property, does not check Enabled. Size 16 gives four hex digits and any other size two.
        /// Example: bits 0 and 3 set give 9, shown as 09 or 0009.
        /// </summary>
        public string Hex(int Size)
        {
            int n = 0;   // The calculated hex register value

            // For 16 bit register outputs
            if (Size == 16)
            {
                foreach (PICCLCBit PB in RegisterBits)
                {
                    if (PB.Value == 1)
                        n = n + (int)Math.Pow(2, PB.BitPosition);
                }
                return n.ToString("X04");

            }

            // Build an 8 bit value
            foreach (PICGatePolarity PB in RegisterBits)
            {
                if (PB.Value == 1)
                    n = n + (int)Math.Pow(2, PB.BitPosition);
            }

            return n.ToString("X02");

        }

        /// <summary>
        /// Sets each element's bit from D and ticks its check box to match. Example: D of 0x05 sets
        /// the bits at positions 0 and 2 and clears every other bit in the list.
        /// </summary>
        public void Set(int D)
        {
            foreach (PICCLCBit PB in this.RegisterBits)
            {
                if ((int)((D >> PB.BitPosition) & 1) == 1)
                {
                    PB.Value = 1;
                    PB.CLCCheckBox.Checked = true;
                }
                else
                {
                    PB.Value = 0;
                    PB.CLCCheckBox.Checked = false;
                }
            }

        }

        /// <summary>
        /// Integer form of the register, used by SaveLogic and the copy buffer. Bits that are not
        /// Enabled count as zero. Example: enabled bits at positions 1 and 4 set give 2 + 16 = 18.
        /// </summary>
        public int Value
        {
            get

            {
                
                int n = 0;   // The calculated hex register value

                foreach (PICGatePolarity PB in RegisterBits)
                {
                    // Exclude disabled bits for the Hex calculation
                    if (PB.Value == 1 && PB.Enabled)
                        n = n + (int)Math.Pow(2, PB.BitPosition);
                }
         
              

                return n;
            }
        }

    }

    /* *************************************************************************************************
 * Defines all inputs assigned to each gate. One instance for each input in each logic gate.
 * 
 * ************************************************************************************************/ 
    public class GateInputControl : PICControl

    {
        /// <summary>
        /// Three pictures drawn over the gate diagram; the input counts as on only when all three
        /// are shown.
        /// </summary>
        public PictureBox Bubble;
        public PictureBox Line;
        public PictureBox Horizontal;
        public int Position;
        int Tab;

        public GateInputControl(PictureBox BB, PictureBox LL, PictureBox HH, int Pos, int TabPos)
        {
            Bubble = BB;
            Line = LL;
            Horizontal = HH;
            Position = Pos;
            Tab = TabPos;

            // Brought to the front so they are drawn above the other controls that overlap them on
            // the form.
            Bubble.BringToFront();
            Line.BringToFront();
            Horizontal.BringToFront();
     }

        // All the input populate logic
        public bool Val       // Process GateN polarity control click event. Sets register control values
        {
            // Shows or hides all three pictures together.
            set
            {
              
                if (value == true)
                {
                        Bubble.Visible = true;
                }
                else
                {
                    Bubble.Visible = false;
                }

                if (value == true)
                {
                    Line.Visible = true;
                }
                else
                {
                    Line.Visible = false;
                }

                if (value == true)
                {
                    Horizontal.Visible = true;
                }
                else
                {
                    Horizontal.Visible = false;
                }
          
              
            }

            // True only when all three pictures are visible, so a partly shown set reads as off.
            get
            {

                return (Line.Visible == true && Bubble.Visible == true && Horizontal.Visible == true);

            }
        }

        /// <summary>
        /// Reads as the visibility of the line, bubble and horizontal pictures joined by dashes,
        /// such as True-True-False. Assigning does nothing.
        /// </summary>
        public string Name
        {
            set { }

            get
            {

                return Line.Visible.ToString() + "-" + Bubble.Visible.ToString() + "-" + Horizontal.Visible.ToString();

            }

        }

    }

    /* *************************************************************************************************
 * Defines logic gate polarity registers. There is one definition for each gate.
 * 
 * ************************************************************************************************/ 

    public class PolarityOutputControl : PICControl

    {
        public PictureBox Bubble;
        public PictureBox Line;
        public int Position;

        public PolarityOutputControl(PictureBox BB, PictureBox LL, int Pos)
        {
            Bubble = BB;
            Line = LL;
            Position = Pos;
            Bubble.BringToFront();
            Line.BringToFront();
        }

        /// <summary>
        /// Shows or hides the bubble and line together; reading gives true only when both are
        /// visible.
        /// </summary>
        public bool Val       // Process GateN polarity control click event. Sets register control values
        {
            set
            {

                if (value == true)
                {
                    Bubble.Visible = true;
                }
                else
                {
                    Bubble.Visible = false;
                }

                if (value == true)
                {
                    Line.Visible = true;
                }
                else
                {
                    Line.Visible = false;
                }

            }

            get
            {
                return (Line.Visible == true && Bubble.Visible == true);
            }
        }
    }

    /* *************************************************************************************************
 * Defines multiplexer selection registers. One instance for each CLC multiplexer input controller.
 * 
 * ************************************************************************************************/ 
    public class ListSelectControl : PICControl
    {
        int StartBit;
        int EndBit;
        public string SelectedValue;
        int SelectedIdx;
        public ComboBox MuxCombo;
        /// <summary>
        /// End minus start; the field is one bit wider than this. Example: bits 0 to 2 give BitSpan
        /// 2 and a three-bit field.
        /// </summary>
        int BitSpan;
        public ListSelectControl(int StartBitPos, int EndBitPos, ComboBox Mux)
        {
            StartBit = StartBitPos;
            EndBit = EndBitPos;
            MuxCombo = Mux;
            BitSpan = EndBit - StartBit;
        }

        public int Value
        {
            get
            {
                // The combo position shifted up to the field's start bit. Example: index 5 at
                // StartBit 4 gives 0x50.
                return MuxCombo.SelectedIndex << StartBit;
            }

            set
            {
                // Example: StartBit 4 and EndBit 7 give BitSpan 3, a four-bit field, so value 0x5C
                // gives (0x5C >> 4) & 0xF = 5.
                SelectedIdx = ((value >> StartBit) & ((1 << (BitSpan + 1)) - 1));
                // An index the list does not have leaves the current selection unchanged, which is
                // why the lists must be filled before values are restored.
                if (MuxCombo.Items.Count > SelectedIdx)
                    MuxCombo.SelectedIndex = SelectedIdx;
            }
        }
    }

    /* *************************************************************************************************
       * Defines tab page selection registers. One instance for each tab page input controller.
       * Because a decode is needed to select the correct tab page, this register definition is a
       * little longer that others.
       * ************************************************************************************************/ 

    public class TabSelectControl : PICControl
    {
        int StartBit;
        int EndBit;
        public string SelectedValue;
        public TabControl LogicTab;
        /// <summary>
        /// End minus start, as in ListSelectControl; the field is NumBits + 1 bits wide.
        /// </summary>
        int NumBits;

        public TabSelectControl(int StartBitPos, int EndBitPos, TabControl TabPages)
        {
            StartBit = StartBitPos;
            EndBit = EndBitPos;
            LogicTab = TabPages;
            NumBits = EndBit - StartBit;
            
        }

        public int Value
        {
            get
            {
                // The inverse of the setter's mapping: tab indices 0 to 7 read as modes 0, 1, 5, 6,
                // 2, 3, 4 and 7.
                int n = LogicTab.SelectedIndex;
                if (n < 2 || n == 7)
                    return n;
                else if (n < 4)
                    return (n + 3); // OR-XOR and AND
                else
                    return (n - 2); // S-R, D Latch and OR-D
                        
            }

            set
            {

                // Example: value 0x05 with StartBit 0 and NumBits 2 gives n = 5, which selects tab
                // index 2; the getter maps tab 2 back to 2 + 3 = 5. A mode above 7 leaves the tab
                // unchanged.
                int n = (value >> StartBit) & ((1 << (NumBits + 1)) - 1);
              
                switch (n)
                {
                    case(0):  // D Flop
                        LogicTab.SelectedIndex = n;
                        break;

                    case (1):   // AND-OR
                        LogicTab.SelectedIndex = n;
                        break;

                    case (2):   // S-R
                        LogicTab.SelectedIndex = 4;
                        break;

                    case (3):   // D Latch
                        LogicTab.SelectedIndex = 5;
                        break;

                    case (4):   // OR-D
                        LogicTab.SelectedIndex = 6;
                        break;

                    case (5):   // OR-XOR
                        LogicTab.SelectedIndex = 2;
                        break;

                    case (6):   // AND
                        LogicTab.SelectedIndex = 3;
                        break;

                    case (7):   // JK
                        LogicTab.SelectedIndex = 7;
                        break;
                }
                
            }
        }
    }

    /* *************************************************************************************************
 * Defines a CLC type: its registers, register width, disabled controls and the copy buffer.
 * 
 * ************************************************************************************************/ 
    public class CLCType
    {
        public int Number;
        /// <summary>
        /// 16 selects four hex digits and mov through W0 in the output; any other value selects two
        /// digits, and 8 also adds BANKSEL lines.
        /// </summary>
        public int Bits;
        public Dictionary<string, PicRegister> Registers;
        /// <summary>
        /// Filled by Copy and Show in register dictionary order and read back in the same order by
        /// Paste. textCopy holds the comments copied with it.
        /// </summary>
        public List<int> regCopy;
        public string textCopy;
        /// <summary>
        /// Names from DSBL: lines, such as PPS0 to PPS3 or OTEN, whose controls are hidden for this
        /// type.
        /// </summary>
        public List<string> DisabledControls;

        public CLCType()
        {
            Registers = new Dictionary<string, PicRegister>();
            regCopy = new List<int>();
            DisabledControls = new List<string>();
        }
    }

    /* *************************************************************************************************
* Defines one instance of a CLC. There can be several CLC's in one hardware device, each one being
 * defined in a CLC definition.
 * ************************************************************************************************/ 
    public class CLConfiguration
    {

        String txtRegisterName = "";

        private List<SFR> CLCRegList = new List<SFR>();

        public List<string> Mux1Names = new List<string>();
        public List<string> Mux2Names = new List<string>();
        public List<string> Mux3Names = new List<string>();
        public List<string> Mux4Names = new List<string>();
        /// <summary>
        /// A TextBox object that keeps this CLC's comment text. SaveLogic copies the form's comment
        /// box into it, and RestoreLogic copies it back out.
        /// </summary>
        public TextBox txtComments = new TextBox();
        /// <summary>
        /// True until SetRegValue is called; the file saves skip CLCs that are still marked empty.
        /// </summary>
        public bool IsEmpty = true;

        public CLConfiguration()
        { }

        public CLConfiguration(string RegisterName)
        {
            txtRegisterName = RegisterName;
        }

        /// <summary>
        /// Copies the mux name lists and takes the source's SFR entries into a new list. The name
        /// and comments are not copied, and the INI parser rebuilds the SFRs right after.
        /// </summary>
        public CLConfiguration(CLConfiguration CLCx)
        {
            CLCRegList = new List<SFR>(CLCx.SFRs);
            Mux1Names = new List<string>(CLCx.Mux1Names);
            Mux2Names = new List<string>(CLCx.Mux2Names);
            Mux3Names = new List<string>(CLCx.Mux3Names);
            Mux4Names = new List<string>(CLCx.Mux4Names);

            IsEmpty = true;
        }

        public string Name
        {
            get
            {
                return txtRegisterName;
            }

            set
            {
                txtRegisterName = value;
            }

        }

        public List<SFR> SFRs
        {
            get
            {
                return CLCRegList;
            }

        }

        

        /// <summary>
        /// Matches names without regard to case and sets the first match. An unknown name changes
        /// no value but still marks the CLC as not empty.
        /// </summary>
        public void SetRegValue(string RegName, int Value)
        {
            IsEmpty = false;
            foreach (SFR R in CLCRegList)
            {
                if (R.Name.ToUpper() == RegName.ToUpper())
                {
                    R.Value = Value;
                    break;
                }
            }
           
        }

        /// <summary>
        /// Creates one zero-valued SFR per register of the type, in dictionary order, replacing any
        /// earlier list.
        /// </summary>
        public void BuildSFRList(CLCType CLCT)
        {
           CLCRegList.Clear();
           foreach (PicRegister PR in CLCT.Registers.Values)
           {
               CLCRegList.Add(new SFR(PR.Name, 0));
           }
        }


    }

    /* *************************************************************************************************
* Defines one instance of a device. There can be several associations between a device and one or
* more CLC configurations. This object holds the list of registers that relate to CLC selections.
*************************************************************************************************/ 
    public class PICDevice
    {
        String txtPartNumber = "";
        private List<CLConfiguration> CLCs = new List<CLConfiguration>();
        private List<SFR> PICSFRs = new List<SFR>();

        public List<string> PPS0Names = new List<string>();
        public List<string> PPS1Names = new List<string>();
        public List<string> PPS2Names = new List<string>();
        public List<string> PPS3Names = new List<string>();
        /// <summary>
        /// The register layout of the device, set by the TPYE: line of the INI file.
        /// </summary>
        public CLCType Type;

        public PICDevice()
        {
            
        }

        public PICDevice(string PartNumber)
        {
            txtPartNumber = PartNumber;
        }

        /// <summary>
        /// Zeroes the SFR values of every CLC and of the device itself; names and list lengths stay
        /// as they were.
        /// </summary>
        public void Clear()
        {

            foreach (CLConfiguration CLCx in CLCs)
            {
                for (int i = 0; i < CLCx.SFRs.Count; i++)
                {
                    CLCx.SFRs[i].Value = 0;
                }

            }

            foreach (SFR S in PICSFRs)
            {
                S.Value = 0;
            }
        }

        /// <summary>
        /// Matches names without regard to case, like CLConfiguration.SetRegValue, but has no empty
        /// flag; an unknown name is ignored.
        /// </summary>
        public void SetRegValue(string RegName, int Value)
        {
            foreach (SFR R in PICSFRs)
            {
                if (R.Name.ToUpper() == RegName.ToUpper())
                {
                    R.Value = Value;
                    break;
                }
            }

        }

        public string PartNumber
        {
            get
            {
                return txtPartNumber;
            }

            set
            {
                txtPartNumber = value;
            }
        }

        /// <summary>
        /// Returns the internal list itself, so the INI parser's Add calls and LoadCode's lookups
        /// work on the device's own CLCs.
        /// </summary>
        public List<CLConfiguration> CLCList
        {
            get
            {
                return CLCs;
            }

        }

        public List<SFR> SFRs
        {
            get
            {
                return PICSFRs;
            }

        }

        public void Add(CLConfiguration C)
        {
            CLCs.Add(C);
        }

        /// <summary>
        /// Creates one zero-valued SFR per register of the type, replacing any earlier list, the
        /// same way as the CLC version.
        /// </summary>
        public void BuildSFRList(CLCType CLCT)
        {
            PICSFRs.Clear();
            foreach (PicRegister PR in CLCT.Registers.Values)
            {
                PICSFRs.Add(new SFR(PR.Name, 0));
            }
        }



    }
}
