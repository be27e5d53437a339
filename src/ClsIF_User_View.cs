/*
 * Binds ClsBase_View to the IF_User view for lookups and picking.
 */
namespace DAL
{
    /// <summary>
    /// ERP用户
    /// </summary>
    public class ClsIF_User_View : ClsBase_View
    {
        public ClsIF_User_View() : base("IF_User")
        {
        }
    }
}
