using System.ComponentModel;

namespace LanteNor.BaseClasses
{
    /// <summary>
    /// Changement de propriété qui porte l'ancienne et la nouvelle valeur (pour l'annulation).
    /// </summary>
    public class PropertyChangedEventArgsEx : PropertyChangedEventArgs
    {
        private readonly object _oldValue;
        private readonly object _newValue;

        public PropertyChangedEventArgsEx(string propertyName, object oldValue, object newValue)
            : base(propertyName)
        {
            _oldValue = oldValue;
            _newValue = newValue;
        }

        public object OldValue
        {
            get { return _oldValue; }
        }

        public object NewValue
        {
            get { return _newValue; }
        }
    }
}
