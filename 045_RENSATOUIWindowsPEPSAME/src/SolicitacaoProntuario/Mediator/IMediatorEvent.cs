namespace RENSATO.UI.Windows.PEP.SAME.SolicitacaoProntuario.Mediator
{
    /// <summary>
    /// Marca um evento que um controle da tela de solicitação manda ao mediador
    /// (SolicitacaoProntuarioMediator.ChamarEvento); os dados e as respostas vão no próprio evento.
    /// </summary>
    public interface IMediatorEvent
    {
    }
}
