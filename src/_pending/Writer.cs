using System;
using System.Windows.Forms;

namespace IODD_Generator
{
    // PENDING: placeholders until the end page issue writes the real members; delete this file then.
    public class FileOptionsForm : Form
    {
        public FileOptionsForm(string vendor, string deviceName, IODD_VERSION_t version) { throw new NotImplementedException(); }
        public bool IsReady;
        public string CreateDate;
        public string FullFileName, FullFileNameV10, FileNameVendor;
    }
}
