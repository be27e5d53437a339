/*
 * Wraps one GridppReport template and feeds it records, either from a DataTable set by the caller
 * or from a stored procedure run with positional parameters, and then previews, prints or exports
 * it. The record source is chosen each time the report asks for records, so Dt, or spName and
 * parameterValues, must be set before preview, print or export. When IsDate is on, the FirstDate
 * and LastDate fields are written each time a record is about to be posted. Both dates default to
 * today at the time the instance is created.
 */
using System;
using System.Data;
using gregn6Lib;
using Pub_Class;
using SQLHelper;

namespace BLL
{
    class ReportCls
    {
        public DataTable Dt
        {
            get { return _Dt; }
            set { _Dt = value; }
        }
        private object[] _parameterValues;
        private DataTable _Dt;

        public string spName
        {
            get
            {
                return _spName;
            }
            set
            {
                _spName = value;
            }
        }

        private string _spName = string.Empty;


        public object[] parameterValues
        {
            get
            {
                return _parameterValues;
            }
            set
            {
                _parameterValues = value;
            }
        }

        public bool IsDate
        {
            get
            {
                return _IsDate;
            }
            set
            {
                _IsDate = value;
            }
        }
        public DateTime FirstDate
        {
            get
            {
                return _FirstDate;
            }
            set
            {
                _FirstDate = value;
            }
        }
        public DateTime LastDate
        {
            get
            {
                return _LastDate;
            }
            set
            {
                _LastDate = value;
            }
        }
        private bool _IsDate = false;
        private DateTime _FirstDate = DateTime.Today;
        private DateTime _LastDate = DateTime.Today;
        /// <summary>
        /// Created with the instance; the constructor loads the template into it, so every other
        /// member works on that loaded report.
        /// </summary>
        GridppReport Report = new GridppReport();

        /// <summary>
        /// Loads report\FileName.grf from the application base folder and joins the handlers: the
        /// records come from Dt when it is set, else from the stored procedure.
        /// </summary>
        public ReportCls(string FileName)
        {
            Report.LoadFromFile(AppDomain.CurrentDomain.SetupInformation.ApplicationBase + @"report\" + FileName + ".grf");
            // The Dt check runs inside the handler rather than at construction, so a Dt assigned
            // after the constructor is still used.
            Report.FetchRecord += delegate
            {
                if (_Dt == null)
                {
                    ReportFetchRecord();
                }
                else
                {
                    ReportFetchRecordByDataTable();
                }
            };
            Report.BeforePostRecord += ReportBeforePostRecord;
        }

        
        #region ReportBeforePostRecord
        public void ReportBeforePostRecord()
        {
            if (_IsDate)
            {
                Report.FieldByName("FirstDate").AsDateTime = _FirstDate;
                Report.FieldByName("LastDate").AsDateTime = _LastDate;
            }
        }
        #endregion
        #region ReportFetchRecord
        public void ReportFetchRecord()
        {
            // The procedure runs as "exec spName @p0,@p1...", one parameter for each value.
            string sSQL = "exec " + _spName;
            // On this path parameterValues must not be null; an empty array gives just "exec
            // spName" with no parameters.
            for (int i = 0; i < _parameterValues.Length; i++)
            {
                sSQL += (i == 0 ? " @p" : ",@p") + i;
            }
            Utility.FillRecordToReport(Report, new ClsCN().RunProcReturn(sSQL, _spName, _parameterValues).Tables[0]);
        }
        #endregion
       
        public void ReportFetchRecordByDataTable()
        {
           Utility.FillRecordToReport(Report,Dt);
           // Dt is disposed after each fill but stays assigned, so any later fetch still takes
           // this path with the same table.
           Dt.Dispose();

        }


        #region ReportPreview


        public void ReportPreview()
        {
            Report.PrintPreview(true);
        }
        #endregion

        #region ReportPrint
        public void ReportPrint()
        {
            Report.Print(true);
        }
        #endregion

        #region ReportExport
        public void ReportExport()
        {
            // Exports in XLS format, passing the report title as the file name argument.
            Report.ExportDirect(GRExportType.gretXLS, Report.Title, false, true);
        }
        #endregion


    }
}
