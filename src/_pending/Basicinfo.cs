using System;
using System.Windows.Forms;

namespace IODD_Generator
{
    // PENDING: placeholders until the page issue writes the real members; delete this file then.
    public partial class Form1 : Form
    {
        private void FunctionClassComponents(bool enabled) { throw new NotImplementedException(); }
        private void RefreshProfileCharacteristicTree() { throw new NotImplementedException(); }
        private void RemoveAutoAddedProfiles() { throw new NotImplementedException(); }
        private void ResetSmartSensorParameters() { throw new NotImplementedException(); }
        private void checkBoxBLOBSupport_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
        private void checkBoxFirmwareUpgradeSupport_CheckedChanged(object sender, EventArgs e) { throw new NotImplementedException(); }
    }
}
