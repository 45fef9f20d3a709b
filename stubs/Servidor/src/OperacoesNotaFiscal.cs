// Stand-in for the application server's SOAP invoice services (073 wcGmcNotaFiscal: frmManutencao, frmNovaNota, frmImprimir, frmCancelarNF,
// NotaFiscalUtils, clsImpressao), each operation written from its caller: the user's right to edit the number, the open invoices of a
// clinic, the clinics, the invoices of a period by situation, one invoice with its items, the next number, an invoice saved with its
// items, cancelling; whether a clinic or an insurer issues invoices; a payer's origin; the print model's fields by kind.
// Data: dados/NotaFiscal.json, NotaFiscalItem.json, Clinica.json, Convenio.json, Usuario.json, PermissaoObjetos.json, ModeloCampo.json.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Servidor
{
    public partial class OperacoesSoap
    {
        private void RegistrarNotaFiscal()
        {
            _especiais["NotaFiscal/VerificaPermissaoEdicaoNumeroNF"] = PodeEditarNumeroNF;
            _especiais["NotaFiscal/GetNotasGeradas"] = (o, a) => NotasDaClinica(Argumento(a, "pIdClinica")).Count(n => Armazem.Igual(n, "Situacao", "A"));
            _especiais["NotaFiscal/GetClinicas"] = ClinicasDaNota;
            _especiais["NotaFiscal/GetNotasFiscais"] = NotasFiscaisDoPeriodo;
            _especiais["NotaFiscal/NotaFiscalCompleto"] = NotaFiscalCompleta;
            _especiais["NotaFiscal/GetProximoNumero"] = (o, a) => ProximoNumeroNF(Argumento(a, "pIdClinica"));
            _especiais["NotaFiscal/GravarNotaFiscal"] = GravarNotaFiscal;
            _especiais["NotaFiscal/CancelarNF"] = (o, a) => CancelarNotaFiscal(a, null);
            _especiais["NotaFiscal/CancelarNFSe"] = (o, a) => CancelarNotaFiscal(a, Argumento(a, "pXml"));
            _especiais["Clinica/GetEmiteNFiscal"] = (o, a) => Registros("Clinica").Where(c => Armazem.Texto(Valor(Valor(c, "Portador") as JObject, "IdPortador")) == Argumento(a, "pIdPortador"))
                .Concat(Registros("Clinica").Where(c => Armazem.Igual(c, "IdClinica", Argumento(a, "pIdPortador")))).Select(c => Campo(c, "EmiteNFiscal")).FirstOrDefault() ?? "";
            _especiais["Convenio/GetEmiteNFiscal"] = (o, a) => Registros("Convenio").Where(c => Armazem.Igual(c, "IdConvenio", Argumento(a, "pIdConvenio")))
                .Select(c => Campo(c, "EmiteNFiscal")).FirstOrDefault() ?? "";
            _especiais["ModeloImpressao/GetModeloCampos"] = CamposDoModelo;
            _especiais["Portador/GetPortadorOrigem"] = (o, a) => Registros("Portador").Where(p => Armazem.Igual(p, "IdPortador", Argumento(a, "pIdPortador")))
                .Select(p => Campo(p, "Origem")).FirstOrDefault() ?? "";
        }

        private static JToken Valor(JObject pRegistro, string pCampo)
        {
            return pRegistro?[Armazem.NomeCampo(pRegistro, pCampo) ?? pCampo];
        }

        private List<JObject> NotasDaClinica(string pIdClinica)
        {
            return Registros("NotaFiscal").Where(n => Armazem.Igual(n, "IdClinica", pIdClinica)).ToList();
        }

        /// <summary>
        /// NotaFiscal.VerificaPermissaoEdicaoNumeroNF(pSessao): true para o usuário da sessão (5º campo) que é Admin "S" ou tem a permissão
        /// "EditarNumero" do processo wcGmcNotaFiscal.frmManutencao.
        /// </summary>
        private object PodeEditarNumeroNF(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string[] lSessao = Argumento(pArgumentos, "pSessao").Split('|');
            string lUsuario = lSessao.Length > 4 ? lSessao[4].Trim() : "";
            return Registros("Usuario").Any(u => lUsuario != "" && Armazem.Igual(u, "IdUsuario", lUsuario) && Armazem.Igual(u, "Admin", "S"))
                || Registros("PermissaoObjetos").Any(p => lUsuario != "" && Armazem.Igual(p, "IdUsuario", lUsuario)
                    && Armazem.Igual(p, "Processo", "wcGmcNotaFiscal.frmManutencao") && Armazem.Igual(p, "NomeObjeto", "EditarNumero"));
        }

        /// <summary>NotaFiscal.GetClinicas(pSessao): a tabela tipada ClinicaJoinPortador, uma linha por clínica (IdClinica, Clinica = o nome).</summary>
        private object ClinicasDaNota(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            Preencher(lTabela, Registros("Clinica").Select(c => new JObject { ["IdClinica"] = Valor(c, "IdClinica"), ["Clinica"] = Campo(c, "Nome") }));
            return lTabela;
        }

        /// <summary>
        /// NotaFiscal.GetNotasFiscais(pSessao, pDataInicio, pDataFim, pIdClinica, pSituacao[], pPeriodoPorEmissao): as notas da clínica de uma das
        /// situações cuja DataEmissao (pPeriodoPorEmissao) ou DataRegistro está no período, por IdNFiscal.
        /// </summary>
        private object NotasFiscaisDoPeriodo(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            var lInicio = (DateTime)pArgumentos["pDataInicio"];
            var lFim = (DateTime)pArgumentos["pDataFim"];
            var lSituacoes = ((pArgumentos["pSituacao"] as char[]) ?? new char[0]).Select(c => c.ToString()).ToList();
            string lCampoData = true.Equals(pArgumentos["pPeriodoPorEmissao"]) ? "DataEmissao" : "DataRegistro";
            var lTabela = (DataTable)Activator.CreateInstance(pOperacao.Metodo.ReturnType);
            Preencher(lTabela, Ordenar(NotasDaClinica(Argumento(pArgumentos, "pIdClinica")).Where(n =>
            {
                DateTime lData;
                return lSituacoes.Any(s => Armazem.Igual(n, "Situacao", s))
                    && DateTime.TryParse(Campo(n, lCampoData), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out lData)
                    && lData >= lInicio && lData <= lFim;
            }), "IdNFiscal"));
            return lTabela;
        }

        /// <summary>O DataSet tipado dsNotaFiscal do proxy (o mesmo assembly e namespace da operação).</summary>
        private static DataSet DataSetDaNota(OperacaoSoap pOperacao)
        {
            Type lTipo = pOperacao.Metodo.DeclaringType;
            return (DataSet)Activator.CreateInstance(lTipo.Assembly.GetType(lTipo.Namespace + ".dsNotaFiscal", true));
        }

        /// <summary>NotaFiscal.NotaFiscalCompleto(pSessao, pIdNFiscal): as tabelas "NotaFiscal" (a nota) e "NotaFiscalItem" (os seus itens).</summary>
        private object NotaFiscalCompleta(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lId = Argumento(pArgumentos, "pIdNFiscal");
            DataSet lDataSet = DataSetDaNota(pOperacao);
            Preencher(lDataSet.Tables["NotaFiscal"], Registros("NotaFiscal").Where(n => Armazem.Igual(n, "IdNFiscal", lId)));
            Preencher(lDataSet.Tables["NotaFiscalItem"], Ordenar(Registros("NotaFiscalItem").Where(i => Armazem.Igual(i, "IdNFiscal", lId)), "IdNFItem"));
            return lDataSet;
        }

        /// <summary>NotaFiscal.GetProximoNumero(pSessao, pIdClinica): 1 + o maior entre o UltimoNrNotaFiscal da clínica e os números das suas notas; não reserva.</summary>
        private int ProximoNumeroNF(string pIdClinica)
        {
            int lUltimo = Registros("Clinica").Where(c => Armazem.Igual(c, "IdClinica", pIdClinica)).Select(c => Inteiro(Campo(c, "UltimoNrNotaFiscal"))).FirstOrDefault();
            return Math.Max(lUltimo, NotasDaClinica(pIdClinica).Select(n => Inteiro(Campo(n, "Numero"))).DefaultIfEmpty(0).Max()) + 1;
        }

        private static int Inteiro(string pTexto)
        {
            int lValor;
            return int.TryParse(pTexto, NumberStyles.Integer, CultureInfo.InvariantCulture, out lValor) ? lValor : 0;
        }

        /// <summary>
        /// NotaFiscal.GravarNotaFiscal(pSessao, ref pDsNotaFiscal): as notas e os itens pelo RowState (id novo para as incluídas; um item incluído com o
        /// id provisório de uma nota incluída recebe o id novo dela); o maior número gravado acima do UltimoNrNotaFiscal da clínica passa a sê-lo.
        /// O DataSet volta com os ids gravados.
        /// </summary>
        private object GravarNotaFiscal(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            var lDataSet = (DataSet)pArgumentos["pDsNotaFiscal"];
            DataTable lNotas = lDataSet.Tables["NotaFiscal"], lItens = lDataSet.Tables["NotaFiscalItem"];
            var lIncluidas = lNotas.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added).Select(r => new { Linha = r, Provisorio = TextoDe(r["IdNFiscal"]) }).ToList();
            var lGravadas = lNotas.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added || r.RowState == DataRowState.Modified).ToList();
            long? lNovoId = null;
            AplicarTabela(lNotas, ref lNovoId);
            foreach (var lIncluida in lIncluidas)
            {
                foreach (DataRow lItem in lItens.Rows.Cast<DataRow>().Where(i => i.RowState == DataRowState.Added && TextoDe(i["IdNFiscal"]) == lIncluida.Provisorio))
                    lItem["IdNFiscal"] = lIncluida.Linha["IdNFiscal"];
            }
            AplicarTabela(lItens, ref lNovoId);
            foreach (DataRow lNota in lGravadas)
            {
                JObject lClinica = Registros("Clinica").FirstOrDefault(c => Armazem.Igual(c, "IdClinica", TextoDe(lNota["IdClinica"])));
                int lNumero = Inteiro(TextoDe(lNota["Numero"]));
                if (lClinica != null && lNumero > Inteiro(Campo(lClinica, "UltimoNrNotaFiscal")))
                    lClinica[Armazem.NomeCampo(lClinica, "UltimoNrNotaFiscal") ?? "UltimoNrNotaFiscal"] = lNumero;
            }
            return null;
        }

        /// <summary>
        /// NotaFiscal.CancelarNF(pSessao, pIdNFiscal, pMotivo, pStDistribuido) e CancelarNFSe(..., pXml): Situacao "C", o motivo, StDistribuido, a data
        /// do cancelamento e, na NFS-e, o pedido de cancelamento à prefeitura (XmlCancelamento).
        /// </summary>
        private object CancelarNotaFiscal(Dictionary<string, object> pArgumentos, string pXml)
        {
            string lId = Argumento(pArgumentos, "pIdNFiscal");
            JObject lNota = Registros("NotaFiscal").FirstOrDefault(n => Armazem.Igual(n, "IdNFiscal", lId))
                ?? throw new InvalidOperationException("NotaFiscal: nenhum registro com IdNFiscal = " + lId + ".");
            lNota[Armazem.NomeCampo(lNota, "Situacao") ?? "Situacao"] = "C";
            lNota[Armazem.NomeCampo(lNota, "MotivoCancelamento") ?? "MotivoCancelamento"] = Argumento(pArgumentos, "pMotivo");
            lNota[Armazem.NomeCampo(lNota, "StDistribuido") ?? "StDistribuido"] = Argumento(pArgumentos, "pStDistribuido");
            lNota[Armazem.NomeCampo(lNota, "DataCancelamento") ?? "DataCancelamento"] = DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
            if (pXml != null)
                lNota[Armazem.NomeCampo(lNota, "XmlCancelamento") ?? "XmlCancelamento"] = pXml;
            return null;
        }

        /// <summary>
        /// ModeloImpressao.GetModeloCampos(pSessao, pIdModelo): as tabelas CamposTipoP, CamposTipoC, CamposTipoI e CamposTipoS com os campos do modelo
        /// de cada tipo (colunas IdModeloCampo, IdModelo, Tipo, Campo, Topo, Esquerda, Largura, EntreLinhas, nessa ordem), por Topo e Esquerda.
        /// </summary>
        private object CamposDoModelo(OperacaoSoap pOperacao, Dictionary<string, object> pArgumentos)
        {
            string lModelo = Argumento(pArgumentos, "pIdModelo");
            var lDataSet = new DataSet();
            foreach (string lTipo in new[] { "P", "C", "I", "S" })
            {
                DataTable lTabela = Tabela("CamposTipo" + lTipo, "IdModeloCampo", typeof(int), "IdModelo", typeof(short), "Tipo", typeof(string), "Campo", typeof(string),
                    "Topo", typeof(int), "Esquerda", typeof(int), "Largura", typeof(int), "EntreLinhas", typeof(int));
                Preencher(lTabela, Ordenar(Registros("ModeloCampo").Where(c => Armazem.Igual(c, "IdModelo", lModelo) && Armazem.Igual(c, "Tipo", lTipo)), "Topo", "Esquerda"));
                lDataSet.Tables.Add(lTabela);
            }
            return lDataSet;
        }
    }
}
