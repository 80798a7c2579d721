/*
 * Holds Form1's process-wide static state: the config file path, the window header text built from
 * the entry assembly's version, and shared data-type, process-data and direct-parameter objects
 * created once when the type initializes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Xml.Schema;

namespace IODD_Generator
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Built under the user's Personal folder, with a literal backslash as the separator.
        /// </summary>
        public static string APPCONFIG_PATH = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\TEConcept GmbH\appconfig.xml";

        public static bool importedCheckSuccess = true;

        public static Datatype_t _create_datatype = new Datatype_t();
        public static ProcessData_t proces_data = new ProcessData_t();

        public static string HEADER_TEXT = "IO-Link IODD Designer - " + string.Format("version {0}.{1}", Assembly.GetEntryAssembly().GetName().Version.Major, Assembly.GetEntryAssembly().GetName().Version.Minor);

        public static Direct_Parameter_Overlay direct_parameter_overlay = new Direct_Parameter_Overlay();
    }
}
