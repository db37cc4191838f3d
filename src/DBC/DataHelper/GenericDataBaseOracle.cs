/*
 * Runs one SQL text or stored procedure against the database named by the DBC connection string,
 * using whichever ADO.NET provider that entry's providerName selects. It returns every row the
 * command produces in a DataTable, typed as object, and takes parameters as a name-to-value
 * dictionary.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;

namespace DBC.DataHelper
{
    public static class GenericDataBaseOracle
    {
        /// <summary>
        /// Executa o comando no banco do ERP (connection string DBC do Web.config), com os parâmetros dados, e devolve a DataTable preenchida.
        /// </summary>
        public static object ExecuterCommandOracle(string strSQL, CommandType commandType, IDictionary<string, object> parametros = null)
        {
            ConnectionStringSettings connDBC = ConfigurationManager.ConnectionStrings["DBC"];
            DbProviderFactory factory = DbProviderFactories.GetFactory(connDBC.ProviderName);
            DataTable dt = new DataTable();

            using (DbConnection conn = factory.CreateConnection())
            {
                conn.ConnectionString = connDBC.ConnectionString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = strSQL;
                cmd.CommandType = commandType;
                // A null dictionary sends the command with no parameters; keys become parameter
                // names verbatim, so any prefix the provider expects must already be part of the
                // key.
                if (parametros != null)
                {
                    foreach (var parametro in parametros)
                    {
                        DbParameter param = cmd.CreateParameter();
                        param.ParameterName = parametro.Key;
                        param.Value = parametro.Value;
                        cmd.Parameters.Add(param);
                    }
                }
                DbDataAdapter sda = factory.CreateDataAdapter();
                sda.SelectCommand = cmd;
                conn.Open();
                sda.Fill(dt);

                // The connection is disposed on return, but the filled DataTable remains usable in
                // memory.
                return dt;
            }
        }
    }
}
