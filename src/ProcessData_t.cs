using System;
using System.Collections.Generic;

namespace IODD_Generator
{
    /// <summary>
    /// condition, processdatain and processdataout are never created here. Each is null until
    /// assigned, so readers must handle a missing direction.
    /// </summary>
    [Serializable]
    public class ProcessData_t
    {
        public string id;

        public string userComment;

        public Process_Data_condition_t condition;

        public Process_Data_inout_t processdatain;

        public Process_Data_inout_t processdataout;
    }

    [Serializable]
    public class Process_data_collection_t
    {
        public List<ProcessData_t> processdata;

        public Process_data_collection_t()
        {
            processdata = new List<ProcessData_t>();
        }
    }

    //## - Condition

    [Serializable]
    public class Process_Data_condition_t
    {
        public string variableid;

        public string subindex;

        public string value;
    }

    //## - Process Data In/Out
    [Serializable]
    public class Process_Data_inout_t
    {
        public string id;

        /// <summary>
        /// The bit length is a string and is not checked against the datatype it sits beside.
        /// </summary>
        public string bitLength;

        public Datatype_t datatype;

        public External_Text_Collection_t name;
	
    }
}
