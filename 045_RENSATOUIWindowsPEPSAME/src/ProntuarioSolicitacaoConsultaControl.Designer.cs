namespace RENSATO.UI.Windows.PEP.SAME
{
    partial class ProntuarioSolicitacaoConsultaControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProntuarioSolicitacaoConsultaControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.gridViewVolumesDaSolicitacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnPaciente = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlSolicitacoes = new DevExpress.XtraGrid.GridControl();
            this.gridViewSolicitacao = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnUsuarioSolicitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataSolicitacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDataEntrega = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCancelar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemButtonEditCancelar = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.gridColumnObservacao = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVolumesDaSolicitacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSolicitacoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSolicitacao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCancelar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewVolumesDaSolicitacao
            // 
            this.gridViewVolumesDaSolicitacao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnVolume,
            this.gridColumnPaciente});
            this.gridViewVolumesDaSolicitacao.GridControl = this.gridControlSolicitacoes;
            this.gridViewVolumesDaSolicitacao.Name = "gridViewVolumesDaSolicitacao";
            this.gridViewVolumesDaSolicitacao.OptionsBehavior.Editable = false;
            this.gridViewVolumesDaSolicitacao.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnVolume
            // 
            this.gridColumnVolume.Caption = "Volume";
            this.gridColumnVolume.FieldName = "ProntuarioVolume.Identificacao";
            this.gridColumnVolume.Name = "gridColumnVolume";
            this.gridColumnVolume.Visible = true;
            this.gridColumnVolume.VisibleIndex = 1;
            // 
            // gridColumnPaciente
            // 
            this.gridColumnPaciente.Caption = "Paciente";
            this.gridColumnPaciente.FieldName = "ProntuarioVolume.NomePaciente";
            this.gridColumnPaciente.Name = "gridColumnPaciente";
            this.gridColumnPaciente.Visible = true;
            this.gridColumnPaciente.VisibleIndex = 0;
            // 
            // gridControlSolicitacoes
            // 
            this.gridControlSolicitacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.gridViewVolumesDaSolicitacao;
            gridLevelNode1.RelationName = "Volumes";
            this.gridControlSolicitacoes.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlSolicitacoes.Location = new System.Drawing.Point(0, 0);
            this.gridControlSolicitacoes.MainView = this.gridViewSolicitacao;
            this.gridControlSolicitacoes.Name = "gridControlSolicitacoes";
            this.gridControlSolicitacoes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemButtonEditCancelar});
            this.gridControlSolicitacoes.Size = new System.Drawing.Size(565, 353);
            this.gridControlSolicitacoes.TabIndex = 1;
            this.gridControlSolicitacoes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSolicitacao,
            this.gridViewVolumesDaSolicitacao});
            // 
            // gridViewSolicitacao
            // 
            this.gridViewSolicitacao.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnUsuarioSolicitante,
            this.gridColumnDataSolicitacao,
            this.gridColumnDataEntrega,
            this.gridColumnData,
            this.gridColumnSituacao,
            this.gridColumnObservacao,
            this.gridColumnCancelar});
            this.gridViewSolicitacao.GridControl = this.gridControlSolicitacoes;
            this.gridViewSolicitacao.Name = "gridViewSolicitacao";
            this.gridViewSolicitacao.OptionsView.ShowGroupPanel = false;
            this.gridViewSolicitacao.OptionsView.ShowIndicator = false;
            this.gridViewSolicitacao.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnDataSolicitacao, DevExpress.Data.ColumnSortOrder.Descending)});
            this.gridViewSolicitacao.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.gridViewSolicitacao_CustomRowCellEdit);
            // 
            // gridColumnUsuarioSolicitante
            // 
            this.gridColumnUsuarioSolicitante.Caption = "Usuário Solicitante";
            this.gridColumnUsuarioSolicitante.FieldName = "UsuarioSolicitante";
            this.gridColumnUsuarioSolicitante.Name = "gridColumnUsuarioSolicitante";
            this.gridColumnUsuarioSolicitante.OptionsColumn.AllowEdit = false;
            this.gridColumnUsuarioSolicitante.Visible = true;
            this.gridColumnUsuarioSolicitante.VisibleIndex = 0;
            this.gridColumnUsuarioSolicitante.Width = 109;
            // 
            // gridColumnDataSolicitacao
            // 
            this.gridColumnDataSolicitacao.Caption = "Data Solicitação";
            this.gridColumnDataSolicitacao.DisplayFormat.FormatString = "g";
            this.gridColumnDataSolicitacao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.gridColumnDataSolicitacao.FieldName = "DataHoraSolicitacao";
            this.gridColumnDataSolicitacao.Name = "gridColumnDataSolicitacao";
            this.gridColumnDataSolicitacao.OptionsColumn.AllowEdit = false;
            this.gridColumnDataSolicitacao.OptionsColumn.FixedWidth = true;
            this.gridColumnDataSolicitacao.Visible = true;
            this.gridColumnDataSolicitacao.VisibleIndex = 1;
            this.gridColumnDataSolicitacao.Width = 98;
            // 
            // gridColumnDataEntrega
            // 
            this.gridColumnDataEntrega.Caption = "Data Entrega";
            this.gridColumnDataEntrega.FieldName = "DataHoraEntrega";
            this.gridColumnDataEntrega.Name = "gridColumnDataEntrega";
            this.gridColumnDataEntrega.OptionsColumn.AllowEdit = false;
            this.gridColumnDataEntrega.OptionsColumn.FixedWidth = true;
            this.gridColumnDataEntrega.Visible = true;
            this.gridColumnDataEntrega.VisibleIndex = 2;
            this.gridColumnDataEntrega.Width = 93;
            // 
            // gridColumnData
            // 
            this.gridColumnData.Caption = "Prazo Devolução";
            this.gridColumnData.FieldName = "DataHoraDevolucao";
            this.gridColumnData.Name = "gridColumnData";
            this.gridColumnData.OptionsColumn.AllowEdit = false;
            this.gridColumnData.OptionsColumn.FixedWidth = true;
            this.gridColumnData.Visible = true;
            this.gridColumnData.VisibleIndex = 3;
            this.gridColumnData.Width = 92;
            // 
            // gridColumnSituacao
            // 
            this.gridColumnSituacao.Caption = "Situação";
            this.gridColumnSituacao.FieldName = "Situacao";
            this.gridColumnSituacao.Name = "gridColumnSituacao";
            this.gridColumnSituacao.OptionsColumn.AllowEdit = false;
            this.gridColumnSituacao.OptionsColumn.FixedWidth = true;
            this.gridColumnSituacao.Visible = true;
            this.gridColumnSituacao.VisibleIndex = 4;
            this.gridColumnSituacao.Width = 91;
            // 
            // gridColumnCancelar
            // 
            this.gridColumnCancelar.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnCancelar.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumnCancelar.Caption = "Cancelar Solicitação";
            this.gridColumnCancelar.ColumnEdit = this.repositoryItemButtonEditCancelar;
            this.gridColumnCancelar.Name = "gridColumnCancelar";
            this.gridColumnCancelar.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            // 
            // repositoryItemButtonEditCancelar
            // 
            this.repositoryItemButtonEditCancelar.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(resources.GetObject("editorButtonImageOptions1.Image")));
            this.repositoryItemButtonEditCancelar.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.repositoryItemButtonEditCancelar.Name = "repositoryItemButtonEditCancelar";
            this.repositoryItemButtonEditCancelar.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // gridColumnObservacao
            // 
            this.gridColumnObservacao.Caption = "Observação";
            this.gridColumnObservacao.FieldName = "Observacao";
            this.gridColumnObservacao.Name = "gridColumnObservacao";
            this.gridColumnObservacao.OptionsColumn.AllowEdit = false;
            this.gridColumnObservacao.Visible = true;
            this.gridColumnObservacao.VisibleIndex = 5;
            this.gridColumnObservacao.Width = 80;
            // 
            // ProntuarioSolicitacaoConsultaControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlSolicitacoes);
            this.Name = "ProntuarioSolicitacaoConsultaControl";
            this.Size = new System.Drawing.Size(565, 353);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVolumesDaSolicitacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSolicitacoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSolicitacao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCancelar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlSolicitacoes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSolicitacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnData;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnUsuarioSolicitante;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnSituacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCancelar;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditCancelar;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataSolicitacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDataEntrega;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVolumesDaSolicitacao;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVolume;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnPaciente;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnObservacao;
    }
}
