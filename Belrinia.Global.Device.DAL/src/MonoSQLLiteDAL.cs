/*
 * Implements the device database engine on SQLite. Connections are opened here and handed to the
 * caller. Commands either come from the caller or are built by Command on a given connection and
 * transaction. Results come back as readers, scalars, row counts or DataSets filled by a
 * SqliteDataAdapter.
 */
using System.Data;
using Mono.Data.Sqlite;
using Belrinia.Global.Device.DAL;

namespace Belrinia.Global.DeviceDB.Droid
{
    /// <summary>
    /// IDAL over Mono.Data.Sqlite (DBDeviceType.MonoSQLLite).
    /// </summary>
    public class MonoSQLLiteDAL : IDAL
    {
        public IDbConnection CreateConnection(string dbPath)
        {
            // The connection is returned already open; the caller owns it and must close it.
            SqliteConnection conn = new SqliteConnection("Data Source=" + dbPath);
            conn.Open();
            return conn;
        }

        public IDbCommand GetCommand() { return new SqliteCommand(); }

        /// <summary>
        /// Only CreateParameter(DALParam) applies this prefix; the name/value and name/version
        /// overloads take the name as given, so their callers must prefix it themselves.
        /// </summary>
        public string GetParamName(string name) { return "@" + name; }

        public IDbDataParameter CreateParameter(string name, object value) { return new SqliteParameter(name, value); }

        public IDbDataParameter CreateParameter(string name, DataRowVersion version)
        {
            return new SqliteParameter(name) { SourceVersion = version };
        }

        public IDbDataParameter CreateParameter(DALParam param)
        {
            SqliteParameter prm = new SqliteParameter(GetParamName(param.PARAM_NAME), param.PARAM_VALUE);
            // Other types are left for SQLite to infer from the value.
            if (param.PARAM_TYPE == DALDBType.DateTime) prm.DbType = DbType.DateTime;
            return prm;
        }

        public IDataReader ExecReader(ref IDbCommand cmd) { return cmd.ExecuteReader(); }

        public IDataReader ExecReader(ref IDbConnection conn, string sql) { return Command(conn, null, sql).ExecuteReader(); }

        public DataSet GetDataSet(ref IDbCommand cmd)
        {
            DataSet ds = new DataSet();
            new SqliteDataAdapter((SqliteCommand)cmd).Fill(ds);
            return ds;
        }

        public DataSet GetDataSet(ref IDbCommand cmd, int pageNo, int pageSize)
        {
            DataSet ds = new DataSet();
            // pageNo counts from 1: page 3 of size 20 skips (3-1)*20 = 40 rows and fills at most
            // 20 into table "Table"; pageNo 0 gives a negative start, which Fill rejects.
            new SqliteDataAdapter((SqliteCommand)cmd).Fill(ds, (pageNo - 1) * pageSize, pageSize, "Table");
            return ds;
        }

        public int ExecNonQuery(ref IDbCommand cmd) { return cmd.ExecuteNonQuery(); }

        public int ExecNonQuery(ref IDbConnection conn, ref IDbTransaction trans, string sql)
        {
            using (IDbCommand cmd = Command(conn, trans, sql)) return cmd.ExecuteNonQuery();
        }

        public object ExecScalar(ref IDbCommand cmd) { return cmd.ExecuteScalar(); }

        public object ExecScalar(ref IDbConnection conn, ref IDbTransaction trans, string sql)
        {
            using (IDbCommand cmd = Command(conn, trans, sql)) return cmd.ExecuteScalar();
        }

        public long GetDBCounterID(ref IDbConnection conn)
        {
            // last_insert_rowid is kept per connection, so this must be the connection that did
            // the insert; it gives 0 if that connection has inserted nothing.
            using (IDbCommand cmd = Command(conn, null, "SELECT last_insert_rowid()")) return (long)cmd.ExecuteScalar();
        }

        private IDbCommand Command(IDbConnection conn, IDbTransaction trans, string sql)
        {
            IDbCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = trans;
            return cmd;
        }
    }
}
