// Stand-in for the application server's NFS-e actions that 060 MapXML calls when it reads the city's reply (Retorno/Tratadores):
// they write what the reply says onto the stored invoice (dados/NotaFiscalServicoEletronica.json) instead of adding a row.
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class AcoesEspeciais
    {
        private void RegistrarNotaFiscal()
        {
            _acoes["NotaFiscalServicoEletronica/GravaProtocolo"] = r => GravarNaNFSe(r, "Protocolo", "NotaFiscal.DataEmissao");
            _acoes["NotaFiscalServicoEletronica/InserirCodigoVerificacao"] = r => GravarNaNFSe(r, "CodigoVerificacao", "DataCompetencia",
                "NotaFiscal.Numero", "NomeArquivoXML", "Path.IdPath");
            _acoes["NotaFiscalServicoEletronica/AtualizarCancelamento"] = AtualizarCancelamento;
        }

        /// <summary>O valor de um caminho com pontos ("NotaFiscal.Numero") num registro, sem distinção de maiúsculas; null quando falta.</summary>
        private static JToken NoCaminho(JObject pRegistro, string pCaminho)
        {
            JToken lAtual = pRegistro;
            foreach (string lParte in pCaminho.Split('.'))
                lAtual = lAtual is JObject lObjeto ? lObjeto[Armazem.NomeCampo(lObjeto, lParte) ?? lParte] : null;
            return lAtual;
        }

        /// <summary>Grava o valor no caminho, criando os objetos do meio que faltam.</summary>
        private static void GravarNoCaminho(JObject pRegistro, string pCaminho, JToken pValor)
        {
            string[] lPartes = pCaminho.Split('.');
            JObject lAtual = pRegistro;
            for (int i = 0; i < lPartes.Length - 1; i++)
            {
                string lNome = Armazem.NomeCampo(lAtual, lPartes[i]) ?? lPartes[i];
                if (!(lAtual[lNome] is JObject lFilho))
                    lAtual[lNome] = lFilho = new JObject();
                lAtual = lFilho;
            }
            lAtual[Armazem.NomeCampo(lAtual, lPartes.Last()) ?? lPartes.Last()] = pValor?.DeepClone() ?? JValue.CreateNull();
        }

        /// <summary>POST NotaFiscalServicoEletronica/GravaProtocolo e InserirCodigoVerificacao (a NFS-e): grava os campos pedidos na NFS-e de mesmo IdNFSe.</summary>
        private Resposta GravarNaNFSe(Requisicao pRequisicao, params string[] pCampos)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, pRequisicao.Controller + "/" + pRequisicao.Acao + ": o corpo deve ser uma NotaFiscalServicoEletronica em JSON.");
            string lId = Campo(lCorpo, "IdNFSe");
            JObject lNota = Registros("NotaFiscalServicoEletronica").FirstOrDefault(n => lId != "" && Armazem.Igual(n, "IdNFSe", lId));
            if (lNota == null)
                return Resposta.Erro(404, "NotaFiscalServicoEletronica: nenhum registro com IdNFSe = " + (lId == "" ? "(sem id)" : lId) + ".");
            foreach (string lCampo in pCampos)
                GravarNoCaminho(lNota, lCampo, NoCaminho(lCorpo, lCampo));
            return Resposta.Ok(lNota);
        }

        /// <summary>
        /// POST NotaFiscalServicoEletronica/AtualizarCancelamento (uma NotaFiscalCancelada): guarda o cancelamento em NotaFiscalCancelada (no lugar
        /// do da mesma nota) e marca Cancelada = true na NFS-e dessa nota fiscal.
        /// </summary>
        private Resposta AtualizarCancelamento(Requisicao pRequisicao)
        {
            JObject lCorpo = CorpoObjeto(pRequisicao);
            if (lCorpo == null)
                return Resposta.Erro(400, "NotaFiscalServicoEletronica/AtualizarCancelamento: o corpo deve ser uma NotaFiscalCancelada em JSON.");
            string lNotaFiscal = Armazem.Texto(NoCaminho(lCorpo, "NotaFiscal.IdNFiscal"));
            JObject lNota = Registros("NotaFiscalServicoEletronica").FirstOrDefault(n => lNotaFiscal != "" && Armazem.Texto(NoCaminho(n, "NotaFiscal.IdNFiscal")) == lNotaFiscal);
            if (lNota == null)
                return Resposta.Erro(404, "NotaFiscalServicoEletronica: nenhuma NFS-e da nota fiscal " + (lNotaFiscal == "" ? "(sem id)" : lNotaFiscal) + ".");
            JArray lCanceladas = _armazem.ColecaoOuNova("NotaFiscalCancelada");
            lCanceladas.OfType<JObject>().Where(c => Armazem.Texto(NoCaminho(c, "NotaFiscal.IdNFiscal")) == lNotaFiscal).ToList().ForEach(c => c.Remove());
            lCanceladas.Add(lCorpo);
            lNota[Armazem.NomeCampo(lNota, "Cancelada") ?? "Cancelada"] = true;
            return Resposta.Ok(new JValue(true));
        }
    }
}
