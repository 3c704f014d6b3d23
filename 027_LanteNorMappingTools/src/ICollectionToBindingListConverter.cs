using System.Collections.Generic;

using AutoMapper;

using LanteNor.BaseClasses.Collections;

namespace LanteNor.MappingTools
{
    public class ICollectionToBindingListConverter<TSource, TDestination> : ITypeConverter<ICollection<TSource>, ICollection<TDestination>> where TDestination : new()
    {
        public ICollection<TDestination> Convert(ICollection<TSource> source, ICollection<TDestination> destination, ResolutionContext context)
        {
            // A null source gives null rather than an empty list.
            if (source == null) return null;

            var result = new BindingListWithEvents<TDestination>();

            foreach (var item in source)
            {
                // Each item goes through the context's mapper, so a TSource-to-TDestination map must
                // be configured there; items keep source order.
                var newItem = context.Mapper.Map<TSource, TDestination>(item);
                result.Add(newItem);
            }

            return result;
        }
    }
}
