using System;
using System.Windows.Forms;

namespace IODD_Generator
{
    // PENDING: placeholders until the page issue writes the real members; delete this file then.
    public partial class Form1 : Form
    {
        private void ClearSelections() { throw new NotImplementedException(); }
        private void DeletDeviceVariantFunction(int index) { throw new NotImplementedException(); }
        private bool applyDeviceIdentityParameters() { throw new NotImplementedException(); }
        private bool applyDocumentInfo() { throw new NotImplementedException(); }
        private void applyDeviceIdentityParametersError(string error) { throw new NotImplementedException(); }
    }
}
