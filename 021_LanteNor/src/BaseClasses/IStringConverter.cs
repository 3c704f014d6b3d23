namespace LanteNor.BaseClasses
{
    /// <summary>
    /// Objet qui s'enregistre sous forme de texte : SaveManager écrit ToString() et relit avec
    /// FromString() sur une instance créée par son constructeur sans paramètre.
    /// </summary>
    public interface IStringConverter
    {
        /// <summary>
        /// Rend l'objet décrit par le texte écrit par <see cref="ToString"/>.
        /// </summary>
        object FromString(string value);

        /// <summary>
        /// Texte enregistré pour l'objet.
        /// </summary>
        string ToString();
    }
}
