// Stand-in for the Oracle managed client (Oracle.ManagedDataAccess). No .NET Framework build of the
// real client is served here and no Oracle server runs, so this holds only the types and members the
// ECore code uses. Opening a connection always fails, as a real client does when no server answers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Oracle.ManagedDataAccess.Client
{
    public enum OracleDbType
    {
        Varchar2 = 126,
    }

    public sealed class OracleConnection : DbConnection
    {
        private string pConnectionString = "";

        public OracleConnection() { }

        public OracleConnection(string connectionString)
        {
            pConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return pConnectionString; }
            set { pConnectionString = value ?? ""; }
        }

        public override string Database => "";
        public override string DataSource => "";
        public override string ServerVersion => "";
        public override ConnectionState State => ConnectionState.Closed;

        public override void Open()
        {
            // The real client throws OracleException for ORA-12541; this stub throws
            // InvalidOperationException, so a catch written only for OracleException never sees it
            // here.
            throw new InvalidOperationException("ORA-12541: TNS:no listener (no Oracle server is reachable)");
        }

        public override void Close() { }

        public override void ChangeDatabase(string databaseName)
        {
            throw new InvalidOperationException("The connection is not open.");
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new InvalidOperationException("The connection is not open.");
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OracleCommand { Connection = this };
        }
    }

    public sealed class OracleCommand : DbCommand
    {
        private readonly OracleParameterCollection pParameters = new OracleParameterCollection();

        public override string CommandText { get; set; } = "";
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection => pParameters;
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel() { }
        public override void Prepare() => DbConnection.Open();
        /// <summary>
        /// The real command does not open its connection and throws when it is closed; here each
        /// Execute calls Open, which always throws.
        /// </summary>
        public override int ExecuteNonQuery() { DbConnection.Open(); return 0; }
        public override object ExecuteScalar() { DbConnection.Open(); return null; }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { DbConnection.Open(); return null; }
        protected override DbParameter CreateDbParameter() => new OracleParameter();
    }

    public sealed class OracleParameter : DbParameter
    {
        public OracleParameter() { }

        public OracleParameter(string parameterName, OracleDbType type, int size)
        {
            ParameterName = parameterName;
            OracleDbType = type;
            Size = size;
        }

        public OracleDbType OracleDbType { get; set; }
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }
    }

    public sealed class OracleParameterCollection : DbParameterCollection
    {
        private readonly List<DbParameter> pList = new List<DbParameter>();

        public override int Count => pList.Count;
        public override object SyncRoot => ((ICollection)pList).SyncRoot;
        public override int Add(object value) { pList.Add((DbParameter)value); return pList.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() => pList.Clear();
        public override bool Contains(object value) => pList.Contains((DbParameter)value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)pList).CopyTo(array, index);
        public override IEnumerator GetEnumerator() => pList.GetEnumerator();
        public override int IndexOf(object value) => pList.IndexOf((DbParameter)value);
        public override int IndexOf(string parameterName) => pList.FindIndex(p => p.ParameterName == parameterName);
        public override void Insert(int index, object value) => pList.Insert(index, (DbParameter)value);
        public override void Remove(object value) => pList.Remove((DbParameter)value);
        public override void RemoveAt(int index) => pList.RemoveAt(index);
        public override void RemoveAt(string parameterName) => pList.RemoveAt(IndexOf(parameterName));
        protected override DbParameter GetParameter(int index) => pList[index];
        protected override DbParameter GetParameter(string parameterName) => pList[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) => pList[index] = value;
        protected override void SetParameter(string parameterName, DbParameter value) => pList[IndexOf(parameterName)] = value;
    }

    public sealed class OracleDataAdapter : DbDataAdapter
    {
        public OracleDataAdapter(string selectCommandText, OracleConnection connection)
        {
            SelectCommand = new OracleCommand { CommandText = selectCommandText, Connection = connection };
        }
    }
}
