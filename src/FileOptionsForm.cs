/*
 * Collects the vendor part of the file name and the release date for IODD generation, and shows
 * the resulting file name as they change. The caller reads IsReady after the form closes. Only OK
 * with a non-blank vendor sets it true and fills CreateDate, FileNameVendor and both file names.
 * Cancel, or closing any other way, leaves it false.
 */
using System;
using System.Windows.Forms;

namespace IODD_Generator
{
    /// <summary>
    /// Asks for the vendor part of the IODD file name and the release date before an IODD is generated.
    /// </summary>
    public partial class FileOptionsForm : Form
    {
        private string _deviceName;
        private IODD_VERSION_t _version;

        public bool IsReady { get; private set; }
        public string CreateDate { get; private set; }
        public string FileNameVendor { get; private set; }
        public string FullFileName { get; private set; }
        public string FullFileNameV10 { get; private set; }

        public FileOptionsForm(string vendor, string deviceName, IODD_VERSION_t version)
        {
            InitializeComponent();
            _deviceName = deviceName;
            VendorNameBox.Text = vendor;
            ReleaseDatePicker.Value = DateTime.Today;
            _version = version;
            // Assigning the vendor text above already fires TextChanged before _version is set, so
            // this call redraws the name with the right version.
            RefreshFileName();
        }

        // IODD file naming: <vendor>-<device name>-<date>-IODD<version>.xml
        private string MakeFileName(string iodd_version)
        {
            // Example: vendor "V", device "D" and version "1.1" give "V-D-<date as
            // yyyyMMdd>-IODD1.1.xml".
            return VendorNameBox.Text + "-" + _deviceName + "-" + ReleaseDatePicker.Value.ToString("yyyyMMdd") + "-IODD" + iodd_version + ".xml";
        }

        private void RefreshFileName()
        {
            FileNameLabel.Text = MakeFileName(_version == IODD_VERSION_t.IODD_VERSION_11 ? "1.1" : "1.0.1");
        }

        private void VendorNameBox_TextChanged(object sender, EventArgs e)
        {
            RefreshFileName();
        }

        private void ReleaseDatePicker_ValueChanged(object sender, EventArgs e)
        {
            RefreshFileName();
        }

        private void OkButton_Click(object sender, EventArgs e)
        {
            // A vendor of only spaces is rejected and the form stays open; the stored vendor is
            // the untrimmed text.
            if (VendorNameBox.Text.Trim() == "")
            {
                MessageBox.Show("The vendor name of the file name is required!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FileNameVendor = VendorNameBox.Text;
            // The date is stored as yyyy-MM-dd, unlike the compact yyyyMMdd form used in the file
            // name.
            CreateDate = ReleaseDatePicker.Value.ToString("yyyy-MM-dd");
            FullFileName = MakeFileName(_version == IODD_VERSION_t.IODD_VERSION_11 ? "1.1" : "1.0.1");
            // Always built for 1.0.1, so it equals FullFileName whenever the version is not 1.1.
            FullFileNameV10 = MakeFileName("1.0.1");
            IsReady = true;
            Close();
        }

        private void CancelOptionsButton_Click(object sender, EventArgs e)
        {
            IsReady = false;
            Close();
        }
    }
}
