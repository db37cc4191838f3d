/*
 * Serves daily consolidated sales, substituting a fixed brand list for an empty id.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Http;
using SolmeNix.Models;

namespace SolmeNix.Controllers
{
    public class DB_Vendas_Consolidado_DiaController : ApiController
    {
        DBoracol db = new DBoracol();
        /// <summary>
        /// Quoted, comma-separated codes, in the same form a caller would pass as id.
        /// </summary>
        private string marca = "'LP','WW'";

        public string Marca
        {
            get { return marca; }
        }

        // GET api/<controller>
        public IEnumerable<VW_VENDAS_CONSOLIDADAS_DIA> Get()
        {
            return null;
        }

        // GET api/<controller>/5
        public IEnumerable<VW_EQUIPES_RESULTADO> Get(string id)
        {
            // Only the empty string is replaced; a null id is passed through unchanged.
            if (id == string.Empty)
            {
                id = Marca;
            }
            // This is the same query as the daily team results route, so it yields team result
            // rows.
            return db.APP_DBC_CONSOL_DIA_EQP(id);
        }


    }
}
