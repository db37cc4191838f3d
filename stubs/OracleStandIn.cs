// Stand-in do provider Oracle: nenhum servidor nem cliente Oracle para .NET Framework existe aqui.
// Registrado no Web.config (system.data/DbProviderFactories) e nomeado pelo providerName da connection string DBC;
// entrega cada comando ao MariaDB (sql_mode=ORACLE) pelo MySqlConnector.
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace OracleStandIn
{
    public sealed class OracleStandInFactory : DbProviderFactory
    {
        public static readonly OracleStandInFactory Instance = new OracleStandInFactory();

        public override DbConnection CreateConnection() => new MySqlConnection();

        public override DbDataAdapter CreateDataAdapter() => new OracleStandInDataAdapter();
    }

    public sealed class OracleStandInDataAdapter : DbDataAdapter
    {
        // O Oracle lê "--AND" como comentário; o MariaDB só com um espaço depois de "--".
        // Os parâmetros do Oracle vêm como ":NOME"; o MySqlConnector os lê como "@NOME".
        protected override int Fill(DataTable[] dataTables, int startRecord, int maxRecords, IDbCommand command, CommandBehavior behavior)
        {
            // This also rewrites inside string literals, which Oracle leaves as written.
            command.CommandText = Regex.Replace(command.CommandText, @"--(?=\S)", "-- ");
            command.CommandText = Regex.Replace(command.CommandText, @"(?<!\w):(?=[A-Za-z_])", "@");
            return base.Fill(dataTables, startRecord, maxRecords, command, behavior);
        }
    }
}
