/*
 * Checks DB_Vendas_a_Faturar/LP, which sums released order items that are not yet invoiced, per
 * team.
 */
using Xunit;

namespace SolmeNix.Tests
{
    public class DB_Vendas_a_FaturarTests
    {
        [Fact]
        public void Get_SomaOsPedidosLiberadosAindaNaoFaturadosPorEquipe()
        {
            Banco.Equipe();
            // Only two of the five items count. P00001/03 uses TES 502, whose F4_DUPLIC is 'N'.
            // P00002/01 already has C9_NFISCAL 000777. P00002/02 has a nonblank C9_BLCRED.
            Banco.Executar(
                "INSERT INTO SF4030 (F4_CODIGO, F4_DUPLIC) VALUES ('501', 'S'), ('502', 'N')",
                "INSERT INTO SC5030 (C5_FILIAL, C5_NUM, C5_VEND1) VALUES ('01', 'P00001', '000101'), ('01', 'P00002', '000102')",
                "INSERT INTO SC6030 (C6_FILIAL, C6_NUM, C6_ITEM, C6_PRODUTO, C6_TES, C6_VALOR) VALUES " +
                    "('01', 'P00001', '01', 'PL', '501', 300), ('01', 'P00001', '02', 'PF', '501', 40), ('01', 'P00001', '03', 'PL', '502', 70), " +
                    "('01', 'P00002', '01', 'PL', '501', 200), ('01', 'P00002', '02', 'PL', '501', 90)",
                "INSERT INTO SC9030 (C9_FILIAL, C9_PEDIDO, C9_ITEM, C9_PRODUTO, C9_DATALIB, C9_QTDLIB, C9_NFISCAL, C9_BLCRED) VALUES " +
                    "('01', 'P00001', '01', 'PL', '" + Banco.Hoje + "', 1, ' ', ' '), ('01', 'P00001', '02', 'PF', '" + Banco.Hoje + "', 1, ' ', ' '), " +
                    "('01', 'P00001', '03', 'PL', '" + Banco.Hoje + "', 1, ' ', ' '), ('01', 'P00002', '01', 'PL', '" + Banco.Hoje + "', 1, '000777', ' '), " +
                    "('01', 'P00002', '02', 'PL', '" + Banco.Hoje + "', 1, ' ', '01')");

            // Both orders belong to sellers of team 00001, so exactly one team row comes back.
            var equipe = Assert.Single(Api.Get("DB_Vendas_a_Faturar/LP"));

            Assert.Equal("00001", (string)equipe["COD_EQUIPE"]);
            // The remaining items are 300 on catalog L and 40 on catalog F, for a total of 340;
            // the 1500 target comes from Equipe's meta rows.
            Assert.Equal("R$ 300,00", (string)equipe["TT_CTG_DORDEFEN"]);
            Assert.Equal("R$ 40,00", (string)equipe["TT_CTG_BRITEVO"]);
            Assert.Equal("R$ 340,00", (string)equipe["TT_CTGs_VENDA"]);
            Assert.Equal("R$ 1.500,00", (string)equipe["TT_META_MES"]);
        }
    }
}
