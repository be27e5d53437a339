/*
 * Binds ClsBase_View to the IF_Department view for lookups and picking.
 */
namespace DAL
{
    /// <summary>
    /// 部门
    /// </summary>
    public class ClsIF_Department_View : ClsBase_View
    {
        public ClsIF_Department_View() : base("IF_Department")
        {
        }
    }
}
