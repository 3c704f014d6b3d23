/*
 * Lists seven properties for each section: the section's stored value, the value from a
 * SectionCalculator, and the gap in percent. Each AddComparaison call appends rows, so several
 * sections can share one window; the second constructor adds the first section. A value that is
 * missing is carried as NaN and printed as an empty cell, by Format for the values and by
 * Difference for the gap.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using LanteNor.EngineeringObjects.Sections;
using LanteNor.Fem;

namespace AdvanceShape
{
	/// <summary>
	/// Table comparing, for each section added, the properties the section holds (its database
	/// values) with the ones the finite element analysis computed for its outline, and the gap in
	/// percent. A section not yet calculated shows its own values only.
	/// </summary>
	internal class CompareWindow : Form
	{
		private ListView listView;
		private ColumnHeader colSection;
		private ColumnHeader colProperty;
		private ColumnHeader colSectionValue;
		private ColumnHeader colCalculated;
		private ColumnHeader colDifference;
		private Button btnClose;

		internal CompareWindow()
		{
			InitializeComponent();
		}

		internal CompareWindow(Section section, SectionCalculator calculator)
			: this()
		{
			AddComparaison(section, calculator);
		}

		/// <summary>
		/// Adds the rows of one section: area, inertias about the centroid, torsion and warping
		/// constants, shear factors.
		/// </summary>
		internal void AddComparaison(Section section, SectionCalculator calculator)
		{
			if (section == null)
				return;
			// With a null calculator every calculated value is NaN, so each row shows the
			// section's value with empty calculated and gap cells.
			bool calculated = calculator != null;
			AddRow(section.Name, "A", section.Area, calculated ? calculator.Area : double.NaN);
			AddRow(section.Name, "Ix", section.InertiaX, calculated ? calculator.Ixc : double.NaN);
			AddRow(section.Name, "Iy", section.InertiaY, calculated ? calculator.Iyc : double.NaN);
			AddRow(section.Name, "J", section.PolarInertia, calculated ? calculator.Jt : double.NaN);
			AddRow(section.Name, "Cw", section.WarpingConstant, calculated ? calculator.Cw : double.NaN);
			AddRow(section.Name, "AlphaX", section.ShearFactorX, calculated ? calculator.AlphaX : double.NaN);
			AddRow(section.Name, "AlphaY", section.ShearFactorY, calculated ? calculator.AlphaY : double.NaN);
		}

		/// <summary>
		/// The gap is (calculated - section) / section in percent, left blank when either value is
		/// missing or the section's value is zero.
		/// </summary>
		internal static double Difference(double sectionValue, double calculatedValue)
		{
			// Example: section 100 and calculated 103 give (103 - 100) / 100 * 100 = 3, shown as
			// "3.00". A section value of 0 would divide by zero, so the gap is left empty.
			if (double.IsNaN(sectionValue) || double.IsNaN(calculatedValue) || sectionValue == 0)
				return double.NaN;
			return (calculatedValue - sectionValue) / sectionValue * 100.0;
		}

		private void AddRow(string section, string property, double sectionValue, double calculatedValue)
		{
			ListViewItem item = new ListViewItem(section);
			item.SubItems.Add(property);
			item.SubItems.Add(Format(sectionValue));
			item.SubItems.Add(Format(calculatedValue));
			double difference = Difference(sectionValue, calculatedValue);
			item.SubItems.Add(double.IsNaN(difference) ? "" : difference.ToString("0.00", CultureInfo.CurrentCulture));
			listView.Items.Add(item);
		}

		private static string Format(double value)
		{
			// G6 keeps six significant digits and uses the user's decimal separator, e.g.
			// 123456.78 shows as 123457 and 1234567 as 1.23457E+06.
			return double.IsNaN(value) ? "" : value.ToString("G6", CultureInfo.CurrentCulture);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompareWindow));
			this.listView = new ListView();
			this.colSection = new ColumnHeader();
			this.colProperty = new ColumnHeader();
			this.colSectionValue = new ColumnHeader();
			this.colCalculated = new ColumnHeader();
			this.colDifference = new ColumnHeader();
			this.btnClose = new Button();
			this.SuspendLayout();
			// 
			// listView
			// 
			this.listView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.listView.Columns.AddRange(new ColumnHeader[] { this.colSection, this.colProperty, this.colSectionValue, this.colCalculated, this.colDifference });
			this.listView.FullRowSelect = true;
			this.listView.GridLines = true;
			this.listView.Location = new System.Drawing.Point(12, 12);
			this.listView.Name = "listView";
			this.listView.Size = new System.Drawing.Size(560, 300);
			this.listView.View = View.Details;
			this.colSection.Width = 120;
			this.colProperty.Width = 70;
			this.colSectionValue.Width = 120;
			this.colCalculated.Width = 120;
			this.colDifference.Width = 100;
			resources.ApplyResources(this.colSection, "colSection");
			resources.ApplyResources(this.colProperty, "colProperty");
			resources.ApplyResources(this.colSectionValue, "colSectionValue");
			resources.ApplyResources(this.colCalculated, "colCalculated");
			resources.ApplyResources(this.colDifference, "colDifference");
			// 
			// btnClose
			// 
			this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnClose.DialogResult = DialogResult.OK;
			this.btnClose.Location = new System.Drawing.Point(497, 322);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			resources.ApplyResources(this.btnClose, "btnClose");
			// 
			// CompareWindow
			// 
			this.AcceptButton = this.btnClose;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(584, 357);
			this.Controls.Add(this.listView);
			this.Controls.Add(this.btnClose);
			this.MinimizeBox = false;
			this.Name = "CompareWindow";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		}
	}
}
