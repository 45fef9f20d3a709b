namespace RENSATO.UI.Windows.Core.Forms
{
    /// <summary>
    /// Estilo da janela de carregamento; cada estilo tem o seu texto.
    /// </summary>
    public enum TipoLoadingEnum
    {
        Normal,
        Loading,
        Carregando,
        Dados,
        Processando,
        Servico,
        Save,
        ValidarDados,
        Primary,
        Secundary,
        Circulo,
        Progresso,
        UmaLinha,
        UmReverso,
        BALL_PULSE_SYNC
    }
}
