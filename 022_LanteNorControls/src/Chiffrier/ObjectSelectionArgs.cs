/*
 * Event data pairing an object with a flag that tells whether it is selected.
 */
using System;

namespace LanteNor.Controls.Chiffrier
{
public class ObjectSelectionArgs : EventArgs
{
	public object Object { get; set; }
	public bool Selected { get; set; }
	public ObjectSelectionArgs(object obj, bool selected)
	{
		this.Object = obj;
		this.Selected = selected;
	}
}

}
