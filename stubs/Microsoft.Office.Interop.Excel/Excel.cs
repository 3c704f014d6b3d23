// Stand-in of the Excel interop assembly (Microsoft.Office.Interop.Excel): Excel is not here. Only the members the
// node-load import (016) calls. Opening a workbook reads the file with ExcelDataReader (.xlsx, .xls); a cell's
// Value2 is what Excel gives there: a number as a double (a date as its serial number), a text as a string, a
// boolean as a bool, an empty cell as null. Rows and columns are numbered from 1, as in Excel.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using ExcelDataReader;

namespace Microsoft.Office.Interop.Excel
{
    public delegate void AppEvents_WorkbookOpenEventHandler(Workbook Wb);

    /// <summary>The Excel application: its open workbooks.</summary>
    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks(this);
        }

        public bool Visible { get; set; }

        public Workbooks Workbooks { get; private set; }

        /// <summary>Raised for each workbook opened in this application.</summary>
        public event AppEvents_WorkbookOpenEventHandler WorkbookOpen;

        /// <summary>Closes the open workbooks (without saving: this stand-in never writes).</summary>
        public void Quit()
        {
            foreach (Workbook wb in new List<Workbook>(Workbooks.Ouverts))
                wb.Close(false);
        }

        internal void OnWorkbookOpen(Workbook wb)
        {
            if (WorkbookOpen != null)
                WorkbookOpen(wb);
        }
    }

    public class Workbooks
    {
        private readonly Application _app;
        internal readonly List<Workbook> Ouverts = new List<Workbook>();

        internal Workbooks(Application app)
        {
            _app = app;
        }

        /// <summary>Reads every sheet of the file.</summary>
        public Workbook Open(string Filename)
        {
            Workbook wb = new Workbook(this);
            using (FileStream stream = File.Open(Filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    Worksheet ws = new Worksheet(reader.Name);
                    int ligne = 0;
                    while (reader.Read())
                    {
                        ligne++;
                        for (int colonne = 0; colonne < reader.FieldCount; colonne++)
                        {
                            object valeur = reader.GetValue(colonne);
                            if (valeur is DateTime)
                                valeur = ((DateTime)valeur).ToOADate();
                            if (valeur != null)
                                ws.Valeurs[new KeyValuePair<int, int>(ligne, colonne + 1)] = valeur;
                        }
                    }
                    wb.Sheets.Feuilles.Add(ws);
                } while (reader.NextResult());
            }
            Ouverts.Add(wb);
            _app.OnWorkbookOpen(wb);
            return wb;
        }
    }

    public class Workbook
    {
        private readonly Workbooks _workbooks;

        internal Workbook(Workbooks workbooks)
        {
            _workbooks = workbooks;
            Sheets = new Sheets();
        }

        public Sheets Sheets { get; private set; }

        public void Close(object SaveChanges = null)
        {
            _workbooks.Ouverts.Remove(this);
        }
    }

    /// <summary>The sheets of a workbook, in their order.</summary>
    public class Sheets : IEnumerable
    {
        internal readonly List<Worksheet> Feuilles = new List<Worksheet>();

        public IEnumerator GetEnumerator()
        {
            return Feuilles.GetEnumerator();
        }
    }

    public class Worksheet
    {
        internal readonly Dictionary<KeyValuePair<int, int>, object> Valeurs = new Dictionary<KeyValuePair<int, int>, object>();

        internal Worksheet(string name)
        {
            Name = name;
            Cells = new Range(this, 0, 0);
        }

        public string Name { get; set; }

        /// <summary>All the cells of the sheet; Cells[row, column] is one cell.</summary>
        public Range Cells { get; private set; }
    }

    public class Range
    {
        private readonly Worksheet _feuille;
        private readonly int _ligne;
        private readonly int _colonne;

        internal Range(Worksheet feuille, int ligne, int colonne)
        {
            _feuille = feuille;
            _ligne = ligne;
            _colonne = colonne;
        }

        /// <summary>The cell at RowIndex, ColumnIndex (from 1), as a Range.</summary>
        public object this[object RowIndex, object ColumnIndex]
        {
            get { return new Range(_feuille, Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)); }
        }

        public object Value2
        {
            get
            {
                object valeur;
                return _feuille.Valeurs.TryGetValue(new KeyValuePair<int, int>(_ligne, _colonne), out valeur) ? valeur : null;
            }
        }
    }
}
