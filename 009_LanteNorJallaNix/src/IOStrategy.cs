/*
 * Disposable strategy able to create new instances of itself and intermediate streams.
 */
using System;
using System.IO;

namespace LanteNor.JallaNix
{
  public interface IPrototype<T>
  {
    T CreateNewInstance();
  }

  public interface IOStrategy : IDisposable, IPrototype<IOStrategy>
  {
    Stream CreateIntermediateStream();
  }
}
