namespace RENSATO.UI.Interop
{
    /// <summary>
    /// Configuração da chamada a uma tela VB6: o interop chamado (prefixo), a sessão, os
    /// parâmetros e se a tela devolve dados ao fechar. O texto é o que a tela VB6 recebe.
    /// </summary>
    public class VB6InteropConfig
    {
        public VB6InteropConfig(string prefixo, string sessao, bool retornarDados)
        {
            Prefixo = prefixo;
            Sessao = sessao;
            RetornarDados = retornarDados;
            Parametros = new ParametrosList();
        }

        public string Prefixo { get; private set; }

        public string Sessao { get; private set; }

        public bool RetornarDados { get; private set; }

        public ParametrosList Parametros { get; private set; }

        public override string ToString()
        {
            string lTexto = Prefixo + ";Sessao|" + Sessao;
            return Parametros.Count > 0 ? lTexto + ";" + Parametros : lTexto;
        }
    }
}
