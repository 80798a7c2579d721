using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace IODD_Generator
{
    [Serializable]
    public class Datatype_collection_t
    {
        public List<Datatype_t> datatypes;
        
        public Datatype_collection_t()
        {
            datatypes = new List<Datatype_t>();
        }
    }

    /// <summary>
    /// The payload is typed as object, so a reader has to cast it. XmlSerializer only handles
    /// object members whose runtime types it has been told about.
    /// </summary>
    [Serializable]
    public class Datatype_t
    {
        public string id;

        public string userComment;

        public object data;

        public E_DATA_TYPE_t e_data_type;
    }

    //## - SINGLE VALUE

    [Serializable]
    public class SingleValue_t
    {
        public string value;

        public External_Text_Collection_t Name;
        
        public string userComment;
    }

    //## - VALUE RANGE

    [Serializable]
    public class ValueRange_t
    {
        /// <summary>
        /// Both bounds are strings, and nothing here checks that lower_value is at most
        /// Upper_Value.
        /// </summary>
        public string lower_value;

        public string Upper_Value;

        public External_Text_Collection_t Name;

        public string userComment;
    }

    //## - BOOLEAN

    [Serializable]
    public class BooleanT_t
    {
        public string id;

        public List<SingleValue_t> singlevalues;

        public BooleanT_t()
        {
            singlevalues = new List<SingleValue_t>();
        }
    }

    //## - UINTEGER

    [Serializable]
    public class UIntegerT_t
    {
        /// <summary>
        /// bitlength is a string and is not validated. Both value lists start empty, not null.
        /// </summary>
        public string id;

        public string bitlength;

        public List<SingleValue_t> singlevalues;

        public List<ValueRange_t> value_range;

        public UIntegerT_t()
        {
            singlevalues = new List<SingleValue_t>();

            value_range = new List<ValueRange_t>();
        }
    }

    //## - INTEGER
    [Serializable]
    public class IntegerT_t
    {
        public string id;

        public string bitlength;

        public List<SingleValue_t> singlevalues;

        public List<ValueRange_t> value_range;

        public IntegerT_t()
        {
            singlevalues = new List<SingleValue_t>();

            value_range = new List<ValueRange_t>();
        }
    }

    //## - FLOAT32

    [Serializable]
    public class Float32T_t
    {
        public string id;

        public List<SingleValue_t> singlevalues;

        public List<ValueRange_t> value_range;

        public Float32T_t()
        {
            singlevalues = new List<SingleValue_t>();

            value_range = new List<ValueRange_t>();
        }
    }

    //## - STRING

    [Serializable]
    public class StringT_t
    {
        /// <summary>
        /// fixedlength and encoding are null until set; no default encoding is supplied.
        /// </summary>
        public string id;

        public string fixedlength;

        public string encoding;
    }

    //## - OCTET STRING

    [Serializable]
    public class OctetStringT_t
    { 
        public string id;

        public string fixedlength;
    }

    //## - TIME

    [Serializable]
    public class TimeT_t
    {
        public string id;
    }

    //## - TIMESPAN

    [Serializable]
    public class TimeSpanT_t
    {
        public string id;
    }

    //## - ARRAY

    [Serializable]
    public class ArrayT_t
    {
        /// <summary>
        /// Here subindex access support is a string, while SubindexAccessSupported_t holds it as a
        /// bool.
        /// </summary>
        public string id;

        public string subindexaccesssupported;

        public string count;

        /// <summary>
        /// The element type is an enum value, but the element's details go in data as an untyped
        /// object.
        /// </summary>
        public E_DATA_TYPE_t simpledatatype;

        public object data;

        public string userComment;
    }

    [Serializable]
    public class SubindexAccessSupported_t
    {
        public bool subindexaccessupported;
    }

    //## - RECORD

    [Serializable]
    public class RecordT_t
    {
        public string id;

        public string subindexaccesssupported;

        public string bitlength;

        public List<RecordItem_t> record_items;

        /// <summary>
        /// record_items starts empty, so an unfilled record has zero items rather than a null list.
        /// </summary>
        public RecordT_t()
        {
            record_items = new List<RecordItem_t>();
        }
    }

    //## - PROCESSDATA INPUT OUTPUT

    [Serializable]
    public class ProcessDataInOutUnion_t
    {
        public string id;
    }
}
