/*
 * Maps one line record from a JSON reply, whose keys the sample below shows. It carries Flag and
 * vehicle fields alongside the line's name, code, type and enterprise.
 */
namespace MonitorClient.Model.Json
{
    // {
    //"Flag":"0","lineName ":"1","lineCode":"线路编码1","lineTypeId":"01","entName":"name1" }

    public class clsJsonLineInfo
    {
        private string lineName;
        private string lineCode;
        private string lineTypeId;
        private string entName;

        public string Flag { get; set; }
        public string LineName
        {
            get { return lineName; }
            set { lineName = value; }
        }

        public string LineCode
        {
            get { return lineCode; }
            set { lineCode = value; }
        }

        public string LineTypeId
        {
            get { return lineTypeId; }
            set { lineTypeId = value; }
        }

        /// <summary>
        /// ParentEntName reads and writes the field entName, so its public name differs from the
        /// entName key in the sample JSON.
        /// </summary>
        public string ParentEntName
        {
            get { return entName; }
            set { entName = value; }
        }
        
        public string VID { get; set; }
        public string VehicleNo { get; set; }
        public string PlateColor { get; set; }
        public string LineTypeName { get; set; }
    }
}
