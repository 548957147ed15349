namespace Common
{
    /// <summary>
    /// 公共常量
    /// </summary>
    public static class PubConstant
    {
        /// <summary>
        /// 图片地址前缀：上传接口返回完整地址，所以为空
        /// </summary>
        public static string ImgPath = "";
    }
}
