using System;
using System.Windows.Forms;

namespace IODD_Generator
{
    // PENDING: placeholders until the end page issue writes the real members; delete this file then.
    public partial class XMLWriter
    {
        public void makeXML(string fullFileName, string fileNameVendor, bool makeChecker) { throw new NotImplementedException(); }
    }

    public class LanguageHelper
    {
        public LanguageHelper() { }
        public LanguageHelper(string directory, string fileName) { }
        public System.Collections.Generic.List<string> AddedLanguages = new System.Collections.Generic.List<string>();
        public System.Collections.Generic.List<ExternalTextCollection_t> ReadAllLanguagesInDirectory() { throw new NotImplementedException(); }
        public void WriteLanguage(ExternalTextCollection_t texts, string path, IODD_VERSION_t version, Document_Info_t documentInfo, string language) { throw new NotImplementedException(); }
    }
}
