using System;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.CompilerServices;

namespace LanteNor.BaseClasses.EnumType
{
    /// <summary>
    /// Valeur d'une énumération sous forme de classe (voir <see cref="Enum"/>).
    /// </summary>
    public interface IEnum
    {
        /// <summary>Nom de la valeur, celui que lit <see cref="Enum.Parse"/>.</summary>
        string Name { get; }

        /// <summary>Valeur entière.</summary>
        int Value { get; }

        /// <summary>Texte affiché : la ressource de la valeur, ou son nom.</summary>
        string Description { get; }

        /// <summary>La valeur elle-même (membre valeur des listes déroulantes).</summary>
        IEnum Instance { get; }
    }

    /// <summary>
    /// Base des énumérations sous forme de classe. Chaque classe dérivée enregistre ses valeurs
    /// dans son constructeur statique avec <see cref="Add"/>, puis les retrouve par leur nom avec
    /// <see cref="Parse"/>. Une valeur peut avoir un texte traduit : la clé <c>tableKey</c> de la
    /// ressource <c>tableName</c> de l'assembly de la classe.
    /// </summary>
    [Serializable]
    public abstract class Enum : IEnum, IComparable
    {
        private static readonly Dictionary<Type, List<IEnum>> _values = new Dictionary<Type, List<IEnum>>();

        private readonly string _name;
        private readonly int _value;
        private readonly string _tableName;
        private readonly string _tableKey;

        protected Enum(string name, int value)
            : this(name, value, null, null)
        {
        }

        protected Enum(string name, int value, string tableName, string tableKey)
        {
            _name = name;
            _value = value;
            _tableName = tableName;
            _tableKey = tableKey;
        }

        #region Instance members

        public string Name
        {
            get { return _name; }
        }

        public int Value
        {
            get { return _value; }
        }

        public string Description
        {
            get
            {
                if (string.IsNullOrEmpty(_tableName) || string.IsNullOrEmpty(_tableKey))
                {
                    return _name;
                }
                try
                {
                    string text = new ResourceManager(_tableName, GetType().Assembly).GetString(_tableKey);
                    return string.IsNullOrEmpty(text) ? _name : text;
                }
                catch (MissingManifestResourceException)
                {
                    return _name;
                }
            }
        }

        public IEnum Instance
        {
            get { return this; }
        }

        public override string ToString()
        {
            return Description;
        }

        /// <summary>
        /// Ordre des valeurs, comme celui d'une énumération : par Value.
        /// </summary>
        public int CompareTo(object obj)
        {
            IEnum other = obj as IEnum;
            return other == null ? 1 : _value.CompareTo(other.Value);
        }

        #endregion

        #region Static members

        /// <summary>
        /// Enregistre une valeur de l'énumération de son type. Un nom déjà enregistré pour ce type
        /// est refusé.
        /// </summary>
        protected static void Add(IEnum value)
        {
            lock (_values)
            {
                List<IEnum> list;
                if (!_values.TryGetValue(value.GetType(), out list))
                {
                    list = new List<IEnum>();
                    _values.Add(value.GetType(), list);
                }
                if (list.Exists(e => e.Name == value.Name))
                {
                    throw new ArgumentException("Duplicate enumeration name: " + value.Name, "value");
                }
                list.Add(value);
            }
        }

        /// <summary>
        /// Valeurs enregistrées du type, dans leur ordre d'enregistrement.
        /// </summary>
        public static ICollection<IEnum> GetEnumValues(Type type)
        {
            RuntimeHelpers.RunClassConstructor(type.TypeHandle);
            lock (_values)
            {
                List<IEnum> list;
                return _values.TryGetValue(type, out list) ? new List<IEnum>(list) : new List<IEnum>();
            }
        }

        /// <summary>
        /// Valeur du type dont le nom (ou, à défaut, le texte affiché) est <paramref name="name"/>;
        /// null si aucune.
        /// </summary>
        public static IEnum Parse(string name, Type type)
        {
            ICollection<IEnum> values = GetEnumValues(type);
            foreach (IEnum value in values)
            {
                if (value.Name == name) return value;
            }
            foreach (IEnum value in values)
            {
                if (value.Description == name) return value;
            }
            return null;
        }

        #endregion
    }
}
