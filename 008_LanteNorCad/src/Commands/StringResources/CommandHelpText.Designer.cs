namespace LanteNor.Cad.Commands.StringResources {
    /// <summary>
    ///   Une classe de ressource fortement typée destinée, entre autres, à la consultation des chaînes localisées.
    /// </summary>
    // Cette classe a été générée automatiquement par la classe StronglyTypedResourceBuilder
    // à l'aide d'un outil, tel que ResGen ou Visual Studio.
    // Pour ajouter ou supprimer un membre, modifiez votre fichier .ResX, puis réexécutez ResGen
    // avec l'option /str ou régénérez votre projet VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CommandHelpText {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommandHelpText() {
        }
        
        /// <summary>
        ///   Retourne l'instance ResourceManager mise en cache utilisée par cette classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.Cad.Commands.StringResources.CommandHelpText", typeof(CommandHelpText).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Remplace la propriété CurrentUICulture du thread actuel pour toutes
        ///   les recherches de ressources à l'aide de cette classe de ressource fortement typée.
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
        
        internal static string AddLayerHelp {
            get {
                return ResourceManager.GetString("AddLayerHelp", resourceCulture);
            }
        }
        
        internal static string ChangeLayerHelp {
            get {
                return ResourceManager.GetString("ChangeLayerHelp", resourceCulture);
            }
        }
        
        internal static string CircleHelp {
            get {
                return ResourceManager.GetString("CircleHelp", resourceCulture);
            }
        }
        
        internal static string ClearHelp {
            get {
                return ResourceManager.GetString("ClearHelp", resourceCulture);
            }
        }
        
        internal static string CopyHelp {
            get {
                return ResourceManager.GetString("CopyHelp", resourceCulture);
            }
        }
        
        internal static string CurrentLayerHelp {
            get {
                return ResourceManager.GetString("CurrentLayerHelp", resourceCulture);
            }
        }
        
        internal static string DimHelp {
            get {
                return ResourceManager.GetString("DimHelp", resourceCulture);
            }
        }
        
        internal static string EraseHelp {
            get {
                return ResourceManager.GetString("EraseHelp", resourceCulture);
            }
        }
        
        internal static string ExplodeHelp {
            get {
                return ResourceManager.GetString("ExplodeHelp", resourceCulture);
            }
        }
        
        internal static string FreeHandHelp {
            get {
                return ResourceManager.GetString("FreeHandHelp", resourceCulture);
            }
        }
        
        internal static string FreezeLayerHelp {
            get {
                return ResourceManager.GetString("FreezeLayerHelp", resourceCulture);
            }
        }
        
        internal static string GridHelp {
            get {
                return ResourceManager.GetString("GridHelp", resourceCulture);
            }
        }
        
        internal static string HelpHelp {
            get {
                return ResourceManager.GetString("HelpHelp", resourceCulture);
            }
        }
        
        internal static string MainHelp {
            get {
                return ResourceManager.GetString("MainHelp", resourceCulture);
            }
        }
        
        internal static string MoveHelp {
            get {
                return ResourceManager.GetString("MoveHelp", resourceCulture);
            }
        }
        
        internal static string OffsetHelp {
            get {
                return ResourceManager.GetString("OffsetHelp", resourceCulture);
            }
        }
        
        internal static string OpenHelp {
            get {
                return ResourceManager.GetString("OpenHelp", resourceCulture);
            }
        }
        
        internal static string OrthoHelp {
            get {
                return ResourceManager.GetString("OrthoHelp", resourceCulture);
            }
        }
        
        internal static string OSnapHelp {
            get {
                return ResourceManager.GetString("OSnapHelp", resourceCulture);
            }
        }
        
        internal static string PolygonHelp {
            get {
                return ResourceManager.GetString("PolygonHelp", resourceCulture);
            }
        }
        
        internal static string PolylineHelp {
            get {
                return ResourceManager.GetString("PolylineHelp", resourceCulture);
            }
        }
        
        internal static string RectangleHelp {
            get {
                return ResourceManager.GetString("RectangleHelp", resourceCulture);
            }
        }
        
        internal static string RedoHelp {
            get {
                return ResourceManager.GetString("RedoHelp", resourceCulture);
            }
        }
        
        internal static string RotateHelp {
            get {
                return ResourceManager.GetString("RotateHelp", resourceCulture);
            }
        }
        
        internal static string SaveHelp {
            get {
                return ResourceManager.GetString("SaveHelp", resourceCulture);
            }
        }
        
        internal static string ScriptHelp {
            get {
                return ResourceManager.GetString("ScriptHelp", resourceCulture);
            }
        }
        
        internal static string SelectHelp {
            get {
                return ResourceManager.GetString("SelectHelp", resourceCulture);
            }
        }
        
        internal static string TextHelp {
            get {
                return ResourceManager.GetString("TextHelp", resourceCulture);
            }
        }
        
        internal static string UndoHelp {
            get {
                return ResourceManager.GetString("UndoHelp", resourceCulture);
            }
        }
    }
}
