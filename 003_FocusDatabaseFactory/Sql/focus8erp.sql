-- Central database focus8erp (PostgreSQL): the company tables DatabaseWrapper.GetDatabase reads
-- to find a company's server, login and database code, with one sample company.
-- Company 36 (year 0) has code 010, so its database is focus8010.
drop table if exists mCore_Company, cCore_Instances, tCore_Company_Details;

create table mCore_Company (
    iCompanyId int primary key,
    sCompanyCode varchar(10) not null,
    iInstanceId int not null,
    iReplicationInstanceId int,
    bMemoryDB boolean not null default false
);

create table cCore_Instances (
    iInstanceId int primary key,
    sServerInstance varchar(100) not null,
    sUserName varchar(100) not null,
    sPassword varchar(200) not null,
    bReplication boolean
);

create table tCore_Company_Details (
    iCompanyId int not null,
    iYearId int
);

insert into cCore_Instances values (1, '127.0.0.1', 'postgres', 'focus', false);
insert into mCore_Company values (36, '010', 1, null, false);
insert into tCore_Company_Details values (36, 0);
