/*
 * Holds eight text values for one ranking row keyed by COD_GERENTE, and each property only reads
 * or writes its own backing field, with no checks or conversion.
 */
namespace SolmeNix.Models
{
    public class VW_RANKING_WW_GERENTES
    {
        /// <summary>
        /// No field has an initializer, so each getter returns null until its setter runs.
        /// </summary>
        private string __COD_GERENTE;
        private string __NOME_GERENTE;
        private string __CATALOGOS_GERENTES;
        private string __TOTAL_QTD;
        /// <summary>
        /// Totals, PERC_META and ORDENA are strings, so comparing them as text puts "10" before
        /// "9".
        /// </summary>
        private string __TOTAL_VENDA;
        private string __PERC_META;
        private string __ORDENA;
        private string __TOTAL_META;

        public string COD_GERENTE { get => __COD_GERENTE; set => __COD_GERENTE = value; }

        public string NOME_GERENTE { get => __NOME_GERENTE; set => __NOME_GERENTE = value; }

        public string CATALOGOS_GERENTES { get => __CATALOGOS_GERENTES; set => __CATALOGOS_GERENTES = value; }

        public string TOTAL_QTD { get => __TOTAL_QTD; set => __TOTAL_QTD = value; }

        public string TOTAL_VENDA { get => __TOTAL_VENDA; set => __TOTAL_VENDA = value; }

        public string PERC_META { get => __PERC_META; set => __PERC_META = value; }

        public string ORDENA { get => __ORDENA; set => __ORDENA = value; }

        public string TOTAL_META { get => __TOTAL_META; set => __TOTAL_META = value; }
    }
}
