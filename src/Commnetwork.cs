/*
 * Filters keystrokes for the first test config value field: backspace, hex digits, comma,
 * lowercase x and space are let through, and every other key is swallowed and reported.
 */
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        private void testValueConfig1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys.D0 to Keys.D9 are 48 to 57, the codes of '0' to '9', and (char)44 is the comma.
            if (e.KeyChar == (char)Keys.Back ||
               (e.KeyChar >= (char)Keys.D0 && e.KeyChar <= (char)Keys.D9) ||
               (e.KeyChar >= 'a' && e.KeyChar <= 'f') ||
               (e.KeyChar >= 'A' && e.KeyChar <= 'F') ||
               e.KeyChar == (char)44 || // comma
               e.KeyChar == 'x'
               )
            {
                e.Handled = false;
            }
            else if (e.KeyChar == (char)(32))
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
                WriteError("The used character is not allowed in this field, it must follow the pattern: 0x[0-9A-Fa-f][0-9A-Fa-f],)*0x[0-9A-Fa-f][0-9A-Fa-f] (Example: 0x19,0x4A)!",true);
            }
        }
    }
}
