/*
 * Calls database helper statics in turn: it switches on the PostgreSQL flag before converting a
 * query written in SQL Server syntax, prints a company code and a base-36 value, and round-trips
 * text through two encryption helpers. Only the last step runs a query against company 36's
 * database, and when the out error is set that text is printed instead of the value.
 */
using System;
using Focus.DatabaseFactory;

namespace Example
{
    static class Part003
    {
        public static void Run()
        {
            // The flag is a static field, so it must be set before the conversion call and stays
            // set for any later code in the process.
            PostgreSQL.bUsePostgreSql = true;
            Console.WriteLine("J3.2 " + PostgreSQL.ConvertSqlToPostgre("select top 5 sName as Name, isnull(iBOM, 0) from [vmCore_Product] with(readuncommitted) where sName like 'Steel%'"));
            Console.WriteLine("J3.3 company 36 has code " + DatabaseWrapper.GetCompanyCode(36) + "; 71 in base 36 is " + DatabaseWrapper.Base36Encode(71));
            string hidden = FEncryption.Encrypt("secret".ToCharArray());
            // Both round trips decrypt what was just encrypted, and the 3DES pair must be given
            // the same key on both calls.
            Console.WriteLine("J3.4 secret -> " + hidden + " -> " + FEncryption.Decrypt(hidden) + "; 3DES round trip: " + EncryptDecrypt.DecryptString(EncryptDecrypt.EncryptString("voucher 42", "key"), "key"));
            // Needs PostgreSQL with the sample databases (009_BraraViaControllers/Sql/setup.sh).
            object first = DatabaseWrapper.ExecuteScalar(36, "select top 1 sName from mCore_Warehouse order by iMasterId", out string error);
            Console.WriteLine("J3.1 company 36's database " + DatabaseWrapper.GetDataBaseName(36) + ", first warehouse: " + (error ?? first));
        }
    }
}
