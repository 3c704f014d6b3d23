using System;
using System.Windows;

namespace LanteNor.ADAGTower.InputWindows
{
	/// <summary>
	/// Logique d'interaction pour InputDialog.xaml
	/// </summary>
	public partial class InputDialog : Window
	{
		/// <summary>
		/// When this is null, no validation runs and OK stays enabled.
		/// </summary>
		private Predicate<string> _validationPredicate;

		public InputDialog()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Contient le text saisi.
		/// </summary>
		public string Input
		{
			get { return ResponseTextBox.Text; }
			set { ResponseTextBox.Text = value; }
		}

		/// <summary>
		/// Message a communiquer a l'utilisateur.
		/// </summary>
		public string Message
		{
			get { return InputLabel.Text; }
			set { InputLabel.Text = value; }
		}

		/// <summary>
		/// Permet de specifier un predicat utilis pour valider l'input. Le bouton OK est desactivï¿½ tant que l'input ne respecte pas le predicat.
		/// </summary>
		public Predicate<string> InputValidator
		{
			get { return _validationPredicate; }
			set 
			{ 
				// Setting the predicate re-checks text that is already in the box, and a null
				// predicate enables OK again.
				_validationPredicate = value; 
				OKBtn.IsEnabled = value == null || value(this.Input);
			}
		}

		/// <summary>
		/// Si false, le bouton Abandon est invisible.
		/// </summary>
		public bool CanCancel
		{
			get { return CancelBtn.Visibility == Visibility.Visible; }
			// Collapsed also takes the button out of the layout, so OK moves over to the right
			// edge.
			set { CancelBtn.Visibility = value ? Visibility.Visible : Visibility.Collapsed; }
		}

		#region Callbacks
		private void OnOKButtonClicked(object sender, RoutedEventArgs e)
		{
			DialogResult = true;
			this.Close();
		}

		private void OnCancelButtonClicked(object sender, RoutedEventArgs e)
		{
			DialogResult = false;
			this.Close();
		}

		private void ResponseTextBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
		{
			// Runs on every keystroke. The predicate decides directly whether OK is enabled, so it
			// must not throw for empty text.
			if (_validationPredicate == null) return;

			OKBtn.IsEnabled = _validationPredicate(this.Input);
		}
		#endregion
	}
}
