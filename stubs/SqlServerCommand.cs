// Stand-in: a SQL Server command. It turns the two T-SQL forms that the code sends into PostgreSQL,
// "exec name args" into "select * from name(args)" and drops "with(nolock)", then runs it through Npgsql.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Npgsql;

namespace SqlServerStandIn
{
    public class SqlServerCommand : DbCommand
    {
        NpgsqlCommand cmd = new NpgsqlCommand();

        public override string CommandText
        {
            get { return cmd.CommandText; }
            // Reading CommandText back gives the rewritten text, unlike SqlCommand, which returns
            // the text as it was set: "exec h_p_Sc_AssemblyBill_CPBarCode 'P003'" reads back as
            // "select * from h_p_Sc_AssemblyBill_CPBarCode('P003')".
            set
            {
                string sSQL = Regex.Replace(value, @"with\s*\(\s*nolock\s*\)", "", RegexOptions.IgnoreCase);
                cmd.CommandText = Regex.Replace(sSQL, @"^\s*exec\s+([\w.]+)\s*(.*)$", "select * from $1($2)", RegexOptions.IgnoreCase | RegexOptions.Singleline);
            }
        }
        public override int CommandTimeout { get { return cmd.CommandTimeout; } set { cmd.CommandTimeout = value; } }
        public override CommandType CommandType { get { return cmd.CommandType; } set { cmd.CommandType = value; } }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get { return cmd.UpdatedRowSource; } set { cmd.UpdatedRowSource = value; } }
        protected override DbConnection DbConnection { get { return cmd.Connection; } set { cmd.Connection = (NpgsqlConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return cmd.Parameters; } }
        protected override DbTransaction DbTransaction { get { return cmd.Transaction; } set { cmd.Transaction = (NpgsqlTransaction)value; } }
        public override void Cancel() { cmd.Cancel(); }
        protected override DbParameter CreateDbParameter() { return cmd.CreateParameter(); }
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) { return cmd.ExecuteReader(behavior); }
        public override int ExecuteNonQuery() { return cmd.ExecuteNonQuery(); }
        public override object ExecuteScalar() { return cmd.ExecuteScalar(); }
        public override void Prepare() { cmd.Prepare(); }
    }
}
