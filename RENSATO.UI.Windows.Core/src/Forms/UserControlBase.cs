using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Core.Forms
{
    /// <summary>
    /// Base dos controles do sistema: guarda o Sistema dado no construtor ou em Iniciar.
    /// </summary>
    public class UserControlBase : XtraUserControl
    {
        protected Sistema _Sistema;
        protected System.Windows.Forms.ErrorProvider errProvider = new System.Windows.Forms.ErrorProvider();

        public UserControlBase()
        {
        }

        /// <summary>
        /// Guarda o Sistema sem chamar Iniciar, que as subclasses sobrescrevem e que usa os
        /// componentes criados depois, no InitializeComponent delas.
        /// </summary>
        public UserControlBase(Sistema sistema)
        {
            _Sistema = sistema;
            Iniciado = sistema != null;
        }

        /// <summary>
        /// Os parâmetros da tela passam para os do Sistema, onde o controle os lê
        /// (_Sistema.Parametros.pGetItemDados(...)).
        /// </summary>
        public UserControlBase(Sistema sistema, Parametros parametros)
            : this(sistema)
        {
            if (sistema == null || parametros == null || ReferenceEquals(parametros, sistema.Parametros))
                return;
            foreach (var grupo in parametros)
                foreach (var item in grupo.Value)
                {
                    sistema.Parametros.pRemoveItem(grupo.Key, item.Key);
                    sistema.Parametros.pAddItem(grupo.Key, item.Key, item.Value.Valor);
                }
        }

        /// <summary>
        /// Verdadeiro depois que Iniciar recebeu o Sistema.
        /// </summary>
        public bool Iniciado { get; private set; }

        public virtual void Iniciar(Sistema sistema)
        {
            _Sistema = sistema;
            Iniciado = sistema != null;
        }

        /// <summary>
        /// Executa a ação na thread do controle.
        /// </summary>
        protected void ExecutarInvoke(Action acao)
        {
            if (InvokeRequired)
                Invoke(acao);
            else
                acao();
        }

        protected T ExecutarNoLoadingForm<T>(Func<T> operacao, TipoLoadingEnum tipo = TipoLoadingEnum.Normal)
        {
            using (var loading = new LoadingForm(tipo) { PosicaoInicial = FormStartPosition.CenterParent })
                return loading.Show(operacao);
        }

        protected void ExecutarNoLoadingForm(Action operacao, TipoLoadingEnum tipo = TipoLoadingEnum.Normal)
        {
            using (var loading = new LoadingForm(tipo) { PosicaoInicial = FormStartPosition.CenterParent })
                loading.Show(operacao);
        }
    }
}
