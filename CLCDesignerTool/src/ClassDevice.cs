using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CLCDesignerTool
{
    /// <summary>
    /// Register values for one logic block, one SFR per prefixed register of the chosen CLCType.
    /// </summary>
    public class CLConfiguration
    {
        //Name of the CLC
        public string Name = "";

        // Mux selects but for logic design tool.   
        public List<string> Mux1Names = new List<string>();     
        public List<string> Mux2Names = new List<string>();
        public List<string> Mux3Names = new List<string>();
        public List<string> Mux4Names = new List<string>();
        //CLC SFRs
        public List<SFR> SFRs = new List<SFR>();

        public TextBox txtComments = new TextBox();
        public CLConfiguration(){}
        public CLConfiguration(string CLCName)
        {
            Name = CLCName;
        }
        //copy constructor that shares the mux name lists
        public CLConfiguration(CLConfiguration CLCopy)
        {
            // Copies only the lists by reference, so changes show in both objects; Name and SFRs
            // are not copied.
            Mux1Names = CLCopy.Mux1Names;
            Mux2Names = CLCopy.Mux2Names;
            Mux3Names = CLCopy.Mux3Names;
            Mux4Names = CLCopy.Mux4Names;
        }

        /// <summary>
        /// Appends without clearing, so calling it twice duplicates every entry.
        /// </summary>
        public void BuildSFRList(CLCType CT)
        {
            SFR sfr;
            foreach (PicRegister p in CT.Registers.Values)
            {
                //it cycles through and assigns the prefixed registers as SFR
                if (p.Prefix)
                {
                    sfr = new SFR(p.Name);
                    SFRs.Add(sfr);
                }
            }
        }
        //Empties the SFRS
        public void Clear()
        {
            foreach(SFR s in SFRs)
            {
                s.Value = 0;
            }

            //Clears the comments too
            txtComments.Clear();
        }

        //True when no SFR holds a value
        public bool IsEmpty
        {
            get
            {
                bool r = true;

                foreach (SFR s in SFRs)
                {
                    if (s.Value != 0)
                    {
                        r = false;
                        break;
                    }
                }

                return r;
            }
        }

        //gets the regiter name and assigns it
        public void SetRegValue(string RegName, int RegValue)
        {
            foreach (SFR s in SFRs)
            {
                if (s.Name == RegName)
                {
                    s.Value = RegValue;
                    break;
                }
            }
        }
      }

    //SFR class contains registers
    public class SFR
    {

        public string _SFRName = "";
        int _SFRValue = 0;
        
        //Constructor 
        public SFR(string name)
        {
             _SFRName = name;
        }

		//one SFR name is given by constructor above. Get and set the name.
        public string Name
        {
            get
            {
                return _SFRName;
            }
			
            set
            {
				_SFRName = value;
			}
        }

		//one SFR contains a value that you can set or get
		public int Value
		{
			get
			{
				return _SFRValue;
			}
			
			set
			{
				_SFRValue = value;
			}
		}
    }

    /// <summary>
    /// A whole part: its logic blocks plus the device-wide registers whose Prefix is false.
    /// </summary>
    public class PICDevice
    {
        //includes a type of PIC, the names of the PIN devices. Part number is the type of CPU that you're using (like PIC16LF1579)
        public CLCType Type;
        public string PartNumber = "";

        //For each CLC1 ... CLCx
        public List<CLConfiguration> CLCList = new List<CLConfiguration>();

        //SFR lists for each pps
        public List<string> PPS0Names = new List<string>();
        public List<string> PPS1Names = new List<string>();
        public List<string> PPS2Names = new List<string>();
        public List<string> PPS3Names = new List<string>();

           //takes a device name. 
        public PICDevice(){}
        public PICDevice(string DeviceName)
        {
            PartNumber = DeviceName;
        }

        //cycles through CLCs and clears the CLCs
        public void Clear()
        {
            foreach(CLConfiguration CLc in CLCList)
            {
                CLc.Clear();
            }
        }

        //Adds CLC item to CLC list
        public void Add(CLConfiguration CLCx)
        {
            CLCList.Add(CLCx);
        }

        //Other SFR lists to build
        public List<SFR> SFRs = new List<SFR>();

        //Builds the SFR list
        public void BuildSFRList(CLCType CT)
        {
            SFR sfr;

            //Selects all registers without prefix
            foreach(PicRegister p in CT.Registers.Values)
            {
                if (!p.Prefix)
                {
                    sfr = new SFR(p.Name);
                    SFRs.Add(sfr);
                }
            }
        }

        //Can set SFRs using this register
        public void SetRegValue(string RegName, int RegValue)
        {
            foreach (SFR s in SFRs)
            {
                // Matches by substring, so the first SFR whose name contains RegName wins and list
                // order decides which of several candidates is set.
                if (s.Name.Contains(RegName))
                {
                    s.Value = RegValue;
                    break;
                }
            }
        }

    }


    /// <summary>
    /// Layout of a logic block type: its registers keyed by name, each holding the controls that
    /// set its bits.
    /// </summary>
    public class CLCType
    {
        //the number if its variants like CLC2 CLC4 etc.
        public int Number;
        public int Bits;

        //Can assign any type of PIC control to a register here
        public Dictionary<String, PicRegister> Registers = new Dictionary<String, PicRegister>();
        
        public List<int> regCopy = new List<int>();
        public List<string> DisabledControls = new List<string>();
        public string textCopy = "";

        public CLCType()
        {
        }
    }
}
