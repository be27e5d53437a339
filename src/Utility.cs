using System.Data;
using gregn6Lib;

namespace BLL
{
    public class Utility
    {
        /// <summary>
        /// Appends each row to the report's records: each column's value goes into the field of the
        /// same name, where the report has one, and the record is posted.
        /// </summary>
        public static void FillRecordToReport(GridppReport Report, IDataReader Dr)
        {
            while (Dr.Read())
            {
                Report.DetailGrid.Recordset.Append();
                for (int i = 0; i < Dr.FieldCount; i++)
                {
                    var oField = Report.FieldByName(Dr.GetName(i));
                    if (oField != null)
                    {
                        oField.Value = Dr.GetValue(i);
                    }
                }
                Report.DetailGrid.Recordset.Post();
            }
        }

        public static void FillRecordToReport(GridppReport Report, DataTable Dt)
        {
            FillRecordToReport(Report, Dt.CreateDataReader());
        }
    }
}
