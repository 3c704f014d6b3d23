/*
 * Defines the actions a user can pick for each imported item in the conflict dialog, as objects
 * used like enum values. Shared instances cover importing as is, substituting and leaving a
 * conflict unresolved. ConflictResolution subclasses also carry data and, through ApplyResolution,
 * change the repository or the configuration. IsResolved and IsResolutionRequired let the dialog
 * tell pending items from settled ones, Message supplies the tooltip and ToString the displayed
 * title.
 */
using System.Linq;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;

namespace LanteNor.ADAGTower.LoadGenerator
{
    /// <summary>
    /// Types énumérés représentant les actions définies dans la boîte 
    ///de dialog 'Gérer les incohérences'.
    /// </summary>
    public abstract class ImportationAction
    {
        #region types prédéfinis

        /// <summary>
        /// manière DynamicEnum pour avoir en VM une uniformité d'interface
        /// </summary>
        public static readonly ImportationAction UNRESOLVED_CONFLICT = new UnresolvedConflict();

        public static readonly ImportationAction IMPORTED = new Imported();

        /// <summary>
        /// manière DynamicEnum pour avoir en VM une uniformité d'interface
        /// </summary>
        public static readonly ImportationAction SUBSTITUTED = new FindEquivalentInDataBase();


        #endregion

        /// <summary>
        /// Un message décrivant l'action, servant de tooltip dans la boîte de dialogue d'import
        /// </summary>
        public abstract string Message { get; }

        public abstract override string ToString();

        /// <summary>
        /// utilisé dans ConflictResolutionDialog
        /// </summary>
        public virtual bool IsResolved
        {
            // Default for plain actions: nothing is left to settle, so the conflict counts
            // as resolved.
            get { return true; }
        }

        /// <summary>
        /// Defaults to false, so plain actions such as Imported need no resolution.
        /// </summary>
        public virtual bool IsResolutionRequired
        {
            get { return false;}
        }
    }

    /// <summary>
    /// Un type de ImportationAction
    /// </summary>
    public abstract class ConflictResolution : ImportationAction
    {
        /// <summary>
        /// A chosen resolution counts as settled, and it also reports that a resolution is
        /// required, unlike the plain actions.
        /// </summary>
        public override bool IsResolved
        {
            get { return true; }
        }

        public override bool IsResolutionRequired
        {
            get{ return true; }
        }

        /// <summary>
        /// Each subclass here uses only the argument it needs.
        /// </summary>
        public abstract void ApplyResolution(ILinearEquipmentDefRepository repo, Configuration config);
    }

    public class Imported : ImportationAction
    {
        public override string Message 
        {
            get { return ImportReportDialogRes.ACTION_IMPORT_TOOLTIPTEXT; }
        }

        public override string ToString()
        {
            return ImportReportDialogRes.ACTION_IMPORT_TITLE;
        }
    }
    
    public class FindEquivalentInDataBase : ImportationAction
    {
        public override string Message
        {
            get { return ImportReportDialogRes.ACTION_SUBSTITUTE_TOOLTIPTEXT; }
        }

        /// <summary>
        /// Returns the same title as TakeSimilarInDataBaseResolution, so both read alike in the
        /// dialog.
        /// </summary>
        public override string ToString()
        {
            return ImportReportDialogRes.ACTION_TAKE_SIMILAR_TITLE;
        }
    }

    public class TakeSimilarInDataBaseResolution : ConflictResolution
    {
        public override string Message { get { return ImportReportDialogRes.ACTION_TAKE_SIMILAR_TOOLTIPTEXT; } }

        public override string ToString()
        {
            return ImportReportDialogRes.ACTION_TAKE_SIMILAR_TITLE;
        }

        public ILinearEquipmentDef ImportedEquipement { get; set; }
        public ILinearEquipmentDef EquivalentEquipement { get; set; }

        public override void ApplyResolution(ILinearEquipmentDefRepository repo, Configuration config)
        {
            // Repoints every linear equipment whose EquipmentDef is the imported definition,
            // compared by reference, to the equivalent one. ToList takes a snapshot before the
            // loop. Example: if three equipments use definitions A, A and B and A is the imported
            // one, both A entries end up on the equivalent definition and B is left as it was.
            config.LinearEquipements.Where(x => x.EquipmentDef == ImportedEquipement).ToList().ForEach(x => x.EquipmentDef = EquivalentEquipement);
        }
    }

    public class RenameImportedEquipementResolution : ConflictResolution
    {
        public string NewName { get; set; }

        /// <summary>
        /// NewName is formatted in on each read, so the tooltip and the title follow renames made
        /// after construction.
        /// </summary>
        public override string Message { get { return string.Format(ImportReportDialogRes.ACTION_RENAME_TOOLTIPTEXT, NewName); } }

        public ILinearEquipmentDef ImportedEquipement { get; set; }

        public override string ToString()
        {
            return string.Format(ImportReportDialogRes.ACTION_RENAME_TITLE, NewName);
        }

        public override void ApplyResolution(ILinearEquipmentDefRepository repo, Configuration config)
        {
            // Renaming comes before Add, so the definition enters the repository under its new
            // Type.
            ImportedEquipement.Type = NewName;
            repo.Add(ImportedEquipement);
        }
    }

    public class UnresolvedConflict: ImportationAction
    {
        public override string Message
        {
            get { return ImportReportDialogRes.ACTION_DO_NOTHING_TOOLTIPTEXT; }
        }

        public override string ToString()
        {
            return ImportReportDialogRes.ACTION_DO_NOTHING_TITLE;
        }

        /// <summary>
        /// It is the only action that reports false here, which marks the item as still pending.
        /// </summary>
        public override bool IsResolved
        {
            get{ return false;}
        }

        public override bool IsResolutionRequired
        {
            get{ return true; }
        }
 
    }
}
