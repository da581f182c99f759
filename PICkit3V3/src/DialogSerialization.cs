/*
 * Keeps a list of serialization project records. Each record is one colon-separated string of 14
 * fields in dataValues.project, and the active project's values are also held as separate fields
 * on the static dataValues object. On Load the form reads dataValues from sconfig.xml in the
 * user's application-data folder through Dbxml. Add_toCombo then fills the project list from the
 * records, and Read_first copies the active project's values into the controls. Add and Select
 * build a record from the controls (Save_data) or from dataValues (Replace_existing), put it in
 * place of the record with the same name, and write the whole object back; losing focus writes it
 * too. Users are stored per project in dataValues.security as "project:user:salt:hash", and a
 * secured project keeps most controls disabled until a typed password matches one of them.
 */
using PICkit2V2;
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace PICkit3V3
{
    public partial class DialogSerialization : Form
    {
        /// <summary>
        /// These static delegates are shared by every instance of the dialog, so whichever code
        /// assigns them serves all dialogs at once.
        /// </summary>
        public static DelegateStatusWin UpdateStatusWinText;
        public static DelegateLblSerial UpdateLblSerialText;
        /// <summary>
        /// Called with the part combo by reference from Load and from refresh_comboSelPart, so it
        /// must be assigned before the dialog loads or is refreshed.
        /// </summary>
        public static DelegateComboListPart UpdateComboListPart;
        public static DelegateStatusWinColor UpdateStatusWinColor;
        public static DelegateUpdatelogFileToolStripMenuItem UpdatelogFileToolStripMenuItem;
        public static DelegateEnaDisaDirEmpty EnaDisaToolStripMenuItem10_12;
        /// <summary>
        /// The numeric values are what is stored in serial_location and in field 3 of a record;
        /// Read_first maps 0, 1 and 2 back to the EEPROM, ROM and USER ID buttons.
        /// </summary>
        private enum SNlocation
        {
            eeprom = 0,  // 0
	        rom = 1, // 1
            userid = 2,  // 2
        }
        /// <summary>
        /// Stored as the byte cont_mode and as field 6 of a record; Read_first checks no value
        /// other than 0 or 1.
        /// </summary>
        private enum recType
        {
            single = 0,
            continuous = 1,
        }
        /// <summary>
        /// Source of the random salt bytes in CreatePasswordSalt.
        /// </summary>
        private readonly RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider();
        /// <summary>
        /// Set only by the three area buttons' CheckedChanged handlers and copied into
        /// serial_location by Save_data. If no area button ever changes, it stays 0, which means
        /// EEPROM.
        /// </summary>
        private int ser_location;
        /// <summary>
        /// Stays false until DialogSerialization_Load has filled the controls.
        /// CboxAddRem_SelectedIndexChanged returns at once while it is false, so filling the
        /// project combo during Load does not reload a record.
        /// </summary>
        private bool on_load;
        /// <summary>
        /// Static and assigned only in DialogSerialization_Load, so every public property below
        /// needs a dialog to have loaded first, and all instances share the same data.
        /// </summary>
        private static XmlDb dataValues;
        /// <summary>
        /// Family number from the main form, captured in Load. Save_data writes it as field 8 only
        /// when a real part is chosen in the part selector.
        /// </summary>
        private int familyNum;
        /// <summary>
        /// The salt is 8 bytes and the derived hash is SALT_SIZE * 2 = 16 bytes. In Base64 they
        /// become 12 and 24 characters, which contain no ':', so splitting on ':' keeps them as
        /// fields 2 and 3 of a security record.
        /// </summary>
        private const int SALT_SIZE = 8;
        /// <summary>
        /// PBKDF2 iteration count. IsPasswordValid recomputes with the same constant, so changing
        /// it makes every stored hash stop matching.
        /// </summary>
        private const int NUM_ITERATIONS = 1000;
        private static Dbxml DB;
        /// <summary>
        /// Extra text appended to the end-serial tooltip; set by txtSNend_Validated.
        /// </summary>
        private string warning = "";
        /// <summary>
        /// Controls start enabled and the credential boxes start empty. Load may disable them again
        /// when the project is secured.
        /// </summary>
        public DialogSerialization()
        {
            InitializeComponent();
            EnableCtls();
            securitycboxUN.Text = "";
            securitytxtpwd.Text = "";
        }

        // get from the saved file
        public string visualizer
        {
            get
            {
                return dataValues.viewer;
            }
            // Writes the whole dataValues object to the file straight away, not only the viewer
            // value.
            set
            {
                dataValues.viewer = value;
                DB.WriteToDb(dataValues);
            }
        }
        public string ActiveUser
        {
            get
            {
                return dataValues.hasUserActive;
            }
        }
        public string get_SerialAddress
        {
            get
            {
                return dataValues.address;
            }
        }
        public bool log_event
        {
            get
            {
                return dataValues.log;
            }
        }
        public int SavedFamily
        {
            get
            {
                return dataValues.familynum;
            }
        }
        public string SavedDeviceUsed
        {
            get
            {
                return dataValues.deviceactive;
            }
        }
        /// <summary>
        /// Parses the stored hex string, e.g. "000000FF" gives 255; an empty string gives 0.
        /// </summary>
        public int get_Intserial
        {
            get
            {
                return ToInteger(dataValues.SerialValue);
            }
        }
        /// <summary>
        /// Goes through the integer form, so the result is always 8 upper-case digits, e.g. "ff"
        /// becomes 255 and then "000000FF".
        /// </summary>
        public string Get_HexSerial
        {
            get
            {
                return ToHex(get_Intserial);
            }
        }

        /// <summary>
        /// Rebuilds the project list from the stored records. For the record named by
        /// project_active, it copies every field back into dataValues before Read_first repaints
        /// the controls.
        /// </summary>
        private void Add_toCombo()
        {
            cboxAddRem.Items.Clear();

            try
            {
                string[] ss;
                for (int i = 0; i < dataValues.project.Count; i++)
                {
                    /* corrige xml file */
                    ss = dataValues.project[i].Split(':');
                    // Records with fewer than the 14 fields that Save_data writes are dropped from the
                    // list, and the next record moves into place i. Any exception while parsing ends
                    // the loop and goes to the empty catch below.
                    if (ss.Length < 14)
                    {
                        dataValues.project.RemoveAt(i--);
                    }
                    else
                    {
                        cboxAddRem.Items.Add(ss[0]);
                        // Field order: 0 name, 1 address, 2 serial, 3 location, 4 log, 5 active, 6
                        // mode, 7 device, 8 family, 9 nibble, 10 step, 11 secured, 12 user, 13 end
                        // serial. This is the same order Save_data and Replace_existing write.
                        if (ss[0] == dataValues.project_active)
                        {
                            // Read_first later overwrites these two boxes from dataValues.address
                            // and dataValues.SerialValue. The address and serial shown therefore
                            // come from those top-level values, not from fields 1 and 2.
                            txtAddr.Text = ss[1];
                            txtSN.Text = ss[2];
                            dataValues.serial_location = short.Parse(ss[3]);
                            dataValues.log = bool.Parse(ss[4]);
                            dataValues.active = bool.Parse(ss[5]);
                            dataValues.cont_mode = byte.Parse(ss[6]);
                            dataValues.deviceactive = ss[7];
                            dataValues.familynum = int.Parse(ss[8]);
                            dataValues.nibble_byte = bool.Parse(ss[9]);
                            dataValues.incrementBy = ss[10];
                            dataValues.isSecured = bool.Parse(ss[11]);
                            dataValues.hasUserActive = ss[12];
                            dataValues.endSerialValue = ss[13];
                        }
                    }
                }
                // Reached only when every record parsed. The text may name a project that is not
                // in the list, such as "none" after Create_firstTime.
                cboxAddRem.Text = dataValues.project_active;
                Read_first();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Copies dataValues into the controls. Most control changes here fire their CheckedChanged
        /// or TextChanged handlers, which set labels, colours and enabled states as a side effect.
        /// </summary>
        private void Read_first()
        {
            txtSN.Text = dataValues.SerialValue;
            switch (dataValues.serial_location)
            {
                // When this changes the checked button, its CheckedChanged handler runs and
                // sets ser_location and the area's default address, which the stored address
                // below then replaces.
                case 0:
                    rdbEEP.Checked = true;
                    break;
                case 1:
                    rdbROM.Checked = true;
                    break;
                case 2:
                    rdbUser.Checked = true;
                    break;
                default:
                    break;
            }
            txtAddr.Text = dataValues.address;
            // CheckedChanged fires only when the value actually changes, so the colour is set here
            // as well, for the case where the box already had the stored state.
            chkActivate.Checked = dataValues.active;
            if (chkActivate.Checked)
            {
                chkActivate.ForeColor = Color.Green;
            }
            else
            {
                chkActivate.ForeColor = Color.Red;
            }
            // A stored mode other than 0 or 1 leaves both mode buttons as they were.
            if (dataValues.cont_mode == (byte)recType.single)
            {
                modeSgl.Checked = true;
            }
            else if (dataValues.cont_mode == (byte)recType.continuous)
            {
                modecont.Checked = true;
            }
            // The label is set explicitly for the same reason as the colour above: an unchanged
            // Checked value raises no event.
            if (dataValues.log)
            {
                chklog.Checked = true;
                chklog.Text = "On";
            }
            else
            {
                chklog.Text = "Off";
                chklog.Checked = false;
            }
            if (dataValues.nibble_byte)
            {
                chkNB.Checked = true;
            }
            else
            {
                chkNB.Checked = false;
            }
            lbldevice.ForeColor = Color.Blue;
            lbldevice.Text = dataValues.deviceactive;
            // The stored step must parse as an integer within the control's range. No Minimum or
            // Maximum is set, so the NumericUpDown range is 0 to 100; outside it, the assignment
            // throws.
            txtIncrementBy.Value = int.Parse(dataValues.incrementBy);
            txtSNend.Text = dataValues.endSerialValue;

            // FillCombosecurity runs first because it can clear isSecured when no users exist. The
            // checkbox then shows the possibly cleared flag.
            FillCombosecurity(dataValues.hasUserActive);
            chksecurityActive.Checked = dataValues.isSecured;

        }
        public byte Get_recType
        {
            get
            { return dataValues.cont_mode; }
        }
        public bool Get_rec_serialActive
        {
            get
            {
                return dataValues.active;
            }
        }
        /// <summary>
        /// serial_location is narrowed to a byte; stored values are 0 to 2.
        /// </summary>
        public byte Get_serial_location()
        {
            return (byte)dataValues.serial_location;
        }
        /// <summary>
        /// Clears the credentials so a reopened dialog does not show them. Data is not saved here.
        /// </summary>
        private void Btnclose_Click(object sender, EventArgs e)
        {
            securitytxtpwd.Text = "";
            securitycboxUN.Text = "";
            Close();
        }

        /// <summary>
        /// These handlers do not test Checked, so they also run when their button is cleared.
        /// ser_location and the address keep the values from whichever handler ran last.
        /// </summary>
        private void RdbEEP_CheckedChanged(object sender, EventArgs e)
        {
            ser_location = (byte)SNlocation.eeprom;
            chkNB.Checked = false;
            chkNB.Enabled = false;
            // Choosing EEPROM or ROM replaces any typed address with eight zeros and turns the
            // nibble option off.
            txtAddr.Text = "00000000";
        }

        private void RdbROM_CheckedChanged(object sender, EventArgs e)
        {
            ser_location = (byte)SNlocation.rom;
            chkNB.Checked = false;
            chkNB.Enabled = false;
            txtAddr.Text = "00000000";
        }

        private void RdbUser_CheckedChanged(object sender, EventArgs e)
        {
            ser_location = (byte)SNlocation.userid;
            chkNB.Enabled = true;
            // Only the USER ID area enables the nibble/byte choice. Its default address is
            // PICkitFunctions.UserIdAddr as 8 hex digits.
            txtAddr.Text = ToHex(PICkitFunctions.UserIdAddr);
        }

        /// <summary>
        /// Keeps the low 7 bits of the stored address. For example, "000000C3" is 0xC3, and 0xC3
        /// &amp; 0x7F = 0x43, or 67.
        /// </summary>
        public byte UserIdValue
        {
            get
            {
                return (byte)(ToInteger(dataValues.address) & 0x7F);
            }
        }
        /// <summary>
        /// Always 8 upper-case digits, e.g. 255 gives "000000FF". A negative value gives its
        /// two's-complement form, so -1 gives "FFFFFFFF".
        /// </summary>
        public string ToHex(int h)
        {
            return string.Format("{0:X8}", h);
        }
        /// <summary>
        /// Expects bare hex with no "0x" prefix. "FFFFFFFF" parses to -1, and more than 8
        /// significant digits overflow Int32, which ValidateStringHex prevents by capping the box
        /// at 8 characters.
        /// </summary>
        public Int32 ToInteger(string h)
        {
            if (h.Length == 0)
            {
                return 0;
            }
            else
            {
                return int.Parse(h, System.Globalization.NumberStyles.HexNumber);
            }
        }

        public int SerialIncrement
        {
            get
            {
                return int.Parse(dataValues.incrementBy);
            }
        }
        /// <summary>
        /// An empty string fails because '+' needs at least one digit. ValidateStringHex handles
        /// empty input separately.
        /// </summary>
        private bool IsHexadecimal(string strInput)
        {
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"^[a-fA-F0-9]+$");
            return regex.IsMatch(strInput);
        }
        /// <summary>
        /// When the address box is empty, AddValuesFromClick has already shown a message, and the
        /// dialog stays open with nothing saved.
        /// </summary>
        private void Btnapply_Click(object sender, EventArgs e)
        {
            FormPICkit2 fm1 = new FormPICkit2();

            if (!AddValuesFromClick())
            { return; }
            fm1.ProjectChanged = false;
            // The chosen user is stored and then written into the active record by
            // Replace_existing, after Save_data has already written it once.
            dataValues.hasUserActive = securitycboxUN.Text;

            Replace_existing();
            fm1.SerTimerEnable = true;
            securitycboxUN.Text = "";
            securitytxtpwd.Text = "";
            Close();
        }
        /// <summary>
        /// Updates the serial and rewrites the active record. The file is written only when a
        /// record with the active project's name exists.
        /// </summary>
        public string SetSerial
        {
            set
            {
                dataValues.SerialValue = value;
                Replace_existing();
            }
        }
        public string Get_activeProject
        {
            get
            {
                return dataValues.project_active;
            }
        }
        public string Get_DeviceInUse
        {
            get
            {
                return dataValues.deviceactive;
            }
        }
        public bool UserIDnibble
        {
            get { return dataValues.nibble_byte; }
        }

        private void Chklog_CheckedChanged(object sender, EventArgs e)
        {
            if (chklog.Checked)
            {
                chklog.Text = "On";
            }
            else
            {
                chklog.Text = "Off";
            }
        }

        /// <summary>
        /// Removes the record whose name exactly matches the project box; only the first match
        /// goes. "none" in any letter case is never removed.
        /// </summary>
        private void ToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            int found = -1;

            if (cboxAddRem.Text.ToLower() == "none")
            {
                return;
            }

            int i;
            for (i = 0; i < dataValues.project.Count; i++)
            {
                found = dataValues.project[i].Split(':')[0] == cboxAddRem.Text ? 0 : -1;
                if (found > -1)
                {
                    dataValues.project.RemoveAt(i);
                    break;
                }
            }
            if (found > -1)
            {
                cboxAddRem.Items.Clear();
                // When records remain, the first remaining record's name (text before its first
                // ':') becomes active.
                if (dataValues.project.Count > 0)
                {
                    // For example, removing "B" from A, B, C makes "A" active. The name is the
                    // text before the first ':'.
                    dataValues.project_active = dataValues.project[0].Substring(0, dataValues.project[0].IndexOf(':'));
                }
            }
            // With no records left, defaults are restored so the controls have values to show. The
            // security users are kept.
            if (dataValues.project.Count == 0)
            {
                Create_firstTime();
            }
            Read_first();
            Add_toCombo();
        }
        private void SaveData()
        {
            DB.WriteToDb(dataValues);
        }
        /// <summary>
        /// Resets the active-project fields only; the record list and the users are untouched, and
        /// nothing is written to the file here. The word "none" is the value Verify_fieldProject
        /// and the removal handler test for.
        /// </summary>
        private void Create_firstTime()
        {
            dataValues.active = false;
            dataValues.project_active = "none";
            dataValues.address = "0000";
            dataValues.SerialValue = "0000";
            dataValues.serial_location = 0;
            dataValues.serial_mode = false;
            dataValues.log = false;
            dataValues.cont_mode = (byte)recType.single;
            dataValues.familynum = 0;
            dataValues.deviceactive = "none";
            dataValues.nibble_byte = false;
            dataValues.incrementBy = "1";
            dataValues.isSecured = false;
            dataValues.hasUserActive = "none";
            dataValues.endSerialValue = "0000";
        }

        /// <summary>
        /// Loads the chosen record into dataValues in the field order listed in Add_toCombo, then
        /// repaints the controls and re-selects the device. A parse error leaves dataValues partly
        /// updated and the controls unchanged.
        /// </summary>
        private void CboxAddRem_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!on_load)
            {
                return;
            }

            try
            {
                string[] ss;
                for (int i = 0; i < dataValues.project.Count; i++)
                {
                    ss = dataValues.project[i].Split(':');
                    if (ss[0] == cboxAddRem.Text)
                    {
                        dataValues.address = ss[1];
                        dataValues.SerialValue = ss[2];
                        dataValues.serial_location = short.Parse(ss[3]);
                        dataValues.log = bool.Parse(ss[4]);
                        dataValues.active = bool.Parse(ss[5]);
                        dataValues.cont_mode = byte.Parse(ss[6]);
                        dataValues.project_active = cboxAddRem.Text;
                        dataValues.deviceactive = ss[7];
                        dataValues.familynum = int.Parse(ss[8]);
                        dataValues.nibble_byte = bool.Parse(ss[9]);
                        dataValues.incrementBy = ss[10];
                        dataValues.isSecured = bool.Parse(ss[11]);
                        dataValues.hasUserActive = ss[12];
                        dataValues.endSerialValue = ss[13];
                        Read_first();
                        SelectDeviceInUse();
                        break;
                    }
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// When the main form reports a connected device, that device is added to the part list if
        /// needed and selected. A stored device that is in the list then replaces it as the combo
        /// text.
        /// </summary>
        private void SelectDeviceInUse()
        {
            bool found_device = false;
            string dev_loaded = null;

            if (valuesOfForm1.DevName != "No Device Found")
            {
                dev_loaded = valuesOfForm1.DevName;
                if (!cboxselpart.Items.Contains(dev_loaded))
                {
                    cboxselpart.Items.Add(dev_loaded);
                }
                cboxselpart.SelectedIndex = cboxselpart.Items.IndexOf(dev_loaded);
                found_device = true;
            }
            foreach (string devs in cboxselpart.Items)
            {
                if (dataValues.deviceactive == devs)
                {
                    cboxselpart.Text = devs;
                    found_device = true;
                    break;
                }
            }
            // The warning appears only when neither device matched, the dialog is visible and
            // serialization is active. If "-Select Part-" is not in the list, FindString returns
            // -1, Items[-1] throws, and the controls are disabled instead.
            if (!found_device && this.Visible && dataValues.active)
            {
                try
                {
                    int i = cboxselpart.FindString("-Select Part-");
                    cboxselpart.Text = cboxselpart.Items[i].ToString();
                    if (cboxAddRem.Text != "none")
                    {
                        MessageBox.Show("WARNING:\n        Probably Device Family not match\n        Device in use <" + dataValues.deviceactive + ">.");
                    }
                }
                catch
                {
                    DisableCtls();
                }


            }
        }
        /// <summary>
        /// The user and password boxes and Close stay usable, so a secured project can still be
        /// unlocked. chksecurityActive is not changed here; Load disables it separately.
        /// </summary>
        private void DisableCtls()
        {
            cboxAddRem.Enabled = false;
            cboxselpart.Enabled = false;
            grpSerial.Enabled = false;
            groupBox3.Enabled = false;
            groupBox1.Enabled = false;
            groupBox2.Enabled = false;
            label4.Enabled = false;
            btnadd.Enabled = false;
            btnapply.Enabled = false;
            chkActivate.Enabled = false;
            txtSNend.Enabled = false;
            user_add.Enabled = false;
        }
        /// <summary>
        /// Unlike DisableCtls, this also enables chksecurityActive.
        /// </summary>
        private void EnableCtls()
        {
            cboxAddRem.Enabled = true;
            cboxselpart.Enabled = true;
            grpSerial.Enabled = true;
            groupBox3.Enabled = true;
            groupBox1.Enabled = true;
            groupBox2.Enabled = true;
            label4.Enabled = true;
            btnadd.Enabled = true;
            btnapply.Enabled = true;
            chkActivate.Enabled = true;
            chksecurityActive.Enabled = true;
            txtSNend.Enabled = true;
            user_add.Enabled = true;

        }
        /// <summary>
        /// Clears every project record and the list, then restores defaults. The security users are
        /// kept.
        /// </summary>
        private void DeleteAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            dataValues.project.Clear();
            cboxAddRem.Items.Clear();
            Create_firstTime();
            Read_first();
            Add_toCombo();
        }

        private void Btnadd_Click(object sender, EventArgs e)
        {
            AddValuesFromClick();
        }
        /// <summary>
        /// The address box is the only field checked for input. After saving, the list is rebuilt
        /// from the stored records so a new name appears. A false result keeps Select from closing
        /// the dialog.
        /// </summary>
        private bool AddValuesFromClick()
        {
            // add a new <project:serial:location> to list 
            if (txtAddr.Text.Length == 0)
            {
                MessageBox.Show("Please fill at least one address value\nfor the selected device area record.", "", MessageBoxButtons.OK);
                txtAddr.Focus();
                return false;
            }
            Save_data();
            cboxAddRem.Items.Clear();
            Add_toCombo();
            return true;
        }
        /// <summary>
        /// Builds one record from the controls and writes the whole object. Hex boxes are
        /// normalised, e.g. an address of "1f" becomes 31 and then "0000001F"; an empty serial box
        /// becomes "00000000".
        /// </summary>
        private void Save_data()
        {
            dataValues.active = chkActivate.Checked;
            int a = ToInteger(txtAddr.Text);
            dataValues.address = ToHex(a);
            a = ToInteger(txtSN.Text);
            dataValues.SerialValue = ToHex(a);
            dataValues.serial_location = ser_location;
            dataValues.single_mode = modeSgl.Checked;
            dataValues.log = chklog.Checked;
            if (modeSgl.Checked)
            {
                dataValues.cont_mode = (byte)recType.single;
            }
            if (modecont.Checked)
            {
                dataValues.cont_mode = (byte)recType.continuous;
            }
            if (cboxAddRem.Text != "")
            {
                dataValues.project_active = cboxAddRem.Text;
            }
            dataValues.nibble_byte = chkNB.Checked;
            dataValues.incrementBy = txtIncrementBy.Value.ToString();
            a = ToInteger(txtSNend.Text);
            dataValues.endSerialValue = ToHex(a);
            // The stored device and family are kept unless a real part is chosen. These locals go
            // only into the record, and Add_toCombo copies them back into dataValues when it
            // re-reads the active record.
            int dev_family = dataValues.familynum;
            string dev_active = dataValues.deviceactive;
            if (cboxselpart.Text != "-Select Part-")
            {
                dev_family = familyNum;
                dev_active = cboxselpart.Text;
            }
            // correct for any security project == none
            if (!Verify_fieldProject())
            {
                dataValues.isSecured = false;
            }
            dataValues.hasUserActive = securitycboxUN.Text;

            // Any ':' inside a value would add a field when the record is split again. That is why
            // the user-name box strips a trailing ':'.
            string new_prj = cboxAddRem.Text + ":" +
                          dataValues.address + ":" +
                          dataValues.SerialValue + ":" +
                          dataValues.serial_location.ToString() + ":" +
                          dataValues.log.ToString() + ":" +
                          dataValues.active.ToString() + ":" +
                          dataValues.cont_mode.ToString() + ":" +
                          dev_active + ":" +
                          dev_family.ToString() + ":" +
                          dataValues.nibble_byte.ToString() + ":" +
                          dataValues.incrementBy + ":" +
                          dataValues.isSecured.ToString() + ":" +
                          dataValues.hasUserActive + ":" +
                          dataValues.endSerialValue;

            // The first record with the same name is removed, and the new one is inserted at that
            // index so list order stays stable. For example, saving "B" over A, B, C gives A, B',
            // C; a new name goes at the end.
            int found = -1;
            int i;
            for (i = 0; i < dataValues.project.Count; i++)
            {
                found = dataValues.project[i].Split(':')[0] == cboxAddRem.Text ? 0 : -1;
                if (found > -1)
                {
                    dataValues.project.RemoveAt(i);
                    break;
                }
            }
            if (found == -1)
            {
                dataValues.project.Add(new_prj);
            }
            else
            {
                dataValues.project.Insert(i, new_prj);
            }
            DB.WriteToDb(dataValues);
        }
        /// <summary>
        /// The check ignores letter case. A project or user named "none" can never be secured, so
        /// the callers clear isSecured in that case.
        /// </summary>
        private bool Verify_fieldProject()
        {
            if (cboxAddRem.Text.ToLower() == "none" || securitycboxUN.Text.ToLower() == "none")
            { return false; }

            else { return true; }
        }
        /// <summary>
        /// Builds the record from dataValues alone, without reading any control. Unlike Save_data,
        /// when no record has the active name it returns without adding one or writing the file.
        /// </summary>
        private void Replace_existing()
        {
            if (!Verify_fieldProject())
            {
                dataValues.isSecured = false;
            }
            string new_prj = dataValues.project_active + ":" +
                              dataValues.address + ":" +
                              dataValues.SerialValue + ":" +
                              dataValues.serial_location.ToString() + ":" +
                              dataValues.log.ToString() + ":" +
                              dataValues.active.ToString() + ":" +
                              dataValues.cont_mode.ToString() + ":" +
                              dataValues.deviceactive + ":" +
                              dataValues.familynum.ToString() + ":" +
                              dataValues.nibble_byte.ToString() + ":" +
                              dataValues.incrementBy + ":" +
                              dataValues.isSecured.ToString() + ":" +
                              dataValues.hasUserActive + ":" +
                              dataValues.endSerialValue;

            int found = -1;
            int i;
            for (i = 0; i < dataValues.project.Count; i++)
            {
                found = dataValues.project[i].Split(':')[0] == dataValues.project_active ? 0 : -1;
                if (found > -1)
                {
                    dataValues.project.RemoveAt(i);
                    break;
                }
            }
            if (found == -1) return;
            dataValues.project.Insert(i, new_prj);
            DB.WriteToDb(dataValues);
        }
        /// <summary>
        /// The order matters. The data is read before Add_toCombo uses it, and on_load stays false
        /// until the end so the project combo's events do nothing. The part list must have at least
        /// one item, or SelectedIndex = 0 throws.
        /// </summary>
        private void DialogSerialization_Load(object sender, EventArgs e)
        {
            DB = new Dbxml(Application.UserAppDataPath + "\\", "sconfig.xml");
            FormPICkit2 fm1 = new FormPICkit2();
            dataValues = DB.ReadFromDb();
            Add_toCombo();
            UpdateComboListPart(ref cboxselpart);
            cboxselpart.Select(0, 0);
            cboxselpart.SelectedIndex = 0;
            familyNum = fm1.FamilyActive();

            // A secured project opens locked: the user box, most controls and the security
            // checkbox are disabled, and the focus goes to the password box.
            if (dataValues.isSecured)
            {
                securitycboxUN.Enabled = false;
                securitytxtpwd.Focus();
                DisableCtls();
                chksecurityActive.Enabled = false;
            }
            SelectDeviceInUse();

            // The security list is rebuilt for the stored active user. When there are no users,
            // this also clears isSecured.
            securitycboxUN.Items.Clear();
            FillCombosecurity(ActiveUser);


            on_load = true;
            Show();
        }
        private void ChkActivate_CheckedChanged(object sender, EventArgs e)
        {
            if (chkActivate.Checked)
            {
                chkActivate.ForeColor = Color.Green;
                chkActivate.Text = "Active";
            }
            else
            {
                chkActivate.ForeColor = Color.Red;
                chkActivate.Text = "Not Active";
            }
        }

        private void Cboxselpart_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cboxselpart, "Part Selector\nfrom main Device Family");
        }

        private void CboxAddRem_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(cboxAddRem, "Type a project name\n            or\nright click to remove");
        }

        private void GrpSerial_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(grpSerial, "Area to save serial number.");
        }

        /// <summary>
        /// Shows the decimal value of the typed hex, e.g. "1F" shows 31; an empty box shows 0.
        /// </summary>
        private void TxtAddr_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(txtAddr, "Area Address (Hex format) absolute address." + "\r"
                              + "decimal (" + ToInteger(txtAddr.Text).ToString() + ")");
        }

        private void TxtSN_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(txtSN, "Start Serial Number (Hex format)" + "\r" + "decimal(" + ToInteger(txtSN.Text).ToString() + ")");
        }

        private void ChkActivate_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(chkActivate, "Turn device serialization active or not.");
        }

        private void Btnadd_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(btnadd, "Add a new device for serialization" + "\n" + "or changes its content.");
        }

        private void Btnapply_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(btnapply, "Select the current project");
        }

        private void Btnclose_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(btnclose, "Close the tool without changes");
        }

        private void ChkNB_CheckedChanged(object sender, EventArgs e)
        {
            if (chkNB.Checked)
            {
                chkNB.Text = "Nibble";
            }
            else
            {
                chkNB.Text = "Byte";
            }
        }

        private void ChkNB_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(chkNB, "Change Nibble/Byte format.");
        }

        private void TxtIncrementBy_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Typing 0 as the first digit resets the step to 1, the smallest allowed.
            if (e.KeyChar == '0' && txtIncrementBy.Text.Trim('0').Length == 0)
            {
                txtIncrementBy.Text = "";
                txtIncrementBy.Text = "1";
            }
        }

        /// <summary>
        /// Manual mode only disables the step box; the stored step is kept and still saved.
        /// </summary>
        private void ModeSgl_CheckedChanged(object sender, EventArgs e)
        {
            txtIncrementBy.Enabled = false;
        }

        private void Modecont_CheckedChanged(object sender, EventArgs e)
        {
            txtIncrementBy.Enabled = true;
            // A missing or zero stored step becomes 1 when auto increment is chosen.
            if (dataValues.incrementBy == null || dataValues.incrementBy == "0")
            {
                txtIncrementBy.Value = 1;
            }
        }

        private void TxtIncrementBy_ValueChanged(object sender, EventArgs e)
        {
            // The control's minimum is 0, so this raises zero to 1. Setting Value raises the event
            // once more, and 1 then passes.
            if (txtIncrementBy.Value < 1) { txtIncrementBy.Value = 1; }
        }
        private void txtAddr_TextChanged(object sender, EventArgs e)
        {
            // Setting Text raises TextChanged again, so one trailing character is dropped per pass
            // until the text passes. For example, pasting "12G4" gives "12G" and then "12". The
            // caret is moved back to the end.
            txtAddr.Text = ValidateStringHex(txtAddr.Text);
            txtAddr.Select(txtAddr.Text.Length, 0);
        }
        private void TxtSN_TextChanged(object sender, EventArgs e)
        {
            txtSN.Text = ValidateStringHex(txtSN.Text);
            txtSN.Select(txtSN.Text.Length, 0);           //  no more than 8 hex digits
        }
        /// <summary>
        /// The condition reads as (non-empty and not hex) or longer than 8, and only the last
        /// character is removed per call. For example, "123456789" becomes "12345678".
        /// </summary>
        private string ValidateStringHex(string str)
        {
            if (!IsHexadecimal(str) && str.Length > 0 || str.Length > 8)
            { str = str.Remove(str.Length - 1); }
            return str;
        }
        private void ShowMessage(string msg)
        {
            MessageBox.Show(msg);
        }
        //  THE SECURITY FUNCTIONS 
        private bool AddNewUserSecurity()
        {
            if (securitycboxUN.Text == "")
            {
                MessageBox.Show("A user name is needed for project security\rtype one...");
                securitycboxUN.Focus();
                return false;
            }
            if (securitytxtpwd.Text == "")
            {
                MessageBox.Show("A password is needed for project security\rtype one...");
                securitytxtpwd.Focus();
                return false;
            }
            string[] user;
            for (int i = 0; i < dataValues.security.Count; i++)
            {
                user = dataValues.security[i].Split(':');
                if (user[1].ToLower() == securitycboxUN.Text.ToLower() && user[1].ToLower() != "none")
                {
                    MessageBox.Show("A user name <" + securitycboxUN.Text.Trim() + "> allready in use.\nPlease try another!!");
                    securitycboxUN.Focus();
                    return false;
                }
            }

            if (securitycboxUN.Text.ToLower() == "none")
            {
                MessageBox.Show("No PassWord alloweed for 'none'");
                return false;
            }
            string saltHash = CreatePasswordSalt(securitytxtpwd.Text);
            string super_sec = cboxAddRem.Text + ":" + securitycboxUN.Text + ":" + saltHash;
            // Under the "none" project the user is added but the project is marked unsecured;
            // isSecured is never set true here.
            if (cboxAddRem.Text.ToLower() == "none")
            {
                dataValues.isSecured = false;
            }
            dataValues.hasUserActive = securitycboxUN.Text;
            dataValues.security.Add(super_sec);
            return true;
        }
        private void AddNewUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!AddNewUserSecurity())
            {
                return;
            }
            FillCombosecurity(dataValues.hasUserActive);
        }
        /// <summary>
        /// The password is trimmed, so leading and trailing spaces do not count here or in
        /// IsPasswordValid. PBKDF2 uses the fresh salt and the result is returned as "salt:hash" in
        /// Base64.
        /// </summary>
        private string CreatePasswordSalt(string password)
        {
            //Generate a cryptographic random number.

            byte[] salt = new byte[SALT_SIZE];
            rng.GetBytes(salt);
            string strSalt = Convert.ToBase64String(salt);
            Rfc2898DeriveBytes pbkdf2 = new Rfc2898DeriveBytes(password.Trim(), salt, NUM_ITERATIONS);
            byte[] hash = pbkdf2.GetBytes(SALT_SIZE * 2);
            string strHash = Convert.ToBase64String(hash);
            return strSalt + ":" + strHash;
        }
        private bool IsPasswordValid(string password, string saltHash)
        {
            // A stored value that does not split into exactly two parts never matches. A salt that
            // is not valid Base64 throws FormatException to the caller.
            var saltHashArray = saltHash.Split(new char[] { ':' }, StringSplitOptions.RemoveEmptyEntries);
            if (saltHashArray.Length != 2)
            {
                return false;
            }
            var saltString = saltHashArray[0];
            var hashString = saltHashArray[1];
            var saltBytes = Convert.FromBase64String(saltString);
            var pbkdf2 = new Rfc2898DeriveBytes(password.Trim(), saltBytes, NUM_ITERATIONS);
            string newHashString = Convert.ToBase64String(pbkdf2.GetBytes(SALT_SIZE * 2));
            // The check passes only when the recomputed 16-byte hash has the same Base64 text as
            // the stored one, compared with case.
            return String.Equals(hashString, newHashString);
        }
        /// <summary>
        /// The list holds the users from every project's security entries. When userName appears
        /// more than once, the last match is selected.
        /// </summary>
        private void FillCombosecurity(string userName)
        {
            securitycboxUN.Items.Clear();
            // location stays 0 when userName is not found, so the first user is shown. With no
            // users, Items[0] throws and the catch falls back to "none" and unsecures the project.
            int location = 0;
            securitycboxUN.Text = "";
            for (int i = 0; i < dataValues.security.Count; i++)
            {
                string[] fields = dataValues.security[i].Split(':');
                if (userName == fields[1])
                {
                    location = i;
                }
                securitycboxUN.Items.Add(fields[1]);
            }
            try
            {
                securitycboxUN.Text = securitycboxUN.Items[location].ToString();
            }
            catch
            {
                securitycboxUN.Text = "none";
                dataValues.isSecured = false;
            }

        }
        /// <summary>
        /// Removes every entry with this user name across all projects. The refill cannot find the
        /// name any more, so the first remaining user, or "none", becomes the active user.
        /// </summary>
        private void RemoveCombosecurity(string userName)
        {
            for (int i = 0; i < dataValues.security.Count; i++)
            {
                string[] fields = dataValues.security[i].Split(':');
                if (userName == fields[1])
                {
                    dataValues.security.RemoveAt(i);
                }

            }
            FillCombosecurity(userName);
            dataValues.hasUserActive = securitycboxUN.Text;
        }

        private void Securitytxtpwd_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                // Enter checks the typed password against the stored users of the active project.
                // The first match becomes the active user and unlocks the controls. The user name
                // box is not consulted.
                for (int i = 0; i < dataValues.security.Count; i++)
                {
                    var saltHashArray = dataValues.security[i].Split(':');
                    if (saltHashArray[0] != dataValues.project_active)
                    {
                        continue;
                    }
                    // Fields 2 and 3 are joined back into the "salt:hash" form that
                    // IsPasswordValid expects.
                    var hashSalt = saltHashArray[2] + ":" + saltHashArray[3];
                    if (IsPasswordValid(securitytxtpwd.Text, hashSalt))
                    {
                        dataValues.hasUserActive = saltHashArray[1];
                        FillCombosecurity(saltHashArray[1]);
                        securitycboxUN.Enabled = true;
                        EnableCtls();
                        return;
                    }
                }
                // When no password matches, both boxes are cleared and the controls stay disabled.
                securitycboxUN.Text = "";
                securitytxtpwd.Text = "";
            }
        }
        private void removeUserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            RemoveCombosecurity(securitycboxUN.Text);
        }

        /// <summary>
        /// Dropping a trailing ':' keeps a typed user name from adding a field to the
        /// colon-separated security entry.
        /// </summary>
        private void securitycboxUN_TextChanged(object sender, EventArgs e)
        {
            if (securitycboxUN.Text.EndsWith(":"))
            {
                securitycboxUN.Text = securitycboxUN.Text.Substring(0, securitycboxUN.Text.Length - 1);
                securitycboxUN.Select(securitycboxUN.Text.Length, 0);
            }
        }

        /// <summary>
        /// Choosing another user clears the password, so a password is never checked against a user
        /// other than the one it was typed for.
        /// </summary>
        private void securitycboxUN_SelectedIndexChanged(object sender, EventArgs e)
        {
            securitytxtpwd.Text = "";
        }

        /// <summary>
        /// Sets the flag in memory only; it is saved at the next file write. The lock takes effect
        /// the next time the dialog loads, when Load checks isSecured.
        /// </summary>
        private void chksecurityActive_CheckedChanged(object sender, EventArgs e)
        {
            if (chksecurityActive.Checked)
            {
                dataValues.isSecured = true;
                chksecurityActive.Text = "Protected";
            }
            else
            {
                dataValues.isSecured = false;
                chksecurityActive.Text = "Unprotected";
            }
        }

    // END ENCRIPT

     public int get_endSerialNumber
        {
            // An empty box or all zeros gives 0, the value the end-field warning describes as "no
            // end check".
            get
            {
                return ToInteger(dataValues.endSerialValue);
            }
        }

        private void securitycboxUN_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(securitycboxUN, "Type a user name and Right click\rto Add or Remove entry.");
        }

        private void securitytxtpwd_MouseHover(object sender, EventArgs e)
        {
            toolTip1.SetToolTip(securitytxtpwd, "Type a password and hit enter to confirm");
        }
    // TXTSNEND 

        private void txtSNend_MouseHover(object sender, EventArgs e)
        {
            // The warning text is set by txtSNend_Validated, so it appears only after the end box
            // has been validated once.
            toolTip1.SetToolTip(txtSNend, "End Serial Number(Hex Format)\r"
                              + "decimal (" + ToInteger(txtSNend.Text).ToString() + ")" + warning);
        }

        /// <summary>
        /// For example, start 0x100 with end 0x80 shows the message, clears the end box and returns
        /// focus to it. An end of 0 skips the check and only sets the warning.
        /// </summary>
        private void txtSNend_Validated(object sender, EventArgs e)
        {
            if (ToInteger(txtSNend.Text) == 0)
            {
                warning = "The end serialization will not be performed\nEnd serial number is zero(0).";
            }
            else
            {
                warning = "";
            }
            if (ToInteger(txtSN.Text) > ToInteger(txtSNend.Text) && ToInteger(txtSNend.Text) > 0)
            {
                MessageBox.Show("The end serial is lower than start serial number.\nEnd field equal Zero(0) for non check...");
                txtSNend.Text = "";
                txtSNend.Focus();
                return;
            }
        }

        /// <summary>
        /// The end check runs again only when the start now exceeds the end. For example, with end
        /// 0x100, a start of 0x200 triggers it.
        /// </summary>
        private void txtSN_Validated(object sender, EventArgs e)
        {
            if (ToInteger(txtSN.Text) > ToInteger(txtSNend.Text))
            {
                txtSNend_Validated(sender, e);
            }
        }
        /// <summary>
        /// Write-only. Setting it to true reloads the part list through the shared delegate and
        /// selects the first entry; false does nothing.
        /// </summary>
        public bool refresh_comboSelPart
        {
            set
            {
                if (value)
                {
                    UpdateComboListPart(ref cboxselpart);
                    cboxselpart.SelectedIndex = 0;
                }
            }
        }

        private void DialogSerialization_Deactivate(object sender, EventArgs e)
        {
            // Writes the whole object whenever the dialog loses focus. This is how users added and
            // security changes made without Add or Select reach the file.
            DB.WriteToDb(dataValues);
        }

        /// <summary>
        /// Passes null event args; AddNewUserToolStripMenuItem_Click does not read them.
        /// </summary>
        private void user_add_Click(object sender, EventArgs e)
        {
            AddNewUserToolStripMenuItem_Click(this, null);
        }

        private void txtSNend_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Lets through backspace (8) and the hex digits 0-9, A-F and a-f; any other key is
            // discarded. Text that arrives without a keystroke, such as a context-menu paste, is
            // checked by the TextChanged handler.
            char a = e.KeyChar;
            if (a != 8)
            {
                if (a < '0' || a > '9')
                {
                    if (a < 'A' || a > 'F')
                    {
                        if (a < 'a' || a > 'f')
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void txtSN_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same key filter as the end-serial box.
            char a = e.KeyChar;
            if (a != 8)
            {
                if (a < '0' || a > '9')
                {
                    if (a < 'A' || a > 'F')
                    {
                        if (a < 'a' || a > 'f')
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void txtAddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The same key filter as the serial boxes.
            char a = e.KeyChar;
            if (a != 8)
            {
                if (a < '0' || a > '9')
                {
                    if (a < 'A' || a > 'F')
                    {
                        if (a < 'a' || a > 'f')
                        {
                            e.Handled = true;
                        }
                    }
                }
            }
        }

        private void groupBox3_Enter(object sender, EventArgs e)
        {

        }

        private void txtSNend_TextChanged(object sender, EventArgs e)
        {
            // The same trim-until-valid loop as txtAddr_TextChanged, capped at 8 hex digits.
            txtSNend.Text = ValidateStringHex(txtSNend.Text);
            txtSNend.Select(txtSNend.Text.Length, 0);
        }

        private void grpSerial_Enter(object sender, EventArgs e)
        {

        }

        private void DialogSerialization_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                // Opens the help PDF from the main form's home directory with the program the
                // system associates with PDFs. Any failure, such as a missing file, shows the
                // message below.
                System.Diagnostics.Process.Start(FormPICkit2.HomeDirectory + "\\PICKit3 Serialization tool.pdf");
                MessageBox.Show("Serialization Tool by Sample Author.\n\rmarch, 15, 2017.");
            }
            catch
            {
                MessageBox.Show("Unable to open Help pdf file.");
                return;
            }
        }

    }
}
