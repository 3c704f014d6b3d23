using System;
using System.Globalization;
using System.Linq;
using System.Management;

using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;


namespace LanteNor.Controls
{
/// <summary>
/// Creates a preview of the calcul note, and can be printed
/// </summary>
public sealed class NoteCalculPrintPreview
{
	private System.Windows.Forms.PrintDialog _printDialog;
	private System.Windows.Forms.PrintPreviewDialog _previewDialog;
	private System.Drawing.Printing.PrinterSettings _thePrinterSettings;
	/// <summary>
	/// Set on each preview; the print setup button writes the chosen printer back to it so the next
	/// preview of the same note starts on that printer.
	/// </summary>
	private NoteCalServices _noteDeCalcul;

	internal System.Windows.Forms.ToolStripButton _printSetupButton;
	internal System.Windows.Forms.ToolStripButton _nextButton;
	internal System.Windows.Forms.ToolStripButton _prevButton;

	internal double _zoomFactor;

	/// <summary>
	/// Create the print preview
	/// </summary>
	public NoteCalculPrintPreview()
	{
		InitPrintPreview(0);
	}

	/// <summary>
	/// Create the print preview
	/// </summary>
	/// <param name="zoomFactor">The starting zoom of the print preview</param>
	public NoteCalculPrintPreview(double zoomFactor)
	{
		InitPrintPreview(zoomFactor);
	}

	/// <summary>
	/// Initialize the necessary components for the print preview
	/// </summary>
	/// <param name="zoomFactor">the default zoomFactor, 0.0 for default</param>
	private void InitPrintPreview(double zoomFactor)
	{
		// Zero means "leave the dialog's own zoom"; any other value is applied once the dialog is
		// built.
		_zoomFactor = zoomFactor;
		_printDialog = new System.Windows.Forms.PrintDialog();
		_previewDialog = new System.Windows.Forms.PrintPreviewDialog();
		System.Drawing.Bitmap printIcon = Properties.Resources.PrintPrevPrinter;
		System.Drawing.Bitmap printSetupIcon = Properties.Resources.PrintPrevPrinterPref;
		// The tool bar is a ToolStrip in the .NET dialog only (Mono's has a ToolBar): elsewhere
		// the dialog keeps its own buttons.
		bool hasToolStrip = _previewDialog.Controls.Count > 1 && _previewDialog.Controls[1] is System.Windows.Forms.ToolStrip;

		// Haha, hacking. Sets the icon for the printbutton in the preview window.
		if (hasToolStrip)
		((System.Windows.Forms.ToolStrip)_previewDialog.Controls[1]).Items[0].Image = printIcon;

		// Add print icons
		_printSetupButton = new System.Windows.Forms.ToolStripButton(printSetupIcon);
		// The dialog is first aimed at the printer the preview is using, so it opens on that
		// printer and not on its own default.
		_printSetupButton.Click += delegate
		{
			_printDialog.PrinterSettings.PrinterName = _thePrinterSettings.PrinterName;
			// make sure the correct printer is selected in the dialog

			if (_printDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
				return;

			// The document, the stored settings and the note are all pointed at the new printer,
			// then the preview is redrawn to match its paper and margins.
			_previewDialog.Document.PrinterSettings = _printDialog.PrinterSettings;
			_thePrinterSettings = _printDialog.PrinterSettings;
			_noteDeCalcul.PrinterName = _printDialog.PrinterSettings.PrinterName;
			_previewDialog.PrintPreviewControl.InvalidatePreview();
		};
		_printSetupButton.ToolTipText = Properties.Resources.StrPrinterSettings;

		_nextButton = new System.Windows.Forms.ToolStripButton("  ->  ");
		_nextButton.Click += delegate
		{
			// A page past the end can throw ArgumentOutOfRangeException; it is ignored so the
			// button does nothing on the last page.
			int x = _previewDialog.PrintPreviewControl.StartPage;
			try
			{
				_previewDialog.PrintPreviewControl.StartPage = ++x;
			}
			catch (ArgumentOutOfRangeException)
			{ }
		};
		_nextButton.ToolTipText = Properties.Resources.StrNext;

		_prevButton = new System.Windows.Forms.ToolStripButton("  <-  ");
		_prevButton.Click += delegate
		{
			int x = _previewDialog.PrintPreviewControl.StartPage;
			// StartPage never goes below the first page, index 0.
			if (x > 0)
				try
				{
					_previewDialog.PrintPreviewControl.StartPage = --x;
				}
				catch (ArgumentOutOfRangeException)
				{ }
		};
		_prevButton.ToolTipText = Properties.Resources.StrPrevious;

		if (hasToolStrip)
		{
		((System.Windows.Forms.ToolStrip)_previewDialog.Controls[1]).Items.Insert(1, _printSetupButton);
		((System.Windows.Forms.ToolStrip)_previewDialog.Controls[1]).Items.Insert(10, _prevButton);
		((System.Windows.Forms.ToolStrip)_previewDialog.Controls[1]).Items.Insert(11, _nextButton);
		((System.Windows.Forms.ToolStrip)_previewDialog.Controls[1]).Items.Insert(12, new System.Windows.Forms.ToolStripSeparator());
		}

		// A click on the page steps through the zoom menu entries: below 1 picks one entry, from 1
		// up to 1.5 picks another, and any other zoom picks the first entry.
		if (hasToolStrip)
		_previewDialog.PrintPreviewControl.Click += delegate
		{
			double zoom = _previewDialog.PrintPreviewControl.Zoom;
			if (zoom > 0 && zoom < 1)
				((System.Windows.Forms.ToolStripSplitButton)((System.Windows.Forms.ToolStrip)_previewDialog.Controls[1]).Items[2]).DropDownItems[4].PerformClick();
			else if (zoom >= 1 && zoom < 1.5)
				((System.Windows.Forms.ToolStripSplitButton)((System.Windows.Forms.ToolStrip)_previewDialog.Controls[1]).Items[2]).DropDownItems[3].PerformClick();
			else
				((System.Windows.Forms.ToolStripSplitButton)((System.Windows.Forms.ToolStrip)_previewDialog.Controls[1]).Items[2]).DropDownItems[0].PerformClick();
		};

		// Built before the first preview so ShowNoteCalculPrintPrev always has settings to read
		// and fall back on.
		_thePrinterSettings = new System.Drawing.Printing.PrinterSettings();

		// Star the zoom at the specified level
		if (_zoomFactor != default(double))
			_previewDialog.PrintPreviewControl.Zoom = this._zoomFactor;
	}

	/// <summary>
	/// Shows the preview
	/// </summary>
	/// <param name="noteDeCalcul">The object to print</param>
	public void ShowNoteCalculPrintPrev(NoteCalServices noteDeCalcul)
	{
		try
		{
			_noteDeCalcul = noteDeCalcul;
			// The thread culture is switched to the note's culture before the document is built,
			// and it is not restored afterwards.
			System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo(_noteDeCalcul.CultureInfoName);

			//Reset the things with the new zoom
			InitPrintPreview(_zoomFactor);

			_previewDialog.Document = new NoteCalculPrintDocument(noteDeCalcul.DocumentName, noteDeCalcul);

			// Printer choice, in order: the note's printer, the system default when none is set,
			// the name held before the change, and at last the first installed printer that is
			// valid.
			string statusBeforeChange = _thePrinterSettings.PrinterName;
			// either use the printer from the note
			if (!String.IsNullOrEmpty(noteDeCalcul.PrinterName))
				_thePrinterSettings.PrinterName = noteDeCalcul.PrinterName;
			else	// or if (still) empty, use the default printer
			if (String.IsNullOrEmpty(_thePrinterSettings.PrinterName))
				_thePrinterSettings.PrinterName = DefaultPrinterName;

			// if that results in an invalid printer, revert
			if (!_thePrinterSettings.IsValid)
				_thePrinterSettings.PrinterName = statusBeforeChange;

			// if that doesn't work, use 'any' printer
			if (!_thePrinterSettings.IsValid)
			{
				System.Drawing.Printing.PrinterSettings.StringCollection printers = System.Drawing.Printing.PrinterSettings.InstalledPrinters;
				// The loop stops at the first valid printer; if none is valid, the last one
				// installed stays set.
				for (int i = 0; i < printers.Count && !_thePrinterSettings.IsValid; i++)
					_thePrinterSettings.PrinterName = printers[i];
			}

			// update
			_previewDialog.Document.PrinterSettings = _thePrinterSettings;

			_previewDialog.ShowIcon = false;
			_previewDialog.ShowInTaskbar = false;
			_previewDialog.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			_previewDialog.PrintPreviewControl.StartPage = 0;
			// A parent handle of zero means there is no owner window, so the dialog is shown
			// without an owner.
			if ((IntPtr)noteDeCalcul.GetParentHandle() == (IntPtr)0)
				_previewDialog.ShowDialog();
			else
				_previewDialog.ShowDialog(new MFCHandle(noteDeCalcul.GetParentHandle()));
		}
		catch (Exception e)
		{
			// Any failure, an unknown culture name included, is shown to the user and not passed
			// on to the caller.
			System.Windows.Forms.MessageBox.Show("Exception raised during print preview: " + e.Message);
		}
    }

	/// <summary>
	/// Asks WMI for the printer marked as default; returns null when there is none, and the last
	/// match when there are several.
	/// </summary>
	private string DefaultPrinterName
	{
		get
		{
			string printername = null;

			// WMI exists on Windows only; elsewhere a new PrinterSettings names the default printer.
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
				return new System.Drawing.Printing.PrinterSettings().PrinterName;

			// WMI query to Win32_Printer
			SelectQuery squery = new SelectQuery("select caption from win32_printer where default = true");

			using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(squery))
			{
				foreach (ManagementObject printer in searcher.Get())
				{
					printername = printer["Caption"].ToString();
				}
			}
			return printername;
		}
	}
}

/// <summary>
/// Wraps a raw window handle so it can be passed as the owner of a Windows Forms dialog.
/// </summary>
class MFCHandle : System.Windows.Forms.IWin32Window
{
	IntPtr _handle;

	public MFCHandle(IntPtr handle)
	{
		_handle = handle;
	}

	public IntPtr Handle
	{
		get
		{
			return _handle;
		}
	}
};

}
