using System;

namespace WindowsFormsApp1.SupplierOEM.Dto
{
    /// <summary>
    /// Cart line for an order, linking product, supplier, purchaser and creator. Quantities and
    /// price are decimals so fractional steps survive.
    /// </summary>
    public class ResellerShoppingCart
    {
        /// <summary>
        /// ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// ProductID
        /// </summary>
        public int ProductId { get; set; }
        /// <summary>
        /// BrandId
        /// </summary>
        public int BrandId { get; set; }
        /// <summary>
        /// ProductCode
        /// </summary>
        public string ProductCode { get; set; }
        /// <summary>
        /// ProductName
        /// </summary>
        public string ProductName { get; set; }
        /// <summary>
        /// SellUnit
        /// </summary>
        public string SellUnit { get; set; }
        /// <summary>
        /// MaxUnit
        /// </summary>
        public string MaxUnit { get; set; }
        /// <summary>
        /// MinUnit
        /// </summary>
        public string MinUnit { get; set; }
        /// <summary>
        /// StepLength
        /// </summary>
        public decimal StepLength { get; set; }
        /// <summary>
        /// Price
        /// </summary>
        public decimal Price { get; set; }
        /// <summary>
        /// 商品初始数量
        /// </summary>
        public decimal InitialShopCarCount { get; set; }
        /// <summary>
        /// CheckedShopCarCount
        /// </summary>
        public decimal CheckedShopCarCount { get; set; }
        /// <summary>
        /// ShopCarCount
        /// </summary>
        public decimal ShopCarCount { get; set; }
        /// <summary>
        /// SupplierId
        /// </summary>
        public int SupplierId { get; set; }
        /// <summary>
        /// PurchaserId
        /// </summary>
        public int PurchaserId { get; set; }
        /// <summary>
        /// CreatorId
        /// </summary>
        public int CreatorId { get; set; }
        /// <summary>
        /// CreateTime
        /// </summary>
        public DateTime CreateTime { get; set; }
        /// <summary>
        /// Remark
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 是否赠品
        /// </summary>
        public int IsGift { get; set; }
        /// <summary>
        /// 是否已购物
        /// </summary>
        public bool IsChecked { get; set; }
        /// <summary>
        /// CheckUserId
        /// </summary>
        public int CheckUserId { get; set; }
        /// <summary>
        /// CheckTime
        /// </summary>
        public DateTime CheckTime { get; set; }
        /// <summary>
        /// Packing type as an integer code; the same field appears on ProductList and ProductShow.
        /// </summary>
        public int PackingType { get; set; }

        /// <summary>
        /// 规格属性
        /// </summary>
        public string Specification { get; set; }

    }
}
