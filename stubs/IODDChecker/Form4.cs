// Stand-in for the IODD checker (IODD_PARSER_V2.Form4), an outside Windows program whose paths
// appconfig.xml keeps. It checks what can be checked here: the file loads as XML, its root is an
// IODevice of the IODD namespace, and it names its version in ProfileHeader/ProfileRevision.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace IODD_PARSER_V2
{
    public class Form4 : Form
    {
        public static string V11_CHECKER_PATH = "";
        public static string V10_CHECKER_PATH = "";

        private const string NamespaceV11 = "http://www.io-link.com/IODD/2010/10";
        private const string NamespaceV101 = "http://www.io-link.com/IODD/2009/11";

        private readonly List<string> findings = new List<string>();
        private readonly Button okButton = new Button();
        private readonly TextBox findingsBox = new TextBox();

        private readonly bool checkSuccess;

        /// <summary>Checks an IODD that is being imported and tells Form1 whether it may be read.</summary>
        public Form4(string fileName, bool importMode) : this(fileName, (string)null)
        {
            if (importMode)
                IODD_Generator.Form1.importedCheckSuccess = checkSuccess;
        }

        /// <summary>Checks a generated IODD with the checker of the given version.</summary>
        public Form4(string fileName, string checkerVersion)
        {
            checkSuccess = Check(fileName);
            findings.Insert(0, (checkerVersion != null ? "IODD checker " + checkerVersion + ": " : "") + fileName);
            findings.Add(checkSuccess ? "Result: the IODD passed the check." : "Result: the IODD failed the check.");

            Text = "IODD Checker";
            ClientSize = new Size(560, 260);
            StartPosition = FormStartPosition.CenterParent;
            findingsBox.Multiline = true;
            findingsBox.ReadOnly = true;
            findingsBox.ScrollBars = ScrollBars.Vertical;
            findingsBox.Location = new Point(12, 12);
            findingsBox.Size = new Size(536, 196);
            findingsBox.Text = string.Join(Environment.NewLine, findings);
            okButton.Text = "OK";
            okButton.DialogResult = DialogResult.OK;
            okButton.Location = new Point(473, 222);
            Controls.Add(findingsBox);
            Controls.Add(okButton);
            AcceptButton = okButton;
        }

        private bool Check(string fileName)
        {
            XmlDocument document = new XmlDocument();
            try
            {
                document.Load(fileName);
            }
            catch (Exception e)
            {
                findings.Add("The file is not well-formed XML: " + e.Message);
                return false;
            }
            XmlElement root = document.DocumentElement;
            if (root.LocalName != "IODevice")
            {
                findings.Add("The root element is " + root.LocalName + ", not IODevice.");
                return false;
            }
            if (root.NamespaceURI != NamespaceV11 && root.NamespaceURI != NamespaceV101)
            {
                findings.Add("The IODevice element is not in the IODD namespace (" + root.NamespaceURI + ").");
                return false;
            }
            XmlNodeList revisions = document.GetElementsByTagName("ProfileRevision");
            if (revisions.Count == 0)
            {
                findings.Add("The ProfileHeader names no ProfileRevision.");
                return false;
            }
            string revision = revisions[0].InnerText;
            bool v11 = revision == "1.1";
            bool v101 = revision == "1.0.1" || revision == "1.00" || revision == "1.0";
            if (!v11 && !v101)
            {
                findings.Add("Unknown IODD version " + revision + ".");
                return false;
            }
            if ((v11 && root.NamespaceURI != NamespaceV11) || (v101 && root.NamespaceURI != NamespaceV101))
            {
                findings.Add("The namespace " + root.NamespaceURI + " does not belong to IODD version " + revision + ".");
                return false;
            }
            findings.Add("IODD version " + revision + ", namespace " + root.NamespaceURI + ".");
            return true;
        }
    }
}
