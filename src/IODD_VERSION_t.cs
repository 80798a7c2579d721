using System;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace IODD_Generator
{
    /// <summary>
    /// Different versions of the IODD specification
    /// </summary>
    [Serializable]
    public enum IODD_VERSION_t
    {
        /// <summary>
        /// Version 1.1 comes first, so it is value 0 and the default.
        /// </summary>
        IODD_VERSION_11,
        IODD_VERSION_10,
    }

    public enum E_VERSION
    {
        E_VERSION_11,
        E_VERSION_10,
    }

}
