/*
 * A wizard step that lists the authorizations in the shared RecursoGlosaDTO in a grid and lets the
 * user pick a recourse type for each row with a radio group. On load, one row is built per
 * available authorization with the type set to Sem. Types already stored in the DTO's lots are
 * then copied onto those rows, so returning to this step keeps earlier picks. Rows whose
 * authorization has a glosa awaiting payment with a recovered value are tinted, and their radio
 * cell cannot be edited. Finalizar validates the picks, then writes them back into the DTO's
 * Lotes: it removes rows reset to Sem and adds or updates the rest by lot number.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Entities.Gemed.Base.Entities;
using RENSATO.Entities.Gemed.Financeiro.DTO;
using RENSATO.Entities.Gemed.Financeiro.Entities;
using RENSATO.Entities.Gemed.Financeiro.Enums;
using RENSATO.Entities.Seguranca.Base;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using ValreNia.Sistema;
using Usuario = RENSATO.Entities.Gemed.Base.Entities.Usuario;

namespace RENSATO.UI.Windows.RecursoGlosa.WizardControls
{
    public class AutorizacoesGlosaControl : UserControlBase, IWizardControl
    {
        /// <summary>
        /// Filled only at the end of Load and read by ShowingEditor and RowStyle. Before Load it is
        /// empty, so no row is tinted or locked.
        /// </summary>
        private List<Autorizacao> _autorizacoesComRecursoAndamento = new List<Autorizacao>();
        /// <summary>
        /// Used both as colTipoGlosa.FieldName and as the key in ShowingEditor's Columns lookup, so
        /// the two must stay equal.
        /// </summary>
        private const string RADIO_BUTTON_TIPO_GLOSA = "TipoRecursoValor";
        /// <summary>
        /// The caller's DTO; Finalizar adds, edits and removes entries in its Lotes list in place.
        /// </summary>
        private readonly RecursoGlosaDTO _recursoGlosaDto;

        public AutorizacoesGlosaControl(Sistema sistema, RecursoGlosaDTO recursoGlosaDto)
            : base()
        {
            InitializeComponent();
            _Sistema = sistema;
            _recursoGlosaDto = recursoGlosaDto;
        }

        private void AutorizacoesGlosaControl_Load(object sender, System.EventArgs e)
        {
            // NrGuiaGlosa and NrGuiaOperadora both start from the authorization's Numero.
            List<AutorizacaoRecGlosa> listaDataSource = _recursoGlosaDto.AutorizacoesDiponiveis
                                                                        .Select(x => new AutorizacaoRecGlosa
                                                                                     {
                                                                                         Lote = x.Lote,
                                                                                         Autorizacao = x,
                                                                                         TipoRecurso = TipoRecurso.Sem,
                                                                                         NrGuiaGlosa = x.Numero,
                                                                                         NrGuiaOperadora = x.Numero
                                                                                     })
                                                                        .ToList();

            if (_recursoGlosaDto.Lotes.Any())
            {
                List<AutorizacaoRecGlosa> tipoGlosaExistente = _recursoGlosaDto.Lotes.SelectMany(x => x.AutorizacaoRecGlosas).ToList();

                foreach (AutorizacaoRecGlosa autorizacaoRecGlosa in tipoGlosaExistente)
                {
                    // Rows are matched by IdAutorizacao. A stored entry whose authorization is not
                    // among AutorizacoesDiponiveis is ignored here.
                    AutorizacaoRecGlosa autorizacao = listaDataSource.FirstOrDefault(x => x.Autorizacao.IdAutorizacao == autorizacaoRecGlosa.Autorizacao.IdAutorizacao);
                    if (autorizacao != null)
                    {
                        autorizacao.TipoRecurso = autorizacaoRecGlosa.TipoRecurso;
                    }
                }
            }

            // The order matters: the data must be bound before ObterAutorizacoesComRecurso walks
            // the view's rows. That list is computed once here and is not refreshed when the
            // filter text changes.
            gridAutorizacao.DataSource = listaDataSource;
            gridViewAutorizacao.BestFitColumns();
            FiltrarLista();

            _autorizacoesComRecursoAndamento = ObterAutorizacoesComRecurso();
        }

        /// <summary>
        /// Walks the rows the view currently shows and looks up each row's authorization in
        /// AutorizacoesDiponiveis by IdAutorizacao. An authorization is kept when any of its
        /// AutorizacaoGlosas is AguardandoPagamento with ValorRecuperado above 0. For example,
        /// glosas (AguardandoPagamento, 0) and (AguardandoPagamento, 12.50) qualify, while a single
        /// (AguardandoPagamento, 0) does not.
        /// </summary>
        private List<Autorizacao> ObterAutorizacoesComRecurso()
        {
            List<Autorizacao> lAutor = new List<Autorizacao>();

            for (int i = 0; i < gridViewAutorizacao.RowCount; i++)
            {
                object row = gridViewAutorizacao.GetRow(gridViewAutorizacao.GetRowHandle(i));

                AutorizacaoRecGlosa autorizacaoRec = row as AutorizacaoRecGlosa;
                if (autorizacaoRec != null)
                {
                    Autorizacao autorizacao = _recursoGlosaDto
                        .AutorizacoesDiponiveis.Where(x => x.IdAutorizacao == autorizacaoRec.Autorizacao.IdAutorizacao)
                        .FirstOrDefault();

                    if (autorizacao.AutorizacaoGlosas.Where(x => x.Situacao == SituacaoGlosa.AguardandoPagamento && x.ValorRecuperado > 0).Any())
                    {
                        lAutor.Add(autorizacao);
                    }
                }
            }

            return lAutor;
        }

        private void FiltrarLista()
        {
            // Runs the grid's find-panel search with the text box contents; empty text shows every
            // row.
            gridViewAutorizacao.ApplyFindFilter(txtFiltro.Text);
        }

        /// <summary>
        /// Returns false with the DTO untouched when Validar fails. It returns true after syncing
        /// the grid rows into _recursoGlosaDto.Lotes.
        /// </summary>
        public bool Finalizar()
        {
            if (!Validar())
            {
                return false;
            }

            // Throws if DataSource is not the List<AutorizacaoRecGlosa> bound in Load.
            List<AutorizacaoRecGlosa> lAutorizacoes = gridAutorizacao.DataSource as List<AutorizacaoRecGlosa>;
            if (lAutorizacoes == null)
            {
                throw new System.Exception("Não foi possível converter o tipo gridAutorizacao.DataSource para List<AutorizacaoRecGlosa>");
            }

            // Cleanup runs only when at least one Sem row is already stored in some lot. Each Sem
            // row is looked up in the lot whose number equals its authorization's Lote.Numero, and
            // its entries are removed. For example, a lot holding authorizations 5 and 7 with 7
            // reset to Sem keeps only 5; if 5 is also reset, the emptied lot is removed from
            // Lotes.
            if (lAutorizacoes.Where(x => x.TipoRecurso == TipoRecurso.Sem).Any(x => _recursoGlosaDto.Lotes.SelectMany(y => y.AutorizacaoRecGlosas).Any(y => x.Autorizacao.IdAutorizacao == y.Autorizacao.IdAutorizacao)))
            {
                foreach (AutorizacaoRecGlosa autorizacao in lAutorizacoes.Where(x => x.TipoRecurso == TipoRecurso.Sem))
                {
                    Lote lote = _recursoGlosaDto.Lotes.FirstOrDefault(x => x.Numero == autorizacao.Autorizacao.Lote.Numero);
                    if (lote != null)
                    {
                        lote.AutorizacaoRecGlosas.RemoveAll(x => x.Autorizacao.IdAutorizacao == autorizacao.Autorizacao.IdAutorizacao);

                        if (!lote.AutorizacaoRecGlosas.Any())
                        {
                            _recursoGlosaDto.Lotes.Remove(lote);
                        }
                    }
                }
            }

            // Each row with a type other than Sem goes into the lot with the same number as its
            // authorization's lot. That lot is created on demand as an open electronic-recourse
            // lot dated today, owned by the current user's id, with the DTO's convenio and
            // clinica.
            foreach (AutorizacaoRecGlosa autorizacao in lAutorizacoes.Where(x => x.TipoRecurso != TipoRecurso.Sem))
            {
                Lote lote = _recursoGlosaDto.Lotes.FirstOrDefault(x => x.Numero == autorizacao.Autorizacao.Lote.Numero);
                if (lote == null)
                {
                    lote = new Lote
                    {
                        Numero = autorizacao.Autorizacao.Lote.Numero,
                        AutorizacaoRecGlosas = new List<AutorizacaoRecGlosa>(),
                        Usuario = new Usuario { IdUsuario = _Sistema.Usuario.IdUsuario },
                        LoteTipo = RENSATO.Entities.Gemed.Base.Enums.LoteTipo.EletronicoRecurso,
                        LoteSituacao = RENSATO.Entities.Gemed.Base.Enums.LoteSituacao.Aberto,
                        Convenio = _recursoGlosaDto.Convenio,
                        Clinica = _recursoGlosaDto.Clinica,
                        DataGerou = System.DateTime.Today
                    };

                    _recursoGlosaDto.Lotes.Add(lote);
                }

                // For an entry already in the lot, the type is copied over. The Parcial or
                // Completo detail list is then replaced with an empty list every time Finalizar
                // runs, even if the type did not change, so earlier detail rows are dropped.
                if (lote.AutorizacaoRecGlosas.Any(x => x.Autorizacao.IdAutorizacao == autorizacao.Autorizacao.IdAutorizacao))
                {
                    var autorizacaoExistente = lote.AutorizacaoRecGlosas.First(x => x.Autorizacao.IdAutorizacao == autorizacao.Autorizacao.IdAutorizacao);
                    autorizacaoExistente.TipoRecurso = autorizacao.TipoRecurso;
                    if (autorizacaoExistente.TipoRecurso == TipoRecurso.Parcial)
                    {
                        autorizacaoExistente.ListaAutorizacaoRecGlosaParcial = new List<AutorizacaoRecGlosaParcial>();
                    }
                    else if (autorizacaoExistente.TipoRecurso == TipoRecurso.Completo)
                    {
                        autorizacaoExistente.ListaAutorizacaoRecGlosaCompleta = new List<AutorizacaoRecGlosaCompleta>();
                    }
                }
                else
                {
                    // The grid row object itself is stored, and its Lote is pointed at the
                    // recourse lot. Later matching still uses Autorizacao.Lote.Numero, so the lot
                    // number used for lookup does not change.
                    lote.AutorizacaoRecGlosas.Add(autorizacao);
                    autorizacao.Lote = lote;
                }
            }

            return true;
        }

        /// <summary>
        /// Shows a warning and returns false when every row is Sem. Since All is true on an empty
        /// list, an empty grid also fails.
        /// </summary>
        private bool Validar()
        {
            List<AutorizacaoRecGlosa> lAutorizacoes = gridAutorizacao.DataSource as List<AutorizacaoRecGlosa>;
            if (lAutorizacoes == null)
            {
                throw new System.Exception("Não foi possível converter o tipo gridAutorizacao.DataSource para List<AutorizacaoRecGlosa>");
            }

            if (lAutorizacoes.All(x => x.TipoRecurso == TipoRecurso.Sem))
            {
                IPMessageBox.Show("Recurso de Glosa", "Por favor indique as autorizações que devem gerar o recurso de glosa.", IPMessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        #region Eventos
        private void txtFiltro_EditValueChanged(object sender, System.EventArgs e)
        {
            FiltrarLista();
        }

        /// <summary>
        /// Cancels the editor only on the radio column, and only for rows whose authorization Id
        /// appears in _autorizacoesComRecursoAndamento. Other columns are read-only by design.
        /// </summary>
        private void gridViewAutorizacao_ShowingEditor(object sender, CancelEventArgs e)
        {
            GridView view = sender as GridView;
            if (view.FocusedColumn != view.Columns[RADIO_BUTTON_TIPO_GLOSA])
            {
                return;
            }

            AutorizacaoRecGlosa glosa = view.GetFocusedRow() as AutorizacaoRecGlosa;
            if (glosa == null)
            {
                return;
            }

            if (_autorizacoesComRecursoAndamento.Where(x => x.Id == glosa.Autorizacao.Id).Any())
            {
                //Desabilita a edicao nas guias que ja possuem recurso em andamento
                e.Cancel = true;
            }
        }

        private void gridViewAutorizacao_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Negative handles are not data rows, so they are skipped.
            if (e.RowHandle < 0)
            {
                return;
            }

            GridView view = sender as GridView;
            AutorizacaoRecGlosa glosa = view?.GetRow(e.RowHandle) as AutorizacaoRecGlosa;
            if (glosa == null)
            {
                return;
            }

            if (_autorizacoesComRecursoAndamento.Where(x => x.Id == glosa.Autorizacao.Id).Any())
            {
                // Light red marks authorizations with a recourse already in progress.
                e.Appearance.BackColor = Color.FromArgb(255, 205, 210);
            }

            // Copies the row's current back color into the focused-row appearance so the tint, or
            // its absence, stays visible when the row has focus.
            if (view.FocusedRowHandle == e.RowHandle)
            {
                view.PaintAppearance.FocusedRow.BackColor = e.Appearance.BackColor;
            }
        }
        #endregion

        #region Designer
        private IContainer components;
        private DevExpress.XtraGrid.GridControl gridAutorizacao;
        private GridView gridViewAutorizacao;
        private DevExpress.XtraGrid.Columns.GridColumn colNota;
        private DevExpress.XtraGrid.Columns.GridColumn colGuia;
        private DevExpress.XtraGrid.Columns.GridColumn colVlGlosa;
        private DevExpress.XtraGrid.Columns.GridColumn colVlLiquido;
        private DevExpress.XtraGrid.Columns.GridColumn colPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn colSenha;
        public DevExpress.XtraGrid.Columns.GridColumn colTipoGlosa;
        private RepositoryItemRadioGroup repositoryItemRadioGroupTipo;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtFiltro;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;

        /// <summary>
        /// Disposes the designer container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a filter box above the grid and eight columns bound through Autorizacao
        /// and Lote paths. All columns are read-only except colTipoGlosa, whose radio editor has
        /// four items in the same order as the four labels spaced out in that column's caption.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridAutorizacao = new DevExpress.XtraGrid.GridControl();
            this.gridViewAutorizacao = new GridView();
            this.colNota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGuia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlGlosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVlLiquido = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSenha = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoGlosa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRadioGroupTipo = new RepositoryItemRadioGroup();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.txtFiltro = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)(this.errProvider)).BeginInit();
            ((ISupportInitialize)(this.gridAutorizacao)).BeginInit();
            ((ISupportInitialize)(this.gridViewAutorizacao)).BeginInit();
            ((ISupportInitialize)(this.repositoryItemRadioGroupTipo)).BeginInit();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.txtFiltro.Properties)).BeginInit();
            ((ISupportInitialize)(this.Root)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridAutorizacao
            // 
            this.gridAutorizacao.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridAutorizacao.Location = new Point(4, 28);
            this.gridAutorizacao.MainView = this.gridViewAutorizacao;
            this.gridAutorizacao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridAutorizacao.Name = "gridAutorizacao";
            this.gridAutorizacao.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemRadioGroupTipo});
            this.gridAutorizacao.Size = new Size(871, 460);
            this.gridAutorizacao.TabIndex = 0;
            this.gridAutorizacao.ViewCollection.AddRange(new BaseView[] {
            this.gridViewAutorizacao});
            // 
            // gridViewAutorizacao
            // 
            this.gridViewAutorizacao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNota,
            this.colGuia,
            this.colVlGlosa,
            this.colVlLiquido,
            this.colPaciente,
            this.colSenha,
            this.colTipoGlosa,
            this.gridColumn1});
            this.gridViewAutorizacao.GridControl = this.gridAutorizacao;
            this.gridViewAutorizacao.Name = "gridViewAutorizacao";
            this.gridViewAutorizacao.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAutorizacao.OptionsView.ShowGroupPanel = false;
            this.gridViewAutorizacao.RowStyle += new RowStyleEventHandler(this.gridViewAutorizacao_RowStyle);
            this.gridViewAutorizacao.ShowingEditor += new CancelEventHandler(this.gridViewAutorizacao_ShowingEditor);
            // 
            // colNota
            // 
            this.colNota.Caption = "Nota";
            this.colNota.FieldName = "Autorizacao.NrNota";
            this.colNota.Name = "colNota";
            this.colNota.OptionsColumn.ReadOnly = true;
            this.colNota.Visible = true;
            this.colNota.VisibleIndex = 3;
            this.colNota.Width = 54;
            // 
            // colGuia
            // 
            this.colGuia.Caption = "Guia";
            this.colGuia.FieldName = "Autorizacao.Numero";
            this.colGuia.Name = "colGuia";
            this.colGuia.OptionsColumn.ReadOnly = true;
            this.colGuia.Visible = true;
            this.colGuia.VisibleIndex = 1;
            this.colGuia.Width = 69;
            // 
            // colVlGlosa
            // 
            this.colVlGlosa.Caption = "Vl. Glosa";
            this.colVlGlosa.DisplayFormat.FormatString = "n2";
            this.colVlGlosa.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVlGlosa.FieldName = "Autorizacao.VlFaturaGlosaAvaliacao";
            this.colVlGlosa.Name = "colVlGlosa";
            this.colVlGlosa.OptionsColumn.ReadOnly = true;
            this.colVlGlosa.Visible = true;
            this.colVlGlosa.VisibleIndex = 5;
            this.colVlGlosa.Width = 89;
            // 
            // colVlLiquido
            // 
            this.colVlLiquido.Caption = "Vl. Líquido";
            this.colVlLiquido.DisplayFormat.FormatString = "n2";
            this.colVlLiquido.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVlLiquido.FieldName = "Autorizacao.VlLiquidoFatura";
            this.colVlLiquido.Name = "colVlLiquido";
            this.colVlLiquido.OptionsColumn.ReadOnly = true;
            this.colVlLiquido.Visible = true;
            this.colVlLiquido.VisibleIndex = 6;
            this.colVlLiquido.Width = 84;
            // 
            // colPaciente
            // 
            this.colPaciente.Caption = "Paciente";
            this.colPaciente.FieldName = "Autorizacao.Paciente.Nome";
            this.colPaciente.Name = "colPaciente";
            this.colPaciente.OptionsColumn.ReadOnly = true;
            this.colPaciente.Visible = true;
            this.colPaciente.VisibleIndex = 0;
            this.colPaciente.Width = 228;
            // 
            // colSenha
            // 
            this.colSenha.Caption = "Senha";
            this.colSenha.FieldName = "Autorizacao.Senha";
            this.colSenha.Name = "colSenha";
            this.colSenha.OptionsColumn.ReadOnly = true;
            this.colSenha.Visible = true;
            this.colSenha.VisibleIndex = 2;
            this.colSenha.Width = 89;
            // 
            // colTipoGlosa
            // 
            this.colTipoGlosa.Caption = "Sem Recurso              Não cabe recurso              Parcial               Completo";
            this.colTipoGlosa.ColumnEdit = this.repositoryItemRadioGroupTipo;
            this.colTipoGlosa.FieldName = RADIO_BUTTON_TIPO_GLOSA;
            this.colTipoGlosa.Name = "colTipoGlosa";
            this.colTipoGlosa.Visible = true;
            this.colTipoGlosa.VisibleIndex = 7;
            this.colTipoGlosa.Width = 319;
            // 
            // repositoryItemRadioGroupTipo
            // 
            this.repositoryItemRadioGroupTipo.Items.AddRange(new RadioGroupItem[] {
            new RadioGroupItem("", ""),
            new RadioGroupItem("I", ""),
            new RadioGroupItem("P", ""),
            new RadioGroupItem("C", "")});
            this.repositoryItemRadioGroupTipo.Name = "repositoryItemRadioGroupTipo";
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Lote";
            this.gridColumn1.FieldName = "Lote.Numero";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 67;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.txtFiltro);
            this.layoutControl1.Controls.Add(this.gridAutorizacao);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(1041, 213, 650, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new Size(879, 492);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Location = new Point(35, 4);
            this.txtFiltro.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new Size(840, 20);
            this.txtFiltro.StyleController = this.layoutControl1;
            this.txtFiltro.TabIndex = 3;
            this.txtFiltro.EditValueChanged += new System.EventHandler(this.txtFiltro_EditValueChanged);
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.Root.Size = new Size(879, 492);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridAutorizacao;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(875, 464);
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtFiltro;
            this.layoutControlItem2.CustomizationFormText = "Filtro:";
            this.layoutControlItem2.Location = new Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(875, 24);
            this.layoutControlItem2.Text = "Filtro:";
            this.layoutControlItem2.TextSize = new Size(28, 13);
            // 
            // AutorizacoesGlosaControl
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl1);
            this.Name = "AutorizacoesGlosaControl";
            this.Size = new Size(879, 492);
            this.Load += new System.EventHandler(this.AutorizacoesGlosaControl_Load);
            ((ISupportInitialize)(this.errProvider)).EndInit();
            ((ISupportInitialize)(this.gridAutorizacao)).EndInit();
            ((ISupportInitialize)(this.gridViewAutorizacao)).EndInit();
            ((ISupportInitialize)(this.repositoryItemRadioGroupTipo)).EndInit();
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.txtFiltro.Properties)).EndInit();
            ((ISupportInitialize)(this.Root)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
