namespace RENSATO.UI.Windows.PEP.SAME
{
    partial class ProntuarioSolicitacaoUsuarioControl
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProntuarioSolicitacaoUsuarioControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewVolumes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnIdPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVolumePaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVolumeIdentificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnVolumeSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlSolicitacoesUsuario = new DevExpress.XtraGrid.GridControl();
            this.gridViewSolicitacoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnIdSolicitacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLocalOrigem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataHoraDevolucao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnConfirmarRecebimento = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditConfirmarRecebimento = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemHypertextVazio = new DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel();
            this.btnSolicitar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.checkEditFiltrarPeriodo = new DevExpress.XtraEditors.CheckEdit();
            this.checkedComboBoxEditSituacao = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.ipTextEditPaciente = new RENSATO.UI.Windows.Core.Controls.IPTextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.periodoFiltroControl = new RENSATO.UI.Windows.Core.Controls.Filtro.PeriodoFiltroControl();
            this.btnAtualizar = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Filtros = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.progressPanel = new DevExpress.XtraWaitForm.ProgressPanel();
            this.gridColumnId = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVolumes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSolicitacoesUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSolicitacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditConfirmarRecebimento)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextVazio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiltrarPeriodo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSituacao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipTextEditPaciente.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Filtros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewVolumes
            // 
            this.gridViewVolumes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnId,
            this.gridColumnIdPaciente,
            this.gridColumnVolumePaciente,
            this.gridColumnVolumeIdentificacao,
            this.gridColumnVolumeSituacao});
            this.gridViewVolumes.GridControl = this.gridControlSolicitacoesUsuario;
            this.gridViewVolumes.Name = "gridViewVolumes";
            this.gridViewVolumes.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewVolumes.OptionsView.ShowGroupPanel = false;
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
            // gridColumnVolumePaciente
            // 
            this.gridColumnVolumePaciente.Caption = "Paciente";
            this.gridColumnVolumePaciente.FieldName = "ProntuarioVolume.NomePaciente";
            this.gridColumnVolumePaciente.Name = "gridColumnVolumePaciente";
            this.gridColumnVolumePaciente.OptionsColumn.AllowEdit = false;
            this.gridColumnVolumePaciente.Visible = true;
            this.gridColumnVolumePaciente.VisibleIndex = 1;
            // 
            // gridColumnVolumeIdentificacao
            // 
            this.gridColumnVolumeIdentificacao.Caption = "Volume";
            this.gridColumnVolumeIdentificacao.FieldName = "ProntuarioVolume.Identificacao";
            this.gridColumnVolumeIdentificacao.Name = "gridColumnVolumeIdentificacao";
            this.gridColumnVolumeIdentificacao.OptionsColumn.AllowEdit = false;
            this.gridColumnVolumeIdentificacao.Visible = true;
            this.gridColumnVolumeIdentificacao.VisibleIndex = 2;
            // 
            // gridColumnVolumeSituacao
            // 
            this.gridColumnVolumeSituacao.Caption = "Situação";
            this.gridColumnVolumeSituacao.FieldName = "SituacaoDescricao";
            this.gridColumnVolumeSituacao.Name = "gridColumnVolumeSituacao";
            this.gridColumnVolumeSituacao.OptionsColumn.AllowEdit = false;
            this.gridColumnVolumeSituacao.Visible = true;
            this.gridColumnVolumeSituacao.VisibleIndex = 3;
            // 
            // gridControlSolicitacoesUsuario
            // 
            this.gridControlSolicitacoesUsuario.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            gridLevelNode1.LevelTemplate = this.gridViewVolumes;
            gridLevelNode1.RelationName = "Volumes";
            this.gridControlSolicitacoesUsuario.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlSolicitacoesUsuario.Location = new System.Drawing.Point(2, 84);
            this.gridControlSolicitacoesUsuario.MainView = this.gridViewSolicitacoes;
            this.gridControlSolicitacoesUsuario.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.gridControlSolicitacoesUsuario.Name = "gridControlSolicitacoesUsuario";
            this.gridControlSolicitacoesUsuario.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditConfirmarRecebimento,
            this.repositoryItemHypertextVazio});
            this.gridControlSolicitacoesUsuario.Size = new System.Drawing.Size(797, 358);
            this.gridControlSolicitacoesUsuario.TabIndex = 1;
            this.gridControlSolicitacoesUsuario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSolicitacoes,
            this.gridViewVolumes});
            // 
            // gridViewSolicitacoes
            // 
            this.gridViewSolicitacoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnIdSolicitacao,
            this.gridColumnLocalOrigem,
            this.gridColumnLocal,
            this.gridColumnData,
            this.gridColumnDataEntrega,
            this.gridColumnDataHoraDevolucao,
            this.gridColumnSituacao,
            this.gridColumnObservacao,
            this.gridColumnConfirmarRecebimento});
            this.gridViewSolicitacoes.GridControl = this.gridControlSolicitacoesUsuario;
            this.gridViewSolicitacoes.Name = "gridViewSolicitacoes";
            this.gridViewSolicitacoes.OptionsView.ShowGroupPanel = false;
            this.gridViewSolicitacoes.OptionsView.ShowIndicator = false;
            this.gridViewSolicitacoes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnData, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gridViewSolicitacoes.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewSolicitacoes_CustomRowCellEdit);
            // 
            // gridColumnIdSolicitacao
            // 
            this.gridColumnIdSolicitacao.Caption = "IdSolicitação";
            this.gridColumnIdSolicitacao.FieldName = "Id";
            this.gridColumnIdSolicitacao.MaxWidth = 75;
            this.gridColumnIdSolicitacao.MinWidth = 75;
            this.gridColumnIdSolicitacao.Name = "gridColumnIdSolicitacao";
            this.gridColumnIdSolicitacao.OptionsColumn.AllowEdit = false;
            this.gridColumnIdSolicitacao.Visible = true;
            this.gridColumnIdSolicitacao.VisibleIndex = 0;
            // 
            // gridColumnLocalOrigem
            // 
            this.gridColumnLocalOrigem.Caption = "Local de Origem";
            this.gridColumnLocalOrigem.FieldName = "LocalOrigemNome";
            this.gridColumnLocalOrigem.Name = "gridColumnLocalOrigem";
            this.gridColumnLocalOrigem.OptionsColumn.AllowEdit = false;
            this.gridColumnLocalOrigem.Visible = true;
            this.gridColumnLocalOrigem.VisibleIndex = 1;
            this.gridColumnLocalOrigem.Width = 78;
            // 
            // gridColumnLocal
            // 
            this.gridColumnLocal.Caption = "Local de Destino";
            this.gridColumnLocal.FieldName = "LocalDestinoNome";
            this.gridColumnLocal.Name = "gridColumnLocal";
            this.gridColumnLocal.OptionsColumn.AllowEdit = false;
            this.gridColumnLocal.Visible = true;
            this.gridColumnLocal.VisibleIndex = 2;
            this.gridColumnLocal.Width = 78;
            // 
            // gridColumnData
            // 
            this.gridColumnData.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnData.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnData.Caption = "Data Solicitação";
            this.gridColumnData.FieldName = "DataHoraSolicitacao";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.OptionsColumn.FixedWidth = true;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 3;
            this.gridColumnData.Width = 102;
            // 
            // gridColumnDataEntrega
            // 
            this.gridColumnDataEntrega.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDataEntrega.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDataEntrega.Caption = "Data Entrega";
            this.gridColumnDataEntrega.FieldName = "DataHoraEntrega";
            this.gridColumnDataEntrega.Name = "gridColumnDataEntrega";
            this.gridColumnDataEntrega.OptionsColumn.AllowEdit = false;
            this.gridColumnDataEntrega.OptionsColumn.FixedWidth = true;
            this.gridColumnDataEntrega.Visible = true;
            this.gridColumnDataEntrega.VisibleIndex = 4;
            this.gridColumnDataEntrega.Width = 114;
            // 
            // gridColumnDataHoraDevolucao
            // 
            this.gridColumnDataHoraDevolucao.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnDataHoraDevolucao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnDataHoraDevolucao.Caption = "Data da Devolução";
            this.gridColumnDataHoraDevolucao.FieldName = "DataHoraDevolucao";
            this.gridColumnDataHoraDevolucao.Name = "gridColumnDataHoraDevolucao";
            this.gridColumnDataHoraDevolucao.OptionsColumn.AllowEdit = false;
            this.gridColumnDataHoraDevolucao.OptionsColumn.FixedWidth = true;
            this.gridColumnDataHoraDevolucao.Visible = true;
            this.gridColumnDataHoraDevolucao.VisibleIndex = 5;
            this.gridColumnDataHoraDevolucao.Width = 112;
            // 
            // gridColumnSituacao
            // 
            this.gridColumnSituacao.Caption = "Situação";
            this.gridColumnSituacao.FieldName = "Situacao";
            this.gridColumnSituacao.Name = "gridColumnSituacao";
            this.gridColumnSituacao.OptionsColumn.AllowEdit = false;
            this.gridColumnSituacao.OptionsColumn.FixedWidth = true;
            this.gridColumnSituacao.Visible = true;
            this.gridColumnSituacao.VisibleIndex = 6;
            this.gridColumnSituacao.Width = 102;
            // 
            // gridColumnObservacao
            // 
            this.gridColumnObservacao.Caption = "Observação";
            this.gridColumnObservacao.FieldName = "Observacao";
            this.gridColumnObservacao.Name = "gridColumnObservacao";
            this.gridColumnObservacao.OptionsColumn.AllowEdit = false;
            this.gridColumnObservacao.Visible = true;
            this.gridColumnObservacao.VisibleIndex = 7;
            this.gridColumnObservacao.Width = 90;
            // 
            // gridColumnConfirmarRecebimento
            // 
            this.gridColumnConfirmarRecebimento.ColumnEdit = this.repositoryItemButtonEditConfirmarRecebimento;
            this.gridColumnConfirmarRecebimento.Name = "gridColumnConfirmarRecebimento";
            this.gridColumnConfirmarRecebimento.OptionsColumn.FixedWidth = true;
            this.gridColumnConfirmarRecebimento.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumnConfirmarRecebimento.Visible = true;
            this.gridColumnConfirmarRecebimento.VisibleIndex = 8;
            this.gridColumnConfirmarRecebimento.Width = 44;
            // 
            // repositoryItemButtonEditConfirmarRecebimento
            // 
            this.repositoryItemButtonEditConfirmarRecebimento.Appearance.Options.UseTextOptions = true;
            this.repositoryItemButtonEditConfirmarRecebimento.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.repositoryItemButtonEditConfirmarRecebimento.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.repositoryItemButtonEditConfirmarRecebimento.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "Confirmar recebimento da solicitação.", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditConfirmarRecebimento.Name = "repositoryItemButtonEditConfirmarRecebimento";
            this.repositoryItemButtonEditConfirmarRecebimento.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemButtonEditConfirmarRecebimento.Click += new System.EventHandler(this.OnConfirmarRecebimento);
            // 
            // repositoryItemHypertextVazio
            // 
            this.repositoryItemHypertextVazio.Name = "repositoryItemHypertextVazio";
            // 
            // btnSolicitar
            // 
            this.btnSolicitar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnSolicitar.ImageOptions.Image")));
            this.btnSolicitar.Location = new System.Drawing.Point(674, 446);
            this.btnSolicitar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnSolicitar.Name = "btnSolicitar";
            this.btnSolicitar.Size = new System.Drawing.Size(125, 27);
            this.btnSolicitar.StyleController = this.layoutControl1;
            this.btnSolicitar.TabIndex = 3;
            this.btnSolicitar.Text = "Solicitar Volumes";
            this.btnSolicitar.Click += new System.EventHandler(this.OnNovaSolicitacao);
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.panel1);
            this.layoutControl1.Controls.Add(this.btnAtualizar);
            this.layoutControl1.Controls.Add(this.btnSolicitar);
            this.layoutControl1.Controls.Add(this.gridControlSolicitacoesUsuario);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(780, 281, 752, 595);
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(801, 475);
            this.layoutControl1.TabIndex = 6;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.checkEditFiltrarPeriodo);
            this.panel1.Controls.Add(this.checkedComboBoxEditSituacao);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.ipTextEditPaciente);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.periodoFiltroControl);
            this.panel1.Location = new System.Drawing.Point(5, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(791, 54);
            this.panel1.TabIndex = 6;
            // 
            // checkEditFiltrarPeriodo
            // 
            this.checkEditFiltrarPeriodo.Location = new System.Drawing.Point(677, 26);
            this.checkEditFiltrarPeriodo.Name = "checkEditFiltrarPeriodo";
            this.checkEditFiltrarPeriodo.Properties.Caption = "Filtrar Período";
            this.checkEditFiltrarPeriodo.Size = new System.Drawing.Size(90, 19);
            this.checkEditFiltrarPeriodo.TabIndex = 20;
            this.checkEditFiltrarPeriodo.CheckedChanged += new System.EventHandler(this.OnFiltrarPeriodoCheckedChanged);
            // 
            // checkedComboBoxEditSituacao
            // 
            this.checkedComboBoxEditSituacao.Location = new System.Drawing.Point(14, 28);
            this.checkedComboBoxEditSituacao.Name = "checkedComboBoxEditSituacao";
            this.checkedComboBoxEditSituacao.Properties.AllowMultiSelect = true;
            this.checkedComboBoxEditSituacao.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.checkedComboBoxEditSituacao.Properties.DisplayMember = "Descricao";
            this.checkedComboBoxEditSituacao.Properties.NullText = "<Todas>";
            this.checkedComboBoxEditSituacao.Properties.ValueMember = "Valor";
            this.checkedComboBoxEditSituacao.Size = new System.Drawing.Size(244, 20);
            this.checkedComboBoxEditSituacao.TabIndex = 19;
            this.checkedComboBoxEditSituacao.EditValueChanged += new System.EventHandler(this.OnSituacaoAlterada);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(265, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 13);
            this.label3.TabIndex = 18;
            this.label3.Text = "Paciente";
            // 
            // ipTextEditPaciente
            // 
            this.ipTextEditPaciente.Case = RENSATO.UI.Windows.Core.Controls.IPTextEdit.TextEditCase.Normal;
            this.ipTextEditPaciente.Location = new System.Drawing.Point(268, 28);
            this.ipTextEditPaciente.Name = "ipTextEditPaciente";
            this.ipTextEditPaciente.Properties.MaxLength = 50;
            this.ipTextEditPaciente.Size = new System.Drawing.Size(184, 20);
            this.ipTextEditPaciente.TabIndex = 17;
            this.ipTextEditPaciente.EditValueChanged += new System.EventHandler(this.OnTextEditValueChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(11, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 13);
            this.label2.TabIndex = 15;
            this.label2.Text = "Situação";
            // 
            // periodoFiltroControl
            // 
            this.periodoFiltroControl.Enabled = false;
            this.periodoFiltroControl.Location = new System.Drawing.Point(464, 6);
            this.periodoFiltroControl.Margin = new System.Windows.Forms.Padding(2);
            this.periodoFiltroControl.MinimumSize = new System.Drawing.Size(208, 42);
            this.periodoFiltroControl.Name = "periodoFiltroControl";
            this.periodoFiltroControl.PermiteDataFimNull = false;
            this.periodoFiltroControl.PermiteDataInicioNull = false;
            this.periodoFiltroControl.Size = new System.Drawing.Size(208, 42);
            this.periodoFiltroControl.TabIndex = 13;
            this.periodoFiltroControl.OnDataAlterada += new RENSATO.UI.Windows.Core.Controls.Filtro.PeriodoFiltroControl.OnDataAlteradaHandler(this.OnPeriodoAlterado);
            // 
            // btnAtualizar
            // 
            this.btnAtualizar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnAtualizar.ImageOptions.Image")));
            this.btnAtualizar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAtualizar.Location = new System.Drawing.Point(2, 446);
            this.btnAtualizar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnAtualizar.Name = "btnAtualizar";
            this.btnAtualizar.Size = new System.Drawing.Size(34, 27);
            this.btnAtualizar.StyleController = this.layoutControl1;
            this.btnAtualizar.TabIndex = 4;
            this.btnAtualizar.Text = "Atualizar";
            this.btnAtualizar.ToolTip = "Atualizar dados";
            this.btnAtualizar.Click += new System.EventHandler(this.OnAtualizar);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.Filtros,
            this.layoutControlItem3,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(801, 475);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControlSolicitacoesUsuario;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 82);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(801, 362);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSolicitar;
            this.layoutControlItem2.Location = new System.Drawing.Point(672, 444);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(129, 31);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(129, 31);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(129, 31);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // Filtros
            // 
            this.Filtros.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.Filtros.Location = new System.Drawing.Point(0, 0);
            this.Filtros.Name = "Filtros";
            this.Filtros.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Filtros.Size = new System.Drawing.Size(801, 82);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.panel1;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(0, 58);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(104, 58);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(795, 58);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btnAtualizar;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 444);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(38, 31);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(38, 31);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(38, 31);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(38, 444);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(634, 31);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // progressPanel
            // 
            this.progressPanel.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.progressPanel.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel.Appearance.Options.UseBackColor = true;
            this.progressPanel.BarAnimationElementThickness = 2;
            this.progressPanel.Location = new System.Drawing.Point(372, 204);
            this.progressPanel.Name = "progressPanel";
            this.progressPanel.Size = new System.Drawing.Size(34, 37);
            this.progressPanel.TabIndex = 5;
            this.progressPanel.Text = "progressPanel1";
            this.progressPanel.Visible = false;
            // 
            // gridColumnId
            // 
            this.gridColumnId.Caption = "Id";
            this.gridColumnId.FieldName = "Id";
            this.gridColumnId.Name = "gridColumnId";
            this.gridColumnId.OptionsColumn.AllowEdit = false;
            // 
            // ProntuarioSolicitacaoUsuarioControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressPanel);
            this.Controls.Add(this.layoutControl1);
            this.Name = "ProntuarioSolicitacaoUsuarioControl";
            this.Size = new System.Drawing.Size(801, 475);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVolumes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSolicitacoesUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSolicitacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditConfirmarRecebimento)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHypertextVazio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditFiltrarPeriodo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkedComboBoxEditSituacao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ipTextEditPaciente.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Filtros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlSolicitacoesUsuario;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSolicitacoes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataHoraDevolucao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLocal;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSituacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnLocalOrigem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataEntrega;
        private DevExpress.XtraEditors.SimpleButton btnSolicitar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVolumes;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVolumePaciente;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVolumeIdentificacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnConfirmarRecebimento;
        private DevExpress.XtraEditors.SimpleButton btnAtualizar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditConfirmarRecebimento;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVolumeSituacao;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHypertextLabel repositoryItemHypertextVazio;
        private DevExpress.XtraLayout.LayoutControlGroup Filtros;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.CheckedComboBoxEdit checkedComboBoxEditSituacao;
        private System.Windows.Forms.Label label3;
        private RENSATO.UI.Windows.Core.Controls.IPTextEdit ipTextEditPaciente;
        private System.Windows.Forms.Label label2;
        private RENSATO.UI.Windows.Core.Controls.Filtro.PeriodoFiltroControl periodoFiltroControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.CheckEdit checkEditFiltrarPeriodo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnIdSolicitacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnObservacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnId;
    }
}
