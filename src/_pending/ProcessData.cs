using System;
using System.Windows.Forms;

namespace IODD_Generator
{
    // PENDING: placeholders until the page issue writes the real members; delete this file then.
    public partial class Form1 : Form
    {
        private bool ProcessDataFieldsEmpty() { throw new NotImplementedException(); }
    }
}
