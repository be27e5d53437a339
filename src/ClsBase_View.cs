/*
 * Reads one base-data view, named in the constructor, into a shared ClsItem_Model. The GetInfo
 * lookups take the first matching row, and RefreshView lets the user pick a row of GetList through
 * Frm_Select. Both copy HItemID and HName through SetModel. A failed lookup or a cancelled pick
 * returns false and leaves omodel as it was.
 */
using System.Data;
using SQLHelper;
using Pub_Class;
using Model;

namespace DAL
{
    /// <summary>
    /// 基础资料视图：按内码、组织、名称取一条记录到omodel，或列出、选择
    /// </summary>
    public class ClsBase_View
    {
        public ClsItem_Model omodel = new ClsItem_Model();
        string ViewName;
        ClsCN oCn = new ClsCN();

        public ClsBase_View(string sViewName)
        {
            ViewName = sViewName;
        }

        /// <summary>
        /// 列表，sWhere为附加条件（如" and HUSEORGID = 1"）
        /// </summary>
        public DataSet GetList(string sWhere = "")
        {
            // sWhere is appended to the query text as it is, so it must start with " and". For
            // example, on IF_Department with " and HUSEORGID = 1" the SQL becomes "select * from
            // IF_Department where 1=1 and HUSEORGID = 1 order by HItemID"; an empty sWhere lists
            // every row.
            return oCn.RunProcReturn("select * from " + ViewName + " where 1=1" + sWhere + " order by HItemID", ViewName);
        }

        public bool GetInfoByID(long HItemID)
        {
            return GetInfo(" where HItemID=@p0", HItemID);
        }

        public bool GetInfoByIDandOrgID(long HItemID, long HOrgID)
        {
            return GetInfo(" where HItemID=@p0 and HUSEORGID=@p1", HItemID, HOrgID);
        }

        public bool GetInfoByName(string HName)
        {
            return GetInfo(" where HName=@p0", HName);
        }

        /// <summary>
        /// 从列表中选择一条记录
        /// </summary>
        public bool RefreshView(string sWhere = "")
        {
            // Pick returns a row of this same table, picked by list index, so it is the row the
            // user saw.
            DataRow dr = BLL.Frm_Select.Pick(GetList(sWhere).Tables[0]);
            if (dr == null)
            {
                return false;
            }
            SetModel(dr);
            return true;
        }

        private bool GetInfo(string sWhere, params object[] values)
        {
            DataSet ds = oCn.RunProcReturn("select * from " + ViewName + sWhere, ViewName, values);
            // With no match this returns false; with several matches, such as duplicate names,
            // only the first row is used.
            if (ds.Tables[0].Rows.Count == 0)
            {
                return false;
            }
            SetModel(ds.Tables[0].Rows[0]);
            return true;
        }

        private void SetModel(DataRow dr)
        {
            // A DBNull id becomes 0 and a DBNull name becomes "", so omodel never holds DBNull.
            omodel.HItemID = ClsPub.isLong(dr["HItemID"]);
            omodel.HName = ClsPub.isStrNull(dr["HName"]);
        }
    }
}
