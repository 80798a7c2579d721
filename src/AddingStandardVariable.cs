/*
 * Two checks compare combo box choices with local_var's access rights and return false on a clash:
 * excluding the variable from data storage needs both read and write, and modifying other
 * variables needs write.
 */
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        private bool VariableDataStorageCheck()
        {
            // No selection, "false" or "default" skips the rule and returns true.
            if (excludedfromdatastoragecomboBox.SelectedItem != null && (excludedfromdatastoragecomboBox.SelectedItem.ToString() != "false" && excludedfromdatastoragecomboBox.SelectedItem.ToString() != "default"))
            {
                if (!local_var.accesright.read || !local_var.accesright.write)
                    return false;
            }
            return true;
        }
        private bool VariableModifiesOtherVariablesCheck()
        {
            if (MOdifiesOtherVarcomboBox.SelectedItem != null && (MOdifiesOtherVarcomboBox.SelectedItem.ToString() != "false" && MOdifiesOtherVarcomboBox.SelectedItem.ToString() != "default"))
            {
                if (!local_var.accesright.write)
                    return false;
            }
            return true;
        }
    }
}
