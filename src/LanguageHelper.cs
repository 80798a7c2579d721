using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace IODD_Generator
{
    /// <summary>
    /// The languages of an IODD kept in separate files beside it: IODD file name + "-" + language + ".xml".
    /// </summary>
    public class LanguageHelper
    {
        #region Private variables
        private string _directory;
        private string _fileName;
        #endregion Private variables

        /// <summary>
        /// The languages (xml:lang) of the read files, in the order of the read collections.
        /// </summary>
        public List<string> AddedLanguages = new List<string>();

        /// <summary>
        /// Helper for writing language files.
        /// </summary>
        public LanguageHelper()
        {
        }

        /// <summary>
        /// Helper for reading the language files of one IODD.
        /// </summary>
        /// <param name="directory">The directory of the IODD.</param>
        /// <param name="fileName">The IODD XML file.</param>
        public LanguageHelper(string directory, string fileName)
        {
            _directory = directory;
            _fileName = fileName;
        }

        /// <summary>
        /// Read all language files of the IODD in its directory.
        /// </summary>
        /// <returns>The texts of each language file.</returns>
        public List<ExternalTextCollection_t> ReadAllLanguagesInDirectory()
        {
            List<ExternalTextCollection_t> languages = new List<ExternalTextCollection_t>();
            // Each call starts over, so AddedLanguages never mixes the results of two reads.
            AddedLanguages.Clear();
            // Example: for "Device.xml" the prefix is "Device-", so the file "Device-de.xml"
            // yields the language "de".
            string prefix = Path.GetFileNameWithoutExtension(_fileName) + "-";

            foreach (FileInfo file in new DirectoryInfo(_directory).GetFiles(prefix + "*.xml"))
            {
                string language = Path.GetFileNameWithoutExtension(file.Name).Substring(prefix.Length);
                // Only a two-letter suffix counts as a language; a longer one such as "de-DE" is
                // skipped.
                if (language.Length != 2)
                    continue;

                XmlDocument document = new XmlDocument();
                // A malformed file makes Load throw. The exception leaves the method with
                // AddedLanguages holding only the languages read so far.
                document.Load(file.FullName);
                // Only the first Language element is read. A file without one is skipped and adds
                // nothing to either list.
                XmlNodeList list = document.GetElementsByTagName("Language");
                if (list.Count == 0)
                    continue;

                ExternalTextCollection_t texts = new ExternalTextCollection_t();
                foreach (XmlNode text in list[0].ChildNodes)
                {
                    // Text elements lacking id or value are dropped, and other child nodes are
                    // ignored.
                    if (text.Name == "Text" && text.Attributes["id"] != null && text.Attributes["value"] != null)
                        texts.externaltexts.Add(new External_Text_Collection_t(text.Attributes["id"].Value, text.Attributes["value"].Value));
                }
                // An xml:lang attribute takes precedence over the language taken from the file
                // name.
                if (list[0].Attributes["xml:lang"] != null)
                    language = list[0].Attributes["xml:lang"].Value;
                // The returned list and AddedLanguages are filled together, so index i in one
                // matches index i in the other.
                languages.Add(texts);
                AddedLanguages.Add(language);
            }
            return languages;
        }

        /// <summary>
        /// Write one language into a separate language file.
        /// </summary>
        /// <param name="texts">The texts of the language.</param>
        /// <param name="path">The path of the language file.</param>
        /// <param name="version">The IODD version.</param>
        /// <param name="documentInfo">The document info of the IODD.</param>
        /// <param name="language">The language (xml:lang).</param>
        public void WriteLanguage(ExternalTextCollection_t texts, string path, IODD_VERSION_t version, Document_Info_t documentInfo, string language)
        {
            // IODD 1.1 gets one namespace, and every other version gets the other one.
            string nameSpaceUri = version == IODD_VERSION_t.IODD_VERSION_11 ? "http://www.io-link.com/IODD/2010/10" : "http://www.io-link.com/IODD/2009/11";
            XmlDocument xDoc = new XmlDocument();
            xDoc.AppendChild(xDoc.CreateXmlDeclaration("1.0", "utf-8", null));

            // All elements are created in the same namespace, so they serialize under one default
            // namespace.
            XmlNode root = xDoc.CreateNode(XmlNodeType.Element, "ExternalTextDocument", nameSpaceUri);
            xDoc.AppendChild(root);

            XmlNode info = xDoc.CreateNode(XmlNodeType.Element, "DocumentInfo", nameSpaceUri);
            AppendAttribute(xDoc, info, "version", documentInfo.version);
            AppendAttribute(xDoc, info, "releaseDate", documentInfo.releaseDate);
            AppendAttribute(xDoc, info, "copyright", documentInfo.copyright);
            root.AppendChild(info);

            XmlNode collection = xDoc.CreateNode(XmlNodeType.Element, "ExternalTextCollection", nameSpaceUri);
            XmlNode languageNode = xDoc.CreateNode(XmlNodeType.Element, "Language", nameSpaceUri);
            // xml:lang must be in the reserved XML namespace so that it is written with the "xml"
            // prefix.
            XmlAttribute lang = xDoc.CreateAttribute("xml", "lang", "http://www.w3.org/XML/1998/namespace");
            lang.Value = language;
            languageNode.Attributes.Append(lang);
            for (int i = 0; i < texts.externaltexts.Count; i++)
            {
                XmlNode text = xDoc.CreateNode(XmlNodeType.Element, "Text", nameSpaceUri);
                AppendAttribute(xDoc, text, "id", texts.externaltexts[i].textId);
                AppendAttribute(xDoc, text, "value", texts.externaltexts[i].value);
                languageNode.AppendChild(text);
            }
            collection.AppendChild(languageNode);
            root.AppendChild(collection);

            // Stamp is appended last, so it follows DocumentInfo and ExternalTextCollection in the
            // output.
            XmlNode stamp = xDoc.CreateNode(XmlNodeType.Element, "Stamp", nameSpaceUri);
            AppendAttribute(xDoc, stamp, "crc", "0");
            root.AppendChild(stamp);

            // Save overwrites any existing file at path.
            xDoc.Save(path);
        }

        private void AppendAttribute(XmlDocument xDoc, XmlNode node, string name, string value)
        {
            // A null value writes no attribute at all rather than an empty one, so unset document
            // info fields are left out.
            if (value == null)
                return;
            XmlAttribute attr = xDoc.CreateAttribute(name);
            attr.Value = value;
            node.Attributes.Append(attr);
        }
    }
}
