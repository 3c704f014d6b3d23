using System.Windows;
using System.Windows.Controls;

namespace LanteNor.ControlsWPF
{
    /// <summary>
    /// Tells whether an element and the elements it contains hold no binding validation error.
    /// </summary>
    public static class BindingValidator
    {
        public static bool IsValid(DependencyObject parent)
        {
            if (Validation.GetHasError(parent))
                return false;
            foreach (object child in LogicalTreeHelper.GetChildren(parent))
            {
                DependencyObject element = child as DependencyObject;
                if (element != null && !IsValid(element))
                    return false;
            }
            return true;
        }
    }
}
