/*
 * Binds ClsBase_View to the IF_Warehouse view for lookups and picking.
 */
namespace DAL
{
    /// <summary>
    /// 仓库
    /// </summary>
    public class ClsIF_Warehouse_View : ClsBase_View
    {
        public ClsIF_Warehouse_View() : base("IF_Warehouse")
        {
        }
    }
}
