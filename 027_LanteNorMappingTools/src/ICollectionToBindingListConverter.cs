using System.Collections.Generic;

using AutoMapper;

using LanteNor.BaseClasses.Collections;

namespace LanteNor.MappingTools
{
    public class ICollectionToBindingListConverter<TSource, TDestination> : ITypeConverter<ICollection<TSource>, ICollection<TDestination>> where TDestination : new()
    {
        public ICollection<TDestination> Convert(ResolutionContext context)
        {
            // A null source gives null rather than an empty list.
            if (context.SourceValue == null) return null;

            var source = (ICollection<TSource>)context.SourceValue;

            var result = new BindingListWithEvents<TDestination>();

            foreach (var item in source)
            {
                // Each item goes through the static Mapper, so a TSource-to-TDestination map must
                // be configured there; items keep source order.
                var newItem = Mapper.Map<TSource, TDestination>(item);
                result.Add(newItem);
            }

            return result;
        }
    }
}
