/*
 * Holds three text values for one row, GRPREP, COD_GERENTE and VALOR_VENDAS, each a property over
 * its own field with no validation.
 */
namespace SolmeNix.Models
{
    public class VW_VENDAS_FATURADAS_POR_EQUIPE
    {
        private string __GRPREP;

        private string __COD_GERENTE;

        /// <summary>
        /// VALOR_VENDAS is stored as a string, so summing values needs a numeric parse first.
        /// </summary>
        private string __VALOR_VENDAS;

        public string GRPREP { get => __GRPREP; set => __GRPREP = value; }

        public string COD_GERENTE { get => __COD_GERENTE; set => __COD_GERENTE = value; }

        public string VALOR_VENDAS { get => __VALOR_VENDAS; set => __VALOR_VENDAS = value; }
    }
}
