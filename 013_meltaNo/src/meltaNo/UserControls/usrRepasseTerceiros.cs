/*
 * Loads the prescriptions that have no transfer batch yet from the Financeiro web service and lets
 * the user review them in a banded grid, where each row's transfer percentages and values are
 * edited and kept in step with each other. InicializarUserControl stores the Sistema, clears the
 * grid, shows a waiting indicator and starts an asynchronous call. The completion handler binds
 * the returned PrescricaoRepasse table to the grid and three lookup tables to editors, then hides
 * the indicator. Cell edits go through defaultView_CellValueChanged, which locks or unlocks
 * columns from the Conferido flag and converts percentages to values or values to percentages,
 * with a shared flag stopping those writes from re-entering it. While the medical referrer editor
 * is open its list is narrowed to the focused row's patient, and a dictionary keyed by
 * IdPrescricao holds unbound checkbox states for gcvPrescricaoRepasse.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValreNia.Sistema;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using meltaNo.WebServiceFinanceiro;

namespace meltaNo.UserControls
{
    public partial class usrRepasseTerceiros : UserControl
    {
        #region Atributos
        /// <summary>
        /// Set by InicializarUserControl and used to create the web service proxy and build the
        /// session info sent with the request, so it must be assigned before any load starts.
        /// </summary>
        private Sistema _sistema;
        /// <summary>
        /// True only while a calculation method writes cells with SetRowCellValue; those writes
        /// raise CellValueChanged again, and the handler returns early while this is set, so a
        /// value computed from a percentage does not in turn recompute the percentages from the
        /// rounded value.
        /// </summary>
        private bool _estaCalculandoValoresOuPercentuais;
        /// <summary>
        /// Checkbox states for rows of gcvPrescricaoRepasse, keyed by IdPrescricao rather than by
        /// row handle, so a mark follows the prescription through sorting and filtering; stays null
        /// until the first state is stored.
        /// </summary>
        private Dictionary<int, bool> _unboundCheckValuesForGcvPrescricaoRepasse;
        /// <summary>
        /// Filtered view over the medical referrer table, alive only while that column's editor is
        /// open: created in defaultView_ShownEditor and disposed in defaultView_HiddenEditor.
        /// </summary>
        DataView dropDownMedicoEncaminhadorProntuario;//variavel para filtrar o medico encaminhador por prontuario do paciente 
       
        #endregion

        #region Controles
        private System.ComponentModel.IContainer components;
        private DevExpress.LookAndFeel.DefaultLookAndFeel defaultLookAndFeel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblTotalParceiros;
        private System.Windows.Forms.Label lblTotalFenledor;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Grid of the first tab; its DataSource is the PrescricaoRepasse table returned by the web
        /// service and its view is defaultView.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridPrescricoesSemLoteRepasse;
        /// <summary>
        /// Banded view whose events drive editing: CellValueChanged, FocusedRowChanged, ShownEditor
        /// and HiddenEditor handlers below all work on it.
        /// </summary>
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView defaultView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colConferido;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkboxEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDataPrescricao;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNomePaciente;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNomeMedicoAssistente;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdPaciente;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdLoteRepasse;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdMedicoEncaminhador;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit editorLookupMedicoAssistente;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTipoMedProtocolo;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit editorLookupTipoMedProtocolo;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdChProfissionalAssis;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDataInicio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDataFim;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDataRepasse;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVlLiquido;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVlMaterial;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVlMedicamento;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVlRecebido;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVlTaxa;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVlHonorario;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPercPrincPatenQuimio;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit editorCampoNumerico;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPercPrincOutrosQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPercPrincPatenNaoQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPercPrincOutrosNaoQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValPrincPatenQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValPrincOutrosQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValPrincPatenNaoQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValPrincOutrosNaoQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdAgendaSubClassificacao;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit editorLookupParceiro;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPercParcPatenQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPercParcOutrosQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPercParcPatenNaoQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPercParcOutrosNaoQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValParcPatenQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValParcOutrosQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValParcPatenNaoQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colValParcOutrosNaoQuimio;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdPrescricao;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIdAgenda;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSalvar;
        private System.Windows.Forms.Button btnFechar;
        private System.Windows.Forms.Label labelAguarde;
        private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        /// <summary>
        /// Grid of batches on the second tab.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcLoteRepasse;
        private DevExpress.XtraGrid.Views.Grid.GridView gcvLoteRepasse;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        /// <summary>
        /// Grid of prescriptions on the second tab; the check states of its view are kept in
        /// _unboundCheckValuesForGcvPrescricaoRepasse.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gcPrescricaoRepasse;
        private DevExpress.XtraGrid.Views.Grid.GridView gcvPrescricaoRepasse;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn17;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn18;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private System.Windows.Forms.Button btnFiltrarLotes;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit txtDataRepasseInicial;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit txtNumeroLote;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ComboBoxEdit cboFiltroParceiro;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtDataRepasseFinal;
        private System.Windows.Forms.Button btnVincularPrescricoes;
        private System.Windows.Forms.Button btnDesvincularPrescricao;
        private System.Windows.Forms.Button btnIncluirLote;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblTotalRepasseParceiros;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblTotalRepasseFenledor;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnAlterarLote;
        private System.Windows.Forms.Button btnExcluirLote;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNrGuia;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colConvenioAgenda;
        #endregion

        #region Metodos

        /// <summary>
        /// Only builds the controls; no data is loaded until InicializarUserControl is called with
        /// a Sistema.
        /// </summary>
        public usrRepasseTerceiros()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// Metodo usado para inicializar o user control na primeira vez que o mesmo foi criado.
        /// Recebe algumas referencias para serem usadas nas alterações de dados.
        /// </summary>
        /// <param name="sistema"></param>
        public void InicializarUserControl(Sistema sistema)
        {
            // Must be stored before the load below, which uses it to create the proxy and the
            // session info.
            _sistema = sistema;
            // Returns as soon as the request is sent; the grid is filled later, when the
            // completion handler runs.
            CarregarDadosWebServiceDeFormaAssincrona();
        }
        
        /// <summary>
        /// Metodo para carregar os dados das tabelas/colunas do WebService de forma assincrona
        /// demonstrando um Janela de Aguarde (Progress Bar) para o usuário.
        /// </summary>
        private void CarregarDadosWebServiceDeFormaAssincrona()
        {
            // The proxy type is passed in and the returned object is cast to Financeiro; a null
            // result is handled by the else branch.
            Financeiro financeiro = (Financeiro)_sistema.CriarWebService(typeof(Financeiro));
            // When no proxy is created, the else branch throws before the waiting indicator is
            // shown, so nothing is left waiting for a completion that will not come.
            if (financeiro != null)
            {
                /////
                //// Primeira Aba: Repasse Terceiros - Grid do Relatório Retroativo de Repasse de Terceiros
                ///
                gridPrescricoesSemLoteRepasse.DataSource = null;
                // Runs after the grid is cleared, so the subtotal is worked out while the grid has
                // no rows instead of showing totals from a previous load.
                ApresentarSubTotalConferido();
                // Shown here and hidden only in the finally block of the completion handler, which
                // runs whether the call succeeds or fails.
                this.ExibirAguardeCarregando();

                // The handler is attached before the asynchronous call starts so the completion
                // cannot be raised before anyone listens.
                financeiro.CriaDataSetPrescricoesSemLoteRepasseCompleted += new CriaDataSetPrescricoesSemLoteRepasseCompletedEventHandler(this.ConfigurarDataSourcesPrimeiraAbaAposChamadaAssincrona);
                // In the event-based asynchronous pattern the completed event is raised through
                // the caller's synchronization context, which in WinForms puts the handler on the
                // UI thread, where it may touch the grid and editors.
                financeiro.CriaDataSetPrescricoesSemLoteRepasseAsync(_sistema.SessaoInfoGerar());
            }
            else
                throw new Exception("Ocorreu um erro ao carregar os dados. Contate a equipe de suporte.");
        }

        /// <summary>
        /// Metodo para Configurar os Datasources das variáveis globais.
        /// Este metodo é chamado de forma Assincrona.
        /// É chamado por meio de evento no método CarregarDadosWebServiceDeFormaAssincrona()
        /// </summary>
        /// <param name="sender">Objeto que envio o evento</param>
        /// <param name="args">Argumentos do Evento.</param>
        private void ConfigurarDataSourcesPrimeiraAbaAposChamadaAssincrona(Object sender, CriaDataSetPrescricoesSemLoteRepasseCompletedEventArgs args)
        {
            // Any failure, whether the call itself failed and reading args.Result throws or a
            // table is missing, ends in the message box below; the tables are checked in order and
            // the first missing one stops the rest, so editors after it keep their previous
            // DataSource.
            try
            {
                /////
                //// Primeira Aba: Repasse Terceiros - Grid do Relatório Retroativo de Repasse de Terceiros
                ///

                gridPrescricoesSemLoteRepasse.BeginUpdate();

                // Se a tabela não existir, é lançado um erro.
                if (args.Result.Tables.Contains("PrescricaoRepasse"))
                {
                    // Atribuir o DataSource da Grid
                    gridPrescricoesSemLoteRepasse.DataSource = args.Result.Tables["PrescricaoRepasse"];
                }
                else
                {
                    // Thrown and caught below; the grid stays empty, since its DataSource was set
                    // to null before the request.
                    throw new Exception("Erro ao carregar as informações. Tabela PrescricaoRepasse não foi retornou do WebService.");
                }

                // Se a tabela não existir, é lançado um erro.
                if (args.Result.Tables.Contains("AgendaSubClassificacao"))
                {
                    // Atribuir o DataSource do editor de Parceiro
                    editorLookupParceiro.DataSource = args.Result.Tables["AgendaSubClassificacao"];
                }
                else
                {
                    // By this point the grid is already bound, so rows show while the partner
                    // lookup and the two lookups after it are left without their new lists.
                    throw new Exception("Erro ao carregar as informações. Tabela AgendaSubClassificacao não foi retornou do WebService.");
                }

                // Se a tabela não existir, é lançado um erro.
                if (args.Result.Tables.Contains("MedicoEncaminhador"))
                {
                    // Atribuir o DataSource do editor de Medico Encaminhador
                    editorLookupMedicoAssistente.DataSource = args.Result.Tables["MedicoEncaminhador"];
                }
                else
                {
                    // Reached only when the grid and partner lookup were bound; the protocol type
                    // lookup is skipped as well.
                    throw new Exception("Erro ao carregar as informações. Tabela MedicoEncaminhador não foi retornou do WebService.");
                }

                 // Se a tabela não existir, é lançado um erro.
                if (args.Result.Tables.Contains("IpIndicador"))
                {
                    // Atribuir o DataSource do editor de Tipo de Protocolo
                    editorLookupTipoMedProtocolo.DataSource = args.Result.Tables["IpIndicador"];
                }
                else
                {
                    // Last table checked; when it is missing every earlier binding has already
                    // been made.
                    throw new Exception("Erro ao carregar as informações. Tabela IpIndicador não foi retornou do WebService.");
                }
            }
            catch (Exception exc)
            {
                // When the asynchronous call failed, reading args.Result throws a
                // TargetInvocationException whose InnerException holds the real error, so that
                // message is preferred; the exceptions thrown above have no inner exception and
                // show their own message.
                XtraMessageBox.Show(exc.InnerException != null ? exc.InnerException.Message : exc.Message, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Pairs with the BeginUpdate at the start of the try, so the grid redraws even
                // when binding stopped halfway.
                gridPrescricoesSemLoteRepasse.EndUpdate();
                // Recomputed after binding so the labels match the rows just loaded, or the empty
                // grid on failure.
                this.ApresentarSubTotalConferido();

                // Hides the indicator shown in CarregarDadosWebServiceDeFormaAssincrona, on
                // success or failure alike.
                this.OcultarAguardeCarregando();
            }
        }
        
        /// <summary>
        /// Evento EditValueChanged do Editor LookupEdit do Combo de Parceiro (Subclassificações do Tipo: Procedimento Externo)
        /// Esse evento será usado para calcular os percentuais (troca de parceiro muda os percentuais do repasse)
        /// </summary>
        /// <param name="sender">Objeto que enviou o Evento</param>
        /// <param name="e">Argumentos do Evento</param>
        private void editorLookupParceiro_EditValueChanged(object sender, EventArgs e)
        {
            // Necessário executar esse comando para atualizar as informações da celula para que o evento de CellValueChanged ocorra na grid.
            defaultView.PostEditor(); 

            // Runs after PostEditor, so the row already holds the newly chosen partner when the
            // percentages are reloaded.
            this.RecarregarPercentuaisRepasse();
        }
        
        /// <summary>
        /// Metodo para guardar se a linha da grid está marcada, pela chave IdPrescricao
        /// </summary>
        /// <param name="row">Linha a ser alterada</param>
        /// <param name="value">Valor a ser alterado</param>
        private void StoreRowGcvPrescricaoRepasseCheckedValue(DataRow row, bool value)
        {
            // Created on first use; until then every row reads as unchecked.
            if (_unboundCheckValuesForGcvPrescricaoRepasse == null)
            {
                _unboundCheckValuesForGcvPrescricaoRepasse = new Dictionary<int, bool>();
            }

            // The key is converted from the row's IdPrescricao column; a DBNull there makes
            // Convert.ToInt32 throw.
            int key = Convert.ToInt32(row["IdPrescricao"]);
            // Updates an existing key or adds a new one, so storing the same prescription twice
            // keeps only the latest state.
            if (_unboundCheckValuesForGcvPrescricaoRepasse.ContainsKey(key))
            {
                _unboundCheckValuesForGcvPrescricaoRepasse[key] = value;
            }
            else
            {
                _unboundCheckValuesForGcvPrescricaoRepasse.Add(key, value);
            }
        }

        /// <summary>
        /// Metodo para pegar o valor da linha da grid (Coluna IdPrescricao)
        /// </summary>
        /// <param name="row">Linha a ser verificada</param>
        /// <returns>Bool se a linha está marcada</returns>
        private bool isRowGcvPrescricaoRepasseChecked(DataRow row)
        {
            // Defaults to false, so a row is unchecked when the dictionary does not exist yet or
            // holds no entry for its id.
            bool result = false;
            if (_unboundCheckValuesForGcvPrescricaoRepasse != null)
            {
                // Converted the same way as in StoreRowGcvPrescricaoRepasseCheckedValue so that
                // both methods produce matching keys.
                int key = Convert.ToInt32(row["IdPrescricao"]);
                if (_unboundCheckValuesForGcvPrescricaoRepasse.ContainsKey(key))
                {
                    result = _unboundCheckValuesForGcvPrescricaoRepasse[key];
                }
            }
            return result;
        }
        
        /// <summary>
        /// Evento para atualizar o valor de Valores e Percentuais de acordo com o que o usuário digitou
        /// </summary>
        /// <param name="sender">Objeto que enviou o Evento</param>
        /// <param name="e">Argumento do Evento</param>
        private void defaultView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Runs before the guard check, so changes written by the calculation methods also
            // enable saving, not only those typed by the user.
            btnSalvar.Enabled = true;

            // Set only while calcularValoresAPartirDosPercentuais or
            // calcularPercentuaisAPartirDosValores is writing cells; returning here keeps those
            // writes from starting the opposite conversion.
            if (_estaCalculandoValoresOuPercentuais)
            {
                return;
            }

            // Atualizar o percentual de acordo com o que foi digitado no valor e vice-versa
            if (e.Column.FieldName == "Conferido")
            {
                // Se foi marcado um item da grid de conferência, deve bloquear a edição
                if (e.Value.ToString() == "S")
                {
                    // Only "S" locks editing; any other value unlocks it. Locking is view-wide, so
                    // it applies to every row until another row is focused.
                    this.HabilitarDesabilitarEdicaoNaGridConferencia(false);
                }
                else
                {
                    this.HabilitarDesabilitarEdicaoNaGridConferencia(true);
                }

                // Apresenta o subtotal de todas as linhas marcadas como conferido
                this.ApresentarSubTotalConferido();

            }

            // Calculando os Valores a partir dos Percentuais
            if (e.Column.FieldName.StartsWith("PercPrinc") || e.Column.FieldName.StartsWith("PercParc"))
            {
                // The prefixes cover the four principal and four partner percentage columns;
                // editing any one of them recomputes all eight values of the focused row.
                this.calcularValoresAPartirDosPercentuais();
            }
            
            // Calculando os Percentuais a partir dos Valores
            if (e.Column.FieldName.StartsWith("ValPrinc") || e.Column.FieldName.StartsWith("ValParc"))
            {
                // Editing any of the eight value columns recomputes all eight percentages of the
                // row, not just the one matching the edited column.
                this.calcularPercentuaisAPartirDosValores();
            }
        }
        
        /// <summary>
        /// Metodo para habilitar ou desabilitar a edição das colunas da Grid
        /// de acordo com a linha estar marcada como 'Conferido' ('S' ou 'N')
        /// </summary>
        /// <param name="estaHabilitadaEdicao"></param>
        private void HabilitarDesabilitarEdicaoNaGridConferencia(Boolean estaHabilitadaEdicao)
        {
            // BeginSort defers the view's re-sorting while column options change; EndSort in the
            // finally block releases it even when an exception is thrown.
            defaultView.BeginSort();
            try
            {
                // Se estiver desablitado a edicao (porque a prescricao foi conferida), deve bloquear a edicao
                // para todos os campos, exceto o Conferido
                if (!estaHabilitadaEdicao)
                {
                    // Locks every column except Conferido, including columns that the else branch
                    // never unlocks again.
                    for (int i = 0; i < defaultView.Columns.Count; i++)
                    {
                        if (defaultView.Columns[i].FieldName != "Conferido")
                        {
                            defaultView.Columns[i].OptionsColumn.AllowEdit = false;
                        }
                    }
                }
                else
                {
                    // Unlocks only the sixteen percentage and value columns plus partner, medical
                    // referrer and protocol type; every other column locked by the branch above
                    // stays read-only for the rest of the session.
                    defaultView.Columns["PercPrincPatenQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["ValPrincPatenQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["PercPrincPatenNaoQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["ValPrincPatenNaoQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["PercPrincOutrosQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["ValPrincOutrosQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["PercPrincOutrosNaoQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["ValPrincOutrosNaoQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["PercParcPatenQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["ValParcPatenQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["PercParcPatenNaoQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["ValParcPatenNaoQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["PercParcOutrosQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["ValParcOutrosQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["PercParcOutrosNaoQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["ValParcOutrosNaoQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["PercParcOutrosNaoQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["ValParcOutrosNaoQuimio"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["IdAgendaSubClassificacao"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["IdMedicoEncaminhador"].OptionsColumn.AllowEdit = true;
                    defaultView.Columns["TipoMedProtocolo"].OptionsColumn.AllowEdit = true;
                }
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                defaultView.EndSort();

            }
        }
       
        /// <summary>
        /// Evento para tratar quando mudar a linha selecionada na Grid
        /// </summary>
        /// <param name="sender">Objeto que enviou o Evento</param>
        /// <param name="e">Argumento do Evento</param>
        private void defaultView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Null when no data row is focused, such as in an empty grid; then the current column
            // settings are left as they are.
            DataRow rowSelecionada = defaultView.GetFocusedDataRow();

            if (rowSelecionada != null)
            {
                // Desabilita a edição se for uma linha já conferida
                if (Convert.ToString(rowSelecionada["Conferido"]) == "S")
                {
                    // AllowEdit belongs to the column, not the row, so the lock has to be
                    // reapplied whenever focus moves to a row with a different Conferido value.
                    this.HabilitarDesabilitarEdicaoNaGridConferencia(false);
                }
                else
                {
                    this.HabilitarDesabilitarEdicaoNaGridConferencia(true);
                }
            }
        }
        
        /// <summary>
        /// Metodo para calcular os valores de repasse para Fenledor e Parceiros a partir dos percentuais.
        /// </summary>
        private void calcularValoresAPartirDosPercentuais()
        {
            // The finally block clears the guard flag and ends the update even if a conversion
            // throws; a DBNull in any column read below makes Convert.ToDecimal throw, and the
            // exception leaves through the CellValueChanged handler.
            try
            {
                // Suspends redrawing while the eight cells are written, so the grid repaints once.
                defaultView.BeginUpdate();
                // Set before any SetRowCellValue call, so each CellValueChanged those calls raise
                // returns right after enabling the save button.
                _estaCalculandoValoresOuPercentuais = true;

                // Linha
                DataRow currRow = defaultView.GetFocusedDataRow();
                // Focused row handle, needed because SetRowCellValue works by handle rather than
                // by DataRow.
                int handle = defaultView.FocusedRowHandle;

                // Valor Total (Liquido)
                Decimal valorLiquido = Convert.ToDecimal(currRow["VlLiquido"]);
                Decimal valorRecebido = Convert.ToDecimal(currRow["VlRecebido"]);
                Decimal valorMedicamento = Convert.ToDecimal(currRow["VlMedicamento"]);
                Decimal valorMaterial = Convert.ToDecimal(currRow["VlMaterial"]);
                // Medication plus material is the base of every percentage; for example medication
                // 800 and material 200 give a base of 1000, so 12.5 percent becomes 125.00.
                Decimal valorMedicamentoMaterial = valorMedicamento + valorMaterial;
                
                // Valores de Percentual para o Repasse Principal
                Decimal percPrincPatenQuimio = Convert.ToDecimal(currRow["PercPrincPatenQuimio"]);
                Decimal percPrincPatenNaoQuimio = Convert.ToDecimal(currRow["PercPrincPatenNaoQuimio"]);
                Decimal percPrincOutrosQuimio = Convert.ToDecimal(currRow["PercPrincOutrosQuimio"]);
                Decimal percPrincOutrosNaoQuimio = Convert.ToDecimal(currRow["PercPrincOutrosNaoQuimio"]);

                // Valores de Percentual para o Repasse Parceiro
                Decimal percParcPatenQuimio = Convert.ToDecimal(currRow["PercParcPatenQuimio"]);
                Decimal percParcPatenNaoQuimio = Convert.ToDecimal(currRow["PercParcPatenNaoQuimio"]);
                Decimal percParcOutrosQuimio = Convert.ToDecimal(currRow["PercParcOutrosQuimio"]);
                Decimal percParcOutrosNaoQuimio = Convert.ToDecimal(currRow["PercParcOutrosNaoQuimio"]);

                // Calcular os valores de repasse
                
                // Valores do Repasse Principal
                Decimal valPrincPatenQuimio = Math.Round((valorMedicamentoMaterial) * (percPrincPatenQuimio / 100.0m),2);
                // Each value is rounded to two decimals with Math.Round's default banker's
                // rounding, so a midpoint goes to the even cent: a base of 1.00 at 0.5 percent
                // gives 0.005, which becomes 0.00. The eight values are worked out independently
                // and are not checked to add up to any total.
                Decimal valPrincPatenNaoQuimio = Math.Round((valorMedicamentoMaterial) * (percPrincPatenNaoQuimio / 100.0m),2);
                Decimal valPrincOutrosQuimio = Math.Round((valorMedicamentoMaterial) * (percPrincOutrosQuimio / 100.0m),2);
                Decimal valPrincOutrosNaoQuimio = Math.Round((valorMedicamentoMaterial) * (percPrincOutrosNaoQuimio / 100.0m),2);

                // Valores do Repasse parceiro
                Decimal valParcPatenQuimio = Math.Round((valorMedicamentoMaterial) * (percParcPatenQuimio / 100.0m),2);
                Decimal valParcPatenNaoQuimio = Math.Round((valorMedicamentoMaterial) * (percParcPatenNaoQuimio / 100.0m),2);
                Decimal valParcOutrosQuimio = Math.Round((valorMedicamentoMaterial) * (percParcOutrosQuimio / 100.0m),2);
                Decimal valParcOutrosNaoQuimio = Math.Round((valorMedicamentoMaterial) * (percParcOutrosNaoQuimio / 100.0m),2);

                // Written through the view, not the DataRow, so the grid shows them at once; the
                // view raises CellValueChanged for each, which the guard flag turns into a no-op.
                defaultView.SetRowCellValue(handle, "ValPrincPatenQuimio", valPrincPatenQuimio);
                defaultView.SetRowCellValue(handle, "ValPrincPatenNaoQuimio", valPrincPatenNaoQuimio);
                defaultView.SetRowCellValue(handle, "ValPrincOutrosQuimio", valPrincOutrosQuimio);
                defaultView.SetRowCellValue(handle, "ValPrincOutrosNaoQuimio", valPrincOutrosNaoQuimio);

                defaultView.SetRowCellValue(handle, "ValParcPatenQuimio", valParcPatenQuimio);
                defaultView.SetRowCellValue(handle, "ValParcPatenNaoQuimio", valParcPatenNaoQuimio);
                defaultView.SetRowCellValue(handle, "ValParcOutrosQuimio", valParcOutrosQuimio);
                defaultView.SetRowCellValue(handle, "ValParcOutrosNaoQuimio", valParcOutrosNaoQuimio);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                _estaCalculandoValoresOuPercentuais = false;
                defaultView.EndUpdate();
            }
        }
        
        /// <summary>
        /// Metodo para calcular os percentuais de repasse de Fenledor e Parceiros a partir dos valores.
        /// </summary>
        private void calcularPercentuaisAPartirDosValores()
        {
            // Same structure as calcularValoresAPartirDosPercentuais: the flag and update lock are
            // released in the finally block, and a DBNull in any column read makes
            // Convert.ToDecimal throw.
            try
            {
                defaultView.BeginUpdate();
                // Set before the percentages are written so the CellValueChanged they raise does
                // not start a value recalculation.
                _estaCalculandoValoresOuPercentuais = true;

                // Linha
                DataRow currRow = defaultView.GetFocusedDataRow();
                int handle = defaultView.FocusedRowHandle;

                // Valor Total (Liquido)
                Decimal valorLiquido = Convert.ToDecimal(currRow["VlLiquido"]);
                Decimal valorRecebido = Convert.ToDecimal(currRow["VlRecebido"]);
                Decimal valorMedicamento = Convert.ToDecimal(currRow["VlMedicamento"]);
                Decimal valorMaterial = Convert.ToDecimal(currRow["VlMaterial"]);
                // Same base as in calcularValoresAPartirDosPercentuais, so the two conversions are
                // inverse up to rounding.
                Decimal valorMedicamentoMaterial = valorMedicamento + valorMaterial;

                // Valores do Repasse Principal
                Decimal ValPrincPatenQuimio = Convert.ToDecimal(currRow["ValPrincPatenQuimio"]);
                Decimal ValPrincPatenNaoQuimio = Convert.ToDecimal(currRow["ValPrincPatenNaoQuimio"]);
                Decimal ValPrincOutrosQuimio = Convert.ToDecimal(currRow["ValPrincOutrosQuimio"]);
                Decimal ValPrincOutrosNaoQuimio = Convert.ToDecimal(currRow["ValPrincOutrosNaoQuimio"]);

                // Valores do Repasse Parceiro
                Decimal ValParcPatenQuimio = Convert.ToDecimal(currRow["ValParcPatenQuimio"]);
                Decimal ValParcPatenNaoQuimio = Convert.ToDecimal(currRow["ValParcPatenNaoQuimio"]);
                Decimal ValParcOutrosQuimio = Convert.ToDecimal(currRow["ValParcOutrosQuimio"]);
                Decimal ValParcOutrosNaoQuimio = Convert.ToDecimal(currRow["ValParcOutrosNaoQuimio"]);
                
                // Percentuais do Repasse Principal
                Decimal percPrincPatenQuimio = 0.0m;
                Decimal percPrincPatenNaoQuimio = 0.0m;
                Decimal percPrincOutrosQuimio = 0.0m;
                Decimal percPrincOutrosNaoQuimio = 0.0m;

                // Percentuais do Repasse parceiro
                Decimal percParcPatenQuimio = 0.0m;
                Decimal percParcPatenNaoQuimio = 0.0m;
                Decimal percParcOutrosQuimio = 0.0m;
                Decimal percParcOutrosNaoQuimio = 0.0m;

                // With a base of zero or less, nothing is divided and all eight percentages are
                // written as 0.00; a row with no medication or material therefore loses its
                // percentages as soon as a value is edited.
                if (valorMedicamentoMaterial > 0)
                {
                    // Calcular os percentuais de repasse
                    
                    // Percentuais do Repasse Principal
                    percPrincPatenQuimio = Math.Round(ValPrincPatenQuimio / valorMedicamentoMaterial * 100.0m, 2);
                    percPrincPatenNaoQuimio = Math.Round(ValPrincPatenNaoQuimio / valorMedicamentoMaterial * 100.0m, 2);
                    percPrincOutrosQuimio = Math.Round(ValPrincOutrosQuimio / valorMedicamentoMaterial * 100.0m, 2);
                    percPrincOutrosNaoQuimio = Math.Round(ValPrincOutrosNaoQuimio / valorMedicamentoMaterial * 100.0m, 2);

                    // Percentuais do Repasse parceiro
                    percParcPatenQuimio = Math.Round(ValParcPatenQuimio / valorMedicamentoMaterial * 100.0m, 2);
                    percParcPatenNaoQuimio = Math.Round(ValParcPatenNaoQuimio / valorMedicamentoMaterial * 100.0m, 2);
                    percParcOutrosQuimio = Math.Round(ValParcOutrosQuimio / valorMedicamentoMaterial * 100.0m, 2);
                    percParcOutrosNaoQuimio = Math.Round(ValParcOutrosNaoQuimio / valorMedicamentoMaterial * 100.0m, 2);
                }

                // All eight percentages are rewritten from the current values, including values
                // that came from earlier rounding, not only the counterpart of the edited column.
                defaultView.SetRowCellValue(handle, "PercPrincPatenQuimio", percPrincPatenQuimio);
                defaultView.SetRowCellValue(handle, "PercPrincPatenNaoQuimio", percPrincPatenNaoQuimio);
                defaultView.SetRowCellValue(handle, "PercPrincOutrosQuimio", percPrincOutrosQuimio);
                defaultView.SetRowCellValue(handle, "PercPrincOutrosNaoQuimio", percPrincOutrosNaoQuimio);

                defaultView.SetRowCellValue(handle, "PercParcPatenQuimio", percParcPatenQuimio);
                defaultView.SetRowCellValue(handle, "PercParcPatenNaoQuimio", percParcPatenNaoQuimio);
                defaultView.SetRowCellValue(handle, "PercParcOutrosQuimio", percParcOutrosQuimio);
                defaultView.SetRowCellValue(handle, "PercParcOutrosNaoQuimio", percParcOutrosNaoQuimio);
            }
            catch (Exception exc)
            {
                throw exc;
            }
            finally
            {
                _estaCalculandoValoresOuPercentuais = false;
                defaultView.EndUpdate();
            }
        }

        /// <summary>
        /// Evento para filtrar os medicos encaminhadores pelo paciente da linha ao abrir o editor
        /// </summary>
        /// <param name="sender">Objeto que enviou o Evento</param>
        /// <param name="e">Argumentos do Evento</param>
        private void defaultView_ShownEditor(object sender, EventArgs e)
        {
            // defaultView is a banded view, which derives from GridView, so this cast succeeds for
            // the view this handler is attached to.
            DevExpress.XtraGrid.Views.Grid.GridView gridView = sender as DevExpress.XtraGrid.Views.Grid.GridView;
           
            // Matches the column by its control Name rather than its FieldName, and only when the
            // open editor is a LookUpEdit.
            if ((gridView.FocusedColumn.Name == "colIdMedicoEncaminhador") && (gridView.ActiveEditor is DevExpress.XtraEditors.LookUpEdit))
            {
                this.Text = gridView.ActiveEditor.Parent.Name;
                DevExpress.XtraEditors.LookUpEdit lookUp = (DevExpress.XtraEditors.LookUpEdit)gridView.ActiveEditor;
                // The active editor was created from editorLookupMedicoAssistente, so its
                // DataSource here is the MedicoEncaminhador table bound when the data was loaded.
                System.Data.DataTable dt = lookUp.Properties.DataSource as System.Data.DataTable;

                // A new view over the full table is made each time the editor opens, so a filter
                // for one patient never carries over to another row.
                dropDownMedicoEncaminhadorProntuario = new DataView(dt);
                DevExpress.XtraGrid.Views.Base.ColumnView view = (DevExpress.XtraGrid.Views.Base.ColumnView)sender;
                DataRow row = view.GetDataRow(view.FocusedRowHandle);
                // Builds the filter from the row's patient id; for patient 42 the filter is
                // "[IdPaciente] = 42", so only referrers of that patient appear in the list.
                dropDownMedicoEncaminhadorProntuario.RowFilter = "[IdPaciente] = " + row["IdPaciente"].ToString();
                // Only the open editor gets the filtered view; editorLookupMedicoAssistente keeps
                // the full table, so other rows still show their referrer names.
                lookUp.Properties.DataSource = dropDownMedicoEncaminhadorProntuario;              
            }
        }

        /// <summary>
        /// Runs when any editor closes, in any column; the null check makes it a no-op unless the
        /// referrer editor set up a filtered view.
        /// </summary>
        private void defaultView_HiddenEditor(object sender, EventArgs e)
        {
            //Limpa a variavel para nao alterar a original
            if (dropDownMedicoEncaminhadorProntuario != null){
                // Disposing the view leaves the underlying table untouched; setting the field to
                // null keeps a later close from disposing the same view twice.
                dropDownMedicoEncaminhadorProntuario.Dispose();
                dropDownMedicoEncaminhadorProntuario = null; 
            }
        }
        
        #endregion

    }
}
