/*
 * Reads the same Xt_ORGANIZATIONS view as ClsGy_ORGANIZATIONS_View, giving identical rows.
 */
namespace DAL
{
    /// <summary>
    /// 组织（ERP）
    /// </summary>
    public class ClsIF_ORGANIZATIONS_View : ClsBase_View
    {
        public ClsIF_ORGANIZATIONS_View() : base("Xt_ORGANIZATIONS")
        {
        }
    }
}
