using AutoMapper;

using LanteNor.BaseClasses.EnumType;

namespace LanteNor.MappingTools
{
    public class IEnumTypeConverter<T> : ITypeConverter<string, T> where T : IEnum
    {
        public T Convert(string source, T destination, ResolutionContext context)
        {
            // A null source gives default(T), which is null when T is a reference
            // type.
            if (source == null) return default(T);

            return (T)(object)Enum.Parse(source, typeof(T));
        }
    }
}
