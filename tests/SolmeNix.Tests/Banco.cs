/*
 * Resets and seeds the database reached through the DBC connection string. Equipe empties every
 * listed table and inserts one channel, team and its people; Nota and Devolucao add invoices and
 * returns. Parallel test runs are turned off for the whole assembly because every test class
 * clears and refills these same shared tables.
 */
using System;
using System.Configuration;
using System.Data.Common;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SolmeNix.Tests
{
    // Grava as linhas de cada teste no PRDP11 pela connection string DBC do Web.config.
    public static class Banco
    {
        /// <summary>
        /// Space-separated names of every table Equipe empties; the 030, 080 and 100 suffixes are
        /// the company codes that Nota and Devolucao splice into table names.
        /// </summary>
        const string tabelas = "SA3030 ACA030 ADK030 SB1030 SCT030 SC5030 SC6030 SC9030 SD1030 SD2030 SF2030 SF4030 SD1080 SD2080 SC6080 SF2080 SD2100 SF2100";

        public static string Hoje => Dia(0);

        /// <summary>
        /// Date as yyyyMMdd from the local clock, offset by whole days; Dia(-1) is yesterday and
        /// Hoje is Dia(0).
        /// </summary>
        public static string Dia(int dias) => DateTime.Now.AddDays(dias).ToString("yyyyMMdd");

        /// <summary>
        /// Runs the commands in order on one open connection without a transaction; a failing
        /// command throws and leaves the earlier ones applied.
        /// </summary>
        public static void Executar(params string[] comandos)
        {
            var connDBC = ConfigurationManager.ConnectionStrings["DBC"];
            var factory = DbProviderFactories.GetFactory(connDBC.ProviderName);
            using (var conn = factory.CreateConnection())
            {
                conn.ConnectionString = connDBC.ConnectionString;
                conn.Open();
                foreach (var comando in comandos)
                {
                    var cmd = conn.CreateCommand();
                    cmd.CommandText = comando;
                    cmd.ExecuteNonQuery();
                }
            }
        }

        // Canal 000001 (gerente 000100), equipe 00001 (supervisor 000199), vendedores 000101 (meta 1000) e 000102 (meta 500),
        // produtos PL, PW e PF dos catálogos L, W e F.
        public static void Equipe()
        {
            Executar(Array.ConvertAll(tabelas.Split(' '), tabela => "DELETE FROM " + tabela));
            // First day of this month, plus one month, minus one day: for a 30-day month this
            // yields day 30.
            var fimDoMes = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1).AddMonths(1).AddDays(-1).ToString("yyyyMMdd");
            // The meta rows give seller 000101 600 + 400 = 1000 and seller 000102 500, so the
            // team's monthly target is 1500; the manager is in group 00009, outside team 00001.
            Executar(
                "INSERT INTO ADK030 (ADK_COD, ADK_NOME, ADK_RESP) VALUES ('000001', 'VAREJO SUL', '000100')",
                "INSERT INTO ACA030 (ACA_GRPREP, ACA_DESCRI, ACA_GRPSUP) VALUES ('00001', 'EQUIPE NORTE', '000001')",
                "INSERT INTO SA3030 (A3_COD, A3_NOME, A3_NREDUZ, A3_GRPREP, A3_GEREN, A3_SUPER, A3_MSBLQL) VALUES " +
                    "('000100', 'JOAO GERENTE', 'JOAO', '00009', ' ', ' ', '2'), ('000199', 'PAULA SUPERVISORA', 'PAULA', '00001', '000100', ' ', ' '), " +
                    "('000101', 'ANA', 'ANA', '00001', '000100', '000199', '2'), ('000102', 'BRUNO', 'BRUNO', '00001', '000100', '000199', '2')",
                "INSERT INTO SB1030 (B1_COD, B1_XCATALO) VALUES ('PL', 'L'), ('PW', 'W'), ('PF', 'F')",
                "INSERT INTO SCT030 (CT_VEND, CT_DATA, CT_XSTATUS, CT_VALOR) VALUES ('000101', '" + fimDoMes + "', 'T', 600), " +
                    "('000101', '" + fimDoMes + "', 'T', 400), ('000102', '" + fimDoMes + "', 'T', 500)");
        }

        // Nota fiscal de saída (SF2 + SD2) da empresa 030, 080 ou 100.
        public static void Nota(string empresa, string doc, string vendedor, string produto, string emissao, decimal total)
        {
            // The total is written with the invariant culture so the SQL receives 100.50 rather
            // than the pt-BR 100,50.
            Executar(
                "INSERT INTO SF2" + empresa + " (F2_FILIAL, F2_DOC, F2_SERIE, F2_VEND1) VALUES ('01', '" + doc + "', '1', '" + vendedor + "')",
                "INSERT INTO SD2" + empresa + " (D2_FILIAL, D2_DOC, D2_SERIE, D2_ITEM, D2_COD, D2_EMISSAO, D2_TOTAL, D2_CLIENTE, D2_LOJA) VALUES " +
                    "('01', '" + doc + "', '1', '01', '" + produto + "', '" + emissao + "', " + total.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", 'C00001', '01')");
        }

        // Devolução (SD1, tipo D) do item 01 da nota doc.
        public static void Devolucao(string empresa, string doc, string digitacao, decimal total)
        {
            Executar("INSERT INTO SD1" + empresa + " (D1_FILIAL, D1_NFORI, D1_TIPO, D1_FORNECE, D1_LOJA, D1_ITEMORI, D1_DTDIGIT, D1_TOTAL, D1_TES) VALUES " +
                "('01', '" + doc + "', 'D', 'C00001', '01', '0001', '" + digitacao + "', " + total.ToString(System.Globalization.CultureInfo.InvariantCulture) + ", '001')");
        }
    }
}
