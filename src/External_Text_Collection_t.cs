using System;
using System.Xml.Serialization;

namespace IODD_Generator
{
    [Serializable]
    public class External_Text_Collection_t
    {
        public string textId;

        public string value;

        public External_Text_Collection_t(string textId, string value)
        {
            this.value = value;

            this.textId = textId;
        }

        /// <summary>
        /// The text id is "I" followed by HelperClass.GetRandomId(). Two texts get different ids
        /// only when that call returns different values.
        /// </summary>
        public External_Text_Collection_t(string value)
        {
            this.value = value;

            this.textId = "I" + HelperClass.GetRandomId();
        }

        /// <summary>
        /// Both textId and value stay null.
        /// </summary>
        public External_Text_Collection_t()
        { 
        }
    }
}
