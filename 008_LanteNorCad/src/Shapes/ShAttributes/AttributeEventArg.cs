/*
 * Event data made of an attribute name plus one value. There are four value slots: object, int,
 * double and string.
 */
using System;

namespace LanteNor.Cad.Shapes.ShAttributes
{
    public class AttributeEventArg : System.EventArgs
    {
        #region Attributs
            private object _objectAttribute;
            private int _intAttribute;
            private double _doubleAttribute;
            private string _stringAttribute;
            private string _attributeName;
        #endregion
        #region Constructeurs

        /// <summary>
        /// Each constructor fills only its own value slot. The others keep their defaults (null, 0
        /// or 0.0), so a reader must know which getter matches the constructor that was used.
        /// </summary>
        public AttributeEventArg(int IntAttribute,string AttName)
        {
            _intAttribute=IntAttribute;
            _attributeName=AttName ;
        }
        /// <summary>
        /// A float argument picks this overload rather than the object one, because float converts
        /// implicitly to double.
        /// </summary>
        public AttributeEventArg(double DblAttribute,string AttName)
        {
            _doubleAttribute=DblAttribute;
            _attributeName=AttName ;
        }
        /// <summary>
        /// This overload catches argument types that have no more specific constructor. An int or a
        /// string argument picks its own overload instead.
        /// </summary>
        public AttributeEventArg(object ObjAttribute,string AttName)
        {
            _objectAttribute= ObjAttribute ;
            _attributeName=AttName ;
        }
        public AttributeEventArg(string StrAttribute, string AttName)
        {
            _stringAttribute = StrAttribute;
            _attributeName = AttName;
        }

        #endregion
        /// <summary>
        /// Object Value
        /// </summary>
        public object ObjectAttribute
        { 
            get
            {
                return _objectAttribute ;
            }
        }
        /// <summary>
        /// Attribute Name
        /// </summary>
        public string AttributeName
        {
            get
            {
                return _attributeName;
            }
        }
        /// <summary>
        /// String Value
        /// </summary>
        public string StringAttribute
        {
            get
            {
                return _stringAttribute;
            }
        }
        /// <summary>
        /// Double value
        /// </summary>
        public double DoubleAttribute
        {
            get
            {
                return _doubleAttribute ;
            }
        }
        /// <summary>
        /// Integer value
        /// </summary>
        public int IntegerAttribute
        {
            get
            {
                return _intAttribute;
            }
        }
    }
}
