/*
 * A WinForms text box that stores a number in the base unit of a unit group and shows it in the
 * group's current unit and precision, or through a custom format string. InscritTexte is the hub:
 * passed true it parses the typed text into the stored value, and passed false it rewrites the
 * text from that value. Enter, leaving the control and picking a precision commit typed text; unit
 * or precision changes in the group, and unit picks, only rewrite it. The context menu is rebuilt
 * from the group on each opening. Most behaviour needs UnitGroup to be set first.
 */
namespace LanteNor.Controls
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Windows.Forms;
	using System.ComponentModel;
	using LanteNor.Units;
	using LanteNor.Maths;

	[ToolboxBitmap(typeof(MaskedTextBox))]
	public class UnitTextbox : System.Windows.Forms.TextBox
	{
		/// <summary>
		/// Format passed to double.ToString when UseUserFormat is on or no unit group is set.
		/// </summary>
		private string _stringFormat = "0.00";
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.ContextMenuStrip CMenu;
		private System.Windows.Forms.ToolStripMenuItem cmnuAnnuler;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripMenuItem cmnuCouper;
		private System.Windows.Forms.ToolStripMenuItem cmnuCopier;
		private System.Windows.Forms.ToolStripMenuItem cmnuColler;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem cmnuEffacer;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.ToolStripMenuItem cmnuSelectall;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
		private System.Windows.Forms.ToolStripMenuItem cmnuUnites;
		private System.Windows.Forms.ToolStripMenuItem cmnuPrecision;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
		private System.Windows.Forms.ToolStripMenuItem cmnuAvances;
		/// <summary>
		/// Upper bound for the precision menu, which gets entries 0 through this value (six entries
		/// at the default 5), and for Alt+Right.
		/// </summary>
		private ushort _maxPrecision = 5;
		private System.Windows.Forms.ToolStripMenuItem cmnuUsePersoFormat;
		private System.Windows.Forms.ToolStripMenuItem cmnuDefPersoFormat;
		private System.Windows.Forms.ToolStripMenuItem cmnuEquation;

		/// <summary>
		/// Always held in the base unit; ValueInCurrentUnit converts on demand.
		/// </summary>
		private double _currentValue;
		private UnitCollection _unitGroup;
		private bool _isPersonalFormat;

		#region Designer generated code
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UnitTextbox));
            this.CMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuAnnuler = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnuCouper = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuCopier = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuColler = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnuEffacer = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnuSelectall = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnuUnites = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuPrecision = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.cmnuAvances = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuUsePersoFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuDefPersoFormat = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuEquation = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // CMenu
            // 
            this.CMenu.AccessibleDescription = null;
            this.CMenu.AccessibleName = null;
            resources.ApplyResources(this.CMenu, "CMenu");
            this.CMenu.BackgroundImage = null;
            this.CMenu.Font = null;
            this.CMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuAnnuler,
            this.toolStripSeparator1,
            this.cmnuCouper,
            this.cmnuCopier,
            this.cmnuColler,
            this.toolStripSeparator2,
            this.cmnuEffacer,
            this.toolStripSeparator3,
            this.cmnuSelectall,
            this.toolStripSeparator4,
            this.cmnuUnites,
            this.cmnuPrecision,
            this.toolStripSeparator5,
            this.cmnuAvances});
            this.CMenu.Name = "CMenu";
            this.CMenu.Opening += new System.ComponentModel.CancelEventHandler(this.CMenu_Opening);
            // 
            // cmnuAnnuler
            // 
            this.cmnuAnnuler.AccessibleDescription = null;
            this.cmnuAnnuler.AccessibleName = null;
            this.cmnuAnnuler.Name = "cmnuAnnuler";
            resources.ApplyResources(this.cmnuAnnuler, "cmnuAnnuler");
            this.cmnuAnnuler.BackgroundImage = null;
            this.cmnuAnnuler.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AccessibleDescription = null;
            this.toolStripSeparator1.AccessibleName = null;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // cmnuCouper
            // 
            this.cmnuCouper.AccessibleDescription = null;
            this.cmnuCouper.AccessibleName = null;
            this.cmnuCouper.Name = "cmnuCouper";
            resources.ApplyResources(this.cmnuCouper, "cmnuCouper");
            this.cmnuCouper.BackgroundImage = null;
            this.cmnuCouper.ShortcutKeyDisplayString = null;
            // 
            // cmnuCopier
            // 
            this.cmnuCopier.AccessibleDescription = null;
            this.cmnuCopier.AccessibleName = null;
            this.cmnuCopier.Name = "cmnuCopier";
            resources.ApplyResources(this.cmnuCopier, "cmnuCopier");
            this.cmnuCopier.BackgroundImage = null;
            this.cmnuCopier.ShortcutKeyDisplayString = null;
            // 
            // cmnuColler
            // 
            this.cmnuColler.AccessibleDescription = null;
            this.cmnuColler.AccessibleName = null;
            this.cmnuColler.Name = "cmnuColler";
            resources.ApplyResources(this.cmnuColler, "cmnuColler");
            this.cmnuColler.BackgroundImage = null;
            this.cmnuColler.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AccessibleDescription = null;
            this.toolStripSeparator2.AccessibleName = null;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // cmnuEffacer
            // 
            this.cmnuEffacer.AccessibleDescription = null;
            this.cmnuEffacer.AccessibleName = null;
            this.cmnuEffacer.Name = "cmnuEffacer";
            resources.ApplyResources(this.cmnuEffacer, "cmnuEffacer");
            this.cmnuEffacer.BackgroundImage = null;
            this.cmnuEffacer.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.AccessibleDescription = null;
            this.toolStripSeparator3.AccessibleName = null;
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // cmnuSelectall
            // 
            this.cmnuSelectall.AccessibleDescription = null;
            this.cmnuSelectall.AccessibleName = null;
            this.cmnuSelectall.Name = "cmnuSelectall";
            resources.ApplyResources(this.cmnuSelectall, "cmnuSelectall");
            this.cmnuSelectall.BackgroundImage = null;
            this.cmnuSelectall.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.AccessibleDescription = null;
            this.toolStripSeparator4.AccessibleName = null;
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // cmnuUnites
            // 
            this.cmnuUnites.AccessibleDescription = null;
            this.cmnuUnites.AccessibleName = null;
            this.cmnuUnites.Name = "cmnuUnites";
            resources.ApplyResources(this.cmnuUnites, "cmnuUnites");
            this.cmnuUnites.BackgroundImage = null;
            this.cmnuUnites.ShortcutKeyDisplayString = null;
            // 
            // cmnuPrecision
            // 
            this.cmnuPrecision.AccessibleDescription = null;
            this.cmnuPrecision.AccessibleName = null;
            this.cmnuPrecision.Name = "cmnuPrecision";
            resources.ApplyResources(this.cmnuPrecision, "cmnuPrecision");
            this.cmnuPrecision.BackgroundImage = null;
            this.cmnuPrecision.ShortcutKeyDisplayString = null;
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.AccessibleDescription = null;
            this.toolStripSeparator5.AccessibleName = null;
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // cmnuAvances
            // 
            this.cmnuAvances.AccessibleDescription = null;
            this.cmnuAvances.AccessibleName = null;
            this.cmnuAvances.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuUsePersoFormat,
            this.cmnuDefPersoFormat,
            this.cmnuEquation});
            this.cmnuAvances.Name = "cmnuAvances";
            resources.ApplyResources(this.cmnuAvances, "cmnuAvances");
            this.cmnuAvances.BackgroundImage = null;
            this.cmnuAvances.ShortcutKeyDisplayString = null;
            // 
            // cmnuUsePersoFormat
            // 
            this.cmnuUsePersoFormat.AccessibleDescription = null;
            this.cmnuUsePersoFormat.AccessibleName = null;
            this.cmnuUsePersoFormat.CheckOnClick = true;
            this.cmnuUsePersoFormat.Name = "cmnuUsePersoFormat";
            resources.ApplyResources(this.cmnuUsePersoFormat, "cmnuUsePersoFormat");
            this.cmnuUsePersoFormat.BackgroundImage = null;
            this.cmnuUsePersoFormat.ShortcutKeyDisplayString = null;
            // 
            // cmnuDefPersoFormat
            // 
            this.cmnuDefPersoFormat.AccessibleDescription = null;
            this.cmnuDefPersoFormat.AccessibleName = null;
            this.cmnuDefPersoFormat.Name = "cmnuDefPersoFormat";
            resources.ApplyResources(this.cmnuDefPersoFormat, "cmnuDefPersoFormat");
            this.cmnuDefPersoFormat.BackgroundImage = null;
            this.cmnuDefPersoFormat.ShortcutKeyDisplayString = null;
            // 
            // cmnuEquation
            // 
            this.cmnuEquation.AccessibleDescription = null;
            this.cmnuEquation.AccessibleName = null;
            this.cmnuEquation.Name = "cmnuEquation";
            resources.ApplyResources(this.cmnuEquation, "cmnuEquation");
            this.cmnuEquation.BackgroundImage = null;
            this.cmnuEquation.ShortcutKeyDisplayString = null;
            // 
            // UnitTextbox
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.ContextMenuStrip = this.CMenu;
            this.Font = null;
            this.CMenu.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		[Browsable(false)]
		public LanteNor.Units.UnitCollection UnitGroup
		{
			get 
			{
				return _unitGroup;
			}
			set 
			{ 
				// The new group is subscribed before the old one is released. Assigning null
				// throws, and the previous group stays attached.
				if(_unitGroup!=value)
				{
					if(value != null)
					{
						value.CurrentUnitChanged += new UnitCollection.UnitCollectionEventHandler(m_vGroupeUnites_CurrentUnitChanged);
						value.PrecisionChanged   += new EventHandler(m_vGroupeUnites_PrecisionChanged);
					}
                    else
                    {
                        throw new Exception("Groupe d'unités ne doit pas être nul");
                    }
					// Removal works with fresh delegates because delegate equality compares target
					// and method.
					if(_unitGroup!=null)
					{
						_unitGroup.CurrentUnitChanged -= new UnitCollection.UnitCollectionEventHandler(m_vGroupeUnites_CurrentUnitChanged);
						_unitGroup.PrecisionChanged   -= new EventHandler(m_vGroupeUnites_PrecisionChanged);
					}
					_unitGroup = value;
					InscritTexte(false);
				}
			}
		}

		#region Unit Event
		/// <summary>
		/// Any precision change on the group, made here or elsewhere, redraws from the stored value
		/// without parsing the text.
		/// </summary>
		void m_vGroupeUnites_PrecisionChanged(object sender, EventArgs e)
		{
			InscritTexte(false);
		}

		void m_vGroupeUnites_CurrentUnitChanged(object sender, UnitChangedEventArgs e)
		{
			InscritTexte(false);
		}
		#endregion

		#region Properties
		[Browsable(false)]
		public byte Precision
		{
			get
			{
				// With no group the getter reports 2 and the setter discards the value.
				if(_unitGroup!=null)
					return _unitGroup.Precision;
				else
					return 2;
			}
			set
			{
				// Clamped after a message: asking for 7 with MaxPrecision 5 stores 5.
				if(value>MaxPrecision)
				{
					MessageBox.Show("Précision maximale = "+ MaxPrecision);
					value = (byte)MaxPrecision;
				}
				if(_unitGroup!=null)
					_unitGroup.Precision = value;
			}
		}

		[
		Category("_EditBoxAvecUnites"),
		Description("Valeur numérique de l'EditBox dans l'unité de base"),
		Browsable(true),
		DefaultValue(0.0)
		]
		public double ValueInBaseUnit
		{
			get
			{
				return _currentValue;
			}
			set
			{
				// Setting this value bypasses parsing; without a unit group, or with UseUserFormat,
				// the text uses UserFormat instead of the group's format.
				_currentValue = value;
				if(_unitGroup!=null)
					Text = _isPersonalFormat ? ValueInCurrentUnit.ToString(_stringFormat) : _unitGroup.FormatInCurrentUnit(value, false);
				else
					Text = value.ToString(_stringFormat);
				// Puts the caret after the new text.
				this.SelectionStart = Text.Length;
			}
		}

		[Browsable(false)]
		public double ValueInCurrentUnit
		{
			get
			{
				// Converts a copy; if the conversion fails the base value is returned unchanged.
				double dval = _currentValue;
				if (_unitGroup != null && _unitGroup.CurrentUnit.TryConvertToUnit(ref dval))
					return dval;
				return _currentValue;
			}
			set
			{ 
				// Ignored without a group or when conversion fails, so _currentValue keeps its old
				// value.
				if (_unitGroup != null && _unitGroup.CurrentUnit.TryConvertToBaseUnit(ref value))
					_currentValue = value;
			}
		}

		[
		Browsable(true),
		Category("_EditBoxAvecUnites"),
		Description("Nombre de chiffre après la virgule maximum disponible pour l'usager"),
		DefaultValue(5)
		]
		public ushort MaxPrecision
		{
			get
			{
				return _maxPrecision;
			}
			set
			{
				_maxPrecision = value;
			}
		}

		[
		Category("_EditBoxAvecUnites"),
		Description("Formattage du nombre"),
		Browsable(true),
		DefaultValue("0.00")
		]
		public string UserFormat
		{
			get
			{
				return _stringFormat;
			}
			set 
			{
				_stringFormat = value;
			}
		}

		[
		Category("_EditBoxAvecUnites"),
		Description("Utilisation du formattage prédéfini"),
		Browsable(true),
		DefaultValue(false)
		]
		public bool UseUserFormat
		{
			get
			{
				return _isPersonalFormat;
			}
			set
			{
				_isPersonalFormat  = value;
			}
		}
		#endregion

		# region Constructor
		public UnitTextbox():base()
		{
			//
			// Requis pour la prise en charge du Concepteur Windows Forms
			//
			InitializeComponent();
			// The unit and precision submenus are filled in CMenu_Opening, so their clicks are
			// handled here by position.
			cmnuUnites.DropDownItemClicked	  += new ToolStripItemClickedEventHandler(cmnuUnites_DropDownItemClicked);
			cmnuPrecision.DropDownItemClicked += new ToolStripItemClickedEventHandler(cmnuPrecision_DropDownItemClicked);
			cmnuDefPersoFormat.Click += new EventHandler(cmnuDefPersoFormat_Click);
			cmnuUsePersoFormat.CheckedChanged += new EventHandler(cmnuUsePersoFormat_CheckedChanged);
			// This menu replaces the text box's own, so it carries the usual edit commands.
			cmnuAnnuler.Click += delegate { Undo(); };
			cmnuCouper.Click += delegate { Cut(); };
			cmnuCopier.Click += delegate { Copy(); };
			cmnuColler.Click += delegate { Paste(); };
			cmnuEffacer.Click += delegate { SelectedText = string.Empty; };
			cmnuSelectall.Click += delegate { SelectAll(); };
		}
		#endregion

		#region Menu Event

		void cmnuPrecision_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if(UnitGroup!=null)
			{
				// Commits typed text first so edits are not lost. Entry i was built for i digits,
				// so the clicked index is the new precision.
				InscritTexte(true);
			    Precision = (byte)cmnuPrecision.DropDownItems.IndexOf(e.ClickedItem);
			}
		}

		void cmnuUnites_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			if(UnitGroup!=null)
			{
				// Relies on the unit entries being added in the group's enumeration order.
				_unitGroup.CurrentUnit = _unitGroup[cmnuUnites.DropDownItems.IndexOf(e.ClickedItem)];
				InscritTexte(false);
			}
		}

		void CMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cleared and refilled on every opening so the menu matches the group's current unit
			// and precision.
			cmnuPrecision.DropDownItems.Clear();
			cmnuUnites.DropDownItems.Clear();

			if(_unitGroup != null)
				for(int i = 0; i<=MaxPrecision;i++)
					cmnuPrecision.DropDownItems.Add(_unitGroup.CurrentUnit.GetStringPrecision(i, System.Threading.Thread.CurrentThread.CurrentUICulture));
			
        	if(UnitGroup!=null)
			{
				// Entry number Precision is the current one, because entries are built in order
				// from 0.
				ToolStripMenuItem item = (ToolStripMenuItem)cmnuPrecision.DropDownItems[Precision];
				item.Checked = true;
				foreach(IUnitOfMeasurement unit in _unitGroup)
				{
					item = (ToolStripMenuItem)cmnuUnites.DropDownItems.Add(unit.DefaultSymbol);
					// The current unit is marked by matching its default symbol.
					if(item.Text == _unitGroup.CurrentUnit.DefaultSymbol)
						item.Checked = true;
				}
			}
		}
		#endregion
		/// <summary>
		/// Inscrit la valeur desiree en respectant le format et l'unité courante du Groupeunité
		/// Si la valeur de l'editBox d'a pas été modifié par l'utilisateur, on inscrit la valeur
		/// pointée par m_vValeur, sinon on test si l'utilisateur a ecrit un number ou une équation
		/// On met a jour m_vValeur en consequence (en base d'unité)
		/// </summary>
		public void InscritTexte(bool bChangeBaseValue)
		{
			// Without a group neither parsing nor formatting is possible, so the text is left
			// alone.
			if(_unitGroup == null)
				return;

			double dbldRetour = 0 ;

			// A leading "=" marks an expression in both modes: "=2*3" leaves "2*3", which is
			// evaluated and replaced by the result text before any parsing.
			if(Text.Length > 0 && Text.Substring(0, 1) == "=")
			{
				Text = Text.Remove(0, 1);
				Text = ArithmeticExpression.Evaluate(Text);
			}

			if (bChangeBaseValue)
			{
				// On success the parsed base value replaces the stored one and is reformatted. On
				// failure the call falls back to redrawing the old value, which drops the invalid
				// input and ends the recursion.
				if (_unitGroup.ParseStringInBaseUnit(Text, out dbldRetour))
				{
					_currentValue = dbldRetour;
					Text = _isPersonalFormat ? ValueInCurrentUnit.ToString(_stringFormat) : _unitGroup.FormatInCurrentUnit(_currentValue, false);
					this.SelectionStart  = Text.Length;
				}
				else
					InscritTexte(false);
			}
			else
			{
				// Redraw only; selecting all lets the next keystroke replace the value.
				Text = _isPersonalFormat ? ValueInCurrentUnit.ToString(_stringFormat) : _unitGroup.FormatInCurrentUnit(_currentValue, false);
				if(this.Enabled)
					this.SelectAll();
			}
		}

		private void cmnuDefPersoFormat_Click(object sender, System.EventArgs e)
		{
			// The dialog starts with the current format. On OK, checking the item raises
			// CheckedChanged if it was unchecked, which redraws.
			InputBox inBox = new InputBox("Format", "Définir le format personnalisé", _stringFormat);

			if(inBox.ShowDialog() == DialogResult.OK)
			{
				_stringFormat = inBox.StringValue;
				cmnuUsePersoFormat.Checked = true;
			}
			inBox.Close();
			inBox.Dispose();
		}

		private void cmnuUsePersoFormat_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unlike the UseUserFormat setter, this path redraws at once.
			_isPersonalFormat = cmnuUsePersoFormat.Checked;
			InscritTexte(false);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// Enter commits, and Alt+Left/Right move precision one step within 0..MaxPrecision.
			if(e.KeyCode == Keys.Enter)
				InscritTexte(true);

			if(e.Alt)
				switch (e.KeyCode)
				{
					case Keys.Left:	
						if(Precision>0)
							Precision--;
						break;
					case Keys.Right:
						if(Precision<MaxPrecision) 
							Precision++;
						break;
				}

			// The base class still handles every key, including those used above.
			base.OnKeyDown(e);
		}
		#region Override
		public override string Text
		{
			get	{return base.Text;}
			set
			{
				base.Text = value;
			}
		}
		protected override void OnLeave(EventArgs e)
		{
			// Commits before Leave is raised, so handlers see the parsed value.
			InscritTexte(true);
			base.OnLeave(e);
		}
		protected override void Dispose(bool disposing)
		{
			// Detaching stops the group from calling back into a disposed control.
			base.Dispose (disposing);
			if(_unitGroup != null)
			{
				_unitGroup.CurrentUnitChanged -= new UnitCollection.UnitCollectionEventHandler(m_vGroupeUnites_CurrentUnitChanged);
				_unitGroup.PrecisionChanged   -= new EventHandler(m_vGroupeUnites_PrecisionChanged);
			}
		}
		#endregion

	}
}
