/*
 * Wraps a brand edit payload of id and name in a data property.
 */
namespace Model.Brands
{
    public class ModelEditData
    {
        public ModelEdit data { get; set; }
    }
    public class ModelEdit
    {
        public int brandId { get; set; }
        public string brandName { get; set; }
    }
}
