using System.Collections.Generic;
using System.Linq;

namespace CLCDesignerTool
{
    /// <summary>
    /// A register's value is the OR of all its controls, so fields that overlap merge their bits.
    /// </summary>
    public class PicRegister    // constructed with a name, holds the controls that make up its bits
    {
        //Name of the registor
        private string RegisterName = "";

        //Contains a list of bits that the PIC regsitor contains
        public System.Collections.Generic.List<PICControl> RegisterBits;

        /// <summary>
        /// True marks a per-block register, which each CLConfiguration copies; false marks a
        /// device-wide one, copied by PICDevice.
        /// </summary>
        public bool Prefix = true;

        public PicRegister(string Name)
        {
            RegisterName = Name;
            RegisterBits = new System.Collections.Generic.List<PICControl>();
        }

        public void Add(PICControl Item)
        {
            RegisterBits.Add(Item);
        }

        public void Clear()
        {
            RegisterBits.Clear();
        }

        //Get name of the register with properties
        public string Name
        {
            get
            {
                return RegisterName;
            }

            set
            {
                RegisterName = value;
            }
        }

        //Get the combined value of all bit controls
        public int Value
        {
            get
            {
                int v = 0;

                foreach (PICControl item in RegisterBits)
                {                                                     // For each control in the list of register bits
                    // OR rather than add, so with no controls the register value is 0.
                    v |= item.ControlValue;                           // merge its shifted value into the register
                }

                return v;
            }
        }

        //formats the register value as a hex literal for the compiler
        public string Hex(int regSize)                                    //format the hex 
        {
            string h = "";

            // Any size other than 16 falls back to two digits; ToString("X2") gives at least two
            // digits and never truncates, so a wider value prints in full.
            switch (regSize)                                              //pick the digit count from the register size
            {
                case 8:
                default:
                    h = "X02";
                    break;
                case 16:
                    h = "X04";
                    break;
            }

            // Gives text in the form H'1F' for 0x1F at size 8.
            return "H'" + Value.ToString(h) + "'";                        // return value at pic register
        }

    }
}
