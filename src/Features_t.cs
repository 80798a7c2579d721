using System;
using System.Collections.Generic;

namespace IODD_Generator
{
    /// <summary>
    /// Block-parameter and data-storage support are strings. supportedAccessLocks is never created
    /// here, so it is null unless assigned.
    /// </summary>
    [Serializable]
    public class Features_t
    {
        public string blockParameter;

        public string dataStorage;

        public List<string> profileCharacteristic;

        public supportedAccessLocks_t supportedAccessLocks;

        public Features_t()
        {
            profileCharacteristic = new List<string>();
        }
    }

    [Serializable]
    public class supportedAccessLocks_t
    { 
        public string parameter;

        public string dataStorage;

        public string localParameterization;

        public string localUserInterface;

    }
}
