/*
 * Binds ClsBase_View to the IF_Supplier view for lookups and picking.
 */
namespace DAL
{
    /// <summary>
    /// 供应商
    /// </summary>
    public class ClsIF_Supplier_View : ClsBase_View
    {
        public ClsIF_Supplier_View() : base("IF_Supplier")
        {
        }
    }
}
