using System;
using System.Collections.Generic;

namespace IODD_Generator
{
    [Serializable]
    public class EventCollection_t
    {
        public List<Event_t> events;

        public List<StdEventRef_t> stdeventrefs;

        public EventCollection_t()
        {
            events = new List<Event_t>();

            stdeventrefs = new List<StdEventRef_t>();
        }
    }

    /// <summary>
    /// There is no constructor. type holds the enum's zero value and code stays null until set.
    /// </summary>
    [Serializable]
    public class Event_t
    {
        public E_EVENT_t type;

        public string code;

        public External_Text_Collection_t name;

        public External_Text_Collection_t description;

        public string userComment;

    }

    [Serializable]
    public class StdEventRef_t
    {
        public string code;
    }
}
