/*
 * Fills a TextBox from a base-data pick list. Each public method chooses the view for one kind of
 * record and hands it, with its optional filter, to SetText. SetText opens the picker through
 * RefreshView and copies the chosen row's name into Text and its HItemID into Tag.
 */
using System.Windows.Forms;
using DAL;

namespace BLL
{
    /// <summary>
    /// 基础资料选择：选中后名称放入Text，内码放入Tag；sWhere为附加条件（如" and HUSEORGID = 1"）
    /// </summary>
    public class ClsBaseSelect_InterFace
    {
        public static void SetTextByEmp(TextBox txt)
        {
            SetText(txt, new ClsIF_Employee_View(), "");
        }

        public static void SetTextByDept(TextBox txt, string sWhere)
        {
            SetText(txt, new ClsIF_Department_View(), sWhere);
        }

        public static void SetTextByWarehouse(TextBox txt, string sWhere)
        {
            SetText(txt, new ClsIF_Warehouse_View(), sWhere);
        }

        public static void SetTextBySupplier(TextBox txt, string sWhere)
        {
            SetText(txt, new ClsIF_Supplier_View(), sWhere);
        }

        private static void SetText(TextBox txt, ClsBase_View oView, string sWhere)
        {
            // When the picker is closed without a row, the TextBox keeps its previous Text and
            // Tag.
            if (oView.RefreshView(sWhere))
            {
                txt.Text = oView.omodel.HName;
                txt.Tag = oView.omodel.HItemID;
            }
        }
    }
}
