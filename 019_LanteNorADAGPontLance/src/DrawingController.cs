/*
 * Displays bridge members on a drawing surface reached through IDrawingFacade and keeps track of
 * the application's current bridge model. The constructor registers a "Structure" layer, reads the
 * ModelManager's current geometry and subscribes to the manager's PropertyChanged. When "Bridge"
 * is raised, the geometry is swapped between OnGeometryChanging and OnGeometryChanged.
 * AjouteMembrures turns members into faded, non-selectable shapes on that layer and adds them in
 * one batch. Dispose must be called to unsubscribe, or the application-wide ModelManager keeps a
 * reference to this controller and keeps calling its handler.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using LanteNor.ADAGPontLance.PontLanceGenerator;
using LanteNor.BaseClasses;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.ADAGPontLance.PontLanceGenerator.Modele;
using LanteNor.Controls;
using LanteNor.BaseClasses.Collections;
using LanteNor.ADACAD;

namespace LanteNor.ADAGPontLance
{
	internal class DrawingController : IDisposable
	{
		#region Fields (7)

		
		/// <summary>
		/// Geometry currently shown; it is replaced on every "Bridge" notification and may be null.
		/// </summary>
		BridgeGeometry _geometrie;
		IDrawingFacade _ui;
		/// <summary>
		/// One layer per controller; it is named and registered in InitializeDrawing, then given to
		/// every member shape.
		/// </summary>
		private Cad.Shapes.ShAttributes.Layer _layerStructure = new Cad.Shapes.ShAttributes.Layer();

		#endregion Constructors
		
		#region Constructors (1)
		
		public DrawingController(IDrawingFacade drawing)
		{
			if (drawing == null)
				throw new NullReferenceException("drawing");
			_ui = drawing;
			// Runs before any shape is added, so the facade already knows the layer when
			// AjouteMembrures assigns it.
			InitializeDrawing();
			_geometrie = PontLanceGeneratorApplication.Current.ModelManager.Object;
			OnGeometryChanged();
			PontLanceGeneratorApplication.Current.ModelManager.PropertyChanged += ModelManager_PropertyChanged;
		}
		
		#endregion Constructors

		#region Methods (9)

		void ModelManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// Only "Bridge" is handled; the object manager also raises "State", which is ignored
			// here.
			if (e.PropertyName == "Bridge")
			{
				OnGeometryChanging();
				_geometrie = PontLanceGeneratorApplication.Current.ModelManager.Object;
				OnGeometryChanged();
			}
		}

		void SetDirty()
		{
			PontLanceGeneratorApplication.Current.SerializationService.ObjectManager.SetDirty();
		}

		// Private Methods (6) 

		void OnGeometryChanging()
		{
			if (_geometrie == null)
				return;
		}

		void OnGeometryChanged()
		{
			if (_geometrie == null)
			{
				return;
			}
		}

		void InitializeDrawing()

		{
			_layerStructure.Name = "Structure";
			_ui.AddLayer(_layerStructure, false);
		}

		internal void AjouteMembrures(IList<IMembrure> liste)
		{
			ShapeList sl = new ShapeList();
			MembrureSh sh;
			foreach (IMembrure b in liste)
			{
				sh = new MembrureSh(b);
				sh.IsSelectable = false;
				sh.Attribs.Texture = null;
				// Alpha 20 out of 255 keeps the colour but makes it faint: an opaque red
				// (255,255,0,0) becomes (20,255,0,0), about 8% opacity. The border then takes the
				// same translucent colour.
				sh.Attribs.ColorFill = Color.FromArgb(20, sh.Attribs.ColorFill);
				sh.Attribs.ColorBorder = sh.Attribs.ColorFill;
				sh.Layer = _layerStructure;
				// Inner shapes lose their texture and get the same faded fill, but their borders
				// are left unchanged.
				foreach (Shape item in sh.InternalShapes)
				{
					item.Attribs.Texture = null;
					item.Attribs.ColorFill = Color.FromArgb(20, item.Attribs.ColorFill);
				}
				sl.Add(sh);
			}
			// An empty list sends nothing to the facade.
			if (sl.Count > 0)
			{
				_ui.AddMultiShapes(sl, false);
			}

		}

		void Membrure_ItemAdded(object sender, ListEventArgs<PontMembrure> e)
		{
			// Null entries are skipped. Each added member is hooked so that any change to one of
			// its properties marks the document dirty; Membrure_ItemRemoved detaches the same
			// handler.
			foreach (PontMembrure notifyingObj in e.NewItems)
			{
				if (notifyingObj != null)
				{
					notifyingObj.PropertyChanged += notifyingObj_PropertyChanged;
				}
			}
		}

		void Membrure_ItemRemoved(object sender, ListEventArgs<PontMembrure> e)
		{
			foreach (PontMembrure notifyingObj in e.OldItems)
			{
				if (notifyingObj != null)
				{
					notifyingObj.PropertyChanged -= notifyingObj_PropertyChanged;
				}
			}
		}

		void notifyingObj_PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			SetDirty();
		}
		
		#endregion Methods

		#region Destructors (1)

		public void Dispose()
		{
			OnGeometryChanging();
			// Detaches from the application-wide ModelManager.
			PontLanceGeneratorApplication.Current.ModelManager.PropertyChanged -= ModelManager_PropertyChanged;
		}

		#endregion
	}
}
