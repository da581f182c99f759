/*
 * Stand-in for the device-programmer host program that the serialization dialog belongs to. It
 * holds only the names that DialogSerialization uses, and no programmer logic: no programmer is
 * attached, so no device is found.
 */
using System.Windows.Forms;

namespace PICkit2V2
{
    public delegate void DelegateStatusWin();
    public delegate void DelegateLblSerial();
    public delegate void DelegateComboListPart(ref ComboBox PartList);
    public delegate void DelegateStatusWinColor();
    public delegate void DelegateUpdatelogFileToolStripMenuItem();
    public delegate void DelegateEnaDisaDirEmpty();

    public class FormPICkit2
    {
        /// <summary>The host's program folder, where its help files are.</summary>
        public static string HomeDirectory = Application.StartupPath;

        public bool ProjectChanged;
        public bool SerTimerEnable;

        /// <summary>The active device family; 0 with no device.</summary>
        public int FamilyActive()
        {
            return 0;
        }
    }

    public class PICkitFunctions
    {
        /// <summary>Start of the user ID area of the selected part (PIC18 ID locations).</summary>
        public static int UserIdAddr = 0x200000;
    }

    public class valuesOfForm1
    {
        public static string DevName = "No Device Found";
    }
}
