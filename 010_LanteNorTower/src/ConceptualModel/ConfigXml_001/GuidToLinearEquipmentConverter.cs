/*
 * Turns a Guid read during AutoMapper mapping back into one of the linear equipment definitions
 * registered earlier through Add. Registration has to happen before mapping, and Clear removes
 * every registration at once.
 */
using System;
using System.Collections.Generic;
using AutoMapper;
using LanteNor.Tower.ConceptualModel;

namespace LanteNor.Tower.ConceptualModel.ConfigXml_001
{
    public class GuidToLinearEquipmentConverter : ITypeConverter<Guid, ILinearEquipmentDef>
    {
        /// <summary>
        /// Null until the first Add and null again after Clear. It is static, so every converter
        /// instance shares it.
        /// </summary>
        static ICollection<ILinearEquipmentDef> _equipments;

        internal static void Add(ILinearEquipmentDef equipment)
        {
            if (_equipments == null)
            {
                _equipments = new List<ILinearEquipmentDef>();
            }
            _equipments.Add(equipment);
        }

        internal static void Clear()
        {
            _equipments = null;
        }

        #region ITypeConverter<Guid,ILinearEquipmentDef> Members

        public ILinearEquipmentDef Convert(Guid sourceValue, ILinearEquipmentDef destination, ResolutionContext context)
        {
            if (_equipments == null) return null;

            // Guid.Empty gives null without any search. Otherwise a linear scan returns the first
            // definition whose Id matches, or null when the Guid was never registered.
            if (sourceValue.CompareTo(Guid.Empty) == 0) return null;
            foreach (ILinearEquipmentDef equipment in _equipments)
            {
                if (equipment.Id == sourceValue)
                    return equipment;
            }
            return null;
        }

        #endregion
    }
}
