/*
 * Turns a table name, a column list, value parameters and a filter list into SQL, and runs it
 * through a shared IDAL back end from DeviceDBInitializer. Statics hold the IDAL, two connection
 * slots (objConn picks one via _UseInstanceConnection), the transaction object and one lock, so
 * all instances share them. DeviceDBName must be set before InitializeDB, which throws on an empty
 * name, and before the constructor hands it to CreateConnection. Public queries and writes take
 * objLock, then either build a parameterized command through PrepareCommand or pass raw SQL to the
 * IDAL with the connection and transaction by reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.IO;

namespace Belrinia.Global.Device.DAL
{
    public class DALUtil
    {
        /// <summary>
        /// Database file name shared by all instances; the constructor passes it to
        /// CreateConnection, and InitializeDB treats an empty string as not set and throws.
        /// </summary>
        public static string DeviceDBName = "";
        /// <summary>
        /// Read only by GetOperator in this class: WP7LocalDB makes Operator.NE render as
        /// "&lt;&gt;", every other device type as "!=".
        /// </summary>
        public static DBDeviceType curDeviceType = DBDeviceType.MonoSQLLite;

        /// <summary>
        /// Set as CommandTimeout on each command that PrepareCommand builds; 900 seconds is fifteen
        /// minutes.
        /// </summary>
        private int iConnectionTimeOut = 900; //in seconds

        /// <summary>
        /// Static, so it flips behaviour for all instances at once: it chooses which connection
        /// field objConn reads and writes, which field the raw-SQL methods pass by reference, and
        /// whether Close() does anything.
        /// </summary>
        private static bool _UseInstanceConnection = false;
        /// <summary>
        /// Public read of _UseInstanceConnection that the raw-SQL methods use to choose between
        /// objUseInstanceConnection and objUseSingleConnection.
        /// </summary>
        public bool UseGlobalConnection { get { return _UseInstanceConnection; } }
        /// <summary>
        /// Back end shared by all instances and created once, under objLock, by the first
        /// constructor call; commands, parameters, parameter names and execution all come from it.
        /// </summary>
        private static IDAL objIDAL = null;
        /// <summary>
        /// Connection slot used while _UseInstanceConnection is true; the other slot below is used
        /// otherwise, and only one is live through objConn at a time.
        /// </summary>
        private static IDbConnection objUseInstanceConnection = null;
        private static IDbConnection objUseSingleConnection = null;

        /// <summary>
        /// Routes reads and writes to one of the two static connection fields by the current value
        /// of _UseInstanceConnection, so a command built after the flag changes binds to the other
        /// connection.
        /// </summary>
        private IDbConnection objConn
        {
            set 
            {
                if (_UseInstanceConnection)
                {
                    objUseInstanceConnection = value;
                }
                else
                {
                    objUseSingleConnection = value;
                }
            }
            get 
            {
                if (_UseInstanceConnection)
                {
                    return objUseInstanceConnection;
                }
                else
                {
                    return objUseSingleConnection;
                }
            }
        }
        /// <summary>
        /// When not null it is attached to each command built by PrepareCommand, and the raw-SQL
        /// methods pass it to the IDAL by reference so the back end can read or replace it.
        /// </summary>
        private static IDbTransaction objTrans = null;

        /// <summary>
        /// One static lock for all instances; the query and write methods hold it while they build
        /// and run a command, so these calls run one at a time across the process.
        /// </summary>
        private static object objLock = new object();

        /// <summary>
        /// Runs under objLock so that two threads building DALUtil objects at once cannot both
        /// create the IDAL or both open a connection into the same static slot.
        /// </summary>
        public DALUtil()
        {
            lock (objLock)
            {
                if (objIDAL == null)
                {
                    objIDAL = DeviceDBInitializer.GetDeviceDB();
                }
                // A closed connection is replaced rather than reopened, so an instance made after
                // Close(true) gets a fresh connection from CreateConnection using the current
                // DeviceDBName.
                if ((objConn == null||objConn.State ==ConnectionState.Closed))
                {
                    objConn = objIDAL.CreateConnection(DeviceDBName);
                    Console.WriteLine("<===========================New Connection Created===================>>>" );
                }
            }
        }
        /// <summary>
        /// Hands DeviceDBName to DeviceDBInitializer.Initialize; an empty name throws before the
        /// initializer is reached.
        /// </summary>
        public static void InitializeDB()
        {
            if (DeviceDBName == "")
            {
                throw new Exception("Device DB file name not set");
            }
            else
            {
                DeviceDBInitializer.Initialize(DeviceDBName);
            }
        }
        /// <summary>
        /// Returns at once unless _UseInstanceConnection is true, so with the flag false the shared
        /// connection stays open for later instances.
        /// </summary>
        public void Close()
        {
            if (!_UseInstanceConnection) return;
            try
            {
                // A null slot means no constructor has run for this connection mode; the exception
                // raised here is caught below and wrapped like any other close failure.
                if (objConn == null)
                    throw new Exception("DAL not initialized properly.");

                // Close is followed by Dispose so the connection's resources are released; the
                // next constructor then sees Closed and creates a new connection.
                if (objConn.State != ConnectionState.Closed)
                {
                    objConn.Close();
                    objConn.Dispose(); /* to free all Connection acquired resource. */
                    Console.WriteLine("<===========================Connection Closed===================>>>");
                }
                else
                    Console.WriteLine("<<<------------<<<<<<<Connection closed already.>>>>>>--------------->>>>>");
            }
            catch (Exception ex)
            {
                // Every failure, including the not-initialized case above, surfaces as this
                // wrapper with the cause kept as InnerException.
                throw new Exception("Error closing connection.", ex);
            }
        }
        /// <summary>
        /// Same steps as Close() but without the _UseInstanceConnection check, so it closes
        /// whichever slot objConn points at; the bool argument is not read.
        /// </summary>
        public void Close( bool IsConnection )
        {
            try
            {
                if (objConn == null)
                    throw new Exception("DAL not initialized properly.");

                if (objConn.State != ConnectionState.Closed)
                {
                    objConn.Close();
                    objConn.Dispose(); /* to free all Connection acquired resource. */
                    Console.WriteLine("<===========================Connection Closed===================>>>");
                }
                else
                    Console.WriteLine("<<<------------<<<<<<<Connection closed already.>>>>>>--------------->>>>>");
            }
            catch (Exception ex)
            {
                throw new Exception("Error closing connection.", ex);
            }
        }

        public void Begin(IsolationLevel objIsolationLevel)
        {
        }

        public void Begin() { Begin(IsolationLevel.ReadCommitted); }

        public void Commit()
        {
        }

        public void Abort()
        {
        }

        #region Private Methods

        /// <summary>
        /// Each short PrepareQuery overload forwards to the six-argument form, filling "" for
        /// columns and order-by and null for whichever of the param and where lists it lacks.
        /// </summary>
        private string PrepareQuery(ExecutionType objExecType, string strTblName, DALWhereList arrWherelist) { /* No Columns, No ParamValue, Where Filter */ return PrepareQuery(objExecType, strTblName, "", null, arrWherelist, ""); }
        private string PrepareQuery(ExecutionType objExecType, string strTblName, DALWhereList arrWherelist, string strOrderBy) { /* No Columns, No ParamValue, Where Filter, OrderBy */ return PrepareQuery(objExecType, strTblName, "", null, arrWherelist, strOrderBy); }

        private string PrepareQuery(ExecutionType objExecType, string strTblName, string strColumns, DALWhereList arrWherelist) { /* Columns, No ParamValue, Where Filter */ return PrepareQuery(objExecType, strTblName, strColumns, null, arrWherelist, ""); }
        private string PrepareQuery(ExecutionType objExecType, string strTblName, string strColumns, DALWhereList arrWherelist, string strOrderBy) { /* Columns, No ParamValue, Where Filter, OrderBy */ return PrepareQuery(objExecType, strTblName, strColumns, null, arrWherelist, strOrderBy); }

        private string PrepareQuery(ExecutionType objExecType, string strTblName, DALParamList arrParams) { /* No Columns, ParamValue, No Where Filter */ return PrepareQuery(objExecType, strTblName, "", arrParams, null, ""); }
        private string PrepareQuery(ExecutionType objExecType, string strTblName, DALParamList arrParams, DALWhereList arrWherelist) { /* No Columns, ParamValue, Where Filter */ return PrepareQuery(objExecType, strTblName, "", arrParams, arrWherelist, ""); }

        private string PrepareQuery(ExecutionType objExecType, string strTblName, string strColumns, DALParamList arrParams, DALWhereList arrWherelist) { /* Columns, ParamValue, Where Filter */ return PrepareQuery(objExecType, strTblName, strColumns, arrParams, arrWherelist, ""); }
        /// <summary>
        /// Builds complete SQL text with every value inlined by GetEquivStrVal, traces it and
        /// returns the string. For example, Select on table T with a where list holding (A, EQ, 5)
        /// and order-by "A" gives "SELECT * FROM T WHERE A  =  '5' ORDER BY A ;".
        /// </summary>
        private string PrepareQuery(ExecutionType objExecType, string strTblName, string strColumns, DALParamList arrParams, DALWhereList arrWherelist, string strOrderBy)
        {
            /* Columns, ParamValue, Where Filter, OrderBy */
            string strSQL = "";
            string strValList = "";
            string strWhere = "";
            // A null where list leaves strWhere empty, so Select, Update and Delete run without a
            // filter; items are joined with " AND ", with none after the last item.
            if (arrWherelist != null)
            {
                strWhere = " WHERE ";
                for (int iIterate = 0; iIterate < arrWherelist.Count; iIterate++)
                {
                    strWhere += arrWherelist[iIterate].strColumnName;
                    strWhere += GetOperator(arrWherelist[iIterate].objOperatorType);
                    strWhere += GetEquivStrVal(arrWherelist[iIterate].objColumnValue, arrWherelist[iIterate].objDALDBType);
                    if (iIterate + 1 != arrWherelist.Count)
                        strWhere += " AND ";
                }
            }

            switch (objExecType)
            {
                case ExecutionType.Select:
                    // Trim makes an all-blank column list behave like "", which selects every
                    // column with *.
                    if (strColumns.Trim() == "")
                        strSQL = "SELECT * FROM " + strTblName + strWhere;
                    else
                        strSQL = "SELECT " + strColumns + " FROM " + strTblName + strWhere;

                    // Order-by is only applied for Select; for the other statement types the
                    // argument is ignored.
                    if (strOrderBy.Trim() != "")
                        strSQL += " ORDER BY " + strOrderBy;
                    break;
                case ExecutionType.Insert:
                    // Column names and values are built in two parallel strings with commas
                    // between items and then joined, so the nth name always lines up with the nth
                    // value.
                    strSQL = " INSERT INTO " + strTblName + " (";
                    strValList = " VALUES (";
                    if (arrParams != null)
                    {
                        for (int iIterate = 0; iIterate < arrParams.Count; iIterate++)
                        {
                            strSQL += arrParams[iIterate].PARAM_NAME;
                            strValList += GetEquivStrVal(arrParams[iIterate].PARAM_VALUE, arrParams[iIterate].PARAM_TYPE);
                            if (iIterate + 1 != arrParams.Count)
                            {
                                strSQL += ",";
                                strValList += ",";
                            }
                        }
                    }
                    strSQL += ")";
                    strValList += ")";
                    strSQL += strValList;
                    break;
                case ExecutionType.Update:
                    // SET pairs are joined with " , " and the WHERE clause is appended after the
                    // last pair; a null parameter list leaves "SET" followed directly by the
                    // filter.
                    strSQL = " UPDATE " + strTblName + " SET ";
                    if (arrParams != null)
                    {
                        for (int iIterate = 0; iIterate < arrParams.Count; iIterate++)
                        {
                            strSQL += arrParams[iIterate].PARAM_NAME;
                            strSQL += " = " + GetEquivStrVal(arrParams[iIterate].PARAM_VALUE, arrParams[iIterate].PARAM_TYPE);
                            if (iIterate + 1 != arrParams.Count)
                                strSQL += " , ";
                        }
                    }
                    strSQL += strWhere;
                    break;
                case ExecutionType.Delete:
                    strSQL = "DELETE FROM " + strTblName + strWhere;
                    break;
            }
            // Every statement ends in " ;", whatever its type.
            strSQL += " ;";
            ZENDATROTrace.Debug(TraceWeight.Level0, strSQL);
            return strSQL;
        }
        private IDbCommand PrepareCommand(ExecutionType objExecType, string strTblName, DALWhereList arrWherelist) { /* No Columns, No ParamValue, Where Filter */ return PrepareCommand(objExecType, strTblName, "", null, arrWherelist, ""); }
        private IDbCommand PrepareCommand(ExecutionType objExecType, string strTblName, DALWhereList arrWherelist, string strOrderBy) { /* No Columns, No ParamValue, Where Filter, OrderBy */ return PrepareCommand(objExecType, strTblName, "", null, arrWherelist, strOrderBy); }

        private IDbCommand PrepareCommand(ExecutionType objExecType, string strTblName, string strColumns, DALWhereList arrWherelist) { /* Columns, No ParamValue, Where Filter */ return PrepareCommand(objExecType, strTblName, strColumns, null, arrWherelist, ""); }
        private IDbCommand PrepareCommand(ExecutionType objExecType, string strTblName, string strColumns, DALWhereList arrWherelist, string strOrderBy) { /* Columns, No ParamValue, Where Filter, OrderBy */ return PrepareCommand(objExecType, strTblName, strColumns, null, arrWherelist, strOrderBy); }

        private IDbCommand PrepareCommand(ExecutionType objExecType, string strTblName, DALParamList arrParams) { /* No Columns, ParamValue, No Where Filter */ return PrepareCommand(objExecType, strTblName, "", arrParams, null, ""); }
        private IDbCommand PrepareCommand(ExecutionType objExecType, string strTblName, DALParamList arrParams, DALWhereList arrWherelist) { /* No Columns, ParamValue, Where Filter */ return PrepareCommand(objExecType, strTblName, "", arrParams, arrWherelist, ""); }

        private IDbCommand PrepareCommand(ExecutionType objExecType, string strTblName, string strColumns, DALParamList arrParams, DALWhereList arrWherelist) { /* Columns, ParamValue, Where Filter */ return PrepareCommand(objExecType, strTblName, strColumns, arrParams, arrWherelist, ""); }
        /// <summary>
        /// Builds a command rather than a string: Insert and Update values, and the filter values
        /// of non-Select statements, go in as IDAL parameters, and only the Select filter is
        /// inlined as text. The command gets the current connection and, when one is set, objTrans.
        /// </summary>
        private IDbCommand PrepareCommand(ExecutionType objExecType, string strTblName, string strColumns, DALParamList arrParams, DALWhereList arrWherelist, string strOrderBy)
        {
            
            /* Columns, ParamValue, Where Filter, OrderBy */
            string strSQL = "";
            string strValList = "";
            string strWhere = "";
            string strExecType = "";

            IDbCommand objCmd = objIDAL.GetCommand();
            objCmd.CommandTimeout = iConnectionTimeOut;

            // The one-letter prefix (i, d or u; empty for Select) plus the "_W" suffix keep filter
            // parameter names apart from SET and VALUES parameters, which use the bare PARAM_NAME.
            if (objExecType == ExecutionType.Insert) strExecType = "i";
            if (objExecType == ExecutionType.Delete) strExecType = "d";
            if (objExecType == ExecutionType.Update) strExecType = "u";

            if (arrWherelist != null)
            {
                strWhere = " WHERE ";
                for (int iIterate = 0; iIterate < arrWherelist.Count; iIterate++)
                {
                    strWhere += arrWherelist[iIterate].strColumnName;
                    strWhere += GetOperator(arrWherelist[iIterate].objOperatorType);

                    // Select filters are inlined as quoted text with single quotes doubled, so a
                    // value of O'Neil becomes 'O''Neil'; no parameter is added for them.
                    if (objExecType == ExecutionType.Select)
                        strWhere += " '" + Convert.ToString(arrWherelist[iIterate].objColumnValue).Replace("'", "''") + "' ";
                    else
                    {
                        // For an Update filtering on column Id, the placeholder text is made from
                        // the name "uId_W", and the parameter name is GetParamName("uId") followed
                        // by "_W".
                        strWhere += objIDAL.GetParamName(strExecType + arrWherelist[iIterate].strColumnName + "_W");
                        // With DataRowVersion.Default the filter's value is bound; for any other
                        // version that version is passed to CreateParameter in place of a value.
                        if (arrWherelist[iIterate].objDataRowVersion == DataRowVersion.Default)
                            objCmd.Parameters.Add(objIDAL.CreateParameter(
                                   objIDAL.GetParamName(strExecType + arrWherelist[iIterate].strColumnName) + "_W",
                                    arrWherelist[iIterate].objColumnValue));
                        else
                            objCmd.Parameters.Add(objIDAL.CreateParameter(
                                   objIDAL.GetParamName(strExecType + arrWherelist[iIterate].strColumnName) + "_W",
                                   arrWherelist[iIterate].objDataRowVersion));
                    }

                    if (iIterate + 1 != arrWherelist.Count)
                        strWhere += " AND ";
                }
            }

            switch (objExecType)
            {
                case ExecutionType.Select:
                    if (strColumns.Trim() == "")
                        strSQL = "SELECT * FROM " + strTblName + strWhere;
                    else
                        strSQL = "SELECT " + strColumns + " FROM " + strTblName + strWhere;

                    if (strOrderBy.Trim() != "")
                        strSQL += " ORDER BY " + strOrderBy;
                    break;
                case ExecutionType.Insert:
                    strSQL = " INSERT INTO " + strTblName + " (";
                    strValList = " VALUES (";
                    if (arrParams != null)
                    {
                        for (int iIterate = 0; iIterate < arrParams.Count; iIterate++)
                        {
                            strSQL += arrParams[iIterate].PARAM_NAME;
                            // The placeholder in VALUES is GetParamName of the parameter's own
                            // name, and CreateParameter below receives the same list item, so text
                            // and parameter are added in the same order.
                            strValList += objIDAL.GetParamName(arrParams[iIterate].PARAM_NAME);
                            if (iIterate + 1 != arrParams.Count)
                            {
                                strSQL += ",";
                                strValList += ",";
                            }
                            // Parameters are added in list order, after any filter parameters that
                            // were added earlier in the where loop.
                            objCmd.Parameters.Add(objIDAL.CreateParameter(arrParams[iIterate]));
                        }
                    }
                    strSQL += ")";
                    strValList += ")";
                    strSQL += strValList;
                    break;
                case ExecutionType.Update:
                    strSQL = " UPDATE " + strTblName + " SET ";
                    if (arrParams != null)
                    {
                        for (int iIterate = 0; iIterate < arrParams.Count; iIterate++)
                        {
                            strSQL += arrParams[iIterate].PARAM_NAME;
                            strSQL += " = " + objIDAL.GetParamName(arrParams[iIterate].PARAM_NAME);
                            if (iIterate + 1 != arrParams.Count)
                                strSQL += " , ";

                            objCmd.Parameters.Add(objIDAL.CreateParameter(arrParams[iIterate]));
                        }
                    }
                    // Filter parameters were added to objCmd before the SET parameters, while the
                    // SQL text has the SET part first; the text refers to parameters by name.
                    strSQL += strWhere;
                    break;
                case ExecutionType.Delete:
                    strSQL = "DELETE FROM " + strTblName + strWhere;
                    break;
            }
            strSQL += " ;";
            // The SQL is only logged when debug is enabled, so building the string for the log
            // costs nothing otherwise.
            if (State.ZENDATROLog.IsDebugEnabled)
                State.ZENDATROLog.Debug(strSQL);

            objCmd.CommandText = strSQL;
            objCmd.CommandType = CommandType.Text;
            // Bound through objConn, so the command uses whichever connection slot the flag
            // selects at the moment it is built, not at the moment it runs.
            objCmd.Connection = objConn;

            if (objTrans != null)
            {
                objCmd.Transaction = objTrans;
            }
            return objCmd;
        }
        public string DALWhere(DALWhereList arrWherelist)
        {
            string sret = "";
            IDbCommand objCmd = objIDAL.GetCommand();
            objCmd.CommandTimeout = iConnectionTimeOut;
            if (arrWherelist != null)
            {
                for (int iIterate = 0; iIterate < arrWherelist.Count; iIterate++)
                {
                    string pName = objIDAL.GetParamName(arrWherelist[iIterate].strColumnName);
                    if (arrWherelist[iIterate].strColumnName.IndexOf("@") >= 0)
                    {
                        sret = sret.Replace(arrWherelist[iIterate].strColumnName, pName);
                    }

                    if (arrWherelist[iIterate].objDataRowVersion == DataRowVersion.Default)
                        objCmd.Parameters.Add(objIDAL.CreateParameter(
                               pName,
                                arrWherelist[iIterate].objColumnValue));
                    else
                        objCmd.Parameters.Add(objIDAL.CreateParameter(
                               pName,
                               arrWherelist[iIterate].objDataRowVersion));
                   
                }
            }
            return sret;
        }
        private IDbCommand PrepareCommand(string sSQLWithExParams,  DALWhereList arrWherelist)
        {
            IDbCommand objCmd = objIDAL.GetCommand();
            objCmd.CommandTimeout = iConnectionTimeOut;

            if (arrWherelist != null)
            {
                for (int iIterate = 0; iIterate < arrWherelist.Count; iIterate++)
                {
                    string pName = objIDAL.GetParamName(arrWherelist[iIterate].strColumnName);
                    if (arrWherelist[iIterate].strColumnName.IndexOf("@")>=0)
                    {
                        //replace columnname with params names.
                        sSQLWithExParams = sSQLWithExParams.Replace(arrWherelist[iIterate].strColumnName, pName);
                    }

                    // As in the full PrepareCommand, a non-default DataRowVersion is bound in
                    // place of the item's value.
                    if (arrWherelist[iIterate].objDataRowVersion == DataRowVersion.Default)
                        objCmd.Parameters.Add(objIDAL.CreateParameter(
                               pName,
                                arrWherelist[iIterate].objColumnValue));
                    else
                        objCmd.Parameters.Add(objIDAL.CreateParameter(
                               pName,
                               arrWherelist[iIterate].objDataRowVersion));
                }
            }
            
            // Logged after the replacement, so the log shows the text that is actually sent.
            if (State.ZENDATROLog.IsDebugEnabled)
                State.ZENDATROLog.Debug(sSQLWithExParams);

            objCmd.CommandText = sSQLWithExParams;
            objCmd.CommandType = CommandType.Text;
            objCmd.Connection = objConn;

            if (objTrans != null)
            {
                objCmd.Transaction = objTrans;
            }
            return objCmd;
        }

        /// <summary>
        /// Wraps raw SQL in a command with no parameters; it gets the same timeout, connection and
        /// transaction as the builder overloads, and the text goes to both the debug log and the
        /// trace.
        /// </summary>
        private IDbCommand PrepareCommand(string strSQL)
        {
            if (State.ZENDATROLog.IsDebugEnabled)
                State.ZENDATROLog.Debug(strSQL);

            IDbCommand objCmd = objIDAL.GetCommand();
            objCmd.CommandText = strSQL;
            objCmd.CommandType = CommandType.Text;
            objCmd.Connection = objConn;
            objCmd.CommandTimeout = iConnectionTimeOut;
            
            if (objTrans != null)
            {
                objCmd.Transaction = objTrans;
            }
            ZENDATROTrace.Debug(TraceWeight.Level0, strSQL);
            return objCmd;
        }

        /// <summary>
        /// Each operator is padded with spaces so it can sit between a column name and a value; an
        /// operator with no case here gives "", which leaves the two joined directly.
        /// </summary>
        private string GetOperator(Operator objOperator)
        {
            string strOperator = "";
            switch (objOperator)
            {
                case Operator.EQ: strOperator = " = "; break;
                case Operator.GEQ: strOperator = " >= "; break;
                case Operator.GT: strOperator = " > "; break;
                case Operator.LEQ: strOperator = " <= "; break;
                case Operator.LT: strOperator = " < "; break;
                case Operator.LIKE: strOperator = " LIKE "; break;
                case Operator.NE:
                    {
                        if (curDeviceType == DBDeviceType.WP7LocalDB)
                            strOperator = " <> ";
                        else
                            strOperator = " != ";
                    }
                    break;
            }
            return strOperator;
        }
        /// <summary>
        /// DBNull becomes the bare word null, without quotes; a DateTime is formatted with ToString
        /// in the current culture and quoted; anything else is trimmed with single quotes doubled,
        /// so "  a'b " gives 'a''b'. A null reference goes through Convert.ToString and comes out
        /// as ''.
        /// </summary>
        public string GetEquivStrVal(object objValue, DALDBType objDBType)
        {
            if (objValue == DBNull.Value)
            {
                return "null";
            }
            if (objDBType == DALDBType.DateTime)
            {
                // The cast throws when objDBType says DateTime but the value is not a DateTime.
                return "'" + ((DateTime)objValue).ToString() + "'";
            }
            else
            {
                return "'" + Convert.ToString(objValue).Trim().Replace("'", "''") + "'";
            }
        }

        #endregion

        #region File Methods

        /*
         * TBLFILE:
         *  ReferenceFldName
         *  ReferenceFldValue
         *  FileMime
         *  Filetype
         *  Datacontent
         * 
         */
        public int InsertFile(string strTblName, DALParamList arrValParams)
        {
            ZENDATROTrace.Debug(TraceWeight.Level5, "DAL - Insert file.");
            // Runs ExecuteNonQuery on the command directly rather than through
            // objIDAL.ExecNonQuery, and returns the affected-row count.
            lock (objLock) return PrepareCommand(ExecutionType.Insert, strTblName, "", arrValParams, null, "").ExecuteNonQuery();
        }
        public Dictionary<string, object> GetFile(string strTblName, string strColumns, DALWhereList arrWherelist)
        {
            ZENDATROTrace.Debug(TraceWeight.Level5, "DAL - Get file.");
            lock (objLock)
            {
                // The column list must name the file content last, because _GetFile reads the
                // final column as bytes.
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, strColumns, arrWherelist);
                return _GetFile(ref objCmd);
            }
        }
        public Dictionary<string, object> GetFile(string strTblName, string strColumns, DALWhereList arrWherelist, string strOrderBy)
        {
            ZENDATROTrace.Debug(TraceWeight.Level5, "DAL - Get file.");
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, strColumns, arrWherelist, strOrderBy);
                return _GetFile(ref objCmd);
            }
        }
        /// <summary>
        /// Reads only the first row and returns null when there is none or the reader is null.
        /// Every column but the last is stored by its name; the last is stored as a byte array
        /// under "FileData", or left out when it is DB null. For example, columns FileMime,
        /// Filetype, Datacontent give keys FileMime, Filetype and FileData.
        /// </summary>
        private Dictionary<string, object> _GetFile(ref IDbCommand objCmd)
        {
            Dictionary<string, object> dictRec = null;
            IDataReader rdrRec = objIDAL.ExecReader(ref objCmd);
            if (rdrRec == null) return null;
            while (rdrRec.Read())
            {
                dictRec = new Dictionary<string, object>();
                for (int iCount = 0; iCount < rdrRec.FieldCount; iCount++)
                {
                    if (iCount < (rdrRec.FieldCount - 1))
                        dictRec.Add(rdrRec.GetName(iCount), rdrRec.GetValue(iCount));
                    else
                    {
                        if (!rdrRec.IsDBNull(iCount))
                        {
                            // The first GetBytes call, with a null buffer, returns the total
                            // length; the second copies that many bytes into the array sized from
                            // it.
                            long iFileLength = rdrRec.GetBytes(iCount, 0, null, 0, 0);
                            byte[] FileBytes = new byte[iFileLength];
                            rdrRec.GetBytes(iCount, 0, FileBytes, 0, Convert.ToInt32(iFileLength));
                            dictRec.Add("FileData", FileBytes);
                        }
                    }
                }
                // Leaving after the first row makes this a single-record read even when the filter
                // matches several rows.
                break;
            }
            // The reader is closed before returning, so the connection is free for the next
            // command.
            rdrRec.Close();
            return dictRec;
        }

        #endregion

        #region Db Read Public Methods

        /// <summary>
        /// Returns the first column of the first row as the back end's ExecScalar gives it; with
        /// several columns in strColumn only the first is used.
        /// </summary>
        public object GetUniq(string strTblName, string strColumn, DALWhereList arrWherelist)
        {
            lock (objLock)
            {
                ZENDATROTrace.Debug(TraceWeight.Level5, "DAL - Get Uniq.");
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, strColumn, arrWherelist);
                return objIDAL.ExecScalar(ref objCmd);
            }
        }

        /// <summary>
        /// Same as GetUniq but with caller-written SQL whose "@" names are mapped to parameters by
        /// PrepareCommand.
        /// </summary>
        public object GetUniqEx(string sSQLWithExParams, DALWhereList arrWherelist)
        {
            lock (objLock)
            {
                ZENDATROTrace.Debug(TraceWeight.Level5, "DAL - Get Uniq.");
                IDbCommand objCmd = PrepareCommand(sSQLWithExParams, arrWherelist);
                    return objIDAL.ExecScalar(ref objCmd);
            }
        }

        /// <summary>
        /// No command is built here: the SQL and the chosen connection and transaction fields are
        /// passed by reference, so the IDAL can replace them in the static slots.
        /// </summary>
        public object GetUniq(string strSQL)
        {
            lock (objLock)
            {
                ZENDATROTrace.Debug(TraceWeight.Level5, "DAL - Get Uniq.");
                ZENDATROTrace.Debug(TraceWeight.Level0, strSQL);
                if (UseGlobalConnection)
                {
                    return objIDAL.ExecScalar(ref objUseInstanceConnection, ref objTrans, strSQL);
                }
                else
                {
                    return objIDAL.ExecScalar(ref objUseSingleConnection, ref objTrans, strSQL);
                }
            }
        }

        /// <summary>
        /// Returns a single row as a name-to-value map, or null when nothing matches; the three
        /// overloads differ only in how they build the command.
        /// </summary>
        public Dictionary<string, object> GetUniqRow(string strTblName, string strColumns, DALWhereList arrWherelist)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, strColumns, arrWherelist);
                return _GetUniqRow(objCmd);
            }
        }
        public Dictionary<string, object> GetUniqRowEx(string sSQLWithExParams, DALWhereList arrWherelist)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(sSQLWithExParams, arrWherelist);
                return _GetUniqRow(objCmd);
            }
        }
        public Dictionary<string, object> GetUniqRow(string strSQL)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(strSQL);
                return _GetUniqRow(objCmd);
            }
        }
        /// <summary>
        /// Takes objLock again; C# lock is re-entrant on the same thread, so the outer lock held by
        /// the public caller does not block it. Only the first row is copied, every column keyed by
        /// its name, and null comes back when no row is found.
        /// </summary>
        private Dictionary<string, object> _GetUniqRow(IDbCommand objCmd)
        {
            lock (objLock)
            {
                ZENDATROTrace.Debug(TraceWeight.Level5, "DAL - GetUniqRow.");
                Dictionary<string, object> dictRec = null;
                //Do not dispose for non-network databases since file lock will be there during the multiple communication. If file dispose is done we are loosing our cursor
                IDataReader rdrRec = objIDAL.ExecReader(ref objCmd);
                if (rdrRec == null) return null;
                // The break after one pass keeps only the first row, even when more rows match.
                while (rdrRec.Read())
                {
                    dictRec = new Dictionary<string, object>();
                    for (int iCount = 0; iCount < rdrRec.FieldCount; iCount++)
                    {
                        dictRec.Add(rdrRec.GetName(iCount), rdrRec.GetValue(iCount));
                    }
                    break;
                }
                rdrRec.Close();
                return dictRec;
            }
        }
        /// <summary>
        /// Returns the IDAL's reader as is, and nothing in this class closes it, so closing falls
        /// to the caller; objLock is released on return while the reader may still be using the
        /// connection.
        /// </summary>
        public IDataReader GetCursor(string strTblName, DALWhereList arrWherelist)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, arrWherelist);
                return objIDAL.ExecReader(ref objCmd);
            }
        }
        public IDataReader GetCursor(string strTblName, string strColumns)
        {
            lock (objLock)
            {
                // The cast picks the overload that takes a where list, since a bare null also fits
                // the one that takes a DALParamList.
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, strColumns, (DALWhereList)null);
                return objIDAL.ExecReader(ref objCmd);
            }
        }
        public IDataReader GetCursor(string strTblName, string strColumns, DALWhereList arrWherelist)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, strColumns, arrWherelist);
                return objIDAL.ExecReader(ref objCmd);
            }
        }
        public IDataReader GetCursor(string strTblName, string strColumns, DALWhereList arrWherelist, string strOrderBy)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, strColumns, arrWherelist, strOrderBy);
                return objIDAL.ExecReader(ref objCmd);
            }
        }
        public IDataReader GetCursorEx(string sSQLWithExParams,  DALWhereList arrWherelist)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(sSQLWithExParams, arrWherelist);
                return objIDAL.ExecReader(ref objCmd);
            }
        }
        /// <summary>
        /// Passes the current connection field by reference, like the raw-SQL write methods,
        /// instead of building a command.
        /// </summary>
        public IDataReader GetCursor(string strSQL)
        {
            lock (objLock)
            {
                if (UseGlobalConnection)
                {
                    return objIDAL.ExecReader(ref objUseInstanceConnection, strSQL);
                }
                else
                {
                    return objIDAL.ExecReader(ref objUseSingleConnection, strSQL);
                }
            }
        }

        /// <summary>
        /// Fills a DataSet through the IDAL; the overloads differ only in the columns, filter and
        /// order-by given to PrepareCommand.
        /// </summary>
        public DataSet GetDS(string strTblName, DALWhereList arrWherelist)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, arrWherelist);
                return objIDAL.GetDataSet(ref objCmd);
            }
        }
        public DataSet GetDS(string strTblName, string strColumns, DALWhereList arrWherelist)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, strColumns, arrWherelist);
                return objIDAL.GetDataSet(ref objCmd);
            }
        }
        public DataSet GetDS(string strTblName, string strColumns, DALWhereList arrWherelist, string strOrderBy)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, strColumns, arrWherelist, strOrderBy);
                return objIDAL.GetDataSet(ref objCmd);
            }
        }
        public DataSet GetDS(string strSQL)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(strSQL);
                return objIDAL.GetDataSet(ref objCmd);
            }
        }
        public DataSet GetDSEx(string sSQLWithExParams, DALWhereList arrWherelist)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(sSQLWithExParams,  arrWherelist);
                return objIDAL.GetDataSet(ref objCmd);
            }
        }

        /// <summary>
        /// The SQL carries no paging clause; page number and size go to the IDAL's GetDataSet
        /// overload in _GetDSPage, which applies them.
        /// </summary>
        public DataSet GetDSPage(string strTblName, DALWhereList arrWherelist, int iPageNo, int iPageSize)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, arrWherelist);
                return _GetDSPage(ref objCmd, iPageNo, iPageSize);
            }
        }
        public DataSet GetDSPage(string strTblName, string strColumns, DALWhereList arrWherelist, int iPageNo, int iPageSize)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, strColumns, arrWherelist);
                return _GetDSPage(ref objCmd, iPageNo, iPageSize);
            }
        }
        public DataSet GetDSPage(string strTblName, string strColumns, DALWhereList arrWherelist, int iPageNo, int iPageSize, string strOrderBy)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Select, strTblName, strColumns, arrWherelist, strOrderBy);
                return _GetDSPage(ref objCmd, iPageNo, iPageSize);
            }
        }
        public DataSet GetDSPage(string strSQL, int iPageNo, int iPageSize)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(strSQL);
                return _GetDSPage(ref objCmd, iPageNo, iPageSize);
            }
        }
        public DataSet GetDSPageEx(string sSQLWithExParams,  DALWhereList arrWherelist, int iPageNo, int iPageSize )
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(sSQLWithExParams, arrWherelist);
                return _GetDSPage(ref objCmd, iPageNo, iPageSize);
            }
        }
        /// <summary>
        /// Locks objLock again, which is harmless because each caller already holds it on the same
        /// thread.
        /// </summary>
        private DataSet _GetDSPage(ref IDbCommand objCmd, int iPageNo, int iPageSize)
        {
            lock (objLock)
            {
                    return objIDAL.GetDataSet(ref objCmd, iPageNo, iPageSize);
            }
        }

        #endregion

        #region Db Write Methods

        /// <summary>
        /// The command is disposed after it runs and the IDAL's affected-row count is returned.
        /// </summary>
        public int Insert(string strTblName, DALParamList arrValParams)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Insert, strTblName, arrValParams);
                int result = objIDAL.ExecNonQuery(ref objCmd);
                objCmd.Dispose();
                return result;
            }
        }
        /// <summary>
        /// Raw SQL run on the current connection field and objTrans, both passed by reference; it
        /// is the same call made by Update(string), Delete(string), CreateTable and Execute.
        /// </summary>
        public int Insert(string strSQL)
        {
            lock (objLock)
            {
                if (UseGlobalConnection)
                {
                    return objIDAL.ExecNonQuery(ref objUseInstanceConnection, ref objTrans, strSQL);
                }
                else
                {
                    return objIDAL.ExecNonQuery(ref objUseSingleConnection, ref objTrans, strSQL);
                }
            }
        }
        /// <summary>
        /// The int from ExecNonQuery comes back boxed as an object; the command is not disposed
        /// here.
        /// </summary>
        public object InsertEx(string sSQLWithExParams,  DALWhereList arrWherelist)
        {
            lock (objLock)
            {
                ZENDATROTrace.Debug(TraceWeight.Level5, "DAL - InsertEx.");
                IDbCommand objCmd = PrepareCommand(sSQLWithExParams, arrWherelist);
                return objIDAL.ExecNonQuery(ref objCmd);
            }
        }

        /// <summary>
        /// SET values and filter values share one command, with names kept apart by the "u" prefix
        /// and "_W" suffix that PrepareCommand adds to filter parameters.
        /// </summary>
        public int Update(string strTblName, DALParamList arrValParams, DALWhereList arrWherelist)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Update, strTblName, arrValParams, arrWherelist);
                    int result = objIDAL.ExecNonQuery(ref objCmd);
                    objCmd.Dispose();
                    return result;
            }
        }
        public int Update(string strSQL)
        {
            lock (objLock)
            {
                if (UseGlobalConnection)
                {
                    return objIDAL.ExecNonQuery(ref objUseInstanceConnection, ref objTrans, strSQL);
                }
                else
                {
                    return objIDAL.ExecNonQuery(ref objUseSingleConnection, ref objTrans, strSQL);
                }
            }
        }
        /// <summary>
        /// A null where list makes PrepareCommand leave out WHERE, so the statement removes every
        /// row in the table.
        /// </summary>
        public int Delete(string strTblName, DALWhereList arrWherelist)
        {
            lock (objLock)
            {
                IDbCommand objCmd = PrepareCommand(ExecutionType.Delete, strTblName, arrWherelist);
                    int result = objIDAL.ExecNonQuery(ref objCmd);
                    objCmd.Dispose();
                    return result;
            }
        }
        public int Delete(string strSQL)
        {
            lock (objLock)
            {
                if (UseGlobalConnection)
                {
                    return objIDAL.ExecNonQuery(ref objUseInstanceConnection, ref objTrans, strSQL);
                }
                else
                {
                    return objIDAL.ExecNonQuery(ref objUseSingleConnection, ref objTrans, strSQL);
                }
            }
        }
          
        /// <summary>
        /// Runs the given DDL text as a non-query on the current connection and returns what the
        /// IDAL reports.
        /// </summary>
        public int CreateTable(string strSQL)
        {
            lock (objLock)
            {
                if (UseGlobalConnection)
                {
                    return objIDAL.ExecNonQuery(ref objUseInstanceConnection, ref objTrans, strSQL);
                }
                else
                {
                    return objIDAL.ExecNonQuery(ref objUseSingleConnection, ref objTrans, strSQL);
                }
            }
        }

        /// <summary>
        /// Runs any raw statement the same way as CreateTable and returns the IDAL's result.
        /// </summary>
        public int Execute(string strSQL)
        {
            lock (objLock)
            {
                if (UseGlobalConnection)
                {
                    return objIDAL.ExecNonQuery(ref objUseInstanceConnection, ref objTrans, strSQL);
                }
                else
                {
                    return objIDAL.ExecNonQuery(ref objUseSingleConnection, ref objTrans, strSQL);
                }
            }
        }

        /// <summary>
        /// Asks the IDAL for a counter value on the current connection, passed by reference so the
        /// back end may replace it.
        /// </summary>
        public long GetDBCounterID()
        {
            lock (objLock)
            {
                if (UseGlobalConnection)
                {
                    return objIDAL.GetDBCounterID(ref objUseInstanceConnection);
                }
                else
                {
                    return objIDAL.GetDBCounterID(ref objUseSingleConnection);
                }
            }
        }
        #endregion

        #region Static Functions

        // Function to check parameter is Null or NOT
        public static bool HasValue(object objval)
        {
            // Only Int64, Int32, Int16 and String are checked; any other type returns false, so a
            // decimal 5 counts as no value. For the integer types a negative value means no value,
            // so Int32 -1 gives false and 0 gives true.
            String tname;
            if (objval == null) return false;
            // The type's full name is upper-cased so it matches the case labels, for example
            // "System.Int32" becomes "SYSTEM.INT32".
            tname = objval.GetType().ToString().ToUpper();

            switch (tname)
            {
                case "SYSTEM.INT64":
                    {
                        try
                        {
                            if (Convert.ToInt64(objval) < 0)
                                return false;
                            else
                                return true;
                        }
                        catch
                        {
                            return false;
                        }
                    }
                case "SYSTEM.INT32":
                    {
                        try
                        {
                            if (Convert.ToInt32(objval) < 0)
                                return false;
                            else
                                return true;
                        }
                        catch
                        {
                            return false;
                        }
                    }
                case "SYSTEM.INT16":
                    {
                        try
                        {
                            if (Convert.ToInt16(objval) < 0)
                                return false;
                            else
                                return true;
                        }
                        catch
                        {
                            return false;
                        }
                    }
                case "SYSTEM.STRING":
                    {
                        try
                        {
                            if (object.ReferenceEquals(objval, null) || (objval == (object)"")) return false; else return true;
                        }
                        catch
                        {
                            return false;
                        }
                    }
                default: break;
            }

            // Reached only for types with no case above, because every case returns from its try
            // or catch.
            return false;
        }

        #endregion
    }
}
