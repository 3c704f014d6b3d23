using System;
using System.Data;
using LanteNor.ADAComparateur.Manager;

namespace LanteNor.ADAComparateur.Model
{
    /// <summary>
    /// Works on the tables read from the projects (ComparateurApplication's data sets): the nodes
    /// merged with their displacements, and the member names.
    /// </summary>
    internal class DataValidation
    {
        private DataSet _dsMergeNoeudVd1Res = new DataSet("mergeNoeudRes");

        /// <summary>
        /// One table per project: nID, csNumero, nMz, fx, and the displaced position fxfu (fx + fu)
        /// and fyfv (fy + fv) of each node that has a result.
        /// </summary>
        public DataSet DSMergeNoeudVd1Res
        {
            get { return _dsMergeNoeudVd1Res; }
            set { _dsMergeNoeudVd1Res = value; }
        }

        /// <summary>
        /// Rebuilds DSMergeNoeudVd1Res from the nodes (.vd1) and node results (_R.vr1) of each
        /// project, the tables of both data sets being in the same project order.
        /// </summary>
        public void MergeNoeudRes()
        {
            DataSet datasetVd1 = ComparateurApplication.Current.DsNoeud;
            DataSet datasetVr1 = ComparateurApplication.Current.DsNoeudResultat;
            ComparateurApplication.Current.DatabaseFacade.DeleteDataTable(DSMergeNoeudVd1Res);

            for (int tbCnt = 0; tbCnt < datasetVd1.Tables.Count; tbCnt++)
            {
                DataTable tablemergenoeudVd1 = new DataTable();
                DSMergeNoeudVd1Res.Tables.Add(tablemergenoeudVd1);
                tablemergenoeudVd1.Columns.Add("nID", typeof(int));
                tablemergenoeudVd1.Columns.Add("csNumero", typeof(string));
                tablemergenoeudVd1.Columns.Add("nMz", typeof(int));
                tablemergenoeudVd1.Columns.Add("fx", typeof(float));
                tablemergenoeudVd1.Columns.Add("fxfu", typeof(float));
                tablemergenoeudVd1.Columns.Add("fyfv", typeof(float));

                DataRow[] foundRows = datasetVd1.Tables[tbCnt].Select("", "fx");
                for (int index = 0; index < foundRows.Length; index++)
                {
                    int nIDnoeud = Convert.ToInt32(foundRows[index]["nID"]);
                    DataRow[] foundRows1 = datasetVr1.Tables[tbCnt].Select("nID = " + nIDnoeud, "nID");
                    if (foundRows1.Length > 0)
                    {
                        int nmz = Convert.ToInt32(foundRows[index]["nMz"]);
                        double fx = Convert.ToDouble(foundRows[index]["fx"]);
                        double fy = Convert.ToDouble(foundRows[index]["fy"]);
                        double fu = Convert.ToDouble(foundRows1[0]["fu"]);
                        double fv = Convert.ToDouble(foundRows1[0]["fv"]);
                        tablemergenoeudVd1.Rows.Add(nIDnoeud, foundRows[index]["csNumero"].ToString(), nmz, fx, fx + fu, fy + fv);
                    }
                }
            }
        }

        /// <summary>
        /// The name (csNumero) of member nid in the last project read when ongletMVNR is true, else
        /// of node nid in the first project; "" when there is none.
        /// </summary>
        public string UpdateBeamName(int nid, bool ongletMVNR)
        {
            string numero = "";
            DataSet dataset = ongletMVNR ? ComparateurApplication.Current.DsMembrure : ComparateurApplication.Current.DsNoeud;
            DataTable table = ongletMVNR ? dataset.Tables[dataset.Tables.Count - 1] : dataset.Tables[0];
            DataRow[] foundRows = table.Select("nID = " + nid, "nID");

            if (foundRows.Length > 0)
            {
                numero = foundRows[0]["csNumero"].ToString();
            }
            return numero;
        }
    }
}
