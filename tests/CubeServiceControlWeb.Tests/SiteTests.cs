using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Xunit;

namespace CubeServiceControlWeb.Tests
{
    // Testes pelo HTTP do site em execução (./start.sh), como um navegador.
    public class SiteTests
    {
        static HttpClient Navegador() =>
            new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() })
            { BaseAddress = new Uri("http://127.0.0.1:8080") };

        // Envia o formulário da página com seus campos ocultos (__VIEWSTATE, __EVENTVALIDATION) e os campos dados.
        static async Task<HttpResponseMessage> Enviar(HttpClient navegador, string pagina, params string[] campos)
        {
            string html = await navegador.GetStringAsync(pagina);
            var dados = Regex.Matches(html, "type=\"hidden\" name=\"(\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"").Cast<Match>()
                .Select(m => new KeyValuePair<string, string>(m.Groups[1].Value, m.Groups[2].Value)).ToList();
            for (int i = 0; i < campos.Length; i += 2)
                dados.Add(new KeyValuePair<string, string>(campos[i], campos[i + 1]));
            return await navegador.PostAsync(pagina, new FormUrlEncodedContent(dados));
        }

        static Task<HttpResponseMessage> Entrar(HttpClient navegador, string usuario, string senha) =>
            Enviar(navegador, "/Login2.aspx", "userTxt", usuario, "passTxt", senha, "enterBtn", "Entrar");

        [Fact]
        public async Task LoginCertoVaiParaPrincipal()
        {
            var resposta = await Entrar(Navegador(), "ana", "<password>");
            Assert.Equal(HttpStatusCode.Redirect, resposta.StatusCode);
            Assert.Equal("/Principal.aspx", resposta.Headers.Location.OriginalString);
        }

        [Theory]
        [InlineData("ana", "errada")]
        [InlineData("", "<password>")]
        public async Task LoginErradoFicaNaPaginaComAMensagem(string usuario, string senha)
        {
            var resposta = await Entrar(Navegador(), usuario, senha);
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            Assert.Contains(" *Usuário ou senha inválidos.", await resposta.Content.ReadAsStringAsync());
        }
    }
}
