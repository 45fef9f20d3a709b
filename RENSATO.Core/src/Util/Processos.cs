namespace RENSATO.Core.Util
{
    /// <summary>
    /// Componentes cujos direitos são verificados pelo nome (nome completo da tela).
    /// </summary>
    public static class Processos
    {
        public const string PRONTUARIO_CONTROLE_SAME = "RENSATO.UI.Windows.PEP.SAME.ProntuarioControleControl";
    }
}
