using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValreNia.Sistema;
using lordaZo.Questionario;

namespace wcGmoUserControls
{
    /// <summary>
    /// Controle para pesquisar o CID de um paciente
    /// </summary>
    public partial class usrSelecionaCID : XtraUserControl
    {
        /// <summary>
        /// Evento que ocorre quando o texto do Edit é alterado.
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Evento que ocorre quando um CID é selecionado
        /// </summary>
        public event CIDSelecionadoEventHandler CIDSelecionado;

        /// <summary>
        /// Evento que ocorre quando alguma CID é desceleionado.
        /// </summary>
        public event CIDDeselecionadoEventHandler CIDDeselecionado;

        /// <summary>
        /// Linha do DataTable que houve a seleção.
        /// </summary>
        private DataRow[] cDRCID;

        /// <summary>
        /// Flag para guarda se está na rotina para pesquisar dados na tela e não no Edit.
        /// </summary>
        bool cEstaPesquisando;

        /// <summary>
        /// Retorna o CID Selecionado.
        /// </summary>
        public DataRow[] Selecionado
        {
            // The array is returned as stored, so callers share it with the control; null when
            // nothing is selected.
            get { return cDRCID; }
        }

        /// <summary>
        /// Retorna se tem CID Selecionado.
        /// </summary>
        public bool TemCIDSelecionado { get; private set; }

        /// <summary>
        /// Retorna o tipo de Resposta possivel.
        /// </summary>
        public string TipoResposta { get; set; }

        /// <summary>
        /// Retorna o Sistema.
        /// </summary>
        public Sistema Sistema { get; set; }

        /// <summary>
        /// Cria uma nova instância de <see cref="usrSelecionaCID"/>
        /// </summary>
        public usrSelecionaCID()
        {
            TipoResposta = string.Empty;
            InitializeComponent();
            this.Size = btnCID.Size;
            this.Anchor = btnCID.Anchor;
        }

        /// <summary>
        /// Cria uma nova instância de <see cref="usrSelecionaCID"/>
        /// </summary>
        /// <param name="pSistema">Sistema</param>
        public usrSelecionaCID(Sistema pSistema) : this()
        {
            this.Sistema = pSistema;
        }

        /// <summary>
        /// Seta o nome da CID
        /// </summary>
        public void SetaNomeCID()
        {
            StringBuilder nomes = new StringBuilder();
            if (cDRCID != null)
            {
                foreach (DataRow dr in cDRCID)
                {
                    // Each row must have CodCid and Doenca columns; for example two rows give
                    // "A00-X;B01-Y".
                    nomes.Append(string.Format("{0}-{1};", dr["CodCid"], dr["Doenca"]));
                }
            }

            btnCID.Text = nomes.ToString().TrimEnd(';');
        }

        /// <summary>
        /// Chama a tela de pesquisa da CID
        /// </summary>
        private void ChamaTelaListaCID()
        {
            Parametros param = new Parametros();
            Parametros paramRetorno = null;

            // An existing selection reopens the list on its first CID; otherwise non-blank typed
            // text is passed as a name filter.
            if (TemCIDSelecionado)
            {
                param.pAddItemDados("IdCid", Selecionado[0]["IdCid"]);
            }
            else if (btnCID.Text.Trim().Length > 0)
            {
                param.pAddItemDados("Nome", btnCID.Text);
            }


            // Throws NullReferenceException if Sistema was never set.
            if (Sistema.ShowFormDialogCS("wcGmoCID.frmListaCID", param, out paramRetorno) == DialogResult.OK)
            {
                if (!paramRetorno.Equals(null))
                {
                    TrataSelecao((DataRow[])paramRetorno.pGetItemDados("CID").Valor);
                }
            }
            cEstaPesquisando = false;
        }

        /// <summary>
        /// Procura na coleção interna do frmListaCID um CID mediante os Ids dos CIDs passados.
        /// Ao selecionar um CID o evento ``CIDSelecionado`` será chamado.
        /// Para pegar o ID do CID selecionado utilize a propriedade ``Selecionado``.
        /// </summary>
        /// <param name="pIdCID">Ids dos CIDs que se quer procurar na coleção interna do frmListaCID.</param>
        public void SelecionaCIDInternamente(int[] pIdCID)
        {
            frmListaCID frmListaCID = new frmListaCID(Sistema, new Parametros());
            // A null result shows a warning instead of throwing, and the current selection is left
            // as it is.
            DataRow[] linhasCID = frmListaCID.PesquisarInternamente(pIdCID);

            if (linhasCID != null)
            {
                TrataSelecao(linhasCID);
            }
            else
            {
                MessageBox.Show(string.Format("Não foi possível encontrar o CID selecionado. IdCID:{0}", pIdCID != null ? string.Join(",", pIdCID) : string.Empty), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Método que trata a seleção dos CIDs.
        /// </summary>
        /// <param name="pSelecionados">Linhas dos CIDs selecionados.</param>
        private void TrataSelecao(System.Data.DataRow[] pSelecionados)
        {
            // The flag keeps the handler for the text change made by SetaNomeCID from clearing the
            // new selection. Note that EditValueChanged and CIDSelecionado fire after cDRCID and
            // the text are updated.
            cEstaPesquisando = true;
            this.TemCIDSelecionado = true;
            cDRCID = pSelecionados;
            SetaNomeCID();
            this.OnCIDEditValueChanged();
            this.OnCIDSelecionado();
            cEstaPesquisando = false;
        }

        #region Eventos

        private void btnCID_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ChamaTelaListaCID();
        }

        private void btnCID_EditValueChanged(object sender, EventArgs e)
        {
            // A user edit clears every selected CID, and the text if a CID was selected, firing
            // CIDDeselecionado only if something was selected.
            if (!cEstaPesquisando)
            {
                bool tinhaSelecao = this.TemCIDSelecionado;
                this.OnCIDEditValueChanged();
                OnCIDDeselecionado();
                this.TemCIDSelecionado = false;
                cDRCID = null;
                if (tinhaSelecao)
                {
                    SetaNomeCID();
                }
            }
        }

        private void btnCID_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    ChamaTelaListaCID();
                    break;
            }
        }

        #endregion

        #region Métodos das Fachadas

        /// <summary>
        /// Método que lança os eventos OnCIDEditValueChanged
        /// </summary>
        protected virtual void OnCIDEditValueChanged()
        {
            if (this.EditValueChanged != null)
            {
                this.EditValueChanged(this.btnCID, new EditValueChangedEventArgs(this.btnCID.Text));
            }
        }

        /// <summary>
        /// Método que lança o evento OnCIDSelecionado
        /// </summary>
        protected virtual void OnCIDSelecionado()
        {
            if (this.CIDSelecionado != null)
            {
                this.CIDSelecionado();
            }
        }

        /// <summary>
        /// Método que lança o evento OnCIDDeselecionado
        /// </summary>
        protected virtual void OnCIDDeselecionado()
        {
            // Checks TemCIDSelecionado, so callers must raise this before clearing the flag, as
            // btnCID_EditValueChanged does.
            if (this.CIDDeselecionado != null && TemCIDSelecionado)
            {
                this.CIDDeselecionado();
            }
        }

        #endregion
    }
}
