/*
 * A dialog that sets a new password for the user Czybm. OK compares the two boxes. On a mismatch
 * it shows a red message and leaves the dialog open. On a match it stores the ClsPub.StrToPsd hash
 * in Gy_Czygl.Czmm and closes with OK. Cancel closes without writing anything.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Pub_Class;
using SQLHelper;

namespace BLL
{
    /// <summary>
    /// 修改用户Czybm的密码：新密码输入两次
    /// </summary>
    public class Xt_Password : Form
    {
        /// <summary>
        /// The caller sets this before showing the dialog; it selects which Gy_Czygl row is
        /// updated.
        /// </summary>
        public String Czybm;
        TextBox txtCzymm = new TextBox();
        TextBox txtCzyyz = new TextBox();
        Label lblError = new Label();
        Button cmdOK = new Button();
        Button cmdCancel = new Button();

        public Xt_Password()
        {
            Text = "修改密码";
            ClientSize = new Size(260, 130);
            Controls.Add(new Label { Text = "新密码", Location = new Point(12, 15), AutoSize = true });
            Controls.Add(new Label { Text = "确认密码", Location = new Point(12, 43), AutoSize = true });
            txtCzymm.Name = "txtCzymm";
            txtCzymm.PasswordChar = '*';
            txtCzymm.Location = new Point(80, 12);
            txtCzyyz.Name = "txtCzyyz";
            txtCzyyz.PasswordChar = '*';
            txtCzyyz.Location = new Point(80, 40);
            lblError.Name = "lblError";
            lblError.ForeColor = Color.Red;
            lblError.Location = new Point(12, 70);
            lblError.AutoSize = true;
            cmdOK.Name = "cmdOK";
            cmdOK.Text = "确定";
            cmdOK.Location = new Point(100, 95);
            // cmdOK has no DialogResult of its own, so the form stays open until the handler sets
            // one.
            cmdOK.Click += new EventHandler(cmdOK_Click);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Text = "取消";
            cmdCancel.Location = new Point(180, 95);
            cmdCancel.DialogResult = DialogResult.Cancel;
            Controls.AddRange(new Control[] { txtCzymm, txtCzyyz, lblError, cmdOK, cmdCancel });
            AcceptButton = cmdOK;
            CancelButton = cmdCancel;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Two empty boxes also match, and the hash of the empty string is then stored.
            if (txtCzymm.Text != txtCzyyz.Text)
            {
                lblError.Text = "* 密码验证错误！";
                return;
            }
            // This form of RunProc throws on a database error, so the exception leaves the handler
            // and the dialog stays open. If no row has this Czybm, nothing changes but the dialog
            // still closes with OK.
            new ClsCN().RunProc("update Gy_Czygl set Czmm=@p0 where Czybm=@p1", ClsPub.StrToPsd(txtCzymm.Text), Czybm);
            DialogResult = DialogResult.OK;
        }
    }
}
