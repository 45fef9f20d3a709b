namespace RENSATO.UI.Windows.PEP.SAME
{
    partial class ProntuarioVolumeMovimentacaoControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.gridViewResponsaveis = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdProntuarioLocalResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdUsuarioResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNomeUsuarioResponsavel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlMovimentacoesVolumes = new DevExpress.XtraGrid.GridControl();
            this.gridViewlMovimentacoesVolumes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHora = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnTipo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIdProntuarioLocal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOrigem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnDestino = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResponsaveis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMovimentacoesVolumes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewlMovimentacoesVolumes)).BeginInit();
            this.SuspendLayout();
            // 
            // gridViewResponsaveis
            // 
            this.gridViewResponsaveis.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdProntuarioLocalResponsavel,
            this.colIdUsuarioResponsavel,
            this.colNomeUsuarioResponsavel});
            this.gridViewResponsaveis.GridControl = this.gridControlMovimentacoesVolumes;
            this.gridViewResponsaveis.Name = "gridViewResponsaveis";
            this.gridViewResponsaveis.OptionsBehavior.Editable = false;
            this.gridViewResponsaveis.OptionsView.ShowGroupPanel = false;
            // 
            // colIdProntuarioLocalResponsavel
            // 
            this.colIdProntuarioLocalResponsavel.Caption = "IdProntuarioLocalResponsavel";
            this.colIdProntuarioLocalResponsavel.FieldName = "IdProntuarioLocalResponsavel";
            this.colIdProntuarioLocalResponsavel.Name = "colIdProntuarioLocalResponsavel";
            // 
            // colIdUsuarioResponsavel
            // 
            this.colIdUsuarioResponsavel.Caption = "IdUsuarioResponsavel";
            this.colIdUsuarioResponsavel.FieldName = "IdUsuarioResponsavel";
            this.colIdUsuarioResponsavel.Name = "colIdUsuarioResponsavel";
            // 
            // colNomeUsuarioResponsavel
            // 
            this.colNomeUsuarioResponsavel.Caption = "Usuário Responsável";
            this.colNomeUsuarioResponsavel.FieldName = "NomeUsuarioResponsavel";
            this.colNomeUsuarioResponsavel.Name = "colNomeUsuarioResponsavel";
            this.colNomeUsuarioResponsavel.Visible = true;
            this.colNomeUsuarioResponsavel.VisibleIndex = 0;
            // 
            // gridControlMovimentacoesVolumes
            // 
            this.gridControlMovimentacoesVolumes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlMovimentacoesVolumes.Location = new System.Drawing.Point(0, 0);
            this.gridControlMovimentacoesVolumes.MainView = this.gridViewlMovimentacoesVolumes;
            this.gridControlMovimentacoesVolumes.Name = "gridControlMovimentacoesVolumes";
            this.gridControlMovimentacoesVolumes.Size = new System.Drawing.Size(593, 298);
            this.gridControlMovimentacoesVolumes.TabIndex = 4;
            this.gridControlMovimentacoesVolumes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewlMovimentacoesVolumes,
            this.gridViewResponsaveis});
            // 
            // gridViewlMovimentacoesVolumes
            // 
            this.gridViewlMovimentacoesVolumes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnVolume,
            this.colDataHora,
            this.gridColumnTipo,
            this.colIdProntuarioLocal,
            this.colSituacao,
            this.gridColumnOrigem,
            this.gridColumnDestino});
            this.gridViewlMovimentacoesVolumes.GridControl = this.gridControlMovimentacoesVolumes;
            this.gridViewlMovimentacoesVolumes.GroupCount = 1;
            this.gridViewlMovimentacoesVolumes.Name = "gridViewlMovimentacoesVolumes";
            this.gridViewlMovimentacoesVolumes.OptionsBehavior.Editable = false;
            this.gridViewlMovimentacoesVolumes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.gridColumnVolume, DevExpress.Data.ColumnSortOrder.Ascending),
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colDataHora, DevExpress.Data.ColumnSortOrder.Descending)});
            // 
            // gridColumnVolume
            // 
            this.gridColumnVolume.Caption = "Volume";
            this.gridColumnVolume.FieldName = "VolumeIdentificacao";
            this.gridColumnVolume.Name = "gridColumnVolume";
            this.gridColumnVolume.Visible = true;
            this.gridColumnVolume.VisibleIndex = 0;
            // 
            // colDataHora
            // 
            this.colDataHora.Caption = "Data / Hora";
            this.colDataHora.DisplayFormat.FormatString = "g";
            this.colDataHora.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHora.FieldName = "DataHora";
            this.colDataHora.Name = "colDataHora";
            this.colDataHora.OptionsColumn.FixedWidth = true;
            this.colDataHora.Visible = true;
            this.colDataHora.VisibleIndex = 0;
            this.colDataHora.Width = 118;
            // 
            // gridColumnTipo
            // 
            this.gridColumnTipo.Caption = "Tipo";
            this.gridColumnTipo.FieldName = "DescricaoTipo";
            this.gridColumnTipo.Name = "gridColumnTipo";
            this.gridColumnTipo.OptionsColumn.FixedWidth = true;
            this.gridColumnTipo.Visible = true;
            this.gridColumnTipo.VisibleIndex = 1;
            // 
            // colIdProntuarioLocal
            // 
            this.colIdProntuarioLocal.Caption = "IdProntuarioLocal";
            this.colIdProntuarioLocal.FieldName = "IdProntuarioLocal";
            this.colIdProntuarioLocal.Name = "colIdProntuarioLocal";
            // 
            // colSituacao
            // 
            this.colSituacao.Caption = "Situação";
            this.colSituacao.FieldName = "DescricaoSituacao";
            this.colSituacao.Name = "colSituacao";
            this.colSituacao.OptionsColumn.FixedWidth = true;
            this.colSituacao.Visible = true;
            this.colSituacao.VisibleIndex = 2;
            this.colSituacao.Width = 97;
            // 
            // gridColumnOrigem
            // 
            this.gridColumnOrigem.Caption = "Origem";
            this.gridColumnOrigem.FieldName = "Origem";
            this.gridColumnOrigem.Name = "gridColumnOrigem";
            this.gridColumnOrigem.Visible = true;
            this.gridColumnOrigem.VisibleIndex = 3;
            this.gridColumnOrigem.Width = 137;
            // 
            // gridColumnDestino
            // 
            this.gridColumnDestino.Caption = "Destino";
            this.gridColumnDestino.FieldName = "Destino";
            this.gridColumnDestino.Name = "gridColumnDestino";
            this.gridColumnDestino.Visible = true;
            this.gridColumnDestino.VisibleIndex = 4;
            this.gridColumnDestino.Width = 148;
            // 
            // ProntuarioVolumeMovimentacaoControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlMovimentacoesVolumes);
            this.Name = "ProntuarioVolumeMovimentacaoControl";
            this.Size = new System.Drawing.Size(593, 298);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewResponsaveis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMovimentacoesVolumes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewlMovimentacoesVolumes)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlMovimentacoesVolumes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewlMovimentacoesVolumes;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHora;
        private DevExpress.XtraGrid.Columns.GridColumn colIdProntuarioLocal;
        private DevExpress.XtraGrid.Columns.GridColumn colSituacao;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewResponsaveis;
        private DevExpress.XtraGrid.Columns.GridColumn colIdProntuarioLocalResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colIdUsuarioResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn colNomeUsuarioResponsavel;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnTipo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnVolume;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOrigem;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDestino;
    }
}
