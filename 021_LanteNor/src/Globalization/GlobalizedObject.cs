/*
 * Makes a property grid show translated property names, descriptions and categories. The object
 * answers type-descriptor queries itself: most go to the default reflection-based answers, and
 * each property descriptor is wrapped in a GlobalizedPropertyDescriptor. That wrapper looks up the
 * attribute's keys in the named resource table for the current UI culture each time a text is
 * read, and falls back to the property's own text. Value reads and writes go straight to the
 * wrapped descriptor.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Resources;

namespace LanteNor.Globalization
{
    /// <summary>
    /// Base des objets montrés dans une grille de propriétés avec des noms, descriptions et
    /// catégories traduits : chaque propriété marquée <see cref="GlobalizedPropertyAttribute"/> est
    /// décrite par un <see cref="GlobalizedPropertyDescriptor"/> qui lit ses textes dans la
    /// ressource nommée, pour la culture d'interface courante.
    /// </summary>
    public abstract class GlobalizedObject : ICustomTypeDescriptor
    {
        /// <summary>
        /// Built on the first GetProperties call and reused afterwards, so the attribute filter of
        /// that first call decides which properties every later call returns.
        /// </summary>
        private PropertyDescriptorCollection _globalizedProps;

        #region ICustomTypeDescriptor Members

        public AttributeCollection GetAttributes()
        {
            // Passing true makes TypeDescriptor ignore this object's own ICustomTypeDescriptor
            // answers and use the default ones; without it these calls would come back into this
            // class and recurse.
            return TypeDescriptor.GetAttributes(this, true);
        }

        public string GetClassName()
        {
            return TypeDescriptor.GetClassName(this, true);
        }

        public string GetComponentName()
        {
            return TypeDescriptor.GetComponentName(this, true);
        }

        public TypeConverter GetConverter()
        {
            return TypeDescriptor.GetConverter(this, true);
        }

        public EventDescriptor GetDefaultEvent()
        {
            return TypeDescriptor.GetDefaultEvent(this, true);
        }

        public PropertyDescriptor GetDefaultProperty()
        {
            return TypeDescriptor.GetDefaultProperty(this, true);
        }

        public object GetEditor(Type editorBaseType)
        {
            return TypeDescriptor.GetEditor(this, editorBaseType, true);
        }

        public EventDescriptorCollection GetEvents(Attribute[] attributes)
        {
            return TypeDescriptor.GetEvents(this, attributes, true);
        }

        public EventDescriptorCollection GetEvents()
        {
            return TypeDescriptor.GetEvents(this, true);
        }

        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            if (_globalizedProps == null)
            {
                // Same bypass as in GetAttributes: the plain reflected properties, filtered by the
                // attributes passed in.
                PropertyDescriptorCollection baseProps = TypeDescriptor.GetProperties(this, attributes, true);
                _globalizedProps = new PropertyDescriptorCollection(null);
                foreach (PropertyDescriptor prop in baseProps)
                {
                    // Every property is wrapped, with or without the attribute; unmarked ones
                    // simply keep their own texts.
                    _globalizedProps.Add(new GlobalizedPropertyDescriptor(prop));
                }
            }
            return _globalizedProps;
        }

        public PropertyDescriptorCollection GetProperties()
        {
            // A null filter keeps every property when this is the call that fills the cache.
            return GetProperties(null);
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Edits made through the descriptors act on this object itself.
            return this;
        }

        #endregion
    }

    /// <summary>
    /// Descripteur qui traduit le nom, la description et la catégorie d'une propriété marquée
    /// <see cref="GlobalizedPropertyAttribute"/>; sans attribut, ou sans texte dans la ressource,
    /// il rend ceux de la propriété elle-même.
    /// </summary>
    public class GlobalizedPropertyDescriptor : PropertyDescriptor
    {
        private readonly PropertyDescriptor _basePropertyDescriptor;
        private readonly GlobalizedPropertyAttribute _attribute;

        public GlobalizedPropertyDescriptor(PropertyDescriptor basePropertyDescriptor)
            : base(basePropertyDescriptor)
        {
            _basePropertyDescriptor = basePropertyDescriptor;
            // Null when the property has no GlobalizedPropertyAttribute, which makes every
            // Translate call return the fallback.
            _attribute = basePropertyDescriptor.Attributes[typeof(GlobalizedPropertyAttribute)] as GlobalizedPropertyAttribute;
        }

        private string Translate(string key, string fallback)
        {
            // No attribute, no table, or no key for this text (for example a Description left
            // unset) means the wrapped descriptor's own text is used.
            if (_attribute == null || string.IsNullOrEmpty(_attribute.Table) || string.IsNullOrEmpty(key))
            {
                return fallback;
            }
            try
            {
                // A new ResourceManager is built on every read, with Table as the base name in the
                // assembly of the component type, so texts follow whatever CurrentUICulture is
                // when the grid asks.
                ResourceManager rm = new ResourceManager(_attribute.Table, _basePropertyDescriptor.ComponentType.Assembly);
                string text = rm.GetString(key, CultureInfo.CurrentUICulture);
                // A key missing from the table gives null, and an empty entry is treated the same
                // way: a missing Name key leaves the wrapped descriptor's DisplayName showing.
                return string.IsNullOrEmpty(text) ? fallback : text;
            }
            catch (MissingManifestResourceException)
            {
                // Thrown when no resource with that base name exists for the culture or its
                // fallbacks; the text then stays untranslated.
                return fallback;
            }
        }

        public override string DisplayName
        {
            // Name is the key for the display name; Description and Category below use their own
            // keys the same way.
            get { return Translate(_attribute == null ? null : _attribute.Name, _basePropertyDescriptor.DisplayName); }
        }

        public override string Description
        {
            get { return Translate(_attribute == null ? null : _attribute.Description, _basePropertyDescriptor.Description); }
        }

        public override string Category
        {
            get { return Translate(_attribute == null ? null : _attribute.Category, _basePropertyDescriptor.Category); }
        }

        public override bool CanResetValue(object component)
        {
            return _basePropertyDescriptor.CanResetValue(component);
        }

        public override Type ComponentType
        {
            get { return _basePropertyDescriptor.ComponentType; }
        }

        /// <summary>
        /// Value access, reset and serialization go to the wrapped descriptor unchanged; only the
        /// three texts are translated.
        /// </summary>
        public override object GetValue(object component)
        {
            return _basePropertyDescriptor.GetValue(component);
        }

        public override bool IsReadOnly
        {
            get { return _basePropertyDescriptor.IsReadOnly; }
        }

        public override Type PropertyType
        {
            get { return _basePropertyDescriptor.PropertyType; }
        }

        public override void ResetValue(object component)
        {
            _basePropertyDescriptor.ResetValue(component);
        }

        public override void SetValue(object component, object value)
        {
            _basePropertyDescriptor.SetValue(component, value);
        }

        public override bool ShouldSerializeValue(object component)
        {
            return _basePropertyDescriptor.ShouldSerializeValue(component);
        }
    }
}
