using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENSATO.Entities.Validation.Interface;
using RENSATO.UI.Windows.Core.Controls.ViewModels;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.Core.Controls
{
    /// <summary>
    /// Base das telas de detalhe: Salvar valida pelo view model e, sem erros, persiste e fecha a
    /// janela do detalhe; os erros ficam no errProvider (no campo que os tem, ou no Salvar) e são
    /// mostrados numa IPMessageBox. Cancelar pergunta antes a cada PreCancelar.
    /// </summary>
    public class DetalheBaseControl : UserControlBase
    {
        /// <summary>
        /// Chamado antes de cancelar: false mantém a tela aberta.
        /// </summary>
        public delegate bool PreCancelarEventHandler(DetalheBaseControl sender);

        protected SimpleButton btnSalvar;
        protected SimpleButton btnCancelar;
        protected ErrorProvider errProvider;

        public event PreCancelarEventHandler PreCancelar;

        /// <summary>
        /// Depois de gravar sem erros de validação.
        /// </summary>
        public event EventHandler Salvo;

        public event EventHandler Cancelado;

        public DetalheBaseControl()
        {
            btnSalvar = new SimpleButton { Name = "btnSalvar", Text = "Salvar", Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            btnCancelar = new SimpleButton { Name = "btnCancelar", Text = "Cancelar", Size = new Size(75, 23), Anchor = AnchorStyles.Bottom | AnchorStyles.Right };
            errProvider = new ErrorProvider { ContainerControl = this };
            btnSalvar.Click += delegate { Salvar(); };
            btnCancelar.Click += delegate { Cancelar(); };
            Controls.Add(btnSalvar);
            Controls.Add(btnCancelar);
        }

        public DetalheBaseControl(Sistema sistema, IViewModelDetalhe viewModel)
            : this()
        {
            _Sistema = sistema;
            ViewModel = viewModel;
            base.Iniciar(sistema);
        }

        public IViewModelDetalhe ViewModel { get; private set; }

        /// <summary>
        /// Grava pelo view model. Devolve false quando a validação encontrou erros.
        /// </summary>
        public bool Salvar()
        {
            errProvider.Clear();
            IErrorsDictionary erros = ViewModel.Salvar();
            if (erros != null && erros.HasErrors())
            {
                MostrarErros(erros);
                return false;
            }

            Salvo?.Invoke(this, EventArgs.Empty);
            Fechar(DialogResult.OK);
            return true;
        }

        public void Cancelar()
        {
            if (PreCancelar != null)
                foreach (PreCancelarEventHandler handler in PreCancelar.GetInvocationList())
                    if (!handler(this))
                        return;

            errProvider.Clear();
            Cancelado?.Invoke(this, EventArgs.Empty);
            Fechar(DialogResult.Cancel);
        }

        private void MostrarErros(IErrorsDictionary erros)
        {
            foreach (KeyValuePair<string, List<string>> erro in erros)
            {
                Control campo = string.IsNullOrEmpty(erro.Key) ? null : Controls.Find(erro.Key, true).FirstOrDefault();
                Control alvo = campo ?? btnSalvar;
                string atual = errProvider.GetError(alvo);
                string texto = string.Join(Environment.NewLine, erro.Value);
                errProvider.SetError(alvo, string.IsNullOrEmpty(atual) ? texto : atual + Environment.NewLine + texto);
            }

            string titulo = _Sistema?.Sistema?.SistemaNomeAmigavel;
            IPMessageBox.Show(string.IsNullOrEmpty(titulo) ? Resources.MessageBox.Caption : titulo, erros.ToStringLines(), IPMessageBoxIcon.Error);
        }

        private void Fechar(DialogResult resultado)
        {
            Form form = FindForm();
            if (form != null && form.Modal)
                form.DialogResult = resultado;
        }
    }
}
