/*
 * A base window that keeps the application's Sistema for subclasses and runs blocking work behind
 * a LoadingForm. Each ExecutarNoLoadingForm call creates a new LoadingForm centred on the calling
 * window. The loading form runs the operation on the calling thread, and the using block disposes
 * it afterwards. An exception thrown by the operation reaches the caller only after the loading
 * window has been hidden.
 */
using System;
using DevExpress.XtraEditors;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Core.Forms
{
    /// <summary>
    /// Base das janelas do sistema: guarda o Sistema da aplicação.
    /// </summary>
    public class FormBase : XtraForm
    {
        /// <summary>
        /// This stays null when the parameterless constructor is used, so subclasses that need it
        /// must use the other constructor.
        /// </summary>
        protected Sistema _Sistema;
        protected DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errProvider = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider();

        public FormBase()
        {
        }

        public FormBase(Sistema sistema)
        {
            _Sistema = sistema;
        }

        protected T ExecutarNoLoadingForm<T>(Func<T> operacao, TipoLoadingEnum tipo = TipoLoadingEnum.Normal)
        {
            using (var loading = new LoadingForm(tipo) { PosicaoInicial = System.Windows.Forms.FormStartPosition.CenterParent })
                return loading.Show(operacao);
        }

        protected void ExecutarNoLoadingForm(Action operacao, TipoLoadingEnum tipo = TipoLoadingEnum.Normal)
        {
            using (var loading = new LoadingForm(tipo) { PosicaoInicial = System.Windows.Forms.FormStartPosition.CenterParent })
                loading.Show(operacao);
        }
    }
}
