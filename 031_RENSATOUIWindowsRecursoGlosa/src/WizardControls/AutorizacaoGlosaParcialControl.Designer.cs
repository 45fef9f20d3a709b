namespace RENSATO.UI.Windows.RecursoGlosa.WizardControls
{
    partial class AutorizacaoGlosaParcialControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutorizacaoGlosaParcialControl));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridViewAutorizacaoGlosaParcial = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDataRealizaco = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTabela = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodProcedimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodGlosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJustificativa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcluir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoExcluir = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridAutorizacao = new DevExpress.XtraGrid.GridControl();
            this.gridViewGlosasRestantes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValorRestante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExcluirRestante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoExcluirRestante = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridViewAutorizacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colGuiaOperadora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoNrGuiaOperadora = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlGlosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlLiquido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncluir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoIncluir = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutorizacaoGlosaParcial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoExcluir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutorizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGlosasRestantes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoExcluirRestante)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutorizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoNrGuiaOperadora)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoIncluir)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewAutorizacaoGlosaParcial
            // 
            this.gridViewAutorizacaoGlosaParcial.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDataRealizaco,
            this.colTabela,
            this.colCodProcedimento,
            this.colDescricao,
            this.colCodGlosa,
            this.colValor,
            this.colJustificativa,
            this.colExcluir});
            this.gridViewAutorizacaoGlosaParcial.GridControl = this.gridAutorizacao;
            this.gridViewAutorizacaoGlosaParcial.Name = "gridViewAutorizacaoGlosaParcial";
            this.gridViewAutorizacaoGlosaParcial.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAutorizacaoGlosaParcial.OptionsView.ShowGroupPanel = false;
            // 
            // colDataRealizaco
            // 
            this.colDataRealizaco.Caption = "Data Realização";
            this.colDataRealizaco.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDataRealizaco.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataRealizaco.FieldName = "DataRealizacao";
            this.colDataRealizaco.Name = "colDataRealizaco";
            this.colDataRealizaco.OptionsColumn.AllowEdit = false;
            this.colDataRealizaco.Visible = true;
            this.colDataRealizaco.VisibleIndex = 0;
            // 
            // colTabela
            // 
            this.colTabela.Caption = "Tabela";
            this.colTabela.FieldName = "Tabela";
            this.colTabela.Name = "colTabela";
            this.colTabela.OptionsColumn.AllowEdit = false;
            this.colTabela.OptionsColumn.ReadOnly = true;
            this.colTabela.Visible = true;
            this.colTabela.VisibleIndex = 1;
            // 
            // colCodProcedimento
            // 
            this.colCodProcedimento.Caption = "Procedimento";
            this.colCodProcedimento.FieldName = "Codigo";
            this.colCodProcedimento.Name = "colCodProcedimento";
            this.colCodProcedimento.OptionsColumn.AllowEdit = false;
            this.colCodProcedimento.OptionsColumn.ReadOnly = true;
            this.colCodProcedimento.Visible = true;
            this.colCodProcedimento.VisibleIndex = 2;
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.OptionsColumn.AllowEdit = false;
            this.colDescricao.OptionsColumn.ReadOnly = true;
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 3;
            // 
            // colCodGlosa
            // 
            this.colCodGlosa.Caption = "Código da Glosa";
            this.colCodGlosa.FieldName = "TISSCodGlosa.CodGlosa";
            this.colCodGlosa.Name = "colCodGlosa";
            this.colCodGlosa.OptionsColumn.AllowEdit = false;
            this.colCodGlosa.OptionsColumn.ReadOnly = true;
            this.colCodGlosa.Visible = true;
            this.colCodGlosa.VisibleIndex = 4;
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.DisplayFormat.FormatString = "n2";
            this.colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.OptionsColumn.AllowEdit = false;
            this.colValor.OptionsColumn.ReadOnly = true;
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 5;
            // 
            // colJustificativa
            // 
            this.colJustificativa.Caption = "Justificativa";
            this.colJustificativa.FieldName = "Justificativa";
            this.colJustificativa.Name = "colJustificativa";
            this.colJustificativa.OptionsColumn.AllowEdit = false;
            this.colJustificativa.Visible = true;
            this.colJustificativa.VisibleIndex = 6;
            // 
            // colExcluir
            // 
            this.colExcluir.ColumnEdit = this.repoExcluir;
            this.colExcluir.MaxWidth = 20;
            this.colExcluir.Name = "colExcluir";
            this.colExcluir.Visible = true;
            this.colExcluir.VisibleIndex = 7;
            this.colExcluir.Width = 20;
            // 
            // repoExcluir
            // 
            this.repoExcluir.AutoHeight = false;
            this.repoExcluir.Image = ((System.Drawing.Image)(resources.GetObject("repoExcluir.Image")));
            this.repoExcluir.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repoExcluir.Name = "repoExcluir";
            this.repoExcluir.Click += new System.EventHandler(this.repoExcluir_Click);
            // 
            // gridAutorizacao
            // 
            this.gridAutorizacao.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewAutorizacaoGlosaParcial;
            gridLevelNode1.RelationName = "ListaAutorizacaoRecGlosaParcial";
            gridLevelNode2.LevelTemplate = this.gridViewGlosasRestantes;
            gridLevelNode2.RelationName = "GlosasRestantes";
            this.gridAutorizacao.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.gridAutorizacao.Location = new System.Drawing.Point(0, 0);
            this.gridAutorizacao.MainView = this.gridViewAutorizacao;
            this.gridAutorizacao.Name = "gridAutorizacao";
            this.gridAutorizacao.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repoIncluir,
            this.repoExcluir,
            this.repoNrGuiaOperadora,
            this.repoExcluirRestante});
            this.gridAutorizacao.Size = new System.Drawing.Size(496, 513);
            this.gridAutorizacao.TabIndex = 2;
            this.gridAutorizacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGlosasRestantes,
            this.gridViewAutorizacao,
            this.gridViewAutorizacaoGlosaParcial});
            this.gridAutorizacao.FocusedViewChanged += new DevExpress.XtraGrid.ViewFocusEventHandler(this.gridAutorizacao_FocusedViewChanged);
            // 
            // gridViewGlosasRestantes
            // 
            this.gridViewGlosasRestantes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipo,
            this.colCategoria,
            this.colValorRestante,
            this.colObservacao,
            this.colExcluirRestante});
            this.gridViewGlosasRestantes.GridControl = this.gridAutorizacao;
            this.gridViewGlosasRestantes.Name = "gridViewGlosasRestantes";
            this.gridViewGlosasRestantes.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewGlosasRestantes.OptionsView.ShowGroupPanel = false;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "TipoDescricao";
            this.colTipo.Name = "colTipo";
            this.colTipo.OptionsColumn.AllowEdit = false;
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            // 
            // colCategoria
            // 
            this.colCategoria.Caption = "Categoria";
            this.colCategoria.FieldName = "Categoria.Descricao";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.OptionsColumn.AllowEdit = false;
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 1;
            // 
            // colValorRestante
            // 
            this.colValorRestante.Caption = "Valor";
            this.colValorRestante.DisplayFormat.FormatString = "n2";
            this.colValorRestante.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorRestante.FieldName = "Valor";
            this.colValorRestante.Name = "colValorRestante";
            this.colValorRestante.OptionsColumn.AllowEdit = false;
            this.colValorRestante.Visible = true;
            this.colValorRestante.VisibleIndex = 2;
            // 
            // colObservacao
            // 
            this.colObservacao.Caption = "Observacao";
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.OptionsColumn.AllowEdit = false;
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 3;
            // 
            // colExcluirRestante
            // 
            this.colExcluirRestante.ColumnEdit = this.repoExcluirRestante;
            this.colExcluirRestante.MaxWidth = 20;
            this.colExcluirRestante.Name = "colExcluirRestante";
            this.colExcluirRestante.Visible = true;
            this.colExcluirRestante.VisibleIndex = 4;
            this.colExcluirRestante.Width = 20;
            // 
            // repoExcluirRestante
            // 
            this.repoExcluirRestante.AutoHeight = false;
            this.repoExcluirRestante.Image = ((System.Drawing.Image)(resources.GetObject("repoExcluirRestante.Image")));
            this.repoExcluirRestante.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repoExcluirRestante.Name = "repoExcluirRestante";
            this.repoExcluirRestante.Click += new System.EventHandler(this.repoExcluirRestante_Click);
            // 
            // gridViewAutorizacao
            // 
            this.gridViewAutorizacao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colGuiaOperadora,
            this.colGuia,
            this.colVlGlosa,
            this.colVlLiquido,
            this.colPaciente,
            this.colIncluir});
            this.gridViewAutorizacao.GridControl = this.gridAutorizacao;
            this.gridViewAutorizacao.Name = "gridViewAutorizacao";
            this.gridViewAutorizacao.OptionsView.ShowGroupPanel = false;
            // 
            // colGuiaOperadora
            // 
            this.colGuiaOperadora.Caption = "Guia Operadora";
            this.colGuiaOperadora.ColumnEdit = this.repoNrGuiaOperadora;
            this.colGuiaOperadora.FieldName = "NrGuiaOperadora";
            this.colGuiaOperadora.Name = "colGuiaOperadora";
            this.colGuiaOperadora.Visible = true;
            this.colGuiaOperadora.VisibleIndex = 2;
            this.colGuiaOperadora.Width = 45;
            // 
            // repoNrGuiaOperadora
            // 
            this.repoNrGuiaOperadora.AutoHeight = false;
            this.repoNrGuiaOperadora.MaxLength = 20;
            this.repoNrGuiaOperadora.Name = "repoNrGuiaOperadora";
            // 
            // colGuia
            // 
            this.colGuia.Caption = "Guia";
            this.colGuia.FieldName = "NrGuiaGlosa";
            this.colGuia.Name = "colGuia";
            this.colGuia.OptionsColumn.AllowEdit = false;
            this.colGuia.Visible = true;
            this.colGuia.VisibleIndex = 1;
            this.colGuia.Width = 58;
            // 
            // colVlGlosa
            // 
            this.colVlGlosa.Caption = "Vl. Glosa";
            this.colVlGlosa.DisplayFormat.FormatString = "n2";
            this.colVlGlosa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVlGlosa.FieldName = "Autorizacao.VlFaturaGlosaAvaliacao";
            this.colVlGlosa.Name = "colVlGlosa";
            this.colVlGlosa.OptionsColumn.AllowEdit = false;
            this.colVlGlosa.Visible = true;
            this.colVlGlosa.VisibleIndex = 3;
            this.colVlGlosa.Width = 79;
            // 
            // colVlLiquido
            // 
            this.colVlLiquido.Caption = "Vl. Líquido";
            this.colVlLiquido.DisplayFormat.FormatString = "n2";
            this.colVlLiquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVlLiquido.FieldName = "Autorizacao.VlLiquidoFatura";
            this.colVlLiquido.Name = "colVlLiquido";
            this.colVlLiquido.OptionsColumn.AllowEdit = false;
            this.colVlLiquido.Visible = true;
            this.colVlLiquido.VisibleIndex = 4;
            this.colVlLiquido.Width = 40;
            // 
            // colPaciente
            // 
            this.colPaciente.Caption = "Paciente";
            this.colPaciente.FieldName = "Autorizacao.Paciente.Nome";
            this.colPaciente.Name = "colPaciente";
            this.colPaciente.OptionsColumn.AllowEdit = false;
            this.colPaciente.Visible = true;
            this.colPaciente.VisibleIndex = 0;
            this.colPaciente.Width = 190;
            // 
            // colIncluir
            // 
            this.colIncluir.ColumnEdit = this.repoIncluir;
            this.colIncluir.MaxWidth = 30;
            this.colIncluir.MinWidth = 30;
            this.colIncluir.Name = "colIncluir";
            this.colIncluir.Visible = true;
            this.colIncluir.VisibleIndex = 5;
            this.colIncluir.Width = 30;
            // 
            // repoIncluir
            // 
            this.repoIncluir.AutoHeight = false;
            this.repoIncluir.Image = ((System.Drawing.Image)(resources.GetObject("repoIncluir.Image")));
            this.repoIncluir.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repoIncluir.Name = "repoIncluir";
            this.repoIncluir.Click += new System.EventHandler(this.repoIncluir_Click);
            // 
            // AutorizacaoGlosaParcialControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAutorizacao);
            this.Name = "AutorizacaoGlosaParcialControl";
            this.Size = new System.Drawing.Size(496, 513);
            this.Load += new System.EventHandler(this.AutorizacaoGlosaParcialControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutorizacaoGlosaParcial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoExcluir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutorizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewGlosasRestantes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoExcluirRestante)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutorizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoNrGuiaOperadora)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoIncluir)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridAutorizacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAutorizacaoGlosaParcial;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repoExcluir;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAutorizacao;
        private DevExpress.XtraGrid.Columns.GridColumn colGuiaOperadora;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repoNrGuiaOperadora;
        private DevExpress.XtraGrid.Columns.GridColumn colGuia;
        private DevExpress.XtraGrid.Columns.GridColumn colVlGlosa;
        private DevExpress.XtraGrid.Columns.GridColumn colVlLiquido;
        private DevExpress.XtraGrid.Columns.GridColumn colPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn colIncluir;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repoIncluir;
        private DevExpress.XtraGrid.Columns.GridColumn colDataRealizaco;
        private DevExpress.XtraGrid.Columns.GridColumn colTabela;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProcedimento;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colCodGlosa;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colJustificativa;
        private DevExpress.XtraGrid.Columns.GridColumn colExcluir;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewGlosasRestantes;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colValorRestante;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn colExcluirRestante;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repoExcluirRestante;
    }
}
