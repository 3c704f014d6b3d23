/*
 * A single mapped record holding the schema version, which serves as its own key. AccessMapping
 * writes it as 1 when it creates the schema.
 */
using System;
using FluentNHibernate.Mapping;

namespace ConceptualModel.Repos.Mappings
{
    public class SchemaInfo
    {
        public virtual int Version { get; set; }

        public SchemaInfo()
        {
        }
    }

    public class SchemaInfoMap : ClassMap<SchemaInfo>
    {
        public SchemaInfoMap()
        {
            Id(x => x.Version);
        }
    }
}
