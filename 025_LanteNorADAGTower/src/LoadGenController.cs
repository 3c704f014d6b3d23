using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows;
using LanteNor.ADACAD;
using LanteNor.BaseClasses.Collections;
using LanteNor.BaseClasses.EnumType;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Controls;
using LanteNor.Controls.Chiffrier;
using LanteNor.Maths;
using LanteNor.Maths.Constant;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;
using LanteNor.Tower.ConceptualModel.ConfigXml_001;
using LanteNor.Tower.ConceptualModel.Equipement.Repos;
using LanteNor.Units;
using MessageBox = System.Windows.MessageBox;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxButtons = System.Windows.Forms.MessageBoxButtons;
using MessageBoxIcon = System.Windows.Forms.MessageBoxIcon;
using LanteNor.ADAGTower.LoadGenerator;
using System.ComponentModel.Design;

namespace LanteNor.ADAGTower
{
	internal class LoadGenController : IDisposable
	{
		private Configuration _config = new Configuration();
		private Layer _structure = new Layer("ADAGTower - Structure");
		private Layer _nodes = new Layer("ADAGTower - Nodes");
		private ADADrawing _drawing = new ADADrawing();
		private ShapeList _tempShapes = new ShapeList();
		private FileInfo _lastImportedOrExportedFile;
		private LoadGenRibbonGUI _gui;
		private bool _isResultatDirty = true;
		private WindReportData _csaReport;
		private ProgressList _progressList;
		private IProject _projectTP;
        private IList<ISection> _ListeSection;
		private bool _isDirty;
		private static System.Resources.ResourceManager resourceMan;
		private static long WindLoadDebut;
		private static long WindLoadFin;
		private static long WeightLoadDebut;
		private static long WeightLoadFin;

		internal LoadGenController(Tower.ITowerResults loadresults, IProject projectTP)
		{
			ResultsExportation = loadresults;
			_drawing.AddLayer(_structure, false);
			_drawing.AddLayer(_nodes, false);
			_projectTP = projectTP;
			resourceMan = new System.Resources.ResourceManager("LanteNor.ADAGTower.LoadGenControllerRes", typeof(LoadGenControllerRes).Assembly);
			_isDirty = false;
			MicrowaveEquipment.MWEquipementDefinitons.Clear();
				MicrowaveEquipmentDef myTestAntenna1 = new MicrowaveEquipmentDef(8, "HPU8", 10, 12, 100, 101, 102, 0.04);
				MicrowaveEquipment.MWEquipementDefinitons.Add(myTestAntenna1);
				MicrowaveEquipmentDef myTestAntenna3 = new MicrowaveEquipmentDef(10, "HPU10", 10.2, 12.2, 102, 103, 104, 0.04);
				MicrowaveEquipment.MWEquipementDefinitons.Add(myTestAntenna3);
				MicrowaveEquipmentDef myTestAntenna4 = new MicrowaveEquipmentDef(12, "HPU12", 10.3, 12.3, 103, 104, 105, 0.04);
				MicrowaveEquipment.MWEquipementDefinitons.Add(myTestAntenna4);
		}

		static LoadGenController()
		{
			resourceMan = new System.Resources.ResourceManager("LanteNor.ADAGTower", typeof(LoadGenControllerRes).Assembly);
			WindLoadDebut = 0;
			WindLoadFin = 0;
			WeightLoadDebut = 0;
			WeightLoadFin = 0;
			CDChiffrier.DEBUG_DATA_ERROR = false;
		}

		public bool IsDirty
		{
			get => _isDirty;
			set => _isDirty = value;
		}

		internal GravityAxis GravityAxis
		{
			get => GeometricTools.Singleton.GravityAxis;
			set => GeometricTools.Singleton.GravityAxis = value;
		}


		internal FileInfo File { get; set; }

		internal string PathProjetADA { get; set; }

		internal double TowerHeight { get; set; }

		internal Tower.ITowerResults ResultsExportation { get; set; }
		internal Tower.ConceptualModel.Tower MyTower { get; set; }
		internal Scenarios Scenarios { get; set; }

		internal void ShowCableTable(ILinearEquipmentDef selectedEquipment)
		{
			using CableTable CableTable = new CableTable(_ListeSection, selectedEquipment);
			ILinearEquipmentDefRepository repo = Factory.Instance.GetBDRepo(File);

			var listSQUARE_CABLE_enum = repo.GetByType<SquareCableDef>();
			var listCIRCULAR_CABLE_enum = repo.GetByType<CircularCableDef>();
			var listELLIPTIC_CABLE_enum = repo.GetByType<EllipticCableDef>();
			var listADASections_enum = repo.GetByType<ADASectionsDef>();
			var listECHELON_CABLE_enum = repo.GetByType<EchelonCableDef>();

			BindingListWithEvents<CableTypeBuilder> bsCableType = new BindingListWithEvents<CableTypeBuilder>();

			foreach (var def in listSQUARE_CABLE_enum)
				bsCableType.Add(new CableTypeBuilder(def));

			foreach (var def in listCIRCULAR_CABLE_enum)
				bsCableType.Add(new CableTypeBuilder(def));

			foreach (var def in listELLIPTIC_CABLE_enum)
				bsCableType.Add(new CableTypeBuilder(def));

			foreach (var def in listADASections_enum)
				bsCableType.Add(new CableTypeBuilder(def));

			foreach (var def in listECHELON_CABLE_enum)
				bsCableType.Add(new CableTypeBuilder(def));

			bsCableType.ItemRemoved += OnLinearEquipmentItemRemoved;
			CableTable.SetDataSouce(bsCableType);
			CableTable.ShowDialog();

			listSQUARE_CABLE_enum.Clear();
			listCIRCULAR_CABLE_enum.Clear();
			listELLIPTIC_CABLE_enum.Clear();
			listADASections_enum.Clear();
			listECHELON_CABLE_enum.Clear();
			foreach (var cable in bsCableType)
			{
				if (cable.equipDef is SquareCableDef) listSQUARE_CABLE_enum.Add(cable.equipDef as SquareCableDef);
				else if (cable.equipDef is CircularCableDef) listCIRCULAR_CABLE_enum.Add(cable.equipDef as CircularCableDef);
				else if (cable.equipDef is EllipticCableDef) listELLIPTIC_CABLE_enum.Add(cable.equipDef as EllipticCableDef);
				else if (cable.equipDef is ADASectionsDef) listADASections_enum.Add(cable.equipDef as ADASectionsDef);
				else if (cable.equipDef is EchelonCableDef) listECHELON_CABLE_enum.Add(cable.equipDef as EchelonCableDef);
			}
			
			repo.SyncByType(listSQUARE_CABLE_enum);
			repo.SyncByType(listCIRCULAR_CABLE_enum);
			repo.SyncByType(listELLIPTIC_CABLE_enum);
			repo.SyncByType(listADASections_enum);
			repo.SyncByType(listECHELON_CABLE_enum);
			if (_gui != null)
			{
				if(CableTable.IsDirty)
					_gui.SetEquipmentList();
			}
			bsCableType.ItemRemoved -= OnLinearEquipmentItemRemoved;
		}

		internal void ShowMWAntennaDefTable()
		{
			using MWAntennaTable MWAntennaTable = new MWAntennaTable();
			MWAntennaTable.bsAntenna.DataSource = MicrowaveEquipment.MWEquipementDefinitons;
			MWAntennaTable.ShowDialog();
		}

		internal void ExportResults()
		{
			if (!isValidScenarios()) return;

			var applyloads = ApplyLoads(true);
			if (applyloads)
				Export();
		}

        private void Export()
		{
			ResultsExportation.StartExportation();

			// Deadload pour le panels
			Tower.ConceptualModel.ExportFcd.ExportDeadLoads(MyTower, ResultsExportation);

			// Iceload pour les panels
			foreach (Scenarios.IceWeightScenario scenario in Scenarios.IceWeightScenarios)
				if (!MathFunctions.ApproxEquals(scenario.IceThickness, 0) && !MathFunctions.ApproxEquals(scenario.IceDensity, 0)) 
					Tower.ConceptualModel.ExportFcd.ExportIceDeadLoads(MyTower, ResultsExportation, scenario);

			// CSA91
			foreach (Scenarios.CSAWindLoadScenario scenario in Scenarios.CsaWindLoadScenarios)
				Tower.ConceptualModel.ExportFcd.ExportCsaWindLoad(MyTower, ResultsExportation, scenario);

			// 2005
			foreach (Scenarios.EnvCanWindLoadScenario scenario in Scenarios.EnvCanWindLoadScenarios)
				Tower.ConceptualModel.ExportFcd.ExportEnvCanWindLoad(MyTower, ResultsExportation, scenario);

			// 2010
			foreach (Scenarios.JalmeTecWindLoadScenario scenario in Scenarios.JalmeTecWindLoadScenarios)
				Tower.ConceptualModel.ExportFcd.ExportJalmeTecWindLoad(MyTower, ResultsExportation, scenario);

			ResultsExportation.EndExportation();
		}

		internal void SetDrawingLimits(double bottomElevation, double topElevation)
		{
			if (_tempShapes.Count != 0)
			{
				_drawing.RemoveMultiShapes(_tempShapes, false);
				_tempShapes.Clear();
			}

			if (bottomElevation > topElevation)
				MathFunctions.Swap(ref bottomElevation, ref topElevation);

			if (!(double.IsNegativeInfinity(bottomElevation) && double.IsPositiveInfinity(topElevation)))
			{
				GeometricTools geomTool = GeometricTools.Singleton;
				List<Plane> listLimitPlanes = new List<Plane>();
				listLimitPlanes.Add(geomTool.GetHorizontalPlane(bottomElevation, false));
				listLimitPlanes.Add(geomTool.GetHorizontalPlane(topElevation, true));
				double tolerance = 0.0001;
				//Parcourt les shapes multiple
				foreach (Shape shape in _drawing)
				{
					if (shape is ITrimmableShape)
					{
						ITrimmableShape shapetoTrim = (ITrimmableShape)shape;
						//Calcul les bounds en ele dans le gravity axis
						var upEle = geomTool.GetElevation(shape.UpperBound);
						var loEle = geomTool.GetElevation(shape.LowerBound);

						if (shape is LinearEquipmentSh)
						{
							var profile = shapetoTrim.GetTrimmedShape(listLimitPlanes);
							if (profile != null)
								_tempShapes.Add(profile);
						}

						else if (MathFunctions.Larger(geomTool.GetElevation(shape.UpperBound), bottomElevation, tolerance) && MathFunctions.Smaller(geomTool.GetElevation(shape.LowerBound), topElevation, tolerance))
						{
							var profile = shapetoTrim.GetTrimmedShape(listLimitPlanes);
							if (profile != null)
								_tempShapes.Add(profile);
						}
					}
				}
				if (_tempShapes.Count > 0)
					_drawing.AddMultiShapes(_tempShapes, false);

			}
			_gui.SetDrawingLimits(bottomElevation, topElevation);
		}

		internal void ExportToXml()
		{
			var SaveFileDialog = new Microsoft.Win32.SaveFileDialog();
			SaveFileDialog.FileName = _lastImportedOrExportedFile == null ? LoadGenControllerRes.XML_FILE_DEFAULT_NAME : _lastImportedOrExportedFile.FullName;
			SaveFileDialog.DefaultExt = LoadGenControllerRes.XML_FILE_DEFAULT_EXT;
			SaveFileDialog.Filter = LoadGenControllerRes.XML_FILE_DEFAULT_FILTER;
			var result = SaveFileDialog.ShowDialog();
			if (result == true)
			{
				var file = new FileInfo(SaveFileDialog.FileName);
				_lastImportedOrExportedFile = file;
				var manager = new XmlManager();
				manager.Save(file, _config);
				_isDirty = false;
			}
		}

        /// <summary>
        /// Exporte la configuration dans le dossier du projet
        /// </summary>
        internal void ExportLastConfig()
		{
			var manager = new XmlManager();
			manager.Save(new FileInfo(PathProjetADA + LoadGenControllerRes.XML_FILE_DEFAULT_NAME), _config);
		}

		/// <summary>
		/// Importe la configuration du dossier du projet
		/// </summary>
		internal bool ImportLastConfig()
		{
			return ImportXMLConfiguration(PathProjetADA + LoadGenControllerRes.XML_FILE_DEFAULT_NAME);
		}

		internal bool ImportXMLConfiguration(string filename)
		{
			var manager = new XmlManager();
			if (!Factory.Instance.ReposIsNull() && System.IO.File.Exists(filename))
			{
				ImportReport importReport;
				bool result;
				Configuration config = manager.Read(new FileInfo(filename), out importReport, out result);
				
				if (config == null)
					return false;

                _config.UCS.Clear();
				_config.LinearEquipements.Clear();
				_config.MicrowaveEquipments.Clear();
				_gui.SetEquipmentList();
				foreach (var item in config.UCS)
					_config.UCS.Add(item);
				_gui.SetUcsItems(_config.UCS);

				foreach (var builder in config.LinearEquipements)
				{
					if (builder.Ucs != null && !_config.UCS.Contains(builder.Ucs))
					{
						var ucs = _gui._loadTableCable._systemeLocauxPredefinis.FirstOrDefault(u => u.Name == builder.Ucs.Name);
						builder.Ucs = ucs;
					}
					try
					{
						_config.LinearEquipements.Add(builder);
					}
					catch
					{
						_config.LinearEquipements.Remove(builder);
						LoadGenErrorManager.Instance.AddLinearEquipmentIgnoredError(builder.EquipmentDef);
					}
				}

				foreach (var mwe in config.MicrowaveEquipments)
					try
					{
						_config.MicrowaveEquipments.Add(mwe);
					}
					catch
					{
						_config.MicrowaveEquipments.Remove(mwe);
						LoadGenErrorManager.Instance.AddMicrowaveEquipmentIgnoredError(mwe);
					}
				_isDirty = false;
				if (importReport != null && !importReport.IsEmpty)
				{
					List<ResultLine> listeresultats = new List<ResultLine>();
					importReport.Importations.ForEach(x => new ResultLine(x));
					importReport.Substitutions.ForEach(x => new ResultLine(x));

					var importDialog = new LoadGenerator.ImportReportDialog();
					var importReportVM = LoadGenerator.ImportReportViewModel.GenerateViewModel(importReport);
					importDialog.DataContext = importReportVM;
					importDialog.ShowDialog();
					var repo = Factory.Instance.GetBDRepo(null);

					foreach (var item in importReportVM.ReportItems)
						if (item.Action.IsResolutionRequired && item.Action.IsResolved)
							((ConflictResolution)item.Action).ApplyResolution(repo, config);

					repo.SaveAll();
					_gui.SetEquipmentList();
				}
				LoadGenErrorManager.Instance.ShowErrorsIfAny();

			}
            

			return true;
		}

		internal void ImportFromXml()
		{
			bool confirm = true;
			if (_config != null && _config.LinearEquipements.Count > 0)
			{
				confirm = false;
				string deleteEquip = LoadGenControllerRes.DeleteEquip;
				string deleteEquipCaption = LoadGenControllerRes.DeleteEquipCaption;
				MessageBoxButton button = MessageBoxButton.YesNo;
				MessageBoxImage icon = MessageBoxImage.Exclamation;
				MessageBoxResult result = MessageBox.Show(deleteEquip, deleteEquipCaption, button, icon);
				
				if (result == MessageBoxResult.Yes)
					confirm = true;
			}
			
			if (confirm)
			
			{
				var OpenFileDialog = new Microsoft.Win32.OpenFileDialog();
				OpenFileDialog.DefaultExt = LoadGenControllerRes.XML_FILE_DEFAULT_EXT;
				OpenFileDialog.Filter = LoadGenControllerRes.XML_FILE_DEFAULT_FILTER;
				var result = OpenFileDialog.ShowDialog();
				if (result == true)
				{
					ImportXMLConfiguration(OpenFileDialog.FileName);
					_lastImportedOrExportedFile = new FileInfo(OpenFileDialog.FileName);
				}
			}
		}

		private bool isValidScenarios()
		{
			if (Scenarios.Count <= 0)
			{
				var DeadLoady = LoadGenControllerRes.PAS_DE_DEFINITION_DE_CHARGEMENT;
				var DeadLoadx = LoadGenControllerRes.DLL_NAME;
				MessageBox.Show(DeadLoady, DeadLoadx, MessageBoxButton.OK, MessageBoxImage.Exclamation);
				return false;
			}
			return true;
		}

		private bool ApplyLoads(bool withResults)
		{
			bool success = true;
			_gui.EndEdit();
			if (_csaReport != null && !_isResultatDirty)
			{
				MessageBoxResult result = MessageBox.Show(LoadGenControllerRes.RECALCULER, LoadGenControllerRes.DLL_NAME, MessageBoxButton.YesNoCancel, MessageBoxImage.Question);
				if (result == MessageBoxResult.No)
				{
					return true; //les resultats sont encore disponibles
				}
				else if (result == MessageBoxResult.Cancel)
				{
					return false;
				}
			}
			
			_csaReport = withResults ? new WindReportData() : null;
			List<LinearEquipment> listeCablesCharges = new List<LinearEquipment>();
			foreach (var builder in _config.LinearEquipements)
			{
				if (!builder.IsValid())
				{
					return false;
				}
				if (builder.Element.EquipmentDef != null && builder.Element.Path != null && builder.Element.Path.Count > 1)
				{
					listeCablesCharges.Add(builder.Element);
				}
			}
			if (Scenarios == null)
				return false;
			MyTower.Equipments = listeCablesCharges;
			MyTower.ClearLoads();
			_progressList = new ProgressList();
			try
			{
				_progressList.Title = LoadGenControllerRes.TOURS_ET_PYLONES;
				using (BackgroundWorker worker = new BackgroundWorker())
				{
					_progressList.Worker = worker;
					worker.WorkerSupportsCancellation = true;
					worker.WorkerReportsProgress = true;
					worker.DoWork += worker_Functions;
					worker.ProgressChanged += worker_ProgressChanged;
					_progressList.ShowDialog();
					worker.DoWork -= worker_Weightloads;
					worker.ProgressChanged -= worker_ProgressChanged;
					success = !_progressList.isCancelled;
					_isResultatDirty = !success;
				}
			}
			finally
			{
				if (_progressList != null)
					_progressList.Dispose();
			}
			_progressList = null;
			if (!success)
				_csaReport = null;

			return success;
		}

		private void worker_Functions(object sender, DoWorkEventArgs e)
		{
			_progressList.Start();
			
			worker_Weightloads(sender, e);
			
			if (_progressList.Worker.CancellationPending == false)
				worker_WindLoads(sender, e);
			
			_progressList.End();
			if (_progressList.Worker.CancellationPending == true)
				_progressList.Canceled();
		}

		private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
		{
			_progressList.UpdateProgress(e.ProgressPercentage);
			if (e.UserState != null)
			{
				UnitCollection length = UnitContainer.Instance.GetUnitGroup("Length");
				UnitCollection p = UnitContainer.Instance.GetUnitGroup("Pressure");

				if (e.UserState is Scenarios.IceWeightScenario)
				{
					Scenarios.IceWeightScenario iceScenario = e.UserState as Scenarios.IceWeightScenario;
					string ICE_THICKNESS = LoadGenControllerRes.ICE_THICKNESS;
					var ICETH = ICE_THICKNESS + " = " + length.FormatInCurrentUnit(iceScenario.IceThickness, true);
					_progressList.UpdateLabel(LoadGenControllerRes.PROCESS_ICELOAD_MSG + " (" + ICETH + ")");
				}

				if (e.UserState is Scenarios.CSAWindLoadScenario)
				{
					Scenarios.CSAWindLoadScenario csaScenario = e.UserState as Scenarios.CSAWindLoadScenario;
					string ICE_THICKNESS = LoadGenControllerRes.ICE_THICKNESS;
					string VELOCITY = LoadGenControllerRes.VELOCITY;
					var windLoading2 = ICE_THICKNESS + " = " + length.FormatInCurrentUnit(csaScenario.IceThickness, true) + ", " + VELOCITY + " = " + p.FormatInCurrentUnit(csaScenario.RefVelocity, true);
					_progressList.UpdateLabel(windLoading2 + Environment.NewLine + LoadGenControllerRes.PROCESS_WINDLOAD_MSG);
				}

				else if (e.UserState is Scenarios.EnvCanWindLoadScenario)
				{
					Scenarios.EnvCanWindLoadScenario csaScenario = e.UserState as Scenarios.EnvCanWindLoadScenario;
					string ICE_THICKNESS = LoadGenControllerRes.ICE_THICKNESS;
					var windLoading2 = ICE_THICKNESS + " = " + length.FormatInCurrentUnit(csaScenario.IceThickness, true);
					_progressList.UpdateLabel(windLoading2 + Environment.NewLine + LoadGenControllerRes.PROCESS_WINDLOAD_MSG);
				}

				else if (e.UserState is Scenarios.JalmeTecWindLoadScenario)
				{
					Scenarios.JalmeTecWindLoadScenario csaScenario = e.UserState as Scenarios.JalmeTecWindLoadScenario;
					string ICE_THICKNESS = LoadGenControllerRes.ICE_THICKNESS;
					var windLoading2 = ICE_THICKNESS + " = " + length.FormatInCurrentUnit(csaScenario.IceThickness, true) + ", ";
					_progressList.UpdateLabel(windLoading2 + Environment.NewLine + LoadGenControllerRes.PROCESS_WINDLOAD_MSG);
				}

				else if (e.UserState is string)
					_progressList.AddLog((string)e.UserState);
			}
		}

		private void worker_WindLoads(object sender, DoWorkEventArgs e)
		{
			WindLoadDebut = DateTime.Now.Ticks;
			var worker = sender as BackgroundWorker;
			if (worker != null)
			{
				WindLoadsGenerator windLoadGen = new WindLoadsGenerator();
				if (_csaReport != null)
					_csaReport.StartListening(windLoadGen);
				windLoadGen.ApplyWindLoad(MyTower, Scenarios, GeometricTools.Singleton.GravityAxis, GetADASectionList(), worker);
				if (_csaReport != null)
					_csaReport.StopListening(windLoadGen);
			}
			WindLoadFin = DateTime.Now.Ticks;
			var temps = "WindLoad : " + (WindLoadFin - WindLoadDebut) / 100000 + " 1/100e secondes";
			ShowTimer(temps);
		}

		private void worker_Weightloads(object sender, DoWorkEventArgs e)
		{
			WeightLoadDebut = DateTime.Now.Ticks;
			var worker = sender as BackgroundWorker;
			if (worker != null)
			{
				Tower.ConceptualModel.LoadGenerator loadGen = new Tower.ConceptualModel.LoadGenerator();

				loadGen.ApplyWeightLoad(MyTower, GeometricTools.Singleton.GravityAxis, GetADASectionList(), worker);
				foreach (Scenarios.IceWeightScenario s in Scenarios.IceWeightScenarios)
				{
					if (worker.CancellationPending)
					{
						e.Cancel = true;
						return;
					}
					if (!MathFunctions.ApproxEquals(s.IceThickness, 0) && !MathFunctions.ApproxEquals(s.IceDensity, 0))
						loadGen.ApplyIceWeightLoad(MyTower, s, GravityAxis, GetADASectionList(), worker);
				}
			}
			WeightLoadFin = DateTime.Now.Ticks;
			var temps = "WeightLoad : " + (WeightLoadFin - WeightLoadDebut) / 100000 + " 1/100e secondes";
			ShowTimer(temps);
		}

		private void ShowTimer(string str)
		{
#if DEBUG
			Debug.Write(str);
#endif
		}

		internal void AddFaces(ICollection<ICollection<ITowerNode>> faces)
		{
			MyTower = TowerFactory.GetTower(faces, GravityAxis, _projectTP);
			MyTower.Project = _projectTP;
			ShapeList shList = new ShapeList();
			List<INode> ListNodesInWorld = new List<INode>();
			foreach (Tower.ConceptualModel.Level level in MyTower.LevelsEnumerable)
			{
				foreach (INode node in level.NodesEnumerable)
				{
					ListNodesInWorld.Add(node);
					var nodesh = new ADANodeSh(node);
					nodesh.Attribs.ColorBorder = System.Drawing.Color.Red;
					nodesh.Layer = _nodes;
					nodesh.PointStyle = PointStyle.Square;
					nodesh.HalfSize = 0.2f;
					nodesh.IsSelectable = false; //On ne peu pas selectionner une node
					shList.Add(nodesh);
				}
			}

			if (shList.Count > 0)
				_drawing.AddMultiShapes(shList, false);
		}

		internal void AddMembers(IList<ITowerMember> liste)
		{
			ShapeList shList = new ShapeList();
			foreach (IMembrure member in liste)
			{
				MembrureSh shape = new MembrureSh(member);
				shape.IsSelectable = false;//On ne peu pas selectionner une membrure
				shape.Layer = _structure;
				shList.Add(shape);
			}

			if (shList.Count > 0)
				_drawing.AddMultiShapes(shList, false);
		}
		
		public IList<ISection> GetADASectionList()
		{
			return _ListeSection;
		}

		internal void AddSection(IList<ISection> liste)
		{
			_ListeSection = liste;
		}

		internal void Show()
		{
			FileInfo tpFile = File;
			Scenarios.NORME_enum normeVersion = default(Scenarios.NORME_enum);
			double referenceLevel = 0;
			foreach (Scenarios.IceWeightScenario s in Scenarios.IceWeightScenarios)
			{
				normeVersion =  s.NormeVersion;
				referenceLevel =  s.ReferenceLevel;
				break;
			}
			var gui = new ADAGTower.LoadGenRibbonGUI(_config, normeVersion, referenceLevel);
			ConfigGui(gui);
			try
			{
				Factory.Instance.GetBDRepo(File);
				if (ImportLastConfig() == false)
					return;
				_gui.ShowDialog();
				ExportLastConfig();
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.Message);
			}
			finally
			{
				_drawing.Clear();
			}
		}

		internal void HandleUnsavedWork(ref bool cancel)
		{
			if (_isDirty && _lastImportedOrExportedFile != null)
			{
				string supprimerData = LoadGenControllerRes.UnsavedDataWarning;
				string supprimerDataCaption = LoadGenControllerRes.UnsavedDataWarningTitle;
				MessageBoxButtons button = MessageBoxButtons.YesNoCancel;
				MessageBoxIcon icon = MessageBoxIcon.Question;
				var result = System.Windows.Forms.MessageBox.Show(supprimerData, supprimerDataCaption, button, icon);
				if (result == System.Windows.Forms.DialogResult.Yes)
					ExportToXml();
				if (result == System.Windows.Forms.DialogResult.Cancel)
					cancel = true;
			}
		}

		internal void StructVisibility(bool isVisible)
		{
			_structure.IsVisible = isVisible;
		}

		internal void NodeVisibility(bool isVisible)
		{
			_nodes.IsVisible = isVisible;
		}

		public bool isValidCablePosition()
		{
			double colineaireDistancex = 0;
			double colineaireDistancey = 0;
			double colineaireDistanceH = 0;

			var SupprimerEquipment = "";
			var Titre = LoadGenControllerRes.TOURS_ET_PYLONES;
			MessageBoxButton button = MessageBoxButton.OK;

			var Listebuilder = _config.LinearEquipements.ToList().OrderBy(d => d.CoordType.Name).ToList();
			for (int i = 0; i < Listebuilder.Count; i++)
			{
				LinearEquipmentBuilder builder = Listebuilder[i];
				for (int j = i + 1; j < Listebuilder.Count; j++)
				{
					LinearEquipmentBuilder builder2 = Listebuilder[j];
					if (builder.CoordType.Name == "Global")
					{
						colineaireDistancex = Math.Abs(Convert.ToDouble(builder.XGlobal) - Convert.ToDouble(builder2.XGlobal));
						colineaireDistancey = Math.Abs(Convert.ToDouble(builder.YGlobal) - Convert.ToDouble(builder2.YGlobal));
						colineaireDistanceH = Math.Abs(Convert.ToDouble(builder.StartingElevation) - Convert.ToDouble(builder2.StartingElevation));
					}
					else if (builder.CoordType.Name == "Local")
					{
						colineaireDistancex = Math.Abs(Convert.ToDouble(builder.XLocal) - Convert.ToDouble(builder2.XLocal));
						colineaireDistancey = Math.Abs(Convert.ToDouble(builder.YLocal) - Convert.ToDouble(builder2.YLocal));
						colineaireDistanceH = Math.Abs(Convert.ToDouble(builder.StartingElevation) - Convert.ToDouble(builder2.StartingElevation));
					}
					else
					{
						double builderX = Convert.ToDouble(builder.Radius * Math.Cos(Convert.ToDouble(builder.Angle)));
						double builderY = Convert.ToDouble(builder.Radius * Math.Sin(Convert.ToDouble(builder.Angle)));
						colineaireDistanceH = Math.Abs(Convert.ToDouble(builder.StartingElevation) - Convert.ToDouble(builder2.StartingElevation));
						double builder2X = Convert.ToDouble(builder2.Radius * Math.Cos(Convert.ToDouble(builder2.Angle)));
						double builder2Y = Convert.ToDouble(builder2.Radius * Math.Sin(Convert.ToDouble(builder2.Angle)));
						colineaireDistancex = Math.Abs(builderX - builder2X);
						colineaireDistancey = Math.Abs(builderY - builder2Y);
					}
					if (colineaireDistancex < 0.001 && colineaireDistancey < 0.001 && colineaireDistanceH < 0.001)
					{
						SupprimerEquipment = string.Format(LoadGenControllerRes.MORE_ONE_CABLE_SAME_PLACE, builder.Element.Name, builder2.Element.Name);
						MessageBox.Show(SupprimerEquipment, Titre, button, MessageBoxImage.Error);
						return false;
					}
				}
			}
			return true;
		}

		internal void OnTest()
		{
			if (!isValidScenarios())
			{
				return;
			}
			if (!isValidCablePosition())
			{
				return;
			}

			var applyloads = ApplyLoads(true);
            	
			if (applyloads)
			{
				if (Scenarios.CsaWindLoadScenarios.Count > 0)
				{
					var table = new ResultTable(_csaReport.PanelsResultsWOIce);
					table.WindowState = System.Windows.Forms.FormWindowState.Maximized;
					table.ShowDialog();
				}
				else if (Scenarios.EnvCanWindLoadScenarios.Count > 0)
				{
					var table = new ResultTable(_csaReport.PanelsResultsWOIce);
					table.WindowState = System.Windows.Forms.FormWindowState.Maximized;
					table.ShowDialog();
				}
				else if (Scenarios.JalmeTecWindLoadScenarios.Count > 0)
				{
					var table = new JalmeTecResultTable(_csaReport.PanelsResultsWOIce);
					table.WindowState = System.Windows.Forms.FormWindowState.Maximized;
					table.ShowDialog();
				}
				else
				{
					return;
				}
				IsLoadExported = true;
				Export();
			}
		}
		public bool IsLoadExported;

		internal void ShowUcsTable()
		{
			using (var ucsTable = new UcsTable())
			{
				var list = _config.UCS as BindingListWithEvents<UcsDecorator>;
				if (list != null)
					list.ItemRemoved += OnUcsRemoved;
				ucsTable.SetDataSource(_config.UCS);
				ucsTable.ShowDialog();
				_gui.SetUcsItems(_config.UCS);
				if (list != null)
					list.ItemRemoved -= OnUcsRemoved;
			}
		}

		private void OnConfigChanged(object sender, PropertyChangedEventArgs e)
		{
			_isDirty = true;
			_isResultatDirty = true;
		}

		private void RegisterConfig()
		{
			if (_config != null)
			{
				_config.ItemAdded += OnConfigCableAdded;
				_config.ItemRemoved += OnConfigCableRemoved;
				_config.MWAntennaAdded += OnConfigMWAntennaAdded;
				_config.MWAntennaRemoved += OnConfigMWAntennaRemoved;
			}
		}

		private void UnregiterConfig()
		{
			if (_config != null)
			{
				_config.ItemAdded -= OnConfigCableAdded;
				_config.ItemRemoved -= OnConfigCableRemoved;
				_config.MWAntennaAdded -= OnConfigMWAntennaAdded;
				_config.MWAntennaRemoved -= OnConfigMWAntennaRemoved;
			}
		}

		private void OnConfigCableRemoved(object sender, ListEventArgs<LinearEquipmentBuilder> e)
		{
			foreach (var item in e.OldItems)
				RemoveFromDrawing(item.Element);
		}

		private void OnConfigMWAntennaRemoved(object sender, ListEventArgs<MicrowaveEquipment> e)
		{
			foreach (var item in e.OldItems)
				RemoveFromDrawing(item);
		}

		private void OnConfigCableAdded(object sender, ListEventArgs<LinearEquipmentBuilder> e)
		{
			foreach (var item in e.NewItems)
			{
				_drawing.AddShape(new LinearEquipmentSh(item.Element, GetADASectionList()), false);
				item.tower = MyTower;
				item.UpdatePath();
				item.PropertyChanged += OnConfigChanged;
			}
		}

		private void OnConfigMWAntennaAdded(object sender, ListEventArgs<MicrowaveEquipment> e)
		{
			foreach (var item in e.NewItems)
			{
				_drawing.AddShape(new MWAntennaSh(item), false);
				item.PropertyChanged += OnConfigChanged;
			}
		}

		private void RemoveFromDrawing(object conceptualObject)
		{
			foreach (Shape shape in _gui.Drawing)
			{
				if (shape.ParentObject == conceptualObject)
				{
					_drawing.RemoveShape(shape, false);
					if (shape is IDisposable)
						(shape as IDisposable).Dispose();
					break;
				}
			}
		}

		private void OnLinearEquipmentItemRemoved(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<CableTypeBuilder> e)
		{
			foreach (var builder in _config.LinearEquipements)
			{
				foreach (CableTypeBuilder def in e.OldItems)
				{
					if (builder.EquipmentDef != null && builder.EquipmentDef == def.equipDef)
					{
						builder.EquipmentDef = null;
					}
				}
			}
		}

		private void OnUcsRemoved(object sender, LanteNor.BaseClasses.Collections.ListEventArgs<UcsDecorator> e)
		{
			foreach (var builder in _config.LinearEquipements)
			{
				foreach (UcsDecorator def in e.OldItems)
				{
					if (builder.Ucs != null && builder.Ucs == def)
					{
						builder.Ucs = null;
					}
				}
			}
		}

		private void ConfigGui(LoadGenRibbonGUI gui)
		{
			if (gui == null)
				throw new ArgumentNullException("gui");
			
			_gui = gui;
			_gui.Controller = this;
			_gui.Drawing = _drawing;
			_gui.GravityAxis = GravityAxis;
			_gui._loadTableCable._systemeLocauxPredefinis = GetSystemeLocauxPredefinis();
			_gui.SetUcsItems(_config.UCS);
			_gui.WindowStartupLocation = WindowStartupLocation.CenterOwner;
			_gui.File = File;

			_gui.BuilderSelectionChanged += OnBuilderSelectionChanged;
			RegisterConfig();
		}

		private ICollection<UcsDecorator> GetSystemeLocauxPredefinis()
		{
			var lst = new BindingListWithEvents<UcsDecorator>();
			
			if (MyTower == null || MyTower.Levels == null || MyTower.Levels.Count <= 0 || MyTower.Levels[0].Panels == null || MyTower.Levels[0].Panels.Count <= 0)
				return lst;
			
			Panel p = MyTower.Levels[0].Panels[0];
			double d = Math.Abs((p.NodeJ.Position - p.NodeI.Position).Length);
			if (MyTower.Type == Tower.ConceptualModel.Tower.TowerType.TriangularTower)
			{
				double z = d / (Math.Sin(Math.PI / 3) * 2);
				Point2D p1 = Point2D.FromPolar(2 * Math.PI, z);
				Point2D p2 = Point2D.FromPolar(4 * Math.PI / 3, z);
				Point2D p3 = Point2D.FromPolar(2 * Math.PI / 3, z);
				lst.Add(new UcsDecorator(LoadGenControllerRes.FACE_1, p1.X, p1.Y, -5 * Math.PI / 6));
				lst.Add(new UcsDecorator(LoadGenControllerRes.FACE_2, p2.X, p2.Y, Math.PI / 2));
				lst.Add(new UcsDecorator(LoadGenControllerRes.FACE_3, p3.X, p3.Y, -Math.PI / 6));
			}
			else if (MyTower.Type == Tower.ConceptualModel.Tower.TowerType.SquareTower)
			{
				double z = d / (Math.Sin(Math.PI / 4) * 2);
				Point2D p1 = Point2D.FromPolar(3 * Math.PI / 4, z);
				Point2D p2 = Point2D.FromPolar(5 * Math.PI / 4, z);
				Point2D p3 = Point2D.FromPolar(7 * Math.PI / 4, z);
				Point2D p4 = Point2D.FromPolar(Math.PI / 4, z);
				lst.Add(new UcsDecorator(LoadGenControllerRes.FACE_1, p1.X, p1.Y, -Math.PI / 2));
				lst.Add(new UcsDecorator(LoadGenControllerRes.FACE_2, p2.X, p2.Y, 0));
				lst.Add(new UcsDecorator(LoadGenControllerRes.FACE_3, p3.X, p3.Y, Math.PI / 2));
				lst.Add(new UcsDecorator(LoadGenControllerRes.FACE_4, p4.X, p4.Y, Math.PI));
			}
			return lst;
		}

		private void OnBuilderSelectionChanged(object sender, BuilderSelectionArgs e)
		{
			foreach (Shape s in _gui.Drawing)
				if (s.ParentObject == e.Builder.Element)
				{
					_gui.SetSelection(s, e.Selected);
					foreach (var internalshape in s.InternalShapes)
					{
						var propertyObject = internalshape.CustomData;
						var entityList = propertyObject as List<devDept.Eyeshot.Entities.Entity>;
						if (entityList != null)
						{
							foreach (var entity in entityList)
							{
								entity.Selected = e.Selected;
							}
						}
					}
				}
		}

		[Conditional("DEBUG")]
		private void DrawTowerForDebug(ShapeList shList)
		{
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				UnregiterConfig();
				_config = null;
				_gui = null;
				_structure = null;
				_nodes = null;
				_drawing = null;
				_csaReport = null;
				_tempShapes = null;
				if (_progressList != null)
					_progressList.Dispose();
				_progressList = null;
			}
		}
	}
}
