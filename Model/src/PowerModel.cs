namespace Model
{
    /// <summary>
    /// 权限实体
    /// </summary>
    public class PowerData
    {
        /// <summary>
        /// 参数 
        /// </summary>
        public Power data { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public PowerData() { }
    }

    /// <summary>
    /// 实体
    /// </summary>
    public class Power
    {
        /// <summary>
        /// 用户类型 
        /// </summary>
        public int userCategory { get; set; }
        /// <summary>
        /// 父菜单Id 
        /// </summary>
        public string parentCode { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public Power() { }
    }
}
