/*
 * Storage contract for linear equipment definitions. It supports lookup by sequence id or Guid,
 * listing all or by concrete type, syncing one type's list, saving, and finding an equivalent
 * definition.
 */
using System;
using System.Collections.Generic;
using NHibernate;


namespace LanteNor.Tower.ConceptualModel
{
    public interface ILinearEquipmentDefRepository
    {
        void Add(ILinearEquipmentDef equip);
        void Remove(ILinearEquipmentDef equip);
        ILinearEquipmentDef GetBySeqId(int equipSeqId);
        ILinearEquipmentDef GetId(Guid equipId);

        IList<ILinearEquipmentDef> GetAll();
        IList<T> GetByType<T>() where T : ILinearEquipmentDef;
        void SyncByType<T>(IList<T> newOrModifiedEquip) where T: ILinearEquipmentDef;
        
        void SaveAll();
        ILinearEquipmentDef GetEquivalent(ILinearEquipmentDef equipmentDef);
    }
}
