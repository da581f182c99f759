using System.Collections.Generic;

namespace PicCommDll
{
    /// <summary>
    /// One step of a test script. The fields are fields, not properties, since TestList passes
    /// them as out arguments.
    /// </summary>
    public class PicTest
    {
        public enum Modes
        {
            FileRead,
            FileWrite,
            FileAND,
            FileOR,
            FileXOR,
            FileADD,
            Test,
            test,
            Delay,
            Break,
            Repeat,
            EndRepeat,
            Autobaud,
            ErrorsOff,
            ErrorsOn
        }

        public Modes Mode;
        public string SFRAddr = "";
        public string SFRValue = "";
    }

    /// <summary>
    /// A named test: its steps in order and the comment lines that follow its name.
    /// </summary>
    public class Script
    {
        public List<PicTest> Tests = new List<PicTest>();
        public string Comments = "";
    }
}
