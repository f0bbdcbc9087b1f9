namespace TMS.Control.Properties
{
    using System;

    /// <summary>
    /// 强类型资源类：下拉箭头图标（manifest名 TMS.Control.Properties.Resources）
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources()
        {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("TMS.Control.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// 下拉箭头（收起）
        /// </summary>
        internal static System.Drawing.Bitmap iconfont_down
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_down", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        /// 下拉箭头（展开）
        /// </summary>
        internal static System.Drawing.Bitmap iconfont_up
        {
            get
            {
                object obj = ResourceManager.GetObject("iconfont_up", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
