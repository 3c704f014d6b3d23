/*
 * Keeps all linear equipment definitions from one database file in an in-memory list, loaded
 * through NHibernate, and hands out sequence numbers for new ones. Add, Remove and the lookups
 * touch only that list; SaveAll and SyncByType write it back, updating or inserting each item and
 * deleting stored rows no longer in the list. Each database call opens its own session, so loaded
 * objects are detached between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ConceptualModel.Repos.Mappings;
using NHibernate;
using NHibernate.Type;

namespace LanteNor.Tower.ConceptualModel.Equipement.Repos
{
    public class LinearEquipmentDefRepository : ILinearEquipmentDefRepository
    {
        /// <summary>
        /// Highest sequence number seen so far; each new definition gets the next one.
        /// </summary>
        private int seqid = 0;
        private IList<ILinearEquipmentDef> _equipDefs;

        public LinearEquipmentDefRepository() : this(null)
        {
        }

        public LinearEquipmentDefRepository(FileInfo file)
        {
            File = file;
            // Loading here fills the list at construction and sets seqid to the largest stored
            // SeqId; for example, stored values 3 and 7 make the next Add assign 8.
            var equips = this.GetAll();
            foreach (var linearEquipmentDef in equips)
            {
                if (linearEquipmentDef.SeqId > seqid)
                    seqid = linearEquipmentDef.SeqId;
            }
        }


        private void InitEquips()
        {

            // The session closes right after the query, so the listed objects are used outside it.
            using (var session = AccessMapping.OpenSession(File))
            {
                _equipDefs = session.CreateCriteria(typeof(ILinearEquipmentDef)).List<ILinearEquipmentDef>();
            }
        }

        /// <summary>
        /// Only the in-memory list changes; nothing reaches the file until SaveAll.
        /// </summary>
        public virtual void Add(ILinearEquipmentDef equip)
        {
            equip.SeqId = ++seqid;
            _equipDefs.Add(equip);
        }

        public virtual void Remove(ILinearEquipmentDef equip)
        {
            _equipDefs.Remove(equip);
        }

        public virtual IList<ILinearEquipmentDef> GetAll()
        {
            if (_equipDefs == null)
                InitEquips();
            // Returns a copy, so callers adding or removing items leave the repository's list
            // unchanged.
            return new List<ILinearEquipmentDef>(_equipDefs);
        }

        public virtual ILinearEquipmentDef GetId(Guid equipId)
        {
            if (_equipDefs == null)
                InitEquips();
            // Linear scan: the first match wins, and null means none was found.
            foreach (var linearEquipmentDef in _equipDefs)
            {
                if (linearEquipmentDef.Id == equipId)
                    return linearEquipmentDef;
            }

            return null;
        }

        public virtual ILinearEquipmentDef GetBySeqId(int equipSeqId)
        {
            if (_equipDefs == null)
                InitEquips();
            foreach (var linearEquipmentDef in _equipDefs)
            {
                if (linearEquipmentDef.SeqId == equipSeqId)
                    return linearEquipmentDef;
            }

            return null;
        }

        public virtual IList<T> GetByType<T>() where T : ILinearEquipmentDef
        {
            if (_equipDefs == null)
                InitEquips();

            List<T> equips = new List<T>();

            foreach (var equipmentDef in _equipDefs)
            {
                // Definitions whose Type is null are left out even when they are of type T.
                if (equipmentDef is T && equipmentDef.Type != null)
                    equips.Add((T)equipmentDef);
            }

            return equips;
        }

        /// <summary>
        /// Makes the held T definitions match the given list. Items not yet held get new sequence
        /// numbers and are added, and any held T that is not the same object as one in the list is
        /// removed; then everything is saved. Other types are untouched. For example, holding A and
        /// B and syncing with [A, C] adds C and removes B.
        /// </summary>
        public virtual void SyncByType<T>(IList<T> newOrModifiedEquip) where T : ILinearEquipmentDef
        {
            foreach (var equipmentDef in newOrModifiedEquip)
            {
                if (!_equipDefs.Contains(equipmentDef))
                {
                    ((ILinearEquipmentDef)equipmentDef).SeqId = ++seqid;
                    _equipDefs.Add(equipmentDef);
                }
            }

            List<T> toRemove = new List<T>();
            foreach (var equipmentDef in _equipDefs)
            {
                if (equipmentDef is T)
                {
                    bool found = false;
                    foreach (T equipmentDef2 in newOrModifiedEquip)
                    {
                        var ld = equipmentDef2;
                        if (ReferenceEquals(equipmentDef, ld))
                        {
                            found = true;
                            break;
                        }
                    }


                    if (!found)
                        toRemove.Add((T)equipmentDef);
                }
            }

            // Removal happens after the scan because the list cannot change while it is being
            // enumerated.
            foreach (T equipmentDef in toRemove)
            {
                _equipDefs.Remove(equipmentDef);
            }
            SaveAll();
        }
        
        public virtual void SaveAll()
        {
            foreach (var linearEquipmentDef in _equipDefs)
            {
                try
                {
                    // NHibernate throws StaleStateException when the update matches no row; that
                    // is taken as a definition never stored, so it is inserted instead.
                    UpdateInBD(linearEquipmentDef);
                }
                catch (StaleStateException)
                {

                    AddInBD(linearEquipmentDef);
                }
            }
            // Re-reads the stored rows and deletes each one not in the in-memory list, so
            // definitions removed in memory also leave the file.
            IList<ILinearEquipmentDef> toCheck = null;
            using (var session = AccessMapping.OpenSession(File))
            {
                toCheck = session.CreateCriteria(typeof(ILinearEquipmentDef)).List<ILinearEquipmentDef>();
            }
            foreach (var equipmentDef in toCheck)
            {
                if (!_equipDefs.Contains(equipmentDef))
                    RemoveInBD(equipmentDef);
            }
        }
        
        /// <summary>
        /// Returns the first held definition whose IsEquivalent accepts the argument, or null if
        /// none does; a null argument throws.
        /// </summary>
        public ILinearEquipmentDef GetEquivalent(ILinearEquipmentDef equipmentDef)
        {
            ILinearEquipmentDef equivalent = null;
            if (equipmentDef == null)
            {
                throw new ArgumentNullException("equipmentDef");
            }

            foreach (var existing in _equipDefs)
            {
                //On tente, en premier, de trouver un équipement équivalent
                if (existing.IsEquivalent(equipmentDef))
                {
                    equivalent = existing;
                    break;
                }
            }

            return equivalent;
        }

        private void UpdateInBD(ILinearEquipmentDef equip)
        {
            using (var session = AccessMapping.OpenSession(File))
            using (var transaction = session.BeginTransaction())
            {
                session.Update(equip);
                transaction.Commit();
            }
        }

        private void AddInBD(ILinearEquipmentDef equip)
        {
            using (var session = AccessMapping.OpenSession(File))
            using (var transaction = session.BeginTransaction())
            {
                session.Save(equip);
                transaction.Commit();
            }
        }

        public virtual void RemoveInBD(ILinearEquipmentDef equip)
        {
            using (var session = AccessMapping.OpenSession(File))
            using (var transaction = session.BeginTransaction())
            {
                session.Delete(equip);
                transaction.Commit();
            }
        }

        FileInfo File { get; set; }


        public void CreateSchema()
        {
            AccessMapping.CreateBDSchema(File);
        }
    }
}
