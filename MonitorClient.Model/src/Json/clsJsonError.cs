/*
 * Holds one error entry from a JSON reply, a message and a level, both strings; several reply
 * classes here keep lists of these.
 */
using System.Runtime.Serialization;

namespace MonitorClient.Model.Json
{
    public class clsJsonError
    {
        private string _errorMessage;
        private string _errorLevel;

        [DataMember]
        public string errorMessage
        {
            get { return _errorMessage; }
            set { _errorMessage = value; }
        }

        [DataMember]
        public string errorLevel
        {
            get { return _errorLevel; }
            set { _errorLevel = value; }
        }

    }
}
