/*
 * Holds one driver's record from a JSON reply. A Flag and an error list give status, followed by
 * name, sex, phone, card, vehicle, business and department identifiers, address, DriverNo and
 * ArchiveNo. It is a single record, not a Rows list, and every field is a string with plain
 * accessors.
 */
using System.Collections.Generic;

namespace MonitorClient.Model.Json
{
    public class clsJsonPilotInfo
    {
        private List<clsJsonError> _error;
        private string staffName;
        private string sex;
        private string mobilephone;
        private string cardId;
        private string vehicleNo;
        private string bussinessId;
        private string drivercardDep;
        private string address;
       
        public string Flag { get; set; }
        /// <summary>
        /// error has no initializer and is null until set.
        /// </summary>
        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }

        public string StaffName
        {
            get { return staffName; }
            set { staffName = value; }
        }

        public string Sex
        {
            get { return sex; }
            set { sex = value; }
        }

        public string Mobilephone
        {
            get { return mobilephone; }
            set { mobilephone = value; }
        }

        /// <summary>
        /// CardId is text, so any leading zeros are kept.
        /// </summary>
        public string CardId
        {
            get { return cardId; }
            set { cardId = value; }
        }

        public string VehicleNo
        {
            get { return vehicleNo; }
            set { vehicleNo = value; }
        }

        public string BussinessId
        {
            get { return bussinessId; }
            set { bussinessId = value; }
        }

        public string DrivercardDep
        {
            get { return drivercardDep; }
            set { drivercardDep = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

        /// <summary>
        /// DriverNo and ArchiveNo are auto-properties, unlike the field-backed members above, but
        /// they behave the same.
        /// </summary>
        public string DriverNo { get; set; }
        public string ArchiveNo { get; set; }
    }
}
