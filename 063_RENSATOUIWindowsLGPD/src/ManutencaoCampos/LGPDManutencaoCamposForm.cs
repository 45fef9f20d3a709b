/*
 * Lists database fields with their LGPD configuration in a DevExpress grid, filtered by field text
 * and by checked tables. On construction it reads a system parameter and only when it equals SIM
 * does it load the table list and then the field data. ObterTabelasFiltro must finish before
 * AtualizarDados, since checked table names are turned back into ids through _tabelas. _filtro is
 * shared by the search controls and every reload. The status column draws a warning or OK icon,
 * and a tooltip names the missing settings. The configure link opens a modal detail editor and
 * reloads the grid afterwards.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using DevExpress.XtraWaitForm;
using RENSATO.Core.Util;
using RENSATO.Entities.Core;
using RENSATO.Entities.Gemed.LGPD.DTO;
using RENSATO.Entities.Gemed.LGPD.Enums;
using RENSATO.UI.Core;
using RENSATO.UI.Windows.Core;
using RENSATO.UI.Windows.Core.Controls;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.LGPD.Resources;
using RENSATO.UI.Windows.LGPD.Services;
using ValreNia.Sistema;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.LGPD.ManutencaoCampos
{
    /// <summary>
    /// Form whose controls are all disabled until the permission check and the first load finish.
    /// </summary>
    public class LGPDManutencaoCamposForm : FormBase
    {
        #region Constantes

        /// <summary>
        /// Matches the Name given to colStatus in InitializeComponent; the draw and tooltip
        /// handlers find the column by this name because colStatus has no FieldName.
        /// </summary>
        private const string COLUNA_STATUS = "colStatus";

        #endregion

        #region Propriedades

        /// <summary>
        /// Filled by ObterTabelasFiltro and bound to the table combo. AtualizarDados uses it to map
        /// each checked table name back to its IdTabela.
        /// </summary>
        private List<LGPDCamposDTO> _tabelas;
        /// <summary>
        /// Stays null until IniciarControles runs, which happens only when the module is enabled.
        /// Consultar returns early while it is null, so Enter key presses do nothing on a disabled
        /// form.
        /// </summary>
        private LGPDDadosFiltroDTO _filtro;
        #endregion

        #region Componentes

        private IContainer components;
        private LayoutControl lcManutencaoCampos;
        private ColorfulFlatButton btnFechar;
        private GridControl gridControlCampos;
        private GridView gridViewCampos;
        private LayoutControlGroup lcgManutencaoCampos;
        private LayoutControlItem layoutControlItem1;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem lciBotaoFechar;
        private GridColumn colCampo;
        private GridColumn colQuantidadeModulos;
        private GridColumn colEstruturaDado;
        private GridColumn colTipoDado;
        private GridColumn colStatus;
        private SimpleButton btnConsultar;
        private CheckedComboBoxEdit checkedComboBoxTabelas;
        private LayoutControlGroup layoutControlGroupFiltros;
        private LayoutControlItem lciPesquisaCampo;
        private LayoutControlItem lciPesquisaTabela;
        private LayoutControlItem lciBotaoConsultar;
        private ProgressPanel progressPanel;
        private LayoutControlItem lciProgressPanel;
        private GridColumn colTabela;
        private ToolTipController toolTipController;
        private GridColumn colConfigurar;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEditConfigurar;
        private ButtonEdit buttonEditCampo;

        #endregion

        #region Construtores 

        /// <summary>
        /// Iniciar is async void, so the constructor returns before the permission check and the
        /// data load complete.
        /// </summary>
        public LGPDManutencaoCamposForm(Sistema sistema) : base(sistema)
        {
            InitializeComponent();
            Iniciar();
        }

        private async void Iniciar()
        {
            // Disables every control and shows the progress panel while the parameter is read.
            HabilitarBotoes(false);
            var permissao = await VerificarPermissao();
            // When the module is off only the close button is re-enabled and the grid stays unloaded,
            // leaving only closing as a useful action.
            if (permissao == false)
            {
                IPMessageBox.Show("Você não pode acessar este processo, " +
                "pois o módulo LGPD não está habilitado.", IPMessageBoxIcon.Warning);
                HabilitarBotoes(true);
                btnConsultar.Enabled = false;
                checkedComboBoxTabelas.Enabled = false;
                buttonEditCampo.Enabled = false;
            }
            else
            {
                IniciarControles();
            }
        }

        /// <summary>
        /// Builds an empty filter, attaches the tooltip handler, then loads tables and fields in
        /// that order, with controls disabled throughout.
        /// </summary>
        private async void IniciarControles()
        {
            _filtro = new LGPDDadosFiltroDTO
            {
                Campo = string.Empty,
                IdTabela = new List<int>()
            };
            // Attached here rather than in the designer, so status tooltips appear only after the
            // module check has passed.
            toolTipController.GetActiveObjectInfo +=
                                                new ToolTipControllerGetActiveObjectInfoEventHandler(toolTipController_GetActiveObjectInfo);
            HabilitarBotoes(false);
            await ObterTabelasFiltro();
            await AtualizarDados();
            HabilitarBotoes(true);
        }

        /// <summary>
        /// Reads the module parameter, falling back to NAO. Only a value exactly equal to SIM
        /// yields true.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> VerificarPermissao()
        {
            var moduloHabilitado = await ParametrosManager.ObterAsync<string>(_Sistema, GemedParametros.LGPD.LGPDModuloHabilitado,
                        Constantes.SimNao.NAO);
            return moduloHabilitado.Equals(Constantes.SimNao.SIM);
        }

        /// <summary>
        /// Passing false disables the filter controls and both buttons and makes the progress panel
        /// visible. Passing true reverses this.
        /// </summary>
        private void HabilitarBotoes(bool habilitar)
        {
            btnConsultar.Enabled = habilitar;
            btnFechar.Enabled = habilitar;
            checkedComboBoxTabelas.Enabled = habilitar;
            buttonEditCampo.Enabled = habilitar;
            lciProgressPanel.Visibility = habilitar ? DevExpress.XtraLayout.Utils.LayoutVisibility.Never : DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

        }
        #endregion

        #region Métodos

        /// <summary>
        /// On failure _tabelas keeps its previous value (null on first load) and the combo is left
        /// without a data source.
        /// </summary>
        private async System.Threading.Tasks.Task ObterTabelasFiltro()
        {
            var result = await LGPDDataService.ObterTabelasLGPD(_Sistema);
            if (result.IsSuccess)
            {
                _tabelas = result.Value;
                checkedComboBoxTabelas.Properties.DataSource = _tabelas;
            }
            else if (result.IsFailure)
            {
                IPMessageBox.Show("Ocorreu um erro ao obter a lista de tabelas para o filtro do componente. " +
                    "Contate a equipe de suporte.", IPMessageBoxIcon.Error, $"Erro: {result.Error}");
            }
        }

        /// <summary>
        /// Rebuilds IdTabela from the checked combo items, then asks the service for matching
        /// fields and rebinds the grid. The Campo value is already in _filtro from the editor
        /// events.
        /// </summary>
        private async System.Threading.Tasks.Task AtualizarDados()
        {
            // Each checked item's value text is matched to a Tabela in _tabelas and its IdTabela
            // is taken. For example, two checked tables give a list of two ids.
            var tabelasSelected = checkedComboBoxTabelas.Properties.Items
                .Where(item => item.CheckState == CheckState.Checked)
                .Select(item => _tabelas.Where(x => x.Tabela.Equals(item.Value.ToString())).FirstOrDefault().IdTabela).ToList();
            // With nothing checked an empty list is sent. How the service treats an empty list is
            // decided there.
            _filtro.IdTabela = tabelasSelected.Any() ? new List<int>(tabelasSelected) : new List<int>();

            var result = await LGPDDataService.ObterDadosCamposLGPD(_Sistema, _filtro);
            if (result.IsSuccess)
            {
                gridControlCampos.DataSource = result.Value;
            }
            else if (result.IsFailure)
            {
                IPMessageBox.Show("Ocorreu um erro ao obter as informações dos campos. " +
                    "Contate a equipe de suporte.", IPMessageBoxIcon.Error, $"Erro: {result.Error}");
            }
        }

        /// <summary>
        /// Lists the settings a field still lacks: modules when QuantidadeModulos is 0,
        /// classification and structure when their text equals the NaoDefinido description. For
        /// example, 0 modules plus an undefined classification gives the header line followed by
        /// two lines. A single item is written as one sentence instead.
        /// </summary>
        private string MontarMensagemToolTip(LGPDCamposDTO dados)
        {
            var mensagem = new StringBuilder();
            List<string> listaMensagens = new List<string>();

            if (dados.QuantidadeModulos == 0)
            {
                listaMensagens.Add("Módulos associados ao Campo");
            }
            if (dados.TipoDado == EnumUtils<LGPDTipoDado>.GetDescription(LGPDTipoDado.NaoDefinido))
            {
                listaMensagens.Add("Classificação do Campo");
            }
            if (dados.TipoEstrutura == EnumUtils<LGPDTipoEstruturaDado>.GetDescription(LGPDTipoEstruturaDado.NaoDefinido))
            {
                listaMensagens.Add("Tipo de Estrutura do Campo");
            }
            if (listaMensagens.Count == 1)
            {
                mensagem.Append("O seguinte parâmetro não foi configurado: " + listaMensagens[0]);
            }
            else
            {
                mensagem.AppendLine("Os seguintes parâmetros não foram configurados:");
                listaMensagens.ForEach(x => { mensagem.AppendLine(x); });
            }

            return mensagem.ToString();
        }

        /// <summary>
        /// Shared by the button, the Enter key and the delete button. It locks the controls for the
        /// length of the reload.
        /// </summary>
        private async System.Threading.Tasks.Task Consultar()
        {
            if (_filtro == null)
            {
                return;
            }
            HabilitarBotoes(false);
            await AtualizarDados();
            HabilitarBotoes(true);
        }
        #endregion
        #region Eventos


        private void btnFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void btnConsultar_Click(object sender, EventArgs e)
        {
            await Consultar();
        }

        /// <summary>
        /// Blank or whitespace text leaves the previous Campo in the filter. Only the delete button
        /// resets it to empty.
        /// </summary>
        private void buttonEditCampo_EditValueChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrWhiteSpace(buttonEditCampo.Text))
            {
                _filtro.Campo = buttonEditCampo.Text;
            }
        }

        /// <summary>
        /// The Delete button clears both the editor and the filter and reloads immediately, without
        /// waiting for Consultar.
        /// </summary>
        private async void buttonEditCampo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Delete)
            {
                buttonEditCampo.EditValue = string.Empty;
                _filtro.Campo = string.Empty;
                await Consultar();
            }
        }
        /// <summary>
        /// Opens the detail editor for the focused row in a modal dialog, disposes it on close,
        /// then reloads so status and counts reflect any changes made.
        /// </summary>
        private async void repositoryItemHyperLinkEditConfigurar_Click(object sender, EventArgs e)
        {
            var campo = gridViewCampos.GetFocusedRow() as LGPDCamposDTO;
            if (campo == null)
            {
                return;
            }
            using (var control = new ManutencaoCamposDetalheControl(_Sistema, campo))
            {
                UserControlFactory.ShowDialog(control, new UserControlSettings("Manutenção de Campos - Configuração")
                {
                    StartPosition = FormStartPosition.CenterScreen
                });
            }
            await AtualizarDados();
        }

        /// <summary>
        /// Runs for each view the grid registers, such as the detail views opened under a master
        /// row. It centres every column, hides Id and Tipo, and puts a read-only Módulo column
        /// first.
        /// </summary>
        private void gridControlCampos_ViewRegistered(object sender, ViewOperationEventArgs e)
        {
            var gridView = e.View as GridView;
            gridView.OptionsSelection.MultiSelect = false;
            foreach (GridColumn column in gridView.Columns)
            {
                column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
                column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
                if (column.FieldName == "Id")
                {
                    column.Visible = false;
                }
                else if (column.FieldName == "Modulo")
                {
                    column.Caption = "Módulo";
                    column.VisibleIndex = 0;
                    column.OptionsColumn.AllowEdit = false;
                }
                else if (column.FieldName == "Tipo")
                {
                    column.Visible = false;
                }
            }
        }

        /// <summary>
        /// Gives the master-detail relation tab the caption Módulos.
        /// </summary>
        private void gridViewCampos_MasterRowGetRelationDisplayCaption(object sender, MasterRowGetRelationNameEventArgs e)
        {
            e.RelationName = "Módulos";
        }

        /// <summary>
        /// Paints the status icon only in the status column and only for data rows; negative row
        /// handles are skipped. The icon is centred using the warning image's size. For example, a
        /// cell at X=100, width 50, with a 16-pixel icon draws at X=117.
        /// </summary>
        private void gridViewCampos_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            var gridView = sender as GridView;
            if (e.Column.Name.Equals(COLUNA_STATUS) && e.RowHandle >= 0)
            {
                var atencao = Imagens.Aviso_16x16;
                var ok = Imagens.Ok_16x16;
                var campo = gridView.GetRow(e.RowHandle) as LGPDCamposDTO;
                var location = new Point(e.Bounds.Location.X + e.Bounds.Width / 2 - atencao.Width / 2,
                                         e.Bounds.Location.Y + e.Bounds.Height / 2 - atencao.Height / 2);

                // Same three checks as the tooltip handler and MontarMensagemToolTip, so icon,
                // tooltip and message stay in agreement only while all three are changed together.
                if (campo.QuantidadeModulos == 0 || campo.TipoDado == EnumUtils<LGPDTipoDado>.GetDescription(LGPDTipoDado.NaoDefinido) ||
                    campo.TipoEstrutura == EnumUtils<LGPDTipoEstruturaDado>.GetDescription(LGPDTipoEstruturaDado.NaoDefinido))
                {
                    e.Cache.DrawImage(atencao, location);
                }
                else
                {
                    e.Cache.DrawImage(ok, location);
                }
            }
        }

        /// <summary>
        /// Supplies a tooltip only over status cells of rows with missing settings. Any other
        /// position leaves e.Info unset, so no tooltip is shown.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl != gridControlCampos) return;

            DevExpress.Utils.ToolTipControlInfo info = null;
            var grid = gridControlCampos.GetViewAt(e.ControlMousePosition) as GridView;
            if (grid == null) return;

            GridHitInfo hitInfo = grid.CalcHitInfo(e.ControlMousePosition);
            if (hitInfo.InRowCell)
            {
                if (hitInfo.Column.Name == COLUNA_STATUS)
                {
                    var campo = grid.GetRow(hitInfo.RowHandle) as LGPDCamposDTO;
                    if (campo.QuantidadeModulos == 0 || campo.TipoDado == EnumUtils<LGPDTipoDado>.GetDescription(LGPDTipoDado.NaoDefinido) ||
                        campo.TipoEstrutura == EnumUtils<LGPDTipoEstruturaDado>.GetDescription(LGPDTipoEstruturaDado.NaoDefinido))
                    {
                        // Key built from hit test, row handle and field name, so the tooltip is
                        // rebuilt when the mouse moves to another row.
                        object o = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString() + hitInfo.Column.FieldName;
                        string text = MontarMensagemToolTip(campo);
                        info = new DevExpress.Utils.ToolTipControlInfo(o, text);

                        if (info != null)
                        {
                            e.Info = info;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Wired to the field editor, the table combo and the form, so Enter in any of them runs a
        /// search.
        /// </summary>
        private async void KeyDownEvent(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                await Consultar();
            }
        }

        #endregion

        #region Designer

        /// <summary>
        /// Disposes the designer container, which owns the tooltip controller.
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
        /// Designer layout. errProvider comes from FormBase, and the progress panel item starts
        /// hidden until HabilitarBotoes shows it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(LGPDManutencaoCamposForm));
            lcManutencaoCampos = new LayoutControl();
            progressPanel = new ProgressPanel();
            btnConsultar = new SimpleButton();
            checkedComboBoxTabelas = new CheckedComboBoxEdit();
            btnFechar = new ColorfulFlatButton();
            gridControlCampos = new GridControl();
            gridViewCampos = new GridView();
            colCampo = new GridColumn();
            colTabela = new GridColumn();
            colQuantidadeModulos = new GridColumn();
            colEstruturaDado = new GridColumn();
            colTipoDado = new GridColumn();
            colStatus = new GridColumn();
            colConfigurar = new GridColumn();
            repositoryItemHyperLinkEditConfigurar = new RepositoryItemHyperLinkEdit();
            toolTipController = new ToolTipController(components);
            buttonEditCampo = new ButtonEdit();
            lcgManutencaoCampos = new LayoutControlGroup();
            layoutControlItem1 = new LayoutControlItem();
            emptySpaceItem1 = new EmptySpaceItem();
            lciBotaoFechar = new LayoutControlItem();
            layoutControlGroupFiltros = new LayoutControlGroup();
            lciPesquisaCampo = new LayoutControlItem();
            lciPesquisaTabela = new LayoutControlItem();
            lciBotaoConsultar = new LayoutControlItem();
            lciProgressPanel = new LayoutControlItem();
            ((ISupportInitialize)errProvider).BeginInit();
            ((ISupportInitialize)lcManutencaoCampos).BeginInit();
            lcManutencaoCampos.SuspendLayout();
            ((ISupportInitialize)checkedComboBoxTabelas.Properties).BeginInit();
            ((ISupportInitialize)gridControlCampos).BeginInit();
            ((ISupportInitialize)gridViewCampos).BeginInit();
            ((ISupportInitialize)repositoryItemHyperLinkEditConfigurar).BeginInit();
            ((ISupportInitialize)buttonEditCampo.Properties).BeginInit();
            ((ISupportInitialize)lcgManutencaoCampos).BeginInit();
            ((ISupportInitialize)layoutControlItem1).BeginInit();
            ((ISupportInitialize)emptySpaceItem1).BeginInit();
            ((ISupportInitialize)lciBotaoFechar).BeginInit();
            ((ISupportInitialize)layoutControlGroupFiltros).BeginInit();
            ((ISupportInitialize)lciPesquisaCampo).BeginInit();
            ((ISupportInitialize)lciPesquisaTabela).BeginInit();
            ((ISupportInitialize)lciBotaoConsultar).BeginInit();
            ((ISupportInitialize)lciProgressPanel).BeginInit();
            SuspendLayout();
            // 
            // lcManutencaoCampos
            // 
            lcManutencaoCampos.Controls.Add(progressPanel);
            lcManutencaoCampos.Controls.Add(btnConsultar);
            lcManutencaoCampos.Controls.Add(checkedComboBoxTabelas);
            lcManutencaoCampos.Controls.Add(btnFechar);
            lcManutencaoCampos.Controls.Add(gridControlCampos);
            lcManutencaoCampos.Controls.Add(buttonEditCampo);
            lcManutencaoCampos.Dock = DockStyle.Fill;
            lcManutencaoCampos.Location = new Point(0, 0);
            lcManutencaoCampos.Name = "lcManutencaoCampos";
            lcManutencaoCampos.Root = lcgManutencaoCampos;
            lcManutencaoCampos.Size = new Size(791, 585);
            lcManutencaoCampos.TabIndex = 0;
            lcManutencaoCampos.Text = "layoutControl1";
            // 
            // progressPanel
            // 
            progressPanel.Appearance.BackColor = Color.Transparent;
            progressPanel.Appearance.Options.UseBackColor = true;
            progressPanel.BarAnimationElementThickness = 2;
            progressPanel.Caption = "";
            progressPanel.Description = "Processando...";
            progressPanel.Location = new Point(479, 550);
            progressPanel.Name = "progressPanel";
            progressPanel.ShowCaption = false;
            progressPanel.Size = new Size(149, 30);
            progressPanel.StyleController = lcManutencaoCampos;
            progressPanel.TabIndex = 10;
            progressPanel.Text = "progressPanel1";
            // 
            // btnConsultar
            // 
            btnConsultar.ImageOptions.Image = (Image)resources.GetObject("btnConsultar.ImageOptions.Image");
            btnConsultar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            btnConsultar.Location = new Point(689, 34);
            btnConsultar.Name = "btnConsultar";
            btnConsultar.Size = new Size(91, 22);
            btnConsultar.StyleController = lcManutencaoCampos;
            btnConsultar.TabIndex = 9;
            btnConsultar.Text = "Consultar";
            btnConsultar.Click += new EventHandler(btnConsultar_Click);
            // 
            // checkedComboBoxTabelas
            // 
            checkedComboBoxTabelas.EditValue = "";
            checkedComboBoxTabelas.Location = new Point(456, 34);
            checkedComboBoxTabelas.Name = "checkedComboBoxTabelas";
            checkedComboBoxTabelas.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Combo)});
            checkedComboBoxTabelas.Properties.DisplayMember = "Tabela";
            checkedComboBoxTabelas.Size = new Size(227, 22);
            checkedComboBoxTabelas.StyleController = lcManutencaoCampos;
            checkedComboBoxTabelas.TabIndex = 8;
            checkedComboBoxTabelas.KeyDown += new KeyEventHandler(KeyDownEvent);
            // 
            // btnFechar
            // 
            btnFechar.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnFechar.Appearance.BackColor = Color.FromArgb(255, 87, 34);
            btnFechar.Appearance.Font = new Font("Tahoma", 11.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnFechar.Appearance.ForeColor = Color.White;
            btnFechar.Appearance.Options.UseBackColor = true;
            btnFechar.Appearance.Options.UseFont = true;
            btnFechar.Appearance.Options.UseForeColor = true;
            btnFechar.AppearanceDisabled.ForeColor = Color.Gray;
            btnFechar.AppearanceDisabled.Options.UseForeColor = true;
            btnFechar.Location = new Point(634, 550);
            btnFechar.Name = "btnFechar";
            btnFechar.Size = new Size(152, 30);
            btnFechar.StyleController = lcManutencaoCampos;
            btnFechar.TabIndex = 6;
            btnFechar.Text = "Fechar";
            btnFechar.Tipo = FlatButtonType.Cancelar;
            btnFechar.Click += new EventHandler(btnFechar_Click);
            // 
            // gridControlCampos
            // 
            gridControlCampos.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gridControlCampos.Location = new Point(5, 68);
            gridControlCampos.MainView = gridViewCampos;
            gridControlCampos.Name = "gridControlCampos";
            gridControlCampos.RepositoryItems.AddRange(new RepositoryItem[] {
                repositoryItemHyperLinkEditConfigurar});
            gridControlCampos.Size = new Size(781, 476);
            gridControlCampos.TabIndex = 5;
            gridControlCampos.ToolTipController = toolTipController;
            gridControlCampos.ViewCollection.AddRange(new BaseView[] {
                gridViewCampos});
            gridControlCampos.ViewRegistered += new ViewOperationEventHandler(gridControlCampos_ViewRegistered);
            // 
            // gridViewCampos
            // 
            gridViewCampos.Columns.AddRange(new GridColumn[] {
                colCampo,
                colTabela,
                colQuantidadeModulos,
                colEstruturaDado,
                colTipoDado,
                colStatus,
                colConfigurar});
            gridViewCampos.GridControl = gridControlCampos;
            gridViewCampos.Name = "gridViewCampos";
            gridViewCampos.OptionsView.ShowGroupPanel = false;
            gridViewCampos.CustomDrawCell += new RowCellCustomDrawEventHandler(gridViewCampos_CustomDrawCell);
            gridViewCampos.MasterRowGetRelationDisplayCaption += new MasterRowGetRelationNameEventHandler(gridViewCampos_MasterRowGetRelationDisplayCaption);
            // 
            // colCampo
            // 
            colCampo.AppearanceHeader.Options.UseTextOptions = true;
            colCampo.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colCampo.Caption = "Campo";
            colCampo.FieldName = "Campo";
            colCampo.Name = "colCampo";
            colCampo.OptionsColumn.AllowEdit = false;
            colCampo.Visible = true;
            colCampo.VisibleIndex = 0;
            colCampo.Width = 199;
            // 
            // colTabela
            // 
            colTabela.AppearanceCell.Options.UseTextOptions = true;
            colTabela.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colTabela.AppearanceHeader.Options.UseTextOptions = true;
            colTabela.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colTabela.Caption = "Entidade";
            colTabela.FieldName = "Tabela";
            colTabela.MinWidth = 90;
            colTabela.Name = "colTabela";
            colTabela.OptionsColumn.AllowEdit = false;
            colTabela.Visible = true;
            colTabela.VisibleIndex = 1;
            colTabela.Width = 90;
            // 
            // colQuantidadeModulos
            // 
            colQuantidadeModulos.AppearanceCell.Options.UseTextOptions = true;
            colQuantidadeModulos.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colQuantidadeModulos.AppearanceHeader.Options.UseTextOptions = true;
            colQuantidadeModulos.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colQuantidadeModulos.Caption = "Quantidade de Módulos";
            colQuantidadeModulos.FieldName = "QuantidadeModulos";
            colQuantidadeModulos.MinWidth = 140;
            colQuantidadeModulos.Name = "colQuantidadeModulos";
            colQuantidadeModulos.OptionsColumn.AllowEdit = false;
            colQuantidadeModulos.Visible = true;
            colQuantidadeModulos.VisibleIndex = 4;
            colQuantidadeModulos.Width = 155;
            // 
            // colEstruturaDado
            // 
            colEstruturaDado.AppearanceCell.Options.UseTextOptions = true;
            colEstruturaDado.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colEstruturaDado.AppearanceHeader.Options.UseTextOptions = true;
            colEstruturaDado.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colEstruturaDado.Caption = "Tipo de Estrutura";
            colEstruturaDado.FieldName = "TipoEstrutura";
            colEstruturaDado.MinWidth = 110;
            colEstruturaDado.Name = "colEstruturaDado";
            colEstruturaDado.OptionsColumn.AllowEdit = false;
            colEstruturaDado.Visible = true;
            colEstruturaDado.VisibleIndex = 2;
            colEstruturaDado.Width = 112;
            // 
            // colTipoDado
            // 
            colTipoDado.AppearanceCell.Options.UseTextOptions = true;
            colTipoDado.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colTipoDado.AppearanceHeader.Options.UseTextOptions = true;
            colTipoDado.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colTipoDado.Caption = "Classificação";
            colTipoDado.FieldName = "TipoDado";
            colTipoDado.MinWidth = 90;
            colTipoDado.Name = "colTipoDado";
            colTipoDado.OptionsColumn.AllowEdit = false;
            colTipoDado.Visible = true;
            colTipoDado.VisibleIndex = 3;
            colTipoDado.Width = 92;
            // 
            // colStatus
            // 
            colStatus.AppearanceCell.Options.UseTextOptions = true;
            colStatus.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            colStatus.AppearanceHeader.Options.UseTextOptions = true;
            colStatus.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            colStatus.Caption = "Status";
            colStatus.MaxWidth = 50;
            colStatus.MinWidth = 50;
            colStatus.Name = COLUNA_STATUS;
            colStatus.OptionsColumn.AllowEdit = false;
            colStatus.Visible = true;
            colStatus.VisibleIndex = 5;
            colStatus.Width = 50;
            // 
            // colConfigurar
            // 
            colConfigurar.ColumnEdit = repositoryItemHyperLinkEditConfigurar;
            colConfigurar.Name = "colConfigurar";
            colConfigurar.Visible = true;
            colConfigurar.VisibleIndex = 6;
            // 
            // repositoryItemHyperLinkEditConfigurar
            // 
            repositoryItemHyperLinkEditConfigurar.AutoHeight = false;
            repositoryItemHyperLinkEditConfigurar.Image = (Image)resources.GetObject("repositoryItemHyperLinkEditConfigurar.Image");
            repositoryItemHyperLinkEditConfigurar.ImageAlignment = HorzAlignment.Center;
            repositoryItemHyperLinkEditConfigurar.Name = "repositoryItemHyperLinkEditConfigurar";
            repositoryItemHyperLinkEditConfigurar.Click += new EventHandler(repositoryItemHyperLinkEditConfigurar_Click);
            // 
            // buttonEditCampo
            // 
            buttonEditCampo.Location = new Point(61, 34);
            buttonEditCampo.Name = "buttonEditCampo";
            buttonEditCampo.Properties.Buttons.AddRange(new EditorButton[] {
                new EditorButton(ButtonPredefines.Delete)});
            buttonEditCampo.Properties.MaxLength = 60;
            buttonEditCampo.Size = new Size(334, 22);
            buttonEditCampo.StyleController = lcManutencaoCampos;
            buttonEditCampo.TabIndex = 7;
            buttonEditCampo.ButtonClick += new ButtonPressedEventHandler(buttonEditCampo_ButtonClick);
            buttonEditCampo.EditValueChanged += new EventHandler(buttonEditCampo_EditValueChanged);
            buttonEditCampo.KeyDown += new KeyEventHandler(KeyDownEvent);
            // 
            // lcgManutencaoCampos
            // 
            lcgManutencaoCampos.EnableIndentsWithoutBorders = DefaultBoolean.True;
            lcgManutencaoCampos.GroupBordersVisible = false;
            lcgManutencaoCampos.Items.AddRange(new BaseLayoutItem[] {
                layoutControlItem1,
                emptySpaceItem1,
                lciBotaoFechar,
                layoutControlGroupFiltros,
                lciProgressPanel});
            lcgManutencaoCampos.Name = "lcgManutencaoCampos";
            lcgManutencaoCampos.OptionsItemText.TextToControlDistance = 4;
            lcgManutencaoCampos.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            lcgManutencaoCampos.Size = new Size(791, 585);
            lcgManutencaoCampos.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControlCampos;
            layoutControlItem1.Location = new Point(0, 63);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new Size(787, 482);
            layoutControlItem1.TextSize = new Size(0, 0);
            layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            emptySpaceItem1.AllowHotTrack = false;
            emptySpaceItem1.Location = new Point(0, 545);
            emptySpaceItem1.MaxSize = new Size(0, 36);
            emptySpaceItem1.MinSize = new Size(10, 36);
            emptySpaceItem1.Name = "emptySpaceItem1";
            emptySpaceItem1.Size = new Size(474, 36);
            emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            emptySpaceItem1.TextSize = new Size(0, 0);
            // 
            // lciBotaoFechar
            // 
            lciBotaoFechar.Control = btnFechar;
            lciBotaoFechar.Location = new Point(629, 545);
            lciBotaoFechar.MaxSize = new Size(158, 36);
            lciBotaoFechar.MinSize = new Size(158, 36);
            lciBotaoFechar.Name = "lciBotaoFechar";
            lciBotaoFechar.Size = new Size(158, 36);
            lciBotaoFechar.SizeConstraintsType = SizeConstraintsType.Custom;
            lciBotaoFechar.TextSize = new Size(0, 0);
            lciBotaoFechar.TextVisible = false;
            // 
            // layoutControlGroupFiltros
            // 
            layoutControlGroupFiltros.Items.AddRange(new BaseLayoutItem[] {
                lciPesquisaCampo,
                lciPesquisaTabela,
                lciBotaoConsultar});
            layoutControlGroupFiltros.Location = new Point(0, 0);
            layoutControlGroupFiltros.Name = "layoutControlGroupFiltros";
            layoutControlGroupFiltros.OptionsItemText.TextToControlDistance = 4;
            layoutControlGroupFiltros.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            layoutControlGroupFiltros.Size = new Size(787, 63);
            layoutControlGroupFiltros.Text = "Filtros";
            // 
            // lciPesquisaCampo
            // 
            lciPesquisaCampo.Control = buttonEditCampo;
            lciPesquisaCampo.Location = new Point(0, 0);
            lciPesquisaCampo.MinSize = new Size(50, 25);
            lciPesquisaCampo.Name = "lciPesquisaCampo";
            lciPesquisaCampo.Size = new Size(390, 28);
            lciPesquisaCampo.SizeConstraintsType = SizeConstraintsType.Custom;
            lciPesquisaCampo.Text = "Campo:";
            lciPesquisaCampo.TextAlignMode = TextAlignModeItem.AutoSize;
            lciPesquisaCampo.TextSize = new Size(45, 16);
            lciPesquisaCampo.TextToControlDistance = 5;
            // 
            // lciPesquisaTabela
            // 
            lciPesquisaTabela.Control = checkedComboBoxTabelas;
            lciPesquisaTabela.Location = new Point(390, 0);
            lciPesquisaTabela.MaxSize = new Size(0, 28);
            lciPesquisaTabela.MinSize = new Size(111, 28);
            lciPesquisaTabela.Name = "lciPesquisaTabela";
            lciPesquisaTabela.Size = new Size(288, 28);
            lciPesquisaTabela.SizeConstraintsType = SizeConstraintsType.Custom;
            lciPesquisaTabela.Text = "Tabelas:";
            lciPesquisaTabela.TextAlignMode = TextAlignModeItem.AutoSize;
            lciPesquisaTabela.TextSize = new Size(50, 16);
            lciPesquisaTabela.TextToControlDistance = 5;
            // 
            // lciBotaoConsultar
            // 
            lciBotaoConsultar.Control = btnConsultar;
            lciBotaoConsultar.Location = new Point(678, 0);
            lciBotaoConsultar.MaxSize = new Size(97, 28);
            lciBotaoConsultar.MinSize = new Size(97, 28);
            lciBotaoConsultar.Name = "lciBotaoConsultar";
            lciBotaoConsultar.Size = new Size(97, 28);
            lciBotaoConsultar.SizeConstraintsType = SizeConstraintsType.Custom;
            lciBotaoConsultar.TextSize = new Size(0, 0);
            lciBotaoConsultar.TextVisible = false;
            // 
            // lciProgressPanel
            // 
            lciProgressPanel.Control = progressPanel;
            lciProgressPanel.Location = new Point(474, 545);
            lciProgressPanel.MaxSize = new Size(155, 36);
            lciProgressPanel.MinSize = new Size(155, 36);
            lciProgressPanel.Name = "lciProgressPanel";
            lciProgressPanel.Size = new Size(155, 36);
            lciProgressPanel.SizeConstraintsType = SizeConstraintsType.Custom;
            lciProgressPanel.TextSize = new Size(0, 0);
            lciProgressPanel.TextVisible = false;
            lciProgressPanel.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // LGPDManutencaoCamposForm
            // 
            AutoScaleDimensions = new SizeF(7F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(791, 585);
            Controls.Add(lcManutencaoCampos);
            MinimumSize = new Size(809, 632);
            Name = "LGPDManutencaoCamposForm";
            Text = "Manutenção de Campos";
            KeyDown += new KeyEventHandler(KeyDownEvent);
            ((ISupportInitialize)errProvider).EndInit();
            ((ISupportInitialize)lcManutencaoCampos).EndInit();
            lcManutencaoCampos.ResumeLayout(false);
            ((ISupportInitialize)checkedComboBoxTabelas.Properties).EndInit();
            ((ISupportInitialize)gridControlCampos).EndInit();
            ((ISupportInitialize)gridViewCampos).EndInit();
            ((ISupportInitialize)repositoryItemHyperLinkEditConfigurar).EndInit();
            ((ISupportInitialize)buttonEditCampo.Properties).EndInit();
            ((ISupportInitialize)lcgManutencaoCampos).EndInit();
            ((ISupportInitialize)layoutControlItem1).EndInit();
            ((ISupportInitialize)emptySpaceItem1).EndInit();
            ((ISupportInitialize)lciBotaoFechar).EndInit();
            ((ISupportInitialize)layoutControlGroupFiltros).EndInit();
            ((ISupportInitialize)lciPesquisaCampo).EndInit();
            ((ISupportInitialize)lciPesquisaTabela).EndInit();
            ((ISupportInitialize)lciBotaoConsultar).EndInit();
            ((ISupportInitialize)lciProgressPanel).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
