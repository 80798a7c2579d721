using System;
using System.Collections.Generic;

namespace IODD_Generator
{
    [Serializable]
    public class ErrorTypeCollection_t
    {
        public List<ErrorType_t> errors;

        public List<StdErrorTypeRef_t> stdErrortypeRefs;

        public ErrorTypeCollection_t()
        {
            errors = new List<ErrorType_t>();

            stdErrortypeRefs = new List<StdErrorTypeRef_t>();
        }
    }

    [Serializable]
    public class ErrorType_t
    {
        public string additionalCode;

        public External_Text_Collection_t name;

        public string code;

        public External_Text_Collection_t description;

        public string userComment;

        public ErrorType_t()
        {
            // New custom error types default to code "129".
            code = "129";
        }
    }

    [Serializable]
    public class StdErrorTypeRef_t
    { 
        public string additionalCode;

        public string code;

        /// <summary>
        /// Standard error references always get code "128"; only additionalCode varies.
        /// </summary>
        public StdErrorTypeRef_t(string additionalCode)
        {
            this.additionalCode = additionalCode;

            code = "128";
        }
    }
}
