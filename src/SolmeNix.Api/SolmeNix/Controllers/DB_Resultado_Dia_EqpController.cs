/*
 * Exposes daily team results through a Web API GET that passes the route id straight to the
 * database wrapper.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Http;
using SolmeNix.Models;

namespace SolmeNix.Controllers
{
    public class DB_Resultado_Dia_EqpController : ApiController
    {
        DBoracol db = new DBoracol();

        // GET api/<controller>
        public IEnumerable<VW_EQUIPES_RESULTADO> Get()
        {
            // Without an id, no query runs and null is returned.
            return null;
        }

        // GET api/<controller>/5
        public IEnumerable<VW_EQUIPES_RESULTADO> Get(string id)
        {
            return db.APP_DBC_CONSOL_DIA_EQP(id);
        }

    }
}
