/*
 * Wraps a gregn6Lib report. It loads a .grf template from the application's report folder and
 * fills records from a data reader or a DataTable through the FetchRecord event. A table of values
 * is written onto each record in BeforePostRecord. Sub-reports share one list and one running
 * index, which each sub-report fetch moves forward, so the order of SubReport calls must match the
 * order in which they are fetched. InitReport must run before SubReport, because MainReport
 * creates that list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using gregn6Lib;
using System.Windows.Forms;

namespace BLL
{
    [Serializable]
    public class ReportBase : IReport
    {
        /// <summary>
        /// Replaced by the report passed to MainReport.
        /// </summary>
        GridppReport GRReport = new GridppReportClass();
        IDataReader Dr;
        System.Data.DataTable Dt;
        /// <summary>
        /// Keys are field names and values are written as text onto every main-report record.
        /// </summary>
        Hashtable t = new Hashtable();
        IList<subRpt> subRptList = null;
        /// <summary>
        /// Sub-report most recently fetched. It stays null until the first rpt_FetchRecord, and
        /// rpt_BeforePostRecord reads it.
        /// </summary>
        subRpt _subRpt = null;
        /// <summary>
        /// Index in subRptList of the next sub-report to fill. Only rpt_FetchRecord changes it,
        /// adding one per call.
        /// </summary>
        int subRptIndex = 0;
        public class subRpt
        {
            GridppReport report;
            IDataReader dr;
            Hashtable t1;
            public subRpt(GridppReport Report, IDataReader Dr, Hashtable t)
            {
                this.Report = Report;
                this.Dr = Dr;
                this.t = t;
            }
            public GridppReport Report
            {
                get { return report; }
                set { report = value; }
            }
            public IDataReader Dr
            {
                get { return dr; }
                set { dr = value; }
            }
            public Hashtable t
            {
                get { return t1; }
                set { t1 = value; }
            }
        }
        public void MainReport(gregn6Lib.GridppReport Report, string FileName)
        {
            // A new list per load drops any sub-reports queued before.
            subRptList = new List<subRpt>();
            GRReport = Report;
            // FileName "Invoice" gives ApplicationBase + "report\Invoice.grf", so the path relies
            // on ApplicationBase's own trailing separator.
            GRReport.LoadFromFile(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"report\" + FileName + ".grf");
        }
        public object InitReport(GridppReport Report, IDataReader Dr, string FileName, Hashtable t)
        {
            this.Dr = Dr;
            return InitReport(Report, FileName, t, FetchRecord);
        }

        public object InitReport(GridppReport Report, System.Data.DataTable Dt, string FileName, Hashtable t)
        {
            this.Dt = Dt;
            return InitReport(Report, FileName, t, FetchRecordDataTable);
        }

        /// <summary>
        /// Loads the template, keeps the table of values set on every record, and joins the fetch
        /// handler given and BeforePostRecord to the report's events.
        /// </summary>
        private object InitReport(GridppReport Report, string FileName, Hashtable t, _IGridppReportEvents_FetchRecordEventHandler Fetch)
        {
            MainReport(Report, FileName);
            this.t = t;
            GRReport.FetchRecord += Fetch;
            GRReport.BeforePostRecord += new _IGridppReportEvents_BeforePostRecordEventHandler(BeforePostRecord);
            return GRReport;
        }

        /// <summary>
        /// Queues the named sub-report with its reader and values; the engine fetches the
        /// sub-reports in the order they are queued.
        /// </summary>
        public void SubReport(string Name, IDataReader Dr, Hashtable t)
        {
            // Hooks the inner report of the named sub-report control. The key must name a control
            // in the loaded template.
            subRpt oSubRpt = new subRpt(GRReport.ControlByName(Name).AsSubReport.Report, Dr, t);
            subRptList.Add(oSubRpt);
            oSubRpt.Report.FetchRecord += new _IGridppReportEvents_FetchRecordEventHandler(rpt_FetchRecord);
            oSubRpt.Report.BeforePostRecord += new _IGridppReportEvents_BeforePostRecordEventHandler(rpt_BeforePostRecord);
        }

        public void rpt_BeforePostRecord()
        {
            if (_subRpt.t != null)
            {
                foreach (DictionaryEntry d in _subRpt.t)
                {
                    // Each key must name a field in the sub-report, and its value's ToString
                    // becomes the field text.
                    _subRpt.Report.FieldByName(d.Key.ToString()).AsString = d.Value.ToString();
                }
            }
        }

        public void rpt_FetchRecord()
        {
            // The list indexer throws ArgumentOutOfRangeException once there are more fetches than
            // queued sub-reports.
            _subRpt = subRptList[subRptIndex];
            BLL.Utility.FillRecordToReport(_subRpt.Report, _subRpt.Dr);
            subRptIndex++;
        }

        public void BeforePostRecord()
        {
            if (t != null)
            {
                foreach (DictionaryEntry d in t)
                {
                    // Runs after the fetch handler fills a record, so these values overwrite any
                    // same-named fields read from the data.
                    GRReport.FieldByName(d.Key.ToString()).AsString = d.Value.ToString();
                }
            }
        }
        public void FetchRecord()
        {
            Utility.FillRecordToReport(GRReport, Dr);
        }

        public void FetchRecordDataTable()
        {
            Utility.FillRecordToReport(GRReport, Dt);
        }

        public void Print(bool ShowPrintDialg)
        {
            GRReport.Print(ShowPrintDialg);
        }

        public void PrintPreview(bool ShowModal)
        {
            GRReport.PrintPreview(ShowModal);
        }

        public void Export(GRExportType type, bool ShowOptionDlg, bool DoneOpen)
        {
            // The export is named after the report's Title.
            GRReport.ExportDirect(type, GRReport.Title, ShowOptionDlg, DoneOpen);
        }

        public string GetPath()
        {
            // Only builds a path and does not export: Title "Sales" gives CurrentDirectory +
            // "\Sales.xls".
            return System.Environment.CurrentDirectory + "\\" + GRReport.Title + ".xls";
        }

        public object GetReport()
        {
            return GRReport;
        }
    }
}
