/*
 * Drives the Xt_UserNew form in add and edit modes through the Ui helpers and checks both its
 * controls and the rows it saves through ClsCN. xUnit builds a new instance per test, so the
 * constructor runs before each one: it sets HOrgID and deletes every user whose code starts with
 * 't', along with that user's role links. All test users use such codes. Pick lists and message
 * boxes are modal, so their answers are queued with Pick or Answer before the click that opens
 * them. The tests share the database and the UI and run one at a time.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using BLL;
using Pub_Class;
using SQLHelper;
using Xunit;
using static Tests.Ui;

namespace Tests
{
    public class UserTests
    {
        ClsCN oCn = new ClsCN();

        public UserTests()
        {
            ClsPub.HOrgID = 1;
            // Role links go first, then the user rows they point at.
            oCn.RunProc("delete from System_UserGroupInfo where UserID like 't%'");
            oCn.RunProc("delete from Gy_Czygl where Czybm like 't%'");
        }

        /// <summary>
        /// InputMode and Czybm are set before Show, because the form's Load runs on the first Show
        /// and reads them.
        /// </summary>
        static Xt_UserNew Open(ClsPub.Enum_InputMode mode, string sCzybm = null)
        {
            Xt_UserNew frm = new Xt_UserNew { InputMode = mode, Czybm = sCzybm };
            frm.Show();
            return frm;
        }

        void AddUser(string sCzybm)
        {
            // The fixed ids (employee 2, K3 user 1, dept 1, warehouse 1, production warehouse 2,
            // supplier 1) are what the edit test expects to see shown as names.
            oCn.RunProc("insert into Gy_Czygl (Czybm,Czymc,Czmm,Explain,HEmpID,HK3UserID,HDeptID,HWhID,HSCWHID,HSupID,HUSEORGID) values (@p0,'测试','','说明',2,1,1,1,2,1,1)", sCzybm);
            // Gives the user role 2, which edit mode lists as already assigned.
            oCn.RunProc("insert into System_UserGroupInfo values (2,@p0)", sCzybm);
        }

        DataRow User(string sCzybm)
        {
            // Rows[0] throws when no user with that code exists.
            return oCn.RunProcReturn("select * from Gy_Czygl where Czybm=@p0", "Gy_Czygl", sCzybm).Tables[0].Rows[0];
        }

        long Roles(string sCzybm)
        {
            return oCn.RunProcReturn("select * from System_UserGroupInfo where UserID=@p0", "t", sCzybm).Tables[0].Rows.Count;
        }

        [Fact]
        public void AddSavesUserWithStoredPasswordAndRoles()
        {
            Xt_UserNew frm = Open(ClsPub.Enum_InputMode.iAdd);
            Assert.Equal("总部", Find<ComboBox>(frm, "cmbHOrgID").Text);
            // A new user starts with all three roles unassigned.
            Assert.Equal(3, Find<ListBox>(frm, "LbNo").Items.Count);
            Find<TextBox>(frm, "txtCzybm").Text = "t01";
            Find<TextBox>(frm, "txtCzymc").Text = "测试一";
            Find<TextBox>(frm, "txtCzymm").Text = "pw";
            Find<TextBox>(frm, "txtCzyyz").Text = "pw";
            // Index 0 is chosen twice because each move shrinks LbNo, so two different roles move.
            Find<ListBox>(frm, "LbNo").SelectedIndex = 0;
            Click(frm, "cmdLeft");
            Find<ListBox>(frm, "LbNo").SelectedIndex = 0;
            Click(frm, "cmdLeft");
            Click(frm, "cmdOK");
            Assert.Equal("* 新增成功！", Find<Label>(frm, "lblError").Text);
            // The password is stored in the form StrToPsd gives, not as typed.
            Assert.Equal(ClsPub.StrToPsd("pw"), User("t01")["Czmm"]);
            Assert.Equal(1L, User("t01")["HUSEORGID"]);
            Assert.Equal(2, Roles("t01"));
            frm.Close();
        }

        [Fact]
        public void EditShowsUserAndSavesChanges()
        {
            AddUser("t02");
            Xt_UserNew frm = Open(ClsPub.Enum_InputMode.iEdit, "t02");
            Assert.Equal("测试", Find<TextBox>(frm, "txtCzymc").Text);
            Assert.Equal("说明", Find<TextBox>(frm, "txtExplain").Text);
            Assert.Equal("总部", Find<ComboBox>(frm, "cmbHOrgID").Text);
            Assert.Equal("李四", Find<TextBox>(frm, "txtHEmpID").Text);
            Assert.Equal("Administrator", Find<TextBox>(frm, "txtHK3UserID").Text);
            Assert.Equal("生产部", Find<TextBox>(frm, "txtHDeptID").Text);
            Assert.Equal("成品仓", Find<TextBox>(frm, "txtHWhID").Text);
            Assert.Equal("原料仓", Find<TextBox>(frm, "txtHSCWH").Text);
            Assert.Equal("华东供应商", Find<TextBox>(frm, "txtHSupID").Text);
            Assert.Equal(new[] { "2-仓管员" }, Find<ListBox>(frm, "LbYes").Items.Cast<string>());
            // Role 2 is assigned, leaving two of the three in LbNo.
            Assert.Equal(2, Find<ListBox>(frm, "LbNo").Items.Count);
            Find<TextBox>(frm, "txtCzymc").Text = "测试二";
            Find<ListBox>(frm, "LbNo").SelectedIndex = 0;
            Click(frm, "cmdLeft");
            Click(frm, "cmdOK");
            Assert.Equal("* 修改成功！", Find<Label>(frm, "lblError").Text);
            Assert.Equal("测试二", User("t02")["Czymc"]);
            Assert.Equal("成品仓", User("t02")["HWHName"]);
            // The one existing role plus the one just moved gives two links.
            Assert.Equal(2, Roles("t02"));
            frm.Close();
        }

        [Fact]
        public void RolesMoveBetweenLists()
        {
            Xt_UserNew frm = Open(ClsPub.Enum_InputMode.iAdd);
            ListBox lbYes = Find<ListBox>(frm, "LbYes"), lbNo = Find<ListBox>(frm, "LbNo");
            // Moving one role gives 1/2, all left gives 3/0, one back gives 2/1, and all right
            // gives 0/3.
            lbNo.SelectedIndex = 1;
            Click(frm, "cmdLeft");
            Assert.Equal(new[] { 1, 2 }, new[] { lbYes.Items.Count, lbNo.Items.Count });
            Click(frm, "cmdAllLeft");
            Assert.Equal(new[] { 3, 0 }, new[] { lbYes.Items.Count, lbNo.Items.Count });
            lbYes.SelectedIndex = 0;
            Click(frm, "cmdRight");
            Assert.Equal(new[] { 2, 1 }, new[] { lbYes.Items.Count, lbNo.Items.Count });
            Click(frm, "cmdAllRight");
            Assert.Equal(new[] { 0, 3 }, new[] { lbYes.Items.Count, lbNo.Items.Count });
            frm.Close();
        }

        [Fact]
        public void RoleSearchFindsNextAndWrapsRound()
        {
            Xt_UserNew frm = Open(ClsPub.Enum_InputMode.iAdd);
            Find<TextBox>(frm, "txtHGroup").Text = "员";
            // All three unassigned roles match the text, so each click selects the next match: 0,
            // 1, 2, then back to 0.
            foreach (int i in new[] { 0, 1, 2, 0 })
            {
                Click(frm, "cmdHGroup");
                Assert.Equal(i, Find<ListBox>(frm, "LbNo").SelectedIndex);
            }
            frm.Close();
        }

        [Fact]
        public void PicksFillNamesAndIds()
        {
            Xt_UserNew frm = Open(ClsPub.Enum_InputMode.iAdd);
            // Pick is queued before the click, because the click opens a modal list that blocks
            // until it is answered.
            Pick("王五");
            Click(frm, "cmdHEmpID");
            Assert.Equal("王五", Find<TextBox>(frm, "txtHEmpID").Text);
            Assert.Equal(3L, Find<TextBox>(frm, "txtHEmpID").Tag);
            // PerformClick does nothing on a button that cannot be selected, so the second tab
            // page is shown first.
            Find<TabControl>(frm, "tabControl1").SelectedIndex = 1;
            Pick("李四");
            Click(frm, "cmdHK3UserID");
            Assert.Equal(2L, Find<TextBox>(frm, "txtHK3UserID").Tag);
            Pick("采购部");
            Click(frm, "cmdHDeptID");
            Assert.Equal(new[] { "生产部", "采购部" }, Listed);
            Assert.Equal(2L, Find<TextBox>(frm, "txtHDeptID").Tag);
            Pick("成品仓");
            Click(frm, "cmdHWhID");
            Assert.Equal("成品仓", Find<TextBox>(frm, "txtHWhID").Text);
            // Choosing the same warehouse for the production warehouse brings up a message box. It
            // is closed, and the field is left with empty text and the string "0" as its Tag.
            Pick("成品仓", box => box.Close());
            Click(frm, "cmdHSCWH");
            Assert.Equal("", Find<TextBox>(frm, "txtHSCWH").Text);
            Assert.Equal("0", Find<TextBox>(frm, "txtHSCWH").Tag);
            frm.Close();
        }

        [Fact]
        public void PasswordDialogRefusesMismatchAndSetsPassword()
        {
            AddUser("t06");
            Xt_UserNew frm = Open(ClsPub.Enum_InputMode.iEdit, "t06");
            string sRefused = null;
            // The answer is queued before cmdPassWord opens the dialog. It first saves mismatched
            // passwords to capture the refusal, then saves matching ones.
            Answer(dlg =>
            {
                Find<TextBox>(dlg, "txtCzymm").Text = "new";
                Find<TextBox>(dlg, "txtCzyyz").Text = "other";
                Click(dlg, "cmdOK");
                sRefused = Find<Label>(dlg, "lblError").Text;
                Find<TextBox>(dlg, "txtCzyyz").Text = "new";
                Click(dlg, "cmdOK");
            });
            Click(frm, "cmdPassWord");
            Assert.Equal("* 密码验证错误！", sRefused);
            Assert.Equal(ClsPub.StrToPsd("new"), User("t06")["Czmm"]);
            frm.Close();
        }

        [Fact]
        public void CancelCloses()
        {
            Xt_UserNew frm = Open(ClsPub.Enum_InputMode.iAdd);
            Click(frm, "cmdCancel");
            // Closing a form opened with Show disposes it.
            Assert.True(frm.IsDisposed);
        }

        [Fact]
        public void SaveChecksAnswerInErrorLabel()
        {
            Xt_UserNew frm = Open(ClsPub.Enum_InputMode.iAdd);
            string Save(string sCode, string sName, string sPsd, string sPsd2)
            {
                Find<TextBox>(frm, "txtCzybm").Text = sCode;
                Find<TextBox>(frm, "txtCzymc").Text = sName;
                Find<TextBox>(frm, "txtCzymm").Text = sPsd;
                Find<TextBox>(frm, "txtCzyyz").Text = sPsd2;
                Click(frm, "cmdOK");
                return Find<Label>(frm, "lblError").Text;
            }
            // A code of only a space counts as empty. Each later call gets past the earlier checks
            // and fails the next one: name, password match, then duplicate code and duplicate name
            // against users already in the database.
            Assert.Equal("* 编码不能为空！", Save(" ", "名", "", ""));
            Assert.Equal("* 用户名不能为空！", Save("t08", "", "", ""));
            Assert.Equal("* 密码验证错误！", Save("t08", "名", "a", "b"));
            Assert.Equal("* 编码重复！", Save("admin", "名", "", ""));
            Assert.Equal("* 用户名重复！", Save("t08", "系统管理员", "", ""));
            frm.Close();
        }
    }
}
