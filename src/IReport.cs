/*
 * Declares the contract for a GridppReport wrapper: load it from a file with an IDataReader or
 * DataTable source plus a Hashtable, supply records and per-record fields, then print, preview or
 * export it.
 */
using System;
using System.Windows.Forms;
using gregn6Lib;
using System.Collections;
using System.Data;
using Pub_Class;
using DAL;
using SQLHelper;

namespace BLL
{
    #region 接口定义
    public interface IReport
    {
        void MainReport(GridppReport Report, string FileName);

        void SubReport(string Name, IDataReader Dr, Hashtable t);

        object InitReport(GridppReport Report, IDataReader Dr, string FileName, Hashtable t);
        object InitReport(GridppReport Report, DataTable Dt, string FileName, Hashtable t);

        void BeforePostRecord();

        void FetchRecord();
        void FetchRecordDataTable();
        void Print(bool ShowPrintDialg);

        void PrintPreview(bool ShowModal);

        void Export(GRExportType type, bool ShowOptionDlg, bool DoneOpen);

        string GetPath();

        Object GetReport();

    }
    #endregion
}
