/*
 * Sets up the about dialog when it is built: the title and name label come from the application's
 * product name, and the version label from the executing assembly's version.
 */
using System.Reflection;
using System.Windows.Forms;

namespace IODD_Generator
{
    /// <summary>
    /// The program's name and version.
    /// </summary>
    partial class AboutBox : Form
    {
        public AboutBox()
        {
            InitializeComponent();
            this.Text = "About " + Application.ProductName;
            this.labelProductName.Text = Application.ProductName;
            this.labelVersion.Text = string.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version);
        }
    }
}
