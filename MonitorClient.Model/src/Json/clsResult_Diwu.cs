/*
 * Plain data shapes for a POI query result, a total count plus one page of items.
 */
using System.Collections.Generic;


namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 地物查询结果
    /// </summary>
    public class clsResult_Diwu
    {
        /// <summary>
        /// 结果总数
        /// </summary>
        public int Total { get; set; }
        /// <summary>
        /// 当前页的地物列表
        /// </summary>
        public List<clsPoi_Diwu> Pois { get; set; }
    }

    /// <summary>
    /// 地物
    /// </summary>
    public class clsPoi_Diwu
    {
        /// <summary>
        /// Coordinates are kept as strings, so callers must parse them before any numeric use.
        /// </summary>
        public string X { get; set; }
        public string Y { get; set; }
        public string Name { get; set; }
        public string Tel { get; set; }
        public string Address { get; set; }
    }
}
