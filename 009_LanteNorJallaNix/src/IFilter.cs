/*
 * Predicate contract: Accept tells whether an object of type T passes.
 */
namespace LanteNor.JallaNix
{
  public interface IFilter<T>
  {
    bool Accept(T obj);
  }
}
