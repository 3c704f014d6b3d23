using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace AdvanceShape
{
	/// <summary>
	/// Tool window docked below the documents: the command console (008) of the document it is
	/// assigned to, where the user types the drawing commands of that document.
	/// </summary>
	internal class ConsoleWindow : DockContent
	{
		private DocumentWindow _document;

		internal ConsoleWindow()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Shows the console of the given document in place of the previous one. The first call
		/// docks this window at the bottom of the document's dock panel.
		/// </summary>
		internal void AssignDocWindow(DocumentWindow document)
		{
			if (_document != null)
			{
				_document.FormClosed -= Document_FormClosed;
				Controls.Remove((Control)_document.Console);
			}
			_document = document;
			Control console = (Control)document.Console;
			console.Dock = DockStyle.Fill;
			Controls.Add(console);
			document.FormClosed += Document_FormClosed;

			if (DockPanel == null)
				Show(document.DockPanel, DockState.DockBottom);
			document.Console.SetFocusToPrompt();
		}

		/// <summary>
		/// A closed document takes its console with it.
		/// </summary>
		private void Document_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (sender == _document)
			{
				Controls.Remove((Control)_document.Console);
				_document.FormClosed -= Document_FormClosed;
				_document = null;
			}
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConsoleWindow));
			this.SuspendLayout();
			// 
			// ConsoleWindow
			// 
			this.ClientSize = new System.Drawing.Size(600, 160);
			this.DockAreas = DockAreas.DockBottom | DockAreas.DockTop | DockAreas.Float;
			this.HideOnClose = true;
			this.Name = "ConsoleWindow";
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		}
	}
}
