namespace LanteNor.ADAGTower.TowerGenerator.Resources {
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class AssemblageResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal AssemblageResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.ADAGTower.TowerGenerator.Resources.AssemblageResources", typeof(AssemblageResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string CLM_COMPRESSION {
            get {
                return ResourceManager.GetString("CLM_COMPRESSION", resourceCulture);
            }
        }
        
        internal static string CLM_FIX_FIX {
            get {
                return ResourceManager.GetString("CLM_FIX_FIX", resourceCulture);
            }
        }
        
        internal static string CLM_FIX_ROT {
            get {
                return ResourceManager.GetString("CLM_FIX_ROT", resourceCulture);
            }
        }
        
        internal static string CLM_ROT_FIX {
            get {
                return ResourceManager.GetString("CLM_ROT_FIX", resourceCulture);
            }
        }
        
        internal static string CLM_ROT_ROT {
            get {
                return ResourceManager.GetString("CLM_ROT_ROT", resourceCulture);
            }
        }
        
        internal static string CLM_TEN_COM {
            get {
                return ResourceManager.GetString("CLM_TEN_COM", resourceCulture);
            }
        }
        
        internal static string CLM_TENSION {
            get {
                return ResourceManager.GetString("CLM_TENSION", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_AUTOMATIQUE {
            get {
                return ResourceManager.GetString("KL_FORMULE_AUTOMATIQUE", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_BARRE_DROITE {
            get {
                return ResourceManager.GetString("KL_FORMULE_BARRE_DROITE", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_BARRE_PLIEE {
            get {
                return ResourceManager.GetString("KL_FORMULE_BARRE_PLIEE", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_BARRE_XA {
            get {
                return ResourceManager.GetString("KL_FORMULE_BARRE_XA", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_BARRE_XB {
            get {
                return ResourceManager.GetString("KL_FORMULE_BARRE_XB", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_BARRE_XC {
            get {
                return ResourceManager.GetString("KL_FORMULE_BARRE_XC", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_CNR_CNR {
            get {
                return ResourceManager.GetString("KL_FORMULE_CNR_CNR", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_CNR_ENR {
            get {
                return ResourceManager.GetString("KL_FORMULE_CNR_ENR", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_CNR_EPR {
            get {
                return ResourceManager.GetString("KL_FORMULE_CNR_EPR", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_CPR_CNR {
            get {
                return ResourceManager.GetString("KL_FORMULE_CPR_CNR", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_CPR_CPR {
            get {
                return ResourceManager.GetString("KL_FORMULE_CPR_CPR", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_CPR_ENR {
            get {
                return ResourceManager.GetString("KL_FORMULE_CPR_ENR", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_CPR_EPR {
            get {
                return ResourceManager.GetString("KL_FORMULE_CPR_EPR", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_ENR_ENR {
            get {
                return ResourceManager.GetString("KL_FORMULE_ENR_ENR", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_EPR_ENR {
            get {
                return ResourceManager.GetString("KL_FORMULE_EPR_ENR", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_EPR_EPR {
            get {
                return ResourceManager.GetString("KL_FORMULE_EPR_EPR", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_HSS {
            get {
                return ResourceManager.GetString("KL_FORMULE_HSS", resourceCulture);
            }
        }
        
        internal static string KL_FORMULE_STANDARD {
            get {
                return ResourceManager.GetString("KL_FORMULE_STANDARD", resourceCulture);
            }
        }
        
        internal static string QUINCONCE_I {
            get {
                return ResourceManager.GetString("QUINCONCE_I", resourceCulture);
            }
        }
        
        internal static string QUINCONCE_P {
            get {
                return ResourceManager.GetString("QUINCONCE_P", resourceCulture);
            }
        }
        
        internal static string RECTANGULAIRE {
            get {
                return ResourceManager.GetString("RECTANGULAIRE", resourceCulture);
            }
        }
        
        internal static string TYPE_1 {
            get {
                return ResourceManager.GetString("TYPE_1", resourceCulture);
            }
        }
        
        internal static string TYPE_2 {
            get {
                return ResourceManager.GetString("TYPE_2", resourceCulture);
            }
        }
        
        internal static string TYPE_3 {
            get {
                return ResourceManager.GetString("TYPE_3", resourceCulture);
            }
        }
        
        internal static string TYPE_4 {
            get {
                return ResourceManager.GetString("TYPE_4", resourceCulture);
            }
        }
        
        internal static string TYPE_5 {
            get {
                return ResourceManager.GetString("TYPE_5", resourceCulture);
            }
        }
        
        internal static string TYPE_6 {
            get {
                return ResourceManager.GetString("TYPE_6", resourceCulture);
            }
        }
        
        internal static string TYPE_7 {
            get {
                return ResourceManager.GetString("TYPE_7", resourceCulture);
            }
        }
        
        internal static string TYPE_8 {
            get {
                return ResourceManager.GetString("TYPE_8", resourceCulture);
            }
        }
    }
}
