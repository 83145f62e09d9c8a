-- The HR/payroll tables of company 36's database focus8010 (PostgreSQL) that 004's jobs read: the
-- dashboard (employees, recruitment, appraisals, leaves, daily and monthly payroll), the layouts (module
-- tables and fields), the customization menus and menu rights (cPay_*),
-- the pay report fields (cPay_Components, cPay_Tags, vPay_Fields, the recruitment evaluation), the pay
-- settings (cPay_Settings), the login log; PostgreSQL stand-ins for SQL Server's date functions, its
-- datetime, + on strings, dbo.IntToDate and the month list functions; a few rows, dated from today where a
-- dashboard looks at this year. Loaded by 009's Sql/setup.sh after focus8010.sql.
drop view if exists vPay_EmployeeRevisions;
drop table if exists vaPay_Employee, vmPay_Employee, vaiPay_Employee, mPay_Source, tuPay_InitiateGoalSheet_Details,
    tPay_InitiateAppraisal, tuPay_InitiateAppraisal_Details, tPay_LeaveApplication, tuPay_LeaveApplication_Details,
    tPay_DailyPayroll, tuPay_DailyPayroll_Details, muPay_Employee, mCore_Department, cuPay_PayFrequencyPeriod_Details,
    tPay_Payroll, tuPay_Payroll_Details,
    tuPay_PayrollAttendance_Details, tuPay_PayrollEarning_Details, tuPay_PayrollDeduction_Details,
    tuPay_PayrollLeave_Details, cPay_PayGroup, cPay_RoleMasterIds, tuPay_FAPosting_Details, tPay_ListMaster, cPay_Application, cPay_ModuleTypes, cPay_AppModules,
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
$$ select case when p in ('dw', 'weekday') then extract(dow from d) + 1 when p in ('m', 'mm') then extract(month from d)
    when p in ('yy', 'yyyy') then extract(year from d) else date_part(p, d) end::int $$;
-- The months (m), years (y) or days from a to b, and a month's name.
create or replace function fCore_GetDateRange(p text, a timestamp, b timestamp) returns table (IndividualDate timestamp)
language sql stable as $$ select generate_series(a, b, case p when 'm' then interval '1 month' when 'y' then interval '1 year'
    else interval '1 day' end) $$;
create or replace function dbo.fCore_GetMonthName(m int) returns text language sql immutable as
$$ select to_char(make_date(2000, m, 1), 'Mon') $$;
drop domain if exists datetime;
create domain datetime as timestamp;
drop operator if exists + (text, text);
create operator + (function = textcat, leftarg = text, rightarg = text);

-- Employees as of each revision (vaPay_Employee; vPay_EmployeeRevisions with the date packed), as of the latest
-- one (vmPay_Employee: department iTag1; dDateofBirth as SQL Server's datetime number, days after 1900-01-01, which
-- the age dashlet tests with ISNULL(d, 0) > 0) and with the dates packed (vaiPay_Employee); the list
-- masters (type 9074: employee status).
create table vaPay_Employee (iMasterId int, iRevisionDate timestamp, iStatus int default 0, iEmployeeStatus int, iGender int,
    iNationality int, iNationalityName varchar(100), iMaritalStatus int, iEmployeeStatusName varchar(100),
    dDateofJoining timestamp, dLastWorkingDate timestamp);
create view vPay_EmployeeRevisions as select iMasterId, dbo.DateToInt(iRevisionDate) iRevisionDate from vaPay_Employee;
create table vmPay_Employee (iMasterId int, iRevisionDate timestamp, iStatus int default 0, iEmployeeStatus int,
    iEmployeeStatusName varchar(100), iTag1 int, iTag1Name varchar(100), dDateofBirth int, dDateofJoining timestamp);
create table vaiPay_Employee (iMasterId int, dDateofJoining int, iRevisionDate int, iEmployeeStatus int,
    iEmployeeStatusName varchar(100), dLastWorkingDate int);
create table tPay_ListMaster (iTransId int primary key, iTypeId int, sName varchar(100), iReferenceValue int default 0);
-- The employees' departments (iTag1) and photos, and the departments.
create table muPay_Employee (iMasterId int primary key, iTag1 int, iPhoto bytea);
create table mCore_Department (iMasterId int primary key, sName varchar(100));

-- Applications, their screens (module types), captions by language, menus.
create table cPay_Application (iAppId int primary key);
create table cPay_ModuleTypes (iTypeId int primary key, sModuleName varchar(100), bIsPreference int default 0,
    bERPModule int default 0, iERPModuleId int default 0, sTableName varchar(100));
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
create table cPay_Settings (iAllowApprovalForPayroll int, sApplicationUrl varchar(200), iDateFormat int default 0);
-- The employees (iMasterType 18) that a role may see.
create table cPay_RoleMasterIds (iRoleId int, iMasterType int, iMasterId int);

-- Recruitment: the evaluation of candidates in each round.
create table tPay_JobOpenings (iTransId int primary key, sName varchar(100), iStatus int, bIsActive int default 1);
create table tPay_SelectionCycle (iTransId int primary key, sName varchar(100));
create table tPay_Rounds (iTransId int primary key, sName varchar(100));
create table tPay_Candidate (iTransId int primary key, sName varchar(100), iEmpId int default 0, iSource int);
create table mPay_Source (iMasterId int primary key, sName varchar(100));
-- Employees; iUserId: the ERP user who logs in as the employee.
create table mPay_Employee (iMasterId int primary key, sName varchar(100), iUserId int default 0);
create table mPay_Position (iMasterId int primary key, sName varchar(100));
create table tPay_Evalution (iTransId int primary key, iJobOpeningId int, iSelectionCycleId int, iRoundId int,
    iCandidateId int, iRecruiterId int, iPositionId int, dRoundDate int, fRoundScore float8, sRemarks varchar(200),
    iDecision int, fCutoffMarks float8, dRoundTime int);

-- Goal sheets and appraisals.
create table tuPay_InitiateGoalSheet_Details (iBodyId int primary key, iApprovalStatus int);
create table tPay_InitiateAppraisal (iTransId int primary key);
create table tuPay_InitiateAppraisal_Details (iBodyId int primary key, iInitiateAppraisalId int, iEmpId int, fScore float8,
    iAppraisalDate int);

-- Leave applications (fLeaves: days applied for) and the leave each uses; the daily payrolls (an employee's, for a
-- period) and their daily attendance (iStatus 84 present, 81 absent).
create table tPay_LeaveApplication (iTransId int primary key, iEmpId int, iApprovalStatus int, dFromDate int, dToDate int,
    fLeaves float8);
create table tuPay_LeaveApplication_Details (iBodyId int primary key, iTransId int, iLeaveType int, fUsedNow float8,
    dLeaveStartDate int, dLeaveEndDate int);
create table tPay_DailyPayroll (iTransId int primary key, iEmpId int, dFromDate int, dToDate int);
create table tuPay_DailyPayroll_Details (iBodyId int primary key, iDailyPayrollDetails int, iEmpId int, iStatus int, dDate int);

-- Payroll: pay periods, pay groups, payrolls, their employees (attendance), earnings, deductions and leaves (fLV<n>:
-- the n-th leave component), and their posting to the ERP's accounts (FA posting).
create table cuPay_PayFrequencyPeriod_Details (iPayFrequencyPeriodId int primary key, dFromDate int, dToDate int);
create table cPay_PayGroup (iPayGroupId int primary key);
create table tPay_Payroll (iTransId int primary key, iPayFrequencyPeriodId int, iPayCode int);
create table tuPay_Payroll_Details (iBodyId int primary key, iPayrollId int, iPayrollRefType int default 0);
create table tuPay_PayrollAttendance_Details (iBodyId int primary key, iPayrollDetailsId int, iEmpId int, iRevisionId int default 0);
create table tuPay_PayrollEarning_Details (iPayrollAttendanceDetailsId int, iRevisionId int default 0, fTotalEarnings float8);
create table tuPay_PayrollDeduction_Details (iPayrollAttendanceDetailsId int, iRevisionId int default 0, fTotalDeductions float8);
create table tuPay_PayrollLeave_Details (iPayrollAttendanceDetailsId int, fLV0 float8, fLV1 float8);
create table tuPay_FAPosting_Details (iTransId int primary key, iEmpId int, Amount float8, DrAcc varchar(100), CrAcc varchar(100));

create table tPay_LogLoginDetails (iLoginLogId serial primary key, sLoginName varchar(100), iUserType smallint,
    iInDateTime bigint, sIPAddress varchar(50), sMacAddress varchar(50), iOutDateTime bigint, iLoginId int);

insert into tPay_ListMaster values (61, 9074, 'Confirmed', 0), (62, 9074, 'Resigned', 0);
insert into vaPay_Employee values (1, '2024-01-01', 0, 61, 1, 91, 'Indian', 3, 'Confirmed', '2022-04-01', null),
    (1, '2025-01-01', 0, 61, 1, 91, 'Indian', 3, 'Confirmed', '2022-04-01', null),
    (2, '2024-03-01', 0, 61, 2, 91, 'Indian', 5, 'Confirmed', date_trunc('month', now()), null),
    (3, '2024-05-01', 0, 62, 1, 971, 'Emirati', 3, 'Resigned', '2021-06-01', date_trunc('month', now())),
    (4, '2024-02-01', 0, 61, 2, 971, 'Emirati', 5, 'Confirmed', '2023-09-01', null);
insert into vmPay_Employee values (1, '2025-01-01', 0, 61, 'Confirmed', 1, 'Accounts', date '1985-06-15' - date '1900-01-01', '2022-04-01'),
    (2, '2024-03-01', 0, 61, 'Confirmed', 2, 'Production', date '1996-02-10' - date '1900-01-01', date_trunc('month', now())),
    (3, '2024-05-01', 0, 62, 'Resigned', 1, 'Accounts', date '1968-11-02' - date '1900-01-01', '2021-06-01'),
    (4, '2024-02-01', 0, 61, 'Confirmed', 2, 'Production', date '1979-03-23' - date '1900-01-01', '2023-09-01');
insert into vaiPay_Employee values (1, dbo.DateToInt('2022-04-01'), dbo.DateToInt('2025-01-01'), 61, 'Confirmed', null),
    (2, dbo.DateToInt(date_trunc('month', now())), dbo.DateToInt('2024-03-01'), 61, 'Confirmed', null),
    (3, dbo.DateToInt('2021-06-01'), dbo.DateToInt('2024-05-01'), 62, 'Resigned', dbo.DateToInt(date_trunc('month', now()))),
    (4, dbo.DateToInt('2023-09-01'), dbo.DateToInt('2024-02-01'), 61, 'Confirmed', null);
insert into muPay_Employee values (1, 1), (2, 2), (3, 1), (4, 2);
insert into mCore_Department values (1, 'Accounts'), (2, 'Production');
insert into cPay_RoleMasterIds values (0, 18, 1), (0, 18, 2), (0, 18, 4);

insert into cPay_Application values (2), (4);
insert into cPay_ModuleTypes (iTypeId, sModuleName, sTableName) values (13, 'Leave Application', 'tPay_LeaveApplication'),
    (1004, 'Employee', 'mPay_Employee'), (9151, 'FA Posting', 'tuPay_FAPosting_Details');
insert into cPay_AppModules values (1, 2, 13, 1, 0), (2, 4, 1004, 1, 0);
insert into cPay_ModuleLanguage values (2, 6, 0, 'Leaves'), (4, 6, 0, 'Payroll'), (13, 0, 0, 'Leave Application'),
    (1004, 0, 0, 'Employee');
insert into cPay_Menus values (9020, 13, 0, 9, 1);

insert into cPay_Components values (1, 'Basic', 'BAS', 2, 1), (2, 'Provident Fund', 'PF', 3, 2), (3, 'Annual Leave', 'AL', 5, 3),
    (4, 'Sick Leave', 'SL', 5, 4);
insert into cPay_Tags values (1, 1, 3, 'Branch', 'mCore_Branch', 3);
insert into vPay_Fields values (7001, 1004, 0, 0, 'sName', 'Name', 0), (1301, 13, 0, 0, 'fLeaves', 'Leaves', 2),
    (2, 9151, 0, 0, 'Amount', 'Amount', 2), (3, 9151, 0, 0, 'DrAcc', 'DrAcc', 0), (4, 9151, 0, 0, 'CrAcc', 'CrAcc', 0);
-- The web app's address for its call-backs (the tests' and the example's HTTP recorder).
insert into cPay_Settings values (1, 'http://127.0.0.1:18028/', 0);

insert into tPay_JobOpenings values (1, 'Accountant', 1, 1), (2, 'Engineer', 3, 1);
insert into tPay_SelectionCycle values (1, 'Spring 2025');
insert into tPay_Rounds values (1, 'Interview');
insert into tPay_Candidate values (1, 'Asha Rao', 0, 1), (2, 'Kiran Das', 0, 2);
insert into mPay_Source values (1, 'Referral'), (2, 'Job portal');
insert into mPay_Employee values (1, 'Ravi Kumar', 2), (2, 'Meera Nair', 0), (3, 'John Mathew', 0), (4, 'Sara Ali', 0);
insert into mPay_Position values (1, 'Accounts');
insert into tPay_Evalution values (1, 1, 1, 1, 1, 1, 1, (2025 << 16) | (4 << 8) | 10, 7.5, 'Good', 53, 5, 0);
insert into tPay_Evalution values (2, 1, 1, 1, 2, 1, 1, (2025 << 16) | (4 << 8) | 11, 6, 'Hold', 51, 5, 0);

insert into tuPay_InitiateGoalSheet_Details values (1, 1), (2, 0);
insert into tPay_InitiateAppraisal values (1);
insert into tuPay_InitiateAppraisal_Details values (1, 1, 1, 4.5, (2025 << 16) | (3 << 8) | 31), (2, 1, 2, 3.5, (2025 << 16) | (3 << 8) | 31);

-- Ravi Kumar's (employee 1) approved leave from today, one day of annual leave; today's daily payrolls of employees
-- 1, 2 and 4 and their attendance.
insert into tPay_LeaveApplication values (1, 1, 1, dbo.DateToInt(now()), dbo.DateToInt(now() + interval '1 day'), 2);
insert into tuPay_LeaveApplication_Details values (1, 1, 3, 1, dbo.DateToInt(now()), dbo.DateToInt(now()));
insert into tPay_DailyPayroll values (1, 1, dbo.DateToInt(now()), dbo.DateToInt(now())),
    (2, 2, dbo.DateToInt(now()), dbo.DateToInt(now())), (3, 4, dbo.DateToInt(now()), dbo.DateToInt(now()));
insert into tuPay_DailyPayroll_Details values (1, 2, 2, 84, dbo.DateToInt(now())), (2, 3, 4, 84, dbo.DateToInt(now())),
    (3, 1, 1, 81, dbo.DateToInt(now()));

-- January's payroll of this year for employees 1 and 2, posted to the ERP.
insert into cuPay_PayFrequencyPeriod_Details values (1, dbo.DateToInt(date_trunc('year', now())),
    dbo.DateToInt(date_trunc('year', now()) + interval '1 month' - interval '1 day'));
insert into cPay_PayGroup values (1);
insert into tPay_Payroll values (1, 1, 1);
insert into tuPay_Payroll_Details values (1, 1, 0);
insert into tuPay_PayrollAttendance_Details values (1, 1, 1, 0), (2, 1, 2, 0);
insert into tuPay_PayrollEarning_Details values (1, 0, 50000), (2, 0, 40000);
insert into tuPay_PayrollDeduction_Details values (1, 0, 5000), (2, 0, 4000);
insert into tuPay_PayrollLeave_Details values (1, 1, 0), (2, 2, 1);
insert into tuPay_FAPosting_Details values (1, 1, 45000, 'Salaries', 'Bank'), (2, 2, 36000, 'Salaries', 'Bank');
