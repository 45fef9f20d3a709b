namespace RENSATO.Entities.Gemed.Base.Entities
{
    /// <summary>
    /// Valor de uma configuração de notificação, que a tela de configurações entrega aos seus painéis.
    /// </summary>
    public class NotificacaoConfiguracaoValor
    {
    }
}
