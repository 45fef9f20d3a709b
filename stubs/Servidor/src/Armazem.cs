// Stand-in for the application server's database: the JSON files dados/<Controller>.json (arrays of records),
// loaded at start and kept in memory; writes change only the memory copy.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public class Armazem
    {
        public readonly object Trava = new object();

        public Dictionary<string, JArray> Colecoes { get; } = new Dictionary<string, JArray>(StringComparer.OrdinalIgnoreCase);

        public void Carregar(string pPasta)
        {
            foreach (string lArquivo in Directory.GetFiles(pPasta, "*.json"))
            {
                using (var lLeitor = new JsonTextReader(new StreamReader(lArquivo)) { DateParseHandling = DateParseHandling.None })
                    Colecoes[Path.GetFileNameWithoutExtension(lArquivo)] = JArray.Load(lLeitor);
            }
        }

        /// <summary>A coleção do controller; null quando não há arquivo nem gravação para ele.</summary>
        public JArray Colecao(string pController)
        {
            JArray lColecao;
            return Colecoes.TryGetValue(pController, out lColecao) ? lColecao : null;
        }

        public JArray ColecaoOuNova(string pController)
        {
            JArray lColecao = Colecao(pController);
            if (lColecao == null)
            {
                lColecao = new JArray();
                Colecoes[pController] = lColecao;
            }
            return lColecao;
        }

        /// <summary>Nome do campo do registro (sem distinção de maiúsculas); null quando não há.</summary>
        public static string NomeCampo(JObject pRegistro, string pNome)
        {
            return pRegistro?.Properties().FirstOrDefault(p => string.Equals(p.Name, pNome, StringComparison.OrdinalIgnoreCase))?.Name;
        }

        /// <summary>
        /// Campo de id: Id&lt;Controller&gt; ou Id, senão o campo Id&lt;X&gt; mais longo que começa Id&lt;Controller&gt;
        /// (IdMarcador de MarcadorOncologico); procurado nos registros da coleção e depois no exemplo; sem nenhum, o primeiro
        /// campo Id&lt;X&gt; dos registros guardados.
        /// </summary>
        public static string CampoId(string pController, JArray pColecao, JObject pExemplo)
        {
            var lFontes = (pColecao ?? new JArray()).OfType<JObject>().Take(1).Concat(new[] { pExemplo });
            foreach (JObject lFonte in lFontes.Where(f => f != null))
            {
                string lNome = NomeCampo(lFonte, "Id" + pController) ?? NomeCampo(lFonte, "Id")
                    ?? lFonte.Properties().Select(p => p.Name)
                        .Where(n => n.Length > 2 && n.StartsWith("Id", StringComparison.OrdinalIgnoreCase)
                                    && ("Id" + pController).StartsWith(n, StringComparison.OrdinalIgnoreCase))
                        .OrderByDescending(n => n.Length).FirstOrDefault();
                if (lNome != null)
                    return lNome;
            }
            // Sem nenhum desses (IdNFSe de NotaFiscalServicoEletronica): o primeiro campo Id<X> dos registros guardados.
            string lPrimeiro = (pColecao ?? new JArray()).OfType<JObject>().Take(1).SelectMany(r => r.Properties()).Select(p => p.Name)
                .FirstOrDefault(n => n.Length > 2 && n.StartsWith("Id", StringComparison.Ordinal) && char.IsUpper(n[2]));
            return lPrimeiro ?? "Id" + pController;
        }

        /// <summary>
        /// O valor como texto, para comparar com o que veio na query ou no caminho; uma data (a de um registro gravado pelo REST, que
        /// o Json.NET lê como data) no formato ISO das datas guardadas nos arquivos.
        /// </summary>
        public static string Texto(JToken pValor)
        {
            if (pValor == null || pValor.Type == JTokenType.Null)
                return "";
            if (pValor is JValue lValor)
                return lValor.Value is DateTime lData ? lData.ToString("yyyy-MM-ddTHH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture)
                    : Convert.ToString(lValor.Value, CultureInfo.InvariantCulture);
            return pValor.ToString(Formatting.None);
        }

        public static bool Igual(JObject pRegistro, string pCampo, string pValor)
        {
            string lNome = NomeCampo(pRegistro, pCampo);
            return lNome != null && string.Equals(Texto(pRegistro[lNome]), pValor, StringComparison.OrdinalIgnoreCase);
        }

        public static long ProximoId(JArray pColecao, string pCampoId)
        {
            long lMaior = 0;
            foreach (JObject lRegistro in pColecao.OfType<JObject>())
            {
                long lValor;
                string lNome = NomeCampo(lRegistro, pCampoId);
                if (lNome != null && long.TryParse(Texto(lRegistro[lNome]), out lValor) && lValor > lMaior)
                    lMaior = lValor;
            }
            return lMaior + 1;
        }

        /// <summary>O IdNFiscal seguinte, uma só sequência para as notas fiscais (NotaFiscal) e as notas das NFS-e (NotaFiscalServicoEletronica.NotaFiscal).</summary>
        public long ProximoIdNFiscal()
        {
            var lNotasNFSe = (Colecao("NotaFiscalServicoEletronica") ?? new JArray()).OfType<JObject>().Select(n => n[NomeCampo(n, "NotaFiscal") ?? "NotaFiscal"]).OfType<JObject>();
            return Math.Max(ProximoId(Colecao("NotaFiscal") ?? new JArray(), "IdNFiscal"), ProximoId(new JArray(lNotasNFSe), "IdNFiscal"));
        }
    }
}
