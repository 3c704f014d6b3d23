using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanteNor.NetBridge
{
	/// <summary>
	/// A propos ADA
	/// </summary>
	public partial class AboutDlg : System.Windows.Forms.Form
	{
        /// <summary>
        /// Wraps a native AboutDlgData block and an optional native parent window; the pointer is
        /// kept for the dialog's lifetime, so the caller must keep the block alive until the dialog
        /// is disposed.
        /// </summary>
        unsafe public AboutDlg(AboutDlgData* data, HWND__* hwnd)
		{
            _data = data;
		
			try
			{
				Init(hwnd);
			}
			catch
			{
				// If Init throws after InitializeComponent, the partly built form and its
				// background bitmap are released here before the exception is rethrown to the
				// caller.
				base.Dispose(true);

				throw;
			}
		}
        /// <summary>
        /// Without a parent handle, Display falls back to a plain modal ShowDialog.
        /// </summary>
        unsafe public AboutDlg(AboutDlgData* data)
		{
            _data = data;
		
			try
			{
				Init(null);
			}
			catch
			{
				base.Dispose(true);

				throw;
			}		
		}

        unsafe public void Display()
		{
            System.Windows.Forms.NativeWindow nativeWindow = null;
		
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			
			if (handleParent != null)
			{
				nativeWindow = new System.Windows.Forms.NativeWindow();
				// Wraps the native parent handle so the modal dialog has an owner and CenterParent
				// can centre it over that window.
				nativeWindow.AssignHandle(new System.IntPtr(handleParent));
				
				this.ShowDialog(nativeWindow);
			}
			else
			{
				this.ShowDialog();
			}
		}

        unsafe private void SetHotfix()
        {
            // Items are added in the order of the native vector; a count of zero leaves the list
            // empty.
            for (int i = 0; i < _data->vecHotfix.nCount; i++)
            {
                lbHotfix.Items.Add(_data->vecHotfix[i].ToString());
            }
        }
        /// <summary>
        /// Affecte le titre de l'application
        /// </summary>
        unsafe private void SetTitre()
        {
            Text = _data->sTitre.ToString();
        }
		/// <summary>
		/// Affecte la version de l'application
		/// </summary>
        unsafe private void SetVersion()
		{
		    // nOEM 2 moves the version label to the upper part of the form; any other value puts
		    // it near the bottom at y 420, not the designer's 400.
		    if( _data->nOEM == 2)
                lblVersion.Location = new Point(6, 175);
		    else
                lblVersion.Location = new Point(6, 420);
			
			// colorActif is shared with SetTypePackages, which overwrites it right after, so it
			// holds the last colour set.
			colorActif = Color.FromArgb(255, 200, 11);
			
			lblVersion.Text = _data->sVersion.ToString();
			lblVersion.ForeColor = colorActif;
		}
        unsafe private void SetTypePackages()
        {
            // Only nOEM 2 moves the package label; otherwise it stays where the designer placed
            // it.
            if (_data->nOEM == 2)
                lblPackages.Location = new Point(6, 140);

            colorActif = Color.FromArgb(128, 130, 133);
            
            lblPackages.Text = _data->sTypeADA.ToString();
            lblPackages.ForeColor = colorActif;
        }
        /// <summary>
		/// Affecte le texte qui vient avec le logo
		/// </summary>
        unsafe private void SetISBN()
        {
            lblISBN.Text = _data->sISBN.ToString();
        }
		/// <summary>
		/// Affecte copyright
		/// </summary>
        unsafe private void SetCopyright()
        {
            lblCopyright.Text = _data->sCopyright.ToString();
        }
        /// <summary>
        /// Affecte l'adresse de la compagnie
        /// </summary>
        unsafe private void SetAdresse()
        {
            lblAdresse.Text = _data->sAdresse.ToString();
        }
        /// <summary>
        /// Affecte la ville de la compagnie
        /// </summary>
        unsafe private void SetVille()
        {
            lblVille.Text = _data->sVille.ToString();
        }
        /// <summary>
        /// Affecte le numero de telephone de la compagnie
        /// </summary>
        unsafe private void SetTelephone()
        {
            lblTelephone.Text = _data->sTelephone.ToString();
        }
        /// <summary>
        /// Affecte le Sans Frais de la compagnie
        /// </summary>
        unsafe private void SetSansFrais()
        {
            lblSansFrais.Text = _data->sSansFrais.ToString();
        }
        /// <summary>
        /// Affecte le numero de fax de la compagnie
        /// </summary>
        unsafe private void SetFax()
        {
            lblFax.Text = _data->sFax.ToString();
        }
        /// <summary>
        /// Affecte l'adresse internet de la compagnie
        /// </summary>
        unsafe private void SetURL()
        {
            lblURL.Text = _data->sURL.ToString();
        }
        /// <summary>
        /// Affecte l'adresse internet du support technique de la compagnie
        /// </summary>
        unsafe private void SetSoutien()
        {
            lblSoutien.Text = _data->sSoutien.ToString();
        }
        /// <summary>
        /// Affecte le courriel de la compagnie
        /// </summary>
        unsafe private void SetEMail()
        {
            lblEMail.Text = _data->sEMail.ToString();
        }
        /// <summary>
        /// Affecte le chemin du fichier d'aide
        /// </summary>
        unsafe private void SetFichierAide()
        {
            // An empty path from the native data leaves context help with no help file to open.
            _helpProvider.HelpNamespace = _data->sFichierAide.ToString();
        }
        /// <summary>
        /// Affecte le numero d'identification
        /// </summary>
        unsafe private void SetLabelHotfix()
        {
            //Affecte le numero de licence.
            lblID.Text = _data->sNoLicence.ToString();
        }
        /// <summary>
        /// Releases the background bitmap, the help provider and the designer container; Dispose
        /// calls it only when disposing is true.
        /// </summary>
        private void DisposeResources()
        {
            if (BackgroundImage != null)
            {
                this.BackgroundImage.Dispose();

                // Cleared after disposal so the base form does not paint or reuse a released
                // image.
                this.BackgroundImage = null;
            }
            // Dispose all controls
            if (_helpProvider != null)
                _helpProvider.Dispose();

            if (components != null)
                components.Dispose();

        }
        unsafe private void Init(HWND__* hwnd)
		{
            ComponentResourceManager resources = null;
			// Must run first: every branch and setter below uses controls and the BackgroundImage
			// that it creates.
			InitializeComponent();
			// load the back ground
            resources = new ComponentResourceManager(typeof(AboutDlg));

            // Each plan type replaces the designer background; the previous bitmap is disposed
            // first so it is not leaked. An nOEM that matches no plan keeps the designer image.
            if (_data->nOEM == (int)PLAN_TYPE.PLAN_BATIMENT)
            {
                if (this.BackgroundImage != null)
                    this.BackgroundImage.Dispose();

                this.BackgroundImage = null;

                // Get the back ground image
                if (Module1.ALG_RecupereModule(Module1.GetLngApp()) == ALG_Module.ALG_FR)
                {// When French user lauching
                    // Resource names differ by language and plan, and some spellings are
                    // irregular, so each must match its resource key exactly; a name with no
                    // matching key gives a null image.
                    this.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("ADA-About-Batiment")));
                }
                else
                {// When other user lauching
                    this.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("ADA-About-Batiment_EN")));
                }
            }
            if (_data->nOEM == (int)PLAN_TYPE.PLAN_PONT)
            {
                if (this.BackgroundImage != null)
                    this.BackgroundImage.Dispose();

                this.BackgroundImage = null;
                
                // Get the back ground image
                if (Module1.ALG_RecupereModule(Module1.GetLngApp()) == ALG_Module.ALG_FR)
                {// When French user lauching
                    this.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("ADA-About-Pont")));
                }
                else
                {// When other user lauching
                    this.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("ADA-About-Pont_EN")));
                }
            }
            if (_data->nOEM == (int)PLAN_TYPE.PLAN_TOUR)
            {
                if (this.BackgroundImage != null)
                    this.BackgroundImage.Dispose();

                this.BackgroundImage = null;

                // Get the back ground image
                if (Module1.ALG_RecupereModule(Module1.GetLngApp()) == ALG_Module.ALG_FR)
                {// When French user lauching
                    this.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("ADA-About-Tour")));
                }
                else
                {// When other user lauching
                    this.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("ADA-ABOUT TOUR_EN")));
                }
            }


            if (_data->nOEM == (int)PLAN_TYPE.PLAN_PREMIUM)
            {
                if (this.BackgroundImage != null)
                    this.BackgroundImage.Dispose();

                this.BackgroundImage = null;

                // Get the back ground image
                if (Module1.ALG_RecupereModule(Module1.GetLngApp()) == ALG_Module.ALG_FR)
                {// When French user lauching
                    this.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("ADA-ABOUT-PREMIUM-FR")));
                }
                else
                {// When other user lauching
                    this.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("ADA-ABOUT-PREMIUM-EN")));
                }
            }


			// Stored before the setters so Display can find the parent even if called later.
			handleParent = hwnd;

            SetHotfix();
            
            SetTitre();
            
            SetVersion();

            SetTypePackages();

            SetISBN();
            
            SetCopyright();
            
            SetAdresse();
            
            SetVille();
            
            SetTelephone();
            
            SetSansFrais();
            
            SetFax();
            
            SetURL();
            
            SetSoutien();

            SetEMail();

			SetFichierAide();

			// Despite its name, this fills lblID with the licence number.
			SetLabelHotfix();
		}

        private void AboutDlg_Load(object sender, EventArgs e)
        {
            // Set again at load so the help keyword below is read as a topic id instead of the
            // designer's empty keyword.
            this._helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);

            // The help topic number is passed as its decimal text, giving "123200".
            this._helpProvider.SetHelpKeyword(this, NO_AIDE_EN_LIGNE.ToString());
        }


        /// <summary>
        /// Dispose all resource.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The finally block makes sure the base form is disposed even if releasing a
                // resource throws.
                try
                {
                    DisposeResources();
                }
                finally
                {
                    base.Dispose(disposing);
                }
            }
            else
            {
                base.Dispose(disposing);
            }
        }


        #region Fields
        private System.Drawing.Color colorInactif;
        private System.Drawing.Color colorActif;
        unsafe private HWND__* handleParent;
        unsafe private AboutDlgData* _data;
        private static int NO_AIDE_EN_LIGNE = 123200;

        #endregion
	}
}
