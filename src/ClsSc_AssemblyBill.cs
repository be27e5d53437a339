/*
 * Handles barcode scanning for an assembly bill. A finished-product barcode is checked and
 * resolved to a bill, part barcodes are then recorded against that product, and bill lines can be
 * listed or deleted by barcode. Each method builds a SQL text from its inputs, runs it through a
 * new ClsCN, and reads the first row of the first result table. The product scan has to come
 * first, because its out values (bill ID, bill number, product code) are what the part scan takes
 * as input. The scan and delete methods report failure through sErrMsg and a false return instead
 * of throwing.
 */
using System;
using System.Data;
using SQLHelper;
using DBUtility;
using DAL;
using Pub_Class;
using Model;

namespace BLL
{
    public class ClsSc_AssemblyBill
    {

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example,
        /// ab'c becomes ab''c. A null value passes through as null, which string concatenation then
        /// writes as nothing.
        /// </summary>
        private static string SqlStr(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }

        /// <summary>
        /// Resolves a scanned product barcode to the bill it belongs to. The barcode must first
        /// exist in the barcode view. After that, the procedure's HBack column picks one of three
        /// outcomes.
        /// </summary>
        public bool Get_Assembly_CPBarCode(string sCPCode,string HBillType, ref string sICMOBillNo, ref string sCPBarCode, ref long sCPMaterID, ref string sCPMaterName, ref string sBillNo, ref long sInterID, ref string sErrMsg)
        {
            ClsCN cn = new ClsCN();
            ClsGy_BarCodeBill_View oViewGy_BarCodeBill = new ClsGy_BarCodeBill_View();
            try
            {
                if (oViewGy_BarCodeBill.GetInfoByNumber_View(sCPCode) == true)
                {
                        DataSet Ds = cn.RunProcReturn("exec h_p_Sc_AssemblyBill_CPBarCode '" + SqlStr(sCPCode) + "'", "h_p_Sc_AssemblyBill_CPBarCode");
                        if (Ds == null || Ds.Tables[0].Rows.Count == 0)
                        {
                            sErrMsg = "扫描成品条码信息，未知错误！";
                            return false;
                        }
                        else
                        {
                            // Modify means the product is already on a bill, so that bill's
                            // existing HInterID and HBillNo are returned for further scanning.
                            if (ClsPub.isStrNull(Ds.Tables[0].Rows[0]["HBack"].ToString()) == "Modify")
                            {
                                sICMOBillNo = ClsPub.isStrNull(Ds.Tables[0].Rows[0]["HICMOBillNo"].ToString());
                                sCPBarCode = ClsPub.isStrNull(Ds.Tables[0].Rows[0]["HCPBarCode"].ToString());
                                sCPMaterID = ClsPub.isLong(Ds.Tables[0].Rows[0]["HCPMaterID"].ToString());
                                sCPMaterName = ClsPub.isStrNull(Ds.Tables[0].Rows[0]["HCPMaterName"].ToString());
                                sInterID = ClsPub.isLong(Ds.Tables[0].Rows[0]["HInterID"].ToString());
                                sBillNo = ClsPub.isStrNull(Ds.Tables[0].Rows[0]["HBillNo"].ToString());
                                return true;
                            }
                            else if (ClsPub.isStrNull(Ds.Tables[0].Rows[0]["HBack"].ToString()) == "AddNew")
                            {
                                sICMOBillNo = ClsPub.isStrNull(Ds.Tables[0].Rows[0]["HICMOBillNo"].ToString());
                                sCPBarCode = ClsPub.isStrNull(Ds.Tables[0].Rows[0]["HCPBarCode"].ToString());
                                sCPMaterID = ClsPub.isLong(Ds.Tables[0].Rows[0]["HCPMaterID"].ToString());
                                sCPMaterName = ClsPub.isStrNull(Ds.Tables[0].Rows[0]["HCPMaterName"].ToString());
                                // For a new bill, the ID and number come from the bill type rather
                                // than from the procedure; when either can't be made, the error
                                // text is written into sErrMsg and false is returned.
                                sInterID = ClsPub.CreateBillID_Prod(HBillType, ref sErrMsg);
                                sBillNo = ClsPub.CreateBillCode_Prod(HBillType, ref sErrMsg, true);
                                return sInterID != 0 && sBillNo != "";
                            }
                            else 
                            {
                                // Any other HBack value is taken as the procedure's own error text
                                // and passed back to the caller.
                                sErrMsg = ClsPub.isStrNull(Ds.Tables[0].Rows[0]["HBack"].ToString());
                                return false;
                            }
                        }
                }
                else 
                {
                    // A code that is not found in the barcode view is rejected before any
                    // procedure runs.
                    sErrMsg = "无效条码";
                    return false;
                }
            }
            catch (Exception E)
            {
                sErrMsg = "扫描成品条码失败！" + E.Message;
                return false;
            }
            
        }

        /// <summary>
        /// Records one part barcode against the product and bill that Get_Assembly_CPBarCode
        /// returned. The part must exist in the barcode view and must differ from the product code.
        /// The procedure receives the part, product, bill ID, bill number, maker, worker ID and
        /// serial number, in that order.
        /// </summary>
        public bool Get_Assembly_PJBarCode(string sPJCode, string sCPCode, long sInterID, string sBillNo, string sMaker, long HWorkerID, string HSNNumber, ref string sErrMsg)
        {
            ClsCN cn = new ClsCN();
            ClsGy_BarCodeBill_View oViewGy_BarCodeBill = new ClsGy_BarCodeBill_View();
            try
            {
                if (oViewGy_BarCodeBill.GetInfoByNumber_View(sPJCode) == true)
                {
                            if (sPJCode == sCPCode)
                            {
                                sErrMsg = "所扫描配件条码与成品条码不允许相同！";
                                return false;
                            }
                            //扫配件
                            DataSet Ds = cn.RunProcReturn("exec h_p_Sc_AssemblyBill_PJBarCode '" + SqlStr(sPJCode) + "','" + SqlStr(sCPCode) + "'," + sInterID.ToString() + ",'" + SqlStr(sBillNo) + "','" + SqlStr(sMaker) + "'," + HWorkerID.ToString() + ",'" + SqlStr(HSNNumber) + "'", "h_p_Sc_AssemblyBill_PJBarCode");
                            if (Ds == null || Ds.Tables[0].Rows.Count == 0)
                            {
                                sErrMsg = "扫描配件条码信息，未知错误！";
                                return false;
                            }
                            else
                            {
                                // The first column of the first row is a status: 0 means the part
                                // was recorded, and any other value means HRemark holds the
                                // reason.
                                if (ClsPub.isLong(Ds.Tables[0].Rows[0][0]) == 0)
                                {
                                    return true;
                                }
                                else
                                {
                                    sErrMsg = ClsPub.isStrNull(Ds.Tables[0].Rows[0]["HRemark"].ToString());
                                    return false;
                                }
                            }
                }
                else
                {
                    sErrMsg = "无效条码";
                    return false;
                }
            }
            catch (Exception E)
            {
                sErrMsg = "扫描配件条码失败！" + E.Message;
                return false;
            }

        }

        /// <summary>
        /// Returns the list rows for one bill ID, or null when the procedure yields no rows; only
        /// HInterID is passed to the procedure.
        /// </summary>
        public DataSet GetSc_AssemblyBill(long HInterID,string sBillType, string sWhere, ref string sErr) 
        {
            ClsCN cn = new ClsCN();
            try
            {
                DataSet Ds = cn.RunProcReturn("exec h_p_Sc_AssemblyBillList " + HInterID.ToString(), "h_p_Sc_AssemblyBillList");
                if (Ds == null || Ds.Tables[0].Rows.Count == 0)
                {
                    return null;
                }
                else 
                {
                    return Ds;
                }
            }
            catch (Exception E)
            {
                // On failure, the message is appended to sErr after a comma and the exception is
                // thrown again, so the caller gets both.
                sErr = sErr +","+ E.Message;
                throw (E);
            }
        }

        /// <summary>
        /// Deletes the detail rows of one bill that carry the given barcode. It returns true
        /// whenever RunProc does not throw, and the run information goes into the shared static
        /// ClsPub.sExeReturnInfo.
        /// </summary>
        public bool set_DelSc_AssemblyBill(long HInterID, string HBarCode, ref string sErrMsg)
        {
            ClsCN cn = new ClsCN();
            try
            {
                cn.RunProc("Delete from Sc_AssemblyBillSub where HInterID=" + HInterID.ToString() + " and HBarCode='" + SqlStr(HBarCode) + "'", ref ClsPub.sExeReturnInfo);
                return true;
            }
            catch (Exception E)
            {
                sErrMsg = "删除失败！" + E.Message ;
                return false;
            }
            
        }
    }
}
