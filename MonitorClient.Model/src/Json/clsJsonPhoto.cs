/*
 * Represents a photo query reply. clsJsonPhoto holds an error list and Rows of clsJsonPhotoInfo.
 * Each row describes one media item with its enterprise, vehicle, memo, overload marker, map
 * coordinates and address. Unlike several other reply classes here, it has no Flag property.
 */
using System.Collections.Generic;

namespace MonitorClient.Model.Json
{
    public class clsJsonPhoto
    {
        private List<clsJsonError> _error;
        private List<clsJsonPhotoInfo> _rows;
        /// <summary>
        /// Both lists lack initializers and are null until assigned.
        /// </summary>
        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }

        public List<clsJsonPhotoInfo> Rows
        {
            get { return _rows; }
            set { _rows = value; }
        }
    }

    public class clsJsonPhotoInfo
    {

        private string mediaId;
        private string entId;
        private string memo;
        private string entName;
        private string vehicleNo;
        private string isOverload;
        private string maplon;
        private string maplat;
        private string address;


        public string MediaId
        {
            get { return mediaId; }
            set { mediaId = value; }
        }

        public string EntId
        {
            get { return entId; }
            set { entId = value; }
        }

        public string Memo
        {
            get { return memo; }
            set { memo = value; }
        }

        public string EntName
        {
            get { return entName; }
            set { entName = value; }
        }

        public string VehicleNo
        {
            get { return vehicleNo; }
            set { vehicleNo = value; }
        }

        /// <summary>
        /// IsOverload is a string rather than a bool, so callers compare its text value.
        /// </summary>
        public string IsOverload
        {
            get { return isOverload; }
            set { isOverload = value; }
        }

        /// <summary>
        /// The coordinates are strings and must be parsed before any numeric use.
        /// </summary>
        public string Maplon
        {
            get { return maplon; }
            set { maplon = value; }
        }

        public string Maplat
        {
            get { return maplat; }
            set { maplat = value; }
        }

        public string Address
        {
            get { return address; }
            set { address = value; }
        }

    }
}
