using System;
using System.Xml.Serialization;

namespace IODD_Generator
{
    [Serializable]
    public class Document_Info_t
    {
        public string copyright;

        public string version;

        public string releaseDate;

        /// <summary>
        /// Neither constructor sets releaseDate, so it stays null until assigned.
        /// </summary>
        public Document_Info_t(string copyright, string version)
        {
            this.copyright = copyright;

            this.version = version;
        }

        public Document_Info_t()
        {
            
        }
    }
}
