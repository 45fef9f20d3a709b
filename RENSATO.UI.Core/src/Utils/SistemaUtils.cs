using ValreNia.Sistema;

namespace RENSATO.UI.Core.Utils
{
    /// <summary>
    /// Perguntas sobre o Sistema em que a tela roda.
    /// </summary>
    public static class SistemaUtils
    {
        /// <summary>
        /// True quando o Sistema é o CymeRia (o nome, sem distinção de maiúsculas), como frmPivot o compara.
        /// </summary>
        public static bool IsCymeRia(Sistema pSis)
        {
            return pSis.Sistema.Sistema.ToUpper() == "CymeRia".ToUpper();
        }

        /// <summary>
        /// O id da clínica da empresa da sessão (GET Clinica/RecuperarPorEmpresa/&lt;IdEmpresa&gt;, como
        /// a consulta de versões de tabela a obtém).
        /// </summary>
        public static int ObterIdClinica(Sistema pSis)
        {
            RENSATO.Core.Http.HttpClientRequest request = RENSATO.Core.Http.HttpClientTask.CreateRequest(pSis, "Clinica", "RecuperarPorEmpresa", RENSATO.Core.Http.HttpMethod.Get, pSis.Empresa.IdEmpresa.ToString());
            if (request.HasError)
                throw new System.Exception("Erro ao buscar a clínica: " + request.ErrorMessage);
            return request.ResultAs<int>();
        }
    }
}
