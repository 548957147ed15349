using System;
using System.Collections.Generic;

namespace Model
{
    /// <summary>
    /// #获取品牌信息POST提交BODY
    /// </summary>
    public class ImportProductType
    {
        /// <summary>
        /// 参数
        /// </summary>
        public ImportProductTypeModel data { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public ImportProductType() { }
    }
    /// <summary>
    /// 证照实体
    /// </summary>
    public class ImportProductTypeModel
    {
        /// <summary>
        /// 产品分级
        /// </summary>
        public List<ProductTypeClass> productTypeClass { get; set; }

        /// <summary>
        /// 当前类
        /// </summary>
        public ImportProductTypeModel() { }
    }
    /// <summary>
    /// 产品分级
    /// </summary>
    public class ProductTypeClass
    {
        /// <summary>
        /// 一级标题
        /// </summary>
        public String typeOneTitle { get; set; }

        /// <summary>
        /// 二级标题
        /// </summary>
        public String typeTwoTitle { get; set; }

        /// <summary>
        /// 三级标题
        /// </summary>
        public String typeThreeTitle { get; set; }
    }

}
