/*
 * Describes tree-shaped JSON in two forms. clsJsonTree is a root node with short-named string
 * fields, an error list and a c list of c_List children, and c_List repeats the same fields with
 * its own c list, so nesting can go to any depth. JTreeNode is a second node shape with readable
 * field names, a nodeList of children and a Parent reference, and Root wraps a list of such nodes
 * with a Flag.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 树状列表json对象
    /// </summary>
    public class clsJsonTree
    {
        /// <summary>
        /// Only the root class has error, so child c_List nodes carry none.
        /// </summary>
        private List<clsJsonError> _error;
        public List<clsJsonError> error
        {
            get { return _error; }
            set { _error = value; }
        }

        /// <summary>
        /// i, n, t, p, s, ov, pv, oem and tel are plain strings passed in and out unchanged.
        /// </summary>
        private string _i;
        [DataMember]
        public string i
        {
            get { return _i; }
            set { _i = value; }
        }

        private string _n;
        [DataMember]
        public string n
        {
            get { return _n; }
            set { _n = value; }
        }

        private string _t;
        [DataMember]
        public string t
        {
            get { return _t; }
            set { _t = value; }
        }

        private string _p;
        [DataMember]
        public string p
        {
            get { return _p; }
            set { _p = value; }
        }

        private string _s;
        [DataMember]
        public string s
        {
            get { return _s; }
            set { _s = value; }
        }

        private string _ov;
        [DataMember]
        public string ov
        {
            get { return _ov; }
            set { _ov = value; }
        }

        private string _pv;
        [DataMember]
        public string pv
        {
            get { return _pv; }
            set { _pv = value; }
        }

        private string _oem;
        [DataMember]
        public string oem
        {
            get { return _oem; }
            set { _oem = value; }
        }

        private string _tel;
        [DataMember]
        public string tel
        {
            get { return _tel; }
            set { _tel = value; }
        }

        /// <summary>
        /// c has no initializer, so a node without children may leave it null, and any walk over
        /// the tree must check for null before iterating.
        /// </summary>
        private List<c_List> _c;
        public List<c_List> c
        {
            get { return _c; }
            set { _c = value; }
        }
    }

    /// <summary>
    /// 节点列表json对象
    /// </summary>
    public class c_List
    {
        /// <summary>
        /// Holds the same string fields as clsJsonTree apart from error, so code walking the tree
        /// can read a child exactly as it reads the root.
        /// </summary>
        private string _i;
        [DataMember]
        public string i
        {
            get { return _i; }
            set { _i = value; }
        }
        private string _n;
        [DataMember]
        public string n
        {
            get { return _n; }
            set { _n = value; }
        }
        private string _t;
        [DataMember]
        public string t
        {
            get { return _t; }
            set { _t = value; }
        }
        private string _p;
        [DataMember]
        public string p
        {
            get { return _p; }
            set { _p = value; }
        }
        private string _s;
        [DataMember]
        public string s
        {
            get { return _s; }
            set { _s = value; }
        }
        private string _ov;
        [DataMember]
        public string ov
        {
            get { return _ov; }
            set { _ov = value; }
        }
        private string _pv;
        [DataMember]
        public string pv
        {
            get { return _pv; }
            set { _pv = value; }
        }
        private string _oem;
        [DataMember]
        public string oem
        {
            get { return _oem; }
            set { _oem = value; }
        }
        private string _tel;
        [DataMember]
        public string tel
        {
            get { return _tel; }
            set { _tel = value; }
        }

        /// <summary>
        /// Children of children use this same type, which makes the structure recursive.
        /// </summary>
        private List<c_List> _c;
        public List<c_List> c
        {
            get { return _c; }
            set { _c = value; }
        }
    }

    /// <summary>
    /// 第二种树状结构
    /// </summary>
    public class JTreeNode
    {
        /// <summary>
        /// Every field is a string, positions and speeds included, so any arithmetic needs parsing
        /// first.
        /// </summary>
        public string basestatus { get; set; }
        public string commaddr { get; set; }
        public string direction { get; set; }
        public string elevation { get; set; }
        public string engineRotateSpeed { get; set; }
        public string entId { get; set; }
        public string entName { get; set; }
        public string entType { get; set; }
        public string gpsSpeed { get; set; }
        public string isVehicleOnLine { get; set; }
        public string isdeteam { get; set; }
        public string lat { get; set; }
        public string lon { get; set; }
        public string maplat { get; set; }
        public string maplon { get; set; }
        public string mileage { get; set; }
        public string oemCode { get; set; }
        public string oilInstant { get; set; }
        public string oilMeasure { get; set; }
        public string oilTotal { get; set; }
        public string onlineNum { get; set; }
        public string parentId { get; set; }
        public string plateColor { get; set; }
        public string positioning { get; set; }
        public string serviceunitNum { get; set; }
        public string utc { get; set; }
        public string vehicleParentId { get; set; }
        public string g3commaddr { get; set; }
        public string dvrID { get; set; }
        //线路信息
        public string lineName { get; set; }

        /// <summary>
        /// Starts as an empty list, so nodeList reads as empty rather than null unless a setter
        /// replaces it.
        /// </summary>
        private List<JTreeNode> list = new List<JTreeNode>();

        public List<JTreeNode> nodeList
        {
            get
            {
                return this.list;
            }
            set
            {
                this.list = value;
            }
        }

        /// <summary>
        /// Parent is a plain property, and nothing in this class sets it when a node is added to
        /// nodeList, so callers that need upward links must assign it themselves.
        /// </summary>
        public JTreeNode Parent { get; set; }
    }

    public class Root
    {
        /// <summary>
        /// rows begins as an empty list for the same reason as nodeList, so iterating a freshly
        /// created Root yields no nodes instead of failing on null.
        /// </summary>
        private List<JTreeNode> list = new List<JTreeNode>();

        public List<JTreeNode> rows
        {
            get
            {
                return this.list;
            }
            set
            {
                this.list = value;
            }
        }
        /// <summary>
        /// Flag is a plain string with no default.
        /// </summary>
        public string Flag { get; set; }
    }
}
