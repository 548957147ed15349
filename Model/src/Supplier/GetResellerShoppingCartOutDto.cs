namespace Model.Supplier
{
    /// <summary>
    /// 购物车-查询集合
    /// </summary>
    public class GetResellerShoppingCartOutDto
    {
        /// <summary>
        /// Key of the cart row. It is an int here, and the matching row in ResellerShoppingCart
        /// also uses a 32-bit ID.
        /// </summary>
        public int Id { set; get; }

        /// <summary>
        /// Product held by this cart row. The name is lower camel case, unlike the other members,
        /// so a serializer that matches names exactly sees productId and not ProductId.
        /// </summary>
        public int productId { set; get; }

        /// <summary>
        /// 品牌ID
        /// </summary>
        public int BrandId { set; get; }

        /// <summary>
        /// 最初采购量
        /// </summary>
        public decimal InitialShopCarCount { set; get; }

        /// <summary>
        /// 采购商
        /// </summary>
        public decimal CheckedShopCarCount { set; get; }

        /// <summary>
        /// 采购比定量
        /// </summary>
        public decimal ShopCarCount { set; get; }
        /// <summary>
        /// 采购商
        /// </summary>
        public bool IsChecked { set; get; }
    }
}
