namespace RENSATO.Interop.Interfaces
{
    /// <summary>
    /// Tela que o hospedeiro consulta antes de fechar (InteropUserControl.ValidarFechamento): false impede o fechamento.
    /// </summary>
    public interface IValidacaoFechamento
    {
        bool ValidarFechamento();
    }
}
