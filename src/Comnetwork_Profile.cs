using System;
using System.Collections.Generic;

namespace IODD_Generator
{
    /// <summary>
    /// Holds the communication profile. The constructor sets the revision to "V1.1" and builds the
    /// transport layer; compatibleWith and the four config fields stay null until they are
    /// assigned.
    /// </summary>
    [Serializable]
    public class CommnetworkProfile_t
    {
        public string iolinkRevision;

        public string compatibleWith;

        public TransportLayers_t transportLayer;

        public Config config1;

        public Config config2;

        public Config config3;

        public Config7 config7;

        public CommnetworkProfile_t()
        {
            iolinkRevision = "V1.1";

            // Each constructor in this chain creates the next object, down to an empty connections
            // list, so connections can be added to a new profile without null checks.
            transportLayer = new TransportLayers_t();
        }
    }

    //COMMPROFILE
    [Serializable]
    public class TransportLayers_t
    {
        public PhysicalLayer_t physicalLayer;

        public TransportLayers_t()
        {
            physicalLayer = new PhysicalLayer_t();
        }
    }

    [Serializable]
    public class PhysicalLayer_t
    {
        /// <summary>
        /// Bitrate, cycle time and the flags below are kept as strings and never parsed or
        /// range-checked here.
        /// </summary>
        public string bitrate;

        public string minCycletime;

        public string sioSupported;

        public string mSequencecapability;

        public string physics;

        public List<Connection_t> connections;

        public PhysicalLayer_t()
        {
            connections = new List<Connection_t>();
        }
    }

    [Serializable]
    public class Connection_t
    {
        public string connectionSymbol;

        public List<string> productIds;

        public External_Text_Collection_t description;

        public string ConnectionType;

        /// <summary>
        /// There are nine fixed wire slots, not a list; any slot that is never assigned stays null.
        /// </summary>
        public Wire_t Wire1;

        public Wire_t Wire2;

        public Wire_t Wire3;

        public Wire_t Wire4;

        public Wire_t Wire5;

        public Wire_t Wire6;

        public Wire_t Wire7;

        public Wire_t Wire8;

        public Wire_t Wire9;

        public Connection_t()
        {
            productIds = new List<string>();
        }
    }

    [Serializable]
    public class Wire_t
    {
        public string color;

        public string function;

        public External_Text_Collection_t name;

        public Wire_t()
        {
        }

        /// <summary>
        /// This constructor sets only color and function; name stays null.
        /// </summary>
        public Wire_t(string color, string function)
        {
            this.color = color;

            this.function = function;
        }
    }

    // TEST CONFIG

    [Serializable]
    public class TestConfig_t
    {
        public string index;
    }

    [Serializable]
    public class Config : TestConfig_t
    {
        public string testValue;
    }

    [Serializable]
    public class Config7 : TestConfig_t
    {
        public List<Event_Trigger_t> eventtrigger;

        public Config7()
        {
            eventtrigger = new List<Event_Trigger_t>();
        }
    }

    [Serializable]
    public class Event_Trigger_t
    {
        public string appearValue;

        public string disappearValue;

        /// <summary>
        /// This is the only constructor, so both values must be supplied whenever a trigger is
        /// created.
        /// </summary>
        public Event_Trigger_t(string _appearValue, string _disappearValue)
        {
            appearValue = _appearValue;

            disappearValue = _disappearValue;
        }
    }
}
