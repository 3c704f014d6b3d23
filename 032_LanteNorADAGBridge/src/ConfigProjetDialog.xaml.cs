using System.Windows;

namespace LanteNor.ADAGBridge
{
    /// <summary>
    /// Makes the user choose the project configuration (the bridge type) among those given.
    /// </summary>
    public partial class ConfigProjetDialog : Window
    {
        public ConfigProjetDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Adds a configuration to the list; the list shows its ToString.
        /// </summary>
        public void ajouterItem(object item)
        {
            listeConfig.Items.Add(item);
            if (listeConfig.SelectedIndex < 0)
            {
                listeConfig.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Sets the message shown above the list.
        /// </summary>
        public void ajouterTexte(string message)
        {
            texte.Text = message;
        }

        /// <summary>
        /// The configuration selected when the dialog closed; null if none.
        /// </summary>
        public object getSelectedConfig()
        {
            return listeConfig.SelectedItem;
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
        }
    }
}
