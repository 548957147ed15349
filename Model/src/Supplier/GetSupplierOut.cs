using System;

namespace Model.Supplier
{
    /// <summary>
    /// 获取供应商
    /// </summary>
    public class GetSupplierOut
    {
        /// <summary>
        /// 供应商ID
        /// </summary> 
        public int ID { set; get; }

        /// <summary>
        /// 公司Id
        /// </summary>
        public int SupplierId { set; get; }

        /// <summary>
        /// 供应商
        /// </summary>
        public string SupplierName { set; get; }

        /// <summary>
        /// 数量限制
        /// </summary> 
        public int Edit { set; get; }

        /// <summary>
        /// 运输费
        /// </summary>
        public string freight { set; get; }

        /// <summary>
        /// 是否开启合同模式 
        /// </summary>
        public int Contract { get; set; }

        /// <summary>
        /// 是否需采购审批 
        /// </summary> 
        public bool PurchaseApprove { get; set; }

        /// <summary>
        /// Integer type code for the supplier. No values are defined in this class, so its meaning
        /// comes from whoever fills it.
        /// </summary>
        public int Type { set; get; }
    }
}
