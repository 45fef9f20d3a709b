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
    }
}
