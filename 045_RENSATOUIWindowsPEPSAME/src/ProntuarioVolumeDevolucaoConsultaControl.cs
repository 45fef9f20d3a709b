/*
 * Lists the record volumes lent out from a location the user picks, and lets the user return the
 * checked ones. The first call to AtualizarDados only fills the location filter with the user's
 * active locations and returns. Later calls come from the filter's ObjetoSelecionado event, the
 * refresh button or a finished return; they fetch the lent volumes for the selected location on a
 * worker thread and bind them to the grid. The patient-name box filters only the rows already
 * loaded, and Devolver sends the checked rows through a confirmation form to the data service,
 * then reloads.
 */
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RENSATO.Entities.Core.Wrappers;
using RENSATO.Entities.Gemed.PEP.DTO;
using RENSATO.Entities.Seguranca;
using RENSATO.UI.Windows.Core;
using RENSATO.UI.Windows.Core.Forms;
using RENSATO.UI.Windows.Core.Mensagem;
using RENSATO.UI.Windows.Domain.Assistencial;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace RENSATO.UI.Windows.PEP.SAME
{
    public class ProntuarioVolumeDevolucaoConsultaControl : UserControlBase
    {
        public ProntuarioVolumeDevolucaoConsultaControl()
        {
            InitializeComponent();
        }

        #region Métodos

        public override void Iniciar(ValreNia.Sistema.Sistema sistema)
        {
            base.Iniciar(sistema);
        }

        /// <summary>
        /// Async void event-style entry point, so the finally block is what keeps the progress
        /// panel from staying visible when the query throws.
        /// </summary>
        public async void AtualizarDados()
        {
            // The flag is set before the locations load, so every later call goes straight to the
            // volume query.
            if (!_locaisCarregados)
            {
                _locaisCarregados = true;
                CarregarLocaisDoUsuario();
                return;
            }

            // Disabled up front because the rows behind the current check selection are about to
            // be replaced.
            btnDevolver.Enabled = false;

            var local = prontuarioLocalFiltroControl.ObterObjetoSelecionado();
            // With no location selected the grid is emptied, but lblMensagem keeps its previous
            // visibility.
            if (local == null)
            {
                gridControl.DataSource = null;
                return;
            }

            try
            {
                progressPanel.Visible = true;
                // The query runs on a worker thread, and the continuation returns to the UI
                // thread, so the grid and label below can be set directly.
                var resultado = await Task.Run(() => ProntuarioVolumeDataService.RecuperarVolumesEmprestados(_Sistema, local.Id));
                resultado.OnSuccess(volumes =>
                {
                    gridControl.DataSource = volumes.Value;
                    // An empty result, for example 0 volumes, shows the "nothing to return"
                    // message under the grid.
                    lblMensagem.Visible    = volumes.Value.Count == 0;                    
                });
                resultado.OnFailure(failedResult => IPMessageBox.Show((IResult)failedResult));
                progressPanel.Visible = false;
            }
            finally
            {
                progressPanel.Visible = false;
            }
        }

        private void CarregarLocaisDoUsuario()
        {
            var lista = ProntuarioLocalDataService.RecuperarLocaisOndeUsuarioResponsavel(_Sistema);

            lista.OnSuccess(locais =>
            {
                // Keeps only locations whose first Status character matches the ATIVO constant; a
                // null list becomes an empty one.
                var dto = locais.Value?.Where(local => local.Status[0].ToString() == RENSATO.Core.Util.Constantes.Status.ATIVO).ToList() ?? 
                          new System.Collections.Generic.List<ProntuarioLocalDTO>();

                prontuarioLocalFiltroControl.Iniciar(dto);

                // With zero or one location there is nothing to choose, so the filter stays
                // disabled.
                prontuarioLocalFiltroControl.Enabled = dto.Count > 1;
            });

            lista.OnFailure(failedResult => IPMessageBox.Show((IResult)failedResult));
        }

        #endregion

        #region Eventos

        private void OnLocalAlterado(object sender, EventArgs e)
        {
            AtualizarDados();
        }

        private void OnFiltroPacienteAlterado(object sender, EventArgs e)
        {
            // Filters the loaded rows without querying again. An input of " O'Neil " becomes
            // [NomePaciente] LIKE '%O''Neil%', because doubling the quote keeps the criteria
            // string valid. Blank input clears the filter.
            gridView.ActiveFilterString = string.IsNullOrWhiteSpace(txtNomePaciente.Text)
                                              ? null
                                              : "[NomePaciente] LIKE '%" + txtNomePaciente.Text.Trim().Replace("'", "''") + "%'";
        }

        #region Botões / menus

        private void OnMovimentosClick(object sender, EventArgs e)
        {
            // Uses the focused row, because the Movimentos button is only drawn in the focused
            // cell.
            var prontuarioVolume = gridView.GetFocusedRow() as ProntuarioVolumeDTO;

            UserControlFactory.ShowDialog(new ProntuarioVolumeMovimentacaoControl(_Sistema, prontuarioVolume),
                                          new UserControlSettings("Movimentações do Volume \"" +
                                                                  prontuarioVolume.Identificacao + "\"")
                                              {
                                                  StartPosition = System.Windows.Forms.FormStartPosition.CenterParent
                                              });
        }

        private void OnSelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // The check-box column drives selection, so at least one checked row enables
            // returning.
            btnDevolver.Enabled = gridView.SelectedRowsCount > 0;
        }

        private void OnAtualizar(object sender, EventArgs e)
        {
            AtualizarDados();
        }

        private void OnDevolver(object sender, EventArgs e)
        {
            var lista = new System.Collections.Generic.List<ProntuarioVolumeDTO>();
            // GetSelectedRows yields row handles, and GetRow turns each handle into its bound DTO.
            foreach (var indice in gridView.GetSelectedRows())
            {
                lista.Add((ProntuarioVolumeDTO)gridView.GetRow(indice));
            }

            using (var form = new ProntuarioVolumeDevolucaoForm(_Sistema, lista))
            {
                // Nothing is sent unless the form is confirmed with OK. The return call itself
                // runs on the UI thread.
                if (form.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    var resultado = ProntuarioVolumeDataService.DevolverVolumes(_Sistema, form.ObterDadosDevolucao());

                    resultado.OnSuccess(result => { AtualizarDados(); });

                    // The grid is reloaded on failure as well, after the error is shown, so it
                    // reflects whatever the service actually changed.
                    resultado.OnFailure(failedResult =>
                    {
                        IPMessageBox.Show((IResult)failedResult);
                        AtualizarDados();
                    });
                }
            }
        }

        #endregion

        #endregion

        #region Private

        #region Campos

        /// <summary>
        /// False until the first AtualizarDados call has loaded the location filter.
        /// </summary>
        private bool _locaisCarregados;

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProntuarioVolumeDevolucaoConsultaControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridControl                   = new DevExpress.XtraGrid.GridControl();
            this.gridView                      = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnVolume              = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPaciente            = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLocalAtual          = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUsuarioResponsavel  = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnAbrirMovimentos     = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditMovimentos = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.prontuarioLocalFiltroControl = new RENSATO.UI.Windows.PEP.SAME.ProntuarioLocalFiltroControl();
            this.lblLocalFiltro = new DevExpress.XtraEditors.LabelControl();
            this.btnDevolver = new DevExpress.XtraEditors.SimpleButton();
            this.groupControlFiltro = new DevExpress.XtraEditors.GroupControl();
            this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.lblPaciente = new DevExpress.XtraEditors.LabelControl();
            this.txtNomePaciente = new DevExpress.XtraEditors.TextEdit();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.gridColumnIdPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblMensagem = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditMovimentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFiltro)).BeginInit();
            this.groupControlFiltro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePaciente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl.Location = new System.Drawing.Point(3, 80);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditMovimentos});
            this.gridControl.Size = new System.Drawing.Size(690, 236);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdPaciente,
            this.gridColumnPaciente,
            this.gridColumnVolume,
            this.gridColumnLocalAtual,
            this.gridColumnUsuarioResponsavel,
            this.gridColumnAbrirMovimentos});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
            this.gridView.SelectionChanged += OnSelectionChanged;
            // 
            // gridColumnIdPaciente
            // 
            this.gridColumnIdPaciente.Caption = "IdPaciente";
            this.gridColumnIdPaciente.FieldName = "IdPaciente";
            this.gridColumnIdPaciente.MaxWidth = 65;
            this.gridColumnIdPaciente.MinWidth = 65;
            this.gridColumnIdPaciente.Name = "gridColumnIdPaciente";
            this.gridColumnIdPaciente.OptionsColumn.AllowEdit = false;
            this.gridColumnIdPaciente.Visible = true;
            this.gridColumnIdPaciente.VisibleIndex = 1;
            this.gridColumnIdPaciente.Width = 65;
            // 
            // gridColumnPaciente
            // 
            this.gridColumnPaciente.Caption = "Paciente";
            this.gridColumnPaciente.FieldName = "NomePaciente";
            this.gridColumnPaciente.Name = "gridColumnPaciente";
            this.gridColumnPaciente.OptionsColumn.AllowEdit = false;
            this.gridColumnPaciente.Visible = true;
            this.gridColumnPaciente.VisibleIndex = 2;
            this.gridColumnPaciente.Width = 98;
            // 
            // gridColumnVolume
            // 
            this.gridColumnVolume.Caption = "Volume";
            this.gridColumnVolume.FieldName = "Identificacao";
            this.gridColumnVolume.Name = "gridColumnVolume";
            this.gridColumnVolume.OptionsColumn.AllowEdit = false;
            this.gridColumnVolume.Visible = true;
            this.gridColumnVolume.VisibleIndex = 3;
            this.gridColumnVolume.Width = 89;
            // 
            // gridColumnLocalAtual
            // 
            this.gridColumnLocalAtual.Caption = "Local Atual";
            this.gridColumnLocalAtual.FieldName = "LocalAtual";
            this.gridColumnLocalAtual.Name = "gridColumnLocalAtual";
            this.gridColumnLocalAtual.OptionsColumn.AllowEdit = false;
            this.gridColumnLocalAtual.Visible = true;
            this.gridColumnLocalAtual.VisibleIndex = 5;
            this.gridColumnLocalAtual.Width = 78;
            // 
            // gridColumnUsuarioResponsavel
            // 
            this.gridColumnUsuarioResponsavel.Caption = "Usuário Responsável";
            this.gridColumnUsuarioResponsavel.FieldName = "UsuarioResponsavel";
            this.gridColumnUsuarioResponsavel.Name = "gridColumnUsuarioResponsavel";
            this.gridColumnUsuarioResponsavel.OptionsColumn.AllowEdit = false;
            this.gridColumnUsuarioResponsavel.Visible = true;
            this.gridColumnUsuarioResponsavel.VisibleIndex = 4;
            this.gridColumnUsuarioResponsavel.Width = 95;
            // 
            // gridColumnAbrirMovimentos
            // 
            this.gridColumnAbrirMovimentos.ColumnEdit = this.repositoryItemButtonEditMovimentos;
            this.gridColumnAbrirMovimentos.Name = "gridColumnAbrirMovimentos";
            this.gridColumnAbrirMovimentos.OptionsColumn.FixedWidth = true;
            this.gridColumnAbrirMovimentos.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedCell;
            this.gridColumnAbrirMovimentos.Visible = true;
            this.gridColumnAbrirMovimentos.VisibleIndex = 6;
            this.gridColumnAbrirMovimentos.Width = 55;
            // 
            // repositoryItemButtonEditMovimentos
            // 
            this.repositoryItemButtonEditMovimentos.AutoHeight = false;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            toolTipTitleItem1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem1.Text = "Movimentos";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Abrir movimentos do volume.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.repositoryItemButtonEditMovimentos.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Movimentos", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, superToolTip1, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditMovimentos.Name = "repositoryItemButtonEditMovimentos";
            this.repositoryItemButtonEditMovimentos.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEditMovimentos.Click += OnMovimentosClick;
            // 
            // prontuarioLocalFiltroControl
            // 
            this.prontuarioLocalFiltroControl.Enabled = false;
            this.prontuarioLocalFiltroControl.Location = new System.Drawing.Point(16, 45);
            this.prontuarioLocalFiltroControl.Margin = new System.Windows.Forms.Padding(2);
            this.prontuarioLocalFiltroControl.Name = "prontuarioLocalFiltroControl";
            this.prontuarioLocalFiltroControl.Size = new System.Drawing.Size(152, 20);
            this.prontuarioLocalFiltroControl.TabIndex = 1;
            this.prontuarioLocalFiltroControl.ObjetoSelecionado += this.OnLocalAlterado;
            // 
            // lblLocalFiltro
            // 
            this.lblLocalFiltro.Location = new System.Drawing.Point(16, 26);
            this.lblLocalFiltro.Name = "lblLocalFiltro";
            this.lblLocalFiltro.Size = new System.Drawing.Size(24, 13);
            this.lblLocalFiltro.TabIndex = 2;
            this.lblLocalFiltro.Text = "Local";
            // 
            // btnDevolver
            // 
            this.btnDevolver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDevolver.Enabled = false;
            this.btnDevolver.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnDevolver.ImageOptions.Image")));
            this.btnDevolver.Location = new System.Drawing.Point(595, 322);
            this.btnDevolver.Name = "btnDevolver";
            this.btnDevolver.Size = new System.Drawing.Size(98, 27);
            this.btnDevolver.TabIndex = 3;
            this.btnDevolver.Text = "Devolver";
            this.btnDevolver.Click += OnDevolver;
            // 
            // groupControlFiltro
            // 
            this.groupControlFiltro.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlFiltro.Controls.Add(this.txtNomePaciente);
            this.groupControlFiltro.Controls.Add(this.lblPaciente);
            this.groupControlFiltro.Controls.Add(this.prontuarioLocalFiltroControl);
            this.groupControlFiltro.Controls.Add(this.lblLocalFiltro);
            this.groupControlFiltro.Location = new System.Drawing.Point(3, 3);
            this.groupControlFiltro.Name = "groupControlFiltro";
            this.groupControlFiltro.Size = new System.Drawing.Size(690, 71);
            this.groupControlFiltro.TabIndex = 4;
            this.groupControlFiltro.Text = "Filtros";
            // 
            // progressPanel
            // 
            this.progressPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.None)));
            this.progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel.Appearance.Options.UseBackColor = true;
            this.progressPanel.BarAnimationElementThickness = 2;
            this.progressPanel.Location = new System.Drawing.Point(322, 157);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.ShowCaption = false;
            this.progressPanel.ShowDescription = false;
            this.progressPanel.Size = new System.Drawing.Size(38, 33);
            this.progressPanel.TabIndex = 7;
            this.progressPanel.Visible = false;
            // 
            // lblPaciente
            // 
            this.lblPaciente.Location = new System.Drawing.Point(194, 26);
            this.lblPaciente.Name = "lblPaciente";
            this.lblPaciente.Size = new System.Drawing.Size(86, 13);
            this.lblPaciente.TabIndex = 3;
            this.lblPaciente.Text = "Nome do Paciente";
            // 
            // txtNomePaciente
            // 
            this.txtNomePaciente.Location = new System.Drawing.Point(194, 45);
            this.txtNomePaciente.Name = "txtNomePaciente";
            this.txtNomePaciente.Size = new System.Drawing.Size(247, 20);
            this.txtNomePaciente.TabIndex = 4;
            this.txtNomePaciente.EditValueChanged += this.OnFiltroPacienteAlterado;
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.ImageOptions.Image")));
            this.btnAtualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.btnAtualizar.Location = new System.Drawing.Point(3, 322);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(33, 27);
            this.btnAtualizar.TabIndex = 5;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.ToolTip = "Atualizar dados";
            this.btnAtualizar.Click += this.OnAtualizar;
            // 
            // lblMensagem
            // 
            this.lblMensagem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom)));
            this.lblMensagem.Location = new System.Drawing.Point(226, 329);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Size = new System.Drawing.Size(175, 13);
            this.lblMensagem.TabIndex = 6;
            this.lblMensagem.Text = "Não há volumes a serem devolvidos.";
            this.lblMensagem.Visible = false;
            // 
            // ProntuarioVolumeDevolucaoConsultaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAtualizar);
            this.Controls.Add(this.progressPanel);
            this.Controls.Add(this.lblMensagem);
            this.Controls.Add(this.groupControlFiltro);
            this.Controls.Add(this.btnDevolver);
            this.Controls.Add(this.gridControl);
            this.MinimumSize = new System.Drawing.Size(580, 352);
            this.Name = "ProntuarioVolumeDevolucaoConsultaControl";
            this.Size = new System.Drawing.Size(696, 352);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditMovimentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFiltro)).EndInit();
            this.groupControlFiltro.ResumeLayout(false);
            this.groupControlFiltro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtNomePaciente.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVolume;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLocalAtual;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUsuarioResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAbrirMovimentos;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditMovimentos;
        private ProntuarioLocalFiltroControl prontuarioLocalFiltroControl;
        private DevExpress.XtraEditors.LabelControl lblLocalFiltro;
        private DevExpress.XtraEditors.SimpleButton btnDevolver;
        private DevExpress.XtraEditors.GroupControl groupControlFiltro;
        private DevExpress.XtraEditors.TextEdit txtNomePaciente;
        private DevExpress.XtraEditors.LabelControl lblPaciente;
        private DevExpress.XtraEditors.SimpleButton btnAtualizar;
        private DevExpress.XtraEditors.LabelControl lblMensagem;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
        private GridColumn gridColumnIdPaciente;

        #endregion
    }
}
