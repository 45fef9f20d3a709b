using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValreNia.Sistema;

namespace wcGmoUserControls
{
    public partial class usrSelecionaFornecedor : Inherited_UserControl
    {
        public event FornecedorSelecionadoEventHandler FornecedorSelecionado;

        public event FornecedorDeselecionadoEventHandler FornecedorDeselecionado;

        /// <summary>
        /// Linha do DataTable que houve a seleção.
        /// </summary>
        private DataRow cDRFornecedor;

        /// <summary>
        /// Flag para indicar se UC tem Fornecedor Selecionado
        /// </summary>
        private bool cTemFornecedorSelecionado = false;

        /// <summary>
        /// Flag para guarda se está na rotina para pesquisar dados na tela e não no Edit.
        /// </summary>
        bool cEstaPesquisando = false;

        /// <summary>
        /// Retornar o valor Selecionado
        /// </summary>
        public DataRow Selecionado
        {
            get { return cDRFornecedor; }
        }

        public bool TemFornecedorSelecionado
        {
            get
            {
                return cTemFornecedorSelecionado;
            }
        }

        public new Sistema Sistema
        {
            get
            {
                return cSis;
            }
            set
            {
                cSis = value;
            }
        }

        /// <summary>
        /// Construtor
        /// </summary>
        public usrSelecionaFornecedor()
        {
            InitializeComponent();
            this.Size = btnFornecedor.Size;
        }


        /// <summary>
        /// Seta o nome do Fornecedor
        /// </summary>
        public void SetaNomeFornecedor()
        {
            btnFornecedor.Text = cDRFornecedor != null ? cDRFornecedor["Fantasia"].ToString() : "";
        }

        #region Métodos Privado

        /// <summary>
        /// Chama a tela de pesquisa do Fornecedor
        /// </summary>
        private void ChamaTelaFornecedor()
        {
            Parametros param = new Parametros();
            param.pAddItemDados("Nome", btnFornecedor.Text);
            param.pAddItemDados("RetornaDados", true); 
            // The form is disposed after the dialog closes, so the returned row must be read
            // inside this block.
            using (frmFornecedor fFornecedor = new frmFornecedor(Sistema, param))
            {
                fFornecedor.ShowDialog();

                if (fFornecedor.DialogResult == DialogResult.OK)
                {
                    if ((fFornecedor.pParametrosRetorno != null))
                    {
                        // Set before SetaNomeFornecedor changes the text, so the edit handler does
                        // not deselect the row just chosen.
                        cEstaPesquisando = true;
                        cTemFornecedorSelecionado = true;
                        cDRFornecedor = (DataRow)fFornecedor.pParametrosRetorno.pGetItemDados("Fornecedor").Valor;
                        SetaNomeFornecedor();
                        // The event fires after the flag, row and text are set, so handlers see
                        // the new supplier in Selecionado.
                        OnFornecedorSelecionado();
                    }
                }
                // Reset on every path out of the dialog, including cancel.
                cEstaPesquisando = false;
            }
        }

        #endregion

        #region Eventos

        private void btnFornecedor_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ChamaTelaFornecedor();
        }

        /// <summary>
        /// Any user edit clears the supplier, and the text if one was selected, firing
        /// FornecedorDeselecionado only when one was selected.
        /// </summary>
        private void btnFornecedor_EditValueChanged(object sender, EventArgs e)
        {
            if (!cEstaPesquisando)
            {
                bool tinhaSelecao = cTemFornecedorSelecionado;
                OnFornecedorDeselecionado();
                cTemFornecedorSelecionado = false;
                cDRFornecedor = null;
                if (tinhaSelecao)
                {
                    SetaNomeFornecedor();
                }
            }
        }

        private void btnFornecedor_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    ChamaTelaFornecedor();
                    break;
            }
        }
        #endregion

        #region Métodos das Fachadas
        protected virtual void OnFornecedorSelecionado()
        {
            if (FornecedorSelecionado != null)
            {
                FornecedorSelecionado();
            }
        }

        protected virtual void OnFornecedorDeselecionado()
        {
            // Relies on being called before cTemFornecedorSelecionado is cleared.
            if (FornecedorDeselecionado != null && cTemFornecedorSelecionado)
            {
                FornecedorDeselecionado();
            }
        }
        #endregion
    }
}
