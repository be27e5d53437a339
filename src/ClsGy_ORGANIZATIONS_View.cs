/*
 * Binds ClsBase_View to the Xt_ORGANIZATIONS view for lookups and picking.
 */
namespace DAL
{
    /// <summary>
    /// 组织
    /// </summary>
    public class ClsGy_ORGANIZATIONS_View : ClsBase_View
    {
        public ClsGy_ORGANIZATIONS_View() : base("Xt_ORGANIZATIONS")
        {
        }
    }
}
