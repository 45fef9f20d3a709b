namespace RENSATO.UI.Windows.PEP.SAME
{
    partial class ProntuarioSolicitacaoGerenciamentoControl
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProntuarioSolicitacaoGerenciamentoControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewVolumes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnIdPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVolumeSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVolumeCancelar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditVolumeCancelar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridControlSolicitacoes = new DevExpress.XtraGrid.GridControl();
            this.gridViewSolicitacoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnIdSolicitacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnUsuarioSolicitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLocalOrigem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataSolicitacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataDevolucao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnImprimir = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditImprimir = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnAceitarRejeitar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditAceitarRejeitar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumnEnviar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditEnviar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemVazio = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.repositoryItemButtonEditVolumeAbrir = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnEnviarVolume = new DevExpress.XtraEditors.SimpleButton();
            this.periodoFiltroControl = new RENSATO.UI.Windows.Core.Controls.Filtro.PeriodoFiltroControl();
            this.groupControlFiltros = new DevExpress.XtraEditors.GroupControl();
            this.checkEditFiltrarPeriodo = new DevExpress.XtraEditors.CheckEdit();
            this.checkedComboBoxEditSituacao = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.ipTextEditPaciente = new RENSATO.UI.Windows.Core.Controls.IPTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gridColumnObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVolumes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditVolumeCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSolicitacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSolicitacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditImprimir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditAceitarRejeitar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditEnviar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVazio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditVolumeAbrir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFiltros)).BeginInit();
            this.groupControlFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiltrarPeriodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipTextEditPaciente.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewVolumes
            // 
            this.gridViewVolumes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdPaciente,
            this.gridColumnPaciente,
            this.gridColumnVolume,
            this.gridColumnVolumeSituacao,
            this.gridColumnVolumeCancelar});
            this.gridViewVolumes.GridControl = this.gridControlSolicitacoes;
            this.gridViewVolumes.Name = "gridViewVolumes";
            this.gridViewVolumes.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewVolumes.OptionsView.ShowGroupPanel = false;
            this.gridViewVolumes.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewVolumes_CustomRowCellEdit);
            // 
            // gridColumnIdPaciente
            // 
            this.gridColumnIdPaciente.Caption = "IdPaciente";
            this.gridColumnIdPaciente.FieldName = "ProntuarioVolume.IdPaciente";
            this.gridColumnIdPaciente.MaxWidth = 65;
            this.gridColumnIdPaciente.MinWidth = 65;
            this.gridColumnIdPaciente.Name = "gridColumnIdPaciente";
            this.gridColumnIdPaciente.OptionsColumn.AllowEdit = false;
            this.gridColumnIdPaciente.Visible = true;
            this.gridColumnIdPaciente.VisibleIndex = 0;
            this.gridColumnIdPaciente.Width = 65;
            // 
            // gridColumnPaciente
            // 
            this.gridColumnPaciente.Caption = "Paciente";
            this.gridColumnPaciente.FieldName = "ProntuarioVolume.NomePaciente";
            this.gridColumnPaciente.Name = "gridColumnPaciente";
            this.gridColumnPaciente.OptionsColumn.AllowEdit = false;
            this.gridColumnPaciente.Visible = true;
            this.gridColumnPaciente.VisibleIndex = 1;
            this.gridColumnPaciente.Width = 86;
            // 
            // gridColumnVolume
            // 
            this.gridColumnVolume.Caption = "Volume";
            this.gridColumnVolume.FieldName = "ProntuarioVolume.Identificacao";
            this.gridColumnVolume.Name = "gridColumnVolume";
            this.gridColumnVolume.OptionsColumn.AllowEdit = false;
            this.gridColumnVolume.Visible = true;
            this.gridColumnVolume.VisibleIndex = 2;
            this.gridColumnVolume.Width = 86;
            // 
            // gridColumnVolumeSituacao
            // 
            this.gridColumnVolumeSituacao.Caption = "Situação";
            this.gridColumnVolumeSituacao.FieldName = "SituacaoDescricao";
            this.gridColumnVolumeSituacao.Name = "gridColumnVolumeSituacao";
            this.gridColumnVolumeSituacao.OptionsColumn.AllowEdit = false;
            this.gridColumnVolumeSituacao.Visible = true;
            this.gridColumnVolumeSituacao.VisibleIndex = 3;
            this.gridColumnVolumeSituacao.Width = 86;
            // 
            // gridColumnVolumeCancelar
            // 
            this.gridColumnVolumeCancelar.ColumnEdit = this.repositoryItemButtonEditVolumeCancelar;
            this.gridColumnVolumeCancelar.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gridColumnVolumeCancelar.MaxWidth = 40;
            this.gridColumnVolumeCancelar.MinWidth = 40;
            this.gridColumnVolumeCancelar.Name = "gridColumnVolumeCancelar";
            this.gridColumnVolumeCancelar.OptionsColumn.ShowCaption = false;
            this.gridColumnVolumeCancelar.Visible = true;
            this.gridColumnVolumeCancelar.VisibleIndex = 4;
            this.gridColumnVolumeCancelar.Width = 40;
            // 
            // repositoryItemButtonEditVolumeCancelar
            // 
            this.repositoryItemButtonEditVolumeCancelar.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEditVolumeCancelar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEditVolumeCancelar.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemButtonEditVolumeCancelar.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.repositoryItemButtonEditVolumeCancelar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Cancelar o volume na solicitação.", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditVolumeCancelar.Name = "repositoryItemButtonEditVolumeCancelar";
            this.repositoryItemButtonEditVolumeCancelar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditVolumeCancelar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEditVolumeCancelar_ButtonClick);
            // 
            // gridControlSolicitacoes
            // 
            this.gridControlSolicitacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            gridLevelNode1.LevelTemplate = this.gridViewVolumes;
            gridLevelNode1.RelationName = "Volumes";
            this.gridControlSolicitacoes.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlSolicitacoes.Location = new System.Drawing.Point(3, 85);
            this.gridControlSolicitacoes.MainView = this.gridViewSolicitacoes;
            this.gridControlSolicitacoes.Name = "gridControlSolicitacoes";
            this.gridControlSolicitacoes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditVolumeCancelar,
            this.repositoryItemButtonEditEnviar,
            this.repositoryItemVazio,
            this.repositoryItemButtonEditImprimir,
            this.repositoryItemButtonEditAceitarRejeitar,
            this.repositoryItemButtonEditVolumeAbrir});
            this.gridControlSolicitacoes.Size = new System.Drawing.Size(899, 349);
            this.gridControlSolicitacoes.TabIndex = 0;
            this.gridControlSolicitacoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSolicitacoes,
            this.gridViewVolumes});
            // 
            // gridViewSolicitacoes
            // 
            this.gridViewSolicitacoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdSolicitacao,
            this.gridColumnUsuarioSolicitante,
            this.gridColumnLocalOrigem,
            this.gridColumnLocal,
            this.gridColumnDataSolicitacao,
            this.gridColumnDataDevolucao,
            this.gridColumnSituacao,
            this.gridColumnObservacao,
            this.gridColumnImprimir,
            this.gridColumnAceitarRejeitar,
            this.gridColumnEnviar});
            this.gridViewSolicitacoes.GridControl = this.gridControlSolicitacoes;
            this.gridViewSolicitacoes.Name = "gridViewSolicitacoes";
            this.gridViewSolicitacoes.OptionsView.ShowGroupPanel = false;
            this.gridViewSolicitacoes.OptionsView.ShowIndicator = false;
            this.gridViewSolicitacoes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDataSolicitacao, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewSolicitacoes.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewSolicitacoes_RowCellStyle);
            this.gridViewSolicitacoes.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewSolicitacoes_CustomRowCellEdit);
            // 
            // gridColumnIdSolicitacao
            // 
            this.gridColumnIdSolicitacao.Caption = "IdSolicitacao";
            this.gridColumnIdSolicitacao.FieldName = "Id";
            this.gridColumnIdSolicitacao.MaxWidth = 70;
            this.gridColumnIdSolicitacao.MinWidth = 70;
            this.gridColumnIdSolicitacao.Name = "gridColumnIdSolicitacao";
            this.gridColumnIdSolicitacao.OptionsColumn.AllowEdit = false;
            this.gridColumnIdSolicitacao.Visible = true;
            this.gridColumnIdSolicitacao.VisibleIndex = 0;
            this.gridColumnIdSolicitacao.Width = 70;
            // 
            // gridColumnUsuarioSolicitante
            // 
            this.gridColumnUsuarioSolicitante.Caption = "Usuário Solicitante";
            this.gridColumnUsuarioSolicitante.FieldName = "UsuarioSolicitante";
            this.gridColumnUsuarioSolicitante.Name = "gridColumnUsuarioSolicitante";
            this.gridColumnUsuarioSolicitante.OptionsColumn.AllowEdit = false;
            this.gridColumnUsuarioSolicitante.Visible = true;
            this.gridColumnUsuarioSolicitante.VisibleIndex = 1;
            this.gridColumnUsuarioSolicitante.Width = 104;
            // 
            // gridColumnLocalOrigem
            // 
            this.gridColumnLocalOrigem.Caption = "Local de Origem";
            this.gridColumnLocalOrigem.FieldName = "LocalOrigemNome";
            this.gridColumnLocalOrigem.MinWidth = 10;
            this.gridColumnLocalOrigem.Name = "gridColumnLocalOrigem";
            this.gridColumnLocalOrigem.OptionsColumn.AllowEdit = false;
            this.gridColumnLocalOrigem.Visible = true;
            this.gridColumnLocalOrigem.VisibleIndex = 2;
            this.gridColumnLocalOrigem.Width = 87;
            // 
            // gridColumnLocal
            // 
            this.gridColumnLocal.Caption = "Local Destino";
            this.gridColumnLocal.FieldName = "LocalDestinoNome";
            this.gridColumnLocal.Name = "gridColumnLocal";
            this.gridColumnLocal.OptionsColumn.AllowEdit = false;
            this.gridColumnLocal.Visible = true;
            this.gridColumnLocal.VisibleIndex = 3;
            this.gridColumnLocal.Width = 73;
            // 
            // gridColumnDataSolicitacao
            // 
            this.gridColumnDataSolicitacao.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDataSolicitacao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDataSolicitacao.Caption = "Data da Solicitação";
            this.gridColumnDataSolicitacao.FieldName = "DataHoraSolicitacao";
            this.gridColumnDataSolicitacao.Name = "gridColumnDataSolicitacao";
            this.gridColumnDataSolicitacao.OptionsColumn.AllowEdit = false;
            this.gridColumnDataSolicitacao.OptionsColumn.FixedWidth = true;
            this.gridColumnDataSolicitacao.Visible = true;
            this.gridColumnDataSolicitacao.VisibleIndex = 4;
            this.gridColumnDataSolicitacao.Width = 118;
            // 
            // gridColumnDataDevolucao
            // 
            this.gridColumnDataDevolucao.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDataDevolucao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDataDevolucao.Caption = "Prazo Devolução";
            this.gridColumnDataDevolucao.FieldName = "DataHoraDevolucao";
            this.gridColumnDataDevolucao.Name = "gridColumnDataDevolucao";
            this.gridColumnDataDevolucao.OptionsColumn.AllowEdit = false;
            this.gridColumnDataDevolucao.OptionsColumn.FixedWidth = true;
            this.gridColumnDataDevolucao.Visible = true;
            this.gridColumnDataDevolucao.VisibleIndex = 5;
            this.gridColumnDataDevolucao.Width = 108;
            // 
            // gridColumnSituacao
            // 
            this.gridColumnSituacao.Caption = "Situação";
            this.gridColumnSituacao.FieldName = "SituacaoDescricao";
            this.gridColumnSituacao.Name = "gridColumnSituacao";
            this.gridColumnSituacao.OptionsColumn.AllowEdit = false;
            this.gridColumnSituacao.OptionsColumn.FixedWidth = true;
            this.gridColumnSituacao.Visible = true;
            this.gridColumnSituacao.VisibleIndex = 6;
            this.gridColumnSituacao.Width = 106;
            // 
            // gridColumnImprimir
            // 
            this.gridColumnImprimir.ColumnEdit = this.repositoryItemButtonEditImprimir;
            this.gridColumnImprimir.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gridColumnImprimir.MinWidth = 50;
            this.gridColumnImprimir.Name = "gridColumnImprimir";
            this.gridColumnImprimir.OptionsColumn.FixedWidth = true;
            this.gridColumnImprimir.OptionsColumn.ShowCaption = false;
            this.gridColumnImprimir.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnImprimir.Visible = true;
            this.gridColumnImprimir.VisibleIndex = 8;
            this.gridColumnImprimir.Width = 50;
            // 
            // repositoryItemButtonEditImprimir
            // 
            this.repositoryItemButtonEditImprimir.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions2.Image")));
            this.repositoryItemButtonEditImprimir.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Imprimir", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "Imprimir volumes da solicitação.", "Imprimir", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditImprimir.Name = "repositoryItemButtonEditImprimir";
            this.repositoryItemButtonEditImprimir.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditImprimir.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnEditButtonClick);
            // 
            // gridColumnAceitarRejeitar
            // 
            this.gridColumnAceitarRejeitar.ColumnEdit = this.repositoryItemButtonEditAceitarRejeitar;
            this.gridColumnAceitarRejeitar.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gridColumnAceitarRejeitar.MinWidth = 60;
            this.gridColumnAceitarRejeitar.Name = "gridColumnAceitarRejeitar";
            this.gridColumnAceitarRejeitar.OptionsColumn.FixedWidth = true;
            this.gridColumnAceitarRejeitar.OptionsColumn.ShowCaption = false;
            this.gridColumnAceitarRejeitar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnAceitarRejeitar.Visible = true;
            this.gridColumnAceitarRejeitar.VisibleIndex = 9;
            this.gridColumnAceitarRejeitar.Width = 60;
            // 
            // repositoryItemButtonEditAceitarRejeitar
            // 
            this.repositoryItemButtonEditAceitarRejeitar.AutoHeight = false;
            editorButtonImageOptions3.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions3.Image")));
            editorButtonImageOptions4.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions4.Image")));
            this.repositoryItemButtonEditAceitarRejeitar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "Negar solicitação.", "Negar", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, "Aceitar solicitação.", "Aceitar", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditAceitarRejeitar.Name = "repositoryItemButtonEditAceitarRejeitar";
            this.repositoryItemButtonEditAceitarRejeitar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditAceitarRejeitar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnEditButtonClick);
            // 
            // gridColumnEnviar
            // 
            this.gridColumnEnviar.ColumnEdit = this.repositoryItemButtonEditEnviar;
            this.gridColumnEnviar.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Right;
            this.gridColumnEnviar.MinWidth = 50;
            this.gridColumnEnviar.Name = "gridColumnEnviar";
            this.gridColumnEnviar.OptionsColumn.FixedWidth = true;
            this.gridColumnEnviar.OptionsColumn.ShowCaption = false;
            this.gridColumnEnviar.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.gridColumnEnviar.Visible = true;
            this.gridColumnEnviar.VisibleIndex = 10;
            this.gridColumnEnviar.Width = 50;
            // 
            // repositoryItemButtonEditEnviar
            // 
            this.repositoryItemButtonEditEnviar.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEditEnviar.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEditEnviar.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.repositoryItemButtonEditEnviar.AutoHeight = false;
            editorButtonImageOptions5.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions5.Image")));
            this.repositoryItemButtonEditEnviar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, "Selecionar volumes para envio.", "Enviar", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditEnviar.Name = "repositoryItemButtonEditEnviar";
            this.repositoryItemButtonEditEnviar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repositoryItemButtonEditEnviar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnEditButtonClick);
            // 
            // repositoryItemVazio
            // 
            this.repositoryItemVazio.Name = "repositoryItemVazio";
            this.repositoryItemVazio.ReadOnly = true;
            // 
            // repositoryItemButtonEditVolumeAbrir
            // 
            this.repositoryItemButtonEditVolumeAbrir.AutoHeight = false;
            this.repositoryItemButtonEditVolumeAbrir.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEditVolumeAbrir.Name = "repositoryItemButtonEditVolumeAbrir";
            this.repositoryItemButtonEditVolumeAbrir.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnEnviarVolume
            // 
            this.btnEnviarVolume.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEnviarVolume.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnEnviarVolume.ImageOptions.Image")));
            this.btnEnviarVolume.Location = new System.Drawing.Point(781, 440);
            this.btnEnviarVolume.Name = "btnEnviarVolume";
            this.btnEnviarVolume.Size = new System.Drawing.Size(121, 27);
            this.btnEnviarVolume.TabIndex = 1;
            this.btnEnviarVolume.Text = "Enviar Volumes";
            this.btnEnviarVolume.Click += new System.EventHandler(this.btnEnviarVolume_Click);
            // 
            // periodoFiltroControl
            // 
            this.periodoFiltroControl.Enabled = false;
            this.periodoFiltroControl.Location = new System.Drawing.Point(490, 25);
            this.periodoFiltroControl.Margin = new System.Windows.Forms.Padding(2);
            this.periodoFiltroControl.MinimumSize = new System.Drawing.Size(208, 42);
            this.periodoFiltroControl.Name = "periodoFiltroControl";
            this.periodoFiltroControl.PermiteDataFimNull = false;
            this.periodoFiltroControl.PermiteDataInicioNull = false;
            this.periodoFiltroControl.Size = new System.Drawing.Size(208, 42);
            this.periodoFiltroControl.TabIndex = 4;
            this.periodoFiltroControl.OnDataAlterada += new RENSATO.UI.Windows.Core.Controls.Filtro.PeriodoFiltroControl.OnDataAlteradaHandler(this.OnFiltroDataAlterada);
            // 
            // groupControlFiltros
            // 
            this.groupControlFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControlFiltros.Controls.Add(this.checkEditFiltrarPeriodo);
            this.groupControlFiltros.Controls.Add(this.checkedComboBoxEditSituacao);
            this.groupControlFiltros.Controls.Add(this.label3);
            this.groupControlFiltros.Controls.Add(this.ipTextEditPaciente);
            this.groupControlFiltros.Controls.Add(this.label2);
            this.groupControlFiltros.Controls.Add(this.periodoFiltroControl);
            this.groupControlFiltros.Location = new System.Drawing.Point(3, 3);
            this.groupControlFiltros.Name = "groupControlFiltros";
            this.groupControlFiltros.Size = new System.Drawing.Size(901, 76);
            this.groupControlFiltros.TabIndex = 5;
            this.groupControlFiltros.Text = "Filtros";
            // 
            // checkEditFiltrarPeriodo
            // 
            this.checkEditFiltrarPeriodo.Location = new System.Drawing.Point(703, 43);
            this.checkEditFiltrarPeriodo.Name = "checkEditFiltrarPeriodo";
            this.checkEditFiltrarPeriodo.Properties.AutoHeight = false;
            this.checkEditFiltrarPeriodo.Properties.Caption = "Filtrar Período";
            this.checkEditFiltrarPeriodo.Size = new System.Drawing.Size(91, 23);
            this.checkEditFiltrarPeriodo.TabIndex = 13;
            this.checkEditFiltrarPeriodo.CheckedChanged += new System.EventHandler(this.OnFiltrarPeriodoCheckedChanged);
            // 
            // checkedComboBoxEditSituacao
            // 
            this.checkedComboBoxEditSituacao.Location = new System.Drawing.Point(14, 47);
            this.checkedComboBoxEditSituacao.Name = "checkedComboBoxEditSituacao";
            this.checkedComboBoxEditSituacao.Properties.AllowMultiSelect = true;
            this.checkedComboBoxEditSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditSituacao.Properties.DisplayMember = "Descricao";
            this.checkedComboBoxEditSituacao.Properties.ValueMember = "Valor";
            this.checkedComboBoxEditSituacao.Size = new System.Drawing.Size(228, 20);
            this.checkedComboBoxEditSituacao.TabIndex = 12;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(260, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Paciente";
            // 
            // ipTextEditPaciente
            // 
            this.ipTextEditPaciente.Case = RENSATO.UI.Windows.Core.Controls.IPTextEdit.TextEditCase.Normal;
            this.ipTextEditPaciente.Location = new System.Drawing.Point(263, 46);
            this.ipTextEditPaciente.Name = "ipTextEditPaciente";
            this.ipTextEditPaciente.Properties.MaxLength = 50;
            this.ipTextEditPaciente.Size = new System.Drawing.Size(204, 20);
            this.ipTextEditPaciente.TabIndex = 10;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Situação";
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnAtualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.ImageOptions.Image")));
            this.btnAtualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.btnAtualizar.Location = new System.Drawing.Point(3, 440);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(33, 27);
            this.btnAtualizar.TabIndex = 13;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.ToolTip = "Atualizar dados";
            this.btnAtualizar.Click += new System.EventHandler(this.OnAtualizar);
            // 
            // progressPanel
            // 
            this.progressPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel.Appearance.Options.UseBackColor = true;
            this.progressPanel.BarAnimationElementThickness = 2;
            this.progressPanel.Location = new System.Drawing.Point(424, 222);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(30, 37);
            this.progressPanel.TabIndex = 6;
            this.progressPanel.Text = "progressPanel1";
            this.progressPanel.Visible = false;
            // 
            // gridColumnObservacao
            // 
            this.gridColumnObservacao.Caption = "Observação";
            this.gridColumnObservacao.FieldName = "Observacao";
            this.gridColumnObservacao.Name = "gridColumnObservacao";
            this.gridColumnObservacao.OptionsColumn.AllowEdit = false;
            this.gridColumnObservacao.Visible = true;
            this.gridColumnObservacao.VisibleIndex = 7;
            this.gridColumnObservacao.Width = 69;
            // 
            // ProntuarioSolicitacaoGerenciamentoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnAtualizar);
            this.Controls.Add(this.progressPanel);
            this.Controls.Add(this.groupControlFiltros);
            this.Controls.Add(this.btnEnviarVolume);
            this.Controls.Add(this.gridControlSolicitacoes);
            this.Name = "ProntuarioSolicitacaoGerenciamentoControl";
            this.Size = new System.Drawing.Size(905, 470);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVolumes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditVolumeCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSolicitacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSolicitacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditImprimir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditAceitarRejeitar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditEnviar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemVazio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditVolumeAbrir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlFiltros)).EndInit();
            this.groupControlFiltros.ResumeLayout(false);
            this.groupControlFiltros.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiltrarPeriodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipTextEditPaciente.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlSolicitacoes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSolicitacoes;
        private DevExpress.XtraEditors.SimpleButton btnEnviarVolume;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataSolicitacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataDevolucao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUsuarioSolicitante;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLocal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSituacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLocalOrigem;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVolumes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVolume;
        private RENSATO.UI.Windows.Core.Controls.Filtro.PeriodoFiltroControl periodoFiltroControl;
        private DevExpress.XtraEditors.GroupControl groupControlFiltros;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVolumeSituacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVolumeCancelar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditVolumeCancelar;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnEnviar;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditSituacao;
        private System.Windows.Forms.Label label3;
        private RENSATO.UI.Windows.Core.Controls.IPTextEdit ipTextEditPaciente;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.SimpleButton btnAtualizar;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemVazio;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnImprimir;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditImprimir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnAceitarRejeitar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditEnviar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditAceitarRejeitar;
        private DevExpress.XtraEditors.CheckEdit checkEditFiltrarPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdPaciente;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditVolumeAbrir;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdSolicitacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnObservacao;
    }
}
