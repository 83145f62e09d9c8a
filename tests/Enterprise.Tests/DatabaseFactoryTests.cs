/*
 * Checks the database layer against sample PostgreSQL databases and checks its text helpers on
 * their own. SampleDatabase runs a setup script once per test run, and the test that reads a
 * database calls Create before any DatabaseWrapper call. The conversion tests set the static
 * PostgreSQL.bUsePostgreSql flag and then compare exact output text, so case, spacing, quoting and
 * line breaks all count. The last tests check encoding and encryption round trips with no
 * database.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using Focus.DatabaseFactory;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Creates the sample PostgreSQL databases once per test run (009's Sql/setup.sh).</summary>
    static class SampleDatabase
    {
        /// <summary>
        /// Lazy runs the script only on the first Value. Later calls reuse the stored exit code, so
        /// a failed setup fails every later Create without running the script again.
        /// </summary>
        static readonly Lazy<int> exitCode = new Lazy<int>(() =>
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up through parent directories from the output directory until one holds the
            // project folder; the script path is built from that directory.
            while (!Directory.Exists(Path.Combine(dir, "009_BraraViaControllers")))
                dir = Path.GetDirectoryName(dir);
            var setup = Process.Start(new ProcessStartInfo("bash", Path.Combine(dir, "009_BraraViaControllers", "Sql", "setup.sh")) { UseShellExecute = false });
            // The process must have exited before ExitCode can be read, since reading it from a
            // running process throws.
            setup.WaitForExit();
            return setup.ExitCode;
        });

        /// <summary>
        /// Asserting here makes a failed setup show up as a failure of the calling test, not as a
        /// later connection error.
        /// </summary>
        public static void Create() => Assert.Equal(0, exitCode.Value);
    }

    /// <summary>
    /// xUnit runs test classes in the same named collection one after another, so the shared
    /// databases and the static flag are not used by two of them at once.
    /// </summary>
    [Collection("PostgreSQL")]
    public class DatabaseFactoryTests
    {
        [Fact]
        public void GetDatabaseOpensTheCompanyDatabaseOnPostgreSql()
        {
            SampleDatabase.Create();
            Assert.Equal(new[] { "127.0.0.1", "postgres", "focus" }, DatabaseWrapper.GetDatabaseDetails());
            Assert.Equal("focus8010", DatabaseWrapper.GetDataBaseName(36));
            Assert.Equal("focus8erp", DatabaseWrapper.GetDataBaseName(-2));
            Assert.Equal(1, DatabaseWrapper.GetInstanceId(36));
            // The statement is written in T-SQL (top, with(readuncommitted)) and must still return
            // a value on PostgreSQL; the out error stays null when it succeeds.
            Assert.Equal("Raw Material Store", DatabaseWrapper.ExecuteScalar(36, "select top 1 sName from mCore_Warehouse with(readuncommitted) order by iMasterId", out string error));
            Assert.Null(error);
        }

        [Fact]
        public void ConvertSqlToPostgreWritesTSqlAsPostgreSql()
        {
            PostgreSQL.bUsePostgreSql = true;
            // Worked example: top 1 becomes a trailing limit 1, [ProductName] becomes
            // "productname", isnull becomes coalesce, getdate() becomes now(), 0xff00 becomes
            // 65280, like becomes ilike and with(nolock) is dropped. Code is lowercased, but the
            // literal 'Default' keeps its case.
            Assert.Equal("select mp.sname \"productname\", abs(fqty) as quntity, coalesce(x,0), a||b from mcore_product mp  where s = 'Default' and d < now() and (t & 65280) = 6656 and n ilike '%Steel%' limit 1",
                PostgreSQL.ConvertSqlToPostgre("select top 1 mp.sName [ProductName], abs(fQty) as Quntity, isnull(x,0), a||b from mCore_Product mp with(nolock) where s = 'Default' and d < getdate() and (t & 0xff00) = 6656 and n like '%Steel%'"));
            Assert.Equal("insert into mcore_company(sname) values('ABC Ltd')", PostgreSQL.ConvertSqlToPostgre("insert into mCore_Company(sName) values('ABC Ltd')"));
            // Text inside quotes, including brackets, the word Top and the doubled quote, is left
            // as written.
            Assert.Equal("select imasterid from mcore_account where sname = 'O''Brien [UK] With Top' and scode ilike 'A%'",
                PostgreSQL.ConvertSqlToPostgre("select iMasterId from mCore_Account where sName = 'O''Brien [UK] With Top' and sCode Like 'A%'"));
            Assert.Equal("select sname from mcore_company where sname = 'ABC Ltd'", PostgreSQL.ConvertSqlToPostgreOld("select sName from mCore_Company where sName = 'ABC Ltd'"));
            Assert.Equal("with t(n) as (select sname from mcore_company) select n from t", PostgreSQL.ConvertSqlToPostgre("with t(n) as (select sName from mCore_Company) select n from t"));
            Assert.Equal("select sname from mcore_company where d < now()", PostgreSQL.ConvertSqlToPostgreOld("select sName from mCore_Company where d < GETDATE()"));
        }

        [Fact]
        public void ConvertSqlToPostgreGivesDeleteItsFromAndUpdateItsTable()
        {
            PostgreSQL.bUsePostgreSql = true;
            // A delete without from gains one, and the parentheses inside the literal are not
            // taken for a table hint.
            Assert.Equal("delete from tmrp_prodorder_0 where s = 'With (x)'", PostgreSQL.ConvertSqlToPostgre("delete tMrp_ProdOrder_0 where s = 'With (x)'"));
            // The joined T-SQL update becomes update ... set ... from: the aliased table is the
            // target, the set column loses its prefix, and the join condition is put in
            // parentheses before the original where.
            Assert.Equal("update tcore_headerdata6657_0 h1 set receiptdocno='R/1' from tcore_header_0 h where (h1.iheaderid=h.iheaderid) and (ivouchertype=6657 and svoucherno='I/1')",
                PostgreSQL.ConvertSqlToPostgre("update h1 set h1.ReceiptDocNo='R/1' from tCore_Header_0 h inner join tCore_HeaderData6657_0 h1 on h1.iHeaderId=h.iHeaderId where iVoucherType=6657 and sVoucherNo='I/1'"));
        }

        [Fact]
        public void ConvertSqlToPostgreTakesTempTablesAndStatementsOnOneLine()
        {
            PostgreSQL.bUsePostgreSql = true;
            // A select into a # table, followed by a later statement, becomes a with clause over
            // that statement, and the drop table goes away.
            Assert.Equal("with tempemp as (select istatus, djoin\nfrom vapay_employee a where a.imasterid = (select max(imasterid) from vapay_employee)\n) select count(e.istatus) \"value\" from months m left join tempemp e on e.djoin = m.d group by m.d",
                PostgreSQL.ConvertSqlToPostgre("select iStatus, dJoin into #tempEmp from vaPay_Employee A where A.iMasterId = (Select MAX(iMasterId) From vaPay_Employee)\n select COUNT(E.iStatus) [Value] from Months M left join #tempEmp E on E.dJoin = M.d group by M.d\n DROP TABLE #tempEmp\n"));
            // A piece that ends in a -- comment: the comment stays on its own line and takes no code after it.
            Assert.Equal("with t as (select istatus --,count(imasterid) n\nfrom vapay_employee --group by istatus\n) select count(1) from t",
                PostgreSQL.ConvertSqlToPostgre("select iStatus --,COUNT(iMasterId) n\n into #t from vaPay_Employee --GROUP BY iStatus\n select COUNT(1) from #t\n DROP TABLE #t"));
            // The declared variable's subquery replaces each use of the variable.
            Assert.Equal("select count(*) from tpay_leaveapplication where ((select dbo.datetoint(now()))) between dfromdate and dtodate\n",
                PostgreSQL.ConvertSqlToPostgre("declare @idate int; set @idate = (select dbo.DateToInt(GETDATE())) select count(*) from tPay_LeaveApplication where @idate between dFromDate and dToDate"));
        }

        [Fact]
        public void CompanyCodeIsBase36OfTheId()
        {
            // 71 is 1×36 + 35, and digit 35 is Z, which gives "1Z".
            Assert.Equal("1Z", DatabaseWrapper.Base36Encode(71));
            Assert.Equal("", DatabaseWrapper.GetCompanyCode(0));
        }

        [Fact]
        public void FEncryptionRoundTrips()
        {
            string hidden = FEncryption.Encrypt("secret".ToCharArray());
            Assert.NotEqual("secret", hidden);
            Assert.Equal("secret", FEncryption.Decrypt(hidden));
        }

        [Fact]
        public void EncryptStringRoundTripsWithThePassword()
        {
            string cipher = EncryptDecrypt.EncryptString("voucher 42", "key");
            Assert.Equal("voucher 42", EncryptDecrypt.DecryptString(cipher, "key"));
        }
    }
}
