/*
 * Models a login response and its error shape. UserEntity carries a Result string, a ResultMsg and
 * a nested UserBean with the account, its organization (TbOrgInfo), its roles (a SysSpRole list
 * and a roles dictionary) and its menu entries. ErrorEntity stands apart: it holds a message, a
 * level and a list of further ErrorEntity items, so errors can nest. None of these classes
 * validates or converts its values; they only hold data.
 */
using System;
using System.Collections.Generic;

namespace TruckMonitor.Entity
{
    /// <summary>
    /// 登录返回实体
    /// </summary>
    public class ErrorEntity
    {
        public string ErrorMessage { get; set; }
        public string ErrorLevel { get; set; }
        /// <summary>
        /// A public field rather than a property, and of the same type as its owner, so an error
        /// can hold child errors to any depth; it stays null unless assigned.
        /// </summary>
        public  List<ErrorEntity> error;
    }
     public class UserEntity {

       
        
        public string Result { get; set; }
        public string ResultMsg { get; set; }
        
        public UserBean userBean { get; set; }

        /// <summary>
        /// Declared inside UserEntity, so code elsewhere refers to it as UserEntity.UserBean; its
        /// members keep lower-case names.
        /// </summary>
        public class UserBean {
           

            
            public long id { get; set; }

          
            public long orgId { get; set; }

          
            public string orgName { get; set; }

          
            public string orguintName { get; set; }

           
            public string opLoginname { get; set; }

        
            public string opPass { get; set; }

        
            public string opAuthcode { get; set; }

          
            public string opName { get; set; }

           
            /// <summary>
            /// opSuper, opSex and opStatus are unsigned, so they cannot hold negative values.
            /// </summary>
            public uint opSuper { get; set; }

         
            public uint opSex { get; set; }

           
            /// <summary>
            /// Dates and times in this class, such as opBirth, opStartutc, createUtc and opEndutc,
            /// are long values, not DateTime.
            /// </summary>
            public long opBirth { get; set; }

       
            public string opAddress { get; set; }

         
            public string opMobile { get; set; }

          
            public string opPhone { get; set; }

        
            public string opFax { get; set; }

            
            public string opEmail { get; set; }

            
            public string opIdentityId { get; set; }

            
            public string opDuty { get; set; }

            
            public string opWorkid { get; set; }

            
            public long opStartutc { get; set; }

            
            public string opMem { get; set; }

            
            public long createBy { get; set; }

            
            public long createUtc { get; set; }

          
            public long updateBy { get; set; }

          
            public long updateUtc { get; set; }

            
            public string opZip { get; set; }

         
            public uint opStatus { get; set; }


            public string photo { get; set; }
            /// <summary>
            /// 账户到期时间
            /// </summary>
            public long opEndutc { get; set; }

            public long areaCount { get; set; }
            public long vehicleCount { get; set; }

            /// <summary>
            /// orgCode is a string here, while UserCacheEntity.OrgCode is a nullable long; likewise
            /// TbOrgInfo.OrgLevel is a string against the long orgLevel below.
            /// </summary>
            public string orgCode { get; set; }
            public long orgLevel { get; set; }
            public string workUnit { get; set; }
            public TbOrgInfo tbOrgInfo { get; set; }
            public List<SysSpRole> sysSpRole { get; set; }

            /// <summary>
            /// Starts as null, since no initializer creates the dictionary or the menu list.
            /// </summary>
            public Dictionary<string, List<string>> roles { get; set; }
            public List<string> menu { get; set; }
            /// <summary>
            /// firstlogin and the ukey-related flags below are strings, not booleans, so callers
            /// compare text values.
            /// </summary>
            public string firstlogin { get; set; }

            public string pwd { get; set; }
            public string isUKeyLogin { get; set; }
            public string ukeyAuditVehicle { get; set; }
            public string ukeyFlag { get; set; }
            public string ukey { get; set; }
            public string ukeyLogin { get; set; }
            public string auditFun { get; set; }
            public string useVehicleFun { get; set; }
            public string newVehicleFun { get; set; }


        }
        /// <summary>
        /// 职位
        /// </summary>
        public class SysSpRole {
            public string GradeLevel { get; set; }
            public string AreaType { get; set; }
            public long CreateBy { get; set; }
            public long CreateUtc { get; set; }
            public long Id { get; set; }
            public long OpId { get; set; }
            public string RoleDesc { get; set; }
            public string RoleName { get; set; }
            public long Type { get; set; }
            public long UpdateBy { get; set; }
            public long UpdateUtc { get; set; }

        }
        /// <summary>
        /// Id and ParentId are longs, while the code, level and type fields are strings.
        /// </summary>
        public class TbOrgInfo {
            public long CreateUtc {get;set;}
            public long Id { get; set; }
            public string OrgAddress { get; set; }
            public string OrgCfax { get; set; }
            public string OrgCity { get; set; }
            public string OrgCmail { get; set; }
            public string OrgCname { get; set; }
            public string OrgCno { get; set; }
            public string OrgCode { get; set; }
            public string OrgCountry { get; set; }
            public string OrgCphone { get; set; }
            public string OrgCzip { get; set; }
            public string OrgLevel { get; set; }
            public string OrgLogo { get; set; }
            public string OrgMem { get; set; }
            public string OrgName { get; set; }
            public string OrgProvince { get; set; }
            public string OrgShortname { get; set; }
            public string OrgType { get; set; }
            public long ParentId { get; set; }
            public string Url { get; set; }
        }

    }
}
