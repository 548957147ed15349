using System.Text;
namespace ModelServer
{
    /// <summary>
    /// 产品单位
    /// </summary>
    public class ProductUnit
    {
        /// <summary>
        /// 产品单位ID
        /// </summary>
        public string productUnitId { get; set; }

        /// <summary>
        /// 产品单位名称
        /// </summary>
        public string productUnitTitle { get; set; }

        /// <summary>
        /// 重写ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Output looks like "productUnitId: 5, productUnitTitle: box"; a null field leaves its
            // value blank and does not throw.
            return new StringBuilder().Append("productUnitId: ").Append(productUnitId).Append(", productUnitTitle: ")
                .Append(productUnitTitle).ToString();
        }

    }
}
