using System;
using System.Windows.Forms;
using LanteNor.EngineeringObjects.Sections;
using LanteNor.PolyMesh;
using LanteNor.ShapeConverter;

namespace AdvanceShape
{
	/// <summary>
	/// Export of the calculated section to the host as a custom section: the section built from
	/// the analysis is shown in a property grid, where the user names it; OK writes it to the
	/// output stream the host gave.
	/// </summary>
	internal class SectionPersoForm : Form
	{
		private ISectionADAOutputStream _stream;
		private SectionCustomADA _section;

		private PropertyGrid propertyGrid;
		private Button btnOK;
		private Button btnCancel;

		internal SectionPersoForm(ISectionADAOutputStream stream)
		{
			_stream = stream;
			InitializeComponent();
		}

		/// <summary>
		/// Builds the custom section from the analysed mesh, the same way CalculMaille does.
		/// </summary>
		internal void FillData(PolygonMesh polyMesh)
		{
			_section = DocumentWindow.CreateSectionPerso(polyMesh);
			propertyGrid.SelectedObject = _section;
		}

		/// <summary>
		/// A write the stream refuses leaves the dialog open after showing why.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			try
			{
				_stream.Write(_section);
			}
			catch (OutputStreamException ex)
			{
				string mess = LanteNor.ShapeConverter.Properties.Messages.ProblemeExportation;
				if (!String.IsNullOrEmpty(ex.Message))
					mess += ": \n" + ex.Message;
				MessageBox.Show(mess);
				DialogResult = DialogResult.None;
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SectionPersoForm));
			this.propertyGrid = new PropertyGrid();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			// 
			// propertyGrid
			// 
			this.propertyGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.propertyGrid.Location = new System.Drawing.Point(12, 12);
			this.propertyGrid.Name = "propertyGrid";
			this.propertyGrid.Size = new System.Drawing.Size(360, 400);
			this.propertyGrid.ToolbarVisible = false;
			// 
			// btnOK
			// 
			this.btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(216, 422);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(297, 422);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// SectionPersoForm
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(384, 457);
			this.Controls.Add(this.propertyGrid);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.MinimizeBox = false;
			this.Name = "SectionPersoForm";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		}
	}
}
