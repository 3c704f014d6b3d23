/*
 * Plain item holding a text, an image and an attached object; Key reads and writes the same value
 * as Text.
 */
using System;
using System.Drawing;

namespace LanteNor.Controls.Chiffrier.ComboImage
{
internal class ComboImageItem : IComboImageItem
{
	public string Text { get; set; }
	public Image Image { get; set; }
	public object Object { get; set; }

	public string Key
	{
		get
		{
			return Text;
		}

		set
		{
			Text = value;
		}
	}

	public ComboImageItem()
	{
	}
};
}
