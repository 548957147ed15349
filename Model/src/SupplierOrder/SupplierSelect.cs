using System;

namespace Model.SupplierOrder
{
    /// <summary>
    /// #下拉框选择参数
    /// </summary>
    public class SupplierSelectData
    {
        /// <summary>
        /// 参数
        /// </summary>
        public SupplierSelect data { get; set; }
    }

    /// <summary>
    /// 下拉选择条件
    /// </summary>
    public class SupplierSelect
    {
        /// <summary>
        /// 供应商名称
        /// </summary>
        public string supplierName { set; get; }

        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime startDate { get; set; }

        /// <summary>
        /// 截至时间
        /// </summary>
        public DateTime endDate { set; get; }

        /// <summary>
        /// 公司ID
        /// </summary>
        public int companyId { get; set; }

        /// <summary>
        /// 是否委托 0-自营
        /// </summary>
        public int IsFoundry { set; get; } = 0;
    }
}
