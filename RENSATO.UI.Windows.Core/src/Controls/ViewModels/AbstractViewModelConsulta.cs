using System;
using System.Collections;
using System.Collections.Generic;
using RENSATO.Entities.Gemed.Base.Enums;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Core.Controls.ViewModels
{
    /// <summary>
    /// Base do view model de consulta: a lista (por filtro de status), o objeto novo, a exclusão e a
    /// restauração de um registro, e o view model de detalhe de um registro.
    /// </summary>
    /// <typeparam name="T">Entidade</typeparam>
    /// <typeparam name="K">Tipo da chave da entidade</typeparam>
    public abstract class AbstractViewModelConsulta<T, K> : IViewModelConsulta where T : class
    {
        protected AbstractViewModelConsulta(Sistema sistema)
        {
            Sistema = sistema;
        }

        public Sistema Sistema { get; private set; }

        public abstract IEnumerable<T> ObterDados(CRUDBaseFiltroStatus StatusFiltro);

        public abstract IEnumerable<T> ObterDados();

        public abstract AbstractViewModelDetalhe<T, K> ObterViewModelDetalhe(T entidade);

        public virtual object CriarObjeto()
        {
            return Activator.CreateInstance(typeof(T));
        }

        public virtual void Excluir(T entidade)
        {
            throw new NotSupportedException("A consulta não permite excluir.");
        }

        public virtual void Restaurar(T entidade)
        {
            throw new NotSupportedException("A consulta não permite restaurar.");
        }

        IEnumerable IViewModelConsulta.ObterDados(CRUDBaseFiltroStatus statusFiltro)
        {
            return ObterDados(statusFiltro);
        }

        IEnumerable IViewModelConsulta.ObterDados()
        {
            return ObterDados();
        }

        IViewModelDetalhe IViewModelConsulta.ObterViewModelDetalhe(object entidade)
        {
            return ObterViewModelDetalhe((T)entidade);
        }

        void IViewModelConsulta.Excluir(object entidade)
        {
            Excluir((T)entidade);
        }

        void IViewModelConsulta.Restaurar(object entidade)
        {
            Restaurar((T)entidade);
        }
    }
}
