/*
 * Serves sales still to be invoiced; the database call takes no filter argument.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Http;
using SolmeNix.Models;

namespace SolmeNix.Controllers
{
    public class DB_Vendas_a_FaturarController : ApiController
    {
        DBoracol db = new DBoracol();
        private string catalogo = "'L','W','F'";

        public string Catalogo
        {
            get { return catalogo; }
        }

        // GET api/<controller>
        public IEnumerable<VW_VENDAS_A_FATURAR> Get()
        {
            // Returns null without touching the database.
            return null;
        }

        // GET api/<controller>/5
        public IEnumerable<VW_EQUIPES_RESULTADO> Get(string id)
        {
            // The id is not passed on, so every id returns the same result set.
            return db.APP_DBC_A_FATURAR();
        }

    }
}
