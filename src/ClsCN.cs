/*
 * Runs SQL through the ADO.NET provider that the ConnectionString entry names, opening a new
 * connection for every call and closing it before returning. GetCommand builds the command and
 * binds positional parameters. The two throwing methods use it to fill a DataSet or run a
 * statement, and the two ref methods wrap them, turning any exception into its message.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace SQLHelper
{
    /// <summary>
    /// 数据库访问：连接串和提供程序取自宿主程序配置的connectionStrings（ConnectionString）。
    /// 不带ref的方法出错时抛出异常；带ref的方法返回null或false，并给出原因。
    /// </summary>
    public class ClsCN
    {
        #region 命令
        /// <summary>
        /// 打开连接并建好命令，values依次为参数@p0、@p1……
        /// </summary>
        private DbCommand GetCommand(string sSQL, object[] values)
        {
            ConnectionStringSettings oSettings = ConfigurationManager.ConnectionStrings["ConnectionString"];
            // The provider is chosen by the entry's ProviderName, which must be registered with
            // DbProviderFactories.
            DbProviderFactory oFactory = DbProviderFactories.GetFactory(oSettings.ProviderName);
            DbCommand cmd = oFactory.CreateCommand();
            cmd.Connection = oFactory.CreateConnection();
            cmd.Connection.ConnectionString = oSettings.ConnectionString;
            cmd.CommandText = sSQL;
            // Parameters bind by position: RunProc(sql, 42, "ZP") sets @p0 to 42 and @p1 to "ZP",
            // and a null value is sent as DBNull.
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = values[i] ?? DBNull.Value;
                cmd.Parameters.Add(p);
            }
            cmd.Connection.Open();
            return cmd;
        }
        #endregion

        #region 返回数据集
        public DataSet RunProcReturn(string sSQL, string sTable, params object[] values)
        {
            // Disposing a command does not close its connection, so the connection that GetCommand
            // opened is disposed separately.
            using (DbCommand cmd = GetCommand(sSQL, values))
            using (cmd.Connection)
            {
                DataSet ds = new DataSet();
                // The rows are read into a table named sTable while the connection is still open.
                // An empty result still gives a table, with zero rows, which is why callers can
                // test Rows.Count.
                ds.Load(cmd.ExecuteReader(), LoadOption.OverwriteChanges, sTable);
                return ds;
            }
        }

        public DataSet RunProcReturn(string sSQL, string sTable, ref string sErr)
        {
            try
            {
                // No parameter values are passed, so sSQL must not contain @p placeholders. sErr
                // is written only when the call fails.
                return RunProcReturn(sSQL, sTable);
            }
            catch (Exception e)
            {
                sErr = e.Message;
                return null;
            }
        }
        #endregion

        #region 执行
        public void RunProc(string sSQL, params object[] values)
        {
            using (DbCommand cmd = GetCommand(sSQL, values))
            using (cmd.Connection)
            {
                cmd.ExecuteNonQuery();
            }
        }

        public bool RunProc(string sSQL, ref string sErr)
        {
            try
            {
                RunProc(sSQL);
                return true;
            }
            catch (Exception e)
            {
                sErr = e.Message;
                return false;
            }
        }
        #endregion
    }
}
