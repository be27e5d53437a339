// Stand-in: the gregn6Lib report engine (a Windows COM component), with only the members BLL calls.
// It renders nothing. A template is plain text: "Title=...", "Field=NAME" lines, and "SubReport=NAME"
// whose Title and Field lines follow up to "End". Generating raises FetchRecord, and each posted record
// BeforePostRecord, as the real engine does; Print and PrintPreview write the records to standard
// output, ExportDirect to the file name given plus the type's extension.
using System;
using System.Collections.Generic;
using System.IO;

namespace gregn6Lib
{
    public enum GRExportType { gretXLS }

    public delegate void _IGridppReportEvents_FetchRecordEventHandler();
    public delegate void _IGridppReportEvents_BeforePostRecordEventHandler();

    public class GridppReportClass : GridppReport
    {
    }

    public class GridppReport
    {
        List<GRField> fields = new List<GRField>();
        List<GRControl> controls = new List<GRControl>();
        List<object[]> records = new List<object[]>();

        public GridppReport()
        {
            DetailGrid = new GRDetailGrid();
            DetailGrid.Recordset = new GRRecordset(this);
        }

        public event _IGridppReportEvents_FetchRecordEventHandler FetchRecord;
        public event _IGridppReportEvents_BeforePostRecordEventHandler BeforePostRecord;
        public string Title { get; set; }
        public GRDetailGrid DetailGrid { get; private set; }

        /// <summary>
        /// Throws, naming the file, when the template is missing.
        /// </summary>
        public bool LoadFromFile(string FileName)
        {
            GridppReport report = this;
            foreach (string line in File.ReadAllLines(FileName))
            {
                string[] pair = line.Trim().Split(new char[] { '=' }, 2);
                if (pair[0] == "Title") report.Title = pair[1];
                if (pair[0] == "Field") report.fields.Add(new GRField(pair[1]));
                if (pair[0] == "SubReport")
                {
                    report = new GridppReport();
                    controls.Add(new GRControl(pair[1], report));
                }
                if (pair[0] == "End") report = this;
            }
            return true;
        }

        public GRField FieldByName(string Name)
        {
            return fields.Find(f => string.Equals(f.Name, Name, StringComparison.OrdinalIgnoreCase));
        }

        public GRControl ControlByName(string Name)
        {
            return controls.Find(c => c.Name == Name);
        }

        internal void Append()
        {
            fields.ForEach(f => f.Value = null);
        }

        internal void Post()
        {
            if (BeforePostRecord != null) BeforePostRecord();
            records.Add(fields.ConvertAll(f => f.Value).ToArray());
        }

        void Generate()
        {
            records.Clear();
            if (FetchRecord != null) FetchRecord();
            controls.ForEach(c => c.Report.Generate());
        }

        void Write(TextWriter w)
        {
            w.WriteLine(Title);
            w.WriteLine(string.Join("\t", fields.ConvertAll(f => f.Name)));
            records.ForEach(r => w.WriteLine(string.Join("\t", r)));
            controls.ForEach(c => c.Report.Write(w));
        }

        public void Print(bool ShowPrintDialog)
        {
            Generate();
            Write(Console.Out);
        }

        public void PrintPreview(bool ShowModal)
        {
            Generate();
            Write(Console.Out);
        }

        public void ExportDirect(GRExportType ExportType, string FileName, bool ShowOptionDlg, bool DoneOpen)
        {
            Generate();
            using (StreamWriter w = new StreamWriter(FileName + ".xls"))
            {
                Write(w);
            }
        }
    }

    public class GRField
    {
        public GRField(string Name)
        {
            this.Name = Name;
        }

        public string Name { get; private set; }
        public object Value { get; set; }
        public string AsString { set { Value = value; } }
        public DateTime AsDateTime { set { Value = value; } }
    }

    public class GRDetailGrid
    {
        public GRRecordset Recordset { get; internal set; }
    }

    public class GRRecordset
    {
        GridppReport report;

        internal GRRecordset(GridppReport Report)
        {
            report = Report;
        }

        public void Append()
        {
            report.Append();
        }

        public void Post()
        {
            report.Post();
        }
    }

    /// <summary>
    /// A sub-report control: here it is its own AsSubReport.
    /// </summary>
    public class GRControl
    {
        internal GRControl(string Name, GridppReport Report)
        {
            this.Name = Name;
            this.Report = Report;
        }

        public string Name { get; private set; }
        public GridppReport Report { get; private set; }
        public GRControl AsSubReport { get { return this; } }
    }
}
