/*
 * Content control with a Title dependency property, whose look comes from a style keyed by its own
 * type.
 */
using System.Windows;
using System.Windows.Controls;

namespace RibbonViewer.View
{
    public class WarningBox : ContentControl
    {
        /// <summary>
        /// The default value is an empty string, not null, so bindings and templates see "" until a
        /// title is set.
        /// </summary>
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title",
            typeof(string), typeof(WarningBox), new FrameworkPropertyMetadata(""));

        public string Title
        {
            get
            {
                return (string)GetValue(TitleProperty);
            }
            set
            {
                SetValue(TitleProperty, value);
            }
        }

        /// <summary>
        /// Overriding DefaultStyleKey makes WPF look up a style keyed by typeof(WarningBox) in the
        /// theme resources, rather than using the ContentControl style.
        /// </summary>
        static WarningBox()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(WarningBox),
                new FrameworkPropertyMetadata(typeof(WarningBox)));
        }
    }
}
