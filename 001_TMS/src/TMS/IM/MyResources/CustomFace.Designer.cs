namespace TMS.IM.MyResources {
    /// <summary>
    ///   一個強類型的資源類別，用以尋找當地語系化的字串等等。
    /// </summary>
    // 這個類別是自動利用 StronglyTypedResourceBuilder
    // 自動產生的，這個類別是透過如 ResGen 或 Visual Studio 的工具
    // 利用如啟動或卸除等功能。
    // 若要加入或移除成員，請編輯您的 .ResX 檔，然後
    // 重新執行 ResGen (利用 /str 選項) 或建置您的 VS 專案。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CustomFace {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CustomFace() {
        }
        
        /// <summary>
        ///   傳回這個類別使用的快取的 ResourceManager 執行個體。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("BRIRENEX.IM.MyResources.CustomFace", typeof(CustomFace).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   覆寫目前執行緒的 CurrentUICulture 屬性，對
        ///   所有的資源查詢執行緒使用這個強型別的資源類別。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt00_2x {
            get {
                object obj = ResourceManager.GetObject("tt00_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt01_2x {
            get {
                object obj = ResourceManager.GetObject("tt01_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt02_2x {
            get {
                object obj = ResourceManager.GetObject("tt02_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt03_2x {
            get {
                object obj = ResourceManager.GetObject("tt03_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt04_2x {
            get {
                object obj = ResourceManager.GetObject("tt04_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt05_2x {
            get {
                object obj = ResourceManager.GetObject("tt05_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt06_2x {
            get {
                object obj = ResourceManager.GetObject("tt06_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt07_2x {
            get {
                object obj = ResourceManager.GetObject("tt07_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt08_2x {
            get {
                object obj = ResourceManager.GetObject("tt08_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt09_2x {
            get {
                object obj = ResourceManager.GetObject("tt09_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt10_2x {
            get {
                object obj = ResourceManager.GetObject("tt10_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt11_2x {
            get {
                object obj = ResourceManager.GetObject("tt11_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt12_2x {
            get {
                object obj = ResourceManager.GetObject("tt12_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt13_2x {
            get {
                object obj = ResourceManager.GetObject("tt13_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt14_2x {
            get {
                object obj = ResourceManager.GetObject("tt14_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt15_2x {
            get {
                object obj = ResourceManager.GetObject("tt15_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   類似 System.Drawing.Bitmap 的型別 (Bitmap)。
        /// </summary>
        internal static System.Drawing.Bitmap tt16_2x {
            get {
                object obj = ResourceManager.GetObject("tt16_2x", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
