using System;

namespace ModelServer {
    /// <summary>
    /// 用户信息
    /// </summary>
    [Serializable]
    public class UserInfo {
        /// <summary>
        /// 账号 
        /// </summary>
        public static String Account {
            // These members are static, so every instance shares one signed-in user and
            // [Serializable] carries none of them.
            get;
            set;
        }
        /// <summary>
        /// 过期时间
        /// </summary>
        public static String Expires {
            get;
            set;
        }
        /// <summary>
        /// token 当天有效 
        /// </summary>
        public static String token {
            // Expires is a string and nothing here compares it with the current time.
            get;
            set;
        }
        /// <summary>
        /// 公司id
        /// </summary>
        public static int CompanyId {
            // CompanyId and UserID read as 0 until they are set.
            get;
            set;
        }
        /// <summary>
        /// 公司名称
        /// </summary>
        public static String CompanyIdName {
            get;
            set;
        }
        /// <summary>
        /// 当前用户id
        /// </summary>
        public static int UserID {
            get;
            set;
        }
    }
}
