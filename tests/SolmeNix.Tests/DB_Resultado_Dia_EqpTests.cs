/*
 * Seeds a catalog L sale of 80 today and 500 yesterday, and expects DB_Resultado_Dia_Eqp/LP to
 * report only the 80 for the team.
 */
using Xunit;

namespace SolmeNix.Tests
{
    public class DB_Resultado_Dia_EqpTests
    {
        [Fact]
        public void Get_SoAsVendasDeHojeEntramNoResultadoDaEquipe()
        {
            Banco.Equipe();
            Banco.Nota("030", "000001", "000101", "PL", Banco.Hoje, 80m);
            Banco.Nota("030", "000002", "000101", "PL", Banco.Dia(-1), 500m);

            var equipe = Assert.Single(Api.Get("DB_Resultado_Dia_Eqp/LP"));

            Assert.Equal("000001", (string)equipe["COD_CANAL"]);
            Assert.Equal("R$ 80,00", (string)equipe["TT_CTG_DORDEFEN"]);
            Assert.Equal("R$ 80,00", (string)equipe["TT_CTGs_VENDA"]);
        }
    }
}
