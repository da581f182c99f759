using System;
using System.Windows.Forms;
using PicCommDll;

namespace PicMcuCommIV
{
    /// <summary>
    /// The PIC link window: opens the shared serial link (GlobalDUT.Global_SP), loads the device
    /// include file into SFRList, and lists the chip's registers. Write PIC and Read PIC in the
    /// designer need both.
    /// </summary>
    public partial class frmPicMcuComm : Form
    {
        static OpenFileDialog IncFileDialog = new OpenFileDialog();

        public frmPicMcuComm()
        {
            InitializeComponent();

            // The port list also takes a typed port path.
            GlobalDUT.Global_SP.BuildCommPorts(cbPorts);
            GlobalDUT.Global_SP.BuildBaudRates(cbBaudRates);
            ShowPortState();
            RefreshRegisters();
        }

        void ShowPortState()
        {
            btnOpenPort.Text = GlobalDUT.Global_SP.IsOpen ? "Close Port" : "Open Port";
        }

        private void btnOpenPort_Click(object sender, EventArgs e)
        {
            if (GlobalDUT.Global_SP.IsOpen)
            {
                GlobalDUT.Global_SP.CloseCommPort();
            }
            else if (!GlobalDUT.Global_SP.OpenCommPort(cbBaudRates.Text, cbPorts.Text))
            {
                MessageBox.Show(GlobalDUT.Global_SP.ErrorMsg, "PIC Link");
            }

            ShowPortState();
            RefreshRegisters();
        }

        private void btnLoadInc_Click(object sender, EventArgs e)
        {
            IncFileDialog.Filter = "Device include files (*.inc)|*.inc";
            if (IncFileDialog.ShowDialog() != DialogResult.OK || IncFileDialog.FileName == "")
                return;

            LoadIncFile(IncFileDialog.FileName);
        }

        /// <summary>
        /// Loads the device include file that names the chip's registers, then lists them.
        /// </summary>
        public void LoadIncFile(string FilePath)
        {
            if (!SFRList.LoadDictionary(FilePath))
            {
                MessageBox.Show(SFRList.ErrorMsg, "PIC Link");
                return;
            }

            RefreshRegisters();
        }

        /// <summary>
        /// Reads every register of the loaded include file from the chip and lists its name and
        /// value. Nothing is read while the port is closed or no include file is loaded.
        /// </summary>
        public void RefreshRegisters()
        {
            lvRegisters.Items.Clear();
            if (!GlobalDUT.Global_SP.IsOpen || !SFRList.IsLoaded)
                return;

            foreach (string Name in SFRList.SFRs.Keys)
            {
                string Value;
                if (!GlobalDUT.Global_SP.ReadDUT(Name, out Value))
                {
                    MessageBox.Show("PICLink error: " + GlobalDUT.Global_SP.ErrorMsg, "PIC Link");
                    return;
                }
                lvRegisters.Items.Add(new ListViewItem(new string[] { Name, Value }));
            }
        }
    }
}
