/*
 * Shows, in a wizard step built on a DevExpress grid, the authorizations from the recurso glosa
 * DTO whose TipoRecurso is GlosaParcial, each with three detail levels: full glosa codes,
 * remaining glosas and partial glosas. Load builds the row list and expands every master row. The
 * include link adds a code through GlosaCompletaForm and may then split the leftover value through
 * GlosaRestanteForm; the delete link removes a code. Each change ends with a data source refresh
 * and a re-expansion, and Finalizar checks the rows before the wizard moves on.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Entities.Gemed.Financeiro.DTO;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.Entities.Gemed.Financeiro.Enums;
using RENSATO.UI.Windows.Core;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Core.Resources;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using ValreNia.Sistema;

namespace RENSATO.UI.Windows.RecursoGlosa.WizardControls
{
    public class AutorizacaoGlosaCompletoControl : UserControlBase, IWizardControl
    {
        /// <summary>
        /// Grid rows are the same AutorizacaoRecGlosa objects held in its Lotes, so edits made
        /// through the grid change the DTO that Finalizar validates.
        /// </summary>
        private readonly RecursoGlosaDTO _recursoGlosaDto;

        private IContainer components;
        private GridControl gridAutorizacao;
        private GridView gridViewAutorizacao;
        private GridColumn colGuiaOperadora;
        private GridColumn colGuia;
        private GridColumn colVlGlosa;
        private GridColumn colVlLiquido;
        private GridColumn colPaciente;
        private GridView gridViewAutorizacaoGlosaCompleto;
        private GridColumn colCodigo;
        private GridColumn colGlosa;
        private GridColumn colJustificativa;
        private GridColumn ColExcluir;
        private RepositoryItemHyperLinkEdit repoExcluir;
        private GridColumn colIncluir;
        private RepositoryItemHyperLinkEdit repoIncluir;
        private RepositoryItemTextEdit repoNrGuiaOperadora;
        private RepositoryItemHyperLinkEdit quebraGlosaRepo;
        private GridView gridViewGlosasRestantes;
        private GridColumn colTipo;
        private GridColumn colCategoria;
        private GridColumn colValor;
        private GridColumn colObservacao;
        private GridView gridViewAutorizacaoGlosaParcial;
        private GridColumn colDataRealizacao;
        private GridColumn colTabela;
        private GridColumn colCodigoGlosa;
        private GridColumn colDescricaoGlosaParc;
        private GridColumn colCodGlosa;
        private GridColumn colValorParc;
        private GridColumn colJustificativaParc;

        public AutorizacaoGlosaCompletoControl(Sistema sistema, RecursoGlosaDTO recursoGlosaDto)
            : base(sistema)
        {
            InitializeComponent();
            _recursoGlosaDto = recursoGlosaDto;
        }

        /// <summary>
        /// Returns false before Load has bound a list. If any row has remaining glosas, every
        /// GlosaParcial authorization is checked with ValidarGlosa. Otherwise, every row must have
        /// at least one full glosa code.
        /// </summary>
        public bool Finalizar()
        {
            var autorizacoes = gridAutorizacao.DataSource as List<AutorizacaoRecGlosa>;

            if (autorizacoes == null)
                return false;

            // One row with remaining glosas is enough to switch every row to ValidarGlosa, and the
            // empty-code check below is then skipped for all of them.
            if (autorizacoes.Any(x => x.GlosasRestantes.Count > 0))
            {
                IEnumerable<AutorizacaoRecGlosa> autorizacaoCompletasGlosaParcial =
                    _recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas)
                        .Where(
                            x =>
                                x.TipoRecurso == TipoRecurso.GlosaParcial);

                foreach (
                    AutorizacaoRecGlosa autorizacaoRecGlosa in autorizacaoCompletasGlosaParcial.ToList())
                {
                    string msg;
                    bool valido = autorizacaoRecGlosa.ValidarGlosa(out msg);

                    // Only the first failing authorization is reported, because the method returns
                    // here.
                    if (!valido)
                    {
                        IPMessageBox.Show(MessageBox.Caption, msg, IPMessageBoxIcon.Error);
                        return false;
                    }
                }
            }
            else
            {
                // The loop returns on its first match, so it works as a search for the first row
                // with no code, and that row is named in the message.
                foreach (
                    AutorizacaoRecGlosa autorizacaoRecGlosa in
                        autorizacoes.Where(
                            autorizacaoRecGlosa =>
                                !autorizacaoRecGlosa.ListaAutorizacaoRecGlosaCompleta.Any()
                            )
                    )
                {
                    IPMessageBox.Show(MessageBox.Caption, "Por favor informe o código da glosa para a autorização " + autorizacaoRecGlosa.NrGuiaGlosa + " do paciente " + autorizacaoRecGlosa.Autorizacao.Paciente.Nome, IPMessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        private void AutorizacaoGlosaCompletoControl_Load(object sender, EventArgs e)
        {
            // ToList is needed because Finalizar reads DataSource back as
            // List<AutorizacaoRecGlosa>; any other type makes Finalizar return false.
            gridAutorizacao.DataSource =
                _recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).Where(
                    x =>
                        x.TipoRecurso == TipoRecurso.GlosaParcial).ToList();

            ExpandirMasterRows();
        }

        private void ExpandirMasterRows()
        {
            // Visible indices are turned into row handles because SetMasterRowExpanded takes a
            // handle, not an index.
            for (int i = 0; i < gridViewAutorizacao.RowCount; i++)
            {
                int rowHandle = gridViewAutorizacao.GetRowHandle(i);
                gridViewAutorizacao.SetMasterRowExpanded(rowHandle, true);
            }
        }

        private void repoExcluir_Click(object sender, EventArgs e)
        {
            // Reads the focused row of the detail view at relation index 0 under the focused
            // master row; a focused row of any other type leaves the data unchanged.
            var autorizacaoRecGlosaCompleta = (gridViewAutorizacao.GetDetailView(gridViewAutorizacao.FocusedRowHandle, 0) as GridView)
                ?.GetFocusedRow() as AutorizacaoRecGlosaCompleta;

            if (autorizacaoRecGlosaCompleta == null)
                return;

            // The master row is the detail's parent because gridAutorizacao_FocusedViewChanged
            // moves the parent focus to it when the detail view gets focus.
            var autorizacaoRecGlosa =
                gridViewAutorizacao.GetFocusedRow() as
                    AutorizacaoRecGlosa;

            if (autorizacaoRecGlosa == null)
                return;

            autorizacaoRecGlosa.ListaAutorizacaoRecGlosaCompleta.Remove(autorizacaoRecGlosaCompleta);

            // The remaining-glosa entries are split from the value left after the codes, so they
            // are dropped once a code goes.
            autorizacaoRecGlosa.GlosasRestantes.Clear();

            gridAutorizacao.RefreshDataSource();
            ExpandirMasterRows();
        }

        private void gridAutorizacao_FocusedViewChanged(object sender, ViewFocusEventArgs e)
        {
            // Keeps GetFocusedRow on the master view pointing at the row whose detail the user
            // clicked, which both link handlers rely on.
            if (e.View != null && e.View.IsDetailView)
            {
                (e.View.ParentView as GridView).FocusedRowHandle = e.View.SourceRowHandle;
            }
        }

        private void repoIncluir_Click(object sender, EventArgs e)
        {
            var autorizacaoRecGlosa = gridViewAutorizacao.GetFocusedRow() as AutorizacaoRecGlosa;

            if (autorizacaoRecGlosa == null)
                return;

            using (var glosaCompletaForm = new GlosaCompletaForm(autorizacaoRecGlosa, _recursoGlosaDto.CodGlosas))
            {
                System.Windows.Forms.DialogResult result = glosaCompletaForm.ShowDialog(this);
                // Cancel returns before the refresh, so the grid is left as it was.
                if (result == System.Windows.Forms.DialogResult.Cancel) return;
            }

            // Example: VlFaturaGlosaAvaliacao 100 and codes totalling 60 give 40, so the split
            // dialog opens with 40; with totals of 100 or more, it is skipped.
            if (obterValorRestante(autorizacaoRecGlosa) > 0)
            {
                using (var glosaRestanteForm = new GlosaRestanteForm(obterValorRestante(autorizacaoRecGlosa), _recursoGlosaDto.GlosaCategorias, autorizacaoRecGlosa))
                {
                    // Cancelling the split keeps the code just added, so the grid is refreshed either way.
                    glosaRestanteForm.ShowDialog(this);
                }
            }

            gridAutorizacao.RefreshDataSource();
            ExpandirMasterRows();
        }

        private decimal obterValorRestante(AutorizacaoRecGlosa autorizacaoRecGlosa)
        {
            // The result can be zero or negative when the code values reach or pass the glosa
            // value.
            return autorizacaoRecGlosa.Autorizacao.VlFaturaGlosaAvaliacao - autorizacaoRecGlosa.ListaAutorizacaoRecGlosaCompleta.Sum(x=>x.Valor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each level node's RelationName must match a collection property on AutorizacaoRecGlosa
        /// for its detail view to show. Dotted FieldNames read nested properties. Guia Operadora is
        /// the only editable data column and accepts up to 20 characters.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(AutorizacaoGlosaCompletoControl));
            GridLevelNode gridLevelNode1 = new GridLevelNode();
            GridLevelNode gridLevelNode2 = new GridLevelNode();
            GridLevelNode gridLevelNode3 = new GridLevelNode();
            this.gridViewAutorizacaoGlosaCompleto = new GridView();
            this.colCodigo = new GridColumn();
            this.colGlosa = new GridColumn();
            this.colJustificativa = new GridColumn();
            this.ColExcluir = new GridColumn();
            this.repoExcluir = new RepositoryItemHyperLinkEdit();
            this.gridAutorizacao = new GridControl();
            this.gridViewGlosasRestantes = new GridView();
            this.colTipo = new GridColumn();
            this.colCategoria = new GridColumn();
            this.colValor = new GridColumn();
            this.colObservacao = new GridColumn();
            this.gridViewAutorizacaoGlosaParcial = new GridView();
            this.colDataRealizacao = new GridColumn();
            this.colTabela = new GridColumn();
            this.colCodigoGlosa = new GridColumn();
            this.colDescricaoGlosaParc = new GridColumn();
            this.colCodGlosa = new GridColumn();
            this.colValorParc = new GridColumn();
            this.colJustificativaParc = new GridColumn();
            this.gridViewAutorizacao = new GridView();
            this.colGuiaOperadora = new GridColumn();
            this.repoNrGuiaOperadora = new RepositoryItemTextEdit();
            this.colGuia = new GridColumn();
            this.colVlGlosa = new GridColumn();
            this.colVlLiquido = new GridColumn();
            this.colPaciente = new GridColumn();
            this.colIncluir = new GridColumn();
            this.repoIncluir = new RepositoryItemHyperLinkEdit();
            this.quebraGlosaRepo = new RepositoryItemHyperLinkEdit();
            ((ISupportInitialize)(this.gridViewAutorizacaoGlosaCompleto)).BeginInit();
            ((ISupportInitialize)(this.repoExcluir)).BeginInit();
            ((ISupportInitialize)(this.gridAutorizacao)).BeginInit();
            ((ISupportInitialize)(this.gridViewGlosasRestantes)).BeginInit();
            ((ISupportInitialize)(this.gridViewAutorizacaoGlosaParcial)).BeginInit();
            ((ISupportInitialize)(this.gridViewAutorizacao)).BeginInit();
            ((ISupportInitialize)(this.repoNrGuiaOperadora)).BeginInit();
            ((ISupportInitialize)(this.repoIncluir)).BeginInit();
            ((ISupportInitialize)(this.quebraGlosaRepo)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewAutorizacaoGlosaCompleto
            // 
            this.gridViewAutorizacaoGlosaCompleto.Columns.AddRange(new GridColumn[] {
            this.colCodigo,
            this.colGlosa,
            this.colJustificativa,
            this.ColExcluir});
            this.gridViewAutorizacaoGlosaCompleto.GridControl = this.gridAutorizacao;
            this.gridViewAutorizacaoGlosaCompleto.Name = "gridViewAutorizacaoGlosaCompleto";
            this.gridViewAutorizacaoGlosaCompleto.OptionsView.ShowGroupPanel = false;
            // 
            // colCodigo
            // 
            this.colCodigo.Caption = "Código";
            this.colCodigo.FieldName = "TISSCodGlosa.CodGlosa";
            this.colCodigo.Name = "colCodigo";
            this.colCodigo.OptionsColumn.AllowEdit = false;
            this.colCodigo.Visible = true;
            this.colCodigo.VisibleIndex = 0;
            this.colCodigo.Width = 158;
            // 
            // colGlosa
            // 
            this.colGlosa.Caption = "Glosa";
            this.colGlosa.FieldName = "TISSCodGlosa.Descricao";
            this.colGlosa.Name = "colGlosa";
            this.colGlosa.OptionsColumn.AllowEdit = false;
            this.colGlosa.Visible = true;
            this.colGlosa.VisibleIndex = 1;
            this.colGlosa.Width = 158;
            // 
            // colJustificativa
            // 
            this.colJustificativa.Caption = "Justificativa";
            this.colJustificativa.FieldName = "Justificativa";
            this.colJustificativa.Name = "colJustificativa";
            this.colJustificativa.OptionsColumn.AllowEdit = false;
            this.colJustificativa.Visible = true;
            this.colJustificativa.VisibleIndex = 2;
            this.colJustificativa.Width = 139;
            // 
            // ColExcluir
            // 
            this.ColExcluir.ColumnEdit = this.repoExcluir;
            this.ColExcluir.MaxWidth = 30;
            this.ColExcluir.MinWidth = 30;
            this.ColExcluir.Name = "ColExcluir";
            this.ColExcluir.Visible = true;
            this.ColExcluir.VisibleIndex = 3;
            this.ColExcluir.Width = 30;
            // 
            // repoExcluir
            // 
            this.repoExcluir.AutoHeight = false;
            this.repoExcluir.Image = ((Image)(resources.GetObject("repoExcluir.Image")));
            this.repoExcluir.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repoExcluir.Name = "repoExcluir";
            this.repoExcluir.Click += new EventHandler(this.repoExcluir_Click);
            // 
            // gridAutorizacao
            // 
            this.gridAutorizacao.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewAutorizacaoGlosaCompleto;
            gridLevelNode1.RelationName = "ListaAutorizacaoRecGlosaCompleta";
            gridLevelNode2.LevelTemplate = this.gridViewGlosasRestantes;
            gridLevelNode2.RelationName = "GlosasRestantes";
            gridLevelNode3.LevelTemplate = this.gridViewAutorizacaoGlosaParcial;
            gridLevelNode3.RelationName = "ListaAutorizacaoRecGlosaParcial";
            this.gridAutorizacao.LevelTree.Nodes.AddRange(new GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3});
            this.gridAutorizacao.Location = new Point(0, 0);
            this.gridAutorizacao.MainView = this.gridViewAutorizacao;
            this.gridAutorizacao.Name = "gridAutorizacao";
            this.gridAutorizacao.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repoIncluir,
            this.repoExcluir,
            this.repoNrGuiaOperadora,
            this.quebraGlosaRepo});
            this.gridAutorizacao.Size = new Size(496, 513);
            this.gridAutorizacao.TabIndex = 1;
            this.gridAutorizacao.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewGlosasRestantes,
            this.gridViewAutorizacaoGlosaParcial,
            this.gridViewAutorizacao,
            this.gridViewAutorizacaoGlosaCompleto});
            this.gridAutorizacao.FocusedViewChanged += new ViewFocusEventHandler(this.gridAutorizacao_FocusedViewChanged);
            // 
            // gridViewGlosasRestantes
            // 
            this.gridViewGlosasRestantes.Columns.AddRange(new GridColumn[] {
            this.colTipo,
            this.colCategoria,
            this.colValor,
            this.colObservacao});
            this.gridViewGlosasRestantes.GridControl = this.gridAutorizacao;
            this.gridViewGlosasRestantes.Name = "gridViewGlosasRestantes";
            this.gridViewGlosasRestantes.OptionsDetail.EnableMasterViewMode = false;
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
            // colValor
            // 
            this.colValor.Caption = "Valor";
            this.colValor.FieldName = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.OptionsColumn.AllowEdit = false;
            this.colValor.Visible = true;
            this.colValor.VisibleIndex = 2;
            // 
            // colObservacao
            // 
            this.colObservacao.Caption = "Observação";
            this.colObservacao.FieldName = "Observacao";
            this.colObservacao.Name = "colObservacao";
            this.colObservacao.OptionsColumn.AllowEdit = false;
            this.colObservacao.Visible = true;
            this.colObservacao.VisibleIndex = 3;
            // 
            // gridViewAutorizacaoGlosaParcial
            // 
            this.gridViewAutorizacaoGlosaParcial.Columns.AddRange(new GridColumn[] {
            this.colDataRealizacao,
            this.colTabela,
            this.colCodigoGlosa,
            this.colDescricaoGlosaParc,
            this.colCodGlosa,
            this.colValorParc,
            this.colJustificativaParc});
            this.gridViewAutorizacaoGlosaParcial.GridControl = this.gridAutorizacao;
            this.gridViewAutorizacaoGlosaParcial.Name = "gridViewAutorizacaoGlosaParcial";
            // 
            // colDataRealizacao
            // 
            this.colDataRealizacao.Caption = "Data Realização";
            this.colDataRealizacao.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDataRealizacao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataRealizacao.FieldName = "DataRealizacao";
            this.colDataRealizacao.Name = "colDataRealizacao";
            this.colDataRealizacao.OptionsColumn.AllowEdit = false;
            this.colDataRealizacao.Visible = true;
            this.colDataRealizacao.VisibleIndex = 0;
            // 
            // colTabela
            // 
            this.colTabela.Caption = "Tabela";
            this.colTabela.FieldName = "Tabela";
            this.colTabela.Name = "colTabela";
            this.colTabela.OptionsColumn.AllowEdit = false;
            this.colTabela.Visible = true;
            this.colTabela.VisibleIndex = 1;
            // 
            // colCodigoGlosa
            // 
            this.colCodigoGlosa.Caption = "Procedimento";
            this.colCodigoGlosa.FieldName = "Codigo";
            this.colCodigoGlosa.Name = "colCodigoGlosa";
            this.colCodigoGlosa.OptionsColumn.AllowEdit = false;
            this.colCodigoGlosa.Visible = true;
            this.colCodigoGlosa.VisibleIndex = 2;
            // 
            // colDescricaoGlosaParc
            // 
            this.colDescricaoGlosaParc.Caption = "Descrição";
            this.colDescricaoGlosaParc.FieldName = "Descricao";
            this.colDescricaoGlosaParc.Name = "colDescricaoGlosaParc";
            this.colDescricaoGlosaParc.OptionsColumn.AllowEdit = false;
            this.colDescricaoGlosaParc.Visible = true;
            this.colDescricaoGlosaParc.VisibleIndex = 3;
            // 
            // colCodGlosa
            // 
            this.colCodGlosa.Caption = "Código da Glosa";
            this.colCodGlosa.FieldName = "TISSCodGlosa.CodGlosa";
            this.colCodGlosa.Name = "colCodGlosa";
            this.colCodGlosa.OptionsColumn.AllowEdit = false;
            this.colCodGlosa.Visible = true;
            this.colCodGlosa.VisibleIndex = 4;
            // 
            // colValorParc
            // 
            this.colValorParc.Caption = "Valor";
            this.colValorParc.DisplayFormat.FormatString = "n2";
            this.colValorParc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colValorParc.FieldName = "Valor";
            this.colValorParc.Name = "colValorParc";
            this.colValorParc.OptionsColumn.AllowEdit = false;
            this.colValorParc.Visible = true;
            this.colValorParc.VisibleIndex = 5;
            // 
            // colJustificativaParc
            // 
            this.colJustificativaParc.Caption = "Justificativa";
            this.colJustificativaParc.FieldName = "Justificativa";
            this.colJustificativaParc.Name = "colJustificativaParc";
            this.colJustificativaParc.OptionsColumn.AllowEdit = false;
            this.colJustificativaParc.Visible = true;
            this.colJustificativaParc.VisibleIndex = 6;
            // 
            // gridViewAutorizacao
            // 
            this.gridViewAutorizacao.Columns.AddRange(new GridColumn[] {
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
            this.colGuiaOperadora.Width = 40;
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
            this.colGuia.Width = 52;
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
            this.colVlGlosa.Width = 71;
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
            this.colVlLiquido.Width = 36;
            // 
            // colPaciente
            // 
            this.colPaciente.Caption = "Paciente";
            this.colPaciente.FieldName = "Autorizacao.Paciente.Nome";
            this.colPaciente.Name = "colPaciente";
            this.colPaciente.OptionsColumn.AllowEdit = false;
            this.colPaciente.Visible = true;
            this.colPaciente.VisibleIndex = 0;
            this.colPaciente.Width = 172;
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
            this.repoIncluir.Image = ((Image)(resources.GetObject("repoIncluir.Image")));
            this.repoIncluir.ImageAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repoIncluir.Name = "repoIncluir";
            this.repoIncluir.Click += new EventHandler(this.repoIncluir_Click);
            // 
            // quebraGlosaRepo
            // 
            this.quebraGlosaRepo.Name = "quebraGlosaRepo";
            // 
            // AutorizacaoGlosaCompletoControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridAutorizacao);
            this.Name = "AutorizacaoGlosaCompletoControl";
            this.Size = new Size(496, 513);
            this.Load += new EventHandler(this.AutorizacaoGlosaCompletoControl_Load);
            ((ISupportInitialize)(this.gridViewAutorizacaoGlosaCompleto)).EndInit();
            ((ISupportInitialize)(this.repoExcluir)).EndInit();
            ((ISupportInitialize)(this.gridAutorizacao)).EndInit();
            ((ISupportInitialize)(this.gridViewGlosasRestantes)).EndInit();
            ((ISupportInitialize)(this.gridViewAutorizacaoGlosaParcial)).EndInit();
            ((ISupportInitialize)(this.gridViewAutorizacao)).EndInit();
            ((ISupportInitialize)(this.repoNrGuiaOperadora)).EndInit();
            ((ISupportInitialize)(this.repoIncluir)).EndInit();
            ((ISupportInitialize)(this.quebraGlosaRepo)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
