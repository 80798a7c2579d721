using System.Xml.Serialization;

namespace IODD_Generator
{
    public class Profile_Header_t
    {
        
        public string ProfileIdentification;

        public string ProfileRevision;

        public string ProfileName;

        public string ProfileSource;

        public string ProfileClassID;

        public string ISO15745Part;

        public string ISO15745Edition;

        public string ProfileTechnology;

        /// <summary>
        /// These fixed header values are written into every profile; changing any of them changes
        /// the header of every generated document.
        /// </summary>
        public Profile_Header_t()
        {
            ProfileIdentification = "IO Device Profile";

            ProfileRevision = "1.1";

            ProfileName = "Device Profile for IO Devices";

            ProfileSource = "IO-Link Consortium";

            ProfileClassID = "Device";
            
            ISO15745Part = "1";
            
            ISO15745Edition = "1";
            
            ProfileTechnology = "IODD";
        }
    }
}
