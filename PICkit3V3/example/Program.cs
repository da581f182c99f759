using System;
using System.Windows.Forms;
using PICkit3V3;

namespace SerializationExample
{
    /// <summary>
    /// Plays the host's part: fills the part list, shows the serialization dialog, and prints what
    /// the host reads from it once it closes.
    /// </summary>
    class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            DialogSerialization.UpdateComboListPart = FillPartList;

            DialogSerialization Dialog = new DialogSerialization();
            Dialog.ShowDialog();

            Console.WriteLine("Project:         " + Dialog.Get_activeProject);
            Console.WriteLine("Serial:          " + Dialog.Get_HexSerial);
            Console.WriteLine("Increment:       " + Dialog.SerialIncrement);
            Console.WriteLine("End serial:      " + Dialog.get_endSerialNumber);
            Console.WriteLine("Serial location: " + Dialog.Get_serial_location());
            Console.WriteLine("Record type:     " + Dialog.Get_recType);
        }

        static void FillPartList(ref ComboBox PartList)
        {
            PartList.Items.Clear();
            PartList.Items.AddRange(new object[] { "-Select Part-", "PIC16F18855", "PIC18F45K22", "PIC24FJ1024GB610" });
        }
    }
}
