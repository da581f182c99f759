/*
 * Exercises the serialization dialog, which keeps projects and users in a settings file in the
 * user's application data folder. Each project is stored as one colon-separated string that starts
 * with its name, address, eight-digit hex serial and area code. Tests delete the file, add
 * projects through the form's own controls and handlers, then reopen the dialog to check what was
 * stored, including the password lock.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PICkit3V3;
using Xunit;

namespace PicTools.Tests
{
    public class SerializationTests
    {
        /// <summary>
        /// Fresh deletes this file so a test starts with no projects and no users.
        /// </summary>
        static string Settings = Path.Combine(Application.UserAppDataPath, "sconfig.xml");

        /// <summary>Opens the dialog as the host example does, with its part list.</summary>
        static DialogSerialization Open()
        {
            // The static delegate is set before the dialog is built, so the part combo holds these
            // entries when it opens.
            DialogSerialization.UpdateComboListPart = delegate (ref ComboBox Parts)
            {
                Parts.Items.Clear();
                Parts.Items.AddRange(new object[] { "-Select Part-", "PIC16F18855", "PIC18F45K22" });
            };
            DialogSerialization d = new DialogSerialization();
            d.Show();
            return d;
        }

        static DialogSerialization Fresh()
        {
            File.Delete(Settings);
            return Open();
        }

        static T C<T>(DialogSerialization d, string Name) { return UI.Get<T>(d, Name); }

        /// <summary>
        /// Fills in a project the way a user would and presses Add. With no address given, the
        /// area's default is used, which is 00200000 for the user area.
        /// </summary>
        static void AddProject(DialogSerialization d, string Name, string Serial, string Area = "rdbUser", string Address = null)
        {
            C<ComboBox>(d, "cboxAddRem").Text = Name;
            C<RadioButton>(d, Area).Checked = true;
            if (Address != null) C<TextBox>(d, "txtAddr").Text = Address;
            C<TextBox>(d, "txtSN").Text = Serial;
            UI.Handler(d, "Btnadd_Click");
        }

        static void Enter(DialogSerialization d, string Password)
        {
            C<TextBox>(d, "securitytxtpwd").Text = Password;
            // Sends an Enter key press to the password box handler, which checks the typed
            // password.
            UI.Call(d, "Securitytxtpwd_KeyPress", null, new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void FirstOpenWithNoSettingsFile()
        {
            DialogSerialization d = Fresh();
            Assert.True(d.Visible);
            // With no settings file there is no active project or user, the serial reads 00000000
            // and the increment is 1.
            Assert.Equal("none", d.Get_activeProject);
            Assert.Equal("none", C<ComboBox>(d, "securitycboxUN").Text);
            Assert.True(C<Button>(d, "btnadd").Enabled);
            Assert.Equal("-Select Part-", C<ComboBox>(d, "cboxselpart").Text);
            Assert.Equal("00000000", d.Get_HexSerial);
            Assert.Equal(1, d.SerialIncrement);
            d.Close();
        }

        [Fact]
        public void AddedProjectIsStoredAndComesBack()
        {
            DialogSerialization d = Fresh();
            AddProject(d, "Board1", "1f");
            // A serial typed as 1f is stored padded and upper case as 0000001F, and the user area
            // is stored as 2.
            Assert.Contains("<string>Board1:00200000:0000001F:2:False:False:0:none:0:False:1:False:none:00000000</string>", File.ReadAllText(Settings));
            d.Close();

            d = Open();
            Assert.Equal(new[] { "Board1" }, C<ComboBox>(d, "cboxAddRem").Items.Cast<string>());
            Assert.Equal("Board1", d.Get_activeProject);
            Assert.Equal("0000001F", C<TextBox>(d, "txtSN").Text);
            Assert.True(C<RadioButton>(d, "rdbUser").Checked);
            Assert.Equal(2, d.Get_serial_location());

            C<TextBox>(d, "txtAddr").Text = "";
            // An empty address is refused with a message, and nothing is added.
            Assert.Equal(new[] { ": Please fill at least one address value\nfor the selected device area record." },
                UI.Answering(() => UI.Handler(d, "Btnadd_Click")));
            Assert.Single(C<ComboBox>(d, "cboxAddRem").Items);
            d.Close();
        }

        [Fact]
        public void StoredProjectsOpenAndSelectWithTheirOwnAddress()
        {
            DialogSerialization d = Fresh();
            AddProject(d, "Eep1", "10", "rdbEEP", "20");
            AddProject(d, "Rom1", "20", "rdbROM", "1F00");
            d.Close();

            d = Open();
            TextBox Address = C<TextBox>(d, "txtAddr");
            // The last project added is active on reopening. Each project brings back its own
            // address when selected, such as 20 stored as 00000020.
            Assert.Equal("Rom1", d.Get_activeProject);
            Assert.Equal("00001F00", Address.Text);
            C<ComboBox>(d, "cboxAddRem").SelectedIndex = 0;
            Assert.Equal("00000020", Address.Text);
            C<ComboBox>(d, "cboxAddRem").SelectedIndex = 1;
            Assert.Equal("00001F00", Address.Text);
            UI.Handler(d, "Btnapply_Click");
            Assert.Contains("<string>Rom1:00001F00:00000020:1:", File.ReadAllText(Settings));
        }

        [Fact]
        public void SelectRemoveAndDeleteAllProjects()
        {
            DialogSerialization d = Fresh();
            AddProject(d, "Board10", "A0");
            AddProject(d, "Board1", "10");
            AddProject(d, "Board2", "20");
            // Projects stay in the order they were added, so Board10 comes before Board1.
            Assert.Equal(new[] { "Board10", "Board1", "Board2" }, C<ComboBox>(d, "cboxAddRem").Items.Cast<string>());
            C<ComboBox>(d, "cboxAddRem").SelectedIndex = 1;
            Assert.Equal("Board1", d.Get_activeProject);
            Assert.Equal(0x10, d.get_Intserial);
            // SetSerial changes only the active project's record; Board10 still holds 000000A0.
            d.SetSerial = "00000011";
            Assert.Contains("<string>Board10:00200000:000000A0:", File.ReadAllText(Settings));

            C<ComboBox>(d, "cboxAddRem").SelectedIndex = 2;
            // Removing the selected project makes the first remaining one active and shows its
            // serial. A name typed into the box is removed the same way.
            UI.Handler(d, "ToolStripMenuItem2_Click");
            Assert.Equal(new[] { "Board10", "Board1" }, C<ComboBox>(d, "cboxAddRem").Items.Cast<string>());
            Assert.Equal("Board10", d.Get_activeProject);
            Assert.Equal("000000A0", C<TextBox>(d, "txtSN").Text);
            C<ComboBox>(d, "cboxAddRem").Text = "Board1";
            UI.Handler(d, "ToolStripMenuItem2_Click");
            Assert.Equal(new[] { "Board10" }, C<ComboBox>(d, "cboxAddRem").Items.Cast<string>());

            AddProject(d, "Board3", "30");
            C<ComboBox>(d, "cboxAddRem").Text = "Board10";
            UI.Handler(d, "ToolStripMenuItem2_Click");
            Assert.Equal("Board3", d.Get_activeProject);
            UI.Handler(d, "DeleteAllToolStripMenuItem_Click");
            Assert.Empty(C<ComboBox>(d, "cboxAddRem").Items);
            Assert.Equal("none", d.Get_activeProject);
            Assert.Equal("00000000", d.Get_HexSerial);
            d.Close();
        }

        [Fact]
        public void ProtectedProjectOpensLockedUntilThePasswordIsGiven()
        {
            DialogSerialization d = Fresh();
            C<ComboBox>(d, "cboxAddRem").Text = "Board2";
            C<ComboBox>(d, "securitycboxUN").Text = "bob";
            C<TextBox>(d, "securitytxtpwd").Text = "other";
            // Users are added from the name and password boxes. The first user's password is used
            // later to show that it cannot unlock the project saved under the second user.
            UI.Handler(d, "user_add_Click");
            AddProject(d, "Board2", "20");
            AddProject(d, "Board1", "10");
            C<ComboBox>(d, "securitycboxUN").Text = "alice";
            C<TextBox>(d, "securitytxtpwd").Text = "secret";
            UI.Handler(d, "user_add_Click");
            C<CheckBox>(d, "chksecurityActive").Checked = true;
            UI.Handler(d, "Btnadd_Click");
            Assert.Equal("alice", d.ActiveUser);
            d.Close();

            d = Open();
            // The protected project opens with Add and the user box disabled. Only the password of
            // the user it was saved under unlocks them, and a refused password is cleared.
            Assert.False(C<Button>(d, "btnadd").Enabled);
            Assert.False(C<ComboBox>(d, "securitycboxUN").Enabled);
            Enter(d, "wrong");
            Assert.False(C<Button>(d, "btnadd").Enabled);
            Enter(d, "other");
            Assert.False(C<Button>(d, "btnadd").Enabled);
            Assert.Equal("", C<TextBox>(d, "securitytxtpwd").Text);
            Enter(d, "secret");
            Assert.True(C<Button>(d, "btnadd").Enabled);
            Assert.Equal("alice", C<ComboBox>(d, "securitycboxUN").Text);

            UI.Handler(d, "removeUserToolStripMenuItem_Click");
            Assert.Equal(new[] { "bob" }, C<ComboBox>(d, "securitycboxUN").Items.Cast<string>());
            d.Close();
        }

        [Fact]
        public void SetSerialWritesThroughToTheRecord()
        {
            DialogSerialization d = Fresh();
            AddProject(d, "Board1", "10");
            d.SetSerial = "000000FF";
            // The new serial is written to the record at once and read back as the integer 0xFF.
            Assert.Contains("<string>Board1:00200000:000000FF:", File.ReadAllText(Settings));
            Assert.Equal(0xFF, d.get_Intserial);
            d.Close();
        }

        [Fact]
        public void SerialFieldsRefuseALowEndAndTrimToHex()
        {
            DialogSerialization d = Fresh();
            C<TextBox>(d, "txtSN").Text = "10";
            C<TextBox>(d, "txtSNend").Text = "08";
            // An end serial lower than the start is refused with a message, and the end box is
            // emptied.
            Assert.Equal(new[] { ": The end serial is lower than start serial number.\nEnd field equal Zero(0) for non check..." },
                UI.Answering(() => UI.Handler(d, "txtSNend_Validated")));
            Assert.Equal("", C<TextBox>(d, "txtSNend").Text);

            C<TextBox>(d, "txtSN").Text = "12G4";
            // Serial and address boxes keep only the hex digits before the first other character,
            // and at most eight of them.
            Assert.Equal("12", C<TextBox>(d, "txtSN").Text);
            C<TextBox>(d, "txtAddr").Text = "123456789A";
            Assert.Equal("12345678", C<TextBox>(d, "txtAddr").Text);
            C<TextBox>(d, "txtSNend").Text = "123456789A";
            Assert.Equal("12345678", C<TextBox>(d, "txtSNend").Text);
            d.Close();
        }
    }
}
