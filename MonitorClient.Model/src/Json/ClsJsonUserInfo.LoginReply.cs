/*
 * Reads a login reply into three parts: the functions the operator may use, the operator record
 * and the operator's roles. Generate parses the text once, takes the flag value and the three
 * members under rows, then passes each member's JSON text to Json.NET to fill the matching class
 * by field name. The field initialisers give empty lists and an empty operator to instances made
 * with new, and Generate replaces all three with what the reply holds.
 */
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace MonitorClient.Model.Json
{
    public class CLSJsonUserInfo
    {
        public string Flag = string.Empty;
        public List<SysFunction> sysFunctionArray = new List<SysFunction>();
        public SysSpOperator sysSpOperator = new SysSpOperator();
        public List<SysSpRole> sysSpRoleArray = new List<SysSpRole>();

        /// <summary>
        /// Example: for
        /// {"flag":"1","rows":{"sysFunctionArray":[],"sysSpOperator":{"opId":"7"},"sysSpRoleArray":[{"roleId":"2"}]}}
        /// the result has Flag "1", no functions, opId "7" and one role with roleId "2". Malformed
        /// text makes JObject.Parse throw. A missing flag or rows key yields a null token, and the
        /// calls made on it then throw NullReferenceException.
        /// </summary>
        public static CLSJsonUserInfo Generate(string strJson)
        {
            CLSJsonUserInfo info = new CLSJsonUserInfo();
            JObject jsonObj = JObject.Parse(strJson);

            // ToString on a string value gives its bare text without quotes. On the nested members
            // below it gives their JSON text, which is then parsed a second time.
            info.Flag = jsonObj["flag"].ToString();
            string jsonFunc = jsonObj["rows"]["sysFunctionArray"].ToString();
            string jsonOpe = jsonObj["rows"]["sysSpOperator"].ToString();
            string jsonRole = jsonObj["rows"]["sysSpRoleArray"].ToString();

            info.sysFunctionArray = JsonConvert.DeserializeObject<List<SysFunction>>(jsonFunc);
            info.sysSpOperator = JsonConvert.DeserializeObject<SysSpOperator>(jsonOpe);
            info.sysSpRoleArray = JsonConvert.DeserializeObject<List<SysSpRole>>(jsonRole);

            return info;
        }
    }

    public class CLSJsonUserRows
    {
        public List<SysFunction> sysFunctionArray = new List<SysFunction>();
        public SysSpOperator sysSpOperator = new SysSpOperator();
        public List<SysSpRole> sysSpRoleArray = new List<SysSpRole>();
    }

    /// <summary>
    /// Json.NET fills these public fields by matching member names, so renaming a field stops it
    /// being filled, and a member absent from the reply leaves its field null.
    /// </summary>
    public class SysSpOperator
    {
        public string opId;
        public string entId;
        public string entName;
        public string opLoginname;
        public string opPass;
        public string opAuthcode;
        public string opName;
        public string opSuper;
        public string opSex;
        public string opBirth;
        public string opCountry;
        public string opProvince;
        public string opCity;
        public string opAddress;
        public string opMobile;
        public string opPhone;
        public string opFax;
        public string opEmail;
        public string opIdentityId;
        public string opDuty;
        public string opWorkid;
        public string opStartutc;
        public string opType;
        public string opMem;
        public string createBy;
        public string createTime;
        public string updateBy;
        public string updateTime;
        public string enableFlag;
        public string opZip;
        public string opStatus;
        public string isMember;
        public string imsi;
        public string photo;
        public string opEndutc;
        public string uukey;
    }

    public class SysFunction
    {
        public string funId;
        public string funName;
        public string funEname;
        public string funUri;
        public string funImg;
        public string funParentId;
        public string funCbs;
        public string funLevel;
        public string funIdx;
        public string funFlag;
        public string funRun;
        public string mem;
        public string createBy;
        public string createTime;
        public string updateBy;
        public string updateTime;
        public string enableFlag;
    }

    public class SysSpRole
    {
        public string roleId;
        public string roleName;
        public string roleType;
    }
}
