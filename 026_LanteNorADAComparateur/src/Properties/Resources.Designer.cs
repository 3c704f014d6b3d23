namespace LanteNor.ADAComparateur.Properties {
    using System;

    /// <summary>
    /// Strongly typed access to the comparator's strings (Resources.resx).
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
                    resourceMan = new global::System.Resources.ResourceManager("LanteNor.ADAComparateur.Properties.Resources", typeof(Resources).Assembly);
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

        internal static string TYPE_COMPARAISON_ENV {
            get {
                return ResourceManager.GetString("TYPE_COMPARAISON_ENV", resourceCulture);
            }
        }

        internal static string TYPE_COMPARAISON_DA {
            get {
                return ResourceManager.GetString("TYPE_COMPARAISON_DA", resourceCulture);
            }
        }

        internal static string SELECTED_FILE_MESSAGE {
            get {
                return ResourceManager.GetString("SELECTED_FILE_MESSAGE", resourceCulture);
            }
        }

        internal static string ERROR_MESSAGE_ANALYSE {
            get {
                return ResourceManager.GetString("ERROR_MESSAGE_ANALYSE", resourceCulture);
            }
        }

        internal static string ERROR_FILE {
            get {
                return ResourceManager.GetString("ERROR_FILE", resourceCulture);
            }
        }

        internal static string LblNbreFichiers {
            get {
                return ResourceManager.GetString("LblNbreFichiers", resourceCulture);
            }
        }
    }
}
