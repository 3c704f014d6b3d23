/*
 * Lets the user pick a table of the section database, browse its rows in a grid and turn the
 * selected rows into Section objects. On load the combo box is filled with the name of every table
 * in the typed dataset. Choosing a table runs an ODBC join with the SECTION table, which refills
 * that table and rebuilds the grid columns. Pressing load re-queries only the selected rows by nID
 * into a second dataset. It then uses reflection to call the GetFrom method whose name ends in the
 * table name, and each such method builds one Section per row. GetFromVDbase shows the dialog and
 * returns the collection left behind.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

using LanteNor.EngineeringObjects.Sections;
using LanteNor.EngineeringObjects.Sections.Concrete;
using LanteNor.EngineeringObjects.Sections.Steel;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.ShapeConverter
{
    public partial class DatabaseSectionForm : Form
    {
        /// <summary>
        /// Section kinds keyed by the integer T_SECTION column. Casting a code that is not listed
        /// gives an unnamed value, which reaches the default branch of the switches below.
        /// </summary>
        private enum TypeSection
        {
            Wwf = 0,
            W = 1,
            HP = 2,
            M = 3,
            S = 4,
            C = 5,
            MC = 6,
            LEgal = 7,
            LInegal = 8,
            L2Egal = 9,
            L2Long = 10,
            L2Court = 11,
            WwfT = 12,
            WT = 13,
            HssRect = 14,
            HssCarre = 15,
            HssRond = 16,
            PleinRect = 17,
            PleinRond = 18,
            Slb = 19,
            Custom = 20,
            Z = 21,
            Wrf = 22,
            V = 23,
            LBeton = 24,
            ColdFormedC = 25,
            ColdFormedZ = 26,
            ColdFormedCai = 27,
            ColdFormedCyl = 28,
            ColdFormedCom = 29,
            ColdFormedI = 30,
            Aashto = 31,
            Nebt = 32,
            HssPipe = 33,
            L2Starred = 34,
            Hss8 = 35,
            Hss12 = 36,
            Hss16 = 37,
            Hss18 = 38,
        }

        /// <summary>
        /// Passed as the last argument of every Fillet call in GetFromSECTION_V.
        /// </summary>
        private const double MaxFilletAngle = Math.PI / 10.0;  // 18 deg

        public DatabaseSectionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting SelectedIndex to 0 raises SelectedIndexChanged, so the first table is queried
        /// and shown at once; this needs the dataset to hold at least one table.
        /// </summary>
        private void DatabaseSectionForm_Load(object sender, EventArgs e)
        {
            comboBox1.Items.Clear();
            foreach (DataTable dataTable in vDBaseDataSet.Tables)
            {
                comboBox1.Items.Add(dataTable.TableName);
            }
            comboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// comboBox1.Text is the selected table name, and it is also used as the data member, the
        /// SQL table name and the suffix of the GetFrom method.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillDataGridViewVisualSection(comboBox1.Text);
        }

        /// <summary>
        /// Plate rows only supply an area; the other mechanical values are NaN, and J is 0 with the
        /// shear centre at the origin.
        /// </summary>
        private Collection<Section> GetFromSECTION_PL()
        {
            Collection<Section> col = new Collection<Section>();

            foreach (VDBaseDataSet.SECTION_PLRow row in dataSetProp.SECTION_PL.Rows)
            {
                Section aSection = new SectionPL(row.csNumero, row.d, row.b);
                aSection.SetMechanicalProperties(row.AIRE, double.NaN, double.NaN, double.NaN, new Point2D(0, 0));
                aSection.SetWarpingProperties(0, new Point2D(0, 0), 0, double.NaN, double.NaN);

                col.Add(aSection);
            }

            return col;
        }

        private Collection<Section> GetFromSECTION_HSS()
        {
            Collection<Section> col = new Collection<Section>();

            foreach (VDBaseDataSet.SECTION_HSSRow row in dataSetProp.SECTION_HSS.Rows)
            {
                Section aSection;

                // Rectangular and square codes both take the constructor with outer and inner
                // radii; round and pipe codes take the diameter and thickness form; any other code
                // builds an unnamed round section from d and t.
                switch ((TypeSection)row.T_SECTION)
                {
                    case TypeSection.HssRect:
                    case TypeSection.HssCarre:
                        aSection = new SectionHssRectangle(row.csNumero, row.d, row.b, row.t, row.Rext, row.Rint);
                        break;

                    case TypeSection.HssRond:
                    case TypeSection.HssPipe:
                        aSection = new SectionHssRound(row.csNumero, row.d, row.t);
                        break;

                    default:
                        aSection = new SectionHssRound(row.d, row.t);
                        break;
                }

                // Centroid at the origin and product of inertia 0, taken from the row's Ix and Iy.
                aSection.SetMechanicalProperties(row.AIRE, row.Ix, row.Iy, 0d, new Point2D(0, 0));
                aSection.SetWarpingProperties(row.J, new Point2D(0, 0), 0, double.NaN, double.NaN);

                col.Add(aSection);
            }

            return col;
        }

        private Collection<Section> GetFromSECTION_WRF()
        {
            Collection<Section> col = new Collection<Section>();

            foreach (VDBaseDataSet.SECTION_WRFRow row in dataSetProp.SECTION_WRF.Rows)
            {
                // The row's k is passed for both of the last two arguments, and the shear centre
                // is set from Yo on the vertical axis.
                Section aSection = new SectionWwfCustom(row.csNumero, row.d, row.b1, row.b2, row.w, row.t1, row.t2, row.k1, row.k, row.k);
                aSection.SetMechanicalProperties(row.AIRE, row.Ix, row.Iy, 0d, new Point2D(0, 0));
                aSection.SetWarpingProperties(row.J, new Point2D(0, row.Yo), row.Cw, double.NaN, double.NaN);

                col.Add(aSection);
            }

            return col;
        }

        private Collection<Section> GetFromSECTION_L()
        {
            Collection<Section> col = new Collection<Section>();

            foreach (VDBaseDataSet.SECTION_LRow row in dataSetProp.SECTION_L.Rows)
            {
                Section aSection = new SectionLSteel(row.csNumero, row.d, row.b, row.t, row.k);
                // Only Iy and the shear centre (Xop, Yop) come from the row; area, Ix, product, J
                // and Cw stay NaN.
                aSection.SetMechanicalProperties(double.NaN, double.NaN, row.Iy, double.NaN, new Point2D(0, 0));
                aSection.SetWarpingProperties(double.NaN, new Point2D(row.Xop, row.Yop), double.NaN, double.NaN, double.NaN);

                col.Add(aSection);
            }

            return col;
        }

        private Collection<Section> GetFromSECTION_T()
        {
            Collection<Section> col = new Collection<Section>();

            foreach (VDBaseDataSet.SECTION_TRow row in dataSetProp.SECTION_T.Rows)
            {
                Section aSection = new SectionTSteel(row.csNumero, row.d, row.b, row.w, row.t, row.k1, row.k);
                // The centroid and shear centre are measured from the other edge, as d minus the
                // row offset; for example d = 200 and y = 50 give a centroid at (0, 150).
                aSection.SetMechanicalProperties(row.AIRE, row.Ix, row.Iy, double.NaN, new Point2D(0, row.d - row.y));
                aSection.SetWarpingProperties(row.J, new Point2D(0, row.d - row.yo), row.Cw, double.NaN, double.NaN);

                col.Add(aSection);
            }

            return col;
        }

        private Collection<Section> GetFromSECTION_S()
        {
            Collection<Section> col = new Collection<Section>();

            foreach (VDBaseDataSet.SECTION_SRow row in dataSetProp.SECTION_S.Rows)
            {
                Section aSection = new SectionS(row.csNumero, row.d, row.b, row.w, row.t, row.T1, row.T2, row.k, row.k1);
                aSection.SetMechanicalProperties(row.AIRE, row.Ix, row.Iy, double.NaN, new Point2D(0, 0));
                aSection.SetWarpingProperties(row.J, new Point2D(0, 0), row.Cw, double.NaN, double.NaN);

                col.Add(aSection);
            }

            return col;
        }

        private Collection<Section> GetFromSECTION_W()
        {
            Collection<Section> col = new Collection<Section>();

            // type is overwritten on every row. A Wwf code gives SectionWwf, while W and any other
            // code give SectionW with the same arguments.
            TypeSection type = TypeSection.W;
            foreach (VDBaseDataSet.SECTION_WRow row in dataSetProp.SECTION_W.Rows)
            {
                type = (TypeSection)row.T_SECTION;
                Section aSection;

                if (type == TypeSection.W)
                    aSection = new SectionW(row.csNumero, row.d, row.b, row.w, row.t, row.k1, row.k);
                else if (type == TypeSection.Wwf)
                    aSection = new SectionWwf(row.csNumero, row.d, row.b, row.w, row.t, row.k1, row.k);
                else
                    aSection = new SectionW(row.csNumero, row.d, row.b, row.w, row.t, row.k1, row.k);

                aSection.SetMechanicalProperties(row.AIRE, row.Ix, row.Iy, 0d, new Point2D(0, 0));
                aSection.SetWarpingProperties(row.J, new Point2D(0, 0), row.Cw, double.NaN, double.NaN);

                col.Add(aSection);
            }

            return col;
        }

        /// <summary>
        /// Angle rows are built as an outline polygon rather than from stored properties, so no
        /// mechanical or warping values are set here.
        /// </summary>
        private Collection<Section> GetFromSECTION_V()
        {
            Collection<Section> col = new Collection<Section>();

            foreach (VDBaseDataSet.SECTION_VRow row in dataSetProp.SECTION_V.Rows)
            {
                double b1 = row.b1;
                double d = row.d;
                double h = row.ytop;
                double bsup = row.xrig;
                double axe = row.x;
                double t = row.t;
                double rt = row.rt;
                double rc = row.rc;
                double epaisseur = t;
                // Offsets the polygon corners from b1 and d by an amount that grows with thickness
                // t.
                double dimensions = t * 0.06582625210285187;
                double C0x = b1 + dimensions;
                double C0y = d - b1 + dimensions;
                double C1x = b1 - epaisseur - dimensions;
                double C1y = 0;
                double C2x = 0.7071 * C0x - axe;
                double C2y = 0.7071 * C0x;
                double C3x = C2x + 0.866 * C0y;
                double C3y = C2y + 0.5 * C0y;
                double C3PrimeX = C3x + 0.5 * epaisseur;
                double C3PrimeY = C3y - 0.866 * epaisseur;
                double C4y = 0.7071 * C1x;
                double C4x = 1.4142 * epaisseur + C4y - axe;
                double C5x = 1.4142 * epaisseur - axe;
                double C5y = 0;

                // Vertex 0 is (-axe, 0) and vertex 5 is (C5x, 0), both on the x axis. Vertices 6
                // to 9 repeat 4 down to 1 with y negated, so the outline is symmetric about the x
                // axis and shifted left by axe.
                MechanicalPolygon Z = new MechanicalPolygon();   //Entity of the section
                Z.AddPoint(-axe, C1y);   // Original point
                Z.AddPoint(C2x, C2y);        //1
                Z.AddPoint(C3x, C3y);        //2
                Z.AddPoint(C3PrimeX, C3PrimeY);     //3
                Z.AddPoint(C4x, C4y);        //4
                Z.AddPoint(C5x, C5y);         //5
                Z.AddPoint(C4x, -C4y);       //6
                Z.AddPoint(C3PrimeX, -C3PrimeY);       //7
                Z.AddPoint(C3x, -C3y);      //8
                Z.AddPoint(C2x, -C2y);     //9

                // Inner corners 3, 5 and 7 get a radius of a quarter of t (t = 8 gives 2), and
                // corners 1 and 9 get rc.
                double FilletValue = GetThicknessFillet(t);
                // Corners are rounded from the highest index down, so any vertices added at one
                // corner come after the lower indices that are still to be rounded.
                Z.Fillet(9, rc, MaxFilletAngle);
                Z.Fillet(7, FilletValue, MaxFilletAngle);
                Z.Fillet(5, FilletValue, MaxFilletAngle);
                Z.Fillet(3, FilletValue, MaxFilletAngle);
                Z.Fillet(1, rc, MaxFilletAngle);

                SectionPolygon aSection = new SectionPolygon(row.csNumero, Z);

                col.Add(aSection);
            }

            return col;
        }

        private Collection<Section> GetFromSECTION_Z()
        {
            Collection<Section> col = new Collection<Section>();

            SectionZ aSection;

            foreach (VDBaseDataSet.SECTION_ZRow row in dataSetProp.SECTION_Z.Rows)
            {
                // The single thickness t is passed as both thickness arguments.
                aSection = new SectionZ(row.csNumero, row.d, row.b, row.t, row.t);
                aSection.SetMechanicalProperties(row.AIRE, row.Ix, row.Iy, double.NaN, new Point2D(0, 0));
                aSection.SetWarpingProperties(row.J, new Point2D(0, 0), row.Cw, double.NaN, double.NaN);

                col.Add(aSection);
            }

            return col;
        }

        /// <summary>
        /// AASHTO and NEBT sections are built from their dimensions alone, and no stored properties
        /// are applied to them.
        /// </summary>
        private Collection<Section> GetFromSECTION_AASHTO()
        {
            Collection<Section> col = new Collection<Section>();

            Section aSection;

            foreach (VDBaseDataSet.SECTION_AASHTORow row in dataSetProp.SECTION_AASHTO.Rows)
            {
                aSection = new SectionAashto(row.csNumero, row.fd, row.fw, row.fbt, row.ftt, row.fbb, row.ftb, row.fh1, row.fh2, row.fh3, row.fbf1);
                col.Add(aSection);
            }

            return col;
        }

        private Collection<Section> GetFromSECTION_NEBT()
        {
            Collection<Section> col = new Collection<Section>();

            Section aSection;

            foreach (VDBaseDataSet.SECTION_NEBTRow row in dataSetProp.SECTION_NEBT.Rows)
            {
                aSection = new SectionNebt(row.csNumero, row.fd, row.fw, row.fbc, row.fbt, row.ftt, row.fh2, row.fbb, row.ftb, row.fh1,
                                           row.fR1, row.fR2, row.fR3, row.fR4);
                col.Add(aSection);
            }

            return col;
        }

        private Collection<Section> GetFromSECTION_C()
        {
            Collection<Section> col = new Collection<Section>();

            float k = 0;
            float t1 = 0;
            float t2 = 0;
            float Cw = 0;
            float xo = 0;

            foreach (VDBaseDataSet.SECTION_CRow row in dataSetProp.SECTION_C.Rows)
            {
                // Null columns become 0, so a row without xo puts the shear centre at (0, 0) and a
                // row without Cw gets Cw = 0. The values are floats that are widened to doubles
                // when passed on.
                k = row.IskNull() == true ? 0 : row.k;
                t1 = row.IsT1Null() == true ? 0 : row.T1;
                t2 = row.IsT2Null() == true ? 0 : row.T2;
                Cw = row.IsCwNull() == true ? 0 : row.Cw;
                xo = row.IsxoNull() == true ? 0 : row.xo;

                Section aSection = new SectionCSteel(row.csNumero, row.d, row.b, row.w, row.t, t1, t2, k);
                aSection.SetMechanicalProperties(row.AIRE, row.Ix, row.Iy, 0d, new Point2D(0, 0));
                aSection.SetWarpingProperties(row.J, new Point2D(-xo, 0), Cw, double.NaN, double.NaN);

                col.Add(aSection);
            }

            return col;
        }

        private double GetThicknessFillet(double thickness)
        {
            const double FilletDiviser = 4d;

            return thickness / FilletDiviser;
        }

        /// <summary>
        /// Rows are appended across iterations, so dataSetProp ends up holding one queried row per
        /// selected grid row. It is cleared first so that earlier loads do not carry over.
        /// </summary>
        private void FillPropertiesTable()
        {
            dataSetProp.Clear();

            // If the selected name is not a table of vDBaseDataSet, nothing is queried and the
            // GetFrom method later reads an empty table.
            if (vDBaseDataSet.Tables[comboBox1.Text] == null)
                return;

            for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
            {
                propBindingSource.DataMember = comboBox1.Text;

                DataGridViewRow dr = dataGridView1.SelectedRows[i];

                String cmd1 = "SELECT [SECTION].csNumero, [SECTION].T_SECTION, " + comboBox1.Text + ".* FROM (" + comboBox1.Text + " INNER JOIN [SECTION] ON " + comboBox1.Text + ".nID = [SECTION].nID)";
                System.Data.Odbc.OdbcDataAdapter dataAdapter1 = new System.Data.Odbc.OdbcDataAdapter(cmd1 + " WHERE [SECTION].nID=?", Properties.Settings.Default.VDBaseConnectionString);
                // ODBC binds ? placeholders by position, so the parameter name does not matter.
                // Cell 0 is the first column of the rebuilt grid and is used as the nID value.
                dataAdapter1.SelectCommand.Parameters.AddWithValue("@nID", dr.Cells[0].Value);
                // The join adds csNumero and T_SECTION to the table's own columns, which the
                // GetFrom methods read from the typed row.
                dataAdapter1.Fill(dataSetProp, comboBox1.Text);
            }
        }

        /// <summary>
        /// cmdLoad has DialogResult OK, so the form closes after this handler runs.
        /// </summary>
        private void cmdLoad_Click(object sender, EventArgs e)
        {
            FillPropertiesTable();

            // For example, table SECTION_W maps to GetFromSECTION_W. Instance with NonPublic finds
            // the private builders, and null is passed as the argument list because they take no
            // parameters.
            MethodInfo m = this.GetType().GetMethod("GetFrom" + comboBox1.Text,
                      System.Reflection.BindingFlags.Instance
                    | System.Reflection.BindingFlags.Public
                    | System.Reflection.BindingFlags.NonPublic);
            // When no method matches, _regionCollection keeps its previous value.
            if (m != null)
                _regionCollection = (Collection<Section>)m.Invoke(this, null);
        }

        /// <summary>
        /// Cancel closes the dialog without running cmdLoad_Click, so the caller gets the empty
        /// collection created with the form.
        /// </summary>
        internal static Collection<Section> GetFromVDbase()
        {
            DatabaseSectionForm frm = new DatabaseSectionForm();
            frm.ShowDialog();
            return frm._regionCollection;
        }

        /// <summary>
        /// Result handed to GetFromVDbase; it starts empty and is replaced only by a successful
        /// reflective call.
        /// </summary>
        private Collection<Section> _regionCollection = new Collection<Section>();

        private void FillDataGridViewVisualSection(String tableName)
        {
            // SECTION_PERSON2 is filled through its typed table adapter instead of the join query.
            if (tableName == "SECTION_PERSON2")
            {
                button1_Click(null, null);
                return;
            }

            sectionBindingSource.DataMember = tableName;

            // The designer columns are discarded and one text column is built per dataset column,
            // so the grid follows the schema of each chosen table.
            dataGridView1.Columns.Clear();
            foreach (DataColumn col in vDBaseDataSet.Tables[tableName].Columns)
            {
                DataGridViewColumn dtGrid = new DataGridViewTextBoxColumn();
                dtGrid.Name = col.ColumnName;
                dtGrid.HeaderText = col.ColumnName;
                dtGrid.DataPropertyName = col.ColumnName;
                dataGridView1.Columns.Add(dtGrid);
            }

            {
                string cmd1 = "SELECT [SECTION].csNumero, [SECTION].T_SECTION, " + tableName + ".* FROM (" + tableName + " INNER JOIN [SECTION] ON " + tableName + ".nID = [SECTION].nID)";
                System.Data.Odbc.OdbcCommand cmd = new System.Data.Odbc.OdbcCommand();
                cmd.Connection = new System.Data.Odbc.OdbcConnection(Properties.Settings.Default.VDBaseConnectionString);
                cmd.CommandText = cmd1;

                System.Data.Odbc.OdbcDataAdapter tmp = new System.Data.Odbc.OdbcDataAdapter();
                tmp.SelectCommand = cmd;
                // The table is cleared first so that reselecting it does not add its rows again;
                // Fill matches the query's result columns to the table columns by name.
                vDBaseDataSet.Tables[tableName].Clear();
                tmp.Fill(vDBaseDataSet.Tables[tableName]);
            }
        }

        /// <summary>
        /// Follows the same steps as FillDataGridViewVisualSection, but loads the rows through the
        /// generated SECTION_PERSON2 adapter.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            sectionBindingSource.DataMember = "SECTION_PERSON2";

            dataGridView1.Columns.Clear();
            foreach (DataColumn col in vDBaseDataSet.SECTION_PERSON2.Columns)
            {
                DataGridViewColumn dtGrid = new DataGridViewTextBoxColumn();
                dtGrid.Name = col.ColumnName;
                dtGrid.HeaderText = col.ColumnName;
                dtGrid.DataPropertyName = col.ColumnName;
                dataGridView1.Columns.Add(dtGrid);
            }

            {
                VDBaseDataSetTableAdapters.SECTION_PERSON2TableAdapter s2 = new VDBaseDataSetTableAdapters.SECTION_PERSON2TableAdapter();
                vDBaseDataSet.SECTION_PERSON2.Clear();
                s2.Fill(vDBaseDataSet.SECTION_PERSON2);
            }
        }
    }
}
