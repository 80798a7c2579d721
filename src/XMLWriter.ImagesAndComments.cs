/*
 * Writes the image files and the carried-over XML comments that go with a generated device
 * description, and holds the writer's constructor. The constructor only stores its arguments in
 * fields. The save methods later read pathString (the filename argument) and the image fields, and
 * write PNG files named after the vendor, skipping any file that already exists.
 * WriteUnspecifiedComments picks one list of previously read comments by section name and appends
 * each entry through WriteComment, which builds nodes from the shared xDoc document.
 * RemoveSpecialCharacters is a standalone static helper that trims text down to ASCII letters,
 * digits and underscores.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Drawing;

namespace IODD_Generator
{
    public partial class XMLWriter
    {
        List<string> interleavedMenu = new List<string>();

        private void SaveVendorLogo(string vendorName)
        {
            // The null test is on device_identity.Vendor_Logo, but the image written is
            // _vendor_Logo, which the constructor takes from its Vendor_Logo argument.
            if (device_identity.Vendor_Logo != null)
            {
                // pathString is treated as a directory and a backslash is inserted; for example
                // "out" with vendor "V1" gives "out\V1-logo.png".
                string path = pathString + @"\" + vendorName + "-logo.png";

                // An existing file is never overwritten, so re-running the generator keeps the
                // first saved logo.
                if (System.IO.File.Exists(path) == false)
                    using (System.IO.Stream stream = System.IO.File.Create(path)) _vendor_Logo.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        private void SaveDeviceSymbols(string vendorName)
        {
            for (int i = 0; i < _device_Symbols.Count; i++)
            {
                // The entry's name is appended unchanged after the vendor prefix and no extension
                // is added, yet the bitmap is always encoded as PNG whatever that name ends with.
                string path = pathString + @"\" + vendorName + "-" + _device_Symbols[i].name;

                if (System.IO.File.Exists(path) == false)
                    using (System.IO.Stream stream = System.IO.File.Create(path)) _device_Symbols[i].image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        private void SaveDeviceIcons(string vendorName)
        {
            for (int i = 0; i < _device_Logos.Count; i++)
            {
                // Same naming and skip-if-present rule as the symbols; a list of two icons yields
                // two files unless either path already exists.
                string path = pathString + @"\" + vendorName + "-" + _device_Logos[i].name;

                if (System.IO.File.Exists(path) == false)
                    using (System.IO.Stream stream = System.IO.File.Create(path)) _device_Logos[i].image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            }
        }

        private void SaveConnectionSymbols(string vendorName)
        {
            for (int i = 0; i < _connection_symbols.Count; i++)
            {
                // Connection symbols follow the same naming rule, so an entry whose name matches a
                // device symbol or icon resolves to the same path, and only the first one written
                // is kept.
                string path = pathString + @"\" + vendorName + "-" + _connection_symbols[i].name;

                if (System.IO.File.Exists(path) == false)
                    using (System.IO.Stream stream = System.IO.File.Create(path)) _connection_symbols[i].image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
            }
        }


        public static string RemoveSpecialCharacters(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                // Only ASCII ranges pass, so accented letters, spaces and punctuation are dropped;
                // "Ab-c 9_é" becomes "Abc9_".
                if ((c >= '0' && c <= '9') || (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || c == '_')
                {
                    sb.Append(c);
                }
            }
            // An empty input, or one with no allowed characters, returns an empty string; a null
            // input throws when the foreach starts.
            return sb.ToString();
        }

        /////////////////////////////////////////////////////////////////
        /// @brief Insert an comment node into the parent node
        /// 
        /// @param Reference to the parent node
        /// @param The comment to insert
        /////////////////////////////////////////////////////////////////
        private void WriteUnspecifiedComments(string type, XmlNode insertNode, ReadedXmlComments_t comment)
        {
            // Each case appends the comments after any children insertNode already has, keeping
            // list order; an unrecognised type string writes nothing.
            switch (type)
            {
                case "ProfileHeader":
                    // A null comments object or a null list for the chosen section is skipped
                    // silently instead of throwing.
                    if (comment != null)
                        if (comment.profileHeaderComments != null)
                            for (int i = 0; i < comment.profileHeaderComments.Count; i++)
                                WriteComment(insertNode, comment.profileHeaderComments[i]);
                    break;
                case "DeviceIdentity":
                    if (comment != null)
                        if (comment.deviceIdentityComments != null)
                            for (int i = 0; i < comment.deviceIdentityComments.Count; i++)
                                WriteComment(insertNode, comment.deviceIdentityComments[i]);
                    break;
                case "DeviceFunction":
                    if (comment != null)
                        if (comment.deviceFunctionComments != null)
                            for (int i = 0; i < comment.deviceFunctionComments.Count; i++)
                                WriteComment(insertNode, comment.deviceFunctionComments[i]);
                    break;
                case "CommNetwork":
                    if (comment != null)
                        if (comment.communicationNetworkProfileComments != null)
                            for (int i = 0; i < comment.communicationNetworkProfileComments.Count; i++)
                                WriteComment(insertNode, comment.communicationNetworkProfileComments[i]);
                    break;
                case "UserInterface":
                    if (comment != null)
                        if (comment.userInterfaceComments != null)
                            for (int i = 0; i < comment.userInterfaceComments.Count; i++)
                                WriteComment(insertNode, comment.userInterfaceComments[i]);
                    break;
                case "ExternalText":
                    if (comment != null)
                        if (comment.externalTextComments != null)
                            for (int i = 0; i < comment.externalTextComments.Count; i++)
                                WriteComment(insertNode, comment.externalTextComments[i]);
                    break;
            }
        }

        private void WriteComment(XmlNode insertNode, String comment)
        {
            // The comment node is created by xDoc, so insertNode must belong to that same
            // XmlDocument or AppendChild throws an ArgumentException.
            XmlComment cNode = xDoc.CreateComment(comment);
            insertNode.AppendChild(cNode);
        }

        
		/////////////////////////////////////////////////////////////////
		/// 
		/// @brief XML Writer.
		/// 
		/// @details
		/// Constructor for the XML Writer.
		public XMLWriter(IODD_VERSION_t version, Profile_Header_t profile_header, DeviceIdentity_t device_identity, Device_Variant_Collection_t devicevariants, Document_Info_t document_info, Features_t features, Datatype_collection_t datatype_collection, EventCollection_t event_collection, ErrorTypeCollection_t error_collection, Variable_Collection variable_collection, Process_data_collection_t processdata_collection, ExternalTextCollection_t externaltexts, CommnetworkProfile_t commnetwork, UserInterface_t userinterface, List<ExternalTextCollection_t> newLanguage, List<string> language, string filename,
            Image Vendor_Logo, List<ImageWithName_t> device_icons, List<ImageWithName_t> device_symbols, List<ImageWithName_t> connectionSymbols, ReadedXmlComments_t comments, bool writeSeparateFile)
		{
			// Only stores references: nothing is validated or written to disk here, and the image
			// lists and comment object are kept as the caller passed them, including nulls.
			this.version = version;
			this.profile_header = profile_header;
			this.device_identity = device_identity;
			this.devicevariants = devicevariants;
			this.document_info = document_info;
			this.features = features;
			this.datatype_collection = datatype_collection;
			this.error_collection = error_collection;
			this.event_collection = event_collection;
			this.variable_collection = variable_collection;
            this.processdata_collection = processdata_collection;
            this.externaltexts = externaltexts;
			this.commnetwork = commnetwork;
			this.user_interface = userinterface;
            _newLanguage = newLanguage;
            _languages = language;
            // The filename argument becomes pathString, the folder prefix every image save method
            // builds its paths from.
            pathString = filename;
            _device_Logos = device_icons;
            _vendor_Logo = Vendor_Logo;
            _connection_symbols = connectionSymbols;
            _device_Symbols = device_symbols;
            this.comments = comments;
            this.writeSeparateFile = writeSeparateFile;
        }

		/// <summary>
		/// Starts false for every new writer.
		/// </summary>
		public bool ok = false;

		private bool datatype_done = false;
    }
}
