/*
 * Checks ClsCN against the configured database: the ref forms report failures as null or false
 * with the database's message, and T-SQL exec calls and with(nolock) hints still run.
 */
using SQLHelper;
using Xunit;

namespace Tests
{
    public class ClsCNTests
    {
        ClsCN oCn = new ClsCN();

        [Fact]
        public void RefFormsGiveNullOrFalseAndTheMessage()
        {
            string sErr = "";
            Assert.Null(oCn.RunProcReturn("select * from no_such_table", "t", ref sErr));
            Assert.Contains("no_such_table", sErr);
            sErr = "";
            Assert.False(oCn.RunProc("delete from no_such_table", ref sErr));
            Assert.Contains("no_such_table", sErr);
        }

        [Fact]
        public void ExecAndNolockReachPostgreSql()
        {
            // SqlServerCommand turns the exec into a select from the function. The expected names
            // come from seeded rows: product P003 and organization 1.
            Assert.Equal("装配成品", oCn.RunProcReturn("exec h_p_Sc_AssemblyBill_CPBarCode 'P003'", "t").Tables[0].Rows[0]["HCPMaterName"]);
            Assert.Equal("总部", oCn.RunProcReturn("select * from Xt_ORGANIZATIONS with(nolock) where HItemID=1", "t").Tables[0].Rows[0]["HName"]);
        }
    }
}
