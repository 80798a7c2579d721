/*
 * Two menu handlers pass the fixed numbers 1 and 3 to openIODDSpecification.
 */
using System;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        private void iODDV11ToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            openIODDSpecification(1);
        }

        private void smartSensorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            openIODDSpecification(3);
        }
    }
}
