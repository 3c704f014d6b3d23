/*
 * Exposes each unit label in the LanteNor.Units.UnitLabelResource resources as a static string
 * property. One ResourceManager is created on first use and shared by every property. Each
 * property asks that manager for the entry whose key equals the property name, passing the
 * optional Culture override. Setting Culture changes the language of later reads, and leaving it
 * null lets the manager use the current UI culture. A key that is found in no culture gives null
 * rather than an exception.
 */
namespace LanteNor.Units {
    /// <summary>
    /// Strongly typed accessor over the "LanteNor.Units.UnitLabelResource" resources, which hold
    /// the display labels for each unit. The StronglyTypedResourceBuilder tool generated it, so
    /// hand edits are lost when it is regenerated.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class UnitLabelResource {

        /// <summary>
        /// Cached manager; it stays null until ResourceManager is first read and is then reused for
        /// every lookup.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Culture override shared by all properties; while it is null, each lookup uses the
        /// current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Every label is static, so no instance is needed to read them.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal UnitLabelResource() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // Created lazily without a lock. Concurrent first reads may each build a manager,
                // and whichever assignment lands last is kept; both managers read the same
                // resources.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource name, and
                    // typeof(UnitLabelResource).Assembly selects the assembly that holds it. A
                    // mismatch shows up when a label is first looked up, not in this constructor.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("LanteNor.Units.UnitLabelResource", typeof(UnitLabelResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            // Assigning here affects only later property reads; strings already handed out keep
            // their language.
            set {
                resourceCulture = value;
            }
        }

        internal static string Atmosphere {
            get {
                // The key is the property name written out as a literal, so renaming the property
                // leaves the key unchanged; the key must match the resource entry exactly,
                // including case.
                return ResourceManager.GetString("Atmosphere", resourceCulture);
            }
        }

        internal static string Centimeter {
            get {
                // resourceCulture is read at call time rather than the string being cached, so a
                // label follows any later change to Culture.
                return ResourceManager.GetString("Centimeter", resourceCulture);
            }
        }

        internal static string CubicFoot {
            get {
                return ResourceManager.GetString("CubicFoot", resourceCulture);
            }
        }

        internal static string CubicInch {
            get {
                return ResourceManager.GetString("CubicInch", resourceCulture);
            }
        }

        internal static string CubicMeter {
            get {
                return ResourceManager.GetString("CubicMeter", resourceCulture);
            }
        }

        internal static string CubicMillimeter {
            get {
                return ResourceManager.GetString("CubicMillimeter", resourceCulture);
            }
        }

        internal static string Decimeter {
            get {
                // This class caches no strings; every read goes back to the manager, which keeps
                // loaded resource sets per culture.
                return ResourceManager.GetString("Decimeter", resourceCulture);
            }
        }

        internal static string Degree {
            get {
                return ResourceManager.GetString("Degree", resourceCulture);
            }
        }

        internal static string FeetAndInches {
            get {
                // The key matches the literal name that FeetAndInchesUnitOfMeasurement passes to
                // its base constructor, but that constructor passes the literal and does not read
                // this property.
                return ResourceManager.GetString("FeetAndInches", resourceCulture);
            }
        }

        internal static string Foot {
            get {
                // The key shares its name with UnitFactory.Foot, which UnitContainer.CreateGroups
                // places in both the Length and Width groups.
                return ResourceManager.GetString("Foot", resourceCulture);
            }
        }

        internal static string FourthPowerFoot {
            get {
                return ResourceManager.GetString("FourthPowerFoot", resourceCulture);
            }
        }

        internal static string FourthPowerInch {
            get {
                return ResourceManager.GetString("FourthPowerInch", resourceCulture);
            }
        }

        internal static string FourthPowerMeter {
            get {
                return ResourceManager.GetString("FourthPowerMeter", resourceCulture);
            }
        }

        internal static string FourthPowerMillimeter {
            get {
                return ResourceManager.GetString("FourthPowerMillimeter", resourceCulture);
            }
        }

        internal static string FourthPowerMillimeterE6 {
            get {
                // The E6 suffix is part of the key and must appear verbatim in the resource entry.
                return ResourceManager.GetString("FourthPowerMillimeterE6", resourceCulture);
            }
        }

        internal static string GigaPascal {
            get {
                return ResourceManager.GetString("GigaPascal", resourceCulture);
            }
        }

        internal static string Grad {
            get {
                return ResourceManager.GetString("Grad", resourceCulture);
            }
        }

        internal static string Inch {
            get {
                // If the selected culture has no entry for this key, the manager falls back
                // through the parent cultures to the neutral resources before returning null.
                return ResourceManager.GetString("Inch", resourceCulture);
            }
        }

        internal static string Kilogram {
            get {
                return ResourceManager.GetString("Kilogram", resourceCulture);
            }
        }

        internal static string KilogramByMeter {
            get {
                return ResourceManager.GetString("KilogramByMeter", resourceCulture);
            }
        }

        internal static string KilogramCubicMeter {
            get {
                return ResourceManager.GetString("KilogramCubicMeter", resourceCulture);
            }
        }

        internal static string KilogramPerSquareMeter {
            get {
                return ResourceManager.GetString("KilogramPerSquareMeter", resourceCulture);
            }
        }

        internal static string Kilometer {
            get {
                return ResourceManager.GetString("Kilometer", resourceCulture);
            }
        }

        internal static string KiloNewton {
            get {
                return ResourceManager.GetString("KiloNewton", resourceCulture);
            }
        }

        internal static string KiloNewtonByMeter {
            get {
                return ResourceManager.GetString("KiloNewtonByMeter", resourceCulture);
            }
        }

        internal static string KiloNewtonByMillimeter {
            get {
                return ResourceManager.GetString("KiloNewtonByMillimeter", resourceCulture);
            }
        }

        internal static string KiloNewtonCubicMeter {
            get {
                return ResourceManager.GetString("KiloNewtonCubicMeter", resourceCulture);
            }
        }

        internal static string KiloNewtonPerSquareMeter {
            get {
                return ResourceManager.GetString("KiloNewtonPerSquareMeter", resourceCulture);
            }
        }

        internal static string KiloPascal {
            get {
                return ResourceManager.GetString("KiloPascal", resourceCulture);
            }
        }

        internal static string Kips {
            get {
                // Kips is one key, and each Kips-prefixed key is a separate entry; UnitContainer
                // lists the matching factory members under Force, Pressure, LinearWeight and
                // Density.
                return ResourceManager.GetString("Kips", resourceCulture);
            }
        }

        internal static string KipsByFoot {
            get {
                return ResourceManager.GetString("KipsByFoot", resourceCulture);
            }
        }

        internal static string KipsByInch {
            get {
                return ResourceManager.GetString("KipsByInch", resourceCulture);
            }
        }

        internal static string KipsCubicFoot {
            get {
                return ResourceManager.GetString("KipsCubicFoot", resourceCulture);
            }
        }

        internal static string KipsPerSquareFoot {
            get {
                return ResourceManager.GetString("KipsPerSquareFoot", resourceCulture);
            }
        }

        internal static string KipsPerSquareInch {
            get {
                return ResourceManager.GetString("KipsPerSquareInch", resourceCulture);
            }
        }

        internal static string MegaPascal {
            get {
                return ResourceManager.GetString("MegaPascal", resourceCulture);
            }
        }

        internal static string Meter {
            get {
                // Meter is the base in which FeetAndInchesUnitOfMeasurement exchanges values, yet
                // its label is looked up like any other, with no special handling.
                return ResourceManager.GetString("Meter", resourceCulture);
            }
        }

        internal static string Millimeter {
            get {
                return ResourceManager.GetString("Millimeter", resourceCulture);
            }
        }

        internal static string Newton {
            get {
                return ResourceManager.GetString("Newton", resourceCulture);
            }
        }

        internal static string NewtonByMeter {
            get {
                return ResourceManager.GetString("NewtonByMeter", resourceCulture);
            }
        }

        internal static string NewtonByMillimeter {
            get {
                return ResourceManager.GetString("NewtonByMillimeter", resourceCulture);
            }
        }

        internal static string NewtonCubicCentimeter {
            get {
                return ResourceManager.GetString("NewtonCubicCentimeter", resourceCulture);
            }
        }

        internal static string NewtonCubicMeter {
            get {
                return ResourceManager.GetString("NewtonCubicMeter", resourceCulture);
            }
        }

        internal static string NewtonPerSquareCentimeter {
            get {
                return ResourceManager.GetString("NewtonPerSquareCentimeter", resourceCulture);
            }
        }

        internal static string NewtonPerSquareMillimeter {
            get {
                return ResourceManager.GetString("NewtonPerSquareMillimeter", resourceCulture);
            }
        }

        internal static string None {
            get {
                // UnitFactory.None, whose name matches this key, is added by UnitContainer to both
                // the None group and the Percentage group.
                return ResourceManager.GetString("None", resourceCulture);
            }
        }

        internal static string Pascal {
            get {
                return ResourceManager.GetString("Pascal", resourceCulture);
            }
        }

        internal static string Percentage {
            get {
                // Percentage shares its group with None in UnitContainer, but reads its own entry.
                return ResourceManager.GetString("Percentage", resourceCulture);
            }
        }

        internal static string Pound {
            get {
                return ResourceManager.GetString("Pound", resourceCulture);
            }
        }

        internal static string PoundByFoot {
            get {
                return ResourceManager.GetString("PoundByFoot", resourceCulture);
            }
        }

        internal static string PoundByInch {
            get {
                return ResourceManager.GetString("PoundByInch", resourceCulture);
            }
        }

        internal static string PoundCubicFoot {
            get {
                return ResourceManager.GetString("PoundCubicFoot", resourceCulture);
            }
        }

        internal static string Psf {
            get {
                // Short keys such as Psf and Psi are looked up exactly as written.
                return ResourceManager.GetString("Psf", resourceCulture);
            }
        }

        internal static string Psi {
            get {
                return ResourceManager.GetString("Psi", resourceCulture);
            }
        }

        internal static string Rad {
            get {
                // UnitContainer's Angle group lists Rad, Degree and Grad, and each of these three
                // properties reads its own entry.
                return ResourceManager.GetString("Rad", resourceCulture);
            }
        }

        internal static string SquareCentimeter {
            get {
                return ResourceManager.GetString("SquareCentimeter", resourceCulture);
            }
        }

        internal static string SquareFoot {
            get {
                return ResourceManager.GetString("SquareFoot", resourceCulture);
            }
        }

        internal static string SquareInch {
            get {
                return ResourceManager.GetString("SquareInch", resourceCulture);
            }
        }

        internal static string SquareMeter {
            get {
                return ResourceManager.GetString("SquareMeter", resourceCulture);
            }
        }

        internal static string SquareMillimeter {
            get {
                return ResourceManager.GetString("SquareMillimeter", resourceCulture);
            }
        }

        internal static string Ton {
            get {
                // Ton is listed in UnitContainer's Force group together with Kilogram, and it is
                // fetched the same way as every other label.
                return ResourceManager.GetString("Ton", resourceCulture);
            }
        }

        internal static string Yard {
            get {
                // Last label. A new unit label needs both a resource entry and a property of this
                // same shape whose name equals the key.
                return ResourceManager.GetString("Yard", resourceCulture);
            }
        }
    }
}
