/*
 * A modal list of each row's HName. Pick shows it and maps the selected list index back to the
 * table row, giving null when the dialog is cancelled or nothing is selected.
 */
using System.Data;
using System.Windows.Forms;
using Pub_Class;

namespace BLL
{
    /// <summary>
    /// 选择窗体：列出各行的名称，选中一行后确定
    /// </summary>
    public class Frm_Select : Form
    {
        ListBox lstItems = new ListBox();
        Button cmdOK = new Button();

        public Frm_Select(DataTable Dt)
        {
            Text = "选择";
            lstItems.Name = "lstItems";
            lstItems.Dock = DockStyle.Fill;
            foreach (DataRow dr in Dt.Rows)
            {
                // Rows are added in table order, so list index i is row i; Pick relies on this,
                // and duplicate names are still told apart.
                lstItems.Items.Add(ClsPub.isStrNull(dr["HName"]));
            }
            // A double-click clicks OK, whose DialogResult closes the dialog with OK.
            lstItems.DoubleClick += delegate { cmdOK.PerformClick(); };
            cmdOK.Name = "cmdOK";
            cmdOK.Text = "确定";
            cmdOK.Dock = DockStyle.Bottom;
            cmdOK.DialogResult = DialogResult.OK;
            Controls.Add(lstItems);
            Controls.Add(cmdOK);
            AcceptButton = cmdOK;
        }

        /// <summary>
        /// 选中的行，未选时为null
        /// </summary>
        public static DataRow Pick(DataTable Dt)
        {
            using (Frm_Select frm = new Frm_Select(Dt))
            {
                // Closing with OK but no selection, or a table with no rows, gives null as well.
                if (frm.ShowDialog() == DialogResult.OK && frm.lstItems.SelectedIndex >= 0)
                {
                    return Dt.Rows[frm.lstItems.SelectedIndex];
                }
                return null;
            }
        }
    }
}
