using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanteNor.Controls.Properties;


namespace LanteNor.Controls
{
/// <summary>
/// Use a PL to display the progress of a task (listbox) and inform the user of the current workload
/// </summary>
public class ProgressList : System.Windows.Forms.Form
{
	private System.ComponentModel.IContainer components;
	private System.Windows.Forms.Label				_label;				// the current activity
	private System.Windows.Forms.ProgressBar		_progressBar;		// used to display progress
	private System.Windows.Forms.Button				btnAnnuler;			// used to allow users to cancel the process
	private System.Windows.Forms.Button				btnFermer;			// used to close the progress dialog
	private TextBox _log;
	private string                  _lastStringAdd;						// the last string that was added to the list
	/// <summary>
	/// Start and end times of the calculation, used by End to log how long it took.
	/// </summary>
	private DateTime				_debut;								// le début du calcul
	private DateTime				_fin;								// la fin du calcul
	/// <summary>
	/// The cultures of the thread that built the form; Start sets them again on the thread that
	/// calls it.
	/// </summary>
	private System.Globalization.CultureInfo _culture;					// La culture incluant le point comme séparateur décimal
	private System.Globalization.CultureInfo _UIculture;				// La culture de l'interface utilisateur

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	protected override void Dispose( bool disposing )
	{
		if( disposing )
		{
			if(components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose( disposing );
	}//EoM
    
	#region Windows Form Designer generated code
	/// <summary>
	/// Required method for Designer support - do not modify
	/// the contents of this method with the code editor.
	/// </summary>
	private void InitializeComponent()
	{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProgressList));
			this._label = new System.Windows.Forms.Label();
			this._progressBar = new System.Windows.Forms.ProgressBar();
			this.btnAnnuler = new System.Windows.Forms.Button();
			this.btnFermer = new System.Windows.Forms.Button();
			this._log = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// _label
			// 
			resources.ApplyResources(this._label, "_label");
			this._label.Name = "_label";
			// 
			// _progressBar
			// 
			resources.ApplyResources(this._progressBar, "_progressBar");
			this._progressBar.Name = "_progressBar";
			// 
			// btnAnnuler
			// 
			resources.ApplyResources(this.btnAnnuler, "btnAnnuler");
			this.btnAnnuler.Name = "btnAnnuler";
			this.btnAnnuler.UseVisualStyleBackColor = true;
			this.btnAnnuler.Click += new System.EventHandler(this.btnAnnuler_Click);
			// 
			// btnFermer
			// 
			resources.ApplyResources(this.btnFermer, "btnFermer");
			this.btnFermer.Name = "btnFermer";
			this.btnFermer.UseVisualStyleBackColor = true;
			this.btnFermer.Click += new System.EventHandler(this.btnFermer_Click);
			// 
			// _log
			// 
			this._log.AcceptsReturn = true;
			this._log.AcceptsTab = true;
			resources.ApplyResources(this._log, "_log");
			this._log.BackColor = System.Drawing.SystemColors.Window;
			this._log.HideSelection = false;
			this._log.Name = "_log";
			this._log.ReadOnly = true;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this._log);
			this.Controls.Add(this.btnFermer);
			this.Controls.Add(this.btnAnnuler);
			this.Controls.Add(this._progressBar);
			this.Controls.Add(this._label);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ProgressList";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ProgressList_FormClosing);
			this.ResumeLayout(false);
			this.PerformLayout();

	}
	#endregion


	/// <summary>
	/// Constructor
	/// </summary>
	public ProgressList()
	{
		// Sauve la culture courante pour l'utiliser lors du calcul
		_culture = System.Threading.Thread.CurrentThread.CurrentCulture;
		// Saved here because Start usually runs on the worker thread, which does not get the UI
		// culture.
		_UIculture = System.Threading.Thread.CurrentThread.CurrentUICulture;

		isCancelled = false;
		InitializeComponent();
		btnAnnuler.Enabled = true;
		btnFermer.Visible = false;
	}//EoM

	/// <summary>
	/// Becomes true only after the user confirms the cancel; the worker is expected to read it or
	/// CancellationPending.
	/// </summary>
	public bool isCancelled
	{
		get;
		set;
	}//EoP


	/// <summary>
	/// Get/set the label of the ProgressList
	/// </summary>
	public string Label
	{
		get { return this._label.Text; }
		set { this._label.Text = value; }
	}//EoP

	/// <summary>
	/// Get/set the title of the ProgressList
	/// </summary>
	public string Title
	{
		get { return this.Text; }
		set { this.Text = value; }
	}//EoP

	private bool _showTimer = true;
	/// <summary>
	/// Get/set the show timer flag
	/// </summary>
	public bool ShowTimer
	{
		get { return this._showTimer; }
		set { this._showTimer = value; }
	}//EoP

	private BackgroundWorker _worker;
	/// <summary>
	/// Get/set the worker assigned to the ProgressList
	/// </summary>
	public BackgroundWorker Worker
	{
		get { return this._worker; }
		set
		{
			if (this._worker != value)
			{
				this.UnregisterEvents();
				this._worker = value;
				this.RegisterEvents();
			}
		}
	}//EoP


	/// <summary>
	/// Update the current label positioned just above the area that holds the progress of the process.
	/// </summary>
	/// <param name="str">The message to display to inform the user</param>
	public void UpdateLabel(string str)
	{
		this._label.Text = str;
	}//EoM

	/// <summary>
	/// Update the progress of the bar.
	/// </summary>
	/// <param name="percentage">The current percentage of the proccess</param>
	public void UpdateProgress(int percentage)
	{
		// The value is clamped to 0..100 because ProgressBar throws outside its Minimum and
		// Maximum, left at their defaults here.
		percentage = Math.Min(100, percentage);
		percentage = Math.Max(0, percentage);
		this._progressBar.Value = percentage;
	}//EoM

	/// <summary>
	/// Add the text 'Début : hour' to the list
	/// </summary>
	public void Start()
	{
		System.Threading.Thread.CurrentThread.CurrentCulture = _culture;
		System.Threading.Thread.CurrentThread.CurrentUICulture = _UIculture;
		_debut = System.DateTime.Now;
		// _showTimer is turned off during the report so the line is not stamped with a second
		// time, then put back as it was. The worker must have WorkerReportsProgress set, or
		// ReportProgress throws.
		String texte = "Début : " + _debut.ToString("HH:mm:ss  ");
		bool aff = _showTimer;
		_showTimer = false;
		Worker.ReportProgress(0, texte);
		_showTimer = aff;
	}//EoM

	/// <summary>
	/// Add the text 'Fin : hour' to the list, and display the total time it took for the calcul
	/// </summary>
	public void End()
	{
		_fin = System.DateTime.Now;
		bool aff = _showTimer;
		_showTimer = false;
		Worker.ReportProgress(100, "Fin : " + _fin.ToString("HH:mm:ss  "));
		// Only hours, minutes and seconds are logged; a run of more than a day loses the whole
		// days.
		TimeSpan temps = (_fin - _debut);
		Worker.ReportProgress(100, temps.Hours.ToString() + " heures " + temps.Minutes.ToString() + " minutes " + temps.Seconds.ToString() + " secondes ");
		_showTimer = aff;
	}//EoM

	/// <summary>
	/// Add the text 'Calcul interrompu' to the end of the list (used when the calcul is interrupted)
	/// </summary>
	public void Canceled()
	{
		string c = "Calcul interrompu";
		bool show = _showTimer;
		_showTimer = false;
		Worker.ReportProgress(0, c);
		_showTimer = show;
	}//EoM

	/// <summary>
	/// Add a string to the end of the list
	/// </summary>
	/// <param name="str">The text to add</param>
	public void AddLog(string str)
	{
		// make sure you don't add the same text twice
		if (str == this._lastStringAdd)
			return;

		string logStr;
		if (_showTimer)
		{
			logStr = DateTime.Now.ToString("HH:mm:ss  ");
			logStr = logStr + str;
		}
		else
			logStr = str;

		// AppendText keeps the view scrolled to the newest line.
		this._log.AppendText(logStr + "\r\n");
		this._lastStringAdd = str;
	}//EoM


	/// <summary>
	/// Event called when the background worker is finished
	/// </summary>
	private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
	{
		this.btnAnnuler.Enabled = false;
		this.btnFermer.Visible = true;
		// Once the work is done, Cancel is disabled and Close is shown; closing then no longer
		// asks for confirmation.
		this.UnregisterEvents();
	}//EoM

	/// <summary>
	/// Method called when the dialog is created
	///  Starts the calculation, if a backgroundworker is present
	/// </summary>
	protected override void OnCreateControl()
	{
		base.OnCreateControl();
		if (this._worker != null)
		{
			// The worker starts only when the form's handle exists, so the completion handler can
			// safely touch the controls.
			this._worker.RunWorkerAsync();
		}
	}//EoM

	/// <summary>
	/// Registers the events related to the background worker
	/// </summary>
	private void RegisterEvents()
	{
		if (this._worker != null)
		{
			// On enregistre l'événement de fin du thread
			this._worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
		}
	}//EoM

	/// <summary>
	/// Unregisters the events related to the background worker
	/// </summary>
	private void UnregisterEvents()
	{
		if (this._worker != null)
		{
			// We unregister the events for the thread
			this._worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
		}
	}//EoM

	/// <summary>
	/// Cancel the execution of the process
	/// </summary>
	private void btnAnnuler_Click(object sender, System.EventArgs e)
	{
		// display confirmation
		System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show(Resources.WARNING_INTERRUPT_MESS, "", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
		if (result == System.Windows.Forms.DialogResult.No)
			return;

		isCancelled = true;
		// Cancelling only sets a request; the form stays open with Close shown until the user
		// closes it.
		this._worker.CancelAsync();
		this.btnAnnuler.Enabled = false;
		this.btnFermer.Visible = true;
	}//EoM

	/// <summary>
	/// Close the dialog metghod
	/// </summary>
	private void btnFermer_Click(object sender, System.EventArgs e)
	{
		this.Close();
	}//EoM

	/// <summary>
	/// Event triggered when the form is about to be closed
	/// </summary>
	private void ProgressList_FormClosing(object sender, FormClosingEventArgs e)
	{
		// If the worker is currently working, ask the user if he wants to cancel or not.
		if (this.btnAnnuler.Enabled)
		{
			// While work is running, closing goes through the cancel confirmation; if the user
			// says No, the close is stopped.
			this.btnAnnuler_Click(sender, e);
			if (!isCancelled)
                e.Cancel = true;
		}
	}//EoM

}//End of PL class ProgressList

}
