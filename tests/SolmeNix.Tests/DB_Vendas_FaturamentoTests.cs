/*
 * Checks the month's invoiced sales, net of returns, filtered by catalog.
 */
using Xunit;

namespace SolmeNix.Tests
{
    public class DB_Vendas_FaturamentoTests
    {
        [Fact]
        public void Get_SomaAsVendasFaturadasDoMesDosCatalogosPedidos()
        {
            Banco.Equipe();
            Banco.Nota("030", "000001", "000101", "PL", Banco.Hoje, 100m);
            Banco.Devolucao("030", "000001", Banco.Hoje, 10m);
            Banco.Nota("030", "000002", "000102", "PW", Banco.Hoje, 40.50m);

            // A quoted or a bare catalog gives the same filter: L nets 100 − 10 = 90, W gives
            // 40.50, and an empty id sums both to 130.50.
            Assert.Equal("R$ 90,00", (string)Assert.Single(Api.Get("DB_Vendas_Faturamento/'L'"))["VENDAS_FATURADAS"]);
            Assert.Equal("R$ 130,50", (string)Assert.Single(Api.Get("DB_Vendas_Faturamento?id="))["VENDAS_FATURADAS"]);
            Assert.Equal("R$ 40,50", (string)Assert.Single(Api.Get("DB_Vendas_Faturamento/W"))["VENDAS_FATURADAS"]);
        }
    }
}
