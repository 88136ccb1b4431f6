namespace lorrelio.Properties
{
    /// <summary>
    /// 强类型资源类，用于查找本地化的字符串等。
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// 返回此类使用的缓存的 ResourceManager 实例。
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    resourceMan = new global::System.Resources.ResourceManager("lorrelio.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap 关闭
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("关闭"))); }
        }

        internal static System.Drawing.Bitmap small1
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("small1"))); }
        }

        internal static System.Drawing.Bitmap jf_logo3_nobg
        {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("jf_logo3_nobg"))); }
        }
    }
}
