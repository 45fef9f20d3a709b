using DevExpress.XtraGrid.Columns;

namespace RENSATO.UI.Windows.RecursoGlosa.WizardControls
{
    partial class AutorizacaoGlosaNaoCabeRecursoControl
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte do Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AutorizacaoGlosaNaoCabeRecursoControl));
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridAutorizacoes = new DevExpress.XtraGrid.GridControl();
            this.gridViewAutorizacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuiaOperadora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlGlosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlLiquido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIncluir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.incluir_Repo = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colRemover = new GridColumn();
            this.repo_Excluir = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutorizacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutorizacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incluir_Repo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repo_Excluir)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTipo,
            this.colCategoria,
            this.colValor,
            this.colObservacao, this.colRemover});
            this.gridView1.GridControl = this.gridAutorizacoes;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // colTipo
            // 
            this.colTipo.Caption = "Tipo";
            this.colTipo.FieldName = "TipoDescricao";
            this.colTipo.Name = "colTipo";
            this.colTipo.OptionsColumn.AllowEdit = false;
            this.colTipo.Visible = true;
            this.colTipo.VisibleIndex = 0;
            this.colTipo.Width = 145;
            // 
            // colCategoria
            // 
            this.colCategoria.Caption = "Categoria";
            this.colCategoria.FieldName = "Categoria.Descricao";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.OptionsColumn.AllowEdit = false;
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 1;
            this.colCategoria.Width = 145;
            // 
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.DisplayFormat.FormatString = "n2";
            this.colValor.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.OptionsColumn.AllowEdit = false;
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 2;
            this.colValor.Width = 145;
            // 
            // colObservacao
            // 
            this.colObservacao.Caption = "Observação";
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.OptionsColumn.AllowEdit = false;
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 3;
            this.colObservacao.Width = 249;
            // 
            // gridAutorizacoes
            // 
            this.gridAutorizacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridView1;
            gridLevelNode1.RelationName = "GlosasRestantes";
            this.gridAutorizacoes.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridAutorizacoes.Location = new System.Drawing.Point(0, 0);
            this.gridAutorizacoes.MainView = this.gridViewAutorizacao;
            this.gridAutorizacoes.Name = "gridAutorizacoes";
            this.gridAutorizacoes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.incluir_Repo, this.repo_Excluir});
            this.gridAutorizacoes.Size = new System.Drawing.Size(744, 401);
            this.gridAutorizacoes.TabIndex = 0;
            this.gridAutorizacoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAutorizacao,
            this.gridView1});
            // 
            // gridViewAutorizacao
            // 
            this.gridViewAutorizacao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPaciente,
            this.colGuia,
            this.colGuiaOperadora,
            this.colVlGlosa,
            this.colVlLiquido,
            this.colIncluir});
            this.gridViewAutorizacao.GridControl = this.gridAutorizacoes;
            this.gridViewAutorizacao.Name = "gridViewAutorizacao";
            this.gridViewAutorizacao.OptionsView.ShowGroupPanel = false;
            // 
            // colPaciente
            // 
            this.colPaciente.Caption = "Paciente";
            this.colPaciente.FieldName = "Autorizacao.Paciente.Nome";
            this.colPaciente.Name = "colPaciente";
            this.colPaciente.OptionsColumn.AllowEdit = false;
            this.colPaciente.OptionsColumn.AllowSize = false;
            this.colPaciente.OptionsColumn.FixedWidth = true;
            this.colPaciente.Visible = true;
            this.colPaciente.VisibleIndex = 0;
            this.colPaciente.Width = 129;
            // 
            // colGuia
            // 
            this.colGuia.Caption = "Guia";
            this.colGuia.FieldName = "NrGuiaGlosa";
            this.colGuia.Name = "colGuia";
            this.colGuia.OptionsColumn.AllowEdit = false;
            this.colGuia.OptionsColumn.FixedWidth = true;
            this.colGuia.Visible = true;
            this.colGuia.VisibleIndex = 1;
            this.colGuia.Width = 77;
            // 
            // colGuiaOperadora
            // 
            this.colGuiaOperadora.Caption = "Guia Operadora";
            this.colGuiaOperadora.FieldName = "NrGuiaOperadora";
            this.colGuiaOperadora.Name = "colGuiaOperadora";
            this.colGuiaOperadora.OptionsColumn.AllowEdit = false;
            this.colGuiaOperadora.OptionsColumn.FixedWidth = true;
            this.colGuiaOperadora.Visible = true;
            this.colGuiaOperadora.VisibleIndex = 2;
            this.colGuiaOperadora.Width = 77;
            // 
            // colVlGlosa
            // 
            this.colVlGlosa.AppearanceCell.Options.UseTextOptions = true;
            this.colVlGlosa.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVlGlosa.Caption = "Vl. Glosa";
            this.colVlGlosa.DisplayFormat.FormatString = "n2";
            this.colVlGlosa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVlGlosa.FieldName = "Autorizacao.VlFaturaGlosaAvaliacao";
            this.colVlGlosa.Name = "colVlGlosa";
            this.colVlGlosa.OptionsColumn.AllowEdit = false;
            this.colVlGlosa.OptionsColumn.FixedWidth = true;
            this.colVlGlosa.Visible = true;
            this.colVlGlosa.VisibleIndex = 3;
            this.colVlGlosa.Width = 116;
            // 
            // colVlLiquido
            // 
            this.colVlLiquido.AppearanceCell.Options.UseTextOptions = true;
            this.colVlLiquido.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colVlLiquido.Caption = "Vl. Liquido";
            this.colVlLiquido.DisplayFormat.FormatString = "n2";
            this.colVlLiquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVlLiquido.FieldName = "Autorizacao.VlLiquidoFatura";
            this.colVlLiquido.Name = "colVlLiquido";
            this.colVlLiquido.OptionsColumn.AllowEdit = false;
            this.colVlLiquido.OptionsColumn.FixedWidth = true;
            this.colVlLiquido.Visible = true;
            this.colVlLiquido.VisibleIndex = 4;
            this.colVlLiquido.Width = 289;
            // 
            // colIncluir
            // 
            this.colIncluir.ColumnEdit = this.incluir_Repo;
            this.colIncluir.Name = "colIncluir";
            this.colIncluir.OptionsColumn.AllowMove = false;
            this.colIncluir.OptionsColumn.AllowShowHide = false;
            this.colIncluir.OptionsColumn.FixedWidth = true;
            this.colIncluir.Visible = true;
            this.colIncluir.VisibleIndex = 5;
            this.colIncluir.Width = 37;
            // 
            // incluir_Repo
            // 
            this.incluir_Repo.AutoHeight = false;
            this.incluir_Repo.Image = ((System.Drawing.Image)(resources.GetObject("incluir_Repo.Image")));
            this.incluir_Repo.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.incluir_Repo.Name = "incluir_Repo";
            this.incluir_Repo.Click += new System.EventHandler(this.repo_TransformarAutorizacaoGlosa);
            // 
            // colRemover
            // 
            this.colRemover.ColumnEdit = this.repo_Excluir;
            this.colRemover.Name = "colRemover";
            this.colRemover.Visible = true;
            this.colRemover.VisibleIndex = 4;
            this.colRemover.Width = 42;
            // 
            // repo_Excluir
            // 
            this.repo_Excluir.AutoHeight = false;
            this.repo_Excluir.Image = ((System.Drawing.Image)(resources.GetObject("repo_Excluir.Image")));
            this.repo_Excluir.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repo_Excluir.Name = "repo_Excluir";
            this.repo_Excluir.Click += new System.EventHandler(this.repo_Excluir_Click);
            // 
            // AutorizacaoGlosaNaoCabeRecursoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAutorizacoes);
            this.Name = "AutorizacaoGlosaNaoCabeRecursoControl";
            this.Size = new System.Drawing.Size(744, 401);
            this.Load += new System.EventHandler(this.AutorizacaoGlosaNaoCabeRecursoControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutorizacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAutorizacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incluir_Repo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repo_Excluir)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridAutorizacoes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAutorizacao;
        private DevExpress.XtraGrid.Columns.GridColumn colPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn colGuia;
        private DevExpress.XtraGrid.Columns.GridColumn colGuiaOperadora;
        private DevExpress.XtraGrid.Columns.GridColumn colVlGlosa;
        private DevExpress.XtraGrid.Columns.GridColumn colVlLiquido;
        private DevExpress.XtraGrid.Columns.GridColumn colIncluir;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit incluir_Repo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipo;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
        private DevExpress.XtraGrid.Columns.GridColumn colValor;
        private DevExpress.XtraGrid.Columns.GridColumn colObservacao;
        private GridColumn colRemover;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repo_Excluir;
    }
}
