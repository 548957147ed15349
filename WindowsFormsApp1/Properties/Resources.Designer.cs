namespace WindowsFormsApp1.Properties
{
    /// <summary>
    /// 强类型资源类（Resources.resx）
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("WindowsFormsApp1.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// 登录界面背景（空白占位图）
        /// </summary>
        internal static global::System.Drawing.Bitmap Login41
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("Login41"); }
        }
    }
}
