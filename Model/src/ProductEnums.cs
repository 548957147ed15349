/*
 * Byte-backed product enums, each with base members 1, 2 or 3 plus alias names that share those
 * values.
 */
namespace Model
{
    public enum OffProductType : byte
    {
        Quoted = 1,
        NotQuoted = 2,
        Normal = Quoted
    }
    public enum Packing : byte
    {
        Quantitative = 1,
        Bulk = 2,
        GiftBox = 3,
        /// <summary>
        /// Aliases parse to the same byte; for example, parsing Lose yields Bulk's value, 2.
        /// </summary>
        Pack = Quantitative, scale = Quantitative, Filling = Bulk, Lose = Bulk, box = GiftBox
    }
    public enum ProductSourceType : byte
    {
        Domestic = 1,
        Inward = 2,
        Imported = Inward, SelfProduct = Inward
    }
    public enum QualityGuarantee : byte
    {
        Yes = 1,
        No = 2,
        HasShelfLife = Yes, NoShelfLife = No, IgnoreExpire = No
    }
    public enum TaxReceipt : byte
    {
        Yes = 1,
        No = 2,
        Provided = Yes, NotProvided = No
    }
}
