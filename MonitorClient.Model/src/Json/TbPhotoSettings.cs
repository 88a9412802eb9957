/*
 * Holds the typed shape of two list replies. TbPhotoSettings wraps rows of TbPhotoSettingsContext,
 * and each of those rows can carry its own list of TbPhotoSettingsDetail. TbPhotoSettingsDetails
 * wraps detail rows directly. Both wrappers pair a string Flag and an int Total with the row list.
 * No logic runs here: whatever reads the reply fills the values, and the caller consumes them.
 */
using System.Collections.Generic;

namespace MonitorClient.Model.Json
{
    public class TbPhotoSettings
    {
        public string Flag { get; set; }
        public int Total { get; set; }
        /// <summary>
        /// Rows is a public field that starts as an empty list, so a new instance reports zero rows
        /// rather than null. A reader that assigns null still replaces it.
        /// </summary>
        public List<TbPhotoSettingsContext> Rows = new List<TbPhotoSettingsContext>();

    }
    public class TbPhotoSettingsContext
    {
        public string autoId { get; set; }
        public string vid { get; set; }
        public string timingFlag { get; set; }
        private string timeInterval { get; set; }
        public string distanceFlag { get; set; }
        public string distanceInterval { get; set; }
        public string doorFlag { get; set; }
        public string alarmFlag { get; set; }
        public int timedistFlag { get; set; }
        public string createName { get; set; }
        public long createTime { get; set; }
        public string updateName { get; set; }
        public long updateTime { get; set; }
        public string autoFlag { get; set; }
        /// <summary>
        /// Unlike the wrappers' Rows, detailList has no initializer and stays null until set.
        /// </summary>
        public List<TbPhotoSettingsDetail> detailList { get; set; }
        public string sendStatus { get; set; }
        public string vehicleNo { get; set; }
        public string plateColor { get; set; }
        public string oemCode { get; set; }
        public string commaddr { get; set; }
        public string g3commaddr { get; set; }
        public string dvrId { get; set; }
        public string entId { get; set; }
        public string entName { get; set; }
        public string teamId { get; set; }
        public string teamName { get; set; }
        public string sendType { get; set; }

    }
    public class TbPhotoSettingsDetails
    {
        public string Flag { get; set; }
        public int Total { get; set; }
        public List<TbPhotoSettingsDetail> Rows = new List<TbPhotoSettingsDetail>();

    }
    public class TbPhotoSettingsDetail
    {
        public string detailId { get; set; }
        public string settingId { get; set; }
        public string vid { get; set; }
        /// <summary>
        /// The intervals are int here, while the context class holds distanceInterval as a string,
        /// so values moving between the two need conversion.
        /// </summary>
        public int timingInterval { get; set; }
        public int distanceInterval { get; set; }
        public string beginTime { get; set; }
        public string endTime { get; set; }
        public string enableFlag { get; set; }
        public string timingFlag { get; set; }
        public string distanceFlag { get; set; }
        public string isNew { get; set; }
        public string terType { get; set; }

    }
}
