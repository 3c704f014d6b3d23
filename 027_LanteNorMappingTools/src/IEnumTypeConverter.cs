using AutoMapper;

using LanteNor.BaseClasses.EnumType;

namespace LanteNor.MappingTools
{
    public class IEnumTypeConverter<T> : ITypeConverter<string, T> where T : IEnum
    {
        public T Convert(ResolutionContext context)
        {
            var source = context.SourceValue as string;
            // A null or non-string source gives default(T), which is null when T is a reference
            // type.
            if (source == null) return default(T);

            var result = (T)(object)Enum.Parse(source, typeof(T));
            return result;
        }
    }
}
