using System.Collections.Generic;

namespace LanteNor.BaseClasses.Collections
{
    /// <summary>
    /// Liste avec événements sur une simple List(T) interne, base des listes qui n'ont pas besoin
    /// des méthodes de plage de <see cref="ListWithEvents{T}"/>.
    /// </summary>
    public class ListWithEventsBaseImpl<T> : ListWithEventsBase<T>
    {
        private readonly List<T> _list = new List<T>();

        protected override IList<T> List
        {
            get { return _list; }
        }
    }
}
