/*
 * Wraps a single text value in one property over one field, which starts as null.
 */
namespace SolmeNix.Models
{
    public class VW_VENDAS_CONSOLIDADAS_DIA
    {
        private string __VENDAS_CONSOLIDADAS_DIA;

        public string VENDAS_CONSOLIDADAS_DIA { get => __VENDAS_CONSOLIDADAS_DIA; set => __VENDAS_CONSOLIDADAS_DIA = value; }
    }
}
