/*
 * Wraps a product-name list in a single data property, one nesting level above it.
 */
namespace WindowsFormsApp1.DuiBi.Dto
{
    public class ProductNamesData
    {
        public ProductNamesList data { get; set; }
    }
}
