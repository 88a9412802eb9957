/*
 * Holds cached user records, and UserCacheListEntity wraps them as a Rows list. Every numeric
 * field is nullable, so a missing value stays null rather than zero.
 */
using System.Collections.Generic;

namespace TruckMonitor.Entity
{
    public class UserCacheListEntity { 
        public List<UserCacheEntity>  Rows { get; set; }
    }
    public class UserCacheEntity
    {
        
        
        public long? Id { get; set; }
        public long? OrgLevel { get; set; }
        public long? OrgId { get; set; }
        /// <summary>
        /// Unlike orgCode in UserEntity.UserBean, which is a string, this code is a nullable
        /// number.
        /// </summary>
        public long? OrgCode { get; set; }
        public string OpName { get; set; }
        public string OpLoginName { get; set; }
        public string OpPass { get; set; }

        public long? OpEndutc { get; set; }

        public string UKey { get; set; }

        public string AuditFun { get; set; }

        public string UseVehicleFun { get; set; }

        public string NewVehicleFun { get; set; }

    }
}
