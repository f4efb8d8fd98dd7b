-- 数据库结构与初始数据（由数据库替身在空库首次打开时执行）
create table t_employeerole(id integer primary key autoincrement, rolename text, sh yesno not null default 0);
create table employee(empid integer primary key autoincrement, empnumber text, empname text, sex text, duty text, date datetime,
  native text, linkphone text, homephone text, school text, linkaddress text, state int, memo text, roleid int, password text);
create table userlimt(uid int primary key,
  基本信息 yesno not null default 0, 客户信息 yesno not null default 0, 员工信息 yesno not null default 0, 商品信息 yesno not null default 0,
  供货商信息 yesno not null default 0, 仓库信息 yesno not null default 0,
  采购管理 yesno not null default 0, 采购进货 yesno not null default 0, 采购退货 yesno not null default 0, 采购补额 yesno not null default 0,
  采购进货查询 yesno not null default 0, 采购退货查询 yesno not null default 0,
  销售管理 yesno not null default 0, 商品销售 yesno not null default 0, 顾客退货 yesno not null default 0, 销售单查询 yesno not null default 0,
  退货查询 yesno not null default 0, 销售补额 yesno not null default 0,
  库存管理 yesno not null default 0, 库存调拨 yesno not null default 0, 报损 yesno not null default 0, 报损查询 yesno not null default 0,
  库存预警 yesno not null default 0, 库存盘点 yesno not null default 0, 库存盘点查询 yesno not null default 0,
  统计管理 yesno not null default 0, 库存总计 yesno not null default 0, 进销金额总计 yesno not null default 0, 财务管理 yesno not null default 0,
  销售账目 yesno not null default 0, 拆分捆绑 yesno not null default 0,
  系统设置 yesno not null default 0, 修改密码 yesno not null default 0, 权限设置 yesno not null default 0, 数据库初始化 yesno not null default 0,
  数据库备份还原 yesno not null default 0);
create table clientuser(id integer primary key autoincrement, clientname text, empluser text, empid int, clientPhone text, clientAddress text, memo text);
create table stockuser(id integer primary key autoincrement, stockname text, person text, linkphone text, linkaddress text, memo text);
create table sert(id integer primary key autoincrement, name text, fatherid int);
create table commondity(id integer primary key autoincrement, stockid int, sertid int, name text, type text, unit text, color text,
  count int not null default 0, lowest int not null default 0, inprice money, outprice money, finished yesno not null default 0,
  freedom yesno not null default 0, memo text, discount decimal);
create table depot(id integer primary key autoincrement, depotname text, depotaddress text, emplid int, memo text, remark int, pid int);
create table t_warehouse(id integer primary key autoincrement, materialid int, inquery decimal, outquery decimal, lossquery decimal,
  overflowquery decimal, backinquery decimal, backoutquery decimal, inmoney money, outmoney money, backinmoney money, backoutmoney money,
  planinmoney money, planoutmoney money, planbackinmoney money, planbackoutmoney money, operateman int, sourceid text,
  inventoryquantity decimal, pc text, stockprice money, depotid int, unit text);
create table stockmain(sid text primary key, thsid text, stockuserid int, openoddtime datetime, oddtype text, factprice money,
  dealprice money, empid int, memo text);
create table stockdetail(id text primary key, smid text, cmid int, sprice money, scount int, dcount int, bcount int, allmoney money,
  planstockmoney money, memo text, stockuserid int, depotid int, pc text, unit text, backstockid text, isenable yesno not null default 1,
  shifoubue yesno not null default 0);
create table ordermain(sid text primary key, thsid text, clientid int, oddtype text, openoddtime datetime, openoddendtime datetime,
  factprice money, dealprice money, sh int, empid int, memo text, windowstime datetime);
create table orderdetail(id text primary key, omid text, cmid int, sprice money, count decimal, scount decimal, planordmoney money,
  allmoney money, zk decimal, memo text, stockdetailid text, stockplanmoney money, stockprice money, profit money, depotid int,
  warehouseid int, pc text, unit text, thsid text, shifoubue yesno not null default 0);
create table t_increment(id int primary key, code int);
create table DepotAllocated(daid integer primary key autoincrement, depottype text, inid int, outid int, changetime datetime, memo text,
  dname text, warehouseid int, empid int, cmid int, InCount int);
create table t_inventory(id int primary key, oldquantity decimal, nowquantity decimal, quantity decimal, operatedate datetime,
  operatemanid int, materialid int, warehouseid int, mark text);
create table t_splitbind(id integer primary key autoincrement, ymaterialid int, ycount int, munit text, mcount int,
  splitbindtime datetime, splitbindtype text, yunit text);
create table materialloss(id integer primary key autoincrement, lossquery decimal, operatedate datetime, operateman text, mark text,
  losstype text, storeid int, storeaddress text, materialid int, warehouseid int);
create table shop(id integer primary key autoincrement, jname text, address text, phone text, islocal yesno not null default 0);
create table yh(id integer primary key, name text, phone text);

create view VB_GetClientUser as
  select c.*, e.empname from clientuser c left join employee e on c.empid = e.empid;
create view VB_GetDepot as
  select d.*, e.empname from depot d left join employee e on d.emplid = e.empid;
create view v_warehouseTools as
  select w.id, w.materialid, c.name, w.unit, c.type, w.depotid, d.depotname, d.depotaddress, w.stockprice, c.outprice, c.discount,
    c.lowest, w.pc, ifnull(w.inventoryquantity, 0) as inventoryquantity,
    ifnull(w.inquery, 0) + ifnull(w.backinquery, 0) + ifnull(w.inventoryquantity, 0) - ifnull(w.outquery, 0)
      - ifnull(w.backoutquery, 0) - ifnull(w.lossquery, 0) as wquerys,
    ifnull(w.inquery, 0) as inquerys, ifnull(w.outquery, 0) as outquerys, ifnull(w.backinquery, 0) as backinquerys,
    ifnull(w.backoutquery, 0) as backoutquerys, ifnull(w.lossquery, 0) as lossquerys, ifnull(w.inmoney, 0) as inmoneys,
    ifnull(w.outmoney, 0) as outmoneys, ifnull(w.planinmoney, 0) as planinmoneys, ifnull(w.planoutmoney, 0) as planoutmoneys,
    ifnull(w.planbackinmoney, 0) as planbackinmoneys, ifnull(w.planbackoutmoney, 0) as planbackoutmoneys,
    ifnull(w.backinmoney, 0) as backinmoneys, ifnull(w.backoutmoney, 0) as backoutmoneys
  from t_warehouse w left join commondity c on w.materialid = c.id left join depot d on w.depotid = d.id;
create view v_stockin as
  select m.*, e.empname, (select s.stockname from stockdetail sd join stockuser s on sd.stockuserid = s.id where sd.smid = m.sid limit 1) as stockname
  from stockmain m left join employee e on m.empid = e.empid;
create view v_StockInDetail as
  select sd.id as sdid, sd.cmid as id, c.name, c.type, sd.scount, ifnull(sd.bcount, 0) as bcount, s.stockname, sd.sprice, sd.allmoney,
    sd.planstockmoney, sd.planstockmoney - sd.allmoney as qmoney, sd.unit, sd.pc, sd.stockuserid, sd.depotid, d.depotname, sd.smid,
    m.oddtype, m.thsid, sd.backstockid, sd.shifoubue, sd.memo, m.openoddtime
  from stockdetail sd join stockmain m on sd.smid = m.sid left join commondity c on sd.cmid = c.id
    left join stockuser s on sd.stockuserid = s.id left join depot d on sd.depotid = d.id;
create view v_orderdata as
  select m.*, c.clientname, e.empname from ordermain m left join clientuser c on m.clientid = c.id left join employee e on m.empid = e.empid;
create view v_OrderDataDetail as
  select od.id, od.omid, od.cmid, od.cmid as cid, c.name, c.type, od.unit, od.pc, od.sprice, od.zk, od.count, od.scount, od.allmoney,
    od.planordmoney, od.planordmoney - od.allmoney as qmoney, c.discount, od.stockprice, od.stockplanmoney, od.profit, od.depotid,
    od.warehouseid, od.thsid, od.shifoubue, od.memo, m.oddtype, m.openoddtime, m.clientid, cu.clientname, cu.clientphone, m.empid,
    e.empname
  from orderdetail od join ordermain m on od.omid = m.sid left join commondity c on od.cmid = c.id
    left join clientuser cu on m.clientid = cu.id left join employee e on m.empid = e.empid;
create view v_orderprofit as
  select od.cmid, c.name, od.unit, c.type, od.scount, od.allmoney, od.profit, od.planordmoney, od.omid, m.oddtype, m.openoddtime,
    m.clientid, cu.clientname
  from orderdetail od join ordermain m on od.omid = m.sid left join commondity c on od.cmid = c.id left join clientuser cu on m.clientid = cu.id;
create view v_storageallocated as
  select a.*, c.name, c.type, c.unit, o.depotname as depotName, o.depotaddress as depotAddress, i.depotname as dni, i.depotaddress as dai, e.empname as empName
  from DepotAllocated a left join commondity c on a.cmid = c.id left join depot o on a.outid = o.id
    left join depot i on a.inid = i.id left join employee e on a.empid = e.empid;
create view v_inventory_c_m as
  select t.*, c.name, c.type, w.unit, w.pc, d.depotname, e.empname
  from t_inventory t left join commondity c on t.materialid = c.id left join t_warehouse w on t.warehouseid = w.id
    left join depot d on w.depotid = d.id left join employee e on t.operatemanid = e.empid;
create view v_material as
  select l.*, c.name, c.type, w.unit, w.pc, d.depotname
  from materialloss l left join commondity c on l.materialid = c.id left join t_warehouse w on l.warehouseid = w.id
    left join depot d on w.depotid = d.id;

insert into sert(name, fatherid) values('全部', 0);
insert into t_increment(id, code) values(1, 1);
insert into t_increment(id, code) values(2, 1);
insert into t_employeerole(id, rolename, sh) values(1, '系统管理员', 1);
insert into userlimt values(1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1);
insert into employee(empnumber, empname, state, roleid, password) values('admin', '管理员', 1, 1, 'admin');
insert into yh(id, name, phone) values(1, '示例母婴用品销售管理软件', '0000-00000000');
