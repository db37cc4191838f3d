/*
 * Checks the monthly team totals from DB_Resultado_Equipes/LP, summed across companies 030, 080
 * and 100.
 */
using Xunit;

namespace SolmeNix.Tests
{
    public class DB_Resultado_EquipesTests
    {
        [Fact]
        public void Get_SomaAsVendasDoMesMenosDevolucoesPorEquipeEAMetaUmaVezPorVendedor()
        {
            Banco.Equipe();
            Banco.Nota("030", "000001", "000101", "PL", Banco.Hoje, 100.50m);
            Banco.Nota("030", "000002", "000101", "PW", Banco.Hoje, 50m);
            Banco.Nota("080", "000003", "000102", "PL", Banco.Hoje, 70m);
            Banco.Devolucao("080", "000003", Banco.Hoje, 20m);
            Banco.Nota("100", "000004", "000102", "PF", Banco.Hoje, 30m);
            // Forty days back always falls outside the current month, so this 999 must not be
            // counted.
            Banco.Nota("030", "000005", "000102", "PL", Banco.Dia(-40), 999m);

            var equipe = Assert.Single(Api.Get("DB_Resultado_Equipes/LP"));

            Assert.Equal("000001", (string)equipe["COD_CANAL"]);
            Assert.Equal("00001", (string)equipe["COD_EQUIPE"]);
            Assert.Equal("Equipe Norte", (string)equipe["NOME_EQUIPE"]);
            // Catalog L: 100.50 plus note 000003's 70 less its 20 return gives 150.50; W adds 50
            // and F adds 30, for a total of 230.50.
            Assert.Equal("R$ 150,50", (string)equipe["TT_CTG_DORDEFEN"]);
            Assert.Equal("R$ 50,00", (string)equipe["TT_CTG_VELVATO"]);
            Assert.Equal("R$ 30,00", (string)equipe["TT_CTG_BRITEVO"]);
            Assert.Equal("R$ 230,50", (string)equipe["TT_CTGs_VENDA"]);
            // 1500 is each seller's target counted once (1000 + 500), even though sellers have
            // several invoices.
            Assert.Equal("R$ 1.500,00", (string)equipe["TT_META_MES"]);
        }
    }
}
