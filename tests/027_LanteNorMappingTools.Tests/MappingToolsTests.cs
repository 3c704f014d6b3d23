/*
 * Checks an AutoMapper configuration that uses two converters from the mapping library: one turns
 * a name into a registered enum-type value, and the other turns a collection into a
 * BindingListWithEvents. Mapping CableXml items to Cable goes through the type map, which in turn
 * uses the string-to-Mounting map for the Mounting property.
 */
using System.Collections.Generic;
using System.Linq;
using AutoMapper;
using LanteNor.BaseClasses.Collections;
using LanteNor.MappingTools;
using Xunit;

namespace LanteNor.MappingTools.Tests
{
    public class MappingToolsTests
    {
        public class CableXml { public string Name { get; set; } public string Mounting { get; set; } }

        public class Cable { public string Name { get; set; } public Mounting Mounting { get; set; } }

        public class Mounting : LanteNor.BaseClasses.EnumType.Enum
        {
            /// <summary>
            /// The static constructor registers the two named values before any Mounting member is
            /// used; the converter can only map to values registered here.
            /// </summary>
            static Mounting()
            {
                Add(new Mounting("NORMAL", 0));
                Add(new Mounting("TOP", 1));
            }

            protected Mounting(string name, int value) : base(name, value) { }
        }

        private static IMapper CreateMapper()
        {
            return new MapperConfiguration(cfg =>
            {
                // The string-to-Mounting map lets the CableXml-to-Cable map convert the Mounting
                // text of each item.
                cfg.CreateMap<string, Mounting>().ConvertUsing<IEnumTypeConverter<Mounting>>();
                cfg.CreateMap<CableXml, Cable>();
                // The collection converter builds its result from the element map above and keeps
                // the source order.
                cfg.CreateMap<ICollection<CableXml>, ICollection<Cable>>()
                    .ConvertUsing<ICollectionToBindingListConverter<CableXml, Cable>>();
            }).CreateMapper();
        }

        [Fact]
        public void CollectionIsMappedToABindingListInOrder()
        {
            var source = new List<CableXml>
            {
                new CableXml { Name = "C3", Mounting = "TOP" },
                new CableXml { Name = "C1", Mounting = "NORMAL" },
                new CableXml { Name = "C2", Mounting = "TOP" }
            };

            var result = CreateMapper().Map<ICollection<CableXml>, ICollection<Cable>>(source);

            Assert.IsType<BindingListWithEvents<Cable>>(result);
            Assert.Equal(new[] { "C3", "C1", "C2" }, result.Select(c => c.Name));
            Assert.Equal(new[] { "TOP", "NORMAL", "TOP" }, result.Select(c => c.Mounting.Name));
        }

        [Fact]
        public void StringIsMappedToTheEnumValueOfThatName()
        {
            var mapper = CreateMapper();

            Mounting top = mapper.Map<string, Mounting>("TOP");
            Assert.Equal(1, top.Value);
            // The converter returns the registered instance itself, so two maps of the same name
            // give the same object.
            Assert.Same(top, mapper.Map<string, Mounting>("TOP"));
            // An unknown name matches no registered value, so nothing is mapped.
            Assert.Null(mapper.Map<string, Mounting>("SIDE"));
        }
    }
}
