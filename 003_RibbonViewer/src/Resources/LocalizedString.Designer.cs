namespace RibbonViewer.Resources {
    /// <summary>
    ///  ローカライズされた文字列等を検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class LocalizedString {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LocalizedString() {
        }
        
        /// <summary>
        ///  このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RibbonViewer.Resources.LocalizedString", typeof(LocalizedString).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///  すべてのリソース検索に対し、現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///  閉じる に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_CLOSE {
            get {
                return ResourceManager.GetString("BTN_CLOSE", resourceCulture);
            }
        }
        
        /// <summary>
        ///  Excel に出力 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_EXPORT {
            get {
                return ResourceManager.GetString("BTN_EXPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ADA システムに出力 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_EXPORT_TO_ADA {
            get {
                return ResourceManager.GetString("BTN_EXPORT_TO_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///  読み込み に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_IMPORT {
            get {
                return ResourceManager.GetString("BTN_IMPORT", resourceCulture);
            }
        }
        
        /// <summary>
        ///  新規 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_NEW {
            get {
                return ResourceManager.GetString("BTN_NEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///  開く に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_OPEN {
            get {
                return ResourceManager.GetString("BTN_OPEN", resourceCulture);
            }
        }
        
        /// <summary>
        ///  オプション に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_OPTION {
            get {
                return ResourceManager.GetString("BTN_OPTION", resourceCulture);
            }
        }
        
        /// <summary>
        ///  レイアウトをリセット に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_RESET_LAYOUT {
            get {
                return ResourceManager.GetString("BTN_RESET_LAYOUT", resourceCulture);
            }
        }
        
        /// <summary>
        ///  保存 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_SAVE {
            get {
                return ResourceManager.GetString("BTN_SAVE", resourceCulture);
            }
        }
        
        /// <summary>
        ///  保存して ADA システムに出力 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_SAVE_AND_EXPORT_TO_ADA {
            get {
                return ResourceManager.GetString("BTN_SAVE_AND_EXPORT_TO_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///  名前を付けて保存 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string BTN_SAVE_AS {
            get {
                return ResourceManager.GetString("BTN_SAVE_AS", resourceCulture);
            }
        }
        
        /// <summary>
        ///  構造計算書 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string GROUP_ADA {
            get {
                return ResourceManager.GetString("GROUP_ADA", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ファイル に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string GROUP_FILE {
            get {
                return ResourceManager.GetString("GROUP_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ホーム に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TAB_HOME {
            get {
                return ResourceManager.GetString("TAB_HOME", resourceCulture);
            }
        }
        
        /// <summary>
        ///  手順表 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TAB_STEPS {
            get {
                return ResourceManager.GetString("TAB_STEPS", resourceCulture);
            }
        }
        
        /// <summary>
        ///  表示 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TAB_VIEW {
            get {
                return ResourceManager.GetString("TAB_VIEW", resourceCulture);
            }
        }
        
        /// <summary>
        ///  ADA ビューア に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string TITLE_VIEWER {
            get {
                return ResourceManager.GetString("TITLE_VIEWER", resourceCulture);
            }
        }
        
        /// <summary>
        ///  警告 に類似しているローカライズされた文字列を検索します。
        /// </summary>
        public static string WARNING_MSG_TITLE {
            get {
                return ResourceManager.GetString("WARNING_MSG_TITLE", resourceCulture);
            }
        }
    }
}
