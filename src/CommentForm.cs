/*
 * Shows one of two read-only views, picked by which constructor runs. One is the XML comments read
 * from an imported IODD, grouped by section. The other is a grid of standard unit codes loaded
 * from an XML file in the executable's directory. In unit mode, a double click on a row sends its
 * code back to the main form through SetunitCode and closes the window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace IODD_Generator
{
    /// <summary>
    /// Shows the XML comments read from an imported IODD, or the unit codes of the IODD standard
    /// unit definitions, of which a double click sets the chosen one in the main window.
    /// </summary>
    public partial class CommentForm : Form
    {
        /// <summary>
        /// Set only by the unit-code constructor; the comments view never uses it.
        /// </summary>
        private Form1 _main_form;
        /// <summary>
        /// Passed back unchanged to SetunitCode so the main form knows which unit code field
        /// receives the chosen code.
        /// </summary>
        private int _type_flag;

        public CommentForm(ReadedXmlComments_t comments)
        {
            InitializeComponent();
            UnitCodesGridView.Visible = false;
            Text = "XML comments";
            AddComments("ProfileHeader", comments.profileHeaderComments);
            AddComments("DeviceIdentity", comments.deviceIdentityComments);
            AddComments("DeviceFunction", comments.deviceFunctionComments);
            AddComments("CommNetworkProfile", comments.communicationNetworkProfileComments);
            AddComments("UserInterface", comments.userInterfaceComments);
            AddComments("ExternalTextCollection", comments.externalTextComments);
        }

        /// <param name="typeFlag">the unit code field to set, as Form1.SetunitCode takes it</param>
        public CommentForm(Form1 main_form, int typeFlag)
        {
            InitializeComponent();
            CommentsRTB.Visible = false;
            Text = "Unit codes (double click to choose)";
            _main_form = main_form;
            _type_flag = typeFlag;
            XmlDocument units = new XmlDocument();
            units.Load(HelperClass.GetExecutableDirectory() + "//IODD-StandardUnitDefinitions1.1.xml");
            // Each Unit element must carry code, abbr and name attributes; they fill the three
            // grid columns in that order.
            foreach (XmlNode unit in units.GetElementsByTagName("Unit"))
            {
                UnitCodesGridView.Rows.Add(unit.Attributes["code"].Value, unit.Attributes["abbr"].Value, unit.Attributes["name"].Value);
            }
        }

        private void AddComments(string section, System.Collections.Generic.List<string> comments)
        {
            // Sections with a null or empty list are skipped. Otherwise the output is a heading,
            // each comment trimmed and indented by four spaces, then a blank line, e.g.
            // "DeviceIdentity:\n    text\n\n".
            if (comments == null || comments.Count == 0) return;
            CommentsRTB.AppendText(section + ":\n");
            foreach (string comment in comments)
                CommentsRTB.AppendText("    " + comment.Trim() + "\n");
            CommentsRTB.AppendText("\n");
        }

        private void UnitCodesGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Row index -1 is the column header row, which holds no unit code.
            if (e.RowIndex < 0) return;
            // Cell 0 is the unit code column.
            _main_form.SetunitCode(_type_flag, UnitCodesGridView.Rows[e.RowIndex].Cells[0].Value.ToString());
            Close();
        }
    }
}
