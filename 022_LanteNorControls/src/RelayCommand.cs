/*
 * Adapts two delegates to the WPF ICommand contract: the action is required, and a null predicate
 * means the command can always run. CanExecuteChanged subscribes handlers to
 * CommandManager.RequerySuggested, so the UI rechecks CanExecute when WPF suggests it rather than
 * when this class raises it.
 */
using System;
using System.Windows.Input;
using System.Diagnostics;

namespace LanteNor.Controls
{
    public class RelayCommand : System.Windows.Input.ICommand
    {
        readonly Action<object> _execute;
        readonly Predicate<object> _canExecute;

        public RelayCommand(Action<object> execute) : this(execute, null)
        {
        }

        public RelayCommand(Action<object> execute, Predicate<object> canExecute) 
        {
            if (execute == null)
            {
                // Rejected here, so Execute never has to check for a missing action.
                throw new ArgumentNullException("execute");
            }

            _execute = execute;
            _canExecute = canExecute;
        }

        [DebuggerStepThrough]
        public bool CanExecute(object parameter)
        {
            return _canExecute == null ? true : _canExecute.Invoke(parameter);
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }
    }
}
