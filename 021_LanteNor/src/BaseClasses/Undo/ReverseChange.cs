/*
 * Records one change to a named property of an object and applies it by reflection: Execute writes
 * the new value and Undo writes the old one. EqualsOpposite lets a change be matched against
 * another change that either cancels it or repeats it.
 */
using System;
using LanteNor.Globalization;
using System.Reflection;

namespace LanteNor.BaseClasses.Undo
{
    public class ReverseChange : IUndo
    {
        private string _propertyName;
        private object _object;
        private object _newValue;
        private object _oldValue;

        public ReverseChange(string propertyName, object obj,
            object oldValue, object newValue)
        {
            if (string.IsNullOrEmpty(propertyName))
                throw new ArgumentException(ExceptionResources.StringCannotBeNull, "propertyName");
            if (obj == null)
                throw new ArgumentException(ExceptionResources.ObjectCannotBeNull, "obj");
            _propertyName = propertyName;
            _object = obj;
            _oldValue = oldValue;
            _newValue = newValue;
        }

        public void Undo()
        {
            _object.GetType().GetProperty(_propertyName).SetValue(_object, 
                _oldValue, null);
        }

        public void Execute()
        {
            _object.GetType().GetProperty(_propertyName).SetValue(_object,
                _newValue, null);
        }

        public bool EqualsOpposite(ReverseChange obj)
        {
            // Both records must name the same object instance and the same property, and their
            // values must be either swapped or identical. For example, Width 1→2 matches Width 2→1
            // and Width 1→2, but not Width 1→3.
            if (_object == obj._object && _propertyName.CompareTo(obj._propertyName) == 0
                && ((object.Equals(_oldValue, obj._newValue) && object.Equals(_newValue, obj._oldValue))
               || (object.Equals(_oldValue, obj._oldValue) && object.Equals(_newValue, obj._newValue))))
                return true;
            else
                return false;
        }
    }
}
