/*
 * Base class for all the entities here. It holds the fields they share, reads them from
 * group-code-indexed arrays in Set, and writes the handle, layer and subclass marker in WriteDxf.
 * Each subclass calls WriteDxf after its own entity type line and before its own groups.
 */
using System;

namespace LanteNor.Dxf
{
    public class ShapeDxf
    {
        #region Constructor

        public string _handleString = "1000";

        protected int _handleNumber;

        protected string _subclassMarker = "";

        protected int _inPaperSpace;

        protected string _layoutTabName = "";

        protected string _layerName = "0";

        protected string _lineTypeName = "BYLAYER";

        /// <summary>
        /// 256 is the color value that means BYLAYER.
        /// </summary>
        protected int _colorNumber = 256;

        protected int _lineWeight;

        protected double _lineTypeScale = 1.0;

        protected int _isVisible;

        public ShapeDxf() { }

        #endregion

        #region Functions

        /// <summary>
        /// Overwrites every shared field by group code, so tgroup must reach index 410, igroup 370
        /// and rgroup 48.
        /// </summary>
        public virtual void Set(string[] tgroup, short[] igroup, double[] rgroup)
        {
            _handleString = tgroup[5];
            _subclassMarker = tgroup[100];
            _inPaperSpace = igroup[67];
            _layoutTabName = tgroup[410];
            _layerName = tgroup[8];
            _lineTypeName = tgroup[6];
            _colorNumber = igroup[62];
            _lineWeight = igroup[370];
            _lineTypeScale = rgroup[48];
            _isVisible = igroup[60];
        }

        #endregion

        #region Drawing

        /// <summary>
        /// The handle comes from the caller's counter: each call writes its current value and adds
        /// one. Three entities written in turn from nHandle = 100 get 100, 101 and 102 and leave
        /// the counter at 103.
        /// </summary>
        public virtual void WriteDxf(System.IO.StreamWriter swOut, ref int nHandle)
        {
            swOut.WriteLine("  5\n" + nHandle.ToString());
            nHandle++;
            swOut.WriteLine("  8\n" + _layerName);
            swOut.WriteLine("100\n" + _subclassMarker);
        }

        #endregion

        #region Accesors

        public string SubclassMarker
		{
			get { return _subclassMarker; }
		}

        public string Layer
		{
			get { return _layerName; }
			set
			{
				// CompareTo("") == 0 rejects only the empty string, so a name of only spaces is
				// accepted.
				if(value == null || value.CompareTo("") == 0)
				{
					throw(new ArgumentException("Must be a non-null and " + 
						"not-empty string", "Layer"));
				}
				_layerName = value;
			}
		}

		#endregion
    }
}
