/*
 * Configures the system from a session and executable path, makes sure a Clinica/IdChClinica
 * parameter exists, creates an ImprimeProntuarioDireto object by reflection and invokes its
 * ImprimeEvolucaoUnica. Errors come back as a message naming the step reached; success returns an
 * empty string.
 */
using ValreNia.Sistema;
using System;
using System.Runtime.InteropServices;

namespace wcGmoInteropWrapper
{
    [ComVisible(true)]
    public class Prontuario
    {
        public string ImprimirProntuarioEvolucao(string pSessao, string pAppExecPath, int pIdPaciente, int pSequencia, int pIdChClinica, bool pTopMostWindow)
        {
            // Advanced in steps of ten, 10 to 50, so the error message shows how far the call got.
            int passo = 0;
            string vRetorno = string.Empty;

            try
            {
                passo = 10;
                Sistema vSistema = new SisConfig().ConfiguraSistema(pSessao, pAppExecPath);

                passo = 20;
                // An existing value is left unchanged, so pIdChClinica fills the parameter only
                // when absent; the print call still receives pIdChClinica directly.
                if (!vSistema.Parametros.pContainsItem("Clinica", "IdChClinica"))
                {
                    vSistema.Parametros.pAddItem("Clinica", "IdChClinica", pIdChClinica);
                }

                passo = 30;
                object vImpressao = RENSATO.Infra.Reflection.ControleReflection.Instancia.Criar(vSistema, null, "wcGmoRelatorios.dll", "ImprimeProntuarioDireto");

                passo = 40;
                System.Reflection.MethodInfo vMetodoImprime = vImpressao.GetType().GetMethod("ImprimeEvolucaoUnica", new Type[] { typeof(int), typeof(int), typeof(int), typeof(bool) });

                passo = 50;
                vMetodoImprime.Invoke(vImpressao, new object[] { pIdPaciente, pSequencia, pIdChClinica, pTopMostWindow });
            }
            catch (Exception err)
            {
                vRetorno = string.Format("Ocorreu erro em wcGmoInteropWrapper.Prontuario.ImprimirProntuarioEvolucao. Passo: {0} \n{1}", passo, err);
            }

            return vRetorno;
        }
    }
}
