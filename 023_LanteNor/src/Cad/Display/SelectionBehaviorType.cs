/*
 * Defines a two-member enumeration, built on the LanteNor enum base, that picks the selection
 * behaviour. The static constructor registers both values before any static member is used, so
 * each property can fetch its registered instance by name through Parse.
 */
using System;
using LanteNor.BaseClasses.EnumType;

namespace LanteNor.Cad.Display
{
    public class SelectionBehaviorType : LanteNor.BaseClasses.EnumType.Enum
    {
        static SelectionBehaviorType()
        {
            // The values are 0 and 1; the strings here must match the names passed to Parse below,
            // or the lookups will not find them.
            LanteNor.BaseClasses.EnumType.Enum.Add(new SelectionBehaviorType("SelectionCommandInterface", 0));
            LanteNor.BaseClasses.EnumType.Enum.Add(new SelectionBehaviorType("SelectionEyeshot", 1));
        }
        protected SelectionBehaviorType(string name, int value)
            : base(name, value)
        { }

        public static IEnum SelectionCommandInterface
        {
            get { return LanteNor.BaseClasses.EnumType.Enum.Parse("SelectionCommandInterface", typeof(SelectionBehaviorType)); }
        }
        public static IEnum SelectionEyeshot
        {
            get { return LanteNor.BaseClasses.EnumType.Enum.Parse("SelectionEyeshot", typeof(SelectionBehaviorType)); }
        }
    }
}
