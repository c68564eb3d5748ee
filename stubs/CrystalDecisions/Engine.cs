// Stand-in for Crystal Reports' report engine (CrystalDecisions.CrystalReports.Engine),
// a renderer that can't be had here. It keeps the report's data, formula texts and print
// settings so that the screens run; it lays out nothing and sends nothing to a printer.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    /// <summary>A report: its data, formula fields, objects and print options.</summary>
    public class ReportDocument : IDisposable
    {
        /// <summary>The .rpt file the report was loaded from.</summary>
        public string FileName { get; private set; }

        /// <summary>A copy of the data last given with <see cref="SetDataSource"/>.</summary>
        public object DataSource { get; private set; }

        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public PrintOptions PrintOptions { get; } = new PrintOptions();

        /// <summary>Takes the report file's path (the layout itself is not read).</summary>
        public void Load(string filename)
        {
            if (!File.Exists(filename))
                throw new FileNotFoundException("Load report failed.", filename);
            FileName = filename;
        }

        /// <summary>Takes a copy of the report's data (a DataSet, a DataTable or a list), as the renderer does.</summary>
        public void SetDataSource(object dataSet)
        {
            DataSource = dataSet is DataSet ds ? ds.Copy() : dataSet is DataTable dt ? dt.Copy() : dataSet;
        }

        public void Refresh()
        {
        }

        /// <summary>No printer is driven here: printing is a stand-in that does nothing.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
        }

        /// <summary>Writes the formula texts and the data rows as plain text to the file.</summary>
        public void ExportToDisk(ExportFormatType formatType, string fileName)
        {
            using (var w = new StreamWriter(fileName))
            {
                foreach (var f in DataDefinition.FormulaFields)
                    w.WriteLine(f.Name + "=" + f.Text);
                var t = GlavnaTabela();
                if (t == null) return;
                w.WriteLine(string.Join("\t", t.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
                foreach (DataRow r in t.Rows)
                    w.WriteLine(string.Join("\t", r.ItemArray));
            }
        }

        /// <summary>The first table of the data, which the viewer shows.</summary>
        internal DataTable GlavnaTabela()
        {
            if (DataSource is DataTable dt) return dt;
            if (DataSource is DataSet ds && ds.Tables.Count > 0) return ds.Tables[0];
            return null;
        }

        public void Dispose()
        {
            DataSource = null;
        }
    }

    /// <summary>The base of the typed reports that are compiled into the program.</summary>
    public class ReportClass : ReportDocument
    {
        /// <summary>The name of the report's embedded .rpt resource.</summary>
        public virtual string ResourceName { get; set; }
    }

    public class DataDefinition
    {
        public FormulaFieldDefinitions FormulaFields { get; } = new FormulaFieldDefinitions();
    }

    /// <summary>
    /// The report's formula fields, by name or by position. The layout is not read, so a field
    /// is made the first time it is named.
    /// </summary>
    public class FormulaFieldDefinitions : IEnumerable<FormulaFieldDefinition>
    {
        private readonly List<FormulaFieldDefinition> polja = new List<FormulaFieldDefinition>();

        public FormulaFieldDefinition this[string name]
        {
            get
            {
                var f = polja.FirstOrDefault(p => p.Name == name);
                if (f == null) polja.Add(f = new FormulaFieldDefinition(name));
                return f;
            }
        }

        public FormulaFieldDefinition this[int index]
        {
            get
            {
                while (polja.Count <= index) polja.Add(new FormulaFieldDefinition("Formula" + polja.Count));
                return polja[index];
            }
        }

        public IEnumerator<FormulaFieldDefinition> GetEnumerator() => polja.GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class FormulaFieldDefinition
    {
        public FormulaFieldDefinition(string name) { Name = name; }
        public string Name { get; }
        /// <summary>The formula's text, e.g. a quoted caption.</summary>
        public string Text { get; set; } = "";
    }

    public class ReportDefinition
    {
        public ReportObjects ReportObjects { get; } = new ReportObjects();
    }

    /// <summary>The report's objects by name, made the first time they are named.</summary>
    public class ReportObjects
    {
        private readonly Dictionary<string, ReportObject> objekti = new Dictionary<string, ReportObject>();

        public ReportObject this[string name]
        {
            get
            {
                if (!objekti.TryGetValue(name, out var o)) objekti[name] = o = new ReportObject(name);
                return o;
            }
        }
    }

    public class ReportObject
    {
        public ReportObject(string name) { Name = name; }
        public string Name { get; }
        public ObjectFormat ObjectFormat { get; } = new ObjectFormat();
    }

    public class ObjectFormat
    {
        public bool EnableSuppress { get; set; }
    }

    public class PrintOptions
    {
        public string PrinterName { get; set; } = "";
        public PaperOrientation PaperOrientation { get; set; } = PaperOrientation.DefaultPaperOrientation;
    }
}
