/*
 * Reads the organization id from app settings into ClsPub.HOrgID, then picks a routine by the
 * first argument, and that routine's return value becomes the process exit code. Assembly runs
 * ClsSc_AssemblyBill through three steps: a product scan, then part scans, then a listing. The
 * later steps use the HInterID and bill number that the product scan returns. Report passes the
 * same listing to a ReportBase. User always returns 0, Assembly and Report return 1 when their
 * bill lookup fails, and a missing or unknown command gives 2.
 */
using System;
using System.Collections;
using System.Configuration;
using System.Data;
using gregn6Lib;
using Pub_Class;
using BLL;

namespace Example
{
    /// <summary>
    /// The start program: opens the user dialog, scans an assembly bill, or gives a bill's parts as a report.
    /// </summary>
    static class Program
    {
        [STAThread]
        static int Main(string[] args)
        {
            // as the program's login would
            ClsPub.HOrgID = ClsPub.isLong(ConfigurationManager.AppSettings["HOrgID"]);
            // With no arguments the switch gets an empty string, which matches no case, so the
            // usage text is printed.
            switch (args.Length == 0 ? "" : args[0])
            {
                case "user":
                    return User(args);
                case "assembly":
                    return Assembly(args);
                case "report":
                    return Report(args);
            }
            Console.WriteLine("usage: Example user [Czybm] | assembly <HBillType> <maker> <product barcode> <part barcode>... | report <HInterID> print|preview|export");
            return 2;
        }

        static int User(string[] args)
        {
            Xt_UserNew frm = new Xt_UserNew();
            // A second argument opens that Czybm in edit mode; without one the dialog adds a new
            // user and Czybm stays null.
            frm.InputMode = args.Length > 1 ? ClsPub.Enum_InputMode.iEdit : ClsPub.Enum_InputMode.iAdd;
            frm.Czybm = args.Length > 1 ? args[1] : null;
            frm.ShowDialog();
            return 0;
        }

        static int Assembly(string[] args)
        {
            ClsSc_AssemblyBill oBill = new ClsSc_AssemblyBill();
            string sICMOBillNo = "", sCPBarCode = "", sCPMaterName = "", sBillNo = "", sErrMsg = "";
            long lCPMaterID = 0, lInterID = 0;
            // Argument order is: args[1] bill type, args[2] maker, args[3] product barcode, and
            // args[4] onward part barcodes. When this call fails, only its reason is printed and
            // no part is scanned.
            if (!oBill.Get_Assembly_CPBarCode(args[3], args[1], ref sICMOBillNo, ref sCPBarCode, ref lCPMaterID, ref sCPMaterName, ref sBillNo, ref lInterID, ref sErrMsg))
            {
                Console.WriteLine(args[3] + ": " + sErrMsg);
                return 1;
            }
            // sErrMsg is printed on success too; it stays empty unless the call wrote to it.
            Console.WriteLine(args[3] + ": bill " + sBillNo + " (HInterID " + lInterID + "), " + sCPMaterName + ", " + sICMOBillNo + " " + sErrMsg);
            for (int i = 4; i < args.Length; i++)
            {
                // Cleared before each part so that a refusal message from the previous part is not
                // printed again for this one.
                sErrMsg = "";
                // Every part is linked to the bill found above (lInterID, sBillNo). A refused part
                // is reported but does not stop the loop or change the exit code.
                bool bLinked = oBill.Get_Assembly_PJBarCode(args[i], args[3], lInterID, sBillNo, args[2], 0, "", ref sErrMsg);
                Console.WriteLine(args[i] + ": " + (bLinked ? "linked" : sErrMsg));
            }
            // A null DataSet is treated as a bill without parts: the loop tests ds first, so it
            // prints " none" and reads no rows.
            DataSet ds = oBill.GetSc_AssemblyBill(lInterID, args[1], "", ref sErrMsg);
            Console.WriteLine("parts of " + sBillNo + ":" + (ds == null ? " none" : ""));
            for (int i = 0; ds != null && i < ds.Tables[0].Rows.Count; i++)
            {
                Console.WriteLine("  " + ds.Tables[0].Rows[i]["HBarCode"] + " " + ds.Tables[0].Rows[i]["HMaterName"]);
            }
            return 0;
        }

        static int Report(string[] args)
        {
            string sErr = "";
            // isLong turns a non-numeric id into 0. The bill type is passed empty here, while
            // Assembly passes args[1].
            DataSet ds = new ClsSc_AssemblyBill().GetSc_AssemblyBill(ClsPub.isLong(args[1]), "", "", ref sErr);
            if (ds == null)
            {
                Console.WriteLine("bill " + args[1] + " has no parts");
                return 1;
            }
            Hashtable t = new Hashtable();
            t["HBillNo"] = ds.Tables[0].Rows[0]["HBillNo"];
            IReport oReport = new ReportBase();
            oReport.InitReport(new GridppReportClass(), ds.Tables[0], "Sc_AssemblyBill", t);
            // Any third argument other than print or preview exports to XLS and prints whatever
            // GetPath returns.
            if (args[2] == "print")
            {
                oReport.Print(true);
            }
            else if (args[2] == "preview")
            {
                oReport.PrintPreview(true);
            }
            else
            {
                oReport.Export(GRExportType.gretXLS, false, false);
                Console.WriteLine(oReport.GetPath());
            }
            return 0;
        }
    }
}
