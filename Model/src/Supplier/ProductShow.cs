using System;

namespace Model.Supplier
{
    /// <summary>
    /// 展示数据未保留Model
    /// </summary>
    public class ProductShow
    {
        /// <summary>
        /// Product key for a display row. Every other column in this class is a string, so prices
        /// and quantities arrive already formatted and are not summed here.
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

        /// <summary>
        /// 采购单位
        /// </summary>
        public string QuantityUnit { set; get; }
    }
}
