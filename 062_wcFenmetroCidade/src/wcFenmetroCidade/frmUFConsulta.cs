/*
 * Lists the UFs returned by the Cidade web service in a read-only grid and lets the user open, add
 * or delete one. The constructor builds the controls, stores the Sistema and loads the list. Every
 * load, and the reload after a confirmed detail dialog or a successful delete, goes through
 * carregaLista. The edit and delete handlers read the focused row of gridViewConsultaUF and take
 * its "UF" column as the key.
 */
using System;
using ValreNia.Sistema;
using CalleTia;
using System.Windows.Forms;

namespace wcFenmetroCidade
{
    /// <summary>
    /// Pacote            - Cidade 
    /// Classe            - frmUFConsulta
    /// Finalidade        - Classe de Form para pesquisar as UFs
    /// Data de Criação   - 10/02/2009
    /// </summary>  
    public class frmUFConsulta : CalleTia.Inherited_Form
    {
        #region Variaveis Globais
        /// <summary>
        /// Hosts the grid, header and toolbars, and raises the toolbar click events handled below;
        /// carregaLista binds data through its DataSource.
        /// </summary>
        private GridContainer gridContainerConsulta;
        private DevExpress.XtraGrid.GridControl gridConsultaUF;
        /// <summary>
        /// The edit and delete handlers read the focused row from this view.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewConsultaUF;
        private System.ComponentModel.IContainer components = null;
        # endregion

        #region Métodos

        /// <summary>
        /// Função         - frmUFConsulta
        /// Finalidade     - Construtor da Classe
        /// Parâmetros     - pSis - Sistema 
        ///                  pParametros - Parâmetros
        ///                  
        /// Retorno        -
        /// </summary>
        public frmUFConsulta(Sistema pSis, Parametros pParametros)
        {
            // Runs first, because the next steps use the header label and grid container that it
            // creates.
            InitializeComponent();

            cSis = pSis;

            gridContainerConsulta.Cabecalho.Text = "Consultar UFs";

            carregaLista();

        }
        #endregion

        #region Funções Auxiliares
        /// <summary>
        /// Função      - carregaLista
        /// Finalidade  - Carregar a lista inicial
        /// Retorno     -
        /// </summary>
        private void carregaLista()
        {
            // A load failure is thrown, so a failure during construction prevents the form from
            // being created.
            Cidade.Cidade lObjWS = (Cidade.Cidade)cSis.CriarWebService(typeof(Cidade.Cidade));
            Cidade.DTO lDTO = lObjWS.ConsultaUF(cSis.SessaoInfoGerar());
            if (lDTO.DeuErro) throw new Exception(lDTO.Mensagem);
            // The returned DataSet must hold a table named "UF". The edit and delete
            // handlers read the "UF" column of the bound rows as the key.
            gridContainerConsulta.DataSource = lDTO.DataSet.Tables["UF"];
            // Runs on every load, including each reload after a dialog or a delete.
            gridContainerConsulta.ChecarPermissoes(cSis, "wcFenmetroCidade.frmUFConsulta");
        }

        /// <summary>
        /// Função      - lChamaDetalhe
        /// Finalidade  - Chamar Detalhe
        /// Parâmetros  - pChave Chave para o detalhe
        /// Retorno     -
        /// </summary>
        private void lChamaDetalhe(string pChave)
        {
            Parametros lParametros = new Parametros();
            // Both branches add the "UF" item, so the detail form always receives that key; an
            // empty value is what Novo sends.
            if (pChave.Length > 0) lParametros.pAddItemDados("UF", pChave);
            else lParametros.pAddItemDados("UF", "");

            // The list is reloaded only when the detail dialog returns OK, so a cancelled dialog
            // leaves the grid as it was.
            if (cSis.ShowFormDialogCS("wcFenmetroCidade.frmUFDetalhe", lParametros) == DialogResult.OK) carregaLista();
        }

        #endregion

        #region Eventos
        /// <summary>
        /// Evento      - gridContainerConsulta_ToolbarConsultaItemEditarClick
        /// Finalidade  - Clicar no botão Editar
        /// Parâmetros  - sender Objeto que disparou o evendo
        ///             - e Eventargs
        /// Retorno     -
        /// </summary>
        private void gridContainerConsulta_ToolbarConsultaItemEditarClick(object sender, ToolBarConsultaSelectedRow e)
        {
            // Negative handles are skipped, so nothing opens when no data row is focused.
            int lLinhaSelecionada = gridViewConsultaUF.FocusedRowHandle;
            if (lLinhaSelecionada > -1)
            {
                // The cast holds because the grid is bound to a DataTable, whose rows surface as
                // DataRowView.
                System.Data.DataRowView lRowSelecionada = (System.Data.DataRowView)gridViewConsultaUF.GetRow(lLinhaSelecionada);
                lChamaDetalhe(lRowSelecionada["UF"].ToString());
            }
        }

        /// <summary>
        /// Evento      - gridContainerConsulta_ToolbarConsultaItemExcluirClick
        /// Finalidade  - Clicar no botão Excluir
        /// Parâmetros  - sender Objeto que disparou o evendo
        ///             - e Eventargs
        /// Retorno     - 
        /// </summary>
        private void gridContainerConsulta_ToolbarConsultaItemExcluirClick(object sender, ToolBarConsultaSelectedRow e)
        {
            int lLinhaSelecionada = gridViewConsultaUF.FocusedRowHandle;
            if (lLinhaSelecionada > -1)
            {
                System.Data.DataRowView lRowSelecionada = (System.Data.DataRowView)gridViewConsultaUF.GetRow(lLinhaSelecionada);
                // Nothing is deleted unless the user answers Yes.
                if (MessageBox.Show("Tem certeza que quer excluir este UF?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Cidade.Cidade lObjWS = (Cidade.Cidade)cSis.CriarWebService(typeof(Cidade.Cidade));
                    Cidade.DTO lDTO = lObjWS.ExcluiUF(cSis.SessaoInfoGerar(), lRowSelecionada["UF"].ToString());
                    // Unlike carregaLista, a service error here is shown to the user and not
                    // thrown, and the grid is not reloaded.
                    if (lDTO.DeuErro)
                    {
                        MessageBox.Show(lDTO.Mensagem, cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else carregaLista();
                }
            }
        }

        /// <summary>
        /// Evento      - gridContainerConsulta_ToolbarConsultaItemFecharClick
        /// Finalidade  - Clicar no botão Fechar
        /// Parâmetros  - sender Objeto que disparou o evendo
        ///             - e Eventargs
        /// Retorno     -
        /// </summary>
        private void gridContainerConsulta_ToolbarConsultaItemFecharClick(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Evento      - gridContainerConsulta_ToolbarConsultaItemNovoClick
        /// Finalidade  - Clicar no botão Novo
        /// Parâmetros  - sender Objeto que disparou o evendo
        ///             - e Eventargs
        /// Retorno     - 
        /// </summary>
        private void gridContainerConsulta_ToolbarConsultaItemNovoClick(object sender, EventArgs e)
        {
            // The empty key is what lChamaDetalhe passes on for a new record.
            lChamaDetalhe("");
        }
        #endregion

        #region Designer
        protected override void Dispose(bool disposing)
        {
            // components stays null unless something assigns it, so only the base dispose runs in
            // that case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The Novo, Editar and Excluir toolbar items start with visibility Never, while Fechar and
        /// the options items start visible; all four handlers are attached at the end of the
        /// container setup.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridContainerConsulta = new GridContainer();
            this.gridConsultaUF = new DevExpress.XtraGrid.GridControl();
            this.gridViewConsultaUF = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsulta.BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsulta.CabecalhoPainel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsulta.ContainerPanel)).BeginInit();
            this.gridContainerConsulta.ContainerPanel.SuspendLayout();
            this.gridContainerConsulta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaUF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConsultaUF)).BeginInit();
            this.SuspendLayout();
            // 
            // gridContainerConsulta
            // 
            this.gridContainerConsulta.BarManager.AllowCustomization = false;
            this.gridContainerConsulta.BarManager.AllowQuickCustomization = false;
            this.gridContainerConsulta.BarManager.AllowShowToolbarsPopup = false;
            this.gridContainerConsulta.BarManager.Form = this.gridContainerConsulta;
            this.gridContainerConsulta.BarManager.MaxItemId = 20;
            this.gridContainerConsulta.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.gridContainerConsulta.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridContainerConsulta.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gridContainerConsulta.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridContainerConsulta.Cabecalho.AutoEllipsis = true;
            this.gridContainerConsulta.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.gridContainerConsulta.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerConsulta.Cabecalho.Location = new System.Drawing.Point(2, 2);
            this.gridContainerConsulta.Cabecalho.Name = "lblCabecalho";
            this.gridContainerConsulta.Cabecalho.Size = new System.Drawing.Size(388, 25);
            this.gridContainerConsulta.Cabecalho.TabIndex = 0;
            this.gridContainerConsulta.Cabecalho.Text = "Cabeçalho";
            this.gridContainerConsulta.CabecalhoPainel.Controls.Add(this.gridContainerConsulta.Cabecalho);
            this.gridContainerConsulta.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridContainerConsulta.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
            this.gridContainerConsulta.CabecalhoPainel.Name = "panelCabecalho";
            this.gridContainerConsulta.CabecalhoPainel.Size = new System.Drawing.Size(392, 29);
            this.gridContainerConsulta.CabecalhoPainel.TabIndex = 0;
            this.gridContainerConsulta.CampoChave = "";
            this.gridContainerConsulta.ContainerPanel.Controls.Add(this.gridConsultaUF);
            this.gridContainerConsulta.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerConsulta.ContainerPanel.Location = new System.Drawing.Point(0, 29);
            this.gridContainerConsulta.ContainerPanel.Name = "ContainerPanel";
            this.gridContainerConsulta.ContainerPanel.Size = new System.Drawing.Size(392, 308);
            this.gridContainerConsulta.ContainerPanel.TabIndex = 1;
            this.gridContainerConsulta.DataSource = null;
            this.gridContainerConsulta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerConsulta.ExcluidosAtivo = "A";
            this.gridContainerConsulta.ExcluidosAutoFiltrar = false;
            this.gridContainerConsulta.ExcluidosCampo = "Status";
            this.gridContainerConsulta.ExcluidosInativo = "I";
            this.gridContainerConsulta.GerarClickConsultaEditarMesmoSemRowSelected = false;
            this.gridContainerConsulta.Location = new System.Drawing.Point(0, 0);
            this.gridContainerConsulta.Name = "gridContainerConsulta";
            this.gridContainerConsulta.NomeProcesso = null;
            this.gridContainerConsulta.Sistema = null;
            this.gridContainerConsulta.Size = new System.Drawing.Size(392, 366);
            this.gridContainerConsulta.TabIndex = 2;
            this.gridContainerConsulta.ToolbarConsulta.BarName = "GridControlsConsulta";
            this.gridContainerConsulta.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerConsulta.ToolbarConsulta.DockCol = 0;
            this.gridContainerConsulta.ToolbarConsulta.DockRow = 0;
            this.gridContainerConsulta.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerConsulta.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerConsulta.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
            this.gridContainerConsulta.ToolbarConsulta.OptionsBar.UseWholeRow = true;
            this.gridContainerConsulta.ToolbarConsulta.Text = "Controles do Grid para Consulta";
            this.gridContainerConsulta.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerConsulta.ToolbarConsultaItemCancelarCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemCancelarEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarConsultaItemEditarCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemEditarEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarConsultaItemExcluirCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemExcluirEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerConsulta.ToolbarConsultaItemFecharCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemFecharEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarConsultaItemNovoCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemNovoEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarConsultaItemOpcoesCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemOpcoesEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarConsultaItemRestaurarCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemRestaurarEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarConsultaItemSalvarCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemSalvarEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            this.gridContainerConsulta.ToolbarConsultaItemSelecionarCaption = "";
            this.gridContainerConsulta.ToolbarConsultaItemSelecionarEnabled = true;
            this.gridContainerConsulta.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Cadastro;
            this.gridContainerConsulta.ToolbarEdicao.BarName = "Custom 3";
            this.gridContainerConsulta.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerConsulta.ToolbarEdicao.DockCol = 0;
            this.gridContainerConsulta.ToolbarEdicao.DockRow = 1;
            this.gridContainerConsulta.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerConsulta.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
            this.gridContainerConsulta.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerConsulta.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
            this.gridContainerConsulta.ToolbarEdicao.OptionsBar.UseWholeRow = true;
            this.gridContainerConsulta.ToolbarEdicao.Text = "Custom 3";
            this.gridContainerConsulta.ToolbarEdicao.Visible = false;
            this.gridContainerConsulta.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarEdicaoItemCancelarCaption = "";
            this.gridContainerConsulta.ToolbarEdicaoItemCancelarEnabled = true;
            this.gridContainerConsulta.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarEdicaoItemConfirmarCaption = "";
            this.gridContainerConsulta.ToolbarEdicaoItemConfirmarEnabled = true;
            this.gridContainerConsulta.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarEdicaoItemEditarCaption = "";
            this.gridContainerConsulta.ToolbarEdicaoItemEditarEnabled = true;
            this.gridContainerConsulta.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarEdicaoItemExcluirCaption = "";
            this.gridContainerConsulta.ToolbarEdicaoItemExcluirEnabled = true;
            this.gridContainerConsulta.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarEdicaoItemNovoCaption = "";
            this.gridContainerConsulta.ToolbarEdicaoItemNovoEnabled = true;
            this.gridContainerConsulta.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarEdicaoItemSalvarCaption = "";
            this.gridContainerConsulta.ToolbarEdicaoItemSalvarEnabled = true;
            this.gridContainerConsulta.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolBarManagerDesativarCaptions = true;
            this.gridContainerConsulta.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
            this.gridContainerConsulta.ToolbarOpcoesFiltrarEnabled = true;
            this.gridContainerConsulta.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
            this.gridContainerConsulta.ToolbarOpcoesMostrarExcluidosEnabled = true;
            this.gridContainerConsulta.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerConsulta.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
            this.gridContainerConsulta.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
            this.gridContainerConsulta.ToolbarOpcoesVisualizarImpressaoEnabled = true;
            this.gridContainerConsulta.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerConsulta.ToolbarConsultaItemFecharClick += new GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainerConsulta_ToolbarConsultaItemFecharClick);
            this.gridContainerConsulta.ToolbarConsultaItemNovoClick += new GridContainer.ToolbarConsultaItemNovoClickEventHandler(this.gridContainerConsulta_ToolbarConsultaItemNovoClick);
            this.gridContainerConsulta.ToolbarConsultaItemEditarClick += new GridContainer.ToolbarConsultaItemEditarClickEventHandler(this.gridContainerConsulta_ToolbarConsultaItemEditarClick);
            this.gridContainerConsulta.ToolbarConsultaItemExcluirClick += new GridContainer.ToolbarConsultaItemExcluirClickEventHandler(this.gridContainerConsulta_ToolbarConsultaItemExcluirClick);
            // 
            // gridConsultaUF
            // 
            this.gridConsultaUF.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridConsultaUF.Location = new System.Drawing.Point(2, 2);
            this.gridConsultaUF.MainView = this.gridViewConsultaUF;
            this.gridConsultaUF.Name = "gridConsultaUF";
            this.gridConsultaUF.Size = new System.Drawing.Size(388, 304);
            this.gridConsultaUF.TabIndex = 0;
            this.gridConsultaUF.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConsultaUF});
            // 
            // gridViewConsultaUF
            // 
            this.gridViewConsultaUF.GridControl = this.gridConsultaUF;
            this.gridViewConsultaUF.Name = "gridViewConsultaUF";
            this.gridViewConsultaUF.OptionsBehavior.Editable = false;
            this.gridViewConsultaUF.OptionsView.ShowGroupPanel = false;
            // 
            // frmUFConsulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(392, 366);
            this.Controls.Add(this.gridContainerConsulta);
            this.Name = "frmUFConsulta";
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsulta.BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsulta.CabecalhoPainel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerConsulta.ContainerPanel)).EndInit();
            this.gridContainerConsulta.ContainerPanel.ResumeLayout(false);
            this.gridContainerConsulta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridConsultaUF)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewConsultaUF)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
