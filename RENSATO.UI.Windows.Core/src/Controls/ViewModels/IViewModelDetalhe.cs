using RENSATO.Entities.Validation.Interface;

namespace RENSATO.UI.Windows.Core.Controls.ViewModels
{
    /// <summary>
    /// Se o detalhe inclui um registro novo ou altera um existente.
    /// </summary>
    public enum ModoDetalhe
    {
        Edicao,
        Criacao
    }

    /// <summary>
    /// View model de uma tela de detalhe, como a DetalheBaseControl o usa.
    /// </summary>
    public interface IViewModelDetalhe
    {
        ModoDetalhe Modo { get; set; }
        object ObterEntidade();
        bool IsCriacao();
        bool IsEdicao();
        IErrorsDictionary Validar();
        void Persistir();
        IErrorsDictionary Salvar();
    }
}
