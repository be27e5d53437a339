-- The database objects BLL uses, for PostgreSQL (the database behind the SQL Server stand-in),
-- with the few sample rows the example needs. Loaded by setup.sh into the database "bll".

-- Organisations, ERP records the user dialog links to, users and roles
create table Xt_ORGANIZATIONS (HItemID bigint primary key, HName varchar(100) not null);
create table IF_Employee (HItemID bigint primary key, HName varchar(100) not null);
create table IF_User (HItemID bigint primary key, HName varchar(100) not null);
create table IF_Department (HItemID bigint primary key, HName varchar(100) not null, HUSEORGID bigint);
create table IF_Warehouse (HItemID bigint primary key, HName varchar(100) not null, HUSEORGID bigint);
create table IF_Supplier (HItemID bigint primary key, HName varchar(100) not null, HUSEORGID bigint);
create table Gy_Czygl (
  Czybm varchar(50) primary key, Czymc varchar(100), Czmm varchar(100), Explain varchar(200),
  HEmpID bigint default 0, HK3UserID bigint default 0,
  HKeeperID bigint default 0, HKeeper varchar(100) default '', HSecManagerID bigint default 0, HSecManager varchar(100) default '',
  HSellManID bigint default 0, HSellMan varchar(100) default '', HDeptID bigint default 0, HDept varchar(100) default '',
  HWhID bigint default 0, HWHName varchar(100) default '', HSCWHID bigint default 0, HSCWHName varchar(100) default '',
  HSupID bigint default 0, HSupName varchar(100) default '',
  HCloudUserName varchar(100) default '', HCloudUserPsd varchar(100) default '', HUSEORGID bigint);
create table System_UserGroup (GroupID bigint primary key, GroupName varchar(100) not null);
create table System_UserGroupInfo (GroupID bigint not null, UserID varchar(50) not null);

-- Barcodes, materials, bill types and the assembly bill
create table Gy_Material (HItemID bigint primary key, HName varchar(100) not null);
create table Gy_BarCodeBill (HBarCode varchar(100) primary key, HMaterID bigint, HICMOBillNo varchar(50));
create table Gy_BillType (HBillType varchar(50) primary key, HBillName varchar(100), HBillHead varchar(20) default '', HMaxID bigint default 0, HMaxNo bigint default 0);
create table Sc_AssemblyBillMain (
  HInterID bigint primary key, HBillNo varchar(50), HDate timestamp default now(), HCPBarCode varchar(100), HCPMaterID bigint,
  HICMOBillNo varchar(50), HMaker varchar(50), HWorkerID bigint, HSNNumber varchar(100));
create table Sc_AssemblyBillSub (HInterID bigint not null, HEntryID serial, HBarCode varchar(100) not null, HMaterID bigint);

-- Scanning a finished product: HBack is 'Modify' with the bill already made for it, 'AddNew' when there
-- is none, or the reason it can't be a product.
create function h_p_Sc_AssemblyBill_CPBarCode(varchar)
returns table (HBack varchar, HInterID bigint, HBillNo varchar, HICMOBillNo varchar, HCPBarCode varchar, HCPMaterID bigint, HCPMaterName varchar)
language sql as $$
  select case when p.HBillNo is not null then '该条码已作为配件装配在单据' || p.HBillNo || '中，不能作为成品条码！'
              when m.HInterID is not null then 'Modify' else 'AddNew' end,
         m.HInterID, m.HBillNo, b.HICMOBillNo, b.HBarCode, b.HMaterID, g.HName
  from Gy_BarCodeBill b
  left join Gy_Material g on g.HItemID = b.HMaterID
  left join Sc_AssemblyBillMain m on m.HCPBarCode = b.HBarCode
  left join (select pm.HBillNo from Sc_AssemblyBillSub ps join Sc_AssemblyBillMain pm on pm.HInterID = ps.HInterID
             where ps.HBarCode = $1) p on true
  where b.HBarCode = $1
$$;

-- Scanning a part into a bill: makes the bill's main row the first time; 0 when the part is linked,
-- else 1 and the reason in HRemark.
create function h_p_Sc_AssemblyBill_PJBarCode(sPJBarCode varchar, sCPBarCode varchar, lInterID bigint, sBillNo varchar,
  sMaker varchar, lWorkerID bigint, sSNNumber varchar)
returns table (HBack int, HRemark varchar)
language plpgsql as $$
declare sLinkedBillNo varchar;
begin
  select m.HBillNo into sLinkedBillNo from Sc_AssemblyBillSub s join Sc_AssemblyBillMain m on m.HInterID = s.HInterID
  where s.HBarCode = sPJBarCode;
  if found then
    return query select 1, ('该配件条码已装配在单据' || sLinkedBillNo || '中！')::varchar;
    return;
  end if;
  if not exists (select 1 from Sc_AssemblyBillMain m where m.HInterID = lInterID) then
    insert into Sc_AssemblyBillMain (HInterID, HBillNo, HCPBarCode, HCPMaterID, HICMOBillNo, HMaker, HWorkerID, HSNNumber)
    select lInterID, sBillNo, b.HBarCode, b.HMaterID, b.HICMOBillNo, sMaker, lWorkerID, sSNNumber
    from Gy_BarCodeBill b where b.HBarCode = sCPBarCode;
  end if;
  insert into Sc_AssemblyBillSub (HInterID, HBarCode, HMaterID)
  select lInterID, b.HBarCode, b.HMaterID from Gy_BarCodeBill b where b.HBarCode = sPJBarCode;
  return query select 0, ''::varchar;
end $$;

-- The parts of a bill
create function h_p_Sc_AssemblyBillList(bigint)
returns table (HInterID bigint, HBillNo varchar, HEntryID int, HBarCode varchar, HMaterID bigint, HMaterName varchar)
language sql as $$
  select s.HInterID, m.HBillNo, s.HEntryID, s.HBarCode, s.HMaterID, g.HName
  from Sc_AssemblyBillSub s
  join Sc_AssemblyBillMain m on m.HInterID = s.HInterID
  left join Gy_Material g on g.HItemID = s.HMaterID
  where s.HInterID = $1
  order by s.HEntryID
$$;

-- Sample rows
insert into Xt_ORGANIZATIONS values (1, '总部'), (2, '分厂');
insert into IF_Employee values (1, '张三'), (2, '李四'), (3, '王五');
insert into IF_User values (1, 'Administrator'), (2, '李四');
insert into IF_Department values (1, '生产部', 1), (2, '采购部', 1), (3, '分厂生产部', 2);
insert into IF_Warehouse values (1, '成品仓', 1), (2, '原料仓', 1), (3, '分厂仓库', 2);
insert into IF_Supplier values (1, '华东供应商', 1), (2, '华南供应商', 2);
insert into System_UserGroup values (1, '管理员'), (2, '仓管员'), (3, '销售员');
insert into Gy_Czygl (Czybm, Czymc, Czmm, Explain, HEmpID, HDeptID, HDept, HUSEORGID)
values ('admin', '系统管理员', 'E3B0C44298FC1C149AFBF4C8996FB92427AE41E4649B934CA495991B7852B855', '', 1, 1, '生产部', 1);
insert into System_UserGroupInfo values (1, 'admin');
insert into Gy_Material values (1, '装配成品'), (2, '主板'), (3, '外壳'), (4, '电源');
insert into Gy_BarCodeBill values ('P001', 1, 'MO0001'), ('P002', 1, 'MO0001'), ('P003', 1, 'MO0002'),
  ('C001', 2, ''), ('C002', 3, ''), ('C003', 4, ''), ('C004', 2, ''), ('C005', 3, ''), ('C006', 4, '');
insert into Gy_BillType (HBillType, HBillName, HBillHead) values ('Sc_AssemblyBill', '装配单', 'ZP');
