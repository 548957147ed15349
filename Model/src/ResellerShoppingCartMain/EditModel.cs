using System;

namespace Model.ResellerShoppingCartMain
{
    /// <summary>
    /// 采购主单列表
    /// </summary>
    public class EditModel
    {
        /// <summary>
        /// ID
        /// </summary> 
        public int ID { set; get; }

        /// <summary>
        /// 公司名称
        /// </summary>
        public string SupplierName { set; get; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int SupplierID { set; get; }

        /// <summary>
        /// 供应商
        /// </summary>
        public string freight { set; get; }

        /// <summary>
        /// 操作
        /// </summary>
        public int Type { set; get; }

        /// <summary>
        /// 是否需采购审批（采购单已审批）
        /// </summary>
        public bool PurchaseApprove { set; get; }
    }

}
