/*
 * Drives a three-step wizard (parameters, geometry, generated model), where each step is shown in
 * a SandDock window found by Guid. When the active window changes, moving forward runs every step
 * in between, one after another, with post- and pre-validation. A failure disables the later step
 * windows and shows the error in them. Moving back validates in reverse and re-enables windows.
 * _lastActiveWindow holds the current step between events, and Dispose detaches the dock site
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using LanteNor.BaseClasses.Collections;
using LanteNor.GenToit.GUI;
using LanteNor.GenToit.Modele;
using LanteNor.GenToit.Properties;
using Divelements.SandDock;
using RibbonViewer.ViewModel;

namespace LanteNor.GenToit
{
    public class StepController : IDisposable
    {
        private DockSite _docksite;
        private IGenToitNewUI _ui;
        /// <summary>
        /// The window whose step is treated as current; it is compared with the new window on each
        /// change, then replaced.
        /// </summary>
        private DockableWindow _lastActiveWindow;
        private EtapeParametres _etapeParametres;
        private EtapeTruss _etapeTruss;
        private EtapeVersant _etapeVersant;
        /// <summary>
        /// List order sets step order, Parameters 0, Geometry 1, GeneratedModel 2, and the forward
        /// and backward runs work on these indices.
        /// </summary>
        private List<Pair<Guid, IEtapeController>> _etapes = new List<Pair<Guid, IEtapeController>>();
     
        /// <summary>
        /// Throws ArgumentNullException for a null ui or docksite; each step gets the same
        /// generator and GUI controller.
        /// </summary>
        internal StepController(GUIController controller, GenerateurToiture generateur, IGenToitNewUI ui, DockSite docksite)
        {
            if (ui == null)
            {
                throw new ArgumentNullException("ui");
            }
            if(docksite == null)
            {
                throw new ArgumentNullException("docksite");
            }
            _ui = ui;
            _docksite = docksite;
            _etapeParametres = new EtapeParametres(generateur, controller);
            _etapeTruss = new EtapeTruss(generateur, controller);
            _etapeVersant = new EtapeVersant(generateur, controller);
            _etapes.Add(new Pair<Guid, IEtapeController>(TabsGuid.Parameters, _etapeParametres));
            _etapes.Add(new Pair<Guid, IEtapeController>(TabsGuid.Geometry, _etapeVersant));
            _etapes.Add(new Pair<Guid, IEtapeController>(TabsGuid.GeneratedModel, _etapeTruss));
            _lastActiveWindow = _docksite.LastActiveWindow; //Pour palier au 1er LastActiveWindowChanged qui arrive quand le LastActiveWindow est null
            
            docksite.LastActiveWindowChanged += docksite_LastActiveWindowChanged;
            docksite.Loaded += docksite_Loaded;
            
           
            }

        void docksite_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // If the dock site has no active window at load time, the Parameters window becomes
            // the current step.
            _lastActiveWindow = _docksite.LastActiveWindow.OrIfNull(() => _docksite.FindWindow(TabsGuid.Parameters));
            
        }

        void docksite_LastActiveWindowChanged(object sender, EventArgs e)
        {
            // With no previous window there is nothing to transition from, so only the new window
            // is recorded.
            if(_lastActiveWindow != null)
            {
                OnStepChanging(GetStepOf(_lastActiveWindow), GetStepOf(_docksite.LastActiveWindow));
            }
            _lastActiveWindow = _docksite.LastActiveWindow;
        }

        /// <summary>
        /// Runs from the current step to the last one, last included. For example, from index 1 it
        /// executes step 1, post-validates it, pre-validates step 2, then executes step 2. Returns
        /// false with no current window or on any failed validation.
        /// </summary>
        public bool ValidateNextSteps()
        {
            if(_lastActiveWindow == null)
            {
                return false;
            }
            var currentEtape = _etapes.First(x => x.First == _lastActiveWindow.Guid);
            int i = _etapes.IndexOf(currentEtape);
            return ExecuterEtapesOrdreCroissant(i, _etapes.Count - 1, true);
        }

        /// <summary>
        /// Ignores no-op and null targets. For example, going 0→2 executes and validates steps 0
        /// and 1 but does not execute step 2, while going 2→0 validates backward and re-enables
        /// steps 2 and 1.
        /// </summary>
        public void OnStepChanging(IEtapeController oldStep, IEtapeController newStep)
        {
            if (oldStep == newStep) return;
            if (newStep == null) return;
            // First throws InvalidOperationException when a step is not in the list.
            int i = _etapes.IndexOf(_etapes.First(x => x.Second == newStep));
            int oldIndex = _etapes.IndexOf(_etapes.First(x => x.Second == oldStep));
            if (i == -1) return;
            if(i > oldIndex)
            {
                if (!ExecuterEtapesOrdreCroissant(oldIndex, i, false))
                {
                    return;
                }
            }
            else
            {
                if (!ExecuterEtapesOrdreDecroissant(oldIndex, i))
                {
                    return;
                }
            }
            return;
        }

        /// <summary>
        /// For each index from debut up to fin, exclusive, it executes the step, post-validates it,
        /// then pre-validates the next one. On the first failure, windows i+1 to fin are disabled
        /// with the failing step's error. With inclusive set, fin is executed afterwards without
        /// validation.
        /// </summary>
        private bool ExecuterEtapesOrdreCroissant(int debut, int fin, bool inclusive)
        {
            for (int i = debut; i < fin; i++)
            {
                var etape = _etapes.ElementAt(i);
                etape.Second.Execute();
                var pendingPostValidationEtape = _etapes.ElementAt(i);
                if (!pendingPostValidationEtape.Second.PostValidation(true))
                {
                    SpreadError(i + 1, fin, _etapes.ElementAt(i).Second.LastError);
                    return false;
                }
                var pendingPreValidationEtape = _etapes.ElementAt(i + 1);
                if (!pendingPreValidationEtape.Second.PreValidation())
                {
                    SpreadError(i + 1, fin, _etapes.ElementAt(i+1).Second.LastError);
                    return false;
                }
            }
            if (inclusive)
            {
                _etapes.ElementAt(fin).Second.Execute();
            }
            return true;
        }

        /// <summary>
        /// Disables each step window from debut to fin inclusive, showing the error plus a go-back
        /// hint; the DataContext must be a StepViewModel or the cast throws.
        /// </summary>
        private void SpreadError(int debut, int fin, ErrorEtape error)
        {
            for (int i = debut; i <= fin; i++)
            {
                var stepViewModel = (StepViewModel)_docksite.FindWindow(_etapes.ElementAt(i).First).DataContext;
                stepViewModel.DisablingInformation = (error.Message + " " + Messages.MSG_GO_BACK_TO_PREVIOUS_STEP);
                stepViewModel.IsEnabled = false;
            }
        }

        /// <summary>
        /// Only re-enables the window; any DisablingInformation text is left in place.
        /// </summary>
        private void ClearError(int etapeIndex)
        {
            var stepViewModel = (StepViewModel)_docksite.FindWindow(_etapes.ElementAt(etapeIndex).First).DataContext;
            stepViewModel.IsEnabled = true;
        }

        /// <summary>
        /// Walks from debut down to fin+1, post-validating each step with false and pre-validating
        /// the one before it. It stops at the first failure without disabling anything, and windows
        /// already re-enabled stay enabled.
        /// </summary>
        private bool ExecuterEtapesOrdreDecroissant(int debut, int fin)
        {
            for (int i = debut; i > fin; i--)
            {
                var pendingPostValidationEtape = _etapes.ElementAt(i);
                if (!pendingPostValidationEtape.Second.PostValidation(false))
                {
                    return false;
                }
                var pendingPreValidationEtape = _etapes.ElementAt(i - 1);
                if (!pendingPreValidationEtape.Second.PreValidation())
                {
                    return false;
                }
                ClearError(i);
            }
            return true;
        }

        private IEtapeController GetStepOf(DockableWindow dockableWindow)
        {
            return _etapes.First(x => x.First == dockableWindow.Guid).Second;
        }

        private DockableWindow GetWindow(IEtapeController etape)
        {
            return _docksite.FindWindow(_etapes.First(x => x.Second == etape).First);
        }

        /// <summary>
        /// Detaches both dock site handlers so the dock site no longer calls into this instance.
        /// </summary>
        public void Dispose()
        {
            _docksite.LastActiveWindowChanged -= docksite_LastActiveWindowChanged;
            _docksite.Loaded -= docksite_Loaded;
        }
    }
}
