namespace Model
{
    /// <summary>
    /// 登录数据实体
    /// </summary>
    public class LoginData
    {
        /// <summary>
        /// 参数 
        /// </summary>
        public Login data { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public LoginData() { }
    }

    /// <summary>
    /// 登录实体
    /// </summary>
    public class Login
    {
        /// <summary>
        /// 用户名 
        /// </summary>
        public string username { get; set; }
        /// <summary>
        /// 密码 
        /// </summary>
        public string password { get; set; }
        /// <summary>
        /// 当前类
        /// </summary>
        public Login() { }
    }
}
