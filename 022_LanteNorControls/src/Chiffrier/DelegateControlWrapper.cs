/*
 * Adapts any control to IControlWrapper by pairing it with caller-supplied delegates that read and
 * write its value, so callers can handle the value without knowing the control's type.
 */
using System;
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier
{
    /// <summary>
    /// Encapsulates getter and setter a value for an arbitrary control
    /// </summary>
    public class DelegateControlWrapper : IControlWrapper
    {
        private Control _control;
        /// <summary>
        /// Fallbacks used when the constructor receives null delegates: reads yield null and writes
        /// are ignored.
        /// </summary>
        private Func<object> _getter = () => { return null; };
        private Action<object> _setter = _ => { };

        /// <summary>
        /// Only control is required; getter and setter may each be null.
        /// </summary>
        public DelegateControlWrapper(Control control, Func<object> getter, Action<object> setter)
        {
            if (control == null) 
                throw new ArgumentNullException("control");

            _control = control;
            
            if (getter != null)
                _getter = getter;
            
            if (setter != null)
                _setter = setter;
        }
       
        public Control Control
        {
            get { return _control; }
        }

        public object Value
        {
            get { return _getter.Invoke(); }
            set { _setter.Invoke(value); }
        }
    }
}
