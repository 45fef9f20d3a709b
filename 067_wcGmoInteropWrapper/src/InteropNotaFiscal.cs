/*
 * Two COM-visible methods that each configure the system from a session and executable path, then
 * work through reflection. ImprimirNotaFiscal fetches a NotaFiscal table and a NotaFiscalItem
 * table from a web service, creates an Impressao object from a loaded assembly and passes both
 * tables to its GeraImpressao. EnviarNotaFiscalEletronica creates a GerarNotaFiscal object and
 * calls its Gerar with the id and the configured system. Each returns the text of a caught
 * exception, or an empty string otherwise.
 */
using RENSATO.Infra.Reflection;
using ValreNia.Sistema;
using System;
using System.Runtime.InteropServices;

namespace wcGmoInteropWrapper
{
    [ComVisible(true)]
    public class InteropNotaFiscal
    {
        public string ImprimirNotaFiscal(string pSessao, string pAppExecPath, string pNomeImpressora, int pIdModelo, int pIdNFiscal, bool pReimpressao, string pDataEmissao)
        {
            string vRetorno = string.Empty;
            // Setup, the service query and assembly loading sit outside the try, so their
            // exceptions reach the COM caller instead of becoming a returned message.
            Sistema vSistema = new SisConfig().ConfiguraSistema(pSessao, pAppExecPath);

            wsNotaFiscal.NotaFiscal vWsNotaFiscal = (wsNotaFiscal.NotaFiscal)vSistema.CriarWebService(typeof(wsNotaFiscal.NotaFiscal));
            wsNotaFiscal.dsNotaFiscal vNotaFiscal = vWsNotaFiscal.ConsultaNotaFiscalParaImpressao(vSistema.SessaoInfoGerar(), pIdNFiscal);

            object vImpressao = vSistema.CriarAssembly("lbGmoImpressaoMatricial.Impressao", null, false);
            // Replaces the loaded Assembly with an instance of its Impressao type, found
            // case-insensitively and built from the system, printer name and model id.
            vImpressao = Activator.CreateInstance(((System.Reflection.Assembly)vImpressao).GetType("Impressao", true, true), System.Reflection.BindingFlags.ExactBinding, null, new object[] { vSistema, pNomeImpressora, pIdModelo }, null);

            try
            {
                // Exceptions thrown inside GeraImpressao arrive wrapped in
                // TargetInvocationException; formatting the exception keeps the inner one in the
                // message.
                vImpressao.GetType().GetMethod("GeraImpressao", new Type[] { typeof(System.Data.DataTable), typeof(System.Data.DataTable) })
                                    .Invoke(vImpressao, new object[] { vNotaFiscal.NotaFiscal, vNotaFiscal.NotaFiscalItem });
            }
            catch (Exception e)
            {
                vRetorno = string.Format("Ocorreu erro em InteropNotaFiscal.ImprimirNotaFiscal.\n {0}", e);
            }

            return vRetorno;
        }

        public string EnviarNotaFiscalEletronica(string sessao, string appExecPath, int idNFiscal)
        {
            try
            {
                Sistema sistema = new SisConfig().ConfiguraSistema(sessao, appExecPath);
                sistema.InicializaAssemblyResolve();
                object enviar = ControleReflection.Instancia.Criar(
                    sistema,
                    null,
                    "IP.Infra.NFe.Emissor.dll",
                    "RENSATO.Infra.NFe.Emissor.GerarNotaFiscal");

                // Gerar is matched by exact parameter types, int then Sistema.
                enviar.GetType()
                      .GetMethod("Gerar", new Type[] { typeof(int), typeof(Sistema) })
                      .Invoke(enviar, new object[] { idNFiscal, sistema });
            }
            catch (Exception ex)
            {
                return string.Format("Ocorreu um erro em InteropNotaFiscal.EnviarNotaFiscalEletronica. \n {0}", ex);
            }

            return string.Empty;
        }
    }
}
