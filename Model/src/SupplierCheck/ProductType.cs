/*
 * Byte categories: Normal and Medicine alias Goods, while Oem and CTM alias Material.
 */
namespace Model.SupplierCheck
{
    public enum ProductType : byte
    {
        Goods = 1,//商品
        Material = 2,//物料
        Normal = Goods, Medicine = Goods, Oem = Material, CTM = Material
    }
}
