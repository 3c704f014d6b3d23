/*
 * Draws an image from an ImageList at the left of each list entry, with the entry's text after it.
 * Items are expected to be ComboBoxExItem objects, each holding a text and an index into the
 * ImageList, where -1 means no image. Any other item, or a draw with no item, falls back to text
 * only. Setting ImageList also sets the row height to the image height.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanteNor.Controls
{
    /// <summary>
    /// Summary description for ComboBoxImages.
    /// </summary>
    public class ComboBoxImages : ComboBox
    {
        private ImageList _imageList;
		
        public ComboBoxImages()
        {
            // OwnerDrawFixed makes the control call OnDrawItem for each entry, with every row
            // ItemHeight tall; without it the override below never runs.
            this.DrawMode = DrawMode.OwnerDrawFixed;
            this.MaxDropDownItems = 3;
        }

        public ImageList ImageList
        {
            get { return _imageList; }
            set 
            {
                _imageList = value;
                // Rows follow the image height, so 16x16 images give 16-pixel rows; a null
                // ImageList leaves ItemHeight as it was.
                if (_imageList != null)
                    this.ItemHeight = _imageList.ImageSize.Height;
            }
        }
		
        protected override void OnDrawItem(DrawItemEventArgs ea)
        {
            ea.DrawBackground();
            ea.DrawFocusRectangle();

            ComboBoxExItem itemToDraw;
            // Without an ImageList the image size is empty and items are drawn as text.
            Size sizeOfImage = _imageList != null ? _imageList.ImageSize : Size.Empty;
            Rectangle bounds = ea.Bounds;

            try
            {
                // The cast throws for items that are not ComboBoxExItem, and the indexer throws
                // when Index is -1 (no item to draw); both cases go to the catch block.
                itemToDraw = (ComboBoxExItem) this.Items[ea.Index];

                if (itemToDraw.ImageIndex != -1 && _imageList != null)
                {
                    _imageList.Draw(ea.Graphics, bounds.Left, bounds.Top, itemToDraw.ImageIndex);
                    // The text starts after the image, so a 16-pixel-wide image drawn at x = 0
                    // puts the text at x = 16.
                    ea.Graphics.DrawString(itemToDraw.Text, ea.Font, new SolidBrush(ea.ForeColor), bounds.Left + sizeOfImage.Width, bounds.Top);
                }
                else
                {
                    ea.Graphics.DrawString(itemToDraw.Text, ea.Font, new SolidBrush(ea.ForeColor), bounds.Left, bounds.Top);
                }
            }
            catch
            {
                // Index -1 means there is no item, so the control's own Text is drawn instead.
                if (ea.Index != -1)
                    ea.Graphics.DrawString(this.Items[ea.Index].ToString(), ea.Font, new SolidBrush(ea.ForeColor), bounds.Left, bounds.Top);
                else
                    ea.Graphics.DrawString(this.Text, ea.Font, new SolidBrush(ea.ForeColor), bounds.Left, bounds.Top);
            }

            base.OnDrawItem(ea);   
        }
        
       
    }
	
    public class ComboBoxExItem
    {
        private string _text;
        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        private int _imageIndex;
        public int ImageIndex
        {
            get { return _imageIndex; }
            set { _imageIndex = value; }
        }

        public ComboBoxExItem() : this("") { }
        public ComboBoxExItem(string text) : this(text, -1) { }
        public ComboBoxExItem(string text, int imageIndex) 
        {
            _text = text;
            _imageIndex = imageIndex;
        }

        public override string ToString()
        {
            return _text;
        }
    }
}
