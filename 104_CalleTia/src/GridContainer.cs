/*
 * A WinForms user control hosts a DevExpress GridControl that is dropped into panelMain, with a
 * header label and two bottom toolbars, and turns toolbar clicks into events that carry the
 * focused DataRow. Adding or removing a control in panelMain finds the first GridControl and,
 * once, attaches the grid double-click and the consultation popup menu. ChecarPermissoes queries a
 * Seguranca web service for the process, disables the "E"-tagged buttons and re-enables those
 * granted, setting the Novo, Editar and Excluir flags that the edit-related click handlers check
 * again before acting. The DataSource setter binds the table, optionally through a DataView
 * filtered on the deleted-status field, refocuses the row whose key matches, and reruns the
 * permission check once it has run successfully. ToolbarConsultaTipo applies a preset of visible
 * consultation buttons.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

using System.Data;

using System.Web.Services;
using System.Web.Services.Protocols;

using ValreNia.Sistema;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace CalleTia
{
    [Designer(typeof(GridContainerDesigner))]
    public partial class GridContainer : UserControl
    {
        /// <summary>
        /// Handlers typed with ToolBarConsultaSelectedRow receive one built from the focused
        /// DataRow, or null when the raising code allows firing without a data row; the others get
        /// a plain EventArgs.
        /// </summary>
        public delegate void ToolbarConsultaItemFecharClickEventHandler(object sender, EventArgs e);
        public delegate void ToolbarConsultaItemNovoClickEventHandler(object sender, EventArgs e);
        public delegate void ToolbarConsultaItemEditarClickEventHandler(object sender, ToolBarConsultaSelectedRow e);
        public delegate void ToolbarConsultaItemSalvarClickEventHandler(object sender, ToolBarConsultaSelectedRow e);
        public delegate void ToolbarConsultaItemExcluirClickEventHandler(object sender, ToolBarConsultaSelectedRow e);
        public delegate void ToolbarConsultaItemRestaurarClickEventHandler(object sender, ToolBarConsultaSelectedRow e);
        /// <summary>
        /// The argument carries the checked state of the Mostrar Excluídos item as read in its
        /// click handler, after the grid has already been rebound with the matching filter.
        /// </summary>
        public delegate void ToolbarConsultaItemMostrarExcluidosClickEventHandler(object sender, ToolbarConsultaMostrarExcluidos e);
        public delegate void ToolbarConsultaItemSelecionarClickEventHandler(object sender, ToolBarConsultaSelectedRow e);
        public delegate void ToolbarConsultaItemCancelarClickEventHandler(object sender, EventArgs e);
        public delegate void ToolbarEdicaoSalvarClickEventHandler(object sender, EventArgs e);
        public delegate void ToolbarItemClick_SelectedRowEventHandler(object sender, ToolBarConsultaSelectedRow e);

        //eventos
        public event ToolbarConsultaItemFecharClickEventHandler ToolbarConsultaItemFecharClick;

        /// <summary>
        /// Raised by the consultation Novo button only while cIsEnableBotaoNovo is true; the
        /// button's Enabled state alone does not decide it.
        /// </summary>
        public event ToolbarConsultaItemNovoClickEventHandler ToolbarConsultaItemNovoClick;

        /// <summary>
        /// Raised by the consultation Editar button and by a grid double-click outside selection
        /// mode, in both cases only while cIsEnableBotaoEditar is true.
        /// </summary>
        public event ToolbarConsultaItemEditarClickEventHandler ToolbarConsultaItemEditarClick;

        /// <summary>
        /// Raised with a null argument after the grid's pending edit is ended and the focused
        /// editor is validated, and only while the Editar flag is true.
        /// </summary>
        public event ToolbarConsultaItemSalvarClickEventHandler ToolbarConsultaItemSalvarClick;

        /// <summary>
        /// Raised with the focused row while cIsEnableBotaoExcluir is true; the container deletes
        /// nothing itself, so the subscriber does the deletion.
        /// </summary>
        public event ToolbarConsultaItemExcluirClickEventHandler ToolbarConsultaItemExcluirClick;

        /// <summary>
        /// Restaurar is gated on the Excluir permission flag, because obExcluir is the only
        /// permission that enables the Restaurar button.
        /// </summary>
        public event ToolbarConsultaItemRestaurarClickEventHandler ToolbarConsultaItemRestaurarClick;

        public event ToolbarConsultaItemMostrarExcluidosClickEventHandler ToolbarConsultaItemMostrarExcluidosClick;

        /// <summary>
        /// Raised by the Selecionar button and by a grid double-click whenever the Selecionar
        /// button is visible; neither path checks a permission flag.
        /// </summary>
        public event ToolbarConsultaItemSelecionarClickEventHandler ToolbarConsultaItemSelecionarClick;

        /// <summary>
        /// Raised only when either the Editar or the Novo flag is true, so a user with neither
        /// permission cannot cancel through this event.
        /// </summary>
        public event ToolbarConsultaItemCancelarClickEventHandler ToolbarConsultaItemCancelarClick;

        /// <summary>
        /// Raised after ending the grid edit and validating the active editor, when any one of the
        /// Novo, Editar or Excluir flags is true.
        /// </summary>
        public event ToolbarEdicaoSalvarClickEventHandler ToolbarEdicaoSalvarClick;

        /// <summary>
        /// Raised by the edition toolbar's Excluir only when a data row is focused; with no data
        /// row focused, that button cancels the grid's pending edit instead.
        /// </summary>
        public event ToolbarItemClick_SelectedRowEventHandler ToolbarEdicaoItemExcluirClick;
        
        /// <summary>
        /// The grid the toolbars act on, found by scanning panelMain or assigned through
        /// GetGridControl; it is null while no grid is present, and most handlers then skip their
        /// work.
        /// </summary>
        private DevExpress.XtraGrid.GridControl cGrid;
        /// <summary>
        /// Set once when the double-click handler and popup menu are first attached, and not
        /// cleared anywhere in this class, so only the first grid found is wired this way.
        /// </summary>
        private Boolean cGridHasDoubleClickEventHandler;
        /// <summary>
        /// The table last assigned to DataSource, kept unfiltered; the grid may be bound to a
        /// DataView over it instead of the table itself.
        /// </summary>
        private DataTable cDTSource;
        private Boolean cExcluidosAutoFiltrar;
        /// <summary>
        /// A key value used once by lGridSetDataSource to refocus a row and then reset to null, so
        /// it does not apply to later reloads.
        /// </summary>
        private object cCampoChaveValor;
        private Boolean cGerarConsultaEditarClickMesmoSemRowSelected;
        private PrintingSystem cPrintingSystem;
        /// <summary>
        /// Remembers the last value given to ToolBarManagerDesativarCaptions; the captions
        /// themselves are rewritten by that setter.
        /// </summary>
        private Boolean cToolBarManagerDesativarCaptions;
        /// <summary>
        /// The three flags below start true in the constructor, are reset to false by
        /// ChecarPermissoes and then set per granted permission; click handlers read them rather
        /// than the buttons' Enabled state.
        /// </summary>
        private Boolean cIsEnableBotaoNovo;
        private Boolean cIsEnableBotaoEditar;
        private Boolean cIsEnableBotaoExcluir;
        /// <summary>
        /// Becomes true only when ChecarPermissoes reaches its last step without throwing; from
        /// then on every non-null DataSource assignment calls ChecarPermissoes again.
        /// </summary>
        private Boolean cExecutedCheckPermissions;

		private Sistema cSis;
		/// <summary>
		/// ChecarPermissoes assigns this from its argument and then uses it to create the web
		/// service proxy and build the session info for the query.
		/// </summary>
		public Sistema Sistema
		{
			set{this.cSis = value;}
			get{return cSis;}
		}

        private string cNomeProcesso;
        /// <summary>
        /// Stored by ChecarPermissoes so the DataSource setter can rerun the same permission query
        /// later without the caller passing the name again.
        /// </summary>
        public string NomeProcesso
        {
            set { this.cNomeProcesso = value; }
            get { return cNomeProcesso; }
        }

        /// <summary>
        /// Copied into the header label by the constructor, after InitializeComponent has created
        /// that label.
        /// </summary>
        private String cCabecalho = "Cabeçalho";
        /// <summary>
        /// With these defaults the deleted filter reads "[Status] = 'A'" while Mostrar Excluídos is
        /// unchecked and "[Status] = 'I'" while it is checked; rows holding any other value appear
        /// in neither view.
        /// </summary>
        private String cExcluidosCampo = "Status";
        private String cExcluidosAtivo = "A";

        private String cExcluidosInativo = "I";
        /// <summary>
        /// An empty key disables row repositioning, because lGridSetDataSource requires its Length
        /// to be above zero; its Length is read without a null check, so it must not be set to
        /// null.
        /// </summary>
        private String cCampoChave = "";

        private String cPrintingRTFReportHeader = "";
        private String cPrintingRTFReportFooter = "";

        /// <summary>
        /// Presets of visible consultation-toolbar buttons; lToolbarEdicaoSetaTipo applies values 1
        /// to 4, and the property setter skips NenhumTipo entirely.
        /// </summary>
        public enum enToolbarConsultaTipo
        {
            /// <summary>
            /// Keeps the full state: Novo, Editar, Excluir, Opções and Fechar visible, with
            /// Restaurar, Selecionar and Cancelar hidden.
            /// </summary>
            ConsultaCompleta = 1,
            /// <summary>
            /// Like the full layout, but Selecionar and Cancelar replace Fechar, which also turns
            /// the grid double-click into a selection.
            /// </summary>
            SelecionarCompleta = 2,
            /// <summary>
            /// Hides Novo, Editar and Excluir, leaving Opções and Fechar from the buttons the
            /// preset controls.
            /// </summary>
            ConsultaMinimo = 3,
            /// <summary>
            /// Leaves only Opções, Selecionar and Cancelar among the preset buttons, with Fechar
            /// hidden.
            /// </summary>
            SelecionarMinimo = 4,
            NenhumTipo = 5,
            // Outros nomes que as telas gravam: os que dizem um dos layouts acima apontam para ele;
            // os de botões escolhidos à mão deixam os botões como o designer os gravou (NenhumTipo).
            Padrao = ConsultaCompleta, Normal = ConsultaCompleta, ToolbarConsulta05 = ConsultaCompleta,
            NovoEditarExcluir = ConsultaCompleta, Consulta = ConsultaCompleta, Cadastro = ConsultaCompleta,
            /// <summary>
            /// The aliases share the numeric value of their target, so a screen that stores Fechar
            /// compares equal to ConsultaMinimo (3) and gets exactly that layout.
            /// </summary>
            Fechar = ConsultaMinimo, SelecionarCancelar = SelecionarMinimo,
            Personalizado = NenhumTipo, Edicao = NenhumTipo, Relatorio = NenhumTipo, Visualizar = NenhumTipo, btOpcoes = NenhumTipo, Grande = NenhumTipo
        }
        /// <summary>
        /// Defaults to NenhumTipo so a new container keeps the button visibility recorded by the
        /// designer until a preset is chosen.
        /// </summary>
        private enToolbarConsultaTipo cToolbarConsultaTipo = enToolbarConsultaTipo.NenhumTipo;

        public GridContainer()
        {
            // InitializeComponent creates the bar items and wires their handlers, so it must run
            // before the loops below read barManager.Items.
            InitializeComponent();
            lblCabecalho.Text = cCabecalho;

            //Coloca o hint dos botões naqueles que não existirem, 
            //ate porque quando o Toolbar for minimo não aparecerão os items de "Consulta"
            for (int t = 0; t < barManager.Items.Count; t++)
            {
                // Items tagged "D" or "E" get their caption copied into Hint;
                // ToolBarManagerDesativarCaptions later restores captions from these hints, and
                // untagged or "I"-tagged items are left alone.
                if (barManager.Items[t] is BarButtonItem &&
                    Convert.ToString(barManager.Items[t].Tag) != "I")
                {
                    if (Convert.ToString(barManager.Items[t].Tag) == "D" ||
                        Convert.ToString(barManager.Items[t].Tag) == "E")
                    {
                        barManager.Items[t].Hint = barManager.Items[t].Caption;
                    }
                }
            }

            //Coloca enabled em todos...
            for (int t = 0; t < barManager.Items.Count; t++)
            {
                // Each BarButtonItem starts enabled so that ChecarPermissoes alone decides which
                // "E" buttons get disabled.
                if (barManager.Items[t] is BarButtonItem)
                {
                    barManager.Items[t].Enabled = true;
                }
            }

            //Considera o campo Enabled do Toolbar como espécie de Security,
            //assim necessita setar para true se não a desativação de um impede
            //de fato que o outro seja desativado...
            cIsEnableBotaoNovo = true;
            cIsEnableBotaoEditar = true;
            cIsEnableBotaoExcluir = true;

            // The permission check has not run yet, so the DataSource setter will not call it
            // until ChecarPermissoes succeeds once.
            cExecutedCheckPermissions = false;
        }

        /// <summary>
        /// Each step writes a number into vPasso, and any failure is rethrown as "Passo: n"
        /// wrapping the original exception; changes made before the failure remain, so a failure
        /// after step 10 leaves all "E" buttons disabled and all three flags false.
        /// </summary>
        public void ChecarPermissoes(Sistema pSis, string pNomeProcesso)
        {
            string vPasso = "";

            try
            {
                vPasso = "1";
                // Stored before the web call so the DataSource setter can repeat the check with
                // the same system and process name.
                this.Sistema = pSis;

                vPasso = "2";
                this.NomeProcesso = pNomeProcesso;

                vPasso = "3";
                // The created proxy is cast to the Seguranca type; an object of another type
                // throws InvalidCastException, reported as step 3.
                Seguranca.Seguranca vSeguranca = (Seguranca.Seguranca)cSis.CriarWebService(typeof(Seguranca.Seguranca));
                
                vPasso = "4";
                // Asks for the permission objects of this user and process; the result's
                // RowsAfected count and DataSet are read below.
                Seguranca.DTO vRet = vSeguranca.GetPermissaoObjetosProcesso(cSis.SessaoInfoGerar(), cSis.Usuario.IdUsuario, pNomeProcesso);

                //Setta todos como inativo
                vPasso = "5";
                // Disables every BarButtonItem tagged "E", which covers the Novo, Editar, Salvar,
                // Excluir and Restaurar buttons of both toolbars and the edition toolbar's
                // Confirmar and Cancelar; "D" and "I" items such as Fechar, Opções and the filter
                // stay usable.
                for (int a = 0; a < barManager.Items.Count; a++)
                {
                    vPasso = "6";
                    if (barManager.Items[a] is BarButtonItem &&
                        Convert.ToString(barManager.Items[a].Tag) == "E")
                    {
                        vPasso = "7";
                        barManager.Items[a].Enabled = false;
                    }
                }

                vPasso = "8";
                // Starting from false means a user for whom no rows are returned ends with every
                // edit-related action refused.
                cIsEnableBotaoNovo = false;

                vPasso = "9";
                cIsEnableBotaoEditar = false;

                vPasso = "10";
                cIsEnableBotaoExcluir = false;

                //Habilita de acordo com a permissão do usuario
                vPasso = "11";
                // Permissions are applied only when a grid exists; with cGrid null every "E"
                // button stays disabled and all three flags stay false even if rows were returned.
                if (vRet.RowsAfected > 0 && cGrid != null)
                {
                    vPasso = "12";
                    DataSet vDs = vRet.DataSet;

                    vPasso = "13";
                    // Rows are matched by exact, case-sensitive NomeObjeto; unknown names are
                    // ignored and duplicates only repeat the same enabling.
                    for (int c = 0; c < vDs.Tables["PermissaoObjetos"].Rows.Count; ++c)
                    {
                        vPasso = "14";
                        // Insert permission enables Novo on both toolbars plus the shared editing
                        // buttons Salvar, Confirmar and Cancelar of the edition toolbar.
                        if (vDs.Tables["PermissaoObjetos"].Rows[c]["NomeObjeto"].ToString().Equals("obIncluir"))
                        {
                            vPasso = "15";
                            barManager.Items["barEdicaoButtonNovo"].Enabled = true;

                            vPasso = "16";
                            barManager.Items["barButtonNovo"].Enabled = true;

                            vPasso = "17";
                            barManager.Items["barEdicaoButtonSalvar"].Enabled = true;

                            vPasso = "18";
                            barManager.Items["barEdicaoButtonConfirmar"].Enabled = true;

                            vPasso = "19";
                            barManager.Items["barEdicaoButtonCancelar"].Enabled = true;

                            vPasso = "20";
                            cIsEnableBotaoNovo = true;
                        }
                        else if (vDs.Tables["PermissaoObjetos"].Rows[c]["NomeObjeto"].ToString().Equals("obAlterar"))
                        {
                            vPasso = "21";
                            barManager.Items["barEdicaoButtonEditar"].Enabled = true;

                            vPasso = "22";
                            barManager.Items["barButtonEditar"].Enabled = true;

                            vPasso = "23";
                            barManager.Items["barEdicaoButtonSalvar"].Enabled = true;

                            vPasso = "24";
                            barManager.Items["barEdicaoButtonConfirmar"].Enabled = true;

                            vPasso = "25";
                            barManager.Items["barEdicaoButtonCancelar"].Enabled = true;

                            vPasso = "26";
                            cIsEnableBotaoEditar = true;
                        }
                        else if (vDs.Tables["PermissaoObjetos"].Rows[c]["NomeObjeto"].ToString().Equals("obExcluir"))
                        {
                            vPasso = "27";
                            barManager.Items["barEdicaoButtonExcluir"].Enabled = true;

                            vPasso = "28";
                            barManager.Items["buttonExcluir"].Enabled = true;

                            vPasso = "29";
                            // Enabled does not affect visibility; Restaurar still appears only
                            // when the Mostrar Excluídos check or a preset shows it.
                            barManager.Items["buttonRestaurar"].Enabled = true;

                            vPasso = "30";
                            barManager.Items["barEdicaoButtonSalvar"].Enabled = true;

                            vPasso = "40";
                            cIsEnableBotaoExcluir = true;
                        }
                    }
                }

                //Fazer isto aqui no grid, no caso do grid... :(
                vPasso = "41";
                // Without alter permission, every GridView in the grid is made read-only so its
                // cells cannot be edited inline either; this block only ever turns editing off.
                if (cIsEnableBotaoEditar == false && cGrid != null)
                {
                    vPasso = "42";
                    foreach (BaseView baseView in cGrid.Views)
                    {
                        vPasso = "43";
                        if (baseView is GridView)
                        {
                            vPasso = "44";
                            GridView gridView = (GridView)baseView;

                            vPasso = "45";
                            gridView.OptionsBehavior.Editable = false;
                        }
                    }
                }

                vPasso = "46";
                // Without insert permission, the new-item row of every GridView is removed so rows
                // cannot be appended directly in the grid.
                if (cIsEnableBotaoNovo == false && cGrid != null)
                {
                    vPasso = "47";
                    foreach (BaseView baseView in cGrid.Views)
                    {
                        vPasso = "48";
                        if (baseView is GridView)
                        {
                            vPasso = "49";
                            GridView gridView = (GridView)baseView;

                            vPasso = "50";
                            gridView.OptionsView.NewItemRowPosition = NewItemRowPosition.None;
                        }
                    }
                }
                
                vPasso = "51";
                // Set only after every step succeeds, which makes later non-null DataSource
                // assignments repeat the whole check, including a new web service call.
                cExecutedCheckPermissions = true;
            }
            catch (Exception exp)
            {
                // The step number narrows down which access failed, for example step 14 for a
                // missing PermissaoObjetos table or NomeObjeto column.
                throw new Exception("Passo: " + vPasso, exp);
            }
        }

        /// <summary>
        /// The grid's double click stands in for a toolbar button. In selection mode it raises the
        /// Selecionar event with the focused row, or with null when no data row is focused. Otherwise
        /// it acts as Editar, but only when that button is visible and editing is permitted.
        /// </summary>
        private void cGrid_DoubleClick(object sender, System.EventArgs e)
        {
            //Quando tem botão Selecionar aproveita que o grid entra em modo Selecionar e faz a mesma coisa
            //que no click do botão Selecionar, porque neste caso com Doubleclick está desbloqueado para selecionar
            if (this.buttonSelecionar.Visibility == BarItemVisibility.Always)
            {
                // Unlike the Selecionar button, this path raises the event with null whenever no
                // data row is focused, regardless of GerarClickConsultaEditarMesmoSemRowSelected.
                DataRow vRow = lGetSelectedDataRow();
                if (this.ToolbarConsultaItemSelecionarClick != null)
                    this.ToolbarConsultaItemSelecionarClick(this, vRow != null ? new ToolBarConsultaSelectedRow(vRow) : null);
            }
            else
                //se não tem botão editar não faz sentido o evento ser disparado quando o grid não estiver em modo de edição...
                if (this.barButtonEditar.Visibility == BarItemVisibility.Always && cIsEnableBotaoEditar == true)
                    buttonEditar_ItemClick(this, new ItemClickEventArgs(this.barButtonEditar, this.barButtonEditar.Links[0]));

        }

        /// <summary>
        /// Content serialization lets the designer persist the controls placed inside panelMain,
        /// which is where the grid must be put to be detected.
        /// </summary>
        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public DevExpress.XtraEditors.PanelControl ContainerPanel
        {
            get { return panelMain; }
        }
        /// <summary>
        /// Rescanned on every read and independent of cGrid, so it can differ from a grid assigned
        /// through GetGridControl.
        /// </summary>
        [
        Browsable(false),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public DevExpress.XtraGrid.GridControl Grid
        {
            get
            {
                if (panelMain.Controls.Count == 0)
                    return null;

                DevExpress.XtraGrid.GridControl vGrid = null;
                foreach (Control vCtl in panelMain.Controls)
                {
                    // Matches only the exact GridControl type, whereas
                    // lPanelMainVerificaGridControl uses "is" and also accepts classes derived
                    // from it; a derived grid therefore gives null here while still being used
                    // internally.
                    if (vCtl.GetType() == typeof(DevExpress.XtraGrid.GridControl))
                    {
                        vGrid = (DevExpress.XtraGrid.GridControl)vCtl;
                        break;
                    }
                }

                return vGrid;
            }
        }

        /// <summary>
        /// Hiding this label also hides the header panel through lblCabecalho_VisibleChanged.
        /// </summary>
        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public DevExpress.XtraEditors.LabelControl Cabecalho
        {
            set { lblCabecalho = value; }
            get { return lblCabecalho; }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public DevExpress.XtraEditors.PanelControl CabecalhoPainel
        {
            set { panelCabecalho = value; }
            get { return panelCabecalho; }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public DevExpress.XtraBars.Bar ToolbarConsulta
        {
            set { barGridConsulta = value; }
            get { return barGridConsulta; }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Content)
        ]
        public DevExpress.XtraBars.Bar ToolbarEdicao
        {
            set { barGridEdicao = value; }
            get { return barGridEdicao; }
        }

        #region Toolbar Propriedades

        #region ToolbarEdicaoItem

        /// <summary>
        /// Each group of four properties forwards Visibility, Caption, Enabled and Alignment to one
        /// bar item; Enabled values set here on "E"-tagged items are overwritten by
        /// ChecarPermissoes and never change the permission flags.
        /// </summary>
        public DevExpress.XtraBars.BarItemVisibility ToolbarEdicaoItemNovoVisibility
        {
            get { return this.barEdicaoButtonNovo.Visibility; }
            set { this.barEdicaoButtonNovo.Visibility = value; }
        }
        public string ToolbarEdicaoItemNovoCaption
        {
            get { return this.barEdicaoButtonNovo.Caption; }
            set { this.barEdicaoButtonNovo.Caption = value; }
        }
        /// <summary>
        /// Enabling the button here does not set cIsEnableBotaoNovo, so the edition Novo click
        /// still does nothing for a user without insert permission.
        /// </summary>
        public bool ToolbarEdicaoItemNovoEnabled
        {
            get { return this.barEdicaoButtonNovo.Enabled; }
            set { this.barEdicaoButtonNovo.Enabled = value; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarEdicaoItemNovoAlignment
        {
            get { return this.barEdicaoButtonNovo.Alignment; }
            set { this.barEdicaoButtonNovo.Alignment = value; }
        }

        public DevExpress.XtraBars.BarItemVisibility ToolbarEdicaoItemEditarVisibility
        {
            get { return this.barEdicaoButtonEditar.Visibility; }
            set { this.barEdicaoButtonEditar.Visibility = value; }
        }
        public string ToolbarEdicaoItemEditarCaption
        {
            get { return this.barEdicaoButtonEditar.Caption; }
            set { this.barEdicaoButtonEditar.Caption = value; }
        }
        public bool ToolbarEdicaoItemEditarEnabled
        {
            get { return this.barEdicaoButtonEditar.Enabled; }
            set { this.barEdicaoButtonEditar.Enabled = value; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarEdicaoItemEditarAlignment
        {
            get { return this.barEdicaoButtonEditar.Alignment; }
            set { this.barEdicaoButtonEditar.Alignment = value; }
        }

        public DevExpress.XtraBars.BarItemVisibility ToolbarEdicaoItemConfirmarVisibility
        {
            get { return this.barEdicaoButtonConfirmar.Visibility; }
            set { this.barEdicaoButtonConfirmar.Visibility = value; }
        }
        public string ToolbarEdicaoItemConfirmarCaption
        {
            get { return this.barEdicaoButtonConfirmar.Caption; }
            set { this.barEdicaoButtonConfirmar.Caption = value; }
        }
        public bool ToolbarEdicaoItemConfirmarEnabled
        {
            get { return this.barEdicaoButtonConfirmar.Enabled; }
            set { this.barEdicaoButtonConfirmar.Enabled = value; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarEdicaoItemConfirmarAlignment
        {
            get { return this.barEdicaoButtonConfirmar.Alignment; }
            set { this.barEdicaoButtonConfirmar.Alignment = value; }
        }

        public DevExpress.XtraBars.BarItemVisibility ToolbarEdicaoItemCancelarVisibility
        {
            get { return this.barEdicaoButtonCancelar.Visibility; }
            set { this.barEdicaoButtonCancelar.Visibility = value; }
        }
        public string ToolbarEdicaoItemCancelarCaption
        {
            get { return this.barEdicaoButtonCancelar.Caption; }
            set { this.barEdicaoButtonCancelar.Caption = value; }
        }
        public bool ToolbarEdicaoItemCancelarEnabled
        {
            get { return this.barEdicaoButtonCancelar.Enabled; }
            set { this.barEdicaoButtonCancelar.Enabled = value; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarEdicaoItemCancelarAlignment
        {
            get { return this.barEdicaoButtonCancelar.Alignment; }
            set { this.barEdicaoButtonCancelar.Alignment = value; }
        }

        public DevExpress.XtraBars.BarItemVisibility ToolbarEdicaoItemSalvarVisibility
        {
            get { return this.barEdicaoButtonSalvar.Visibility; }
            set { this.barEdicaoButtonSalvar.Visibility = value; }
        }
        public string ToolbarEdicaoItemSalvarCaption
        {
            get { return this.barEdicaoButtonSalvar.Caption; }
            set { this.barEdicaoButtonSalvar.Caption = value; }
        }
        public bool ToolbarEdicaoItemSalvarEnabled
        {
            get { return this.barEdicaoButtonSalvar.Enabled; }
            set { this.barEdicaoButtonSalvar.Enabled = value; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarEdicaoItemSalvarAlignment
        {
            get { return this.barEdicaoButtonSalvar.Alignment; }
            set { this.barEdicaoButtonSalvar.Alignment = value; }
        }

        public DevExpress.XtraBars.BarItemVisibility ToolbarEdicaoItemExcluirVisibility
        {
            get { return this.barEdicaoButtonExcluir.Visibility; }
            set { this.barEdicaoButtonExcluir.Visibility = value; }
        }
        public string ToolbarEdicaoItemExcluirCaption
        {
            get { return this.barEdicaoButtonExcluir.Caption; }
            set { this.barEdicaoButtonExcluir.Caption = value; }
        }
        public bool ToolbarEdicaoItemExcluirEnabled
        {
            get { return this.barEdicaoButtonExcluir.Enabled; }
            set { this.barEdicaoButtonExcluir.Enabled = value; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarEdicaoItemExcluirAlignment
        {
            get { return this.barEdicaoButtonExcluir.Alignment; }
            set { this.barEdicaoButtonExcluir.Alignment = value; }
        }

        #endregion ToolbarEdicaoItem

        #region ToolbarConsultaItem

        /// <summary>
        /// Same forwarding for the consultation toolbar; Restaurar, Opções and Fechar are linked in
        /// both toolbars, so their visibility settings affect both bars at once.
        /// </summary>
        public DevExpress.XtraBars.BarItemVisibility ToolbarConsultaItemNovoVisibility
        {
            set { this.barButtonNovo.Visibility = value; }
            get { return this.barButtonNovo.Visibility; }
        }
        public string ToolbarConsultaItemNovoCaption
        {
            set { this.barButtonNovo.Caption = value; }
            get { return this.barButtonNovo.Caption; }
        }
        /// <summary>
        /// Enabling this button does not bypass cIsEnableBotaoNovo, which barButtonNovo_ItemClick
        /// checks before raising its event.
        /// </summary>
        public bool ToolbarConsultaItemNovoEnabled
        {
            set { this.barButtonNovo.Enabled = value; }
            get { return this.barButtonNovo.Enabled; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarConsultaItemNovoAlignment
        {
            set { this.barButtonNovo.Alignment = value; }
            get { return this.barButtonNovo.Alignment; }
        }

        /// <summary>
        /// Also decides whether a grid double-click outside selection mode acts as Editar, since
        /// that path requires this button to be visible.
        /// </summary>
        public DevExpress.XtraBars.BarItemVisibility ToolbarConsultaItemEditarVisibility
        {
            set { this.barButtonEditar.Visibility = value; }
            get { return this.barButtonEditar.Visibility; }
        }
        public string ToolbarConsultaItemEditarCaption
        {
            set { this.barButtonEditar.Caption = value; }
            get { return this.barButtonEditar.Caption; }
        }
        public bool ToolbarConsultaItemEditarEnabled
        {
            set { this.barButtonEditar.Enabled = value; }
            get { return this.barButtonEditar.Enabled; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarConsultaItemEditarAlignment
        {
            set { this.barButtonEditar.Alignment = value; }
            get { return this.barButtonEditar.Alignment; }
        }

        /// <summary>
        /// Overwritten whenever the Mostrar Excluídos item is clicked, which shows Excluir while
        /// unchecked and hides it while checked.
        /// </summary>
        public DevExpress.XtraBars.BarItemVisibility ToolbarConsultaItemExcluirVisibility
        {
            set { this.buttonExcluir.Visibility = value; }
            get { return this.buttonExcluir.Visibility; }
        }
        public string ToolbarConsultaItemExcluirCaption
        {
            set { this.buttonExcluir.Caption = value; }
            get { return this.buttonExcluir.Caption; }
        }
        public bool ToolbarConsultaItemExcluirEnabled
        {
            set { this.buttonExcluir.Enabled = value; }
            get { return this.buttonExcluir.Enabled; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarConsultaItemExcluirAlignment
        {
            set { this.buttonExcluir.Alignment = value; }
            get { return this.buttonExcluir.Alignment; }
        }

        public DevExpress.XtraBars.BarItemVisibility ToolbarConsultaItemRestaurarVisibility
        {
            set { this.buttonRestaurar.Visibility = value; }
            get { return this.buttonRestaurar.Visibility; }
        }
        public string ToolbarConsultaItemRestaurarCaption
        {
            set { this.buttonRestaurar.Caption = value; }
            get { return this.buttonRestaurar.Caption; }
        }
        public bool ToolbarConsultaItemRestaurarEnabled
        {
            set { this.buttonRestaurar.Enabled = value; }
            get { return this.buttonRestaurar.Enabled; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarConsultaItemRestaurarAlignment
        {
            set { this.buttonRestaurar.Alignment = value; }
            get { return this.buttonRestaurar.Alignment; }
        }

        public DevExpress.XtraBars.BarItemVisibility ToolbarConsultaItemOpcoesVisibility
        {
            set { this.barButtonOpcoes.Visibility = value; }
            get { return this.barButtonOpcoes.Visibility; }
        }
        public string ToolbarConsultaItemOpcoesCaption
        {
            set { this.barButtonOpcoes.Caption = value; }
            get { return this.barButtonOpcoes.Caption; }
        }
        public bool ToolbarConsultaItemOpcoesEnabled
        {
            set { this.barButtonOpcoes.Enabled = value; }
            get { return this.barButtonOpcoes.Enabled; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarConsultaItemOpcoesAlignment
        {
            set { this.barButtonOpcoes.Alignment = value; }
            get { return this.barButtonOpcoes.Alignment; }
        }

        public DevExpress.XtraBars.BarItemVisibility ToolbarConsultaItemFecharVisibility
        {
            set { this.buttonFechar.Visibility = value; }
            get { return this.buttonFechar.Visibility; }
        }
        public string ToolbarConsultaItemFecharCaption
        {
            set { this.buttonFechar.Caption = value; }
            get { return this.buttonFechar.Caption; }
        }
        public bool ToolbarConsultaItemFecharEnabled
        {
            set { this.buttonFechar.Enabled = value; }
            get { return this.buttonFechar.Enabled; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarConsultaItemFecharAlignment
        {
            set { this.buttonFechar.Alignment = value; }
            get { return this.buttonFechar.Alignment; }
        }

        public DevExpress.XtraBars.BarItemVisibility ToolbarOpcoesMostrarExcluidosVisibility
        {
            set { this.barcheckOpcoesMostrarExcluidos.Visibility = value; }
            get { return this.barcheckOpcoesMostrarExcluidos.Visibility; }
        }
        public string ToolbarOpcoesMostrarExcluidosCaption
        {
            set { this.barcheckOpcoesMostrarExcluidos.Caption = value; }
            get { return this.barcheckOpcoesMostrarExcluidos.Caption; }
        }
        public bool ToolbarOpcoesMostrarExcluidosEnabled
        {
            set { this.barcheckOpcoesMostrarExcluidos.Enabled = value; }
            get { return this.barcheckOpcoesMostrarExcluidos.Enabled; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarOpcoesMostrarExcluidosAlignment
        {
            set { this.barcheckOpcoesMostrarExcluidos.Alignment = value; }
            get { return this.barcheckOpcoesMostrarExcluidos.Alignment; }
        }

        public DevExpress.XtraBars.BarItemVisibility ToolbarOpcoesVisualizarImpressaoVisibility
        {
            set { this.barbuttonOpcoesVisualizarImpressao.Visibility = value; }
            get { return this.barbuttonOpcoesVisualizarImpressao.Visibility; }
        }
        public string ToolbarOpcoesVisualizarImpressaoCaption
        {
            set { this.barbuttonOpcoesVisualizarImpressao.Caption = value; }
            get { return this.barbuttonOpcoesVisualizarImpressao.Caption; }
        }
        public bool ToolbarOpcoesVisualizarImpressaoEnabled
        {
            set { this.barbuttonOpcoesVisualizarImpressao.Enabled = value; }
            get { return this.barbuttonOpcoesVisualizarImpressao.Enabled; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarOpcoesVisualizarImpressaoAlignment
        {
            set { this.barbuttonOpcoesVisualizarImpressao.Alignment = value; }
            get { return this.barbuttonOpcoesVisualizarImpressao.Alignment; }
        }

        public DevExpress.XtraBars.BarItemVisibility ToolbarOpcoesFiltrarVisibility
        {
            set { this.barbuttonOpcoesFiltrar.Visibility = value; }
            get { return this.barbuttonOpcoesFiltrar.Visibility; }
        }
        public string ToolbarOpcoesFiltrarCaption
        {
            set { this.barbuttonOpcoesFiltrar.Caption = value; }
            get { return this.barbuttonOpcoesFiltrar.Caption; }
        }
        public bool ToolbarOpcoesFiltrarEnabled
        {
            set { this.barbuttonOpcoesFiltrar.Enabled = value; }
            get { return this.barbuttonOpcoesFiltrar.Enabled; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarOpcoesFiltrarAlignment
        {
            set { this.barbuttonOpcoesFiltrar.Alignment = value; }
            get { return this.barbuttonOpcoesFiltrar.Alignment; }
        }

        /// <summary>
        /// Making Selecionar visible switches the grid double-click from Editar to Selecionar.
        /// </summary>
        public DevExpress.XtraBars.BarItemVisibility ToolbarConsultaItemSelecionarVisibility
        {
            set { this.buttonSelecionar.Visibility = value; }
            get { return this.buttonSelecionar.Visibility; }
        }
        public string ToolbarConsultaItemSelecionarCaption
        {
            set { this.buttonSelecionar.Caption = value; }
            get { return this.buttonSelecionar.Caption; }
        }
        public bool ToolbarConsultaItemSelecionarEnabled
        {
            set { this.buttonSelecionar.Enabled = value; }
            get { return this.buttonSelecionar.Enabled; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarConsultaItemSelecionarAlignment
        {
            set { this.buttonSelecionar.Alignment = value; }
            get { return this.buttonSelecionar.Alignment; }
        }


        /// <summary>
        /// The designer starts this button hidden, and none of the presets shows it.
        /// </summary>
        public DevExpress.XtraBars.BarItemVisibility ToolbarConsultaItemSalvarVisibility
        {
            set { this.buttonSalvar.Visibility = value; }
            get { return this.buttonSalvar.Visibility; }
        }
        public string ToolbarConsultaItemSalvarCaption
        {
            set { this.buttonSalvar.Caption = value; }
            get { return this.buttonSalvar.Caption; }
        }
        public bool ToolbarConsultaItemSalvarEnabled
        {
            set { this.buttonSalvar.Enabled = value; }
            get { return this.buttonSalvar.Enabled; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarConsultaItemSalvarAlignment
        {
            set { this.buttonSalvar.Alignment = value; }
            get { return this.buttonSalvar.Alignment; }
        }

        public DevExpress.XtraBars.BarItemVisibility ToolbarConsultaItemCancelarVisibility
        {
            set { this.buttonCancelar.Visibility = value; }
            get { return this.buttonCancelar.Visibility; }
        }
        public string ToolbarConsultaItemCancelarCaption
        {
            set { this.buttonCancelar.Caption = value; }
            get { return this.buttonCancelar.Caption; }
        }
        public bool ToolbarConsultaItemCancelarEnabled
        {
            set { this.buttonCancelar.Enabled = value; }
            get { return this.buttonCancelar.Enabled; }
        }
        public DevExpress.XtraBars.BarItemLinkAlignment ToolbarConsultaItemCancelarAlignment
        {
            set { this.buttonCancelar.Alignment = value; }
            get { return this.buttonCancelar.Alignment; }
        }

        #endregion ToolbarConsultaItem

        #endregion ToolbarPropriedades

        /// <summary>
        /// True blanks the captions of "D" and "E" items, leaving the glyphs; false copies each
        /// Hint back into its Caption.
        /// </summary>
        public Boolean ToolBarManagerDesativarCaptions
        {
            set
            {
                cToolBarManagerDesativarCaptions = value;
                if (cToolBarManagerDesativarCaptions == true)
                {
                    for (int t = 0; t < barManager.Items.Count; t++)
                    {
                        if (barManager.Items[t] is BarButtonItem &&
                            Convert.ToString(barManager.Items[t].Tag) != "I")
                        {
                            if (Convert.ToString(barManager.Items[t].Tag) == "D" ||
                                Convert.ToString(barManager.Items[t].Tag) == "E")
                            {
                                barManager.Items[t].Caption = "";
                            }
                        }
                    }
                }
                else
                {
                    for (int t = 0; t < barManager.Items.Count; t++)
                    {
                        if (barManager.Items[t] is BarButtonItem &&
                            Convert.ToString(barManager.Items[t].Tag) != "I")
                        {
                            if (Convert.ToString(barManager.Items[t].Tag) == "D" ||
                                Convert.ToString(barManager.Items[t].Tag) == "E")
                            {
                                // Hints were captured in the constructor, so a caption changed
                                // later is lost: set ToolbarConsultaItemNovoCaption to "Incluir",
                                // then this property to true and back to false, and the caption
                                // returns to "Novo".
                                barManager.Items[t].Caption = barManager.Items[t].Hint;
                            }
                        }
                    }
                }
            }
            get
            {
                return cToolBarManagerDesativarCaptions;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public DevExpress.XtraBars.BarManager BarManager
        {
            get
            {
                return barManager;
            }
            set
            {
                barManager = value;
            }
        }

        /// <summary>
        /// Setting null unbinds the grid and skips the permission rerun.
        /// </summary>
        [Description("DataSource alimenta automaticamente o GridControl que estiver dentro do container, com a vantagem de outros recursos como AutoFiltro de Excluídos, Posicionamento de Linha.")]
        public DataTable DataSource
        {
            set
            {
                cDTSource = value;
                // Binds first, so the permission check below acts on the views of the freshly
                // bound grid.
                lGridSetDataSource();

                // Reapplies button states and the grid-view restrictions after each new non-null
                // table, but only once ChecarPermissoes has already succeeded.
                if (cExecutedCheckPermissions == true &&
                    cDTSource != null)
                {
                    ChecarPermissoes(Sistema, NomeProcesso);
                }
            }
            get
            {
                return cDTSource;
            }
        }

        /// <summary>
        /// Read only when lGridSetDataSource runs, so changing it takes effect at the next
        /// DataSource assignment or Mostrar Excluídos click.
        /// </summary>
        [Description("Indica se deve utilizar o recurso de Auto Filtrar registros Excluídos.")]
        public Boolean ExcluidosAutoFiltrar
        {
            set
            {
                cExcluidosAutoFiltrar = value;
            }
            get
            {
                return cExcluidosAutoFiltrar;
            }
        }

        /// <summary>
        /// Placed inside square brackets in the DataView row filter, so it must name a column of
        /// the assigned table.
        /// </summary>
        [Description("Nome do campo utilizado para avaliar se o registro é excluído ou não.")]
        public String ExcluidosCampo
        {
            set
            {
                cExcluidosCampo = value;
            }
            get
            {
                return cExcluidosCampo;
            }
        }

        [Description("Valor que indica registro Não Excluído.")]
        public String ExcluidosAtivo
        {
            set
            {
                cExcluidosAtivo = value;
            }
            get
            {
                return cExcluidosAtivo;
            }
        }

        [Description("Valor que indica registro Excluído.")]
        public String ExcluidosInativo
        {
            set
            {
                cExcluidosInativo = value;
            }
            get
            {
                return cExcluidosInativo;
            }
        }

        /// <summary>
        /// Must name a column of both the table and the focused GridView, because repositioning
        /// reads the row value and looks the column up in the view.
        /// </summary>
        [Description("Campo principal do DataSource informado, utilizado para reposicionar a linha ao recarregar. Para funcionar é importante utilizar o DataSource deste container")]
        public String CampoChave
        {
            set
            {
                cCampoChave = value;
            }
            get
            {
                return cCampoChave;
            }
        }

        /// <summary>
        /// Takes precedence over the currently focused row when reloading and is set back to null
        /// once a non-empty reload has used it.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Valor do Campo principal do DataSource informado, será utilizado quando recarregar o grid para reposicionar. Após utilizado volta para null.")]
        public object CampoChaveValor
        {
            set
            {
                cCampoChaveValor = value;
            }
            get
            {
                return cCampoChaveValor;
            }
        }

        /// <summary>
        /// Despite its name, the same flag also lets the Excluir, Restaurar and Selecionar buttons
        /// fire with a null argument.
        /// </summary>
        [Description("Indica se deve gerar o evento Click do botão Editar da toolbar modo Consulta mesmo se não tiver linha selecionada no Grid.")]
        public Boolean GerarClickConsultaEditarMesmoSemRowSelected
        {
            set
            {
                cGerarConsultaEditarClickMesmoSemRowSelected = value;
            }
            get
            {
                return cGerarConsultaEditarClickMesmoSemRowSelected;
            }
        }

        /// <summary>
        /// The setter casts its value, so anything other than a PrintingSystem or null throws
        /// InvalidCastException.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Recebe uma instância de um objeto do tipo DevExpress.XtraPrinting.PrintingSystem para receber as configurações de impressão para o grid.")]
        public object PrintingSystem
        {
            set
            {
                cPrintingSystem = (PrintingSystem)value;
            }
            get
            {
                return cPrintingSystem;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Recebe string com conteúdo no formato RTF para ser adicionado no cabeçalho quando for impresso o Grid.")]
        public string PrintingRTFReportHeader
        {
            set
            {
                cPrintingRTFReportHeader = value;
            }
            get
            {
                return cPrintingRTFReportHeader;
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Recebe string com conteúdo no formato RTF para ser adicionado no rodapé quando for impresso o Grid.")]
        public string PrintingRTFReportFooter
        {
            set
            {
                cPrintingRTFReportFooter = value;
            }
            get
            {
                return cPrintingRTFReportFooter;
            }
        }

        /// <summary>
        /// Choosing NenhumTipo stores the value without touching visibility, so moving from
        /// SelecionarMinimo to NenhumTipo leaves the minimal selection layout on screen.
        /// </summary>
        [Description("Especifica quais botões devem ser mostrados na ToolbarEdicao. Selecione opção NenhumTipo caso queira customizar os botões.")]
        public enToolbarConsultaTipo ToolbarConsultaTipo
        {
            set
            {
                cToolbarConsultaTipo = value;

                if (cToolbarConsultaTipo != enToolbarConsultaTipo.NenhumTipo)
                {
                    this.lToolbarEdicaoSetaTipo(cToolbarConsultaTipo);
                }
            }
            get
            {
                return cToolbarConsultaTipo;
            }
        }

        /// <summary>
        /// Resets the preset buttons to the full layout and then hides per type; ConsultaCompleta
        /// and NenhumTipo fall to the default branch and keep the full layout, and Salvar is never
        /// changed here.
        /// </summary>
        private void lToolbarEdicaoSetaTipo(enToolbarConsultaTipo pTipo)
        {
            //Dafault / Max Estado
            this.barButtonNovo.Visibility = BarItemVisibility.Always;
            this.barButtonEditar.Visibility = BarItemVisibility.Always;
            this.buttonExcluir.Visibility = BarItemVisibility.Always;
            this.barButtonOpcoes.Visibility = BarItemVisibility.Always;

            // Hides Restaurar whatever the state of the Mostrar Excluídos check, which otherwise
            // decides its visibility.
            this.buttonRestaurar.Visibility = BarItemVisibility.Never;
            this.buttonFechar.Visibility = BarItemVisibility.Always;
            this.buttonSelecionar.Visibility = BarItemVisibility.Never;
            this.buttonCancelar.Visibility = BarItemVisibility.Never;

            switch (pTipo)
            {
                case enToolbarConsultaTipo.SelecionarCompleta:
                    this.buttonFechar.Visibility = BarItemVisibility.Never;
                    this.buttonSelecionar.Visibility = BarItemVisibility.Always;
                    this.buttonCancelar.Visibility = BarItemVisibility.Always;
                    break;
                case enToolbarConsultaTipo.ConsultaMinimo:
                    this.barButtonNovo.Visibility = BarItemVisibility.Never;
                    this.barButtonEditar.Visibility = BarItemVisibility.Never;
                    this.buttonExcluir.Visibility = BarItemVisibility.Never;
                    this.buttonFechar.Visibility = BarItemVisibility.Always;
                    break;
                case enToolbarConsultaTipo.SelecionarMinimo:
                    this.barButtonNovo.Visibility = BarItemVisibility.Never;
                    this.barButtonEditar.Visibility = BarItemVisibility.Never;
                    this.buttonExcluir.Visibility = BarItemVisibility.Never;
                    this.buttonFechar.Visibility = BarItemVisibility.Never;
                    this.buttonSelecionar.Visibility = BarItemVisibility.Always;
                    this.buttonCancelar.Visibility = BarItemVisibility.Always;
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Assigning a grid here attaches only the popup menu, not the double-click handler, and a
        /// later add or removal in panelMain replaces cGrid with whatever the panel then holds.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Possibilita setar o grid interno manualmente, quando o gridcontainer não conseguir setar automaticamente.")]
        public DevExpress.XtraGrid.GridControl GetGridControl
        {
            set
            {
                cGrid = value;
                if (cGrid != null)
                {
                    BarManager.SetPopupContextMenu(cGrid, popupMenuConsulta);
                }
            }
            get
            {
                return cGrid;
            }
        }

        /// <summary>
        /// Captures the key to refocus, binds either the table or a filtered DataView, then focuses
        /// the first row whose key column matches that value.
        /// </summary>
        private void lGridSetDataSource()
        {
            if (cGrid == null)
                return;

            if (this.DataSource == null)
            {
                cGrid.DataSource = null;
                return;
            }

            //Select ou reposiciona
            Object vChaveValor = null;
            // The key is read before the grid is rebound, since the focused row comes from the
            // current binding; an empty key name or an empty table skips repositioning.
            if (cCampoChave.Length > 0 && cDTSource != null && cDTSource.Rows.Count > 0)
            {
                // An explicit key value wins over the focused row and is cleared, so it applies to
                // this reload only.
                if (cCampoChaveValor != null)
                {
                    vChaveValor = cCampoChaveValor;
                    cCampoChaveValor = null;
                }
                else
                {
                    //Recupera a Row Atual (grid tem que ter o dataSource do gridcontainer, senão ele não vai detectar a row selecionada
                    DataRow vRow = lGetSelectedDataRow();
                    if (vRow != null)
                        vChaveValor = vRow[cCampoChave];
                }
            }

            if (cDTSource != null)
            {
                if (cExcluidosAutoFiltrar)
                {
                    // With defaults and Mostrar Excluídos unchecked, the view shows rows where
                    // Status is "A"; checking the item switches it to rows where Status is "I".
                    String vExcluidoValor = cExcluidosAtivo;
                    if (barcheckOpcoesMostrarExcluidos.Checked)
                        vExcluidoValor = cExcluidosInativo;

                    // A new DataView is built on each call, and CurrentRows leaves out rows
                    // already removed with DataRow.Delete.
                    DataView vDv = new DataView(cDTSource, String.Format("[{0}] = '{1}'", cExcluidosCampo, vExcluidoValor), null, DataViewRowState.CurrentRows);
                    cGrid.DataSource = vDv;
                }
                else
                {
                    cGrid.DataSource = cDTSource;    
                }   
            }

            if (cGrid.DataSource != null)
                if (vChaveValor != null)
                {
                    GridView vGridView = lGetGridView();
                    if (vGridView == null)
                        return;

                    // Searches from the first row handle and converts the key to the column's type
                    // first, so a saved string "15" becomes 15 for an Int32 column; a key name
                    // missing from the view's columns throws.
                    Int32 vLinhaPos = vGridView.LocateByValue(0, vGridView.Columns[cCampoChave], Convert.ChangeType(vChaveValor, vGridView.Columns[cCampoChave].ColumnType));
                    // Int32.MinValue means no row matched, and the focus is then left where the
                    // rebinding put it.
                    if (vLinhaPos != Int32.MinValue)
                        vGridView.FocusedRowHandle = vLinhaPos;
                }
        }

        private void lblCabecalho_VisibleChanged(object sender, EventArgs e)
        {
            // Mirrors the label's visibility onto its docked panel, so hiding the label removes
            // the whole header strip and panelMain fills the space.
            panelCabecalho.Visible = lblCabecalho.Visible;
        }

        private void panelMain_ControlAdded(object sender, ControlEventArgs e)
        {
            lPanelMainVerificaGridControl();
        }

        private void panelMain_ControlRemoved(object sender, ControlEventArgs e)
        {
            lPanelMainVerificaGridControl();
        }

        /// <summary>
        /// Scans panelMain on every add or removal and keeps the first GridControl, including
        /// derived types; a panel holding only other controls sets cGrid to null.
        /// </summary>
        private void lPanelMainVerificaGridControl()
        {
            if (panelMain.Controls.Count == 0)
            {
                cGrid = null;
                return;
            }

            DevExpress.XtraGrid.GridControl vGrid = null;
            foreach (Control vCtl in panelMain.Controls)
            {
                if (vCtl is DevExpress.XtraGrid.GridControl)
                {
                    vGrid = (DevExpress.XtraGrid.GridControl)vCtl;
                    break;
                }
            }

            cGrid = vGrid;
            if (cGrid != null)
            {
                // The guard keeps the double-click handler from being attached twice, which would
                // otherwise raise each event twice per double-click.
                if (cGridHasDoubleClickEventHandler == false)
                {
                    cGrid.DoubleClick += new System.EventHandler(this.cGrid_DoubleClick);
                    cGridHasDoubleClickEventHandler = true;

                    // Right-clicking the grid then shows Novo, Editar, Excluir and Restaurar,
                    // which run the same click handlers as the toolbar.
                    BarManager.SetPopupContextMenu(cGrid, popupMenuConsulta);
                }
            }
        }

        #region Botões/Clicks

        private void barButtonNovo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ToolbarConsultaItemNovoClick != null && cIsEnableBotaoNovo)
                this.ToolbarConsultaItemNovoClick(this, new EventArgs());
        }

        /// <summary>
        /// Returns null when no GridView is focused or the focused handle is not a data row, for
        /// example a group row or an empty grid.
        /// </summary>
        private DataRow lGetSelectedDataRow()
        {
            DataRow vRow = null;
            GridView vGridView = lGetGridView();
            if (vGridView != null)
                if (vGridView.IsDataRow(vGridView.FocusedRowHandle))
                    vRow = vGridView.GetDataRow(vGridView.FocusedRowHandle);
            return vRow;
        }

        /// <summary>
        /// Obtém o GridView focado do grid interno, quando for do tipo GridView.
        /// </summary>
        /// <returns></returns>
        private GridView lGetGridView()
        {
            // Requires the focused view's exact type to be GridView, so a view whose class derives
            // from GridView, such as a banded view, yields null.
            GridView vGv = null;
            if (cGrid != null)
                if (cGrid.FocusedView.GetType() == typeof(GridView))
                    vGv = (GridView)cGrid.FocusedView;
            return vGv;
        }

        /// <summary>
        /// Without a focused data row the event fires with null only when
        /// GerarClickConsultaEditarMesmoSemRowSelected is true; otherwise nothing happens.
        /// </summary>
        private void buttonEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ToolbarConsultaItemEditarClick != null && cIsEnableBotaoEditar)
            {
                //Recupera a Row Atual
                DataRow vRow = lGetSelectedDataRow();
                if (vRow != null)
                    this.ToolbarConsultaItemEditarClick(this, new ToolBarConsultaSelectedRow(vRow));
                else
                    if (cGerarConsultaEditarClickMesmoSemRowSelected)
                        this.ToolbarConsultaItemEditarClick(this, null);
            }
        }

        private void buttonExcluir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ToolbarConsultaItemExcluirClick != null && cIsEnableBotaoExcluir)
            {
                //Recupera a Row Atual
                DataRow vRow = lGetSelectedDataRow();
                if (vRow != null)
                    this.ToolbarConsultaItemExcluirClick(this, new ToolBarConsultaSelectedRow(vRow));
                else
                    if (cGerarConsultaEditarClickMesmoSemRowSelected)
                        this.ToolbarConsultaItemExcluirClick(this, null);
            }
        }

        /// <summary>
        /// Gated on the Excluir flag, matching ChecarPermissoes, which enables Restaurar only for
        /// obExcluir.
        /// </summary>
        private void buttonRestaurar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ToolbarConsultaItemRestaurarClick != null && cIsEnableBotaoExcluir)
            {
                //Recupera a Row Atual
                DataRow vRow = lGetSelectedDataRow();
                if (vRow != null)
                    this.ToolbarConsultaItemRestaurarClick(this, new ToolBarConsultaSelectedRow(vRow));
                else
                    if (cGerarConsultaEditarClickMesmoSemRowSelected)
                        this.ToolbarConsultaItemRestaurarClick(this, null);
            }
        }

        /// <summary>
        /// Not gated by any permission flag, so closing always works while a subscriber exists.
        /// </summary>
        private void buttonFechar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ToolbarConsultaItemFecharClick != null)
                this.ToolbarConsultaItemFecharClick(this, new EventArgs());
        }

        /// <summary>
        /// Swaps Excluir and Restaurar according to the check state, rebinds with the matching
        /// filter, then raises the event so subscribers see the already refiltered grid.
        /// </summary>
        private void barcheckOpcoesMostrarExcluidos_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barcheckOpcoesMostrarExcluidos.Checked)
            {
                barEdicaoButtonExcluir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                buttonExcluir.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                buttonRestaurar.Visibility = DevExpress.XtraBars.BarItemVisibility.Always; 
            }
            else
            {
                barEdicaoButtonExcluir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                buttonExcluir.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                buttonRestaurar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }

            // Rebinding keeps the focused row by key when CampoChave is set, because the row is
            // captured before the new DataView is assigned.
            lGridSetDataSource();
            if (this.ToolbarConsultaItemMostrarExcluidosClick != null)
                this.ToolbarConsultaItemMostrarExcluidosClick(this, new ToolbarConsultaMostrarExcluidos(barcheckOpcoesMostrarExcluidos.Checked));
        }

        private void barbuttonOpcoesFiltrar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The filter editor opens on the focused column of the focused GridView and does
            // nothing when no plain GridView is focused.
            GridView vGv = lGetGridView();
            if (vGv != null)
                vGv.ShowFilterEditor(vGv.FocusedColumn);
        }

        private void barbuttonOpcoesVisualizarImpressao_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Returns quietly when the grid reports that printing is not available.
            if (!cGrid.IsPrintingAvailable)
                return;

            // Each preview builds its own PrintingSystem and link around the grid, creates the
            // document and shows it.
            PrintableComponentLink pcLink = new PrintableComponentLink(new PrintingSystem());
            pcLink.Component = cGrid;
            pcLink.CreateDocument();
            pcLink.ShowPreview();
        }

        /// <summary>
        /// Not gated by permissions, so selection works for read-only users; a null argument is
        /// sent only when GerarClickConsultaEditarMesmoSemRowSelected allows it.
        /// </summary>
        private void buttonSelecionar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ToolbarConsultaItemSelecionarClick != null)
            {
                //Recupera a Row Atual
                DataRow vRow = lGetSelectedDataRow();
                if (vRow != null)
                    this.ToolbarConsultaItemSelecionarClick(this, new ToolBarConsultaSelectedRow(vRow));
                else
                    if (cGerarConsultaEditarClickMesmoSemRowSelected)
                        this.ToolbarConsultaItemSelecionarClick(this, null);
            }

        }

        private void buttonCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ToolbarConsultaItemCancelarClick != null)
            {
                // Cancel is allowed for users who may insert or edit, since those are the two
                // actions that leave something to cancel.
                if (cIsEnableBotaoEditar || cIsEnableBotaoNovo)
                {
                    this.ToolbarConsultaItemCancelarClick(this, new EventArgs());
                }
            }
        }

        private void barEdicaoButtonNovo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Drives the grid's embedded navigator Append button, so the grid's own append logic
            // adds the new row.
            if (cGrid != null && cIsEnableBotaoNovo) { cGrid.EmbeddedNavigator.Buttons.DoClick(cGrid.EmbeddedNavigator.Buttons.Append); }
        }

        private void barEdicaoButtonEditar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Uses the navigator's Edit button to put the focused row into edit mode.
            if (cGrid != null && cIsEnableBotaoEditar) { cGrid.EmbeddedNavigator.Buttons.DoClick(cGrid.EmbeddedNavigator.Buttons.Edit); }
        }

        private void barEdicaoButtonConfirmar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cGrid != null)
            {
                if (cIsEnableBotaoNovo || cIsEnableBotaoEditar)
                {
                    // EndEdit commits the pending row edit to the bound data source.
                    cGrid.EmbeddedNavigator.Buttons.DoClick(cGrid.EmbeddedNavigator.Buttons.EndEdit);
                }
            }
        }

        private void barEdicaoButtonCancelar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cGrid != null)
            {
                if (cIsEnableBotaoNovo || cIsEnableBotaoEditar)
                {
                    // CancelEdit discards the pending row edit in the grid.
                    cGrid.EmbeddedNavigator.Buttons.DoClick(cGrid.EmbeddedNavigator.Buttons.CancelEdit);
                }
            }
        }

        private void barEdicaoButtonExcluir_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (cGrid != null && cIsEnableBotaoExcluir == true)
            {
                // With no data row focused, for example while a new row is being appended,
                // cancelling the edit discards it; with a data row the event is raised and the
                // subscriber does the deletion.
                DataRow vRow = lGetSelectedDataRow();
                if (vRow == null)
                    cGrid.EmbeddedNavigator.Buttons.DoClick(cGrid.EmbeddedNavigator.Buttons.CancelEdit);
                else
                    if (this.ToolbarEdicaoItemExcluirClick != null)
                    this.ToolbarEdicaoItemExcluirClick(this, new ToolBarConsultaSelectedRow(vRow));
            }
        }

        /// <summary>
        /// Ends the grid edit, then validates the focused editor, then raises the event, so
        /// subscribers see the values the user typed last.
        /// </summary>
        private void barEdicaoButtonSalvar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.ToolbarEdicaoSalvarClick != null)
                if (cIsEnableBotaoNovo || cIsEnableBotaoEditar || cIsEnableBotaoExcluir)
                {
                    if (cGrid != null)
                        cGrid.EmbeddedNavigator.Buttons.DoClick(cGrid.EmbeddedNavigator.Buttons.EndEdit);
                    // Pushes a value still pending in the focused editor that ending the grid edit
                    // would not commit.
                    lActiveControlDoValidate();
                    this.ToolbarEdicaoSalvarClick(this, new EventArgs());
                }
        }

        /// <summary>
        /// Shows or hides the auto-filter row on every GridView in the grid, following the item's
        /// check state.
        /// </summary>
        private void barcheckOpcoesFiltroRapido_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (barcheckOpcoesFiltroRapido.Checked)
            {
                if (cGrid != null)
                {
                    foreach (BaseView vBaseView in cGrid.Views)
                    {
                        if (vBaseView is GridView)
                        {
                            GridView vGridView = (GridView)vBaseView;
                            vGridView.OptionsView.ShowAutoFilterRow = true;
                        }
                    }
                }
            }
            else
            {
                if (cGrid != null)
                {
                    foreach (BaseView vBaseView in cGrid.Views)
                    {
                        if (vBaseView is GridView)
                        {
                            GridView vGridView = (GridView)vBaseView;
                            vGridView.OptionsView.ShowAutoFilterRow = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlike the edition Salvar, this one requires the Editar flag alone and passes null
        /// instead of an EventArgs.
        /// </summary>
        private void buttonSalvar_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.ToolbarConsultaItemSalvarClick != null)
                if (cIsEnableBotaoEditar)
                {
                    if (cGrid != null)
                        cGrid.EmbeddedNavigator.Buttons.DoClick(cGrid.EmbeddedNavigator.Buttons.EndEdit);
                    lActiveControlDoValidate();
                    this.ToolbarConsultaItemSalvarClick(this, null);
                }
        }



        /// <summary>
        /// Descends the ActiveControl chain through nested ContainerControls to the innermost
        /// focused control and calls DoValidate when it is a DevExpress editor; with no active
        /// control nothing happens.
        /// </summary>
        private void lActiveControlDoValidate()
        {
            Control vC = this.ActiveControl;
            // For a TextEdit inside a nested UserControl, this moves from the UserControl to the
            // editor's inner text box.
            while (vC is ContainerControl)
            {
                vC = ((ContainerControl)vC).ActiveControl;
            }

            // Happens because TextBoxMaskBox takes the spot of the ActiveControl.
            if (vC is DevExpress.XtraEditors.TextBoxMaskBox)
            {
                // The inner text box is owned by its editor, so its parent is the BaseEdit whose
                // value needs validating.
                vC = vC.Parent;
            }

            if (vC is DevExpress.XtraEditors.BaseEdit)
            {
                ((DevExpress.XtraEditors.BaseEdit)vC).DoValidate();
            }
        }

        #endregion
    }
}
