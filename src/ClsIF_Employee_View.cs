/*
 * Binds ClsBase_View to the IF_Employee view for lookups and picking.
 */
namespace DAL
{
    /// <summary>
    /// 职员
    /// </summary>
    public class ClsIF_Employee_View : ClsBase_View
    {
        public ClsIF_Employee_View() : base("IF_Employee")
        {
        }
    }
}
