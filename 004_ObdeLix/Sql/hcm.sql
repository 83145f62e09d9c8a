-- The HR/payroll tables of company 36's database focus8010 (PostgreSQL) that 004's jobs read: the
-- dashboard (vaPay_Employee, tPay_ListMaster), the customization menus and menu rights (cPay_*),
-- the pay report fields (cPay_Components, cPay_Tags, vPay_Fields, the recruitment evaluation), the pay
-- settings (cPay_Settings), the login log; PostgreSQL stand-ins for SQL Server's date functions, its
-- datetime, + on strings and dbo.IntToDate; a few rows. Loaded by 009's Sql/setup.sh after focus8010.sql.
drop table if exists vaPay_Employee, tPay_ListMaster, cPay_Application, cPay_ModuleTypes, cPay_AppModules,
    cPay_ModuleLanguage, cPay_Authorization, cPay_Menus, cPay_Components, cPay_Tags, vPay_Fields, cPay_Settings,
    tPay_Evalution, tPay_JobOpenings, tPay_SelectionCycle, tPay_Rounds, tPay_Candidate, mPay_Employee,
    mPay_Position, tPay_LogLoginDetails cascade;

-- A date packed as y<<16 | m<<8 | d back to a date.
create or replace function dbo.IntToDate(d int) returns timestamp language sql immutable as
$$ select make_timestamp(d >> 16, (d >> 8) & 255, d & 255, 0, 0, 0) $$;

-- SQL Server's DATEADD and DATEDIFF (the converter writes the date part as text); a date given as a
-- number is that many days after 1900-01-01, as in SQL Server.
create or replace function dateadd(p text, n int, d timestamptz) returns timestamp language sql stable as
$$ select d::timestamp + n * case when p in ('yy', 'yyyy', 'year') then interval '1 year' when p in ('q', 'qq', 'quarter')
    then interval '3 months' when p in ('m', 'mm', 'month') then interval '1 month' when p in ('wk', 'ww', 'week')
    then interval '1 week' when p in ('s', 'ss', 'second') then interval '1 second' else interval '1 day' end $$;
create or replace function dateadd(p text, n int, d int) returns timestamp language sql immutable as
$$ select dateadd(p, n, timestamp '1900-01-01' + d * interval '1 day') $$;
create or replace function datediff(p text, a timestamptz, b timestamptz) returns int language sql stable as
$$ select case when p in ('yy', 'yyyy', 'year') then extract(year from b) - extract(year from a)
    when p in ('q', 'qq', 'quarter') then (extract(year from b) - extract(year from a)) * 4 + extract(quarter from b) - extract(quarter from a)
    when p in ('m', 'mm', 'month') then (extract(year from b) - extract(year from a)) * 12 + extract(month from b) - extract(month from a)
    else b::date - a::date end::int $$;
create or replace function datediff(p text, a int, b timestamptz) returns int language sql stable as
$$ select datediff(p, timestamp '1900-01-01' + a * interval '1 day', b) $$;
-- SQL Server's YEAR, MONTH, DAY and DATEPART (the weekday from Sunday = 1, as with its default DATEFIRST), its
-- datetime type and + on strings.
create or replace function year(d timestamptz) returns int language sql stable as $$ select extract(year from d)::int $$;
create or replace function month(d timestamptz) returns int language sql stable as $$ select extract(month from d)::int $$;
create or replace function day(d timestamptz) returns int language sql stable as $$ select extract(day from d)::int $$;
create or replace function datepart(p text, d timestamptz) returns int language sql stable as
$$ select case when p in ('dw', 'weekday') then extract(dow from d) + 1 else date_part(p, d) end::int $$;
drop domain if exists datetime;
create domain datetime as timestamp;
drop operator if exists + (text, text);
create operator + (function = textcat, leftarg = text, rightarg = text);

-- Employees as of each revision, and the list masters (type 9074: employee status).
create table vaPay_Employee (iMasterId int, iRevisionDate timestamp, iStatus int default 0, iEmployeeStatus int, iGender int);
create table tPay_ListMaster (iTransId int primary key, iTypeId int, sName varchar(100), iReferenceValue int default 0);

-- Applications, their screens (module types), captions by language, menus.
create table cPay_Application (iAppId int primary key);
create table cPay_ModuleTypes (iTypeId int primary key, sModuleName varchar(100), bIsPreference int default 0,
    bERPModule int default 0, iERPModuleId int default 0);
create table cPay_AppModules (iAppModuleId int primary key, iAppId int, iModuleId int, iScreenType int default 1,
    iParentModuleId int default 0);
create table cPay_ModuleLanguage (iLinkId int, iLinkTypeId int, iLanguageId int, sCaption varchar(100));
create table cPay_Authorization (iAuthorizationId int primary key, sName varchar(100), bActive int default 1);
create table cPay_Menus (iMenuId int primary key, iModuleId int, iERPModuleId int default 0, iTypeId int, iScreenTypeId int);

-- Pay components, the payroll tags (ERP masters), the fields of each module, the pay settings.
create table cPay_Components (iComponentId int primary key, sName varchar(100), sAbbreviation varchar(20), iType int,
    iSequenceId int);
create table cPay_Tags (iBodyId int primary key, id int, iModuleId int, sModuleName varchar(100), TableName varchar(100),
    iERPModuleId int);
create table vPay_Fields (iFieldId int, iTypeId int, iLanguageId int default 0, bHidden int default 0,
    sFieldName varchar(100), sCaption varchar(100), iDataTypeId int);
create table cPay_Settings (iAllowApprovalForPayroll int, sApplicationUrl varchar(200));

-- Recruitment: the evaluation of candidates in each round.
create table tPay_JobOpenings (iTransId int primary key, sName varchar(100));
create table tPay_SelectionCycle (iTransId int primary key, sName varchar(100));
create table tPay_Rounds (iTransId int primary key, sName varchar(100));
create table tPay_Candidate (iTransId int primary key, sName varchar(100), iEmpId int default 0);
create table mPay_Employee (iMasterId int primary key, sName varchar(100));
create table mPay_Position (iMasterId int primary key, sName varchar(100));
create table tPay_Evalution (iTransId int primary key, iJobOpeningId int, iSelectionCycleId int, iRoundId int,
    iCandidateId int, iRecruiterId int, iPositionId int, dRoundDate int, fRoundScore float8, sRemarks varchar(200),
    iDecision int, fCutoffMarks float8, dRoundTime int);

create table tPay_LogLoginDetails (iLoginLogId serial primary key, sLoginName varchar(100), iUserType smallint,
    iInDateTime bigint, sIPAddress varchar(50), sMacAddress varchar(50), iOutDateTime bigint, iLoginId int);

insert into tPay_ListMaster values (61, 9074, 'Confirmed', 0), (62, 9074, 'Resigned', 0);
insert into vaPay_Employee values (1, '2024-01-01', 0, 61, 1), (1, '2025-01-01', 0, 61, 1), (2, '2024-03-01', 0, 61, 2),
    (3, '2024-05-01', 0, 62, 1), (4, '2024-02-01', 0, 61, 2);

insert into cPay_Application values (2), (4);
insert into cPay_ModuleTypes (iTypeId, sModuleName) values (13, 'Leave Application'), (1004, 'Employee');
insert into cPay_AppModules values (1, 2, 13, 1, 0), (2, 4, 1004, 1, 0);
insert into cPay_ModuleLanguage values (2, 6, 0, 'Leaves'), (4, 6, 0, 'Payroll'), (13, 0, 0, 'Leave Application'),
    (1004, 0, 0, 'Employee');
insert into cPay_Menus values (9020, 13, 0, 9, 1);

insert into cPay_Components values (1, 'Basic', 'BAS', 2, 1), (2, 'Provident Fund', 'PF', 3, 2);
insert into cPay_Tags values (1, 1, 3, 'Branch', 'mCore_Branch', 3);
insert into vPay_Fields values (7001, 1004, 0, 0, 'sName', 'Name', 0);
-- The web app's address for its call-backs (the tests' and the example's HTTP recorder).
insert into cPay_Settings values (1, 'http://127.0.0.1:18028/');

insert into tPay_JobOpenings values (1, 'Accountant');
insert into tPay_SelectionCycle values (1, 'Spring 2025');
insert into tPay_Rounds values (1, 'Interview');
insert into tPay_Candidate values (1, 'Asha Rao', 0);
insert into mPay_Employee values (1, 'Ravi Kumar');
insert into mPay_Position values (1, 'Accounts');
insert into tPay_Evalution values (1, 1, 1, 1, 1, 1, 1, (2025 << 16) | (4 << 8) | 10, 7.5, 'Good', 53, 5, 0);
