/*
 * Feeds a hand-built DataTable through regrasPorCanal, then regrasPorEquipe, then
 * desempenhoEquipesPorCanal, each stage taking the previous one's output, and checks the columns
 * each stage adds or rewrites. No database is involved.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using SolmeNix.Models;
using Xunit;

namespace SolmeNix.Tests
{
    public class RegrasNegocioADMTests
    {
        readonly RegrasNegocioADM regras = new RegrasNegocioADM();
        /// <summary>
        /// xUnit creates a new instance per test, so each test's table starts empty.
        /// </summary>
        readonly DataTable tabela = new DataTable();

        /// <summary>
        /// pt-BR makes formatted decimals use a comma, as in the expected '0,00' and 'R$ 0,01'.
        /// </summary>
        public RegrasNegocioADMTests()
        {
            // a cultura que o Web.config dá ao host
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo("pt-BR");
            // Linha fills these columns by position, so their order matters; because META_MES is
            // decimal, it can also hold DBNull.
            foreach (var coluna in "VENDA_CATALOGO TOTAL_VENDA META_CATALOGO META_MES CANAL_CODIGO CANAL_NOME GERENTE_CODIGO GERENTE_NOME EQUIPE_CODIGO EQUIPE_NOME SUPERVISOR_CODIGO SUPERVISOR_NOME VENDEDOR_CODIGO VENDEDOR_NOME".Split(' '))
            {
                tabela.Columns.Add(coluna, coluna == "TOTAL_VENDA" || coluna == "META_MES" ? typeof(decimal) : typeof(string));
            }
        }

        // Uma linha da consulta: catálogo vendido e total, catálogo e valor da meta, canal, equipe e vendedor.
        void Linha(string venda, decimal total, string metaCatalogo, object metaMes, string canal, string equipe, string vendedor)
        {
            tabela.Rows.Add(venda, total, metaCatalogo, metaMes, canal, "CANAL " + canal, "000100", "JOAO GERENTE", equipe, "EQUIPE " + equipe, "000199", "PAULA", vendedor, "VENDEDOR " + vendedor);
        }

        [Fact]
        public void RegrasPorCanal_OCanalDecideOQueOPainelExibeEAsRedesDoCanal20SaoRemapeadas()
        {
            Linha("L", 10m, "T", 100m, "000001", "00001", "000101");
            Linha("-", 10m, "T", 100m, "000001", "00001", "000101");
            Linha("L", 10m, "T", 100m, "000004", "00005", "000102");
            Linha("W", 10m, "T", 100m, "000012", "00017", "000103");
            Linha("L", 10m, "L", 100m, "000020", "00028", "000104");
            Linha("F", 10m, "L", 100m, "000020", "00028", "000104");
            Linha("W", 10m, "L", 100m, "000020", "00033", "000105");
            Linha("L", 10m, "T", 100m, "000021", "00040", "000106");

            var linhas = regras.regrasPorCanal(tabela).Rows.Cast<DataRow>().ToArray();

            // Exibe_Dashboard is True for canal 000001's L row but False for its '-' row, False
            // for canals 000004 and 000012, True for canal 000020's L and W rows, False for its F
            // row, and empty for the canal 000021 row.
            Assert.Equal(new[] { "True", "False", "False", "False", "True", "False", "True", "" }, linhas.Select(l => l["Exibe_Dashboard"].ToString()));
            Assert.Equal(new[] { "000020", "00028", "L" }, new[] { linhas[4]["CANAL_CODIGO"], linhas[4]["EQUIPE_CODIGO"], linhas[4]["META_CATALOGO"] });
            // The F sale of canal 000020 becomes canal 000021, team 00032, with meta catalog W, a
            // zero target, a 0.01 total and seller 78001.
            Assert.Equal(new object[] { "000021", "00032", "W", 0m, 0.01m, "78001" },
                new[] { linhas[5]["CANAL_CODIGO"], linhas[5]["EQUIPE_CODIGO"], linhas[5]["META_CATALOGO"], linhas[5]["META_MES"], linhas[5]["TOTAL_VENDA"], linhas[5]["VENDEDOR_CODIGO"] });
            // Team 00033 of canal 000020 moves to canal 000021 but keeps its 100 target and its 10
            // total.
            Assert.Equal(new object[] { "000021", "00033", 100m, 10m }, new[] { linhas[6]["CANAL_CODIGO"], linhas[6]["EQUIPE_CODIGO"], linhas[6]["META_MES"], linhas[6]["TOTAL_VENDA"] });
            Assert.Equal(new object[] { "000021", "0,00", "0,00" }, new[] { linhas[7]["CANAL_CODIGO"], linhas[7]["Contabiliza_Marca_LP"], linhas[7]["Contabiliza_Marca_WW"] });
        }

        [Fact]
        public void RegrasPorEquipe_ContabilizaAVendaNaMarcaDaEquipeENaOutraQuandoOPainelExibe()
        {
            Linha("W", 10m, "T", 100m, "000001", "00001", "000101");
            Linha("L", 20m, "T", 100m, "000001", "00001", "000101");
            Linha("L", 30m, "T", 100m, "000004", "00002", "000102");
            Linha("L", 40m, "T", 100m, "000012", "00017", "000103");
            Linha("W", 50m, "T", 100m, "000099", "00018", "000104");
            Linha("W", 60m, "T", 100m, "000012", "00019", "000105");
            Linha("W", 70m, "T", 100m, "000099", "00034", "000106");
            Linha("L", 80m, "T", 100m, "000099", "00099", "000107");

            var linhas = regras.regrasPorEquipe(regras.regrasPorCanal(tabela)).Rows.Cast<DataRow>();

            // TOTAL_VENDA is copied into Contabiliza_Marca_LP, into _WW, into both or into
            // neither, and any cell left out reads '0,00'. Canal 000001 puts W in WW and L in
            // both. Team 00002 and canal 000012 put L in LP. Team 00018 goes to both, teams 00019
            // and 00034 go to WW, and team 00099 goes nowhere.
            Assert.Equal(new[] { "0,00", "20", "30", "40", "50", "0,00", "0,00", "0,00" }, linhas.Select(l => l["Contabiliza_Marca_LP"].ToString()));
            Assert.Equal(new[] { "10", "20", "0,00", "0,00", "50", "60", "70", "0,00" }, linhas.Select(l => l["Contabiliza_Marca_WW"].ToString()));
        }

        [Fact]
        public void DesempenhoEquipesPorCanal_ForcaMetaDe1CentavoSemMetaENaoRepeteALinhaDaEquipeNemOmiteEquipeDeMesmosTotais()
        {
            Linha("L", 100m, "T", DBNull.Value, "000001", "00001", "000101");
            Linha("W", 50m, "T", 200m, "000001", "00002", "000102");
            Linha("W", 20m, "T", DBNull.Value, "000001", "00001", "000101");
            Linha("W", 50m, "T", 200m, "000001", "0003A", "000103");

            var equipes = regras.desempenhoEquipesPorCanal(regras.regrasPorEquipe(regras.regrasPorCanal(tabela))).ToList();

            // Team 00001 appears once despite having two rows, and 0003A is kept although its 50 W
            // sale and 200 target match team 00002's.
            Assert.Equal(new[] { "00001", "00002", "0003A" }, equipes.Select(e => e.COD_EQUIPE));
            // Team 00001: L 100 and W 20 total 120, its missing target is forced to 0.01, and both
            // sales count toward WW.
            Assert.Equal(new[] { "R$ 100,00", "R$ 20,00", "R$ 120,00", "R$ 0,01", "R$ 120,00" },
                new[] { equipes[0].TT_CTG_DORDEFEN, equipes[0].TT_CTG_VELVATO, equipes[0].TT_CTGs_VENDA, equipes[0].TT_META_MES, equipes[0].TT_MARCA_WW });
            // 120 divided by the forced 0.01 target gives 12000.
            Assert.Equal(12000m, equipes[0].PERC_STATUS_META);
            Assert.Equal(new[] { "R$ 50,00", "R$ 200,00", "Equipe 00002", "Joao Gerente" },
                new[] { equipes[1].TT_CTG_VELVATO, equipes[1].TT_META_MES, equipes[1].NOME_EQUIPE, equipes[1].NOME_GERENTE_CANAL });
        }
    }
}
