using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace AdvanceShape
{
	/// <summary>
	/// Tool window docked on the right of the application form: the property grid showing what
	/// the active document selects (the section's computed properties after a calculation).
	/// </summary>
	internal class PropertyWindow : DockContent
	{
		private PropertyGrid propertyGrid;

		internal PropertyWindow()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The object shown in the grid; assigning the same object again shows it anew (names and
		/// descriptions in the current language).
		/// </summary>
		internal object SelectedObject
		{
			get { return propertyGrid.SelectedObject; }
			set
			{
				if (value != null && value == propertyGrid.SelectedObject)
					propertyGrid.SelectedObject = null;
				propertyGrid.SelectedObject = value;
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertyWindow));
			this.propertyGrid = new PropertyGrid();
			this.SuspendLayout();
			// 
			// propertyGrid
			// 
			this.propertyGrid.Dock = DockStyle.Fill;
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.ToolbarVisible = false;
			// 
			// PropertyWindow
			// 
			this.ClientSize = new System.Drawing.Size(280, 500);
			this.Controls.Add(this.propertyGrid);
			this.DockAreas = DockAreas.DockLeft | DockAreas.DockRight | DockAreas.Float;
			this.HideOnClose = true;
			this.Name = "PropertyWindow";
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		}
	}
}
