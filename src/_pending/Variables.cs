using System;
using System.Windows.Forms;

namespace IODD_Generator
{
    // PENDING: placeholders until the page issue writes the real members; delete this file then.
    public partial class Form1 : Form
    {
        private void InitializeStdVariable() { throw new NotImplementedException(); }
        private bool VariableFieldsEmpty() { throw new NotImplementedException(); }
        private void RecordItemParametersInfo() { throw new NotImplementedException(); }
        private void WriteRecordItemInfo(RichTextBox rtb) { throw new NotImplementedException(); }
    }
}
