// Stand-in for the application server that the program reaches over REST (<UrlServidor>/<Controller>/<Acao>[/id][?query])
// and over SOAP (POST <UrlServidor>/<Servico>.asmx). The real server can't be had: this console program answers both from
// the JSON files under dados/, kept in memory.
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace Servidor
{
    public static class Programa
    {
        public static int Main(string[] args)
        {
            string lPasta = AppDomain.CurrentDomain.BaseDirectory;
            int lPorta;
            string lPortaTexto = args.Length > 0 ? args[0] : ConfigurationManager.AppSettings["Porta"];
            if (!int.TryParse(lPortaTexto, out lPorta))
            {
                Console.Error.WriteLine("Porta inválida: " + lPortaTexto);
                return 1;
            }

            string lDados = LocalizarDados(lPasta, ConfigurationManager.AppSettings["Dados"]);
            if (lDados == null)
            {
                Console.Error.WriteLine("Pasta de dados não encontrada (setting Dados, ou dados/ ao lado do exe, ou ../stubs/Servidor/dados).");
                return 1;
            }

            var lArmazem = new Armazem();
            lArmazem.Carregar(lDados);
            var lRoteador = new Roteador(lArmazem);
            var lSoap = new ServicoSoap(lArmazem, lPasta);

            var lListener = new HttpListener();
            string lPrefixo = "http://127.0.0.1:" + lPorta + "/";
            lListener.Prefixes.Add(lPrefixo);
            try
            {
                lListener.Start();
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Não foi possível escutar em " + lPrefixo + ": " + ex.Message);
                return 1;
            }

            Console.WriteLine("Servidor escutando em " + lPrefixo + " (dados: " + lDados + ", " + lArmazem.Colecoes.Count + " coleções, "
                + lSoap.Operacoes + " operações SOAP)");

            while (true)
            {
                HttpListenerContext lContexto = lListener.GetContext();
                Task.Run(() => Atender(lRoteador, lSoap, lContexto));
            }
        }

        private static string LocalizarDados(string pPasta, string pConfigurado)
        {
            if (!string.IsNullOrWhiteSpace(pConfigurado))
            {
                string lCaminho = Path.GetFullPath(Path.Combine(pPasta, pConfigurado));
                return Directory.Exists(lCaminho) ? lCaminho : null;
            }
            foreach (string lCandidato in new[] { "dados", Path.Combine("..", "stubs", "Servidor", "dados") })
            {
                string lCaminho = Path.GetFullPath(Path.Combine(pPasta, lCandidato));
                if (Directory.Exists(lCaminho))
                    return lCaminho;
            }
            return null;
        }

        private static void Atender(Roteador pRoteador, ServicoSoap pSoap, HttpListenerContext pContexto)
        {
            Resposta lResposta;
            try
            {
                string lCorpo = "";
                if (pContexto.Request.HasEntityBody)
                {
                    using (var lLeitor = new StreamReader(pContexto.Request.InputStream, Encoding.UTF8))
                        lCorpo = lLeitor.ReadToEnd();
                }
                if (pContexto.Request.HttpMethod == "POST" && pContexto.Request.Url.AbsolutePath.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase))
                    lResposta = pSoap.Processar(pContexto.Request.RawUrl, pContexto.Request.Headers["SOAPAction"], lCorpo);
                else
                    lResposta = pRoteador.Processar(pContexto.Request.HttpMethod, pContexto.Request.RawUrl, lCorpo);
            }
            catch (Exception ex)
            {
                lResposta = Resposta.Erro(500, "Erro no servidor: " + ex.Message);
            }

            try
            {
                byte[] lBytes = Encoding.UTF8.GetBytes(lResposta.Conteudo ?? "");
                pContexto.Response.StatusCode = lResposta.Status;
                pContexto.Response.ContentType = lResposta.TipoConteudo
                    ?? (lResposta.Json ? "application/json; charset=utf-8" : "text/plain; charset=utf-8");
                pContexto.Response.ContentLength64 = lBytes.Length;
                pContexto.Response.OutputStream.Write(lBytes, 0, lBytes.Length);
                pContexto.Response.OutputStream.Close();
                Console.WriteLine(pContexto.Request.HttpMethod + " " + pContexto.Request.RawUrl + " -> " + lResposta.Status);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("Falha ao responder " + pContexto.Request.RawUrl + ": " + ex.Message);
            }
        }
    }
}
