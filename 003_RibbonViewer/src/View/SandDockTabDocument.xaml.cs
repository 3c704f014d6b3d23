/*
 * Document window whose content sits inside a ContentControl, with the visibility of the tab
 * copied to its data context.
 */
using Divelements.SandDock;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace RibbonViewer.View
{
    /// <summary>
    /// SandDockTabDocument.xaml の相互作用ロジック
    /// </summary>
    public partial class SandDockTabDocument : DocumentWindow
    {
        /// <summary>
        /// Hides the base Child to read and write the Content of the ContentControl inside it. It
        /// throws InvalidCastException if the base child is not a ContentControl.
        /// </summary>
        public new UIElement Child
        {
            get { return ((ContentControl)base.Child).Content as UIElement; }
            set { ((ContentControl)base.Child).Content = value; }
        } 

        public SandDockTabDocument()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Copies the changed property's new value, found by name (for example IsVisible), through
        /// reflection to a same-named property on the DataContext. If there is no DataContext or no
        /// such property, nothing happens.
        /// </summary>
        private void DocumentWindow_IsVisibleChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            var dataContext = DataContext;

            if (dataContext == null)
                return;

            PropertyInfo pi = dataContext.GetType().GetProperty(e.Property.Name);

            if (pi == null)
                return;

            pi.SetValue(dataContext, e.NewValue, null);
        }
    }
}
