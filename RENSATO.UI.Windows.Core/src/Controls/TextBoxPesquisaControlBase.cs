using System;
using System.Drawing;
using System.Windows.Forms;
using RENSATO.UI.Windows.Core.Forms;

namespace RENSATO.UI.Windows.Core.Controls
{
    /// <summary>
    /// Caixa de pesquisa de uma entidade: o texto digitado vai para SetarTexto ao sair da caixa, o
    /// botão chama Pesquisar. A subclasse põe o resultado em ObjetoSelecionado entre BeginUpdate e
    /// EndUpdate; a caixa passa a mostrar a descrição do objeto e ObjetoSelecionadoAlterado é avisado
    /// uma vez, no EndUpdate.
    /// </summary>
    public class TextBoxPesquisaControlBase<T, K> : UserControlBase where T : class
    {
        private readonly TextBox txtPesquisa;
        private readonly Button btnPesquisar;
        private T _objetoSelecionado;
        private int _atualizando;
        private bool _alterado;

        public event EventHandler ObjetoSelecionadoAlterado;

        public TextBoxPesquisaControlBase()
        {
            txtPesquisa = new TextBox { Name = "txtPesquisa", Dock = DockStyle.Fill };
            btnPesquisar = new Button { Name = "btnPesquisar", Text = "...", Dock = DockStyle.Right, Width = 28 };
            btnPesquisar.Click += delegate { Pesquisar(); };
            txtPesquisa.Leave += delegate
            {
                if (txtPesquisa.Modified)
                {
                    txtPesquisa.Modified = false;
                    if (string.IsNullOrWhiteSpace(txtPesquisa.Text))
                        ObjetoSelecionado = null;
                    else
                        SetarTexto(txtPesquisa.Text);
                }
            };
            Controls.Add(txtPesquisa);
            Controls.Add(btnPesquisar);
            Size = new Size(200, 21);
        }

        /// <summary>
        /// Texto digitado pelo usuário.
        /// </summary>
        public string TextoInformado
        {
            get { return txtPesquisa.Text; }
        }

        public T ObjetoSelecionado
        {
            get { return _objetoSelecionado; }
            set
            {
                _objetoSelecionado = value;
                txtPesquisa.Text = ObterDescricao(value);
                txtPesquisa.Modified = false;
                _alterado = true;
                if (_atualizando == 0)
                    AvisarAlteracao();
            }
        }

        public void BeginUpdate()
        {
            _atualizando++;
        }

        public void EndUpdate()
        {
            if (_atualizando > 0 && --_atualizando == 0 && _alterado)
            {
                // A subclasse pode preencher o objeto depois de atribuí-lo: a caixa mostra-o como ficou.
                txtPesquisa.Text = ObterDescricao(_objetoSelecionado);
                txtPesquisa.Modified = false;
                AvisarAlteracao();
            }
        }

        public virtual DialogResult Pesquisar()
        {
            return DialogResult.Cancel;
        }

        public virtual bool Carregar(K id)
        {
            return false;
        }

        public virtual void SetarTexto(string texto)
        {
        }

        /// <summary>
        /// Texto mostrado para o objeto: a sua Descricao ou Nome, se tiver.
        /// </summary>
        protected virtual string ObterDescricao(T objeto)
        {
            if (objeto == null)
                return "";
            var propriedade = typeof(T).GetProperty("Descricao") ?? typeof(T).GetProperty("Nome");
            return Convert.ToString(propriedade != null ? propriedade.GetValue(objeto) : objeto);
        }

        private void AvisarAlteracao()
        {
            _alterado = false;
            ObjetoSelecionadoAlterado?.Invoke(this, EventArgs.Empty);
        }
    }
}
