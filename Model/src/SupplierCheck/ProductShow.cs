using System;

namespace Model.SupplierCheck
{
    /// <summary>
    /// 条件-产品采购列表
    /// </summary> 
    public class ProductShow
    {
        /// <summary>
        /// Product key for a review row. The initial, checked and final quantities and their
        /// amounts are all strings, so comparing or totalling them needs parsing first. A blank or
        /// non-numeric value is not rejected by this class.
        /// </summary>
        public Int32 ProductId { get; set; }

        /// <summary> 条形码 </summary> 
        /// <returns></returns> 
        public string ProductBarCode { get; set; }

        /// <summary> 产品名称 </summary> 
        /// <returns></returns> 
        public string ProductName { get; set; }

        /// <summary> 规格 </summary> 
        /// <returns></returns> 
        public string Specification { get; set; }

        /// <summary> 采购增长倍数 </summary> 
        /// <returns></returns> 
        public string StepLength { get; set; }

        /// <summary> 进价 </summary> 
        /// <returns></returns> 
        public string PurchasingPrice { get; set; }

        /// <summary> 进价 </summary> 
        /// <returns></returns> 
        public string MinPurchasingPrice { get; set; }

        /// <summary> 数量 </summary> 
        /// <returns></returns> 
        public string initialShopCarCount { get; set; }

        /// <summary> 数量 </summary> 
        /// <returns></returns> 
        public string initialShopCarCountMoney { get; set; }

        /// <summary> 采购量 </summary> 
        /// <returns></returns> 
        public string CheckedShopCarCount { get; set; }


        /// <summary> 采购量 </summary>
        /// <returns></returns> 
        public string CheckedShopCarCountMoney { get; set; }

        /// <summary> 采购量 </summary> 
        /// <returns></returns> 
        public string Num { get; set; }

        /// <summary> 采购单位 </summary> 
        /// <returns></returns> 
        public string MaxUnit { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public string Money { set; get; }
    }
}
