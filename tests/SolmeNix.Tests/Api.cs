using System.Configuration;
using System.Globalization;
using System.Net.Http;
using System.Web.Configuration;
using System.Web.Http;
using Newtonsoft.Json.Linq;

namespace SolmeNix.Tests
{
    // Chama a API pelo roteamento do próprio programa (WebApiConfig.Register), num HttpServer em memória.
    public static class Api
    {
        static readonly HttpClient cliente;

        static Api()
        {
            // o host aplica a cultura do Web.config (system.web/globalization) a cada requisição
            var globalizacao = (GlobalizationSection)ConfigurationManager.GetSection("system.web/globalization");
            // Expected strings such as "R$ 80,00" depend on this culture. Without it, amounts
            // would follow the machine's culture.
            CultureInfo.DefaultThreadCurrentCulture = new CultureInfo(globalizacao.Culture);
            var config = new HttpConfiguration();
            WebApiConfig.Register(config);
            // The server runs in memory with no port, so the "localhost" host only completes the
            // URL for routing.
            cliente = new HttpClient(new HttpServer(config));
        }

        public static JToken Get(string caminho)
        {
            var resposta = cliente.GetAsync("http://localhost/api/" + caminho).Result;
            var corpo = resposta.Content.ReadAsStringAsync().Result;
            // On failure, the response body is the assertion message, so server errors show in the
            // test output.
            Xunit.Assert.True(resposta.IsSuccessStatusCode, corpo);
            return JToken.Parse(corpo);
        }
    }
}
