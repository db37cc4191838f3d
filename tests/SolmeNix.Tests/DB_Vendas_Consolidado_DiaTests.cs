/*
 * Checks today's consolidated team sales from DB_Vendas_Consolidado_Dia/LP.
 */
using Xunit;

namespace SolmeNix.Tests
{
    public class DB_Vendas_Consolidado_DiaTests
    {
        [Fact]
        public void Get_SomaAsVendasDeHojeMenosDevolucoesDeOperacoesDeVenda()
        {
            Banco.Equipe();
            Banco.Nota("030", "000001", "000101", "PW", Banco.Hoje, 80m);
            Banco.Nota("080", "000002", "000102", "PW", Banco.Hoje, 45.25m);
            Banco.Devolucao("080", "000002", Banco.Hoje, 5m);
            Banco.Nota("030", "000003", "000102", "PW", Banco.Hoje, 999m);
            // Links note 000003 to an order item whose C6_TPOPER is '99', and that link keeps its
            // 999 out of the sum.
            Banco.Executar("INSERT INTO SC6030 (C6_FILIAL, C6_NUM, C6_ITEM, C6_PRODUTO, C6_SERIE, C6_TPOPER) VALUES ('01', 'P00003', '01', 'PW', '1', '99')",
                "UPDATE SD2030 SET D2_PEDIDO = 'P00003', D2_ITEMPV = '01' WHERE D2_DOC = '000003'");

            var equipe = Assert.Single(Api.Get("DB_Vendas_Consolidado_Dia/LP"));

            Assert.Equal("00001", (string)equipe["COD_EQUIPE"]);
            // 80 + 45.25 − 5 returned = 120.25, all of it on catalog W.
            Assert.Equal("R$ 120,25", (string)equipe["TT_CTG_VELVATO"]);
            Assert.Equal("R$ 120,25", (string)equipe["TT_CTGs_VENDA"]);
            Assert.Equal("R$ 1.500,00", (string)equipe["TT_META_MES"]);
        }
    }
}
