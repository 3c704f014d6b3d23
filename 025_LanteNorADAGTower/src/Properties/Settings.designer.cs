using System.CodeDom.Compiler;
using System.Configuration;
using System.Diagnostics;
using LanteNor.Controls.Chiffrier.Constraints;


namespace LanteNor.ADAGTower.Properties
{
	[GeneratedCode("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "9.0.0.0")]
	internal sealed class Settings : ApplicationSettingsBase
	{
		private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

		public static Settings Default
		{
			get { return defaultInstance; }
		}

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("TowerSmallLength")]
		public string SmallLengthUnit
		{
			get { return (string)(this["SmallLengthUnit"]); }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("Millimeter")]
		public string SmallLengthSelectedUnit
		{
			get { return (string)(this["SmallLengthSelectedUnit"]); }
			set { this["SmallLengthSelectedUnit"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("2")]
		public byte SmallLengthSelectedPrecision
		{
			get { return (byte)(this["SmallLengthSelectedPrecision"]); }
			set { this["SmallLengthSelectedPrecision"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string DockableLayout
		{
			get { return (string)(this["DockableLayout"]); }
			set { this["DockableLayout"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string DockableLayoutGenTour
		{
			get { return (string)(this["DockableLayoutGenTour"]); }
			set { this["DockableLayoutGenTour"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		public double Supports_Elevation_Default
		{
			get { return (double)(this["Supports_Elevation_Default"]); }
			set { this["Supports_Elevation_Default"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		public double Supports_Elevation_Min_Value
		{
			get { return (double)(this["Supports_Elevation_Min_Value"]); }
			set { this["Supports_Elevation_Min_Value"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("0")]
		public double Supports_Elevation_Max_Value
		{
			get { return (double)(this["Supports_Elevation_Max_Value"]); }
			set { this["Supports_Elevation_Max_Value"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("None")]
		public BoundaryCheck Supports_Elevation_Max_Validation
		{
			get { return (BoundaryCheck)(this["Supports_Elevation_Max_Validation"]); }
			set { this["Supports_Elevation_Max_Validation"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("None")]
		public BoundaryCheck Supports_Elevation_Min_Validation
		{
			get { return (BoundaryCheck)(this["Supports_Elevation_Min_Validation"]); }
			set { this["Supports_Elevation_Min_Validation"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool Supports_Rx_Default
		{
			get { return (bool)(this["Supports_Rx_Default"]); }
			set { this["Supports_Rx_Default"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool Supports_Ry_Default
		{
			get { return (bool)(this["Supports_Ry_Default"]); }
			set { this["Supports_Ry_Default"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool Supports_Rz_Default
		{
			get { return (bool)(this["Supports_Rz_Default"]); }
			set { this["Supports_Rz_Default"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool Supports_Mx_Default
		{
			get { return (bool)(this["Supports_Mx_Default"]); }
			set { this["Supports_Mx_Default"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("False")]
		public bool Supports_My_Default
		{
			get { return (bool)(this["Supports_My_Default"]); }
			set { this["Supports_My_Default"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("True")]
		public bool Supports_Mz_Default
		{
			get { return (bool)(this["Supports_Mz_Default"]); }
			set { this["Supports_Mz_Default"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string Tower_DefaultLayout
		{
			get { return (string)(this["Tower_DefaultLayout"]); }
			set { this["Tower_DefaultLayout"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string Tower_LastLayout
		{
			get { return (string)(this["Tower_LastLayout"]); }
			set { this["Tower_LastLayout"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("100")]
		public double Tower_WindowTop
		{
			get { return (double)(this["Tower_WindowTop"]); }
			set { this["Tower_WindowTop"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("100")]
		public double Tower_WindowLeft
		{
			get { return (double)(this["Tower_WindowLeft"]); }
			set { this["Tower_WindowLeft"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("640")]
		public double Tower_WindowHeight
		{
			get { return (double)(this["Tower_WindowHeight"]); }
			set { this["Tower_WindowHeight"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("800")]
		public double Tower_WindowWidth
		{
			get { return (double)(this["Tower_WindowWidth"]); }
			set { this["Tower_WindowWidth"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("Normal")]
		public System.Windows.WindowState Tower_WindowState
		{
			get { return ((System.Windows.WindowState)(this["Tower_WindowState"])); }
			set { this["Tower_WindowState"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string Load_DefaultLayout
		{
			get { return (string)(this["Load_DefaultLayout"]); }
			set { this["Load_DefaultLayout"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("")]
		public string Load_LastLayout
		{
			get { return (string)(this["Load_LastLayout"]); }
			set { this["Load_LastLayout"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("100")]
		public double Load_WindowTop
		{
			get { return (double)(this["Load_WindowTop"]); }
			set { this["Load_WindowTop"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("100")]
		public double Load_WindowLeft
		{
			get { return (double)(this["Load_WindowLeft"]); }
			set { this["Load_WindowLeft"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("640")]
		public double Load_WindowHeight
		{
			get { return (double)(this["Load_WindowHeight"]); }
			set { this["Load_WindowHeight"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("800")]
		public double Load_WindowWidth
		{
			get { return (double)(this["Load_WindowWidth"]); }
			set { this["Load_WindowWidth"] = value; }
		}

		[UserScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("Normal")]
		public System.Windows.WindowState Load_WindowState
		{
			get { return ((System.Windows.WindowState)(this["Load_WindowState"])); }
			set { this["Load_WindowState"] = value; }
		}

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("Constraints.xml")]
		public string Tower_Constraints_File
		{
			get { return (string)(this["Tower_Constraints_File"]); }
		}

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("DefaultConstraints.xml")]
		public string Tower_Constraints_Default_File
		{
			get { return (string)(this["Tower_Constraints_Default_File"]); }
		}

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\LanteNor\\VisualDesign\\{0}\\Folders")]
		public string Data_Folders_Location_Registry_Key_Format
		{
			get { return (string)(this["Data_Folders_Location_Registry_Key_Format"]); }
		}

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("PROFILE FILES")]
		public string Data_Folders_Location_Registry_Value
		{
			get { return (string)(this["Data_Folders_Location_Registry_Value"]); }
		}

		[ApplicationScopedSetting]
		[DebuggerNonUserCode]
		[DefaultSettingValue("HKEY_LOCAL_MACHINE\\SOFTWARE\\Wow6432Node\\LanteNor\\VisualDesign\\{0}\\Folders")]
		public string Data_Folders_Location_Registry_Key_Format_64
		{
			get { return (string)(this["Data_Folders_Location_Registry_Key_Format_64"]); }
		}
	}
}
