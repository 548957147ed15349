using System;

namespace Model.Supplier
{
    /// <summary>
    /// ResellerShoppingCart
    /// </summary>
    public class ResellerShoppingCart
    {
        /// <summary>
        /// Key of the cart row. CheckTime and CreateTime are non-nullable DateTime, so a row that
        /// has not been reviewed holds DateTime.MinValue rather than null. IsChecked is a bool even
        /// though its comment describes 0 and 1 values.
        /// </summary>
        public Int32 ID { get; set; }

        /// <summary> 产品Id </summary> 
        public int ProductId { get; set; }
        /// <summary>
        /// 品牌Id
        /// </summary>
        public int BrandId { get; set; }

        /// <summary> 产品9位码 </summary>
        /// <returns></returns> 
        public string ProductCode { get; set; }

        /// <summary> 产品名称 </summary>
        /// <returns></returns> 
        public string ProductName { get; set; }

        /// <summary> 采购单位 </summary>
        /// <returns></returns> 
        public string SellUnit { get; set; }

        /// <summary> 最大采购量 </summary>
        /// <returns></returns> 
        public string MaxUnit { get; set; }

        /// <summary> 最小采购量 </summary>
        /// <returns></returns> 
        public string MinUnit { get; set; }

        /// <summary> 采购增长倍数 </summary>
        /// <returns></returns> 
        public decimal StepLength { get; set; }

        /// <summary> 产品价格 </summary>
        /// <returns></returns> 
        public decimal Price { get; set; }

        /// <summary> 最初采购量 </summary>
        /// <returns></returns> 
        public decimal InitialShopCarCount { get; set; }

        /// <summary> 采购比定量 </summary>
        /// <returns></returns> 
        public decimal CheckedShopCarCount { get; set; }

        /// <summary> 采购关系定量 </summary>
        /// <returns></returns> 
        public decimal ShopCarCount { get; set; }

        /// <summary> 供应商编号 </summary>
        /// <returns></returns> 
        public int SupplierId { get; set; }

        /// <summary> 采购商编号 </summary>
        /// <returns></returns> 
        public int PurchaserId { get; set; }

        /// <summary> 创建人 </summary>
        /// <returns></returns> 
        public int CreatorId { get; set; }

        /// <summary> 创建时间 </summary>
        /// <returns></returns> 
        public DateTime CreateTime { get; set; }

        /// <summary> 备注 </summary>
        /// <returns></returns> 
        public string Remark { get; set; }

        /// <summary> 是否赠品 </summary>
        /// <returns></returns> 
        public int IsGift { get; set; }

        /// <summary> 是否勾选(0:未勾选，1:已勾选) </summary>
        /// <returns></returns> 
        public bool IsChecked { get; set; }

        /// <summary> 复核人编号 </summary>
        /// <returns></returns> 
        public int CheckUserId { get; set; }

        /// <summary> 复核时间 </summary>
        /// <returns></returns> 
        public DateTime CheckTime { get; set; }

        /// <summary>
        /// 社会报价类型
        /// </summary>
        public int PackingType { set; get; }

        /// <summary>
        /// 产品规格
        /// </summary>
        public string Specification { get; set; }
    }
}
