/*
 * Holds one object of T together with its serialization state and never lets the object be null:
 * construction creates a new T in state New, and assigning null to Object creates a fresh T.
 * SetDirty marks the state Dirty unless it is Changing.
 */
using System;
using LanteNor.JallaNix.Properties;

namespace LanteNor.JallaNix.Serialization
{
    public class DefaultSerializableObjectManager<T> : ISerializableObjectManager<T> where T : class,new()
    {
        private SerializableObjectState _state;
        private T _object;

        public DefaultSerializableObjectManager()
        {
            _object = CreateNewObject();
            _state = SerializableObjectState.New;
        }

        public virtual T Object
        {
            get { return _object; }
            // Replacing the object leaves State unchanged; callers set it separately.
            set
            {
                // Because T is constrained to class, this compares references, so an equal but
                // distinct object still replaces the current one.
                if (_object == value)
                    return;

                _object = value ?? CreateNewObject();
            }
        }

        public SerializableObjectState State
        {
            get { return _state; }
            set
            {
                if (_state == value)
                    return;
                _state = value;
            }
        }

        public T CreateNewObject()
        {
            return new T();
        }

        /// <summary>
        /// Sets this object as dirty unless the state is Changing.
        /// </summary>
        public void SetDirty()
        {
            if (_state != SerializableObjectState.Changing)
                _state = SerializableObjectState.Dirty;
        }

        public bool IsDirty
        {
            get { return _state == SerializableObjectState.Dirty; }
        }
    }
}
