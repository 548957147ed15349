using System.Text;

namespace ModelServer
{
    /// <summary>
    /// 税率
    /// </summary>
    public class TaxRate
    {
        /// <summary>
        /// 税率
        /// </summary>
        public string taxRateId { get; set; }

        /// <summary>
        /// 税率整数 如为：13=13%
        /// </summary>
        public string taxRate { get; set; }

        /// <summary>
        /// 重写ToString方法
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // taxRate is kept as text, so "13" prints as "taxRate: 13" with no percent sign; a
            // null field prints as blank.
            return new StringBuilder().Append("taxRateId: ").Append(taxRateId).Append(", taxRate: ")
                .Append(taxRate).ToString();
        }
    }
}
