/*
 * Resolves which database a caller should use and returns Enterprise Library Database objects for
 * it. An XML config file in the assembly's folder marks one Database element active. That element
 * supplies the provider type, sets the shared PostgreSQL flag and yields a connection-string
 * template with a {0} slot for the database name. Positive company ids are resolved through the
 * central database (id -2) to a server instance and its credentials, and the resulting connection
 * strings are cached in the static m_lstInsances list. Database names are built from a base-36
 * company code whose last digit is forced to zero.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml;
using Microsoft.Practices.EnterpriseLibrary.Data.Sql;
using System.IO;
using Microsoft.Practices.EnterpriseLibrary.Data;
using System.Xml.XPath;
using System.Linq;

namespace Focus.DatabaseFactory
{
    /// <summary>
    /// Abstract, yet every member is static, so it is used through the class name and never
    /// instantiated.
    /// </summary>
    public abstract class DatabaseWrapper
    {
        /// <summary>
        /// Connection-string template from the active config entry, with {0} where the database
        /// name goes. It stays empty until BuildConnectionString first runs, and
        /// GetDatabaseFromConfig treats the empty value as its cue to build it.
        /// </summary>
        public static string strConnectionString = string.Empty;
        /// <summary>
        /// Provider invariant name taken from the active entry's Type attribute. Every GetDatabase
        /// path passes it to DbProviderFactories.GetFactory, and it is written only inside
        /// BuildConnectionString.
        /// </summary>
        public static string strDatabaseType = string.Empty;
        /// <summary>
        /// Returns the value of the active entry's first child element, then the value of each
        /// later child named user_id or password (any case), in document order, with '~'-prefixed
        /// passwords decrypted. With no active entry the array is empty, and with several active
        /// entries their values are appended one after another. The shared PostgreSQL flag is
        /// updated as a side effect.
        /// </summary>
        public static string[] GetDatabaseDetails()
        {
            String strConfigFilePath = "XMLFiles/DbConfig.xml";
            XmlDocument xmlDoc = new XmlDocument();

            //Get the current working directory 
            System.Uri uri = new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
            // Keeps the URI path up to and including its last '/', which is the assembly's folder.
            // It then turns encoded spaces back into spaces so the file can be loaded from disk.
            String strPath = uri.AbsolutePath.Substring(0, uri.AbsolutePath.LastIndexOf('/') + 1);
            strPath = strPath.Replace("%20", " ");
            strPath += strConfigFilePath;
            xmlDoc.Load(strPath);
            XPathDocument doc = new XPathDocument(strPath);
            XPathNavigator nav = doc.CreateNavigator();

            XPathNodeIterator it;
            string strPathIterator = "/DatabaseConfig/Database";
            it = nav.Select(strPathIterator);

            List<string> lstString = new List<string>();
            while (it.MoveNext())
            {
                string strCategory = it.Current.GetAttribute("Active", "");
                string strDbType = it.Current.GetAttribute("Type", "");
                // Only entries with Active="1" count; inactive ones are skipped without touching
                // the PostgreSQL flag.
                if (strCategory.Equals("1"))
                {
                    // The shared provider flag follows the active entry's Type attribute: Npgsql
                    // sets it and any other type clears it.
                    PostgreSQL.bUsePostgreSql = (strDbType.Equals("Npgsql") ? true : false);
                    XPathNavigator nav1 = null;

                    if (it.Current.MoveToFirstChild())
                    {
                        nav1 = it.Current;
                        string v = nav1.Value;

                        // The first child is taken whatever its name, before any filtering by name
                        // starts.
                        lstString.Add(v);


                        while (nav1.MoveToNext())
                        {

                            string strName = nav1.Name.ToString();
                            string strValue = nav1.Value;
                            if (strName.ToLower() == "user_id" || strName.ToLower() == "password")
                            {
                                // A leading '~' marks a stored password as encoded; the rest of
                                // the string is hex handed to FEncryption.Decrypt.
                                if (strName.ToLower() == "password")
                                    if (strValue.StartsWith("~"))
                                        strValue = FEncryption.Decrypt(strValue.Substring(1));
                                lstString.Add(strValue);
                            }
                        }
                    }
                }
            }
            return lstString.ToArray();
        }
        /// <summary>
        /// Reads the config file into a DbConnectionStringBuilder whose keys are the child element
        /// names with '_' turned into spaces, e.g. Initial_Catalog becomes 'Initial Catalog'.
        /// Writes both static fields as well as the out parameter. If no entry is active, the
        /// builder stays null and reading its ConnectionString throws.
        /// </summary>
        private static DbConnectionStringBuilder BuildConnectionString(int iCompId, String XMLFilePath, string strPrefix, out string DatabaseType)
        {
            XmlDocument xmlDoc = new XmlDocument();

            //Get the current working directory 
            System.Uri uri = new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
            String strPath = uri.AbsolutePath.Substring(0, uri.AbsolutePath.LastIndexOf('/') + 1);
            strPath = strPath.Replace("%20", " ");
            strPath += XMLFilePath;
            xmlDoc.Load(strPath);
            DbConnectionStringBuilder objDBConnectionBuilder = null;
            // Cleared first, so a config with no active entry leaves the type empty rather than
            // keeping a previous value.
            strDatabaseType = DatabaseType = string.Empty;
            XPathDocument doc = new XPathDocument(strPath);
            XPathNavigator nav = doc.CreateNavigator();

            XPathNodeIterator it;
            string strPathIterator = "/DatabaseConfig/Database";
            it = nav.Select(strPathIterator);

            while (it.MoveNext())
            {
                string strCategory = it.Current.GetAttribute("Active", "");
                string strDbType = it.Current.GetAttribute("Type", "");
                if (strCategory.Equals("1"))
                {
                    PostgreSQL.bUsePostgreSql = (strDbType.Equals("Npgsql") ? true : false);

                    strDatabaseType = DatabaseType = it.Current.GetAttribute("Type", "");
                    objDBConnectionBuilder = new DbConnectionStringBuilder();
                    XPathNavigator nav1 = null;

                    if (it.Current.MoveToFirstChild())
                    {
                        nav1 = it.Current;
                        string n = nav1.Name.ToString();
                        string v = nav1.Value;

                        n = n.Replace("_", " ");
                        // The first child is added with its real value even if it is a catalog or
                        // server key, because the placeholder check below only looks at later
                        // siblings.
                        objDBConnectionBuilder.Add(n, v);


                        while (nav1.MoveToNext())
                        {

                            string strName = nav1.Name.ToString();
                            string strValue = nav1.Value;
                            // Database-name and server values become the {0} placeholder, which
                            // GetDatabaseFromConfig later fills with String.Format.
                            if (strName == "Initial_Catalog" || strName == "Database" || strName == "Data_Source")
                                strValue = "{0}";

                            strName = strName.Replace("_", " ");
                            // The comparison is case-insensitive and runs after the underscore
                            // replacement, so 'Password' and 'PASSWORD' both qualify.
                            if (strName.ToLower() == "password")
                                if (strValue.StartsWith("~"))
                                    strValue = FEncryption.Decrypt(strValue.Substring(1));
                            objDBConnectionBuilder.Add(strName, strValue);
                        }
                    }
                }
            }
            // Caches the template; later GetDatabaseFromConfig calls skip the file read while this
            // stays non-empty.
            strConnectionString = objDBConnectionBuilder.ConnectionString;
            return objDBConnectionBuilder;
        }

        /// <summary>
        /// Returns a database name for a company id by scanning the active entry's children. For -1
        /// and -2 the first Initial_Catalog or Database key decides: master/postgres or the central
        /// Focus8Erp name. For any other id the first of those keys or Data_Source decides: below
        /// -2 gives 'Focus5' plus the code of the negated id, and zero or above gives the
        /// configured value plus the company code. Returns an empty string if no such key is
        /// reached.
        /// </summary>
        public static string GetDataBaseName(int iCompId)
        {
            String strConfigFilePath = "XMLFiles/DbConfig.xml";
            XmlDocument xmlDoc = new XmlDocument();

            //Get the current working directory 
            System.Uri uri = new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase);
            String strPath = uri.AbsolutePath.Substring(0, uri.AbsolutePath.LastIndexOf('/') + 1);
            strPath = strPath.Replace("%20", " ");
            strPath += strConfigFilePath;
            xmlDoc.Load(strPath);
            XPathDocument doc = new XPathDocument(strPath);
            XPathNavigator nav = doc.CreateNavigator();

            XPathNodeIterator it;
            string strPathIterator = "/DatabaseConfig/Database";
            it = nav.Select(strPathIterator);

            while (it.MoveNext())
            {
                string strCategory = it.Current.GetAttribute("Active", "");
                string strDbType = it.Current.GetAttribute("Type", "");
                if (strCategory.Equals("1"))
                {
                    PostgreSQL.bUsePostgreSql = (strDbType.Equals("Npgsql") ? true : false);
                    XPathNavigator nav1 = null;

                    if (it.Current.MoveToFirstChild())
                    {
                        nav1 = it.Current;


                        // Calling MoveToNext before reading anything means the first child is
                        // never examined here, unlike in BuildConnectionString.
                        while (nav1.MoveToNext())
                        {

                            string strName = nav1.Name.ToString();
                            string strValue = nav1.Value;
                            if (strName == "Initial_Catalog" || strName == "Database" || strName == "Data_Source")
                            {
                                // For -1 and -2, a Data_Source key overwrites only the local value
                                // and the loop moves on to the catalog key, so the returned name
                                // never depends on the server.
                                if (iCompId == -1)
                                {
                                    if (strName == "Initial_Catalog" || strName == "Database")
                                        return (PostgreSQL.bUsePostgreSql ? "postgres" : "master");
                                    else if (strName == "Data_Source")
                                        strValue = "devhost.example";
                                }
                                else if (iCompId == -2)
                                {
                                    if (strName == "Initial_Catalog" || strName == "Database")
                                        return (PostgreSQL.bUsePostgreSql ? "focus8erp" : "Focus8Erp");
                                    else if (strName == "Data_Source")
                                        strValue = "devhost.example";
                                }
                                else if (iCompId < -2)
                                {
                                    // Ids below -2 are negated before encoding. E.g. -75 uses the
                                    // code of 75, which is '020', giving Focus5020.
                                    strValue = (PostgreSQL.bUsePostgreSql ? "focus5" : "Focus5") + GetCompanyCode(-iCompId);
                                    return strValue;
                                }
                                else
                                {
                                    // Zero and positive ids append the code to the configured
                                    // value. For 0, GetCompanyCode returns an empty string, so the
                                    // configured value comes back unchanged.
                                    strValue += GetCompanyCode(iCompId);
                                    return strValue;
                                }
                            }
                        }
                    }
                }
            }
            return "";
        }

        /// <summary>
        /// Maps a company id to its server-instance id. Non-positive ids give 0, and a cached entry
        /// for the id answers directly (first match, replication flag ignored). Otherwise the
        /// central database is queried, and that result is not added to the cache. An empty result
        /// converts to 0, because Convert.ToInt32 of a null object returns 0.
        /// </summary>
        public static int GetInstanceId(int iCompId)
        {
            if (iCompId <= 0)
                return 0;

            var instance = m_lstInsances.Where(p => p.iCompId == iCompId).ToArray();

            if (instance.Length > 0)
                return instance[0].iInstanceId;

            // -2 is the central database holding the company and instance tables; it is resolved
            // from the config file.
            Database db = GetDatabase(-2);
            string strSql = String.Format(@"select iInstanceId from mCore_Company where iCompanyId = {0}", iCompId);
            // Queries are written in SQL Server dialect and passed through ConvertSqlToPostgre
            // when the PostgreSQL flag is set.
            return Convert.ToInt32(db.ExecuteScalar(System.Data.CommandType.Text, (PostgreSQL.bUsePostgreSql ? PostgreSQL.ConvertSqlToPostgre(strSql) : strSql)));
        }
        /// <summary>
        /// Builds a database from the config template for the special ids and for any id that
        /// GetDatabase's instance lookups do not handle. Only the first call, while
        /// strConnectionString is empty, reads the file. Later calls reuse the template and the
        /// PostgreSQL flag that the read left behind.
        /// </summary>
        private static Database GetDatabaseFromConfig(int iCompId)
        {



            String strConfigFilePath = "XMLFiles/DbConfig.xml";
            if (strConnectionString == string.Empty)
            {
                string strDatabaseType;
                BuildConnectionString(iCompId, strConfigFilePath, String.Empty, out  strDatabaseType);
            }
            string strDatabase = string.Empty;
            // Picks the name by id: -1 gives master or postgres, -2 the central Focus8Erp
            // database, below -2 Focus5 plus the negated id's code, and otherwise Focus8 plus the
            // code. E.g. 75 gives Focus8020 and 0 gives plain Focus8.
            if (iCompId == -1)
            {
                strDatabase = (PostgreSQL.bUsePostgreSql ? "postgres" : "master");
            }
            else if (iCompId == -2)
            {
                strDatabase = (PostgreSQL.bUsePostgreSql ? "focus8erp" : "Focus8Erp");
            }
            else if (iCompId < -2)
            {
                strDatabase = (PostgreSQL.bUsePostgreSql ? "focus5" : "Focus5") + GetCompanyCode(-iCompId);
            }
            else
            {
                strDatabase = (PostgreSQL.bUsePostgreSql ? "focus8" : "Focus8") + GetCompanyCode(iCompId);
            }

            // Substitutes the chosen name into every {0} slot of the template.
            string str = String.Format(strConnectionString, strDatabase);

            String strConnectionNew;
            // Only SQL Server connections get the pooling options and application name; PostgreSQL
            // strings are used as built.
            if (!PostgreSQL.bUsePostgreSql)
                strConnectionNew = str + ";Pooling=true; Min Pool Size=5;Max Pool Size=200;Application name=Focus9;";
            else
                strConnectionNew = str;
            // The out value in the block above is discarded; the static field written by
            // BuildConnectionString supplies the provider name here.
            DbProviderFactory factory = DbProviderFactories.GetFactory(strDatabaseType);
            return new GenericDatabase(strConnectionNew, factory);
        }
        /// <summary>
        /// Appends a line to the named file in the temp folder. If that fails, it tries LogEx.log
        /// with the exception message appended and swallows any second failure. It returns true in
        /// every case.
        /// </summary>
        private static bool LogFile(string strFilename, string strMessage)
        {
            try
            {
                FileStream fs = new FileStream(string.Format(@"{0}\{1}", Path.GetTempPath(), strFilename), FileMode.Append, FileAccess.Write);
                StreamWriter writer = new StreamWriter(fs);
                writer.WriteLine(strMessage);
                writer.Close();
                fs.Close();
                return true;
            }
            catch (Exception ex)
            {
                FileStream fs;
                try
                {
                    fs = new FileStream(string.Format(@"{0}\{1}", Path.GetTempPath(), "LogEx.log"), FileMode.Append, FileAccess.Write);
                    StreamWriter writer = new StreamWriter(fs);
                    writer.WriteLine(strMessage + ex.Message);
                    writer.Close();
                    fs.Close();
                }
                catch (Exception)
                { }
            }
            return true;
        }
        /// <summary>
        /// Main entry point. Positive company ids resolve through the central database (-2) to
        /// their server instance, with results cached per original id and replication flag. Id -1
        /// with an instance id gives that instance's master database, and every other case falls
        /// through to the config template. The uncached paths call GetDatabase(-2) first, and that
        /// call is what fills strDatabaseType from the config on first use.
        /// </summary>
        public static Database GetDatabase(int iCompId, int iInstanceId = -1, bool bReplicationServer = false)
        {
            GenericDatabase objDatabase = null;
            if (iCompId > 0)
            {
                // A positive id packs company and year: the remainder mod 36 (the last base-36
                // digit) is the year, and the id with that digit zeroed is the company. E.g. 75
                // (base 36 '23') gives year 3 and company 72 (base 36 '20').
                Int16 iYear = Convert.ToInt16(iCompId % 36);
                // The unrounded id is kept as the cache key, so each year of a company gets its
                // own entry.
                int iOrigCompId = iCompId;
                Int32 iLast = Convert.ToInt32(iCompId % 36);
                if (iLast != 0)
                    iCompId = iCompId - iLast;
                // A negative iInstanceId (the default) means the instance is looked up from the
                // company; a non-negative one connects straight to that instance.
                if (iInstanceId < 0)
                {
                    Instances[] instance = null;
                    // A cache hit must match both the full id and the requested replication flag,
                    // so primary and replication connections are cached separately.
                    if (bReplicationServer)
                        instance = m_lstInsances.Where(p => p.iCompId == iOrigCompId && p.ReplicationServer == true).ToArray();
                    else
                        instance = m_lstInsances.Where(p => p.iCompId == iOrigCompId && p.ReplicationServer == false).ToArray();
                    if (instance.Length > 0)
                    {
                        objDatabase = new GenericDatabase(instance[0].strConnection, DbProviderFactories.GetFactory(strDatabaseType));
                        // Memory-database instances skip the isolation-level statement; all others
                        // run it on each cached hit as well as on first creation.
                        if (instance[0].MemoryDB == false)
                            objDatabase.ExecuteNonQuery(System.Data.CommandType.Text, "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");
                        return objDatabase;
                    }

                    Database db = GetDatabase(-2);

                    string strInsanceCheck = string.Empty;
                    // Default for a null bReplication inside ISNULL, spelled per dialect: 'false'
                    // for PostgreSQL and '0' for SQL Server.
                    string strActiveCondition = PostgreSQL.bUsePostgreSql ? "false" : "0";
                    // Replication lookups join on the company's replication instance and require
                    // bReplication to be 1. Both queries treat a null iYearId as year 0.
                    if (bReplicationServer)
                        strInsanceCheck = string.Format(@"select sServerInstance, sUserName, sPassword, sCompanyCode, a.iInstanceId, bMemoryDB, ISNULL(bReplication, {0}) bReplication 
                                        from mCore_Company a with(readuncommitted) join cCore_Instances b on a.iReplicationInstanceId = b.iInstanceId
                                        join tCore_Company_Details c with(readuncommitted)on a.iCompanyId = c.iCompanyId and ISNULL(c.iYearId, 0) = {1}
                                        where a.iCompanyId = {2} AND ISNULL(bReplication, {3}) = 1", strActiveCondition, iYear, iCompId, strActiveCondition);
                    else
                        strInsanceCheck = string.Format(@"select sServerInstance, sUserName, sPassword, sCompanyCode, a.iInstanceId, bMemoryDB, ISNULL(bReplication, {0}) bReplication 
                                        from mCore_Company a with(readuncommitted) join cCore_Instances b on a.iInstanceId = b.iInstanceId
                                        join tCore_Company_Details c with(readuncommitted)on a.iCompanyId = c.iCompanyId and ISNULL(c.iYearId, 0) = {1}
                                        where a.iCompanyId = {2}", strActiveCondition, iYear, iCompId);
                    IDataReader dr = db.ExecuteReader(System.Data.CommandType.Text, (PostgreSQL.bUsePostgreSql ? PostgreSQL.ConvertSqlToPostgre(strInsanceCheck) : strInsanceCheck));
                    string strServer = string.Empty;
                    string strUserName = string.Empty;
                    string strPassword = string.Empty;
                    string strComapnyCodeNew = string.Empty;
                    Boolean bMemoryDB = false;
                    int iInsanceId = 0;
                    bool bRow = false;
                    // Only the first row is read. If none comes back, the fields keep their empty
                    // defaults and bRow stays false.
                    if (dr.Read())
                    {
                        bRow = true;
                        strServer = Convert.ToString(dr[0]);
                        strUserName = Convert.ToString(dr[1]);
                        strPassword = Convert.ToString(dr[2]);
                        strComapnyCodeNew = Convert.ToString(dr[3]);
                        iInsanceId = Convert.ToInt32(dr[4]);
                        bMemoryDB = Convert.ToBoolean(dr[5]);
                        Boolean bReplicationServerLocal = Convert.ToBoolean(dr[6]);
                    }
                    dr.Close();

                    // A replication request with no replication row falls back to the
                    // primary-instance query, so the caller still gets a connection.
                    if (bReplicationServer && !bRow)
                    {
                        strInsanceCheck = string.Format(@"select sServerInstance, sUserName, sPassword, sCompanyCode, a.iInstanceId, bMemoryDB, ISNULL(bReplication, {0}) bReplication 
                                        from mCore_Company a with(readuncommitted) join cCore_Instances b on a.iInstanceId = b.iInstanceId
                                        join tCore_Company_Details c with(readuncommitted)on a.iCompanyId = c.iCompanyId and ISNULL(c.iYearId, 0) = {1}
                                        where a.iCompanyId = {2}", strActiveCondition, iYear, iCompId);
                        dr = db.ExecuteReader(System.Data.CommandType.Text, (PostgreSQL.bUsePostgreSql ? PostgreSQL.ConvertSqlToPostgre(strInsanceCheck) : strInsanceCheck));

                        if (dr.Read())
                        {
                            strServer = Convert.ToString(dr[0]);
                            strUserName = Convert.ToString(dr[1]);
                            strPassword = Convert.ToString(dr[2]);
                            strComapnyCodeNew = Convert.ToString(dr[3]);
                            iInsanceId = Convert.ToInt32(dr[4]);
                            bMemoryDB = Convert.ToBoolean(dr[5]);
                            Boolean bReplicationServerLocal = Convert.ToBoolean(dr[6]);
                        }
                        dr.Close();
                    }

                    if (strPassword.StartsWith("~"))
                        strPassword = FEncryption.Decrypt(strPassword.Substring(1));

                    // Forces the last character of the stored company code to 0, e.g. '023'
                    // becomes '020'. If no row was found, the code is empty and Substring with a
                    // length of -1 throws.
                    strComapnyCodeNew = strComapnyCodeNew.Substring(0, strComapnyCodeNew.Length - 1) + "0";



                    String strConnection;
                    if (PostgreSQL.bUsePostgreSql)
                    {
                        string strApp = (bReplicationServer & bRow ? "focus9r" : "focus9");
                        strConnection = "server=" + strServer + @";User Id=" + strUserName + @";Database=focus8" + strComapnyCodeNew + @";Password=" + strPassword + ";";
                    }
                    else
                    {
                        // The 'R' application name is used only when a replication-instance row
                        // was actually found; a fallback to the primary gets the normal name.
                        string strApp = (bReplicationServer & bRow ? "Focus9R" : "Focus9");

                        strConnection = "Data Source=" + strServer + @";User Id=" + strUserName + @";Initial Catalog=Focus8" + strComapnyCodeNew + @";Password=" + strPassword + ";Pooling=true; Min Pool Size=5;Max Pool Size=200;Application name=" + strApp + ";";
                    }
                    // The entry is stored under the requested replication flag even after a
                    // fallback. Later replication requests for this id therefore reuse the primary
                    // connection without querying again.
                    m_lstInsances.Add(new Instances() { iCompId = iOrigCompId, iInstanceId = iInsanceId, strConnection = strConnection, MemoryDB = bMemoryDB, ReplicationServer = bReplicationServer });
                    objDatabase = new GenericDatabase(strConnection, DbProviderFactories.GetFactory(strDatabaseType));
                    if (bMemoryDB == false)
                        objDatabase.ExecuteNonQuery(System.Data.CommandType.Text, "SET TRANSACTION ISOLATION LEVEL READ UNCOMMITTED");
                    return objDatabase;
                }
                else
                {
                    // Explicit-instance path: credentials come from cCore_Instances and the
                    // catalog code from GetCompanyCode of the rounded id. Nothing is cached here
                    // and no isolation statement runs.
                    Database db = GetDatabase(-2);
                    String strComapnyCode = GetCompanyCode(iCompId);
                    string strInsanceCheck = String.Format(@"select sServerInstance, sUserName, sPassword from cCore_Instances where iInstanceId = {0}", iInstanceId);
                    IDataReader dr = db.ExecuteReader(System.Data.CommandType.Text, (PostgreSQL.bUsePostgreSql ? PostgreSQL.ConvertSqlToPostgre(strInsanceCheck) : strInsanceCheck));
                    string strServer = string.Empty;
                    string strUserName = string.Empty;
                    string strPassword = string.Empty;
                    // With no matching instance row, the server, user and password stay empty and
                    // the connection string is built with those empty values.
                    if (dr.Read())
                    {
                        strServer = Convert.ToString(dr[0]);
                        strUserName = Convert.ToString(dr[1]);
                        strPassword = Convert.ToString(dr[2]);
                    }
                    dr.Close();

                    if (strPassword.StartsWith("~"))
                        strPassword = FEncryption.Decrypt(strPassword.Substring(1));

                    String strConnection;
                    if (PostgreSQL.bUsePostgreSql)
                        strConnection = "server=" + strServer + @";User Id=" + strUserName + @";Database=focus8" + strComapnyCode + @";Password=" + strPassword + ";";
                    else
                        strConnection = "Data Source=" + strServer + @";User Id=" + strUserName + @";Initial Catalog=Focus8" + strComapnyCode + @";Password=" + strPassword + ";Pooling=true; Min Pool Size=5;Max Pool Size=200;Application name=Focus9;";

                    objDatabase = new GenericDatabase(strConnection, DbProviderFactories.GetFactory(strDatabaseType));
                    return objDatabase;
                }
            }
            else if (iCompId == -1 && iInstanceId >= 0)
            {
                var instance = m_lstInsances.Where(p => p.iCompId == iCompId && p.iInstanceId == iInstanceId).ToArray();

                if (instance.Length > 0)
                {
                    objDatabase = new GenericDatabase(instance[0].strConnection, DbProviderFactories.GetFactory(strDatabaseType));
                    return objDatabase;
                }

                Database db = GetDatabase(-2);
                string strInsanceCheck = String.Format(@"select sServerInstance, sUserName, sPassword from cCore_Instances with(readuncommitted) where iInstanceId = {0}", iInstanceId);
                IDataReader dr = db.ExecuteReader(System.Data.CommandType.Text, (PostgreSQL.bUsePostgreSql ? PostgreSQL.ConvertSqlToPostgre(strInsanceCheck) : strInsanceCheck));
                string strServer = string.Empty;
                string strUserName = string.Empty;
                string strPassword = string.Empty;
                if (dr.Read())
                {
                    strServer = Convert.ToString(dr[0]);
                    strUserName = Convert.ToString(dr[1]);
                    strPassword = Convert.ToString(dr[2]);
                }

                dr.Close();

                if (strPassword.StartsWith("~"))
                    strPassword = FEncryption.Decrypt(strPassword.Substring(1));

                String strConnection;
                if (PostgreSQL.bUsePostgreSql)
                    strConnection = "server=" + strServer + @";User Id=" + strUserName + @";Database=postgres" + @";Password=" + strPassword + ";";
                else
                    strConnection = "Data Source=" + strServer + @";User Id=" + strUserName + @";Initial Catalog=master" + @";Password=" + strPassword + ";Pooling=true; Min Pool Size=5;Max Pool Size=200;Application name=Focus9;";

                // MemoryDB and ReplicationServer stay false in this entry, and no isolation
                // statement runs on this path.
                m_lstInsances.Add(new Instances() { iCompId = iCompId, iInstanceId = iInstanceId, strConnection = strConnection });
                objDatabase = new GenericDatabase(strConnection, DbProviderFactories.GetFactory(strDatabaseType));
                return objDatabase;
            }

            // Covers 0, -2, any other negative id, and -1 without an instance id.
            return GetDatabaseFromConfig(iCompId);
        }

        /// <summary>
        /// Wraps a caller-supplied connection string, picking the provider from the PostgreSQL flag
        /// rather than from strDatabaseType.
        /// </summary>
        public static Database GetSQLDatabase(string strConnectionString)
        {
            return new GenericDatabase(strConnectionString, DbProviderFactories.GetFactory((PostgreSQL.bUsePostgreSql ? "Npgsql" : "SQLServer")));
        }

        /// <summary>
        /// Re-reads the config file on every call, overwriting both static fields and the
        /// PostgreSQL flag. It uses the builder's string as read, without the database-name
        /// substitution that GetDatabaseFromConfig applies.
        /// </summary>
        public static Database GetDatabase(string strPrefix, int iCompId)
        {
            String strConfigFilePath = "XMLFiles/DbConfig.xml";

            string strDatabaseType;
            DbConnectionStringBuilder dbBuilder = BuildConnectionString(iCompId, strConfigFilePath, strPrefix, out  strDatabaseType);
            return new GenericDatabase(dbBuilder.ConnectionString, DbProviderFactories.GetFactory(strDatabaseType));
        }

        /// <summary>
        /// Maps 0-9 to digit characters and 10 upward to letters starting at 'A'; anything outside
        /// 0..36 gives a null character.
        /// </summary>
        private static char IToC(int i)
        {

            if (i >= 0 && i <= 9)
            {
                return (char)(((ushort)'0') + (ushort)i);
            }
            else if (i >= 10 && i <= 36)
            {
                return (char)(((ushort)'A') + ((ushort)(i - 10)));
            }

            return '\0';
        }

        /// <summary>
        /// Encodes the absolute value in base 36, using 0-9 then A-Z, by prepending each remainder
        /// so the most significant digit ends up first. The do-while makes 0 encode as '0'. E.g.
        /// 75: 75 % 36 = 3 gives '3', then 75 / 36 = 2 gives '2', so the result is '23'.
        /// </summary>
        public static string Base36Encode(long value)
        {
            char[] chars = "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".ToCharArray();
            string result = string.Empty;
            if (value < 0)
                value *= -1;
            do
            {
                result = chars[value % chars.Length].ToString() + result;
                value /= 36;
            } while (value != 0);


            return result;
        }



        /// <summary>
        /// Turns an id into the code used in database names. It base-36 encodes the id, left-pads
        /// with one '0' if shorter than three characters, then replaces the last character with
        /// '0'. E.g. 75 gives '23', then '023', then '020'; 5 gives '5', '05', then '00'. Zero
        /// returns an empty string, and negative ids encode their absolute value.
        /// </summary>
        public static string GetCompanyCode(int iCompId)
        {
            if (iCompId == 0)
                return "";
            string strCompanyCode = "";

            strCompanyCode = Base36Encode(iCompId);

            if (strCompanyCode.Length < 3)
                strCompanyCode = "0" + strCompanyCode;
            strCompanyCode = strCompanyCode.Substring(0, strCompanyCode.Length - 1);
            strCompanyCode += "0";
            return strCompanyCode;
        }
        /// <summary>
        /// Runs a scalar query against the company's database with no command timeout, since 0
        /// means wait indefinitely. Errors are not thrown: the message goes to strError and null is
        /// returned. On success strError is null.
        /// </summary>
        public static object ExecuteScalar(int iCompId, string StrQuery, out string strError)
        {
            DbCommand cmd = null;

            Database db;
            try
            {
                db = GetDatabase(iCompId);
                cmd = db.GetSqlStringCommand(PostgreSQL.bUsePostgreSql ? PostgreSQL.ConvertSqlToPostgre(StrQuery) : StrQuery);
                cmd.CommandTimeout = 0;
                object obj = db.ExecuteScalar(cmd);
                strError = null;
                return obj;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                return null;
            }
            finally
            {
                // Closes the command's connection only if it is still open, whether the query
                // succeeded or failed.
                if (cmd != null && cmd.Connection != null && cmd.Connection.State == ConnectionState.Open)
                    cmd.Connection.Close();
            }
        }

        /// <summary>
        /// Process-wide cache of resolved connections, filled by GetDatabase and read by it and by
        /// GetInstanceId. Entries are only ever added here, so a cached connection string is reused
        /// for the life of the process.
        /// </summary>
        public static List<Instances> m_lstInsances = new List<Instances>();
    }
}
