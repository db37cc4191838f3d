/*
 * Builds a month-to-date range label, formatted with Brazilian Portuguese month names, from the
 * moment this controller instance was created.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Web.Http;
using SolmeNix.Models;

namespace SolmeNix.Controllers
{
    public class DB_DataHoraServerController : ApiController
    {

        public DateTime dataConsulta = DateTime.Now;

        // GET api/<controller>
        public string Get()
        {
            // The "1" in the first pattern is literal text, so on the 15th this gives the
            // uppercased month abbreviation with " 1", a dash, then the same abbreviation with "
            // 15".
            string respostaSTR = dataConsulta.ToString("MMM 1", CultureInfo.CreateSpecificCulture("pt-BR")).ToUpperInvariant() + " - " + dataConsulta.ToString("MMM d", CultureInfo.CreateSpecificCulture("pt-BR")).ToUpperInvariant();

            return respostaSTR;
        }
    }
}
