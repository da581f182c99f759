using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace PICkit3V3
{
    /// <summary>
    /// The serialization dialog's settings: its project and security records and the values of
    /// the active project. New settings hold the "none" placeholder project.
    /// </summary>
    public class XmlDb
    {
        public List<string> project = new List<string>();
        public List<string> security = new List<string>();

        public string project_active = "none";
        public string address = "0000";
        public string SerialValue = "0000";
        public string endSerialValue = "0000";
        public string incrementBy = "1";
        public string deviceactive = "none";
        public string hasUserActive = "none";
        public string viewer = "";

        public int serial_location;
        public int familynum;
        public byte cont_mode;

        public bool log;
        public bool active;
        public bool nibble_byte;
        public bool isSecured;
        public bool serial_mode;
        public bool single_mode;
    }

    /// <summary>
    /// Keeps an XmlDb in one XML file.
    /// </summary>
    public class Dbxml
    {
        string FilePath;
        static XmlSerializer Serializer = new XmlSerializer(typeof(XmlDb));

        public Dbxml(string Folder, string FileName)
        {
            FilePath = Folder + FileName;
        }

        /// <summary>
        /// The stored settings, or new ones when there is no file yet.
        /// </summary>
        public XmlDb ReadFromDb()
        {
            if (!File.Exists(FilePath))
                return new XmlDb();
            using (StreamReader Reader = new StreamReader(FilePath))
                return (XmlDb)Serializer.Deserialize(Reader);
        }

        public void WriteToDb(XmlDb Values)
        {
            using (StreamWriter Writer = new StreamWriter(FilePath))
                Serializer.Serialize(Writer, Values);
        }
    }
}
