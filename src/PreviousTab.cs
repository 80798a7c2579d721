/*
 * Goes back from the device function page to the device identity page, but only when no standard
 * variable, datatype, variable or process data edit is open; otherwise all blocking reasons are
 * written together.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        private void DeviceFunctionPrevious_Click(object sender, EventArgs e)
        {
            bool flag = true;
            // to_write starts as null; C# string concatenation treats null as empty, so the first
            // += gives just the message.
            string to_write = null;
            if (editStdVariableFlag)
            {
                flag = false;
                to_write += "There are standard variable in the editing process please save back or cancel the editing before go forward!\n";
            }
            if (editDatatypeFlag)
            {
                flag = false;
                to_write += "There are datatype in the editing process please save back or cancel the editing before go forward!\n";
            }
            if (editVariableFlag)
            {
                flag = false;
                to_write += "There are variable in the editing process please save back or cancel the editing before go forward!\n";
            }
            if (editProcessDataFlag)
            {
                flag = false;
                to_write += "There are process data in the editing process please save back or cancel the editing before go forward!\n";
            }
            if (flag)
            {
                // On success the device function page is marked not done and the save level drops
                // to 1.
                errorRTB.ResetText();
                tabControl1.TabPages.Remove(devicefunction);
                tabControl1.TabPages.Add(device);
                DeviceFunctionStatus.Image = global::IODD_Generator.Properties.Resources._1405358678_f_cross_256;
                saving_level = SAVE_LEVEL_t.SAVE_LEVEL_1;
            }
            else
                WriteError(to_write,true);
        }
    }
}
