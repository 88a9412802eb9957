namespace MonitorClient.Model.Json
{
    /// <summary>
    /// 企业对象
    /// </summary>
    public class clsJsonOrganizationInfo
    {
        public string Flag { get; set; }
        /// <summary>
        /// 企业唯一标识
        /// </summary>
        public string EntId { get; set; }
        /// <summary>
        /// 企业名称
        /// </summary>
        public string EntName { get; set; }
        /// <summary>
        /// 企业类型
        /// </summary>
        public string EntType { get; set; }
        /// <summary>
        /// 上级企业
        /// </summary>
        public string ParentId { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string CreateBy { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public string CreateTime { get; set; }
        /// <summary>
        /// 修改人
        /// </summary>
        public string UpdateBy { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        public string UpdateTime { get; set; }
        /// <summary>
        /// 启用标识
        /// </summary>
        public string EnableFlag { get; set; }
        /// <summary>
        /// 企业状态  0注销1. 选中
        /// </summary>
        public string EntState { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Memo { get; set; }
        /// <summary>
        /// 分级码
        /// </summary>
        public string SeqCode { get; set; }
        /// <summary>
        /// 组织机构代码
        /// </summary>
        public string CorpCode { get; set; }
        /// <summary>
        /// 企业工商注册号码
        /// </summary>
        public string CorpBusinessno { get; set; }
        /// <summary>
        /// 企业特别认证代码
        /// </summary>
        public string SpecialId { get; set; }
        /// <summary>
        /// 企业经营范围
        /// </summary>
        public string BusinessScope { get; set; }
        /// <summary>
        /// 审批企业设立机关
        /// </summary>
        public string CertificateOffice { get; set; }
        /// <summary>
        /// 企业营运证号
        /// </summary>
        public string LicenceNo { get; set; }
        /// <summary>
        /// 企业资质等级
        /// </summary>
        public string CorpQuale { get; set; }
        /// <summary>
        /// 企业负责人姓名
        /// </summary>
        public string CorpBoss { get; set; }
        /// <summary>
        /// 企业付款状态
        /// </summary>
        public double CorpPaystate { get; set; }
        /// <summary>
        /// 企业付款方式
        /// </summary>
        public double CorpPaytype { get; set; }
        /// <summary>
        /// 企业经济类性
        /// </summary>
        public string CorpEconomytype { get; set; }
        /// <summary>
        /// 联系地址
        /// </summary>
        public string OrgAddress { get; set; }
        /// <summary>
        /// 邮政编码
        /// </summary>
        public string OrgCzip { get; set; }
        /// <summary>
        /// 传真
        /// </summary>
        public string OrgCfax { get; set; }
        /// <summary>
        /// 网址
        /// </summary>
        public string Url { get; set; }
        /// <summary>
        /// 邮箱
        /// </summary>
        public string OrgCmail { get; set; }
        /// <summary>
        /// 联系人
        /// </summary>
        public string OrgCname { get; set; }
        /// <summary>
        /// 只是用来排序使用，实际意义为深度。
        /// </summary>
        public string OgCno { get; set; }
        /// <summary>
        /// 消息时间
        /// </summary>
        public string CreateUtc { get; set; }
        /// <summary>
        /// 上传企业图标时间
        /// </summary>
        public string OrgLogo { get; set; }
        public string OrgMem { get; set; }
        /// <summary>
        /// 联系电话
        /// </summary>
        public string OrgCphone { get; set; }
        public string Orgstringname { get; set; }
        public string CorpCountry { get; set; }
        public string CorpProvince { get; set; }
        public string CorpCity { get; set; }
        public string LicenceWord { get; set; }
        /// <summary>
        /// 保存运营车机的省市地区
        /// </summary>
        public string Isdeteam { get; set; }
        /// <summary>
        /// 企业级别
        /// </summary>
        public string CorpLevel { get; set; }
        /// <summary>
        /// 企业营运证姓名
        /// </summary>
        public string BusinessLicense { get; set; }
        /// <summary>
        /// 企业运营省
        /// </summary>
        public string CorpProvinceName { get; set; }
        /// <summary>
        /// 企业运营市
        /// </summary>
        public string CorpCityName { get; set; }
        /// <summary>
        /// 企业简称
        /// </summary>
        public string OrgShortname { get; set; }
    }
}
