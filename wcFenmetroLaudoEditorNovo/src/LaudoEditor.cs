using System;
using System.Collections.Generic;

namespace wcFenmetroLaudoEditorNovo
{
    /// <summary>
    /// Editor do laudo, no que os painéis de medidas (dorreBex) chamam: os parâmetros do laudo
    /// (WdPIdade, WdPPeso, WdMedEco...), lidos por GetValorParametro e gravados por AlteraParametro.
    /// O editor chega aos painéis no item "LaudoEditor" dos Parametros.
    /// </summary>
    public class LaudoEditor
    {
        private readonly Dictionary<string, string> cParametros = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// O valor do parâmetro no laudo; texto vazio quando o laudo não o tem (os painéis leem .Length).
        /// </summary>
        public string GetValorParametro(string pParametro)
        {
            string lValor;
            return cParametros.TryGetValue(pParametro, out lValor) ? lValor : string.Empty;
        }

        public void AlteraParametro(string pParametro, string pValor)
        {
            cParametros[pParametro] = pValor;
        }
    }
}
