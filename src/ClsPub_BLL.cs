/*
 * Sets a TextBox's Tag to "0" when its text is blank or only whitespace, so a stale HItemID is not
 * kept.
 */
using System.Windows.Forms;

namespace BLL
{
    public class ClsPub_BLL
    {
        /// <summary>
        /// 文本清空时，内码（Tag）也清空
        /// </summary>
        public static void Sub_ClearText(TextBox txt)
        {
            if (txt.Text.Trim() == "")
            {
                txt.Tag = "0";
            }
        }
    }
}
