/*
 * Holds sixteen text values for one row: codes and names labelled canal, group, gerente,
 * supervisor and vendedor, then totals, PERC_META, ORDENA and CATALOGOS_VENDEDOR. Each property
 * only reads or writes its own backing field.
 */
namespace SolmeNix.Models
{
    public class VW_RANKING_WW_VENDEDORES
    {
        /// <summary>
        /// No field has an initializer, so each property reads null until it is assigned, and every
        /// setter accepts null or any text without checks.
        /// </summary>
        private string __COD_CANAL;
        private string __NM_CANAL;
        private string __GRP_REP;
        private string __GRUPO_VENDA;
        /// <summary>
        /// COD_GERENTE has the same name and type as the property in VW_RANKING_WW_GERENTES, but
        /// nothing here links an instance to a row of that class.
        /// </summary>
        private string __COD_GERENTE;
        private string __NOME_GERENTE;
        private string __COD_SUPERVISOR;
        private string __NM_SUPERVISOR;
        private string __COD_VENDEDOR;
        private string __NOME_VENDEDOR;
        /// <summary>
        /// TOTAL and TOTAL_VENDA are separate fields, and neither is computed from the other or
        /// from TOTAL_META.
        /// </summary>
        private string __TOTAL;
        private string __TOTAL_VENDA;
        private string __PERC_META;
        /// <summary>
        /// ORDENA is text, so an ordinal string sort places "10" ahead of "9".
        /// </summary>
        private string __ORDENA;
        private string __TOTAL_META;
        private string __CATALOGOS_VENDEDOR;

        public string COD_CANAL { get => __COD_CANAL; set => __COD_CANAL = value; }

        public string NM_CANAL { get => __NM_CANAL; set => __NM_CANAL = value; }

        public string GRP_REP { get => __GRP_REP; set => __GRP_REP = value; }

        public string GRUPO_VENDA { get => __GRUPO_VENDA; set => __GRUPO_VENDA = value; }

        public string COD_GERENTE { get => __COD_GERENTE; set => __COD_GERENTE = value; }

        public string NOME_GERENTE { get => __NOME_GERENTE; set => __NOME_GERENTE = value; }

        public string COD_SUPERVISOR { get => __COD_SUPERVISOR; set => __COD_SUPERVISOR = value; }

        public string NM_SUPERVISOR { get => __NM_SUPERVISOR; set => __NM_SUPERVISOR = value; }

        public string COD_VENDEDOR { get => __COD_VENDEDOR; set => __COD_VENDEDOR = value; }

        public string NOME_VENDEDOR { get => __NOME_VENDEDOR; set => __NOME_VENDEDOR = value; }

        public string TOTAL { get => __TOTAL; set => __TOTAL = value; }

        public string TOTAL_VENDA { get => __TOTAL_VENDA; set => __TOTAL_VENDA = value; }

        public string PERC_META { get => __PERC_META; set => __PERC_META = value; }

        public string ORDENA { get => __ORDENA; set => __ORDENA = value; }

        public string TOTAL_META { get => __TOTAL_META; set => __TOTAL_META = value; }

        public string CATALOGOS_VENDEDOR { get => __CATALOGOS_VENDEDOR; set => __CATALOGOS_VENDEDOR = value; }
    }
}
