/*
 * Holds the data for one vehicle node: its line, enterprise and team, identity and plate, device
 * addresses, position, speed, mileage, fuel and engine readings, timestamps and online state.
 * Every member is a string with a plain getter and setter. No value is parsed, checked or
 * defaulted here, so conversion is left to whoever reads it.
 */
using System;

namespace MonitorClient.Model
{    
    /// <summary>
    /// [Serializable] marks the class for runtime serialization, and since every field is a string,
    /// no member type prevents it.
    /// </summary>
    [Serializable]
    public class clsTreeVehicleNodeEntity
    {
       
        /// <summary>
        /// These private fields back the lower-case properties below one to one; the
        /// auto-properties at the end have no named fields.
        /// </summary>
        private string _lineName;
        private string _entId;
        private string _vid;
        private string _CorpName;
        private string _TeamName;
        private string _vehicleNo;
        private string _plateColor;
        private string _oemCode;
        private string _commaddr;       
        private string _lat;       
        private string _lon;       
        private string _maplon;    
        private string _maplat;       
        private string _elevation;       
        private string _direction;       
        private string _gpsSpeed;       
        private string _mileage;        
        private string _oilMeasure;       
        private string _oilInstant;       
        private string _oilTotal;       
        private string _engineRotateSpeed;       
        private string _utc;       
        private string _basestatus;       
        private string _isOnLine;        

        /// <summary>
        /// The property names mix lower case and Pascal case, so anything that looks them up by
        /// name must use these exact spellings.
        /// </summary>
        public string lineName
        {
            get { return _lineName; }
            set { _lineName = value; }
        }

        public string entId
        {
            get { return _entId; }
            set { _entId = value; }
        }

        public string vid
        {
            get { return _vid; }
            set { _vid = value; }
        }

        public string CorpName
        {
            get { return _CorpName; }
            set { _CorpName = value; }
        }

        public string TeamName
        {
            get { return _TeamName; }
            set { _TeamName = value; }
        }

        public string vehicleNo
        {
            get { return _vehicleNo; }
            set { _vehicleNo = value; }
        }

        public string plateColor
        {
            get { return _plateColor; }
            set { _plateColor = value; }
        }

        public string oemCode
        {
            get { return _oemCode; }
            set { _oemCode = value; }
        }

        public string commaddr
        {
            get { return _commaddr; }
            set { _commaddr = value; }
        }

        /// <summary>
        /// Two coordinate pairs are kept as text: lat and lon, and the separate maplon and maplat.
        /// They are independent, and setting one does not update the other.
        /// </summary>
        public string lat
        {
            get { return _lat; }
            set { _lat = value; }
        }

        public string lon
        {
            get { return _lon; }
            set { _lon = value; }
        }

        public  string maplon
        {
            get { return _maplon; }
            set { _maplon = value; }
        }

        public string maplat
        {
            get { return _maplat; }
            set { _maplat = value; }
        }

        public string elevation
        {
            get { return _elevation; }
            set { _elevation = value; }
        }

        public string direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        /// <summary>
        /// gpsSpeed, mileage and the oil and engine values are strings, so an absent reading is
        /// null or empty rather than zero.
        /// </summary>
        public string gpsSpeed
        {
            get { return _gpsSpeed; }
            set { _gpsSpeed = value; }
        }

        public string mileage
        {
            get { return _mileage; }
            set { _mileage = value; }
        }
      
        public string oilMeasure
        {
            get { return _oilMeasure; }
            set { _oilMeasure = value; }
        }

        public string oilInstant
        {
            get { return _oilInstant; }
            set { _oilInstant = value; }
        }

        public string oilTotal
        {
            get { return _oilTotal; }
            set { _oilTotal = value; }
        }

        public string engineRotateSpeed
        {
            get { return _engineRotateSpeed; }
            set { _engineRotateSpeed = value; }
        }
      
        /// <summary>
        /// utc and SysUTC are separate members and are not kept in step.
        /// </summary>
        public string utc
        {
            get { return _utc; }
            set { _utc = value; }
        }

        public string basestatus
        {
            get { return _basestatus; }
            set { _basestatus = value; }
        }

        /// <summary>
        /// isOnLine is text, not a bool, so checks compare its string value.
        /// </summary>
        public string isOnLine
        {
            get { return _isOnLine; }
            set { _isOnLine = value; }
        }


        /// <summary>
        /// The auto-properties below start as null, like the field-backed ones.
        /// </summary>
        public string VehicleParentId { get; set; }
        public string G3commaddr { get; set; }
        public string DvrID { get; set; }
        public string Positioning { get; set; }   
        public string SysUTC { get; set; }   
        public string EntType { get; set; } 
        

    }
   
}
