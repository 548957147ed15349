using System;
using System.Collections.Generic;

namespace Model.QuotedPrice
{
    /// <summary>
    /// Quotation header. Members are lower camel case, unlike most models here, so serialized names
    /// follow the property names as written.
    /// </summary>
    public class QuotedPriceModel
    {
        /// <summary>
        /// 报价单Id
        /// </summary>
        public int id { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime createTime { get; set; }
        /// <summary>
        /// 公司ID
        /// </summary>
        public int companyId { get; set; }
        /// <summary>
        /// 用户ID
        /// </summary>
        public int userId { get; set; }
        /// <summary>
        /// 用户名
        /// </summary>
        public string userName { get; set; }
        /// <summary>
        /// 审核人联系方式
        /// </summary>
        public List<PeopleModel> reviewContent { get; set; }
    }
}
