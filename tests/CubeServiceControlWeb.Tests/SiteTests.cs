/*
 * Drives the running site over HTTP the way a browser would, checking login and the
 * check-out/check-in flow on the file grid. Navegador gives a client with its own cookie jar and
 * no automatic redirects. Enviar replays a page's hidden fields so WebForms postbacks are
 * accepted. Entrar and Logado log in through Login2.aspx, and Alterar clicks a grid row's command.
 * Each test creates its own empty file in the listed folder, so that row starts free and no test
 * depends on another's state.
 */
using System;
using System.IO;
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
        /// <summary>
        /// Redirects are not followed, so the login test can see the 302 status and its Location
        /// header. The cookie container keeps the session between requests, and every call starts a
        /// new, logged-out session.
        /// </summary>
        static HttpClient Navegador() =>
            new HttpClient(new HttpClientHandler { AllowAutoRedirect = false, CookieContainer = new CookieContainer() })
            { BaseAddress = new Uri("http://127.0.0.1:8080") };

        // Envia o formulário da página (html) com seus campos ocultos (__VIEWSTATE, __EVENTVALIDATION...) e os campos dados.
        static async Task<HttpResponseMessage> Enviar(HttpClient navegador, string pagina, string html, params string[] campos)
        {
            // Only hidden inputs written with type, name, id and value in that order are captured,
            // and each one's name becomes the form key.
            var dados = Regex.Matches(html, "type=\"hidden\" name=\"(\\w+)\" id=\"\\w+\" value=\"([^\"]*)\"").Cast<Match>()
                .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
            // campos is read as name/value pairs, so its length must be even. A pair replaces any
            // hidden field with the same name, as Alterar does for __EVENTTARGET and
            // __EVENTARGUMENT.
            for (int i = 0; i < campos.Length; i += 2)
                dados[campos[i]] = campos[i + 1];
            return await navegador.PostAsync(pagina, new FormUrlEncodedContent(dados));
        }

        /// <summary>
        /// The login page is fetched first so the post carries its current hidden state. enterBtn
        /// is sent so the server treats the post as that button's click.
        /// </summary>
        static async Task<HttpResponseMessage> Entrar(HttpClient navegador, string usuario, string senha) =>
            await Enviar(navegador, "/Login2.aspx", await navegador.GetStringAsync("/Login2.aspx"),
                "userTxt", usuario, "passTxt", senha, "enterBtn", "Entrar");

        static async Task<HttpClient> Logado(string usuario)
        {
            var navegador = Navegador();
            // The login response is not checked here, so a failed login only shows up in the pages
            // requested afterwards.
            await Entrar(navegador, usuario, "<password>");
            return navegador;
        }

        // Um arquivo novo na pasta listada (C:/teste na raiz do repositório, onde start.sh inicia o host).
        static string NovoArquivo()
        {
            string nome = Guid.NewGuid().ToString("N") + ".txt";
            // Five levels up from the test output folder is the repository root. An empty file is
            // enough, because only its name appears in the grid.
            File.WriteAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../../C:/teste", nome), "");
            return nome;
        }

        // A linha do arquivo no grid: comando, status, usuário.
        static Match Linha(string html, string arquivo) =>
            Regex.Match(html, "(Alterar\\$\\d+)&#39;\\)\">[^<]*</a></td><td>" + arquivo + "</td><td>([^<]*)</td><td>([^<]*)</td>");

        /// <summary>
        /// Group 2 is the status cell and group 3 the user cell, so a row showing CheckOut and ana
        /// gives "CheckOut/ana".
        /// </summary>
        static string Estado(string html, string arquivo) => Linha(html, arquivo).Result("$2/$3");

        // Clica no comando da linha do arquivo em Principal.aspx e devolve a página que volta.
        static async Task<string> Alterar(HttpClient navegador, string arquivo)
        {
            string html = await navegador.GetStringAsync("/Principal.aspx");
            // Posting GridView1 as the event target with the row's argument, for example
            // "Alterar$3", is the same postback that clicking the row's link sends.
            var resposta = await Enviar(navegador, "/Principal.aspx", html,
                "__EVENTTARGET", "GridView1", "__EVENTARGUMENT", Linha(html, arquivo).Groups[1].Value);
            return await resposta.Content.ReadAsStringAsync();
        }

        [Fact]
        public async Task LoginCertoVaiParaPrincipal()
        {
            var resposta = await Entrar(Navegador(), "ana", "<password>");
            Assert.Equal(HttpStatusCode.Redirect, resposta.StatusCode);
            // The path is compared as it was sent, so an absolute URL in the header would fail
            // this check.
            Assert.Equal("/Principal.aspx", resposta.Headers.Location.OriginalString);
        }

        [Theory]
        [InlineData("ana", "errada")]
        [InlineData("", "<password>")]
        public async Task LoginErradoFicaNaPaginaComAMensagem(string usuario, string senha)
        {
            var navegador = Navegador();
            var resposta = await Entrar(navegador, usuario, senha);
            // A failed login returns the login page itself with status 200 instead of a redirect.
            Assert.Equal(HttpStatusCode.OK, resposta.StatusCode);
            Assert.Contains(" *Usuário ou senha inválidos.", await resposta.Content.ReadAsStringAsync());
            Assert.Equal("utf-8", resposta.Content.Headers.ContentType.CharSet);
            // Sem login, Principal não faz CheckOut com o nome digitado.
            string arquivo = NovoArquivo();
            // This post goes out with no logged-in session and must leave the file free. A
            // separate client logged in as ana then reads the grid.
            await Alterar(navegador, arquivo);
            Assert.Equal("CheckIn/NA", Estado(await (await Logado("ana")).GetStringAsync("/Principal.aspx"), arquivo));
        }
    
        [Fact]
        public async Task PrincipalListaOArquivoDaPastaLivre()
        {
            string arquivo = NovoArquivo();
            Assert.Equal("CheckIn/NA", Estado(await (await Logado("ana")).GetStringAsync("/Principal.aspx"), arquivo));
        }

        [Fact]
        public async Task CheckOutDeArquivoLivreFicaComOUsuario()
        {
            string arquivo = NovoArquivo();
            string html = await Alterar(await Logado("ana"), arquivo);
            Assert.Contains("CheckOut Com sucesso!", html);
            Assert.Equal("CheckOut/ana", Estado(html, arquivo));
        }

        [Fact]
        public async Task CheckInDeArquivoDoUsuarioOLibera()
        {
            string arquivo = NovoArquivo();
            var ana = await Logado("ana");
            await Alterar(ana, arquivo);
            // The second click on the same row, now held by ana, checks the file back in.
            string html = await Alterar(ana, arquivo);
            Assert.Contains("CheckIn Com sucesso!", html);
            Assert.Equal("CheckIn/NA", Estado(html, arquivo));
        }

        [Fact]
        public async Task ArquivoEmCheckOutPorOutroUsuarioERecusado()
        {
            string arquivo = NovoArquivo();
            // Each Logado call makes its own client, so bruno and ana have separate sessions.
            await Alterar(await Logado("bruno"), arquivo);
            string html = await Alterar(await Logado("ana"), arquivo);
            Assert.Contains("Este Arquivo está em CheckOut por outro usuário!", html);
            Assert.Equal("CheckOut/bruno", Estado(html, arquivo));
        }
    
        [Fact]
        public async Task PaginasDaVersaoAnteriorAbrem()
        {
            var navegador = Navegador();
            // Both the root path and Default.aspx must serve a form that posts back to
            // Default.aspx.
            Assert.Contains("action=\"Default.aspx\"", await navegador.GetStringAsync("/"));
            Assert.Contains("action=\"Default.aspx\"", await navegador.GetStringAsync("/Default.aspx"));
            string login = await navegador.GetStringAsync("/Login.aspx");
            Assert.Contains("type=\"text\" name=\"userTxt\"", login);
            Assert.Contains("type=\"password\" name=\"passTxt\"", login);
            var imagem = (await navegador.GetAsync("/Imagens/logo.png")).EnsureSuccessStatusCode();
            Assert.Equal("image/png", imagem.Content.Headers.ContentType.MediaType);
        }
    }
}
