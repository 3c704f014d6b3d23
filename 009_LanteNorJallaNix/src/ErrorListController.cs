/*
 * Collects errors and options into one ErrorWindowViewModel and shows them in a docked
 * ErrorsWindow. The AddError overloads, SetTitle, AddOption and ClearErrors only change the view
 * model, so they work whether or not the window exists yet. ShowErrors builds the window on its
 * first call, binds it to that view model, docks it at the bottom of the dock site and opens it;
 * later calls only reopen that same window.
 */
using System;
using System.Windows;
using System.Windows.Input;
using Divelements.SandDock;
using System.Windows.Media;

namespace LanteNor.JallaNix
{
    public class ErrorListController
    {
        #region Private Fields

        private DockSite _docksite;
        private ErrorsWindow _window;
        /// <summary>
        /// Created once and reused as the window's DataContext, so errors added while the window is
        /// closed appear when it is shown.
        /// </summary>
        private readonly ErrorWindowViewModel _viewModel = new ErrorWindowViewModel();

        #endregion

        /// <summary>
        /// Leaves the dock site null until a subclass sets DockSite; ShowErrors hands the window
        /// whatever value is held then.
        /// </summary>
        public ErrorListController()
        {
        }

        public ErrorListController(DockSite docksite)
        {
            if (docksite == null)
            {
                throw new ArgumentNullException("docksite");
            }

            _docksite = docksite;
        }

        /// <summary>
        /// The setter is protected, and a value set after the window exists does not reach it,
        /// because ShowErrors copies the dock site only when building the window.
        /// </summary>
        protected DockSite DockSite
        {
            get { return _docksite; }
            set { _docksite = value; }
        }

        public void ShowErrors()
        {
            // An existing window is reopened as is, without docking it again.
            if (_window != null)
            {
                _window.Open();
                return;
            }
            _window = new ErrorsWindow() {DataContext = _viewModel};
            _window.DockSite = _docksite;
            _window.Dock(WindowOpenMethod.OnScreenSelect, System.Windows.Controls.Dock.Bottom);
            _window.Open();
        }

        public void ShowErrorsIfAny()
        {
            if (HasError())
            {
                ShowErrors();
            }
        }

        /// <summary>
        /// The window is closed but kept, so a later ShowErrors reopens the same instance; before
        /// any ShowErrors this does nothing.
        /// </summary>
        public void HideErrors()
        {
            if (_window != null)
            {
                _window.Close();
            }
        }

        /// <summary>
        /// Description, LinkCmd and Image stay at the ErrorViewModel defaults in this overload.
        /// </summary>
        public void AddError(int priority, string title)
        {
            _viewModel.Errors.Add(new ErrorViewModel()
                                      {
                                          Priority = priority,
                                          Title = title
                                      });
        }

        public void AddError(int priority, string title, string description)
        {
            _viewModel.Errors.Add(new ErrorViewModel()
                                      {
                                          Priority = priority,
                                          Title = title,
                                          Description = description
                                      });
        }

        /// <summary>
        /// The command becomes LinkCmd, which ErrorsWindow executes with a null parameter when the
        /// error's list item is double-clicked.
        /// </summary>
        public void AddError(int priority, string title, string description, ICommand shortcutCommand)
        {
            _viewModel.Errors.Add(new ErrorViewModel()
                                      {
                                          Priority = priority,
                                          Title = title,
                                          Description = description,
                                          LinkCmd = shortcutCommand
                                      });
        }

        public void AddError(int priority, string title, string description, ImageSource image)
        {
            _viewModel.Errors.Add(new ErrorViewModel()
            {
                Priority = priority,
                Title = title,
                Description = description,
                Image = image
            });
        }

        public void AddError(int priority, string title, string description, ImageSource image, ICommand shortcutCommand)
        {
            _viewModel.Errors.Add(new ErrorViewModel()
            {
                Priority = priority,
                Title = title,
                Description = description,
                LinkCmd = shortcutCommand,
                Image = image
            });
        }

        public void SetTitle(string title)
        {
            _viewModel.Title = title;
        }

        public void AddOption(ICommand command, string text)
        {
            _viewModel.Options.Add(new OptionViewModel(){Command=command, Label=text});
        }

        /// <summary>
        /// Leaves the window open; HasError returns false afterwards until another error is added.
        /// </summary>
        public void ClearErrors()
        {
            _viewModel.Errors.Clear();
        }

        public bool HasError()
        {
            return _viewModel.Errors.Count > 0;
        }
    }
}
