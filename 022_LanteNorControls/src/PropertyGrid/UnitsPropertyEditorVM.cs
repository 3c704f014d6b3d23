/*
 * A view model that lets a property-grid editor show a double property in a chosen unit with a
 * chosen precision. The unit group is looked up by the name in the property's UnitAttribute. The
 * property stores the base-unit value, and DisplayedValue converts to and from the group's current
 * unit. Unit and precision are read from and written to the UnitCollection, whose events raise
 * change notifications here until Dispose detaches them. PrecisionVM wraps a digit count and
 * renders it as a step label and a numeric format string.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xceed.Wpf.Toolkit.PropertyGrid;
using LanteNor.Units;
using System.Windows.Controls;

namespace LanteNor.Controls.PropertyGrid
{
    public class UnitsPropertyEditorVM : ViewModelBase, IDisposable
    {
        UnitCollection _unitCollection;
        PropertyItem _property;
        List<PrecisionVM> _availablePrecision = new List<PrecisionVM>();
        
        public UnitsPropertyEditorVM(PropertyItem property)
        {
            _property = property;

            // The property must carry a UnitAttribute. The name "None" clears HasUnits, but a unit
            // group is still looked up for it.
            UnitAttribute att = (UnitAttribute)property.PropertyDescriptor.Attributes[typeof(UnitAttribute)];
            HasUnits = att.UnitName != "None";
            _unitCollection = UnitContainer.Instance.GetUnitGroup(att.UnitName);
            _unitCollection.CurrentUnitChanged += new UnitCollection.UnitCollectionEventHandler(_unitCollection_CurrentUnitChanged);
            _unitCollection.PrecisionChanged += new EventHandler(_unitCollection_PrecisionChanged);

            // Offers precisions of 0 through 6 digits.
            Enumerable.Range(0, 7).ToList().ForEach(x =>
            {
                _availablePrecision.Add(new PrecisionVM { Precision = (byte)x });    
            });
        }

        void _unitCollection_PrecisionChanged(object sender, EventArgs e)
        {
            RaisePropertyChanged("CurrentPrecision");
        }

        private void _unitCollection_CurrentUnitChanged(UnitCollection unitGroup, UnitChangedEventArgs e)
        {
            // A unit change alters the displayed number even though the stored base value stays
            // the same.
            RaisePropertyChanged("CurrentUnit");
            RaisePropertyChanged("DisplayedValue");
        }


        public bool HasUnits { get; set; }

        public double PropertyValue
        {
            get
            {
                // Unboxes directly, so the property value must be a boxed double.
                return (double)_property.Value;
            }
            set
            {
                _property.Value = value;
            }
        }


        public PrecisionVM CurrentPrecision
        {
            get
            {
                // Returns a new wrapper on each read. Matching it against the items in
                // AvailablePrecision relies on PrecisionVM.Equals comparing Precision.
                return new PrecisionVM { Precision = _unitCollection.Precision};
            }
            set
            {
                _unitCollection.Precision = value.Precision;
            }
        }


        public IUnitOfMeasurement CurrentUnit
        {
            get
            {
                return _unitCollection.CurrentUnit;
            }
            set
            {
                _unitCollection.CurrentUnit = value;
            }
        }


        public double DisplayedValue
        {
            get
            {
                // Converts the stored base value into the current unit on every read.
                return _unitCollection.CurrentUnit.ConvertToUnit(PropertyValue);
            }
            set
            {
                // Stores the value converted back to the base unit, then notifies so the shown
                // value is read and converted again from the property.
                PropertyValue = _unitCollection.CurrentUnit.ConvertToBaseUnit(value);
                RaisePropertyChanged("DisplayedValue");
            }
        }

        public List<PrecisionVM> AvailablePrecision
        {
            get
            {
                return _availablePrecision;
            }
        }

        public List<IUnitOfMeasurement> AvailableUnit
        {
            get
            {
                // Builds a new list from the collection's units on each read.
                return _unitCollection.ToList();
            }
        }


        public void Dispose()
        {
            // Removing with a new delegate works because delegates to the same method on the same
            // target compare equal.
            _unitCollection.CurrentUnitChanged -= new UnitCollection.UnitCollectionEventHandler(_unitCollection_CurrentUnitChanged);
            _unitCollection.PrecisionChanged -= new EventHandler(_unitCollection_PrecisionChanged);
        }
    }

    public class PrecisionVM
    {
        public byte Precision { get; set; }
        public string PrecisionFormat
        {
            get
            {
                // For example, Precision 2 gives "F2", which means two decimals.
                return "F" + Precision;
            }
        }

        public override string ToString()
        {
            // Renders the smallest step, using a comma as the decimal separator: 0 gives "1", 1
            // gives "0,1" and 3 gives "0,001".
            if (Precision == 0)
                return "1";
            else
                return "0," + string.Concat(Enumerable.Repeat("0", Precision - 1).ToArray()) + "1";
        }

        public override bool Equals(object obj)
        {
            // Two PrecisionVMs are equal when their Precision values match.
            if (!(obj is PrecisionVM)) return false;
            if (obj == this) return true;

            return this.Precision == ((PrecisionVM)obj).Precision;
        }
    }
}
