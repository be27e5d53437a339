/*
 * Adds or edits one user row in Gy_Czygl and that user's role rows in System_UserGroupInfo. Load
 * fills the organization combo, then Init either blanks the fields (add) or locks code and
 * password boxes and calls ShowData (edit), and Display fills the two role lists. Each lookup box
 * shows the picked record's name in Text and keeps its id in Tag. cmdOK_Click validates with
 * Sub_AllowSave, turns the combo name into HOrgID, writes the user row with SQL built from the
 * boxes, then deletes and re-inserts the role rows from LbYes, whose "id-name" items Get_Code
 * turns back into ids.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Pub_Class;
using SQLHelper;
using Model;
using DAL;
using Kingdee.BOS.WebApi.Client;


namespace BLL
{
    public partial class Xt_UserNew : Form
    {
        public Xt_UserNew()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Set by the caller before the form is shown. Only iAdd selects the add path in Init,
        /// Display, Sub_AllowSave and cmdOK_Click; any other value takes the edit path.
        /// </summary>
        public ClsPub.Enum_InputMode InputMode;
        /// <summary>
        /// In edit mode this is the code whose row is loaded and updated. After an add it is
        /// overwritten with the code of the new row, and it is what the password dialog receives.
        /// </summary>
        public String Czybm;
        /// <summary>
        /// -1 means no organization has been resolved yet. It is only assigned when GetInfoByName
        /// succeeds, so after one success a later failed lookup leaves the earlier id in place and
        /// the -1 checks no longer fire.
        /// </summary>
        public long HOrgID = -1;
        /// <summary>
        /// One helper object shared by Init, ShowData, Sub_AllowSave and the save code for their
        /// queries; Display builds its own.
        /// </summary>
        ClsCN oCn = new  ClsCN();
        
        #region 窗体载入
        /// <summary>
        /// Xt_UserNew窗体初始化
        /// </summary>
        private void Xt_UserNew_Load(object sender, EventArgs e)
        {

            // Clears the designer's placeholder text so only messages from validation or saving
            // appear.
            lblError.Text = "";

            // Both role lists start empty, so Display only adds to them and never has to remove
            // anything.
            LbYes.Items.Clear();
            LbNo.Items.Clear();


            // Sub_AddOrdList must come first, because the combo is a DropDownList and Init and
            // ShowData pick an organization by setting its Text to a name that has to be among the
            // items already. Init runs before Display so that in add mode it empties LbYes before
            // Display fills LbNo.
            Sub_AddOrdList();
            Init();
            Display();

        }
        #endregion



        #region 组织
        /// <summary>
        /// 组织
        /// </summary>
        private void Sub_AddOrdList()
        {
            // Fills the combo with names only; every later use maps the chosen name back to an id
            // through GetInfoByName.
            DataSet ds;
            ClsGy_ORGANIZATIONS_View otable = new ClsGy_ORGANIZATIONS_View();
            ds = otable.GetList();
            // When the query returns nothing or no rows, a message is shown and the combo keeps
            // whatever items it had.
            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                MessageBox.Show("获取组织失败");
            }
            else
            {
                cmbHOrgID.Items.Clear();
                for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                {
                    cmbHOrgID.Items.Add(ClsPub.isStrNull(ds.Tables[0].Rows[i]["HName"]));
                }
            }
        }
        #endregion


        #region 用户组
        /// <summary>
        /// 显示用户所属角色
        /// </summary>
        private void Display()
        {
            // In add mode a new user has no roles, so every group goes into the "not assigned"
            // list, sorted by name.
            if (InputMode == ClsPub.Enum_InputMode.iAdd)
            {
                try
                {

                    ClsCN uCn = new ClsCN();
                    DataSet ds = uCn.RunProcReturn("select GroupID,GroupName from  System_UserGroup order by GroupName", "System_UserGroup", ref ClsPub.sExeReturnInfo);
                    if (ds == null)
                    {
                        MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
                        return;
                    }
                    for (int i = 0; i <= ds.Tables[0].Rows.Count - 1; i++)
                    {
                        // Items are "GroupID-GroupName"; for example GroupID 3 and GroupName
                        // "Sales" give "3-Sales", and Get_Code later reads back "3".
                        LbNo.Items.Add(ds.Tables[0].Rows[i][0].ToString().Trim() + "-" + ds.Tables[0].Rows[i][1].ToString().Trim());
                    }

                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message, "提示");
                }
            }
            else
            {
                try
                {
                    ClsCN uCn = new ClsCN();

                    // In edit mode the groups are split in two by whether their id appears among
                    // the user's rows in system_UserGroupInfo. This query collects the groups the
                    // user does not have.
                    DataSet dsNO = uCn.RunProcReturn("select GroupID,GroupName from  System_UserGroup where Groupid not IN (select Groupid  from  system_UserGroupInfo where userid='" + SqlStr(Czybm) + "')", "System_UserGroup", ref ClsPub.sExeReturnInfo);
                    if (dsNO == null)
                    {
                        // Returning here skips the second query, so LbYes stays empty even if the
                        // user has roles.
                        MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
                        return;
                    }
                    if (dsNO.Tables[0].Rows.Count != 0)
                    {
                        for (int i = 0; i <= dsNO.Tables[0].Rows.Count - 1; i++)
                        {
                            LbNo.Items.Add(dsNO.Tables[0].Rows[i][0].ToString().Trim() + "-" + dsNO.Tables[0].Rows[i][1].ToString().Trim());
                        }
                    }

                    // Collects the groups the user already has; together with the query above,
                    // each group lands in exactly one list.
                    DataSet dsYes = uCn.RunProcReturn("select GroupID,GroupName from  System_UserGroup where Groupid IN (select Groupid  from   system_UserGroupInfo where userid='" + SqlStr(Czybm) + "')", "System_UserGroup", ref ClsPub.sExeReturnInfo);
                    if (dsYes == null)
                    {
                        MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
                        return;
                    }
                    if (dsYes.Tables[0].Rows.Count != 0)
                    {
                        for (int i = 0; i <= dsYes.Tables[0].Rows.Count - 1; i++)
                        {
                            LbYes.Items.Add(dsYes.Tables[0].Rows[i][0].ToString().Trim() + "-" + dsYes.Tables[0].Rows[i][1].ToString().Trim());
                        }
                    }
                }
                catch (Exception error)
                {
                    MessageBox.Show(error.Message, "提示");
                }
            }
        }
        #endregion


        #region 初始化
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // Lookup boxes can only be filled by their picker buttons. The designer also disables
            // them, so the user never types into them.
            txtHK3UserID.ReadOnly = true;
            txtHKeeperID.ReadOnly = true;
            txtHSecManagerID.ReadOnly = true;
            txtHSellManID.ReadOnly = true;
            txtHDeptID.ReadOnly = true;
            txtHWhID.ReadOnly = true;
            txtHSCWH.ReadOnly = true;
            txtHSupID.ReadOnly = true;


            if (InputMode == ClsPub.Enum_InputMode.iAdd)
            {
                // Blanks every field for a new entry. For txtHK3UserID the change of Text fires
                // its TextChanged handler, which puts "0" back into Tag whenever the text had
                // something in it.
                txtCzybm.Text = "";
                txtCzymc.Text = "";
                txtCzymm.Text = "";
                txtCzyyz.Text = "";
                txtExplain.Text = "";
                txtHEmpID.Text = "";
                txtHK3UserID.Text = "";
                txtHKeeperID.Text = "";
                txtHSecManagerID.Text = "";
                txtHSellManID.Text = "";
                txtHDeptID.Text = "";
                txtHWhID.Text = "";
                txtHSCWH.Text = "";
                txtHSupID.Text = "";
                txtHCloudUserName.Text = "";
                txtHCloudUserPsd.Text = "";


                // Moves any assigned roles back to the unassigned list. At first load LbYes is
                // already empty; it matters when cmdOK_Click calls Init again after a successful
                // add.
                cmdAllRight.PerformClick();
                DataSet ods;
                // Preselects the organization whose HItemID equals ClsPub.HOrgID. The nolock hint
                // lets the read go ahead without waiting on locks held by other writers.
                ods = oCn.RunProcReturn("select * from Xt_ORGANIZATIONS with(nolock) where HItemID=" + ClsPub.HOrgID , "Xt_ORGANIZATIONS", ref ClsPub.sExeReturnInfo);
                if (ods == null)
                {
                    MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
                    return;
                }
                // With no matching row the combo keeps its current text.
                if (ods.Tables[0].Rows.Count != 0)
                {
                    cmbHOrgID.Text = ClsPub.isStrNull(ods.Tables[0].Rows[0]["HName"]);

                }
                 
            }
            else
            {
                // In edit mode the code cannot be renamed and passwords cannot be typed here; the
                // password is changed through cmdPassWord instead.
                txtCzybm.ReadOnly = true;
                txtCzymm.ReadOnly = true;
                txtCzyyz.ReadOnly = true;

                ShowData(Czybm);
            }
        }
        #endregion


        #region 数据显示
        /// <summary>
        /// 用于显示修改对象的内容
        /// </summary>
        private void ShowData(String sCzybm)
        {
            // One view object per kind of lookup. Each GetInfo call fills the view's omodel, which
            // is read straight after the call, so a view can be reused for several ids.
            ClsIF_User_View oViewIF_User = new ClsIF_User_View();
            ClsIF_Employee_View oViewIF_Employee = new ClsIF_Employee_View();
            ClsIF_ORGANIZATIONS_View oViewIF_ORGANIZATIONS = new ClsIF_ORGANIZATIONS_View();
            ClsIF_Department_View oViewIF_Department = new ClsIF_Department_View();
            ClsIF_Warehouse_View oViewIF_Warehouse = new ClsIF_Warehouse_View();
            ClsIF_Supplier_View oViewIF_Supplier = new ClsIF_Supplier_View();

            try
            {
                // Reads the user by code. If no row matches, the fields keep what Init gave them.
                DataSet oDataSet = oCn.RunProcReturn("select Czybm,Czymc,Explain,HEmpID,HK3UserID,HCloudUserName,HCloudUserPsd,HKeeperID,HKeeper,HSecManagerID,HSecManager,HSellManID,HSellMan,HDeptID,HDept,HWhID,HWHName,HSCWHID,HSCWHName,HSupID,HSupName,HUSEORGID from Gy_Czygl where Czybm='" + SqlStr(sCzybm) + "'", "Gy_Czygl", ref ClsPub.sExeReturnInfo);
                if (oDataSet == null)
                {
                    MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
                    return;
                }
                if (oDataSet.Tables[0].Rows.Count != 0)
                {
                    txtCzybm.Text = oDataSet.Tables[0].Rows[0]["Czybm"].ToString().Trim();
                    txtCzymc.Text = oDataSet.Tables[0].Rows[0]["Czymc"].ToString().Trim();
                    // The stored password is not loaded. Both boxes get the same mask, so the
                    // confirm check in Sub_AllowSave passes, and the update statement never writes
                    // the password.
                    txtCzymm.Text = "*****";
                    txtCzyyz.Text = "*****";
                    txtExplain.Text = oDataSet.Tables[0].Rows[0]["Explain"].ToString().Trim();
                    //判断组织是否合法
                    if ( oViewIF_ORGANIZATIONS.GetInfoByID(ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HUSEORGID"])))
                    {
                        cmbHOrgID.Text = ClsPub.isStrNull(oViewIF_ORGANIZATIONS.omodel.HName);

                    }
                    else
                    {
                        cmbHOrgID.Text = "";
                    }

                    //判断职员是否合法
                    if (oViewIF_Employee.GetInfoByID(ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HEmpID"])))
                    {
                        txtHEmpID.Text = ClsPub.isStrNull(oViewIF_Employee.omodel.HName);
                        txtHEmpID.Tag = ClsPub.isLong(oViewIF_Employee.omodel.HItemID);

                    }
                    else
                    {
                        txtHEmpID.Text = "";
                        txtHEmpID.Tag = 0;
                    }

                    if (oViewIF_User.GetInfoByID(ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HK3UserID"])))
                    {
                        txtHK3UserID.Text = ClsPub.isStrNull(oViewIF_User.omodel.HName);
                        txtHK3UserID.Tag = ClsPub.isLong(oViewIF_User.omodel.HItemID);

                    }
                    else
                    {
                        txtHK3UserID.Text = "";
                        txtHK3UserID.Tag = 0;
                    }

                    // Keeper, the HSecManagerID person and the HSellManID person are all resolved
                    // through the same employee view as HEmpID.
                    if (oViewIF_Employee.GetInfoByID(ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HKeeperID"])))
                    {
                        txtHKeeperID.Text = ClsPub.isStrNull(oViewIF_Employee.omodel.HName);
                        txtHKeeperID.Tag = ClsPub.isLong(oViewIF_Employee.omodel.HItemID);

                    }
                    else
                    {
                        txtHKeeperID.Text = "";
                        txtHKeeperID.Tag = 0;
                    }

                    if (oViewIF_Employee.GetInfoByID(ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HSecManagerID"])))
                    {
                        txtHSecManagerID.Text = ClsPub.isStrNull(oViewIF_Employee.omodel.HName);
                        txtHSecManagerID.Tag = ClsPub.isLong(oViewIF_Employee.omodel.HItemID);

                    }
                    else
                    {
                        txtHSecManagerID.Text = "";
                        txtHSecManagerID.Tag = 0;
                    }

                    if (oViewIF_Employee.GetInfoByID(ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HSellManID"])))
                    {
                        txtHSellManID.Text = ClsPub.isStrNull(oViewIF_Employee.omodel.HName);
                        txtHSellManID.Tag = ClsPub.isLong(oViewIF_Employee.omodel.HItemID);

                    }
                    else
                    {
                        txtHSellManID.Text = "";
                        txtHSellManID.Tag = 0;
                    }

                    // Department, both warehouses and supplier must also belong to the user's
                    // stored HUSEORGID. A record from another organization is blanked, just like a
                    // missing one.
                    if (oViewIF_Department.GetInfoByIDandOrgID(ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HDeptID"]), ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HUSEORGID"])))
                    {
                        txtHDeptID.Text = ClsPub.isStrNull(oViewIF_Department.omodel.HName);
                        txtHDeptID.Tag = ClsPub.isLong(oViewIF_Department.omodel.HItemID);

                    }
                    else
                    {
                        txtHDeptID.Text = "";
                        txtHDeptID.Tag = 0;
                    }

                    if (oViewIF_Warehouse.GetInfoByIDandOrgID(ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HWhID"]), ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HUSEORGID"])))
                    {
                        txtHWhID.Text = ClsPub.isStrNull(oViewIF_Warehouse.omodel.HName);
                        txtHWhID.Tag = ClsPub.isLong(oViewIF_Warehouse.omodel.HItemID);

                    }
                    else
                    {
                        txtHWhID.Text = "";
                        txtHWhID.Tag = 0;
                    }

                    if (oViewIF_Warehouse.GetInfoByIDandOrgID(ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HSCWHID"]), ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HUSEORGID"])))
                    {
                        txtHSCWH.Text = ClsPub.isStrNull(oViewIF_Warehouse.omodel.HName);
                        txtHSCWH.Tag = ClsPub.isLong(oViewIF_Warehouse.omodel.HItemID);

                    }
                    else
                    {
                        txtHSCWH.Text = "";
                        txtHSCWH.Tag = 0;
                    }

                    if (oViewIF_Supplier.GetInfoByIDandOrgID(ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HSupID"]), ClsPub.isLong(oDataSet.Tables[0].Rows[0]["HUSEORGID"])))
                    {
                        txtHSupID.Text = ClsPub.isStrNull(oViewIF_Supplier.omodel.HName);
                        txtHSupID.Tag = ClsPub.isLong(oViewIF_Supplier.omodel.HItemID);

                    }
                    else
                    {
                        txtHSupID.Text = "";
                        txtHSupID.Tag = 0;
                    }

                    // Cloud account name and password are shown exactly as stored; the password
                    // box only hides them with '*'.
                    txtHCloudUserName.Text = oDataSet.Tables[0].Rows[0]["HCloudUserName"].ToString().Trim();
                    txtHCloudUserPsd.Text = oDataSet.Tables[0].Rows[0]["HCloudUserPsd"].ToString().Trim();

                }
            }
            catch (Exception error)
            {
                // Any exception ends the fill early; fields set before it keep their values.
                MessageBox.Show(error.Message, "提示");
            }
        }
        #endregion



        #region 取消
        /// <summary>
        /// 取消
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            // Closes the dialog without saving; nothing has been written until cmdOK_Click runs.
            Close();
        }
        #endregion

        #region 移到选中
        /// <summary>
        /// <<、<、>、>>
        /// </summary>
        private void cmdLeft_Click(object sender, EventArgs e)
        {
             // "<" moves the selected unassigned role into LbYes. The lists use single selection,
             // so SelectedIndex and SelectedItem refer to the same item.
             if (LbNo.SelectedItems.Count > 0)
            {
                 // The index is read before the add; adding to LbYes does not shift LbNo, so
                 // RemoveAt still removes the moved item.
                 int i = LbNo.SelectedIndex;
                 LbYes.Items.Add(LbNo.SelectedItem.ToString());
                 LbNo.Items.RemoveAt(i);
            }
        }

        private void cmdAllLeft_Click(object sender, EventArgs e)
        {
            if (LbNo.Items.Count > 0)
            {
                // Each pass removes index i and then steps i back, so it always takes item 0 until
                // the list is empty, keeping the order. With A, B, C: i=0 moves A, drops to -1,
                // rises to 0, moves B, and so on.
                for (int i = 0; i <= LbNo.Items.Count-1; i++)
                {
                    LbYes.Items.Add(LbNo.Items[i].ToString()); 
                    LbNo.Items.RemoveAt(i);
                    i--;
                }
            }
        }

        private void cmdRight_Click(object sender, EventArgs e)
        {
            if (LbYes.SelectedItems.Count > 0)
            {
                // ">" does the reverse of cmdLeft_Click: the selected assigned role goes back to
                // LbNo.
                int i = LbYes.SelectedIndex;
                LbNo.Items.Add(LbYes.SelectedItem.ToString());
                LbYes.Items.RemoveAt(i);
            }
        }

        private void cmdAllRight_Click(object sender, EventArgs e)
        {
            if (LbYes.Items.Count > 0)
            {
                // Same front-of-list loop as cmdAllLeft_Click, moving every assigned role to LbNo.
                // Init triggers it through PerformClick.
                for (int i = 0; i <= LbYes.Items.Count - 1; i++)
                {
                    LbNo.Items.Add(LbYes.Items[i].ToString());
                    LbYes.Items.RemoveAt(i);
                    i--;
                }
            }
        }
        #endregion


        #region 保存
        /// <summary>
        /// 保存
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // Save runs in order: validate, resolve the organization, write the user row, then
            // rewrite the role rows.
            lblError.Text = "";
            if (!Sub_AllowSave())
            {
                 // Validation messages appear in lblError, which sits on the first tab, so that
                 // tab is brought forward.
                 tabControl1.SelectedIndex = 0;
                 return;
            }

            ClsGy_ORGANIZATIONS_View oViewGy_ORGANIZATIONS = new ClsGy_ORGANIZATIONS_View();
            // The organization is saved by id, so the combo name is looked up here each time
            // rather than trusted from the earlier lookups.
            if (oViewGy_ORGANIZATIONS.GetInfoByName(cmbHOrgID.Text))
            {
                HOrgID = oViewGy_ORGANIZATIONS.omodel.HItemID;
            }
            if (HOrgID == -1)
            {
                MessageBox.Show("选择组织有错误！");
                return;

            }
            if (InputMode == ClsPub.Enum_InputMode.iAdd)
            {
                // The value list has to follow the column list pair by pair: lookup columns take
                // the id from Tag and the name from Text, with the supplier pair ahead of the
                // HSCWH pair in both lists. The password is written after conversion by
                // ClsPub.StrToPsd, the cloud password as typed.
                oCn.RunProc("insert into Gy_Czygl " +
                             "(Czybm,Czymc,Czmm,Explain,HempID,HK3UserID " +
                                  ",HKeeperID,HKeeper,HSecManagerID,HSecManager " +
                                    ",HSellManID,HSellMan,HDeptID,HDept " +
                                   ",HWhID,HWHName,HSupID,HSupName " +
                                    ",HSCWHID,HSCWHName " +
                                    ",HCloudUserName,HCloudUserPsd" +
                                    ",HUSEORGID" +
                                    ")" +
                             "values " +
                             "('" + SqlStr(txtCzybm.Text) + "','" + SqlStr(txtCzymc.Text) + "'," +
                             "'" + SqlStr(ClsPub.StrToPsd(txtCzymm.Text)) + "','" + SqlStr(txtExplain.Text) + "',"
                             + ClsPub.isLong(txtHEmpID.Tag) + "," + ClsPub.isLong(txtHK3UserID.Tag) + ","
                             + ClsPub.isLong(txtHKeeperID.Tag) + ",'" + SqlStr(txtHKeeperID.Text) + "',"
                             + ClsPub.isLong(txtHSecManagerID.Tag) + ",'" + SqlStr(txtHSecManagerID.Text) + "',"
                             + ClsPub.isLong(txtHSellManID.Tag) + ",'" + SqlStr(txtHSellManID.Text) + "',"
                             + ClsPub.isLong(txtHDeptID.Tag) + ",'" + SqlStr(txtHDeptID.Text) + "',"
                             + ClsPub.isLong(txtHWhID.Tag) + ",'" + SqlStr(txtHWhID.Text) + "',"
                             + ClsPub.isLong(txtHSupID.Tag) + ",'" + SqlStr(txtHSupID.Text) + "',"
                             + ClsPub.isLong(txtHSCWH.Tag) + ",'" + SqlStr(txtHSCWH.Text) + "',"
                             + "'" + SqlStr(txtHCloudUserName.Text) + "','" + SqlStr(txtHCloudUserPsd.Text) + "',"+HOrgID+")"
                             );
                // The outcome of the insert is confirmed by reading the row back by code; if it is
                // missing, the role rows are left alone.
                DataSet ds = oCn.RunProcReturn("Select * from  Gy_Czygl where Czybm='" + SqlStr(txtCzybm.Text) + "'", "Gy_Czygl");
                if (ds == null || ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("新增失败！", "提示");
                    return;
                }
                Czybm = ds.Tables[0].Rows[0]["Czybm"].ToString();
                //先清空用户的系统权限
                oCn.RunProc("delete from  System_UserGroupInfo where UserId='"+SqlStr(Czybm)+ "'");

                for (int i = 0; i <= LbYes.Items.Count - 1; i++)
                {
                    // Each LbYes item gives its group id through Get_Code; an item without '-'
                    // would be stored with id 0.
                    oCn.RunProc("insert into System_UserGroupInfo (GroupId,UserId) values (" + ClsPub.isLong(Get_Code(LbYes.Items[i].ToString())) + ",'" + SqlStr(Czybm) + "')");  
                }

                lblError.Text = "* 新增成功！";
                // Resets the form for the next new user and moves the roles back to LbNo;
                // InputMode stays iAdd.
                Init();
                tabControl1.SelectedIndex = 0;
                return;
            }
            else
            {
                // The code and the password are left out of the update. The row is matched by the
                // Czybm field, not by the read-only text box.
                oCn.RunProc("update Gy_Czygl set Czymc='" + SqlStr(txtCzymc.Text) + "'," +
                                                "Explain='" + SqlStr(txtExplain.Text) + "',"
                                                + "HEmpID=" + ClsPub.isLong(txtHEmpID.Tag) + ",HK3UserID=" + ClsPub.isLong(txtHK3UserID.Tag) + ","
                                                + "HKeeperID=" + ClsPub.isLong(txtHKeeperID.Tag) + ",HKeeper='" + SqlStr(txtHKeeperID.Text) + "',"
                                                + "HSecManagerID=" + ClsPub.isLong(txtHSecManagerID.Tag) + ",HSecManager='" + SqlStr(txtHSecManagerID.Text) + "',"
                                                + "HSellManID=" + ClsPub.isLong(txtHSellManID.Tag) + ",HSellMan='" + SqlStr(txtHSellManID.Text) + "',"
                                                + "HDeptID=" + ClsPub.isLong(txtHDeptID.Tag) + ",HDept='" + SqlStr(txtHDeptID.Text) + "',"
                                                + "HWhID=" + ClsPub.isLong(txtHWhID.Tag) + ",HWHName='" + SqlStr(txtHWhID.Text) + "',"
                                                + "HSCWHID=" + ClsPub.isLong(txtHSCWH.Tag) + ",HSCWHName='" + SqlStr(txtHSCWH.Text) + "',"
                                                + "HSupID=" + ClsPub.isLong(txtHSupID.Tag) + ",HSupName='" + SqlStr(txtHSupID.Text) + "',"
                                                + "HCloudUserName='" + SqlStr(txtHCloudUserName.Text) + "'" +
                                                ",HCloudUserPsd='" + SqlStr(txtHCloudUserPsd.Text) + "'," +
                                                "HUSEORGID=" + HOrgID
                                                + " where Czybm='" + SqlStr(Czybm) + "'"
                           );


                // Same delete-then-insert rewrite of memberships as the add branch.
                oCn.RunProc("delete from System_UserGroupInfo where UserId='" + SqlStr(Czybm) + "'");

                for (int i = 0; i <= LbYes.Items.Count - 1; i++)
                {
                    oCn.RunProc("insert into  System_UserGroupInfo (GroupId,UserId) values (" + ClsPub.isLong(Get_Code(LbYes.Items[i].ToString())) + ",'" + SqlStr(Czybm) + "')");  
                }                
                lblError.Text = "* 修改成功！";
                tabControl1.SelectedIndex = 0;
                return;
            }
        }



        #region 是否允许保存
        /// <summary>
        /// 是否允许保存
        /// </summary>
        private Boolean Sub_AllowSave()
        {
            // Checks run in order, and only the first failure is reported.
            if (txtCzybm.Text.Trim() == "")
            {
                lblError.Text = "* 编码不能为空！";              
                return false;
            }
            if (txtCzymc.Text.Trim() == "")
            {
                lblError.Text = "* 用户名不能为空！";
                return false;

            }
            // An empty password skips the confirm check, so a user can be saved without one. Both
            // values are trimmed before they are compared.
            if (txtCzymm.Text.Trim() != "")
            {
                if (txtCzymm.Text.Trim() != txtCzyyz.Text.Trim())
                {
                    lblError.Text = "* 密码验证错误！";
                    return false;
                }
            }



            // Duplicate code and duplicate name are only checked when adding; in edit mode the
            // code is locked and a renamed user is not checked against the others.
            if (InputMode == ClsPub.Enum_InputMode.iAdd)
            {
                DataSet ods;
                DataSet ods1;
                ods = oCn.RunProcReturn("select * from  Gy_Czygl where Czybm='" + SqlStr(txtCzybm.Text) + "'", "Gy_Czygl");
                ods1 = oCn.RunProcReturn("select * from  Gy_Czygl where Czymc='" + SqlStr(txtCzymc.Text) + "'", "Gy_Czygl");
                if (ods.Tables[0].Rows.Count != 0)
                {
                    lblError.Text = "* 编码重复！";
                    return false;
                }
                if (ods1.Tables[0].Rows.Count != 0)
                {
                    lblError.Text = "* 用户名重复！";
                    return false;
                }
            }
            return true;
        }
        #endregion


        #region 将字符串后面带有代码分离
        /// <summary>
        /// 将字符串后面带有代码分离
        /// </summary>
        private String Get_Code(String sCode)
        {
            // Returns the text before the first '-'. "12-Sales" gives "12", and "12-Sales-East"
            // still gives "12"; text with no '-' gives "0".
            sCode = sCode.Trim();
            char transChar = '-';  //转换的字符
            String[] resultCode = sCode.Split(transChar);
            if (resultCode.Length > 1)
            {
                return resultCode[0].Trim();
            }
            else
            {
                return "0";
            }
        }
        #endregion

        #region SQL字符串转义
        /// <summary>
        /// SQL字符串转义
        /// </summary>
        private String SqlStr(String sValue)
        {
            // Null becomes an empty string, and every single quote is doubled so the value can sit
            // inside a quoted SQL literal: a'b becomes a''b.
            if (sValue == null)
            {
                return "";
            }
            return sValue.Replace("'", "''");
        }
        #endregion
        #endregion

        /// <summary>
        /// Opens the password dialog modally for the current Czybm. In add mode, before a save,
        /// this is whatever the caller put in Czybm.
        /// </summary>
        private void cmdPassWord_Click(object sender, EventArgs e)
        {
            Xt_Password password = new  Xt_Password();
            password.Czybm = Czybm;
            password.ShowDialog();
        }

        /// <summary>
        /// Search state kept between clicks of cmdHGroup: where the next scan of LbNo starts, and
        /// whether the current round has matched anything.
        /// </summary>
        public int iFindStart=0;
        public Boolean bFound = false;

        private void cmdHGroup_Click(object sender, EventArgs e)
        {

            // Matching is a plain substring test on the whole "id-name" text, so the search can
            // hit an id as well as a name. An empty search text matches the first item scanned.
            String sFind = txtHGroup.Text.Trim();
            String srcStr = "";
            for (int j = iFindStart; j <= LbNo.Items.Count-1; j++)
            {
                srcStr = LbNo.Items[j].ToString();
                if (srcStr.IndexOf(sFind) != -1)
                {
                    LbNo.SelectedIndex = j;
                    // The next click resumes after this hit. With "1-A", "2-AB", "3-C" and search
                    // "A", the clicks select index 0, then 1; the third finds nothing from 2,
                    // wraps, and selects 0 again.
                    iFindStart = j+1;
                    bFound = true;
                    return;
                }
            }
            // Wrapping restarts from 0 only once, because bFound is reset first. A second pass
            // with no hit reaches the message instead of recursing again.
            if (bFound)
            {
                iFindStart = 0;
                bFound = false;
                cmdHGroup_Click(sender, e);
            }
            else
            {
                MessageBox.Show("未找到！！");
            }

        }

        private void cmdHEmpID_Click(object sender, EventArgs e)
        {
            // The employee picker fills this box; the keeper, HSecManagerID and HSellManID buttons
            // hand their own boxes to the same method.
            ClsBaseSelect_InterFace.SetTextByEmp(txtHEmpID);

        }

        private void txtHEmpID_TextChanged(object sender, EventArgs e)
        {
             // Handing the box to ClsPub_BLL.Sub_ClearText is the same pattern every lookup box
             // except txtHK3UserID uses.
             ClsPub_BLL.Sub_ClearText(txtHEmpID);

        }

        private void cmdHK3UserID_Click(object sender, EventArgs e)
        {
            ClsIF_User_View oViewUser = new ClsIF_User_View();
            // On a successful pick the id is stored before the name. Setting Text fires the
            // TextChanged handler, which only touches Tag when the text is empty.
            if (oViewUser.RefreshView())
            {
                txtHK3UserID.Tag = ClsPub.isLong(oViewUser .omodel .HItemID);
                txtHK3UserID.Text = ClsPub.isStrNull(oViewUser.omodel.HName);
            }
            else
            {
                // A cancelled or failed pick empties the box, and the TextChanged handler then
                // resets Tag to "0".
                txtHK3UserID.Text = "";
            }

        }

        private void txtHK3UserID_TextChanged(object sender, EventArgs e)
        {
            // Keeps Tag in step with the text: an empty or whitespace-only name means no user, id
            // "0".
            if (txtHK3UserID .Text .Trim ()=="")
            {
                txtHK3UserID.Tag = "0";
            }
        }

        private void cmdHKeeperID_Click(object sender, EventArgs e)
        {
            ClsBaseSelect_InterFace.SetTextByEmp(txtHKeeperID);

        }

        private void txtHKeeperID_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(txtHKeeperID);

        }

        private void cmdHSecManagerID_Click(object sender, EventArgs e)
        {
            ClsBaseSelect_InterFace.SetTextByEmp(txtHSecManagerID);

        }

        private void txtHSecManagerID_TextChanged(object sender, EventArgs e)
        {
             ClsPub_BLL.Sub_ClearText(txtHSecManagerID);
        }

        private void cmdHSellManID_Click(object sender, EventArgs e)
        {
            ClsBaseSelect_InterFace.SetTextByEmp(txtHSellManID);

        }

        private void txtHSellManID_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(txtHSellManID);

        }

        private void cmdHDeptID_Click(object sender, EventArgs e)
        {
            // Departments are offered only for the organization now named in the combo, so it is
            // resolved into HOrgID before the picker opens.
            ClsGy_ORGANIZATIONS_View oViewGy_ORGANIZATIONS = new ClsGy_ORGANIZATIONS_View();
            if (oViewGy_ORGANIZATIONS.GetInfoByName(cmbHOrgID.Text))
            {
                HOrgID = oViewGy_ORGANIZATIONS.omodel.HItemID;
            }
            if (HOrgID == -1)
            {
                MessageBox.Show("选择组织有错误！");
                return;

            }
            // The filter is a clause fragment starting with " and", e.g. " and HUSEORGID = 5" for
            // organization 5.
            String sWhere = " and HUSEORGID = " + HOrgID;
            ClsBaseSelect_InterFace.SetTextByDept(txtHDeptID, sWhere);
          

        }

        private void txtHDeptID_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(txtHDeptID);
        }

        private void cmdHWhID_Click(object sender, EventArgs e)
        {
            ClsGy_ORGANIZATIONS_View oViewGy_ORGANIZATIONS = new ClsGy_ORGANIZATIONS_View();
            if (oViewGy_ORGANIZATIONS.GetInfoByName(cmbHOrgID.Text))
            {
                HOrgID = oViewGy_ORGANIZATIONS.omodel.HItemID;
            }
            if (HOrgID == -1)
            {
                MessageBox.Show("选择组织有错误！");
                return;

            }
            String sWhere = " and HUSEORGID = " + HOrgID;
            ClsBaseSelect_InterFace.SetTextByWarehouse(txtHWhID, sWhere);
            // Tags are compared as strings, so a long 0 set by ShowData and the designer's "0"
            // compare equal.
            if (txtHWhID.Tag.ToString() == txtHSCWH.Tag.ToString())
            {
                MessageBox.Show("对应仓库不能与调入仓库相同！");

                // Emptying the text also runs txtHWhID_TextChanged.
                txtHWhID.Text = "";
            }

        }

        private void txtHWhID_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(txtHWhID);

        }

        private void cmdHSCWH_Click(object sender, EventArgs e)
        {
            // Same organization resolution and filter as the department and warehouse buttons,
            // then the same-warehouse check from the other side.
            ClsGy_ORGANIZATIONS_View oViewGy_ORGANIZATIONS = new ClsGy_ORGANIZATIONS_View();
            if (oViewGy_ORGANIZATIONS.GetInfoByName(cmbHOrgID.Text))
            {
                HOrgID = oViewGy_ORGANIZATIONS.omodel.HItemID;
            }
            if (HOrgID == -1)
            {
                MessageBox.Show("选择组织有错误！");
                return;

            }
            String sWhere = " and HUSEORGID = " + HOrgID;
            ClsBaseSelect_InterFace.SetTextByWarehouse(txtHSCWH, sWhere);
            if (txtHSCWH.Tag.ToString() == txtHWhID.Tag.ToString())
            {
                MessageBox.Show("调入仓库不能与对应仓库相同！");

                txtHSCWH.Text = "";
            }
        }

        private void txtHSCWH_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(txtHSCWH);

        }


        private void cmdHSupID_Click(object sender, EventArgs e)
        {
            // Suppliers are filtered by the resolved organization in the same way as departments
            // and warehouses.
            ClsGy_ORGANIZATIONS_View oViewGy_ORGANIZATIONS = new ClsGy_ORGANIZATIONS_View();
            if (oViewGy_ORGANIZATIONS.GetInfoByName(cmbHOrgID.Text))
            {
                HOrgID = oViewGy_ORGANIZATIONS.omodel.HItemID;
            }
            if (HOrgID == -1)
            {
                MessageBox.Show("选择组织有错误！");
                return;

            }
            String sWhere = " and HUSEORGID = " + HOrgID;
            ClsBaseSelect_InterFace.SetTextBySupplier(txtHSupID, sWhere);

        }

        private void txtHSupID_TextChanged(object sender, EventArgs e)
        {
            ClsPub_BLL.Sub_ClearText(txtHSupID);

        }



    }
}
