/*
 * Gathers wind analysis results per tower level for a report shown in a property grid. After
 * StartListening, each LevelAnalysisCompleted event either opens a new row for a result without
 * ice or attaches an iced result to the first row with the same level object and reference
 * velocity. StopListening detaches. Rows are WindResultsDecorator objects that expose the ice-free
 * values directly and the iced values as nullable properties that stay null until a matching iced
 * result is attached. Results without ice must arrive before their iced counterparts, since an
 * iced result with no matching row is dropped.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using LanteNor.Maths;
using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;
using LanteNor.Tower.ConceptualModel.WindLoads;


namespace LanteNor.ADAGTower
{
  internal class WindReportData
  {
    #region Fields
    /// <summary>
    /// Holds one entry per ice-free result, in arrival order; iced results never add entries.
    /// </summary>
    private List<WindResultsDecorator> _results = new List<WindResultsDecorator>();
    #endregion

    #region Constructors
    internal WindReportData()
    {

    }
    #endregion

    #region Properties
    /// <summary>
    /// Returns the live list, not a copy, so callers see rows added by later events.
    /// </summary>
    public ICollection<WindResultsDecorator> PanelsResultsWOIce
    {
      get
      {
        return _results;
      }
    }
    #endregion

    #region Methods
    /// <summary>
    /// Null is ignored. Pair every call with StopListening on the same generator, since each call
    /// adds one more subscription.
    /// </summary>
    internal void StartListening(WindLoadsGenerator windLoadGenerator)
    {
      if (windLoadGenerator != null)
      {
        windLoadGenerator.LevelAnalysisCompleted += windLoadGenerator_LevelAnalysisCompleted;
      }
    }

    internal void StopListening(WindLoadsGenerator windLoadGenerator)
    {
      if (windLoadGenerator != null)
      {
        windLoadGenerator.LevelAnalysisCompleted -= windLoadGenerator_LevelAnalysisCompleted;
      }
    }

    private void windLoadGenerator_LevelAnalysisCompleted(object sender, WindEventArgs e)
    {
      // Events without results are ignored.
      if (e.Results == null)
      {
        return;
      }

      WindResults currentResults = e.Results;

      if (currentResults.Scenario.IsIcedScenario)
      {
        foreach (var result in _results)
        {
          // Matching uses reference equality on the level object and a 0.0001 tolerance on the
          // reference velocity.
          if (ReferenceEquals(result.Panel.Level, currentResults.Panel.Level) &&
            MathFunctions.ApproxEquals(result.Scenario.RefVelocity, currentResults.Scenario.RefVelocity, 0.0001))
          {
            // Only the first matching row receives the iced result. If that row already holds iced
            // results, AddResultsWithIce throws and the exception leaves this handler.
            result.AddResultsWithIce(currentResults);
            break;
          }
        }
      }
      else
      {
        // Each ice-free result gets its own row, even if one for the same level and velocity
        // already exists.
        var windLoadsResult = new WindResultsDecorator(currentResults);
        _results.Add(windLoadsResult);
      }
    }
    #endregion

    #region Nested classes
    /// <summary>
    /// This class wraps WindResults into an object that is compatible with PropertyGrid.
    /// </summary>
    public class WindResultsDecorator : INotifyPropertyChanged
    {
      #region Fields
      /// <summary>
      /// Stays null until AddResultsWithIce succeeds, and while it is null every iced property
      /// reads null.
      /// </summary>
      private WindResults _resultsWIce;
      /// <summary>
      /// Set by the constructor and never cleared; all ice-free properties read from it.
      /// </summary>
      private WindResults _resultsWOIce;
      #endregion

      #region Constructors
      /// <summary>
      /// A null ice-free result is rejected, so the row always has a panel and scenario to match
      /// against.
      /// </summary>
      internal WindResultsDecorator(WindResults resultsWOIce)
      {
        if (resultsWOIce == null)
        {
          throw new ArgumentNullException("results");
        }

        _resultsWOIce = resultsWOIce;
      }
      #endregion

      #region Methods
      /// <summary>
      /// Accepts one iced result per row. A second call, a non-iced scenario, or a reference
      /// velocity not approximately equal to the row's each throw and leave the row unchanged.
      /// </summary>
      internal void AddResultsWithIce(WindResults resultsWIce)
      {
        if (_resultsWIce != null)
        {
          throw new Exception("Cannot add two results");
        }

        if (!resultsWIce.Scenario.IsIcedScenario)
        {
          throw new ArgumentException("Ice thickness cannot be 0", "resultsWIce");
        }

        if (!MathFunctions.ApproxEquals(resultsWIce.Scenario.RefVelocity, _resultsWOIce.Scenario.RefVelocity))
        {
          throw new ArgumentException("The result with ice must use the same refVelocity of the results w/o ice", "resultsWIce");
        }

        _resultsWIce = resultsWIce;
      }
      #endregion

      #region Properties
      #region Own properties
      /// <summary>
      /// Hidden from the grid; the listener reads this, together with Panel, to match iced results
      /// to their row.
      /// </summary>
      [Browsable(false)]
      internal WindLoadScenario Scenario
      {
        get
        {
          return _resultsWOIce.Scenario;
        }
      }

      [Browsable(false)]
      internal Panel Panel
      {
        get
        {
          return _resultsWOIce.Panel;
        }
      }

      /// <summary>
      /// The elevation comes from the panel's NodeI, and EndElevation uses NodeK; both go through
      /// GeometricTools.
      /// </summary>
      [Browsable(true)]
      public double StartingElevation
      {
        get { return GeometricTools.Singleton.GetElevation(_resultsWOIce.Panel.NodeI.Position); }
      }

      [Browsable(true)]
      public double EndElevation
      {
        get { return GeometricTools.Singleton.GetElevation(_resultsWOIce.Panel.NodeK.Position); }
      }
      #endregion

      #region WOIce
      [Browsable(true)]
      public double WindPressure
      {
        get { return _resultsWOIce.WindPressure; }
      }

      [Browsable(true)]
      public double WindVelocity
      {
        get { return _resultsWOIce.WindVelocity; }
      }

      [Browsable(true)]
      public double WindLoad
      {
        get { return _resultsWOIce.WindLoad; }
      }

      /// <summary>
      /// Shows the face identifier of the ice-free panel as a plain number.
      /// </summary>
      [Browsable(true)]
      public int Face
      {
        get { return _resultsWOIce.Panel.Face.ID; }
      }

      [Browsable(true)]
      public double Ag
      {
        get { return _resultsWOIce.Ag; }
      }

      [Browsable(true)]
      public double As
      {
        get { return _resultsWOIce.As; }
      }

      [Browsable(true)]
      public double Rs
      {
        get { return _resultsWOIce.Rs; }
      }

      [Browsable(true)]
      public double Cdf
      {
        get { return _resultsWOIce.Cdf; }
      }

      [Browsable(true)]
      public double Ctp
      {
        get { return _resultsWOIce.Ctp; }
      }

      [Browsable(true)]
      public double Crp
      {
        get { return _resultsWOIce.Crp; }
      }

      [Browsable(true)]
      public double AfFace
      {
        get { return _resultsWOIce.AfFace; }
      }

      [Browsable(true)]
      public double ArFace
      {
        get { return _resultsWOIce.ArFace; }
      }

      [Browsable(true)]
      public double Cdr
      {
        get { return _resultsWOIce.Cdr; }
      }

      [Browsable(true)]
      public double AfEquipment
      {
        get { return _resultsWOIce.AfEquipment; }
      }

      [Browsable(true)]
      public double Cdfa
      {
        get { return _resultsWOIce.Cdfa; }
      }

      [Browsable(true)]
      public double ArEquipment
      {
        get { return _resultsWOIce.ArEquipment; }
      }

      [Browsable(true)]
      public double Cdra
      {
        get { return _resultsWOIce.Cdra; }
      }
      #endregion

      #region WIce
      /// <summary>
      /// The iced values come from the attached iced result and are null when none has been
      /// attached.
      /// </summary>
      [Browsable(true)]
      public Nullable<double> WindLoadWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.WindLoad; }
      }

      [Browsable(true)]
      public Nullable<int> FaceWIce
      {
        get { return _resultsWIce == null ? default(Nullable<int>) : _resultsWIce.Panel.Face.ID; }
      }

      [Browsable(true)]
      public Nullable<double> AgWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.Ag; }
      }

      [Browsable(true)]
      public Nullable<double> AsWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.As; }
      }

      [Browsable(true)]
      public Nullable<double> RsWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.Rs; }
      }

      [Browsable(true)]
      public Nullable<double> CdfWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.Cdf; }
      }

      [Browsable(true)]
      public Nullable<double> CtpWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.Ctp; }
      }

      [Browsable(true)]
      public Nullable<double> CrpWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.Crp; }
      }

      [Browsable(true)]
      public Nullable<double> AfFaceWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.AfFace; }
      }

      [Browsable(true)]
      public Nullable<double> ArFaceWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.ArFace; }
      }
      /// <summary>
      /// AiFace is read only from the iced result and has no ice-free counterpart.
      /// </summary>
      [Browsable(true)]
      public Nullable<double> AiFace
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.AiFace; }
      }
      [Browsable(true)]
      public Nullable<double> CdrWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.Cdr; }
      }

      [Browsable(true)]
      public Nullable<double> AfEquipmentWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.AfEquipment; }
      }

      [Browsable(true)]
      public Nullable<double> CdfaWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.Cdfa; }
      }

      [Browsable(true)]
      public Nullable<double> ArEquipmentWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.ArEquipment; }
      }

      [Browsable(true)]
      public Nullable<double> CdraWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.Cdra; }
      }
      [Browsable(true)]
      public Nullable<double> AiEquipment
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.AiEquipment; }
      }
      #endregion

      #region Echelon
      /// <summary>
      /// Both values are read from the ice-free result, which the constructor always sets.
      /// </summary>
      [Browsable(true)]
      public Nullable<double> AfEchelon
      {
        get { return _resultsWOIce == null ? default(Nullable<double>) : _resultsWOIce.AfEchelon; }
      }

      [Browsable(true)]
      public Nullable<double> ArEchelon
      {
        get { return _resultsWOIce == null ? default(Nullable<double>) : _resultsWOIce.ArEchelon; }
      }

      /// <summary>
      /// The iced echelon areas follow the same null rule as the other iced values.
      /// </summary>
      [Browsable(true)]
      public Nullable<double> AfEchelonWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.AfEchelon; }
      }

      [Browsable(true)]
      public Nullable<double> ArEchelonWIce
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.ArEchelon; }
      }

      [Browsable(true)]
      public Nullable<double> AiEchelon
      {
        get { return _resultsWIce == null ? default(Nullable<double>) : _resultsWIce.AiEchelon; }
      }
      #endregion 
      #endregion

      #region INotifyPropertyChanged Members

      /// <summary>
      /// Subscriptions are accepted and discarded, so the grid is never notified of changes; values
      /// only change through AddResultsWithIce.
      /// </summary>
      event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
      {
        add { }
        remove { }
      }

      #endregion
    }
    #endregion
  }
}
