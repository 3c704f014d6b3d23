/*
 * Read-only properties over private fields. The constructor only initializes _numero, so Numero is
 * not null even when nothing else assigns it.
 */
using LanteNor.Globalization;
using LanteNor.ADACAD;

namespace LanteNor.ADAGTower.Modele
{
    partial class AssemblageModele : IAssemblageModele
    {
        public AssemblageModele()
        {
            _numero = "";
        }

        public int ID
        {
            get { return _id; }
        }
        public string Numero
        {
            get { return _numero; }
        }
        
        public IAssemblageModele Self
        {
            get { return _self; }
        }

        public byte NbrQuantBou
        {
            get { return _nbrQuantBou; }
        }
    }
}
