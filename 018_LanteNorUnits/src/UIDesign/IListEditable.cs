/*
 * Declares an interface for choosing an item from an enumerable parent collection, with both
 * properties hidden from property browsers by Browsable(false).
 */
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;

namespace LanteNor.Units.UIDesign
{
   interface IListEditable
   {
       [Browsable(false)]
       IEnumerator ParentCollection { get; }

      [Browsable(false)]
      object ChosenItem { get; set; }
   }
}
