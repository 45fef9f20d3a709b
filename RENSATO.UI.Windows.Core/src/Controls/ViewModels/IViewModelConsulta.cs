using System.Collections;
using RENSATO.Entities.Gemed.Base.Enums;

namespace RENSATO.UI.Windows.Core.Controls.ViewModels
{
    /// <summary>
    /// View model de uma tela de consulta, como a ConsultaBaseControl o usa.
    /// </summary>
    public interface IViewModelConsulta
    {
        IEnumerable ObterDados(CRUDBaseFiltroStatus statusFiltro);
        IEnumerable ObterDados();
        object CriarObjeto();
        IViewModelDetalhe ObterViewModelDetalhe(object entidade);
        void Excluir(object entidade);
        void Restaurar(object entidade);
    }
}
