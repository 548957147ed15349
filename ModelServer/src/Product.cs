using System.Text;

namespace ModelServer
{
    /// <summary>
    /// 产品
    /// </summary>
    public class Product
    {
        /// <summary>
        /// 产品类别ID
        /// </summary>
        public string typeId { get; set; }

        /// <summary>
        /// 产品类别名称
        /// </summary>
        public string typeName { get; set; }

        /// <summary>
        /// 重写toString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // A null typeId or typeName is appended as nothing, so the text reads "typeId: ,
            // typeName: " rather than throwing.
            return new StringBuilder().Append("typeId: ").Append(typeId).Append(", typeName: ")
                .Append(typeName).ToString();
        }
    }
}
