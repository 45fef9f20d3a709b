using RENSATO.Entities.Validation.Interface;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Core.Controls.ViewModels
{
    /// <summary>
    /// Base do view model de detalhe: a entidade editada, o modo (inclusão ou alteração) que a
    /// consulta define ao abrir o detalhe, e o caminho de gravação: Validar e, sem erros, Persistir.
    /// </summary>
    /// <typeparam name="T">Entidade</typeparam>
    /// <typeparam name="K">Tipo da chave da entidade</typeparam>
    public abstract class AbstractViewModelDetalhe<T, K> : IViewModelDetalhe where T : class
    {
        protected AbstractViewModelDetalhe(Sistema sistema, T entidade)
        {
            Sistema = sistema;
            Entidade = entidade;
            Modo = ModoDetalhe.Edicao;
        }

        public Sistema Sistema { get; private set; }

        public T Entidade { get; protected set; }

        public ModoDetalhe Modo { get; set; }

        public virtual object ObterEntidade()
        {
            return Entidade;
        }

        public bool IsCriacao()
        {
            return Modo == ModoDetalhe.Criacao;
        }

        public bool IsEdicao()
        {
            return Modo == ModoDetalhe.Edicao;
        }

        public abstract IErrorsDictionary Validar();

        public abstract void Persistir();

        /// <summary>
        /// Valida e, só quando não há erros, persiste. Devolve os erros da validação.
        /// </summary>
        public IErrorsDictionary Salvar()
        {
            IErrorsDictionary erros = Validar();
            if (erros == null || !erros.HasErrors())
                Persistir();
            return erros;
        }
    }
}
