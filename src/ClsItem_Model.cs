/*
 * Holds one base-data record's HItemID and HName, as filled by ClsBase_View.
 */
namespace Model
{
    /// <summary>
    /// 基础资料记录：内码和名称
    /// </summary>
    public class ClsItem_Model
    {
        public long HItemID;
        public string HName;
    }
}
