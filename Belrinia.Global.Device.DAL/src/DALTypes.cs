using System.Collections.Generic;
using System.Data;
using System.IO;

namespace Belrinia.Global.Device.DAL
{
    public enum DBDeviceType { MonoSQLLite, WP7LocalDB }
    public enum ExecutionType { Select, Insert, Update, Delete }
    // opEquals, Equal and EQUALTO are the names ActiveResponse.DB uses for EQ.
    public enum Operator { EQ, GEQ, GT, LEQ, LT, LIKE, NE, opEquals = EQ, Equal = EQ, EQUALTO = EQ }
    // dtDATETIME and DTTM are the names ActiveResponse.DB uses for DateTime; None marks an untyped value.
    public enum DALDBType { None, DateTime, dtDATETIME = DateTime, DTTM = DateTime }

    /// <summary>
    /// The database engine of the device, as DALUtil uses it.
    /// </summary>
    public interface IDAL
    {
        IDbConnection CreateConnection(string dbPath);
        IDbCommand GetCommand();
        string GetParamName(string name);
        IDbDataParameter CreateParameter(string name, object value);
        IDbDataParameter CreateParameter(string name, DataRowVersion version);
        IDbDataParameter CreateParameter(DALParam param);
        IDataReader ExecReader(ref IDbCommand cmd);
        IDataReader ExecReader(ref IDbConnection conn, string sql);
        DataSet GetDataSet(ref IDbCommand cmd);
        DataSet GetDataSet(ref IDbCommand cmd, int pageNo, int pageSize);
        int ExecNonQuery(ref IDbCommand cmd);
        int ExecNonQuery(ref IDbConnection conn, ref IDbTransaction trans, string sql);
        object ExecScalar(ref IDbCommand cmd);
        object ExecScalar(ref IDbConnection conn, ref IDbTransaction trans, string sql);
        long GetDBCounterID(ref IDbConnection conn);
    }

    public static class DeviceDBInitializer
    {
        public static IDAL GetDeviceDB() { return new Belrinia.Global.DeviceDB.Droid.MonoSQLLiteDAL(); }

        /// <summary>
        /// Makes the folder of the database file; the file itself comes with the static data download.
        /// </summary>
        public static void Initialize(string dbPath)
        {
            string folder = Path.GetDirectoryName(dbPath);
            if (folder != "") Directory.CreateDirectory(folder);
        }
    }

    public class DALParam
    {
        public string PARAM_NAME;
        public object PARAM_VALUE;
        public DALDBType PARAM_TYPE;
    }

    public class DALParamList : List<DALParam>
    {
        /// <summary>A value flagged IsNull is stored as DBNull.</summary>
        public void Add(string name, object value, bool isNull, DALDBType type = DALDBType.None)
        {
            Add(new DALParam { PARAM_NAME = name, PARAM_VALUE = isNull ? System.DBNull.Value : value, PARAM_TYPE = type });
        }
        public void Add(string name, object value, DALDBType type) { Add(name, value, false, type); }
    }

    public class DALWhere
    {
        public string strColumnName;
        public Operator objOperatorType;
        public object objColumnValue;
        public DALDBType objDALDBType;
        public DataRowVersion objDataRowVersion = DataRowVersion.Default;
    }

    public class DALWhereList : List<DALWhere>
    {
        public void Add(string column, Operator op, object value)
        {
            Add(new DALWhere { strColumnName = column, objOperatorType = op, objColumnValue = value });
        }
    }
}
