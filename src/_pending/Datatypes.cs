using System;
using System.Windows.Forms;

namespace IODD_Generator
{
    // PENDING: placeholders until the page issue writes the real members; delete this file then.
    public partial class Form1 : Form
    {
        private bool DatatypeFieldsEmpty() { throw new NotImplementedException(); }
        private void ExternalTextFromDatatypev101(Datatype_t datatype) { throw new NotImplementedException(); }
    }
}
namespace IODD_Generator
{
    public partial class MakeNewDataType : Form
    {
        private void InitializeComponent() { }
    }
}
