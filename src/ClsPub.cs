/*
 * Gathers shared helpers: value conversions that fall back to defaults, the stored form of a
 * password, and allocation of bill ids and bill numbers. Allocation reads counters from the
 * Gy_BillType row for a bill type and writes the incremented value back. An unknown bill type
 * returns 0 or "" with the reason in sErr, while database errors are thrown.
 */
using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using SQLHelper;

namespace Pub_Class
{
    public class ClsPub
    {
        /// <summary>
        /// 录入状态
        /// </summary>
        public enum Enum_InputMode
        {
            iAdd,
            iEdit
        }

        /// <summary>
        /// 执行返回信息
        /// </summary>
        public static string sExeReturnInfo = "";

        /// <summary>
        /// 当前组织，登录时设置
        /// </summary>
        public static long HOrgID;

        public static string isStrNull(object oValue)
        {
            // Both null and DBNull become "".
            return Convert.ToString(oValue);
        }

        public static long isLong(object oValue)
        {
            long lValue;
            // Any failed parse, such as null, "", "4.0", "12a" or a number past the long range,
            // leaves 0; "42" gives 42.
            long.TryParse(Convert.ToString(oValue), out lValue);
            return lValue;
        }

        #region 密码存储形式
        /// <summary>
        /// 密码的存储形式（SHA-256，十六进制）
        /// </summary>
        public static string StrToPsd(string sPsd)
        {
            byte[] bHash = SHA256.Create().ComputeHash(Encoding.UTF8.GetBytes(sPsd));
            // The 32-byte hash becomes 64 uppercase hex digits once the dashes that BitConverter
            // puts between bytes are removed.
            return BitConverter.ToString(bHash).Replace("-", "");
        }
        #endregion

        #region 单据内码和单据号
        /// <summary>
        /// 单据类型，不存在时返回null并给出原因
        /// </summary>
        private static DataRow GetBillType(string HBillType, ref string sErr)
        {
            DataSet ds = new ClsCN().RunProcReturn("select * from Gy_BillType where HBillType=@p0", "Gy_BillType", HBillType);
            if (ds.Tables[0].Rows.Count == 0)
            {
                sErr = "单据类型不存在：" + HBillType;
                return null;
            }
            return ds.Tables[0].Rows[0];
        }

        /// <summary>
        /// 新单据内码
        /// </summary>
        public static long CreateBillID_Prod(string HBillType, ref string sErr)
        {
            DataRow dr = GetBillType(HBillType, ref sErr);
            if (dr == null)
            {
                return 0;
            }
            // The stored HMaxID is raised to the returned value: a stored 41 gives 42, and 42 is
            // written back.
            long HMaxID = isLong(dr["HMaxID"]) + 1;
            new ClsCN().RunProc("update Gy_BillType set HMaxID=@p0 where HBillType=@p1", HMaxID, HBillType);
            return HMaxID;
        }

        /// <summary>
        /// 新单据号：单据头加流水号，bAdd为真时占用该流水号
        /// </summary>
        public static string CreateBillCode_Prod(string HBillType, ref string sErr, bool bAdd)
        {
            DataRow dr = GetBillType(HBillType, ref sErr);
            if (dr == null)
            {
                return "";
            }
            // The number is the stored HMaxNo plus one, zero-padded to six digits after HBillHead;
            // for example, head "ZP" with HMaxNo 6 gives "ZP000007". Numbers past 999999 simply
            // print more digits. With bAdd false nothing is written, so the next call returns the
            // same number.
            long HMaxNo = isLong(dr["HMaxNo"]) + 1;
            if (bAdd)
            {
                new ClsCN().RunProc("update Gy_BillType set HMaxNo=@p0 where HBillType=@p1", HMaxNo, HBillType);
            }
            return isStrNull(dr["HBillHead"]) + HMaxNo.ToString("000000");
        }
        #endregion
    }
}
