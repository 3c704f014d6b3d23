namespace LanteNor.ADABatchAnalyse.Properties {
    using System;

    /// <summary>
    /// Strongly typed access to the dialog's strings (Resources.resx).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("LanteNor.ADABatchAnalyse.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string ARGUMENTANALYSE {
            get {
                return ResourceManager.GetString("ARGUMENTANALYSE", resourceCulture);
            }
        }

        internal static string ARGUMENTDESIGN {
            get {
                return ResourceManager.GetString("ARGUMENTDESIGN", resourceCulture);
            }
        }

        internal static string ARGUMENTPL {
            get {
                return ResourceManager.GetString("ARGUMENTPL", resourceCulture);
            }
        }

        internal static string TT_Choose_Folder {
            get {
                return ResourceManager.GetString("TT_Choose_Folder", resourceCulture);
            }
        }

        internal static string TT_selectAll {
            get {
                return ResourceManager.GetString("TT_selectAll", resourceCulture);
            }
        }

        internal static string TT_clearList {
            get {
                return ResourceManager.GetString("TT_clearList", resourceCulture);
            }
        }

        internal static string TT_btnExecute {
            get {
                return ResourceManager.GetString("TT_btnExecute", resourceCulture);
            }
        }

        internal static string TT_btnClose {
            get {
                return ResourceManager.GetString("TT_btnClose", resourceCulture);
            }
        }
    }
}
