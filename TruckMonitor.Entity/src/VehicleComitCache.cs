/*
 * Holds per-vehicle audit data keyed by vID. Equality and hashing use vID alone, and Reset
 * refreshes the other fields from another instance.
 */
using System;

namespace TruckMonitor.Entity
{
    public class VehicleComitCache
    {
            public long vID { get; set; }
            public int AuditStatus { get; set; }

            public long ValidToTime { get; set; }

            public string RoadTransport { get; set; }
            public DateTime UpdateTime { get; set; }

            public string OldRoadTransport { get; set; }
            public string uID { get; set; }
            public long auditVersion { get; set; }
            public string UKEYID { get; set; }
            public long areaCode { get; set; }
        /// <summary>
        /// Two instances with vID 42 are equal even if their AuditStatus differs; null or an object
        /// of another type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            VehicleComitCache cache = obj as VehicleComitCache;
            return cache != null && cache.vID == this.vID;

        }
        public override int GetHashCode()
        {
            return vID.GetHashCode();
        }
        /// <summary>
        /// Copies every field except vID and OldRoadTransport, so the hash code stays the same. A
        /// null argument throws NullReferenceException.
        /// </summary>
        public void Reset(VehicleComitCache cache)
        {
            this.RoadTransport = cache.RoadTransport;
            this.uID = cache.uID;
          
            this.UKEYID = cache.UKEYID;
            this.UpdateTime = cache.UpdateTime;
            this.ValidToTime = cache.ValidToTime;
            this.AuditStatus = cache.AuditStatus;
            this.auditVersion = cache.auditVersion;
            this.areaCode = cache.areaCode;
        }
    }
}
