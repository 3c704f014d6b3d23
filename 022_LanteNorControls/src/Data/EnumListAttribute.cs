using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;

namespace LanteNor.Controls.Data
{
    /// <summary>
    /// Représente une affichage de liste d'énumération associé à un membre.
    /// </summary>
    /// <remarks>
    /// Source :
    /// http://www.codeproject.com/Articles/17695/Enum-Dropdown-Attribute-Free-and-open-source-code
    /// http://www.codeproject.com/Articles/17557/Enum-Dropdown-Attribute-How-to-enable-multi-level
    /// </remarks>
    public class EnumListAttribute : ListAttribute
    {
        #region Fields
        private readonly Type _enumType;
        #endregion

        #region Constructors
        public EnumListAttribute(Type enumType)
        {
            // Only enum types have System.Enum as their direct base, so System.Enum itself and all
            // other types are rejected.
            if (enumType.BaseType != typeof(Enum))
                throw new ArgumentException("Argument must be of type Enum");
            _enumType = enumType;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Obtient le type attendu de l'enumeration
        /// </summary>
        public Type EnumType
        {
            get
            {
                return _enumType;
            }
        }
        #endregion
    }
}
