/*
 * Connects WinForms widgets to bit fields of a PIC register. Each control keeps its field value in
 * BitValue, unshifted; ControlValue shifts it to its place for merging into a register, and
 * SetFromRegister goes the other way, masking the field out of a whole register value. The
 * subclasses show that field value through picture boxes, a combo box, a tab control or a check
 * box, and update BitValue from user events. SetControl is the one entry point used to push a
 * value into both BitValue and the widget.
 */
using System;
using System.Windows.Forms;

namespace CLCDesignerTool
{
    public class PICControl
    {
        public int BitValue = 0;
        /// <summary>
        /// Bit position of the field's lowest bit within the register; it defaults to 0.
        /// </summary>
        int _Location = 0;
        /// <summary>
        /// Width of the field in bits; Mask is built from it.
        /// </summary>
        int _Size = 1;

        public PICControl()
        {
        }

        public PICControl(int Location)
        {
            _Location = Location;
        }

        public PICControl(int Location, int Size)
        {
            SetParameters(Location, Size);
        }

        public void SetParameters(int Location, int Size)
        {
            _Location = Location;

            _Size = Size;
        }

        public int ControlValue
        {
            get
            {
                // Shifts the stored field into place; for example BitValue 2 at Location 4 gives
                // 32. The setter stores the unshifted value.
                return BitValue << _Location;
            }

            set
            {
                BitValue = value;
            }
        }

        public virtual void SetControl(int Value)
        {
            BitValue = Value;
        }

        public void SetFromRegister(int Value)
        {
            // Example: register 0x30 with Location 4 and Size 2 gives (0x30 >> 4) & 3 = 3.
            // SetControl is virtual, so subclasses also update their widget.
            SetControl((Value >> _Location) & Mask);
        }

        /// <summary>
        /// Has Size low bits set: Size 2 gives 3, Size 1 gives 1, and a Size of 0 or less gives 0.
        /// </summary>
        int Mask
        {
            get
            {
                int m = 0;

                for (int i = _Size; i > 0; i--)
                {
                    m = (m << 1) | 1;
                }

                return m;
            }
        }

    }

    /// <summary>
    /// Shows a three-state input as one visible picture at a time: pbHigh for 0, pbBubble for 1 and
    /// pbLine for 2. Each click hides the clicked picture and shows the next, so they cycle high,
    /// line, bubble, then high again.
    /// </summary>
    public class Bubble : PICControl
    {
        public PictureBox pbLine;
        public PictureBox pbBubble;
        public PictureBox pbHigh;

        public Bubble(PictureBox BubblePicture, PictureBox LinePicture, PictureBox HighPicture, int Location, int Size) : base(Location, Size)
        {
            pbBubble = BubblePicture;
            pbLine = LinePicture;
            pbHigh = HighPicture;

            pbBubble.Click += pbBubble_Click;
            pbLine.Click += pbLine_Click;
            pbHigh.Click += pbHigh_Click;
        }

        /// <summary>
        /// This constructor leaves pbHigh unset. PolarityOutputControl, which uses it, overrides
        /// pbBubble_Click and SetControl, the members that touch pbHigh. pbLine_Click does not use
        /// pbHigh.
        /// </summary>
        public Bubble(PictureBox BubblePicture, PictureBox LinePicture, int Location) : base(Location)
        {
            pbBubble = BubblePicture;
            pbLine = LinePicture;

            pbBubble.Click += pbBubble_Click;
            pbLine.Click += pbLine_Click;
        }

        void pbHigh_Click(object sender, EventArgs e)
        {
            pbHigh.Visible = false;
            pbLine.Visible = true;

            SetValueToTrue();
        }

        void pbLine_Click(object sender, EventArgs e)
        {
            pbLine.Visible = false;
            pbBubble.Visible = true;

            SetValueToNegated();
        }

        public virtual void pbBubble_Click(object sender, EventArgs e)
        {
            pbBubble.Visible = false;
            pbHigh.Visible = true;

            SetValueToOff();
        }

        public override void SetControl(int Value)
        {
            // Hides all three pictures first, so exactly one is visible after the switch.
            pbBubble.Visible = false;
            pbLine.Visible = false;
            pbHigh.Visible = false;

            switch(Value)
            {
                case 0:
                {
                    pbHigh.Visible = true;
                    SetValueToOff();
                    break;
                }
                
                case 1:
                {
                    pbBubble.Visible = true;
                    SetValueToNegated();
                    break;
                }
                
                // Any value other than 0 or 1 is shown and stored as 2.
                default:
                {
                    pbLine.Visible = true;
                    SetValueToTrue();
                    break;
                }
            }
        }

        public virtual void SetValueToOff()
        {
            BitValue = 0;
        }

        public virtual void SetValueToNegated()
        {
            BitValue = 1;
        }

        public virtual void SetValueToTrue()
        {
            BitValue = 2;
        }
    }

    public class GateInputControl : Bubble
    {
        /// <summary>
        /// The default width of 2 bits holds the values 0 to 2 that Bubble produces.
        /// </summary>
        public GateInputControl(PictureBox pbBubble, PictureBox pbLine, PictureBox pbHigh, int Location, int Size = 2) : base(pbBubble, pbLine, pbHigh, Location, Size)
        {
        }
    }

    /// <summary>
    /// Two-state polarity. The line means 0 and the bubble means 1. Clicking the bubble shows the
    /// line. Clicking the line, through the inherited handler, shows the bubble.
    /// </summary>
    public class PolarityOutputControl : Bubble
    {
        public PolarityOutputControl(PictureBox pbBubble, PictureBox pbLine, int Location) : base(pbBubble, pbLine, Location)
        {
        }

        public override void pbBubble_Click(object sender, EventArgs e)
        {
            pbBubble.Visible = false;
            pbLine.Visible = true;

            SetValueToTrue();
        }

        public override void SetValueToNegated()
        {
            BitValue = 1;
        }

        public override void SetValueToTrue()
        {
            BitValue = 0;
        }
        
        public override void SetControl(int Value)
        {
            switch (Value)
            {
                case 0:
                {
                    pbBubble.Visible = false;
                    pbLine.Visible = true;

                    SetValueToTrue();
                    break;
                }

                // Any nonzero value shows the bubble and stores 1.
                default:
                {
                    pbBubble.Visible = true;
                    pbLine.Visible = false;

                    SetValueToNegated();
                    break;
                }
            }
        }
    }
    
    public class ListSelectControl : PICControl
    {
        ComboBox cbSelect;

        public ListSelectControl(int Location, int Size, ComboBox cbSelection) : base(Location, Size)
        {
            cbSelect = cbSelection;

            cbSelect.SelectedIndexChanged += cbSelect_SelectedIndexChanged;
        }

        /// <summary>
        /// The field value is the list position of the selected entry, so the item order must match
        /// the register encoding.
        /// </summary>
        void cbSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            BitValue = cbSelect.SelectedIndex;
        }

        public override void SetControl(int Value)
        {
            BitValue = Value;

            // Setting SelectedIndex raises SelectedIndexChanged, which writes the same value to
            // BitValue again. A value outside the item range makes ComboBox throw
            // ArgumentOutOfRangeException.
            cbSelect.SelectedIndex = Value;
        }
    }

    public class TabSelectControl : PICControl
    {
        TabControl tabSelect;

        public TabSelectControl(int Location, int Size, TabControl tabGroup) : base(Location, Size)
        {
            tabSelect = tabGroup;

            tabSelect.SelectedIndexChanged += tabSelect_SelectedIndexChanged;
        }

        void tabSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The field value is the index of the selected tab.
            BitValue = tabSelect.SelectedIndex;
        }

        public override void SetControl(int Value)
        {
            BitValue = Value;

            tabSelect.SelectedIndex = Value;
        }
    }

    public class CheckBoxControl : PICControl
    {
         CheckBox chkControl;

         public CheckBoxControl(int Location, CheckBox ckBox) : base(Location)
        {
            chkControl = ckBox;
            // Uses Click rather than CheckedChanged, so setting Checked in SetControl does not run
            // this handler.
            chkControl.Click += chkControl_Click;
        }

        void chkControl_Click(object sender, EventArgs e)
        {
            if(chkControl.Checked)
            {
                BitValue = 1;
            }
            else
            {
                BitValue = 0;
            }
        }

        public override void SetControl(int Value)
        {
            BitValue = Value;

            // Only 1 checks the box. BitValue keeps the value as it was passed.
            chkControl.Checked = (BitValue == 1);
        }
    }
}
