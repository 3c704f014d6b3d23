/*
 * Adds two settable properties to Error, a command and an image source, each kept in a backing
 * field with no change notification.
 */
using System.Windows.Input;
using System.Windows.Media;

namespace LanteNor.JallaNix
{
  public class ErrorViewModel : Error
  {
    ICommand _linkCommand;
    ImageSource _image;

    public ErrorViewModel()
      : base()
    {
    }

    public ICommand LinkCmd
    {
      get
      {
        return _linkCommand;
      }
      set
      {
        _linkCommand = value;
      }
    }

    public ImageSource Image
    {
      get
      {
        return _image;
      }
      set
      {
        _image = value;
      }
    }
  }
}
