/*
 * Holds the deserialized result of a vehicle lookup: a wrapper class carries an error list, a
 * total and a list of rows, and each row is a VehicleForNameInfo with vehicle, terminal, maker and
 * enterprise fields. Both classes only store values through plain get/set properties backed by
 * private fields, so nothing is validated, converted or defaulted, and every list starts out null
 * until assigned.
 */
using System;
using System.Collections.Generic;

namespace MonitorClient.Model.Json.SecurityManagement
{
    /// <summary>
    /// 车机/状态/厂商/企业车队连表查询  
    /// 显示内容：
    /// prodCode 状态代码
    /// isonline 车机是否在线状态
    /// entId 企业ID
    /// entName 企业名称
    /// oemCode 厂商代码 
    /// oemName 厂商名称  
    /// vid 车辆id  
    /// vehicleNo 车牌号  
    /// 查询条件：
    /// vId 车辆ID 
    /// vehicleNo 车牌号
    /// entId 企业ID
    /// entName 企业名称
    /// teamId 车队ID
    /// teamName 车队名称
    /// isOnline 车机是否在线状态(0,不在线;1,在线)
    /// </summary>
    public class clsJsonSelectVehicleForName
    {
        /// <summary>
        /// Stays null unless the payload sets it, so callers must test for null before looking for
        /// entries.
        /// </summary>
        private List<clsJsonError> _error;
        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }
        /// <summary>
        /// Total is kept as text, so a count such as "25" must be parsed by the caller, and a
        /// missing value leaves it null rather than 0.
        /// </summary>
        private String total;

        public String Total
        {
            get { return total; }
            set { total = value; }
        }
        /// <summary>
        /// Rows has no initializer, so an absent result may leave it null instead of an empty list.
        /// </summary>
        private List<VehicleForNameInfo> rows;

        public List<VehicleForNameInfo> Rows
        {
            get { return rows; }
            set { rows = value; }
        }
    }

    /// <summary>
    /// Every value in a row is a string, the online flags and identifiers included, so any numeric
    /// or yes/no meaning is left to the consumer.
    /// </summary>
    public class VehicleForNameInfo
    {
        private String plateColor;

        public String PlateColor
        {
            get { return plateColor; }
            set { plateColor = value; }
        }
        private String isonline;

        public String Isonline
        {
            get { return isonline; }
            set { isonline = value; }
        }
        private String entId;

        public String EntId
        {
            get { return entId; }
            set { entId = value; }
        }
        private String prodCode;

        public String ProdCode
        {
            get { return prodCode; }
            set { prodCode = value; }
        }
        /// <summary>
        /// Isonline, Isonline_y and Isonline_n are three independent strings, and no code here
        /// keeps them consistent with one another.
        /// </summary>
        private String isonline_y;

        public String Isonline_y
        {
            get { return isonline_y; }
            set { isonline_y = value; }
        }
        private String oemCode;

        public String OemCode
        {
            get { return oemCode; }
            set { oemCode = value; }
        }
        private String isonline_n;

        public String Isonline_n
        {
            get { return isonline_n; }
            set { isonline_n = value; }
        }
        private String oemName;

        public String OemName
        {
            get { return oemName; }
            set { oemName = value; }
        }
        /// <summary>
        /// Vindex is stored exactly as given, with no link kept to Vid or VinCode.
        /// </summary>
        private String vindex;

        public String Vindex
        {
            get { return vindex; }
            set { vindex = value; }
        }
        private String vinCode;

        public String VinCode
        {
            get { return vinCode; }
            set { vinCode = value; }
        }
        private String entName;

        public String EntName
        {
            get { return entName; }
            set { entName = value; }
        }
        private String vehicleType;

        public String VehicleType
        {
            get { return vehicleType; }
            set { vehicleType = value; }
        }
        private String terSoftver;

        public String TerSoftver
        {
            get { return terSoftver; }
            set { terSoftver = value; }
        }
        private String vid;

        public String Vid
        {
            get { return vid; }
            set { vid = value; }
        }
        private String pentName;

        public String PentName
        {
            get { return pentName; }
            set { pentName = value; }
        }
        private String vehicleNo;

        public String VehicleNo
        {
            get { return vehicleNo; }
            set { vehicleNo = value; }
        }
        private String innerCode;

        public String InnerCode
        {
            get { return innerCode; }
            set { innerCode = value; }
        }
    }
}
