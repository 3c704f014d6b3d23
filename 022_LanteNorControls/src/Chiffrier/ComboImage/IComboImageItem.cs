/*
 * Contract for an item pairing an image, a string key, display text and an arbitrary attached
 * object, all read-write.
 */
using System.Drawing;

namespace LanteNor.Controls.Chiffrier.ComboImage
{
    public interface IComboImageItem
    {
        Image Image
        {
            get; set;
        }
        string Key
        {
            get; set;
        }
        object Object
        {
            get; set;
        }
        string Text
        {
            get; set;
        }
    }
}
