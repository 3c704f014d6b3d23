using System;

namespace LanteNor.Globalization
{
    /// <summary>
    /// Donne à une propriété d'un <see cref="GlobalizedObject"/> son nom affiché, sa description et
    /// sa catégorie traduits : ce sont des clés de la ressource <see cref="Table"/> (nom de base
    /// d'un ResourceManager dans l'assembly de l'objet).
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false, Inherited = true)]
    public class GlobalizedPropertyAttribute : Attribute
    {
        public GlobalizedPropertyAttribute(string name)
        {
            Name = name;
        }

        /// <summary>Clé du nom affiché.</summary>
        public string Name { get; set; }

        /// <summary>Clé de la description.</summary>
        public string Description { get; set; }

        /// <summary>Clé de la catégorie.</summary>
        public string Category { get; set; }

        /// <summary>Nom de base de la ressource (ex. "LanteNor.Controls.PropertyGrid.PGridRess").</summary>
        public string Table { get; set; }
    }
}
