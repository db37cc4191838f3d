/*
 * Serves invoiced sales for a catalogue list taken from the route id. A fixed list of quoted codes
 * is used when no id is given.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Http;
using SolmeNix.Models;

namespace SolmeNix.Controllers
{
    public class DB_Vendas_FaturamentoController : ApiController
    {
        DBoracol db = new DBoracol();
        private string catalogo = "'L','W','F'";


        public string Catalogo
        {
            get { return catalogo; }
        }

        // GET api/<controller>
        public IEnumerable<VW_VENDAS_FATURADAS> Get()
        {
            // The parameterless route performs no query and returns null.
            return null;
        }

        // GET api/<controller>/5
        public IEnumerable<VW_VENDAS_FATURADAS> Get(string id)
        {

            // Both null and empty ids fall back to Catalogo, so such a request queries
            // 'L','W','F'.
            if (string.IsNullOrEmpty(id))
            {
                id = Catalogo;
            }

            return db.APP_DBC_FATURAMENTO(id);
        }

    }
}
