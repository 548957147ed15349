using System;

namespace Model.Storehouse
{
    /// <summary>
    /// 条件-产品采购列表
    /// </summary>
    public class ProductShow
    {
        /// <summary> 产品ID </summary>
        /// <returns></returns>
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

        /// <summary> 采购量 </summary>
        /// <returns></returns>
        public string Num { get; set; }
    }
}
