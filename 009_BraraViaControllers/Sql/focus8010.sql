-- Company database focus8010 (company 36) on PostgreSQL: the tables and views the production
-- batch order page reads and writes, PostgreSQL stand-ins for what SQL Server itself provides
-- (sysobjects, dbo.DateToInt), the view and function CreateDbo creates, and sample data:
-- products, a BOM with two variants, a work order and stock.
drop view if exists sysobjects, vmCore_Product, vmCore_Product_0, vCore_ibals_0, EX_vCore_ibals_0 cascade;
drop table if exists mCore_Warehouse, mCore_Location, mCore_Product, muCore_Product_Replenishment,
    mCore_WorkOrder, muCore_WorkOrder, mMRP_BomHeader, mMRP_BomVariantHeader, mMRP_BOMBody,
    tMrp_ProdOrder_0, tMrp_ProdOrderBody_0, tCore_Header_0, tCore_Header_2_0, tCore_Data_0,
    tCore_Indta_0, tCore_Data_Tags_0, tCore_HeaderData6657_0, tCore_HeaderData1057_0, cCore_Vouchers_0 cascade;
create schema if not exists dbo;
create extension if not exists citext;

create table mCore_Warehouse (iMasterId int primary key, sName varchar(100), iStatus int default 0, bGroup int default 0);
create table mCore_Location (iMasterId int primary key, sName varchar(100), iStatus int default 0, bGroup int default 0);
create table mCore_Product (iMasterId int primary key, sName varchar(100), iStatus int default 0, bGroup int default 0,
    iProductType int, iValuationMethod int default 0, iDefaultBaseUnit int default 1);
create table muCore_Product_Replenishment (iMasterId int primary key, iBOM int default 0);
create table mCore_WorkOrder (iMasterId int primary key, sName varchar(100), iStatus int default 0, bGroup int default 0);
create table muCore_WorkOrder (iMasterId int primary key, Status int default 0);

create table mMRP_BomHeader (iBomId int primary key, sName varchar(100), iStatus int default 0);
create table mMRP_BomVariantHeader (iVariantId int primary key, iBomId int, sName varchar(100), iStatus int);
create table mMRP_BOMBody (iVariantId int, iRowIndex int, iProductId int, bInput int, bMainOutPut int,
    fQty float8, fRate float8);

create table tMrp_ProdOrder_0 (iProdOrderId int primary key, sProdOrderNo varchar(50), iDate int, iDueDate int,
    sRemarks varchar(200), iOrderStatus int, iWareHouseId int, iVaraintId int, iIssueType int, sSONO varchar(50),
    iCustomer int, sSpecialInstruction varchar(200), sRefOrderNo varchar(50), iType int, iPDRID int, iMainProdId int,
    iCreatedDate int, iCreatedTime int, iModifiedDate int, iModifiedTime int, iCreatedBy int, iModifiedBy int,
    iTagFilterId int, iTagFilterValue int, sBatchNo varchar(50));
create table tMrp_ProdOrderBody_0 (iProdOrderId int, iItem int, iUnit int, fQuantity float8);

create table cCore_Vouchers_0 (iVoucherType int primary key, sAbbr varchar(20), sName varchar(100));
create table tCore_Header_0 (iHeaderId int primary key, iVoucherType int, sVoucherNo varchar(50), iDate int,
    iVoucherClass int default 0, bUpdateStocks int default 1, bSuspended int default 0);
create table tCore_Header_2_0 (iHeaderId int, iProdOrderId int, iProcessId int default 0, fProdSize float8);
create table tCore_Data_0 (iBodyId int primary key, iHeaderId int, iTransactionId int, iAuthStatus int default 1,
    bSuspendUpdateStocks int default 0);
create table tCore_Indta_0 (iBodyId int primary key, iProduct int, iInvTag int, fQuantityInBase float8,
    mStockValue float8, mGross float8);
create table tCore_Data_Tags_0 (iBodyId int primary key, iTag3008 int);
create table tCore_HeaderData6657_0 (iHeaderId int primary key, ReceiptDocNo varchar(50));
create table tCore_HeaderData1057_0 (iHeaderId int primary key);

create view vmCore_Product_0 as
    select p.*, coalesce(r.iBOM, 0) iBOM from mCore_Product p left join muCore_Product_Replenishment r on r.iMasterId = p.iMasterId;
create view vmCore_Product as select * from vmCore_Product_0;

-- Stock movements by day, transaction, product and warehouse (the ERP's view and CreateDbo's copy).
create view vCore_ibals_0 as
    select iProduct, iDate, iTransactionId, iInvTag, sum(IssuesVal) fQiss, sum(RctVal) fQrec, sum(mStockValue) mVal, 0 fAltQty, 0 fQCQty from
    (select iDate, iTransactionId, iProduct, iInvTag, case when c.fQuantityInBase < 0 then fQuantityInBase else 0 end IssuesVal,
        case when c.fQuantityInBase > 0 then fQuantityInBase else 0 end RctVal, case when fQuantityInBase > 0 then mStockValue else 0 end mStockValue
     from tCore_Header_0 a join tCore_Data_0 b on a.iHeaderId = b.iHeaderId
     join tCore_Indta_0 c on b.iBodyId = c.iBodyId where bUpdateStocks = 1 and bSuspended = 0 and iAuthStatus < 2 and bSuspendUpdateStocks = 0
    ) a group by iDate, iTransactionId, iProduct, iInvTag;
create view EX_vCore_ibals_0 as select * from vCore_ibals_0;

-- SQL Server's catalogue of objects, by name in any case.
create view sysobjects as
    select relname::citext as name from pg_class where relnamespace in ('public'::regnamespace, 'dbo'::regnamespace)
    union all select proname::citext from pg_proc where pronamespace in ('public'::regnamespace, 'dbo'::regnamespace);

-- A date as the ERP stores it: y<<16 | m<<8 | d.
create or replace function dbo.DateToInt(d timestamptz) returns int language sql immutable as
$$ select (extract(year from d)::int << 16) | (extract(month from d)::int << 8) | extract(day from d)::int $$;

-- Average (returnwhat 0), quantity (1) or value (2) of a product's stock up to a date, in a
-- warehouse (tag) or all (0): CreateDbo's EX_avgrate in PostgreSQL.
create or replace function dbo.EX_avgrate(hd int, dt int, tag int, rateonly int, returnwhat int) returns float8 language plpgsql as $$
declare
    iss float8 := 0; rate float8 := 0; qty float8 := 0; tmval float8 := 0; valtype int; dt1 int; r record;
begin
    select iValuationMethod into valtype from mCore_Product where iMasterId = hd and iStatus <> 5;
    select max(iDate) into dt1 from EX_vCore_ibals_0 where iDate <= dt and iProduct = hd;
    dt := coalesce(dt1, 0);
    if valtype = 7 then
        select sum(Qty), sum(Value) into qty, tmval from
        (select sum(c.fQuantityInBase) Qty, sum(case when iVoucherType in (1022, 1023) then mStockValue
                else sign(c.fQuantityInBase) * mStockValue end) Value
         from tCore_Header_0 a join tCore_Data_0 b on a.iHeaderId = b.iHeaderId
         join tCore_Indta_0 c on b.iBodyId = c.iBodyId join mCore_Product p on p.iMasterId = c.iProduct
         where bSuspended = 0 and bUpdateStocks = 1 and bSuspendUpdateStocks = 0 and (iDate <= dt or iVoucherClass = 512)
         and b.iAuthStatus < 2 and iValuationMethod = 7 and iStatus <> 5 and iProductType <> 1 and iProduct = hd
         group by iProduct, iInvTag) d;
    else
        for r in select * from EX_vCore_ibals_0 where iProduct = hd and iDate <= dt and (tag = 0 or iInvTag = tag)
                 and (fQiss <> 0 or fQrec <> 0) order by iDate, iTransactionId loop
            tmval := tmval + r.mVal;
            iss := case when qty < 0 then r.fQiss + qty else r.fQiss end;
            qty := case when qty < 0 then r.fQrec else qty + r.fQrec end;
            rate := case when qty > 0 and tmval > 0 then tmval / qty when qty > 0 and tmval = 0 then 0.0 else rate end;
            tmval := tmval + rate * (case when rateonly = 0 or r.iDate < dt then
                (case when qty >= -iss then iss when qty > 0 then -qty else 0.0 end) else 0.0 end);
            qty := qty + (case when rateonly = 0 or r.iDate < dt then iss else 0.0 end);
            tmval := case when rateonly > 0 and (tmval <= 0.0 or qty <= 0.0) then rate else tmval end;
            qty := case when rateonly > 0 and (tmval <= 0.0 or qty <= 0.0) then 1 else qty end;
        end loop;
    end if;
    if rateonly = 1 and (tmval <= 0.0 or qty < 0.0) then
        tmval := rate;
        qty := 1;
    end if;
    return case when returnwhat = 0 then case when qty = 0.0 then 0.0 else tmval / qty end when returnwhat = 1 then qty else tmval end;
end $$;

insert into mCore_Warehouse values (1, 'Raw Material Store', 0, 0), (2, 'Finished Goods Store', 0, 0);
insert into mCore_Location values (1, 'Plant 1', 0, 0), (2, 'Plant 2', 0, 0);
insert into mCore_Product (iMasterId, sName, iProductType) values
    (10, 'Steel Sheet', 2), (11, 'Paint', 2), (12, 'Assembly Labour', 1), (20, 'Steel Cabinet', 4);
insert into muCore_Product_Replenishment values (20, 1);
insert into mCore_WorkOrder values (1, 'WO-001', 0, 0), (2, 'WO-002', 0, 0);
insert into muCore_WorkOrder values (1, 0), (2, 0);
insert into mMRP_BomHeader values (1, 'Steel Cabinet', 0);
insert into mMRP_BomVariantHeader values (1, 1, 'Default', 1), (2, 1, 'Painted', 1);
insert into mMRP_BOMBody values
    (1, 1, 10, 1, 0, -2, 10), (1, 2, 12, 1, 0, -1, 50), (1, 3, 20, 0, 1, 1, 0),
    (2, 1, 10, 1, 0, -2, 10), (2, 2, 11, 1, 0, -1, 5), (2, 3, 12, 1, 0, -1, 50), (2, 4, 20, 0, 1, 1, 0);
insert into cCore_Vouchers_0 values (6657, 'NDT74', 'Issue to Production'), (1057, 'NDT75', 'Receipt from Production');
-- Opening stock in the raw material store: 100 steel sheets at 10, 20 paint at 5.
insert into tCore_Header_0 (iHeaderId, iVoucherType, sVoucherNo, iDate) values (1, 1280, 'OS/1', (2025 << 16) | (4 << 8) | 1);
insert into tCore_Data_0 (iBodyId, iHeaderId, iTransactionId) values (1, 1, 1), (2, 1, 2);
insert into tCore_Indta_0 values (1, 10, 1, 100, 1000, 1000), (2, 11, 1, 20, 100, 100);
-- An open production order of 10 steel cabinets for work order 1, of which 4 are received.
insert into tMrp_ProdOrder_0 (iProdOrderId, sProdOrderNo, iDate, iOrderStatus, iVaraintId, iTagFilterId, iTagFilterValue)
    values (1, 'PO-1', (2025 << 16) | (4 << 8) | 2, 2, 1, 3008, 1);
insert into tMrp_ProdOrderBody_0 values (1, 20, 1, 10);
insert into tCore_Header_0 (iHeaderId, iVoucherType, sVoucherNo, iDate) values (2, 1057, 'RP/1', (2025 << 16) | (4 << 8) | 3);
insert into tCore_Header_2_0 values (2, 1, 0, 4);
insert into tCore_HeaderData1057_0 values (2);
insert into tCore_Data_0 (iBodyId, iHeaderId, iTransactionId) values (3, 2, 3);
insert into tCore_Indta_0 values (3, 20, 2, 4, 200, 200);
insert into tCore_Data_Tags_0 values (3, 1);
