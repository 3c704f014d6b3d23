/*
 * Backs a WPF form for roof parameters. Section and material lists are pushed into three pairs of
 * combo boxes (top, bottom and web). The roof-type combo decides which height fields are visible
 * and which preview image is shown. The bound Modele.Parametres is reached through a typed
 * DataContext, and IsValid asks the shared binding validator about the whole control.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Drawing;
using System.Windows.Interop;

using LanteNor.ControlsWPF;
using LanteNor.ControlsWPF.Units;

namespace LanteNor.GenToit.GUI.Ctrl
{
	public partial class GUIEtapeParam : System.Windows.Controls.UserControl
	{

		#region CONSTRUCTEURS

		internal GUIEtapeParam()
		{
			InitializeComponent();
			// InitCombo must run after InitializeComponent, since the combo boxes it fills and
			// wires are created there.
			InitCombo();			
		}
		#endregion

		#region METHODES
		/// <summary>
		/// The same collection instance feeds all three section combos, so they always list
		/// identical items.
		/// </summary>
		internal void SetSectionsDisponibles(ICollection<LanteNor.ADACAD.ISection> sections)
		{
			cbSectionTop.ItemsSource = sections;
			cbSectionBottom.ItemsSource = sections;
			cbSectionWeb.ItemsSource = sections;
		}

		internal ICollection<LanteNor.ADACAD.IMateriau> MateriauxDisponibles
		{
			set
			{
				cbMateriauxTop.ItemsSource = value;
				cbMateriauxBottom.ItemsSource = value;
				cbMateriauxWeb.ItemsSource = value;
			}
		}

		/// <summary>
		/// This hides the base property, so typed access only applies through a GUIEtapeParam
		/// reference; the cast fails if another type was stored in the base DataContext.
		/// </summary>
		public new Modele.Parametres DataContext
		{
			get { return (Modele.Parametres)base.DataContext; }
			set { base.DataContext = value; }
		}

		internal bool IsValid
		{
			get
			{
				return LanteNor.ControlsWPF.BindingValidator.IsValid(this);
			}
		}
		#endregion

		#region EVENTS HANDLERS

		private void InitCombo()
		{
			// Roof types are sorted by their Value, so the combo order follows that value rather
			// than declaration order.
			var listeType = (Modele.Parametres.TypeToiture.GetEnumValues()).OrderBy(iEnum => iEnum.Value);
			cbTypeToit.ItemsSource = listeType;
			cbTypeToit.SelectionChanged += new SelectionChangedEventHandler(cbTypeToit_SelectionChanged);

			var listeTypeTruss = (Modele.Parametres.TypeTruss.GetEnumValues()).OrderBy(iEnum => iEnum.Value);
			cbTypeTruss.ItemsSource = listeTypeTruss;
		}

		private void cbTypeToit_SelectionChanged(object sender, SelectionChangedEventArgs e)
		{
			Visibility visibiliteHauteur = Visibility.Visible;
			Visibility visibiliteHauteurCentre = Visibility.Visible;

			System.Drawing.Bitmap bmpImage = null;

			// With no added item, every field stays visible and the preview is left unchanged,
			// because bmpImage stays null.
			if (e.AddedItems.Count > 0)
			{
				// HIP keeps all height fields and shows the four-slope image. Gable and
				// single-slope hide them all. Any other type shows the corner image with only the
				// centre height hidden.
				if (e.AddedItems[0] == (object)Modele.Parametres.TypeToiture.HIP)
				{
					bmpImage = Ctrl.GUIEtapeParamRes.IMAGE_QUATRE_PENTES;
				}
				else
				{
					visibiliteHauteur = Visibility.Hidden;
					visibiliteHauteurCentre = Visibility.Hidden;

					if (e.AddedItems[0] == (object)Modele.Parametres.TypeToiture.GABLE)
					{
						bmpImage = Ctrl.GUIEtapeParamRes.IMAGE_DEUX_PENTES;
					}
					else if (e.AddedItems[0] == (object)Modele.Parametres.TypeToiture.MONOPENTE)
					{
						bmpImage = Ctrl.GUIEtapeParamRes.IMAGE_MONOPENTE;
					}
					else
					{
						bmpImage = Ctrl.GUIEtapeParamRes.IMAGE_TOIT_COIN;

						visibiliteHauteur = Visibility.Visible;
						visibiliteHauteurCentre = Visibility.Hidden;
					}
				}
			}

			_lblNbFermesSurbaissees.Visibility = visibiliteHauteur;
			_lblCoteUn.Visibility = visibiliteHauteur;
			_txtCoteUn.Visibility = visibiliteHauteur;

			_lblCoteTrois.Visibility = visibiliteHauteurCentre;
			_txtCoteTrois.Visibility = visibiliteHauteurCentre;

			_lblNbPli.Visibility = visibiliteHauteur;
			_txtNbPli.Visibility = visibiliteHauteur;

			// The GDI bitmap is turned into a WPF BitmapSource through its HBITMAP handle.
			if (bmpImage != null)
			{
				ImageSource imgSource = Imaging.CreateBitmapSourceFromHBitmap(bmpImage.GetHbitmap(), IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
				_image.Source = imgSource;
			}
		}
		#endregion
	}
}
