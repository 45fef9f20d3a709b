namespace wcGmcRelatorios
{
    partial class usrProducaoDiaria
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridContainerAll = new GridContainer();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dteData = new DevExpress.XtraEditors.DateEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.cbeConvenio = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.BarManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.CabecalhoPainel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.ContainerPanel)).BeginInit();
            this.gridContainerAll.ContainerPanel.SuspendLayout();
            this.gridContainerAll.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteData.Properties.VistaTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeConvenio.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridContainerAll
            // 
            this.gridContainerAll.BarManager.AllowCustomization = false;
            this.gridContainerAll.BarManager.AllowQuickCustomization = false;
            this.gridContainerAll.BarManager.AllowShowToolbarsPopup = false;
            this.gridContainerAll.BarManager.Form = this.gridContainerAll;
            this.gridContainerAll.BarManager.MaxItemId = 24;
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
            this.gridContainerAll.Cabecalho.Size = new System.Drawing.Size(391, 25);
            this.gridContainerAll.Cabecalho.TabIndex = 0;
            this.gridContainerAll.Cabecalho.Text = "Relatório de Produção Diária";
            this.gridContainerAll.CabecalhoPainel.Controls.Add(this.gridContainerAll.Cabecalho);
            this.gridContainerAll.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
            this.gridContainerAll.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
            this.gridContainerAll.CabecalhoPainel.Name = "panelCabecalho";
            this.gridContainerAll.CabecalhoPainel.Size = new System.Drawing.Size(395, 29);
            this.gridContainerAll.CabecalhoPainel.TabIndex = 0;
            this.gridContainerAll.CampoChave = "";
            // 
            // gridContainerAll.ContainerPanel
            // 
            this.gridContainerAll.ContainerPanel.Controls.Add(this.labelControl2);
            this.gridContainerAll.ContainerPanel.Controls.Add(this.dteData);
            this.gridContainerAll.ContainerPanel.Controls.Add(this.labelControl1);
            this.gridContainerAll.ContainerPanel.Controls.Add(this.cbeConvenio);
            this.gridContainerAll.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridContainerAll.ContainerPanel.Location = new System.Drawing.Point(0, 29);
            this.gridContainerAll.ContainerPanel.Name = "ContainerPanel";
            this.gridContainerAll.ContainerPanel.Size = new System.Drawing.Size(395, 85);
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
            this.gridContainerAll.Size = new System.Drawing.Size(395, 140);
            this.gridContainerAll.TabIndex = 1;
            // 
            // gridContainerAll.ToolbarConsulta
            // 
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
            this.gridContainerAll.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            this.gridContainerAll.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Personalizado;
            // 
            // gridContainerAll.ToolbarEdicao
            // 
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
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 50);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(27, 13);
            this.labelControl2.TabIndex = 3;
            this.labelControl2.Text = "Data:";
            // 
            // dteData
            // 
            this.dteData.EditValue = null;
            this.dteData.Location = new System.Drawing.Point(67, 47);
            this.dteData.Name = "dteData";
            this.dteData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteData.Properties.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dteData.Size = new System.Drawing.Size(100, 20);
            this.dteData.TabIndex = 2;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 14);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(49, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Convênio:";
            // 
            // cbeConvenio
            // 
            this.cbeConvenio.Location = new System.Drawing.Point(67, 11);
            this.cbeConvenio.Name = "cbeConvenio";
            this.cbeConvenio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbeConvenio.Size = new System.Drawing.Size(203, 20);
            this.cbeConvenio.TabIndex = 0;
            // 
            // usrProducaoDiaria
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridContainerAll);
            this.Name = "usrProducaoDiaria";
            this.Size = new System.Drawing.Size(395, 140);
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.BarManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.CabecalhoPainel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.ContainerPanel)).EndInit();
            this.gridContainerAll.ContainerPanel.ResumeLayout(false);
            this.gridContainerAll.ContainerPanel.PerformLayout();
            this.gridContainerAll.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dteData.Properties.VistaTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbeConvenio.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private GridContainer gridContainerAll;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.DateEdit dteData;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cbeConvenio;
    }
}
