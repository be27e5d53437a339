/*
 * Checks ClsSc_AssemblyBill against the configured database. ScanProduct keeps the bill number and
 * HInterID returned by the product scan in fields; ScanPart and Parts then use them, so each test
 * scans a product first. The tests rely on product barcodes P001 to P003, part barcodes C001 to
 * C003 and the Sc_AssemblyBill bill type already being present, with X999 known to no table.
 */
using System.Data;
using System.Linq;
using BLL;
using SQLHelper;
using Xunit;

namespace Tests
{
    public class AssemblyBillTests
    {
        ClsSc_AssemblyBill oBill = new ClsSc_AssemblyBill();
        long lInterID;
        string sBillNo, sErrMsg;

        public AssemblyBillTests()
        {
            // xUnit builds a new instance for every test, so each test starts with no assembly
            // bills; detail rows are deleted before header rows.
            ClsCN oCn = new ClsCN();
            oCn.RunProc("delete from Sc_AssemblyBillSub");
            oCn.RunProc("delete from Sc_AssemblyBillMain");
        }

        /// <summary>
        /// sErrMsg is reset so that a message is never left over from an earlier scan.
        /// </summary>
        bool ScanProduct(string sCode, string sBillType = "Sc_AssemblyBill")
        {
            string sICMOBillNo = "", sCPBarCode = "", sCPMaterName = "";
            long lCPMaterID = 0;
            sErrMsg = "";
            return oBill.Get_Assembly_CPBarCode(sCode, sBillType, ref sICMOBillNo, ref sCPBarCode, ref lCPMaterID, ref sCPMaterName, ref sBillNo, ref lInterID, ref sErrMsg);
        }

        bool ScanPart(string sCode, string sProduct = "P001")
        {
            sErrMsg = "";
            return oBill.Get_Assembly_PJBarCode(sCode, sProduct, lInterID, sBillNo, "maker", 0, "", ref sErrMsg);
        }

        /// <summary>
        /// Returns null when the bill has no parts, rather than an empty array.
        /// </summary>
        string[] Parts(long lID)
        {
            string sErr = "";
            DataSet ds = oBill.GetSc_AssemblyBill(lID, "Sc_AssemblyBill", "", ref sErr);
            return ds == null ? null : ds.Tables[0].Rows.Cast<DataRow>().Select(dr => (string)dr["HBarCode"]).ToArray();
        }

        [Fact]
        public void ProductScanStartsNewBillThenContinuesIt()
        {
            Assert.True(ScanProduct("P001"));
            Assert.StartsWith("ZP", sBillNo);
            long lNewID = lInterID;
            string sNewNo = sBillNo;
            Assert.True(ScanPart("C001"));
            // Clearing the kept id and number shows that the second scan finds the existing bill
            // in the database instead of starting a new one.
            lInterID = 0;
            sBillNo = "";
            Assert.True(ScanProduct("P001"));
            Assert.Equal(lNewID, lInterID);
            Assert.Equal(sNewNo, sBillNo);
        }

        [Fact]
        public void ProductScanRefusesLinkedPartAndInvalidBarcode()
        {
            ScanProduct("P001");
            ScanPart("C001");
            // A barcode already linked as a part is refused as a product, and the message names
            // the bill that holds it.
            Assert.False(ScanProduct("C001"));
            Assert.Contains(sBillNo, sErrMsg);
            Assert.False(ScanProduct("X999"));
            Assert.Equal("无效条码", sErrMsg);
            Assert.False(ScanProduct("P003", "NoSuchType"));
            // This is the exact text that ClsPub's bill-type lookup builds for an unknown type.
            Assert.Equal("单据类型不存在：NoSuchType", sErrMsg);
        }

        [Fact]
        public void PartScanLinksPartIntoBill()
        {
            ScanProduct("P001");
            Assert.True(ScanPart("C002"));
            Assert.Equal(new[] { "C002" }, Parts(lInterID));
        }

        [Fact]
        public void PartScanRefusals()
        {
            ScanProduct("P001");
            // A part barcode equal to the product barcode is refused.
            Assert.False(ScanPart("P001"));
            Assert.Equal("所扫描配件条码与成品条码不允许相同！", sErrMsg);
            ScanPart("C001");
            Assert.False(ScanPart("C001"));
            Assert.Contains(sBillNo, sErrMsg);
            Assert.False(ScanPart("X999"));
            Assert.Equal("无效条码", sErrMsg);
        }

        [Fact]
        public void ListGivesPartsInOrderOrNullWhenNone()
        {
            ScanProduct("P002");
            Assert.Null(Parts(lInterID));
            ScanPart("C003", "P002");
            ScanPart("C001", "P002");
            // Parts come back in scan order: C003 comes before C001 even though C001 sorts first.
            Assert.Equal(new[] { "C003", "C001" }, Parts(lInterID));
        }

        [Fact]
        public void RemovePartLeavesOthers()
        {
            ScanProduct("P001");
            ScanPart("C001");
            ScanPart("C002");
            string sErr = "";
            // Removal is by HInterID and part barcode, and the bill's other parts stay.
            Assert.True(oBill.set_DelSc_AssemblyBill(lInterID, "C001", ref sErr));
            Assert.Equal(new[] { "C002" }, Parts(lInterID));
        }
    }
}
