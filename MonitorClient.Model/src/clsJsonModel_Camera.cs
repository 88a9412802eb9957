using System.Collections.Generic;

namespace MonitorClient.Model
{
    public class TbVehicleCamera
    {
        public string Flag { get; set; }
        public List<TbVehicleCameraContext> Rows { get; set; }
    }

    public class TbVehicleCameraContext
    {
        /// <summary>
        /// 自动ID
        /// </summary>
        public string DetailId { get; set; }
        /// <summary>
        /// 程序编号WM003
        /// </summary>
        public string ProgId { get; set; }
        /// <summary>
        /// 代码编号
        /// </summary>
        public string CodeId { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string DetailMem { get; set; }
        /// <summary>
        /// 启用标识WM007
        /// </summary>
        public string EnableFlag { get; set; }
        /// <summary>
        /// 字典代码名称
        /// </summary>
        public string CodeName { get; set; }
        /// <summary>
        /// 上级代码编号
        /// </summary>
        public string ParentCodeId { get; set; }
    }
}
