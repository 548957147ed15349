/*
 * Wraps one quoted price model in a data property.
 */
namespace Model.QuotedPrice
{
    public class QuotedPriceModelData
    {
        /// <summary>
        /// data
        /// </summary>
        public QuotedPriceModel data { get; set; }
    }
}
