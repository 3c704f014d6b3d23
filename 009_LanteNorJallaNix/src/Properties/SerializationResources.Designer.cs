using System.Resources;
using System.Reflection;
using System.CodeDom.Compiler;
using System.Windows;
using System.Windows.Markup;

namespace LanteNor.JallaNix.Properties {
    /// <summary>
    ///   Classe de recurso fortemente tipada, para pesquisar cadeias de caracteres localizadas etc.
    /// </summary>
    // Essa classe foi gerada automaticamente pela classe StronglyTypedResourceBuilder
    // através de uma ferramenta como ResGen ou Visual Studio.
    // Para adicionar ou remover um associado, edite o arquivo .ResX e execute ResGen novamente
    // com a opção /str, ou recrie o projeto do VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SerializationResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SerializationResources() {
        }
        
        /// <summary>
        ///   Retorna a instância do ResourceManager armazenada em cache usada por essa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.ADAGCommon.Properties.SerializationResources", typeof(SerializationResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Substitui a propriedade CurrentUICulture do thread atual para todas as
        ///   pesquisas de recursos que usam esta classe de recurso fortemente tipada.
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
        ///   Procura uma cadeia de caracteres localizada semelhante a  ; .
        /// </summary>
        internal static string ERROR_SEPARATOR {
            get {
                return ResourceManager.GetString("ERROR_SEPARATOR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a .BACKUP.
        /// </summary>
        internal static string FILE_BACKUP_SUFFIX {
            get {
                return ResourceManager.GetString("FILE_BACKUP_SUFFIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a .NEW.
        /// </summary>
        internal static string FILE_NEW_SUFFIX {
            get {
                return ResourceManager.GetString("FILE_NEW_SUFFIX", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a {0} foi convertido com sucesso, mas não pode ser substituído pelo .NEW gerado pelo conversor. O .NEW gerado foi .
        /// </summary>
        internal static string MSG_CONVERSION_FAIL {
            get {
                return ResourceManager.GetString("MSG_CONVERSION_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Uma cópia de {0} em um formato compatível com esta versão do acumulador BrDrive foi criada como {1}. {0} ainda está no formato antigo.
        /// </summary>
        internal static string MSG_CONVERSION_SUCESS {
            get {
                return ResourceManager.GetString("MSG_CONVERSION_SUCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a {0} não é um arquivo BrDrive válido e não pode ser aberto.
        /// </summary>
        internal static string MSG_INVALID_XML_FILE {
            get {
                return ResourceManager.GetString("MSG_INVALID_XML_FILE", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a O arquivo não foi salvo. Quer salvar agora?.
        /// </summary>
        internal static string MSG_QUESTION_SAVE_DIRTY_OBJECT {
            get {
                return ResourceManager.GetString("MSG_QUESTION_SAVE_DIRTY_OBJECT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a {0} não é um arquivo BrDrive válido e não pode ser aberto.
        /// </summary>
        internal static string MSG_WRONG_FILE_VERSION {
            get {
                return ResourceManager.GetString("MSG_WRONG_FILE_VERSION", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Erro de compatibilidade.
        /// </summary>
        internal static string TITLE_COMPATIBILITY_ERROR {
            get {
                return ResourceManager.GetString("TITLE_COMPATIBILITY_ERROR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Falha na conversão de arquivo.
        /// </summary>
        internal static string TITLE_CONVERSION_FAIL {
            get {
                return ResourceManager.GetString("TITLE_CONVERSION_FAIL", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Conversão de arquivo bem sucedida.
        /// </summary>
        internal static string TITLE_CONVERSION_SUCESS {
            get {
                return ResourceManager.GetString("TITLE_CONVERSION_SUCESS", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a xml.
        /// </summary>
        internal static string XML_FILE_DEFAULT_EXT {
            get {
                return ResourceManager.GetString("XML_FILE_DEFAULT_EXT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Procura uma cadeia de caracteres localizada semelhante a Arquivos XML(*.xml)|*.xml.
        /// </summary>
        internal static string XML_FILE_DEFAULT_FILTER {
            get {
                return ResourceManager.GetString("XML_FILE_DEFAULT_FILTER", resourceCulture);
            }
        }
    }
}
