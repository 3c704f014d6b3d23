/*
 * Keeps a bridge geometry's members consistent with its Traves and Largeurs lists. Each added
 * trave or largeur creates one PontMembrure per entry of the other list. Property changes
 * recompute member end points along x and z, copy joint, neoprene and gap values into the next
 * trave, and set each member's FlexionMx. Handlers are attached to the collections and their items
 * in OnGeometryChanged and detached in OnGeometryChanging, so the two must be called in pairs
 * around any change of _geometrie. A Bridge change on the model manager switches to the new
 * geometry, every handled item change marks the model dirty, and Dispose detaches everything.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanteNor.ADAGBridge.BridgeGenerator;
using LanteNor.BaseClasses;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;
using System.ComponentModel;
using DrawingColor = System.Drawing.Color;
using WpfColor = System.Windows.Media.Color;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Globalization;
using LanteNor.Cad.Shapes;
using LanteNor.BaseClasses.Collections;
using System.Windows.Media;
using LanteNor.Cad;
using System.Windows.Controls;
using System.Windows;

namespace LanteNor.ADAGBridge
{
    class DrawingController : IDisposable
    {        
        /// <summary>
        /// Read on every access rather than cached, so each call goes through whatever
        /// BridgeGeneratorApplication.Current returns at that moment.
        /// </summary>
        private BridgeGeneratorApplication MainApp
        {
            get { return (BridgeGeneratorApplication.Current); }
        }

        /// <summary>
        /// Geometry whose collections and items carry this controller's handlers; replace it only
        /// between OnGeometryChanging and OnGeometryChanged, otherwise handlers stay on the old
        /// lists or never reach the new ones.
        /// </summary>
        private BridgeGeometry _geometrie;

        private Layer _layerStructure = new Layer();

        #region constructeur
        public DrawingController()
        {
            // Only the collections and items present now are wired here; items added later are
            // hooked by the ItemAdded handlers.
            _geometrie = MainApp.ModelManager.Object;
            this.OnGeometryChanged();
            MainApp.ModelManager.PropertyChanged += new PropertyChangedEventHandler(this.GeometryManager_PropertyChanged);
        }

        #endregion

        #region methode privee

        private void SetDirty()
        {
            // Every handled property change passes through here and marks the serialization
            // service's object as modified.
            MainApp.SerializationService.ObjectManager.SetDirty();
        }

        #region Geometry

        private void OnGeometryChanging()
        {
            // Undoes OnGeometryChanged exactly, from the same four collections and their items;
            // returns at once when no geometry is set.
            if (_geometrie == null)
                return;
            _geometrie.Traves.ItemAdded -= Traves_ItemAdded;
            _geometrie.Traves.ItemRemoved -= Traves_ItemRemoved;
            _geometrie.Membrures.ItemAdded -= Membrure_ItemAdded;
            _geometrie.Membrures.ItemRemoved -= Membrure_ItemRemoved;
            _geometrie.Slabs.ItemAdded -= Slab_ItemAdded;
            _geometrie.Slabs.ItemRemoved -= Slab_ItemRemoved;
            _geometrie.Largeurs.ItemAdded -= Largeurs_ItemAdded;
            _geometrie.Largeurs.ItemRemoved -= Largeurs_ItemRemoved;

            // Null entries are skipped here just as they were skipped when subscribing.
            foreach (PontTrave notifyingObj in _geometrie.Traves)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged -= notifyingObj_PropertyChanged;
                }
            }
            foreach (PontSlab notifyingObj in _geometrie.Slabs)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged -= notifyingObj_PropertyChanged;
                }
            }

            foreach (PontMembrure notifyingObj in _geometrie.Membrures)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged -= notifyingObj_PropertyChanged;
                }
            }

            foreach (PontLargeur notifyingObj in _geometrie.Largeurs)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged -= notifyingObj_PropertyChanged;
                }
            }
            
        }
        public void miseAjourApresXmlLoad()
        {
            // Restores each trave's and largeur's link to the shared Membrures list, then
            // recomputes coordinates. The x recompute runs once per trave and the z recompute once
            // per largeur, so only the last pass in each loop sees every item bound; with no
            // traves or no largeurs that recompute does not run.
            foreach (PontTrave pt in _geometrie.Traves)
            {
                pt.BindWithPontMembrure(_geometrie.Membrures);
                miseAJourLongueurEtEcart(calculerLongueur());
            }
            foreach (PontLargeur pl in _geometrie.Largeurs)
            {
                pl.BindWithPontMembrure(_geometrie.Membrures);
                miseAJourLargeur(calculerLargeur());
            }
        }
        private void OnGeometryChanged()
        {
            if (_geometrie == null)
                return;
            // Collection handlers first, then one PropertyChanged handler per existing item.
            // Calling this twice without OnGeometryChanging in between subscribes every handler
            // twice, and each change would then be handled twice.
            _geometrie.Membrures.ItemAdded += Membrure_ItemAdded;
            _geometrie.Membrures.ItemRemoved += Membrure_ItemRemoved;
            
            _geometrie.Traves.ItemAdded += Traves_ItemAdded;
            _geometrie.Traves.ItemRemoved += Traves_ItemRemoved;
            _geometrie.Slabs.ItemAdded += Slab_ItemAdded;
            _geometrie.Slabs.ItemRemoved += Slab_ItemRemoved;
            _geometrie.Largeurs.ItemAdded += Largeurs_ItemAdded;
            _geometrie.Largeurs.ItemRemoved += Largeurs_ItemRemoved;

            foreach (PontTrave notifyingObj in _geometrie.Traves)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged += notifyingObj_PropertyChanged;
                }
            }
            foreach (PontSlab notifyingObj in _geometrie.Slabs)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged += notifyingObj_PropertyChanged;
                }
            }
            foreach (PontMembrure notifyingObj in _geometrie.Membrures)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged += notifyingObj_PropertyChanged;
                }
            }
            foreach (PontLargeur notifyingObj in _geometrie.Largeurs)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged += notifyingObj_PropertyChanged;
                }
            }
        }
        /// <summary>
        /// mettre a jour les proprietes bEff et bReal en meme temps
        /// </summary>
        private void miseAJour_Largeur_BReal_Beff(PontLargeur pl)
        {
            // Effective and real width of every member in this largeur both take the largeur's own
            // value, as ajouterPontMembrure assigns at creation.
            foreach (PontMembrure pm in pl.getPontMembrureList())
            {
                pm.bEff = pl.largeur;
                pm.bReal = pl.largeur;
            }
        }

        private void miseAJour_ConditionsLimites_JointsTraves(PontTrave pt)
        {
            // Each member of the trave gets its FlexionMx from the trave's start and end joint
            // types.
            foreach (PontMembrure pm in pt.getPontMembrureList())
            {
                miseAJour_ConditionsLimitesMx_PontMembrure(pm, pt.typeJoinDepart, pt.typeJoinFin);
            }
        }

        private void miseAJour_ConditionsLimitesMx_PontMembrure(PontMembrure pontMembrure, PontTrave.EnumTypeDeJoint typeJoinDepart, PontTrave.EnumTypeDeJoint typeJoinFin)
        {
            // Each end maps on its own, CONTINU to FIX and ESPACE to ROT, start first: CONTINU
            // then ESPACE gives FIX_ROT. Any other combination leaves FlexionMx as it was.
            if (typeJoinDepart == PontTrave.EnumTypeDeJoint.CONTINU && typeJoinFin == PontTrave.EnumTypeDeJoint.CONTINU)
            {
                pontMembrure.FlexionMx = PontMembrure.EnumConditionsLimites.FIX_FIX;
            }
            else if (typeJoinDepart == PontTrave.EnumTypeDeJoint.CONTINU && typeJoinFin == PontTrave.EnumTypeDeJoint.ESPACE)
            {
                pontMembrure.FlexionMx = PontMembrure.EnumConditionsLimites.FIX_ROT;
            }
            else if (typeJoinDepart == PontTrave.EnumTypeDeJoint.ESPACE && typeJoinFin == PontTrave.EnumTypeDeJoint.CONTINU)
            {
                pontMembrure.FlexionMx = PontMembrure.EnumConditionsLimites.ROT_FIX;
            }
            else if (typeJoinDepart == PontTrave.EnumTypeDeJoint.ESPACE && typeJoinFin == PontTrave.EnumTypeDeJoint.ESPACE)
            {
                pontMembrure.FlexionMx = PontMembrure.EnumConditionsLimites.ROT_ROT;
            }
        }

        private void miseAJour_JointFinTrave(PontTrave pt)
        {
            
            int c = _geometrie.Traves.Count;
            // With fewer than two traves nothing is copied. The loop stops at c-1 because the last
            // trave has no successor to receive its end joint.
            if (c >= 2)
            {
                for (int i = 0; i < c-1; i++)
                {
                    if (_geometrie.Traves[i]==pt)
                    {
                        _geometrie.Traves[i + 1].typeJoinDepart = pt.typeJoinFin;
                    }
                }
            }
        }

        private void miseAJour_NeopreneFinTrave(PontTrave pt)
        {
            // Same successor rule as miseAJour_JointFinTrave, copying neopreneFin into the next
            // trave's neopreneDepart.
            int c = _geometrie.Traves.Count;
            if (c >= 2)
            {
                for (int i = 0; i < c - 1; i++)
                {
                    if (_geometrie.Traves[i] == pt)
                    {
                        _geometrie.Traves[i + 1].neopreneDepart = pt.neopreneFin;
                    }
                }
            }
        }

        private void miseAJour_EcartFinTrave(PontTrave pt)
        {
            int c = _geometrie.Traves.Count;


            // An end gap is kept only at an ESPACE end of a trave that is not the last. There
            // ecartFin must lie strictly between 0 and 1, else it becomes 0.001, so 0.5 stays
            // while 0 or 1.2 become 0.001. Every other case forces ecartFin to 0.
            if (pt != _geometrie.Traves[_geometrie.Traves.Count - 1] && pt.typeJoinFin == PontTrave.EnumTypeDeJoint.ESPACE)
            {
                if (pt.ecartFin >=1|| pt.ecartFin <=0) pt.ecartFin = 0.001;
            }
            else
            {
                pt.ecartFin = 0;
            }

            // The resulting end gap becomes the next trave's ecartDepart, so two adjacent traves
            // always carry the same gap value.
            if (c >= 2)
            {
                for (int i = 0; i < c - 1; i++)
                {
                    if (_geometrie.Traves[i] == pt)
                    {
                        _geometrie.Traves[i + 1].ecartDepart = pt.ecartFin;
                    }
                }
            }
        }
        //only for x axis
        private double calculerLongueur(PontTrave pt = null)
        {
            // Sums longueur of the traves before pt, giving pt's start offset: lengths 10, 20, 30
            // give 10 for the second trave. With the default null no trave matches, so the result
            // is the total, 60, which callers halve to centre the bridge on x = 0.
            double posx = 0;
            foreach (PontTrave pontTrave in _geometrie.Traves)
            {
                if (pt == pontTrave) return posx;
                posx = posx + pontTrave.longueur;
            }
            return posx;
        }
        //only for z axis
        private double calculerLargeur(PontLargeur pl = null)
        {
            // Same walk over largeur values: widths 2 and 4 give 2 for the second largeur and 6 in
            // total.
            double posz = 0;
            foreach (PontLargeur pontLargeur in _geometrie.Largeurs)
            {
                if (pl == pontLargeur) return posz;
                posz = posz + pontLargeur.largeur;
            }
            return posz;
        }

        private void miseAJourLongueurEtEcart()
        {
            // A total of zero starts the first trave at x = 0 instead of centring the bridge.
            miseAJourLongueurEtEcart(0);
        }
        //by default Lpont, _nLongueur is Lpont total = longueur of bridge
        private void miseAJourLongueurEtEcart(double _nLongueur)
        {
            // Traves are laid end to end from -L/2. Each member runs from its trave's start plus
            // half ecartDepart to the trave's end minus half ecartFin, so a shared gap is split
            // between neighbours. With traves 10 and 20, L = 30 and a 0.001 gap between them, the
            // first members span -15 to -5.0005 and the second -4.9995 to 15.
            double positionXDebutTrave = 0 - _nLongueur / 2;
            foreach (PontTrave pt in _geometrie.Traves)
            {
                foreach (PontMembrure pm in pt.getPontMembrureList())
                {
                    miseAJourLongueurPontMembrure(pm, positionXDebutTrave + pt.ecartDepart/2, positionXDebutTrave + pt.longueur - pt.ecartFin /2);
                }
                positionXDebutTrave += pt.longueur;
            }
        }

        private void miseAJourLargeur()
        {
            // A total of zero starts the first largeur at z = 0 instead of centring.
            miseAJourLargeur(0);
        }
        private void miseAJourLargeur(double _nLargeur)
        {
            // Largeurs are stacked from -W/2, and both ends of each member sit on the centre line
            // of their largeur. With widths 2 and 4, W = 6, the first members lie at z = -2 and
            // the second at z = 1.
            double positionZDebut = 0 - _nLargeur / 2;
            foreach (PontLargeur pl in _geometrie.Largeurs)
            {
                foreach (PontMembrure pm in pl.getPontMembrureList())
                {
                    miseAJourLargeurPontMembrure(pm, positionZDebut + pl.largeur / 2, positionZDebut + pl.largeur / 2);
                }
                positionZDebut += pl.largeur;
            }
        }

        /*** donner une valeur x coordonné à une membrure =mise a jour de la longueur d'une membrure **/
        private void miseAJour_CoordonneeX_Membrure(Membrure mem, double positionXInitale, double positionXFinale)
        {
            // New end points replace the old ones; each end keeps its Z, Y is forced to 0.
            Point3D nPointI = new Point3D(positionXInitale, 0, mem.PointI.Z);
            Point3D nPointJ = new Point3D(positionXFinale, 0, mem.PointJ.Z);
            mem.PointI = nPointI;
            mem.PointJ = nPointJ;
        }

        private void miseAJour_CoordonneeZ_Membrure(Membrure mem, double positionZInitale, double positionZFinale)
        {
            Point3D nPointI, nPointJ;
            Point3D curr = mem.PointI;
            // Each end keeps its X, Y is forced to 0, and the two ends take their own Z values.
            nPointI = new Point3D(curr.X, 0, positionZInitale);
            nPointJ = new Point3D(mem.PointJ.X, 0, positionZFinale);
            mem.PointI = nPointI;
            mem.PointJ = nPointJ;
        }

        private void miseAJourLongueurPontMembrure(PontMembrure pm, double positionXInitale, double positionXFinale)
        {
            miseAJour_CoordonneeX_Membrure(pm.membrure, positionXInitale, positionXFinale);
        }
        private void miseAJourLargeurPontMembrure(PontMembrure pm, double positionYInitale, double positionYFinale)
        {
            // Despite the parameter names, these values become the Z coordinates of the member's
            // ends.
            miseAJour_CoordonneeZ_Membrure(pm.membrure, positionYInitale, positionYFinale);
        }


        //creer un pontMembrure avec une identite et un objet Membrure associé avec
        private PontMembrure creerPontMembrure()
        {
            PontMembrure pm = new PontMembrure();
            // Ids continue from the highest in use, so gaps left by removals are not refilled: ids
            // 1, 2, 5 give 6, and an empty list starts at 1.
            if (_geometrie.Membrures.Count == 0)
                pm.membrureID = 1;
            else
                pm.membrureID = _geometrie.Membrures.Max(mem => mem.membrureID) + 1;

            // Both ends start at the origin; the coordinate updates in ajouterPontMembrure place
            // the member.
            pm.membrure = creerNoeudMembrure(new Point3D(0, 0, 0), new Point3D(0, 0, 0));
            return pm;
        }

        private Membrure creerNoeudMembrure(Point3D nI, Point3D nJ)
        {
            return new Membrure(nI, nJ);
        }

        //ajouter une pontMembrure avec en meme temps ajouter un objet Membrure associé
        private void ajouterPontMembrurePourTrave(PontTrave pontTrave)
        {
            // One member per largeur; with no largeurs the new trave gets no members.
            foreach (PontLargeur pontLargeur in _geometrie.Largeurs)
            {
                ajouterPontMembrure(pontLargeur, pontTrave);
            }
        }

        private void ajouterPontMembrurePourLargeur(PontLargeur pontLargeur)
        {
            // One member per trave; with no traves the new largeur gets no members.
            foreach (PontTrave pontTrave in _geometrie.Traves)
            {
                ajouterPontMembrure(pontLargeur, pontTrave);
            }
        }

        private void ajouterPontMembrure(PontLargeur pontLargeur, PontTrave pontTrave)
        {
            // The member is linked to its trave and its largeur before entering Membrures. Then
            // all z and x coordinates are recomputed from the full lists, so each addition
            // repositions every member, not only the new one.
            PontMembrure pm = creerPontMembrure();
            pm.bEff = pontLargeur.largeur;
            pm.bReal = pontLargeur.largeur;
            miseAJour_ConditionsLimitesMx_PontMembrure(pm, pontTrave.typeJoinDepart, pontTrave.typeJoinFin);
            pontTrave.ajouterPontMembrure(pm);
            pontLargeur.ajouterPontMembrure(pm);
            _geometrie.Membrures.Add(pm);
            miseAJourLargeur(calculerLargeur());
            miseAJourLongueurEtEcart(calculerLongueur());
        }

        private void retirerPontMembrurePourTrave(PontTrave pontTrave)
        {
            // Each of the trave's members is unlinked from every largeur and removed from
            // Membrures; the trave's own list of members is left as it is.
            foreach (PontMembrure pm in pontTrave.getPontMembrureList())
            {
                foreach (PontLargeur pl in _geometrie.Largeurs)
                {
                    pl.retirerPontMembrure(pm);
                }
                _geometrie.Membrures.Remove(pm);
            }

        }

        private void retirerPontMembrurePourLargeur(PontLargeur pontLargeur)
        {
            // Mirror of retirerPontMembrurePourTrave: members leave every trave and Membrures, and
            // the largeur keeps its own list.
            foreach (PontMembrure pm in pontLargeur.getPontMembrureList())
            {
                foreach (PontTrave pt in _geometrie.Traves)
                {
                    pt.retirerPontMembrure(pm);
                }
                _geometrie.Membrures.Remove(pm);
            }
        }

        /***************  PontTrave propriété item changed ************************/
        void Traves_ItemAdded(object sender, BaseClasses.Collections.ListEventArgs<PontTrave> e)
        {
            foreach (PontTrave notifyingObj in e.NewItems)
            {
                // Only non-null new traves are subscribed and given members.
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged += notifyingObj_PropertyChanged;
                    ajouterPontMembrurePourTrave(notifyingObj);
                }
            }
        }
        void Traves_ItemRemoved(object sender, BaseClasses.Collections.ListEventArgs<PontTrave> e)
        {
            foreach (PontTrave notifyingObj in e.OldItems)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged -= notifyingObj_PropertyChanged;
                }
                retirerPontMembrurePourTrave(notifyingObj);
            }
            // Positions are recomputed once after all removals, so the remaining traves close up
            // and the bridge is re-centred on the new total length.
            miseAJourLongueurEtEcart(calculerLongueur());
        }
        void Largeurs_ItemAdded(object sender, BaseClasses.Collections.ListEventArgs<PontLargeur> e)
        {
            foreach (PontLargeur notifyingObj in e.NewItems)
            {
                // Only non-null new largeurs are subscribed and given members.
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged += notifyingObj_PropertyChanged;
                    ajouterPontMembrurePourLargeur(notifyingObj);
                }
            }
        }
        void Largeurs_ItemRemoved(object sender, BaseClasses.Collections.ListEventArgs<PontLargeur> e)
        {
            foreach (PontLargeur notifyingObj in e.OldItems)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged -= notifyingObj_PropertyChanged;
                }
                retirerPontMembrurePourLargeur(notifyingObj);
            }
            // Recomputed once after all removals, re-centring the remaining largeurs on the new
            // total width.
            miseAJourLargeur(calculerLargeur());
        }
        /***************  PontMembrure propriété item changed ************************/
        void Membrure_ItemAdded(object sender, BaseClasses.Collections.ListEventArgs<PontMembrure> e)
        {
            // Members only need their PropertyChanged hooked; their placement is driven by traves
            // and largeurs.
            foreach (PontMembrure notifyingObj in e.NewItems)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged += notifyingObj_PropertyChanged;
                }
            }
        }
        void Membrure_ItemRemoved(object sender, BaseClasses.Collections.ListEventArgs<PontMembrure> e)
        {
            foreach (PontMembrure notifyingObj in e.OldItems)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged -= notifyingObj_PropertyChanged;
                }
            }
        }
        
        /************ PontSlab propriété item changed************************/
        void Slab_ItemAdded(object sender, BaseClasses.Collections.ListEventArgs<PontSlab> e)
        {
            // Slabs take part only through SetDirty in the shared handler; no geometry here
            // depends on them.
            foreach (PontSlab notifyingObj in e.NewItems)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged += notifyingObj_PropertyChanged;
                }
            }
        }
        void Slab_ItemRemoved(object sender, BaseClasses.Collections.ListEventArgs<PontSlab> e)
        {
            foreach (PontSlab notifyingObj in e.OldItems)
            {
                if (notifyingObj != null)
                {
                    notifyingObj.PropertyChanged -= notifyingObj_PropertyChanged;
                }
            }
        }


        void notifyingObj_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            string changedPropertyName = e.PropertyName;
            // Any property change of any subscribed trave, slab, member or largeur marks the model
            // dirty, whatever the property is.
            SetDirty();

            if (sender is PontTrave)
            {
                PontTrave changedSender = sender as PontTrave;
                if (changedPropertyName == "longueur" || changedPropertyName == "ecartFin" || changedPropertyName == "ecartDepart")
                {
                    // A new ecartFin is range-checked and copied to the next trave first.
                    if (changedPropertyName == "ecartFin")
                    {
                        miseAJour_EcartFinTrave(changedSender);
                    }
                    // Handlers are detached while all x coordinates are rewritten and reattached
                    // afterwards, so PropertyChanged raised by those objects during the rewrite
                    // does not reach this handler.
                    OnGeometryChanging();
                    miseAJourLongueurEtEcart(calculerLongueur());
                    OnGeometryChanged();
                }

                else if (changedPropertyName == "typeJoinDepart")
                {
                    // Only this trave's members change; the previous trave's end joint is not
                    // touched.
                    miseAJour_ConditionsLimites_JointsTraves(changedSender);
                }
                else if (changedPropertyName == "typeJoinFin")
                {
                    // The successor's start joint follows first. The gap is then checked against
                    // the new end joint type, kept for ESPACE and reset to 0 otherwise, and this
                    // trave's members get their new FlexionMx.
                    miseAJour_JointFinTrave(changedSender);
                    miseAJour_EcartFinTrave(changedSender);
                    miseAJour_ConditionsLimites_JointsTraves(changedSender);
                }
                else if (changedPropertyName == "neopreneFin")
                {
                    // neopreneDepart has no branch of its own; it only follows the previous
                    // trave's neopreneFin.
                    miseAJour_NeopreneFinTrave(changedSender);
                }
            }
            if (sender is PontLargeur)
            {
                PontLargeur changedSender = sender as PontLargeur;                
                if (changedPropertyName == "largeur")
                {
                    // After the z repositioning, the largeur's members also get the new width as
                    // bEff and bReal.
                    OnGeometryChanging();
                    miseAJourLargeur(calculerLargeur());
                    miseAJour_Largeur_BReal_Beff(changedSender);
                    OnGeometryChanged();
                }
            }
        }
        #endregion

        #region Service

        private void GeometryManager_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a Bridge change swaps geometries: detach from the old one, take the new bridge,
            // attach, then rebind and reposition as after an XML load.
            if (e.PropertyName == "Bridge")
            {
                OnGeometryChanging();
                _geometrie = MainApp.ModelManager.Bridge;
                OnGeometryChanged();
                miseAjourApresXmlLoad();
            }
        }

    #endregion

        #endregion

        public void Dispose()
        {
            // Detaches from the current geometry's collections and items before leaving the model
            // manager.
            OnGeometryChanging();
            // A new delegate instance still removes the handler added in the constructor, because
            // delegates compare equal by target and method.
            MainApp.ModelManager.PropertyChanged -= new PropertyChangedEventHandler(this.GeometryManager_PropertyChanged);
        }
    }
}
