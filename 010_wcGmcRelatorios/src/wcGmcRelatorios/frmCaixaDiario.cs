/*
 * Shows a small form where the user picks a period (start and end dates) for the daily cash
 * report. The constructor builds the designer layout, sets both dates to today and adds a "Gerar
 * Relatório" button to the grid container's bottom toolbar. The toolbar's Fechar item is wired to
 * close the form. lValidarCampos is public, so a caller can check that both dates are filled
 * before using them.
 */
#region Assemblies
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
#endregion

using ValreNia.Sistema;

using wcGmcRelTemplate;
using CalleTia;
using Inherited;

using lbSistema;



using RENSATO.Entities.Gemed;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraBars;

namespace wcGmcRelatorios
{
    /// <summary>
    /// Class <c>frmCaixaDiario</c> exibe os parâmetros (período) do relatório CaixaDiario.
    /// </summary>
    public class frmCaixaDiario : Inherited.Inherited_Form
    {
        private System.ComponentModel.IContainer components;
        private GridContainer gridContainerAll;
        private DevExpress.XtraEditors.GroupControl groupData;
        private DevExpress.XtraEditors.DateEdit dateFim;
        private DevExpress.XtraEditors.LabelControl lblFim;
        private DevExpress.XtraEditors.DateEdit dateInicio;
        private DevExpress.XtraEditors.LabelControl lblInicio;

        /// <summary>
        /// Construtor.
        /// </summary>
        public frmCaixaDiario(ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pParametros)
        {
            // This has to run first: the date editors and gridContainerAll are created here, and
            // the two lines that follow would hit null fields without it.
            InitializeComponent();

            this.cSis = pSis;

            //Data atual.
            this.dateInicio.Text = DateTime.Today.ToShortDateString();
            // Both fields start as the same day, so the default period covers only today until the
            // user edits it; the text follows the current culture's short date format.
            this.dateFim.Text = DateTime.Today.ToShortDateString();

            // This needs the toolbar that InitializeComponent built on gridContainerAll.
            this.lCriarButtonsGridContainer();
        }

        /// <summary>
        /// <para>Título: Criar Buttons do GridContainer do Relatório</para>
        /// <para>Descrição: Criar Buttons do GridContainer do Relatório</para>
        /// <para>Criação: 21/12/2014</para>
        /// </summary>
        private void lCriarButtonsGridContainer()
        {
            //Criar Buttons.
            BarButtonItem barButtonGerarRelatorio = new BarButtonItem();
            barButtonGerarRelatorio.Name = "barButtonGerarRelatorio";
            barButtonGerarRelatorio.Caption = "Gerar Relatório";
            barButtonGerarRelatorio.ImageIndex = 9;
            barButtonGerarRelatorio.Alignment = BarItemLinkAlignment.Right;
            barButtonGerarRelatorio.PaintStyle = BarItemPaintStyle.CaptionGlyph;
            barButtonGerarRelatorio.ItemClick += new ItemClickEventHandler(barButtonGerarRelatorio_ItemClick);
            // The button is right-aligned on the report-style query toolbar, next to Fechar, which
            // is the only built-in query item the designer leaves visible.
            this.gridContainerAll.ToolbarConsulta.AddItem(barButtonGerarRelatorio);
        }

        /// <summary>
        /// <para>Título: Evento Click do Button.</para>
        /// <para>Descrição: Evento Click do Button.</para>
        /// <para>Criação: 21/12/2014</para>
        /// </summary>
        private void barButtonGerarRelatorio_ItemClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// <para>Título: Gerar o "ToolbarConsultaItemFecharClick"</para>
        /// <para>Descrição: Gerar o "ToolbarConsultaItemFecharClick".</para>
        /// <para>Criação: 30/03/2010</para>
        /// </summary>
        private void gridContainerAll_ToolbarConsultaItemFecharClick(object sender, EventArgs e)
        {
            // This handler is subscribed to ToolbarConsultaItemFecharClick near the end of the
            // gridContainerAll setup in InitializeComponent.
            this.Close();
        }

        /// <summary>
        /// <para>Título: Verificar preenchimento dos Campos.</para>
        /// <para>Descrição: Verificar preenchimento dos Campos.</para>
        /// <para>Criação: 17/08/2010</para>
        /// </summary>
        public bool lValidarCampos()
        {
            bool lRetorno = true;

            //Codigo de inicializacao de campos
            pMensagemClearAll();

            // Both fields are checked with no early return, so each empty field gets its own
            // pMensagem warning. The method returns false if either one is empty.
            if (this.dateInicio.Text.Equals(""))
            {
                pMensagem("O campo deve ser preenchido.", this.dateInicio, "Warning");
                lRetorno = false;
            }

            if (this.dateFim.Text.Equals(""))
            {
                pMensagem("O campo deve ser preenchido.", this.dateFim, "Warning");
                lRetorno = false;
            }

            return lRetorno;
        }

        protected override void Dispose(bool disposing)
        {
            // This is the standard dispose pattern. The designer container is released only on an
            // explicit Dispose, never from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This is designer-generated layout. Every BeginInit and SuspendLayout at the top is
        /// matched by an EndInit or ResumeLayout at the bottom, so edits must keep those pairs
        /// intact. All query-toolbar items except Fechar are set to Never, and the editing toolbar
        /// is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridContainerAll = new GridContainer();
            this.groupData = new DevExpress.XtraEditors.GroupControl();
            this.dateFim = new DevExpress.XtraEditors.DateEdit();
            this.lblFim = new DevExpress.XtraEditors.LabelControl();
            this.dateInicio = new DevExpress.XtraEditors.DateEdit();
            this.lblInicio = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.CabecalhoPainel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.ContainerPanel)).BeginInit();
            this.gridContainerAll.ContainerPanel.SuspendLayout();
            this.gridContainerAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).BeginInit();
            this.groupData.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateFim.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFim.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInicio.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInicio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridContainerAll
            // 
            this.gridContainerAll.BarManager.AllowCustomization = false;
            this.gridContainerAll.BarManager.AllowQuickCustomization = false;
            this.gridContainerAll.BarManager.AllowShowToolbarsPopup = false;
            this.gridContainerAll.BarManager.Form = this.gridContainerAll;
            this.gridContainerAll.BarManager.MaxItemId = 25;
            this.gridContainerAll.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
            this.gridContainerAll.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
            this.gridContainerAll.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
            this.gridContainerAll.Cabecalho.Appearance.Options.UseBackColor = true;
            this.gridContainerAll.Cabecalho.Appearance.Options.UseFont = true;
            this.gridContainerAll.Cabecalho.Appearance.Options.UseForeColor = true;
            this.gridContainerAll.Cabecalho.Appearance.Options.UseTextOptions = true;
            this.gridContainerAll.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridContainerAll.Cabecalho.AutoEllipsis = true;
            this.gridContainerAll.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.gridContainerAll.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerAll.Cabecalho.Location = new System.Drawing.Point(2, 2);
            this.gridContainerAll.Cabecalho.Name = "lblCabecalho";
            this.gridContainerAll.Cabecalho.Size = new System.Drawing.Size(275, 25);
            this.gridContainerAll.Cabecalho.TabIndex = 0;
            this.gridContainerAll.Cabecalho.Text = "Caixa Diário";
            this.gridContainerAll.CabecalhoPainel.Controls.Add(this.gridContainerAll.Cabecalho);
            this.gridContainerAll.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridContainerAll.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
            this.gridContainerAll.CabecalhoPainel.Name = "panelCabecalho";
            this.gridContainerAll.CabecalhoPainel.Size = new System.Drawing.Size(279, 29);
            this.gridContainerAll.CabecalhoPainel.TabIndex = 0;
            this.gridContainerAll.CampoChave = "";
            this.gridContainerAll.ContainerPanel.Controls.Add(this.groupData);
            this.gridContainerAll.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerAll.ContainerPanel.Location = new System.Drawing.Point(0, 29);
            this.gridContainerAll.ContainerPanel.Name = "ContainerPanel";
            this.gridContainerAll.ContainerPanel.Size = new System.Drawing.Size(279, 83);
            this.gridContainerAll.ContainerPanel.TabIndex = 1;
            this.gridContainerAll.DataSource = null;
            this.gridContainerAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerAll.ExcluidosAtivo = "A";
            this.gridContainerAll.ExcluidosAutoFiltrar = false;
            this.gridContainerAll.ExcluidosCampo = "Status";
            this.gridContainerAll.ExcluidosInativo = "I";
            this.gridContainerAll.GerarClickConsultaEditarMesmoSemRowSelected = false;
            this.gridContainerAll.Location = new System.Drawing.Point(0, 0);
            this.gridContainerAll.Name = "gridContainerAll";
            this.gridContainerAll.NomeProcesso = null;
            this.gridContainerAll.Sistema = null;
            this.gridContainerAll.Size = new System.Drawing.Size(279, 138);
            this.gridContainerAll.TabIndex = 0;
            this.gridContainerAll.ToolbarConsulta.BarName = "GridControlsConsulta";
            this.gridContainerAll.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerAll.ToolbarConsulta.DockCol = 0;
            this.gridContainerAll.ToolbarConsulta.DockRow = 0;
            this.gridContainerAll.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerAll.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerAll.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
            this.gridContainerAll.ToolbarConsulta.OptionsBar.UseWholeRow = true;
            this.gridContainerAll.ToolbarConsulta.Text = "Controles do Grid para Consulta";
            this.gridContainerAll.ToolbarConsultaItemCancelarCaption = "Cancelar";
            this.gridContainerAll.ToolbarConsultaItemCancelarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemEditarCaption = "Editar";
            this.gridContainerAll.ToolbarConsultaItemEditarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemExcluirCaption = "Excluir";
            this.gridContainerAll.ToolbarConsultaItemExcluirEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemFecharCaption = "Fechar";
            this.gridContainerAll.ToolbarConsultaItemFecharEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarConsultaItemNovoCaption = "Novo";
            this.gridContainerAll.ToolbarConsultaItemNovoEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemOpcoesCaption = "Opções";
            this.gridContainerAll.ToolbarConsultaItemOpcoesEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemRestaurarCaption = "Restaurar";
            this.gridContainerAll.ToolbarConsultaItemRestaurarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaItemSelecionarCaption = "Selecionar";
            this.gridContainerAll.ToolbarConsultaItemSelecionarEnabled = true;
            this.gridContainerAll.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.gridContainerAll.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Relatorio;
            this.gridContainerAll.ToolbarEdicao.BarName = "Custom 3";
            this.gridContainerAll.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.gridContainerAll.ToolbarEdicao.DockCol = 0;
            this.gridContainerAll.ToolbarEdicao.DockRow = 1;
            this.gridContainerAll.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.gridContainerAll.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
            this.gridContainerAll.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
            this.gridContainerAll.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
            this.gridContainerAll.ToolbarEdicao.OptionsBar.UseWholeRow = true;
            this.gridContainerAll.ToolbarEdicao.Text = "Custom 3";
            this.gridContainerAll.ToolbarEdicao.Visible = false;
            this.gridContainerAll.ToolbarEdicaoItemCancelarCaption = "Cancelar";
            this.gridContainerAll.ToolbarEdicaoItemCancelarEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemConfirmarCaption = "Confirmar";
            this.gridContainerAll.ToolbarEdicaoItemConfirmarEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemEditarCaption = "Editar";
            this.gridContainerAll.ToolbarEdicaoItemEditarEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemExcluirCaption = "Excluir";
            this.gridContainerAll.ToolbarEdicaoItemExcluirEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemNovoCaption = "Novo";
            this.gridContainerAll.ToolbarEdicaoItemNovoEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarEdicaoItemSalvarCaption = "Salvar";
            this.gridContainerAll.ToolbarEdicaoItemSalvarEnabled = true;
            this.gridContainerAll.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolBarManagerDesativarCaptions = false;
            this.gridContainerAll.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
            this.gridContainerAll.ToolbarOpcoesFiltrarEnabled = true;
            this.gridContainerAll.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
            this.gridContainerAll.ToolbarOpcoesMostrarExcluidosEnabled = true;
            this.gridContainerAll.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
            this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoEnabled = true;
            this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            this.gridContainerAll.ToolbarConsultaItemFecharClick += new GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainerAll_ToolbarConsultaItemFecharClick);
            // 
            // groupData
            // 
            this.groupData.Controls.Add(this.dateFim);
            this.groupData.Controls.Add(this.lblFim);
            this.groupData.Controls.Add(this.dateInicio);
            this.groupData.Controls.Add(this.lblInicio);
            this.groupData.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupData.Location = new System.Drawing.Point(2, 2);
            this.groupData.Name = "groupData";
            this.groupData.Size = new System.Drawing.Size(275, 78);
            this.groupData.TabIndex = 1;
            this.groupData.Text = "Informe o Período:";
            // 
            // dateFim
            // 
            this.dateFim.EditValue = null;
            this.dateFim.Location = new System.Drawing.Point(185, 36);
            this.dateFim.Name = "dateFim";
            this.dateFim.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateFim.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateFim.Size = new System.Drawing.Size(80, 20);
            this.dateFim.TabIndex = 3;
            // 
            // lblFim
            // 
            this.lblFim.Location = new System.Drawing.Point(159, 39);
            this.lblFim.Name = "lblFim";
            this.lblFim.Size = new System.Drawing.Size(20, 13);
            this.lblFim.TabIndex = 2;
            this.lblFim.Text = "Fim:";
            // 
            // dateInicio
            // 
            this.dateInicio.EditValue = null;
            this.dateInicio.Location = new System.Drawing.Point(45, 36);
            this.dateInicio.Name = "dateInicio";
            this.dateInicio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateInicio.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateInicio.Size = new System.Drawing.Size(80, 20);
            this.dateInicio.TabIndex = 1;
            // 
            // lblInicio
            // 
            this.lblInicio.Location = new System.Drawing.Point(10, 39);
            this.lblInicio.Name = "lblInicio";
            this.lblInicio.Size = new System.Drawing.Size(29, 13);
            this.lblInicio.TabIndex = 0;
            this.lblInicio.Text = "Início:";
            // 
            // frmCaixaDiario
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(279, 138);
            this.Controls.Add(this.gridContainerAll);
            this.Name = "frmCaixaDiario";
            ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.CabecalhoPainel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.ContainerPanel)).EndInit();
            this.gridContainerAll.ContainerPanel.ResumeLayout(false);
            this.gridContainerAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupData)).EndInit();
            this.groupData.ResumeLayout(false);
            this.groupData.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateFim.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateFim.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInicio.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateInicio.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
