/*
 * Tests the report classes by writing small .grf templates into the report folder under the base
 * directory, then reading back what the reports export or print. Template lines give a title, the
 * field columns and, between SubReport= and End, nested sections. Rows come from a DataTable or a
 * reader built by Parts, and a Hashtable adds values that every record shows. Exported output is
 * expected as the title, a tab-separated header line, then one line per record.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using BLL;
using gregn6Lib;
using SQLHelper;
using Xunit;

namespace Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Fixed first and last dates that the dates test copies onto every record.
        /// </summary>
        static readonly DateTime dFirst = new DateTime(2026, 1, 1), dLast = new DateTime(2026, 1, 31);

        /// <summary>
        /// Overwrites any earlier template of the same name, so each test starts from its own
        /// layout.
        /// </summary>
        static void Template(string sName, params string[] lines)
        {
            Directory.CreateDirectory(AppDomain.CurrentDomain.BaseDirectory + "report");
            File.WriteAllLines(AppDomain.CurrentDomain.BaseDirectory + "report/" + sName + ".grf", lines);
        }

        /// <summary>
        /// Every row gets the maker text "from row", so a test can show that a Hashtable value
        /// replaces a column of the same name.
        /// </summary>
        static DataTable Parts(params string[] codes)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("HBarCode");
            dt.Columns.Add("HMaker");
            foreach (string s in codes)
            {
                dt.Rows.Add(s, "from row");
            }
            return dt;
        }

        /// <summary>
        /// Exports as XLS, then reads back the file at the report's GetPath.
        /// </summary>
        static string[] Exported(IReport rpt)
        {
            rpt.Export(GRExportType.gretXLS, false, false);
            return File.ReadAllLines(rpt.GetPath());
        }

        [Fact]
        public void ReportBaseFromReaderSetsTableValuesOnEveryRecord()
        {
            Template("T_Reader", "Title=T_Reader", "Field=HBarCode", "Field=HMaker");
            IReport rpt = new ReportBase();
            // HMaker is both a column and a Hashtable key, and the expected lines show the
            // Hashtable value on both records, not "from row".
            rpt.InitReport(new GridppReportClass(), Parts("C001", "C002").CreateDataReader(), "T_Reader", new Hashtable { { "HMaker", "张三" } });
            Assert.Equal(new[] { "T_Reader", "HBarCode\tHMaker", "C001\t张三", "C002\t张三" }, Exported(rpt));
            // A missing template must throw FileNotFoundException, and its message must name the
            // .grf file it looked for.
            Assert.Contains("T_None.grf", Assert.Throws<FileNotFoundException>(() => rpt.InitReport(new GridppReportClass(), Parts(), "T_None", null)).Message);
        }

        [Fact]
        public void ReportBaseFromDataTablePrintsRecords()
        {
            Template("T_Table", "Title=T_Table", "Field=HBarCode", "Field=HBillNo");
            IReport rpt = new ReportBase();
            // HBillNo is not a table column, so it can only come from the Hashtable.
            rpt.InitReport(new GridppReportClass(), Parts("C003"), "T_Table", new Hashtable { { "HBillNo", "ZP1" } });
            // Print writes to the console, so output is captured and stdout restored before
            // asserting.
            TextWriter stdout = Console.Out;
            StringWriter printed = new StringWriter();
            Console.SetOut(printed);
            rpt.Print(false);
            Console.SetOut(stdout);
            // Carriage returns are stripped so the check holds whatever line ending the writer
            // uses.
            Assert.Equal("T_Table\nHBarCode\tHBillNo\nC003\tZP1\n", printed.ToString().Replace("\r", ""));
        }

        [Fact]
        public void SubReportsFilledInOrderQueued()
        {
            Template("T_Main", "Title=T_Main", "Field=HBarCode", "SubReport=Sub1", "Title=Sub1", "Field=HBarCode", "Field=HMaker", "End",
                "SubReport=Sub2", "Title=Sub2", "Field=HBarCode", "End");
            IReport rpt = new ReportBase();
            rpt.InitReport(new GridppReportClass(), Parts("P001"), "T_Main", null);
            rpt.SubReport("Sub1", Parts("C001", "C002").CreateDataReader(), new Hashtable { { "HMaker", "王五" } });
            rpt.SubReport("Sub2", Parts("C003").CreateDataReader(), null);
            // The main section comes first, then each sub-report in the order SubReport was
            // called; Sub2 gets no table and adds no column.
            Assert.Equal(new[] { "T_Main", "HBarCode", "P001", "Sub1", "HBarCode\tHMaker", "C001\t王五", "C002\t王五", "Sub2", "HBarCode", "C003" }, Exported(rpt));
        }

        [Fact]
        public void ReportClsFromTablePutsDatesOnEveryRecord()
        {
            Template("T_Dates", "Title=T_Dates", "Field=HBarCode", "Field=FirstDate", "Field=LastDate");
            ReportCls rpt = new ReportCls("T_Dates") { Dt = Parts("C001", "C002"), IsDate = true, FirstDate = dFirst, LastDate = dLast };
            rpt.ReportExport();
            // The dates are expected as DateTime.ToString output under the current culture.
            string sDates = "\t" + dFirst + "\t" + dLast;
            Assert.Equal(new[] { "T_Dates", "HBarCode\tFirstDate\tLastDate", "C001" + sDates, "C002" + sDates }, File.ReadAllLines("T_Dates.xls"));
        }

        [Fact]
        public void ReportClsFromProcedure()
        {
            ClsCN oCn = new ClsCN();
            // Rows for HInterID 900 are removed first, sub rows before their main row, so reruns
            // start from the same data.
            oCn.RunProc("delete from Sc_AssemblyBillSub where HInterID=900");
            oCn.RunProc("delete from Sc_AssemblyBillMain where HInterID=900");
            oCn.RunProc("insert into Sc_AssemblyBillMain (HInterID,HBillNo,HCPBarCode) values (900,'ZP900','P003')");
            oCn.RunProc("insert into Sc_AssemblyBillSub (HInterID,HBarCode,HMaterID) values (900,'C005',3),(900,'C006',4)");
            Template("T_Proc", "Title=T_Proc", "Field=HBillNo", "Field=HBarCode", "Field=HMaterName");
            // The procedure gets the interior id as a long, and ReportExport writes T_Proc.xls in
            // the current directory.
            ReportCls rpt = new ReportCls("T_Proc") { spName = "h_p_Sc_AssemblyBillList", parameterValues = new object[] { 900L } };
            rpt.ReportExport();
            // Material names are looked up by the procedure from HMaterID 3 and 4.
            Assert.Equal(new[] { "T_Proc", "HBillNo\tHBarCode\tHMaterName", "ZP900\tC005\t外壳", "ZP900\tC006\t电源" }, File.ReadAllLines("T_Proc.xls"));
        }
    }
}
