using System.Windows.Input;
using LanteNor.Controls;

namespace LanteNor.JallaNix
{
	/// <summary>
	/// ViewModel of an option: a label and the command it runs.
	/// </summary>
	public class OptionViewModel : ViewModelBase
	{
		private string _label;
		public string Label
		{
			get
			{
				return this._label;
			}
			set
			{
				// Notifies only on a real change.
				if (value != this._label)
				{
					this._label = value;
					this.RaisePropertyChanged("Label");
				}
			}
		}

		private ICommand _command;
		public ICommand Command
		{
			get
			{
				return this._command;
			}
			set
			{
				// Reference comparison; assigning the same command instance raises nothing.
				if (this._command != value)
				{
					this._command = value;
					this.RaisePropertyChanged("Command");
				}
			}
		}
	}
}
