/*
 * Checks whether a barcode exists in Gy_BarCodeBill with one parameterized query, returning true
 * when at least one row matches.
 */
using System.Data;
using SQLHelper;

namespace DAL
{
    /// <summary>
    /// 条码档案
    /// </summary>
    public class ClsGy_BarCodeBill_View
    {
        /// <summary>
        /// 条码是否在条码档案中
        /// </summary>
        public bool GetInfoByNumber_View(string HBarCode)
        {
            DataSet ds = new ClsCN().RunProcReturn("select * from Gy_BarCodeBill where HBarCode=@p0", "Gy_BarCodeBill", HBarCode);
            return ds.Tables[0].Rows.Count != 0;
        }
    }
}
