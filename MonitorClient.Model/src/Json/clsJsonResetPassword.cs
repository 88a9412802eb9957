/*
 * Models the reply to a password reset: a Flag, an error list that is null until set, and a
 * DisplayMessage string.
 */
using System.Collections.Generic;
using MonitorClient.Model;

namespace MonitorClient.Model.Json
{
    public class clsJsonResetPassword
    {
        private List<clsJsonError> _error;
        private string displayMessage;
       
        public string Flag { get; set; }
        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }
        public string DisplayMessage
        {
            get { return displayMessage; }
            set { displayMessage = value; }
        }

    }
}
