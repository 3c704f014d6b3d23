/*
 * Converts a tower configuration model to and from XML using XmlSerializer and two AutoMapper
 * mappers that are built lazily and kept in static fields shared by every instance. Save deletes
 * the target file, turns the model into a ConfigurationXml and serializes it. In that XML,
 * builders store only the Id of their equipment definition, and the definitions themselves go into
 * one list per cable type. Read deserializes the file and maps the cable definitions first, so
 * each builder's Guid can be turned back into a definition during the main map. It then relinks
 * each builder's UCS, swaps its definitions for repository ones, imports or reports the rest, and
 * saves the repository.
 */
using System;
using AutoMapper;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using LanteNor.Tower.ConceptualModel.Equipement.Repos;

namespace LanteNor.Tower.ConceptualModel.ConfigXml_001
{
    /// <summary>
    /// Holds no instance state; all mapping state sits in the static fields of the two regions
    /// below.
    /// </summary>
    public class XmlManager
    {
        #region  config To XML
        /// <summary>
        /// The maps are built once for the whole process and kept in _mapperToXml.
        /// </summary>
        private static bool _mapToXmlInitialized = false;
        /// <summary>
        /// Null until ConfigMapToXmlClasses runs, which is why TranslateToXmlClasses calls that
        /// method before its first use of this mapper.
        /// </summary>
        private static IMapper _mapperToXml;
        
        public void Save(FileInfo XmlFile, ConceptualModel.Config.Configuration config)
        {
            // Destroys the file if exist
            if (XmlFile.Exists) XmlFile.Delete();
            // The StreamWriter below opens in append mode, so deleting any existing file first is
            // what keeps the result a single XML document instead of one written after old
            // content.
            XmlSerializer SerializerObj = new XmlSerializer(typeof(ConfigurationXml));
            var ConfigXml = TranslateToXmlClasses(config);
            using (TextWriter WriteFileStream = new StreamWriter(XmlFile.FullName, true))
            {
                SerializerObj.Serialize(WriteFileStream, ConfigXml);
                WriteFileStream.Close();
            }
        }

        /// <summary>
        /// The mapper fills every member except the five cable lists and version, which the map
        /// ignores. The loop then fills those lists by testing each builder's definition against
        /// the concrete types in turn. A list stays null when no builder uses that type. A
        /// definition that matches none of the five types is not written.
        /// </summary>
        internal ConfigurationXml TranslateToXmlClasses(ConceptualModel.Config.Configuration config)
        {
            ConfigMapToXmlClasses();
            var configXml = new ConfigurationXml();
            Factory.Instance.GetBDRepo(null);
            _mapperToXml.Map<ConceptualModel.Config.Configuration, ConfigurationXml>(config, configXml);

            ILinearEquipmentDef equipment;
            foreach (var builder in config.LinearEquipements)
            {
                // A null definition fails every `is` test below, so that builder adds nothing to
                // the cable lists.
                equipment = builder.EquipmentDef;
                if (equipment is SquareCableDef)
                {
                    if (configXml.SquareCables == null)
                        configXml.SquareCables = new List<SquareCableDefXml>();
                    configXml.SquareCables.Add(_mapperToXml.Map<SquareCableDef, SquareCableDefXml>(equipment as SquareCableDef));
                }
                else if (equipment is CircularCableDef)
                {
                    if (configXml.CircularCables == null)
                        configXml.CircularCables = new List<CircularCableDefXml>();
                    configXml.CircularCables.Add(_mapperToXml.Map<CircularCableDef, CircularCableDefXml>(equipment as CircularCableDef));
                }
                else if (equipment is EllipticCableDef)
                {
                    if (configXml.EllipticCables == null)
                        configXml.EllipticCables = new List<EllipticCableDefXml>();
                    configXml.EllipticCables.Add(_mapperToXml.Map<EllipticCableDef, EllipticCableDefXml>(equipment as EllipticCableDef));
                }
                else if (equipment is ADASectionsDef)
                {
                    if (configXml.AdaSectionCables == null)
                        configXml.AdaSectionCables = new List<ADASectionsDefXml>();
                    configXml.AdaSectionCables.Add(_mapperToXml.Map<ADASectionsDef, ADASectionsDefXml>(equipment as ADASectionsDef));
                }
                else if (equipment is EchelonCableDef)
                {
                    if (configXml.EchelonCables == null)
                        configXml.EchelonCables = new List<EchelonCableDefXml>();
                    configXml.EchelonCables.Add(_mapperToXml.Map<EchelonCableDef, EchelonCableDefXml>(equipment as EchelonCableDef));
                }
            }

            return configXml;
        }


        /// <summary>
        /// Builds the model-to-XML mapper only on the first call. AssertConfigurationIsValid throws
        /// when a destination member has no mapping, which is why the cable lists and version are
        /// explicitly ignored.
        /// </summary>
        internal static void ConfigMapToXmlClasses()
        {
            if (!_mapToXmlInitialized)
            {
                // The cable lists are ignored here because TranslateToXmlClasses fills them by
                // type. Version is not set by this map, so it keeps whatever value
                // ConfigurationXml gives it.
                MapperConfiguration configuration = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<ConceptualModel.Config.Configuration, ConfigurationXml>()
                        .ForMember(dest => dest.Elements, opt =>
                          {
                              opt.MapFrom(src => src.LinearEquipements);
                          })
                        .ForMember(dest => dest.MicrowaveEquipments, opt =>
                        {
                            opt.MapFrom(src => src.MicrowaveEquipments);
                        })
                        .ForMember(dest => dest.SquareCables, opt =>
                             {
                                 opt.Ignore();
                             }
                        )
                        .ForMember(dest => dest.CircularCables, opt =>
                            {
                                opt.Ignore();
                            }
                        )
                        .ForMember(dest => dest.EllipticCables, opt =>
                            {
                                opt.Ignore();
                            }
                        )
                        .ForMember(dest => dest.AdaSectionCables, opt =>
                            {
                                opt.Ignore();
                            })
                        .ForMember(dest => dest.EchelonCables, opt =>
                            {
                                opt.Ignore();
                            })
                        .ForMember(dest => dest.version, opt =>
                        {
                            opt.Ignore();
                        });

                    cfg.CreateMap<ConceptualModel.Config.LinearEquipmentBuilder, LinearEquipmentBuilderXml>()
                         .ForMember(dest => dest.LinearEquipment, opt =>
                         {
                            // Only the Id is written for a builder's equipment, or Guid.Empty when
                            // it has none. Read resolves this Guid back to a definition through
                            // GuidToLinearEquipmentConverter.
                            opt.MapFrom(src => src.EquipmentDef == null ? Guid.Empty : src.EquipmentDef.Id);
                         })
                         .ForMember(dest => dest.xGlobal, opt =>
                         {
                            // Null numeric values are written as 0 (the proportions are never null).
                            opt.NullSubstitute(0);
                         })
                         .ForMember(dest => dest.yGlobal, opt =>
                         {
                            opt.NullSubstitute(0);
                         })
                         .ForMember(dest => dest.XLocal, opt =>
                         {
                             opt.NullSubstitute(0);
                         })
                         .ForMember(dest => dest.YLocal, opt =>
                         {
                             opt.NullSubstitute(0);
                         })
                         .ForMember(dest => dest.Angle, opt =>
                         {
                             opt.NullSubstitute(0);
                         })
                         .ForMember(dest => dest.Radius, opt =>
                         {
                             opt.NullSubstitute(0);
                         })

                         .ForMember(dest => dest.Ucs, opt =>
                         {
                            opt.MapFrom(src => src.Ucs);
                         })
                         .ForMember(dest => dest.CoordType, opt =>
                         {
                            // Coordinate and path types are written by Name, with an empty string
                            // for null. The reading mapper turns these strings back with
                            // IEnumTypeConverter.
                            opt.MapFrom(src => src.CoordType == null ? string.Empty : src.CoordType.Name);
                         })
                         .ForMember(dest => dest.EquipmentPathType, opt =>
                         {
                            opt.MapFrom(src => src.EquipmentPathType == null ? string.Empty : src.EquipmentPathType.Name);
                         });

                    cfg.CreateMap<ConceptualModel.Config.MicrowaveEquipment, MicrowaveEquipmentXml>()
                        .ForMember(dest => dest.TypeMonture, opt =>
                        {
                            // The mount type is also stored by Name, and the reading side converts
                            // it back with IEnumTypeConverter.
                            opt.MapFrom(src => src.TypeMonture == null ? string.Empty : src.TypeMonture.Name);
                        });
                    cfg.CreateMap<SquareCableDef, SquareCableDefXml>();
                    cfg.CreateMap<CircularCableDef, CircularCableDefXml>();
                    cfg.CreateMap<EllipticCableDef, EllipticCableDefXml>();
                    cfg.CreateMap<ADASectionsDef, ADASectionsDefXml>();
                    cfg.CreateMap<EchelonCableDef, EchelonCableDefXml>();
                    cfg.CreateMap<ConceptualModel.Config.UcsDecorator, UcsDecoratorXml>();
                });
                configuration.AssertConfigurationIsValid();
                _mapperToXml = configuration.CreateMapper();
                // The flag is set only after the mapper exists, so if configuration or validation
                // throws, the next call tries again.
                _mapToXmlInitialized = true;
            }
        }
        #endregion

        #region XML to config
        private static bool _mapToModelInitialized = false;
        /// <summary>
        /// Null until ConfigMapToModelClasses runs. TranslateToModelClasses calls that method
        /// before it uses this mapper.
        /// </summary>
        private static IMapper _mapperToModel;

        /// <summary>
        /// Returns null only when the user declines to load a file whose version is not 2. Any
        /// exception, from deserializing or from translation, shows an invalid-file message and
        /// falls through to translating an empty ConfigurationXml. In that case the out values come
        /// from that second translation.
        /// </summary>
        public ConceptualModel.Config.Configuration Read(FileInfo XmlFile, out ImportReport report, out bool showCableTable)
        {
            XmlSerializer SerializerObj = new XmlSerializer(typeof(ConfigurationXml));
            ConfigurationXml readXml;

            // Opened outside the try so that the finally block can always close it, whether the
            // read succeeds, returns early or throws.
            TextReader fileIn = new StreamReader(XmlFile.FullName);

            try
            {
                readXml = (ConfigurationXml)SerializerObj.Deserialize(fileIn);

                // For example, a file with version 1 shows the old-version prompt. Answering Yes
                // goes on to translate it like a version 2 file.
                if (readXml.version != 2)
                {
                    if (MessageBox.Show(String.Format(TowerMessage.OldConfigFileVersion, readXml.version, 2), TowerMessage.GEN_CHARGE, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        report = new ImportReport();
                        showCableTable = false;
                        return null;
                    }
                }

                return TranslateToModelClasses(readXml, out report, out showCableTable);
            }
            catch (Exception)
            {
                MessageBox.Show(TowerMessage.Invalid_XML_File, TowerMessage.GEN_CHARGE);
            }
            finally
            {
                fileIn.Close();
            }

            // Reached only after an exception was caught, so the caller gets the translation of an
            // empty document instead of null.
            return TranslateToModelClasses(new ConfigurationXml(), out report, out showCableTable);
        }

        /// <summary>
        /// report stays null unless a substitution, import or conflict is recorded. showCableTable
        /// becomes true only when some builder's definition has no equivalent in the repository.
        /// </summary>
        internal ConceptualModel.Config.Configuration TranslateToModelClasses(ConfigurationXml configXml, out ImportReport report, out bool showCableTable)
        {
            report = null;
            showCableTable = false;

            ConfigMapToModelClasses();


            var config = new ConceptualModel.Config.Configuration();

            // Every cable definition is mapped and registered with GuidToLinearEquipmentConverter
            // before the main map. That map converts each builder's LinearEquipment Guid through
            // this converter, so the definitions must already be registered.
            if (configXml.CircularCables != null)
                foreach (var xmlEquipement in configXml.CircularCables)
                    GuidToLinearEquipmentConverter.Add(_mapperToModel.Map<CircularCableDefXml, CircularCableDef>(xmlEquipement));

            if (configXml.SquareCables != null)
                foreach (var xmlEquipement in configXml.SquareCables)
                    GuidToLinearEquipmentConverter.Add(_mapperToModel.Map<SquareCableDefXml, SquareCableDef>(xmlEquipement));

            if (configXml.EllipticCables != null)
                foreach (var xmlEquipement in configXml.EllipticCables)
                    GuidToLinearEquipmentConverter.Add(_mapperToModel.Map<EllipticCableDefXml, EllipticCableDef>(xmlEquipement));

            if (configXml.AdaSectionCables != null)
                foreach (var xmlEquipement in configXml.AdaSectionCables)
                    GuidToLinearEquipmentConverter.Add(_mapperToModel.Map<ADASectionsDefXml, ADASectionsDef>(xmlEquipement));

            if (configXml.EchelonCables != null)
                foreach (var xmlEquipement in configXml.EchelonCables)
                    GuidToLinearEquipmentConverter.Add(_mapperToModel.Map<EchelonCableDefXml, EchelonCableDef>(xmlEquipement));

            // The main map builds a new configuration object, which replaces the one created
            // above.
            config = _mapperToModel.Map<ConfigurationXml, LanteNor.Tower.ConceptualModel.Config.Configuration>(configXml);

            // Clearing the registry keeps definitions from this file from being found when a later
            // file is read.
            GuidToLinearEquipmentConverter.Clear();

            bool Effound;
            ILinearEquipmentDefRepository linRepo = Factory.Instance.GetBDRepo(null);


            //add temporary equipement
            if (config.LinearEquipements != null)
            {
                foreach (var builder in config.LinearEquipements)
                {
                    // The UcsDecorator map ignores Ucs, so the builder holds its own decorator
                    // object. When its Guid matches an entry in config.UCS, that entry replaces
                    // it, so both share one object. With no match, the separate object stays.
                    if (builder.Ucs != null)
                    {
                        foreach (var usc in config.UCS)
                        {
                            if (builder.Ucs.Guid == usc.Guid)
                            {
                                builder.Ucs = usc;
                                break;
                            }
                        }
                    }

                    // The first repository definition that IsEquivalent to the file's definition
                    // replaces it. A substitution is reported only when both the Id and the
                    // trimmed Type differ. For example, the same Id with a different Type is
                    // swapped silently.
                    if (builder.EquipmentDef != null)
                    {
                        Effound = false;
                        foreach (var repoEq in linRepo.GetAll())
                        {
                            if (repoEq.IsEquivalent(builder.EquipmentDef))
                            {
                                if (builder.EquipmentDef.Id != repoEq.Id && builder.EquipmentDef.Type.Trim().CompareTo(repoEq.Type.Trim()) != 0)
                                {
                                    if (report == null) report = new ImportReport();
                                    report.AddToSubstitution(builder.EquipmentDef, repoEq);
                                }
                                builder.EquipmentDef = null;
                                builder.EquipmentDef = repoEq;
                                Effound = true;
                                break;
                            }
                        }
                        // No repository definition was equivalent, so the file's definition is
                        // either imported or recorded as a conflict, and the cable table is
                        // requested.
                        if (!Effound)
                        {
                            if (report == null)
                                report = new ImportReport();
                            ProcessNoEquipementFound(builder, linRepo, report);
                            showCableTable = true;
                        }

                    }
                }
            }
            //replace Antenna Type
            foreach (var antenneType in ConceptualModel.Config.MicrowaveEquipment.MWEquipementDefinitons)
            {
                // Null entries in the definition list are skipped.
                if (antenneType == null)
                    continue;

                // Antenna types are matched by name, comparing AntennaType with Nom.
                // objAntennaType is ignored by the reading map, so this is the only place it gets
                // set. If two definitions share a Nom, the later one wins.
                foreach (var mw in config.MicrowaveEquipments)
                {
                    if (mw.AntennaType == antenneType.Nom)
                    {
                        mw.objAntennaType = antenneType;
                    }
                }
            }

            // Persists any definitions that ProcessNoEquipementFound added. It runs even when
            // nothing was added.
            linRepo.SaveAll();

            return config;
        }

        /// <summary>
        /// Called after IsEquivalent found no match. If a repository definition still compares
        /// equal through CompareTo, the pair is recorded as a conflict and nothing is added.
        /// Otherwise the file's definition is added to the repository and listed as imported.
        /// </summary>
        internal void ProcessNoEquipementFound(ConceptualModel.Config.LinearEquipmentBuilder builder, ILinearEquipmentDefRepository repo, ImportReport report)
        {
            ILinearEquipmentDef equipment =
                repo.GetAll().FirstOrDefault(x => x.CompareTo(builder.EquipmentDef) == 0);

            //add to repo
            if (equipment == null)
            {
                repo.Add(builder.EquipmentDef);
                report.AddToImported(builder.EquipmentDef);
            }
            //add in conflict
            else
            {
                report.AddToConflict(builder.EquipmentDef, equipment);
            }
        }

        /// <summary>
        /// Builds the XML-to-model mapper only on the first call. Unlike the writing side, this
        /// configuration is not validated.
        /// </summary>
        internal static void ConfigMapToModelClasses()
        {
            if (!_mapToModelInitialized)
            {
                MapperConfiguration configuration = new MapperConfiguration(cfg =>
                {
                    cfg.CreateMap<ConfigurationXml, ConceptualModel.Config.Configuration>()
                        .ForMember(dest => dest.LinearEquipements, opt =>
                        {
                            // The XML Elements list becomes LinearEquipements, converted by the
                            // ICollection map further down.
                            opt.MapFrom(src => src.Elements);
                        })
                        .ForMember(dest => dest.MicrowaveEquipments, opt =>
                        {
                            opt.MapFrom(src => src.MicrowaveEquipments);
                        });

                    cfg.CreateMap<LinearEquipmentBuilderXml, ConceptualModel.Config.LinearEquipmentBuilder>()
                        .ForMember(dest => dest.EquipmentDef, opt =>
                        {
                            // The Guid here goes through the Guid-to-ILinearEquipmentDef map,
                            // which uses the definitions registered just before the main map.
                            opt.MapFrom(src => src.LinearEquipment);
                        })
                        .ForMember(dest => dest.Element, opt =>
                        {
                            opt.Ignore();
                        })
                        .ForMember(dest => dest.tower, opt =>
                        {
                            opt.Ignore();
                        })
                        .ForMember(dest => dest.MaskedProportion, opt =>
                        {
                            // -1 in the file is read as "not set". For example, MaskedProportion
                            // -1 gives null, while 0.4 stays 0.4. The two maps below follow the
                            // same rule.
                            opt.MapFrom(src => src.MaskedProportion == -1 ? (double?)null : src.MaskedProportion);
                        })
                        .ForMember(dest => dest.MaskedProportionIce, opt =>
                        {
                            opt.MapFrom(src => src.MaskedProportionIce == -1 ? (double?)null : src.MaskedProportionIce);
                        })
                        .ForMember(dest => dest.IceTicknessProportion, opt =>
                        {
                            opt.MapFrom(src => src.IceTicknessProportion == -1 ? (double?)null : src.IceTicknessProportion);
                        });

                    cfg.CreateMap<MicrowaveEquipmentXml, ConceptualModel.Config.MicrowaveEquipment>()
                        .ForMember(dest => dest.objAntennaType, opt =>
                        {
                            // objAntennaType is filled later by matching antenna names. The other
                            // ignored members below are not read from the file, so they keep
                            // whatever the new MicrowaveEquipment holds.
                            opt.Ignore();
                        })
                        .ForMember(dest => dest.DiameterAntenne, opt =>
                        {
                            opt.Ignore();
                        })
                        .ForMember(dest => dest.Zcg, opt =>
                        {
                            opt.Ignore();
                        })
                        .ForMember(dest => dest.ZcgIce, opt =>
                        {
                            opt.Ignore();
                        })
                        .ForMember(dest => dest.Poids, opt =>
                        {
                            opt.Ignore();
                        })
                        .ForMember(dest => dest.PoidsIce, opt =>
                        {
                            opt.Ignore();
                        })
                        .ForMember(dest => dest.EpaisseurGlaceReference, opt =>
                        {
                            opt.Ignore();
                        });

                    cfg.CreateMap<UcsDecoratorXml, ConceptualModel.Config.UcsDecorator>()
                        .ForMember(dest => dest.Ucs, opt =>
                        {
                            // Ucs is left unset here. TranslateToModelClasses relinks each builder
                            // to the matching UCS in the configuration by Guid.
                            opt.Ignore();
                        });

                    // Turns a stored Id back into a definition using the entries registered in
                    // GuidToLinearEquipmentConverter.
                    cfg.CreateMap<Guid, ILinearEquipmentDef>()
                        .ConvertUsing<GuidToLinearEquipmentConverter>();

                    // These converters map the Name strings that the writing side produced back
                    // into their types.
                    cfg.CreateMap<string, ConceptualModel.Config.MicrowaveEquipment.EnumMontureType>()
                        .ConvertUsing<MappingTools.IEnumTypeConverter<ConceptualModel.Config.MicrowaveEquipment.EnumMontureType>>();

                    cfg.CreateMap<string, ConceptualModel.Config.LinearEquipmentBuilder.CoordinateType>()
                        .ConvertUsing<MappingTools.IEnumTypeConverter<ConceptualModel.Config.LinearEquipmentBuilder.CoordinateType>>();

                    cfg.CreateMap<string, ConceptualModel.Config.LinearEquipmentBuilder.PathType>()
                        .ConvertUsing<MappingTools.IEnumTypeConverter<ConceptualModel.Config.LinearEquipmentBuilder.PathType>>();

                    // Collections of XML types are converted through
                    // ICollectionToBindingListConverter instead of AutoMapper's default collection
                    // handling.
                    cfg.CreateMap<ICollection<LinearEquipmentBuilderXml>, ICollection<ConceptualModel.Config.LinearEquipmentBuilder>>()
                        .ConvertUsing<MappingTools.ICollectionToBindingListConverter<LinearEquipmentBuilderXml, ConceptualModel.Config.LinearEquipmentBuilder>>();

                    cfg.CreateMap<ICollection<MicrowaveEquipmentXml>, ICollection<ConceptualModel.Config.MicrowaveEquipment>>()
                        .ConvertUsing<MappingTools.ICollectionToBindingListConverter<MicrowaveEquipmentXml, ConceptualModel.Config.MicrowaveEquipment>>();

                    cfg.CreateMap<ICollection<UcsDecoratorXml>, ICollection<ConceptualModel.Config.UcsDecorator>>()
                        .ConvertUsing<MappingTools.ICollectionToBindingListConverter<UcsDecoratorXml, ConceptualModel.Config.UcsDecorator>>();

                    // SeqId is not taken from the file for any of the five cable definition types.
                    cfg.CreateMap<SquareCableDefXml, SquareCableDef>()
                        .ForMember(dest => dest.SeqId, opt =>
                        {
                            opt.Ignore();
                        });
                    cfg.CreateMap<CircularCableDefXml, CircularCableDef>()
                         .ForMember(dest => dest.SeqId, opt =>
                         {
                             opt.Ignore();
                         });
                    cfg.CreateMap<EllipticCableDefXml, EllipticCableDef>()
                         .ForMember(dest => dest.SeqId, opt =>
                         {
                             opt.Ignore();
                         });
                    cfg.CreateMap<ADASectionsDefXml, ADASectionsDef>()
                        .ForMember(dest => dest.SeqId, opt =>
                        {
                            opt.Ignore();
                        });
                    cfg.CreateMap<EchelonCableDefXml, EchelonCableDef>()
                        .ForMember(dest => dest.SeqId, opt =>
                        {
                            opt.Ignore();
                        });
                    cfg.CreateMap<ICollection<SquareCableDefXml>, ICollection<SquareCableDef>>()
                        .ConvertUsing<MappingTools.ICollectionToBindingListConverter<SquareCableDefXml, SquareCableDef>>();

                    cfg.CreateMap<ICollection<CircularCableDefXml>, ICollection<CircularCableDef>>()
                         .ConvertUsing<MappingTools.ICollectionToBindingListConverter<CircularCableDefXml, CircularCableDef>>();

                    cfg.CreateMap<ICollection<EllipticCableDefXml>, ICollection<EllipticCableDef>>()
                        .ConvertUsing<MappingTools.ICollectionToBindingListConverter<EllipticCableDefXml, EllipticCableDef>>();

                    cfg.CreateMap<ICollection<ADASectionsDefXml>, ICollection<ADASectionsDef>>()
                        .ConvertUsing<MappingTools.ICollectionToBindingListConverter<ADASectionsDefXml, ADASectionsDef>>();
                    cfg.CreateMap<ICollection<EchelonCableDefXml>, ICollection<EchelonCableDef>>()
                        .ConvertUsing<MappingTools.ICollectionToBindingListConverter<EchelonCableDefXml, EchelonCableDef>>();
                });
                _mapperToModel = configuration.CreateMapper();
                // As on the writing side, the flag is set only after CreateMapper succeeds.
                _mapToModelInitialized = true;
            }
        }
        #endregion
    }
}
