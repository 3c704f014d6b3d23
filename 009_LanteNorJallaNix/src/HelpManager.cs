/*
 * Declares contracts for errors with title, description and priority, and for showing help.
 */
using System.Windows.Controls;

namespace LanteNor.JallaNix
{
  public interface IError
  {
    string Title { get; }
    string Description { get; }
    int Priority { get; }
  }

  public interface IHelpManager
  {
    void ShowHelp(object eventSource);
  }
}
