/*
 * Holds a safety inspection query reply as an error list, Rows of inspection records and Total as
 * text. Each record identifies the vehicle by Vid, plate, VIN code and type, and the driver by
 * name and driving number. It also holds the enterprise and point ids, gather, stop and braking
 * times, and a start speed. Every value is text, so callers handle any numbers or times
 * themselves.
 */
using System.Collections.Generic;

namespace MonitorClient.Model.Json.SecurityManagement
{
    public class clsJsonQueryMainInfoList
    {
        private List<clsJsonError> _error;

        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }
        private List<JsonQueryMainInfoListRows> _Rows;

        public List<JsonQueryMainInfoListRows> Rows
        {
            get { return _Rows; }
            set { _Rows = value; }
        }
        /// <summary>
        /// Total is a string, so a caller that needs a number must parse it and allow for null or
        /// non-numeric text.
        /// </summary>
        private string _Total;

        public string Total
        {
            get { return _Total; }
            set { _Total = value; }
        }

    }
    /// <summary>
    /// Each property wraps one private field of the same name in lower camel case, and all fields
    /// start as null.
    /// </summary>
    public class JsonQueryMainInfoListRows
    {

	    /// <summary>
	    /// GatherTime
	    /// </summary>		
        private string gatherTime;

	    public string GatherTime
	    {
		    get{ return gatherTime;}
		    set{ gatherTime=value;}
	    }

        /// <summary>
        /// StartSpeed
        /// </summary>		
        private string startSpeed;

        /// <summary>
        /// Speed and times are held as text exactly as received, with no unit or format check.
        /// </summary>
        public string StartSpeed
        {
		    get{ return startSpeed;}
		    set{ startSpeed=value;}
	    }

	    /// <summary>
	    /// EntId
	    /// </summary>		
        private string entId;

        public string EntId
        {
		    get{ return entId;}
		    set{ entId=value;}
	    }

	    /// <summary>
	    /// DrivingNumber
	    /// </summary>		
        private string drivingNumber;
        public string DrivingNumber
        {
		    get{ return drivingNumber;}
		    set{ drivingNumber=value;}
	    }

	    /// <summary>
	    /// VinCode
	    /// </summary>		
        private string vinCode;
        /// <summary>
        /// VinCode and VehicleType sit beside Vid and VehicleNo as separate vehicle details, and
        /// none of them is checked against the others.
        /// </summary>
        public string VinCode
        {
		    get{ return vinCode;}
		    set{ vinCode=value;}
	    }
        /// <summary>
        /// VehicleType
        /// </summary>		
        private string vehicleType;
        public string VehicleType
        {
            get { return vehicleType; }
            set { vehicleType = value; }
        }
	    /// <summary>
	    /// PointId
	    /// </summary>		
        private string pointId;

        public string PointId
        {
		    get{ return pointId;}
		    set{ pointId=value;}
	    }

	    /// <summary>
	    /// DriverName
	    /// </summary>		
        private string driverName;
        public string DriverName
        {
		    get{ return driverName;}
		    set{ driverName=value;}
	    }

	    /// <summary>
	    /// Vid
	    /// </summary>		
        private string vid;
        public string Vid
        {
		    get{ return vid;}
		    set{ vid=value;}
	    }

	    /// <summary>
	    /// VehicleNo
	    /// </summary>		
        private string vehicleNo;
        public string VehicleNo
        {
		    get{ return vehicleNo;}
		    set{ vehicleNo=value;}
	    }

        /// <summary>
        /// StopTime
        /// </summary>		
        private string stopTime;
        public string StopTime
        {
            get { return stopTime; }
            set { stopTime = value; }
        }

        /// <summary>
        /// BrakingTime
        /// </summary>		
        private string brakingTime;
        public string BrakingTime
        {
            get { return brakingTime; }
            set { brakingTime = value; }
        }

    }
}
