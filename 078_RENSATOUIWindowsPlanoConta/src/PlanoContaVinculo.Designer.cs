namespace RENSATO.UI.Windows.PlanoConta
{
    partial class PlanoContaVinculo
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlanoContaVinculo));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            this.colPlanoContaId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gControlOrigem = new DevExpress.XtraGrid.GridControl();
            this.viewOrigem = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ColPoradorId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortadorRazao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPortadorFantasia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.riVincular = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.txtFiltro = new DevExpress.XtraEditors.TextEdit();
            this.lbFiltro = new DevExpress.XtraEditors.LabelControl();
            this.rgOrigem = new DevExpress.XtraEditors.RadioGroup();
            this.lblVinculo = new DevExpress.XtraEditors.LabelControl();
            this.btConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btVincular = new DevExpress.XtraEditors.SimpleButton();
            this.lblLegenda = new DevExpress.XtraEditors.LabelControl();
            this.lblvinc = new DevExpress.XtraEditors.LabelControl();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ppCarregando = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bwFornecedor = new System.ComponentModel.BackgroundWorker();
            this.bwConvenio = new System.ComponentModel.BackgroundWorker();
            this.bwContaFluxo = new System.ComponentModel.BackgroundWorker();
            ((System.ComponentModel.ISupportInitialize)(this.gControlOrigem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOrigem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.riVincular)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrigem.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // colPlanoContaId
            // 
            this.colPlanoContaId.Caption = "IdPlanoConta";
            this.colPlanoContaId.FieldName = "IdPlanoContas";
            this.colPlanoContaId.Name = "colPlanoContaId";
            // 
            // gControlOrigem
            // 
            this.gControlOrigem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gControlOrigem.Location = new System.Drawing.Point(4, 30);
            this.gControlOrigem.MainView = this.viewOrigem;
            this.gControlOrigem.Name = "gControlOrigem";
            this.gControlOrigem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.riVincular});
            this.gControlOrigem.Size = new System.Drawing.Size(545, 302);
            this.gControlOrigem.TabIndex = 3;
            this.gControlOrigem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewOrigem});
            // 
            // viewOrigem
            // 
            this.viewOrigem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColPoradorId,
            this.colPortadorRazao,
            this.colPortadorFantasia,
            this.colPlanoContaId});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.LightGray;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colPlanoContaId;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.NotEqual;
            styleFormatCondition1.Value1 = ((short)(0));
            this.viewOrigem.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.viewOrigem.GridControl = this.gControlOrigem;
            this.viewOrigem.Name = "viewOrigem";
            this.viewOrigem.OptionsBehavior.Editable = false;
            this.viewOrigem.OptionsDetail.EnableMasterViewMode = false;
            this.viewOrigem.OptionsDetail.SmartDetailExpand = false;
            this.viewOrigem.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.viewOrigem.OptionsView.ShowGroupPanel = false;
            this.viewOrigem.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.viewOrigem_CustomRowCellEdit);
            this.viewOrigem.DoubleClick += new System.EventHandler(this.viewOrigem_DoubleClick);
            // 
            // ColPoradorId
            // 
            this.ColPoradorId.Caption = "IdPortador";
            this.ColPoradorId.FieldName = "Id";
            this.ColPoradorId.Name = "ColPoradorId";
            // 
            // colPortadorRazao
            // 
            this.colPortadorRazao.Caption = "Razão";
            this.colPortadorRazao.FieldName = "Razao";
            this.colPortadorRazao.Name = "colPortadorRazao";
            this.colPortadorRazao.Visible = true;
            this.colPortadorRazao.VisibleIndex = 0;
            this.colPortadorRazao.Width = 296;
            // 
            // colPortadorFantasia
            // 
            this.colPortadorFantasia.Caption = "Fantasia";
            this.colPortadorFantasia.FieldName = "Fantasia";
            this.colPortadorFantasia.Name = "colPortadorFantasia";
            this.colPortadorFantasia.Visible = true;
            this.colPortadorFantasia.VisibleIndex = 1;
            this.colPortadorFantasia.Width = 274;
            // 
            // riVincular
            // 
            this.riVincular.AutoHeight = false;
            this.riVincular.Caption = "Vínculo";
            this.riVincular.Name = "riVincular";
            // 
            // txtFiltro
            // 
            this.txtFiltro.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left 
                | System.Windows.Forms.AnchorStyles.Right;
            this.txtFiltro.Location = new System.Drawing.Point(308, 5);
            this.txtFiltro.Name = "txtFiltro";
            this.txtFiltro.Size = new System.Drawing.Size(160, 20);
            this.txtFiltro.TabIndex = 2;
            // 
            // lbFiltro
            // 
            this.lbFiltro.Location = new System.Drawing.Point(274, 8);
            this.lbFiltro.Name = "lbFiltro";
            this.lbFiltro.Size = new System.Drawing.Size(28, 13);
            this.lbFiltro.TabIndex = 5;
            this.lbFiltro.Text = "Filtro:";
            // 
            // rgOrigem
            // 
            this.rgOrigem.EditValue = ((short)(0));
            this.rgOrigem.Location = new System.Drawing.Point(4, 0);
            this.rgOrigem.Name = "rgOrigem";
            this.rgOrigem.Properties.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.rgOrigem.Properties.Appearance.Options.UseBackColor = true;
            this.rgOrigem.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rgOrigem.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("Fornecedor", "Fornecedor"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("ContaFluxo", "Conta Fluxo"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem((short)3, "Convênio")});
            this.rgOrigem.Size = new System.Drawing.Size(264, 29);
            this.rgOrigem.TabIndex = 1;
            // 
            // lblVinculo
            // 
            this.lblVinculo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVinculo.Location = new System.Drawing.Point(44, 338);
            this.lblVinculo.Name = "lblVinculo";
            this.lblVinculo.Size = new System.Drawing.Size(63, 13);
            this.lblVinculo.TabIndex = 6;
            this.lblVinculo.Text = "labelControl1";
            // 
            // btConsultar
            // 
            this.btConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btConsultar.Image = ((System.Drawing.Image)(resources.GetObject("btConsultar.Image")));
            this.btConsultar.Location = new System.Drawing.Point(474, 3);
            this.btConsultar.Name = "btConsultar";
            this.btConsultar.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem1.Text = "ValreNia";
            toolTipItem1.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem1.Appearance.Options.UseImage = true;
            toolTipItem1.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para consultar.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.btConsultar.SuperTip = superToolTip1;
            this.btConsultar.TabIndex = 3;
            this.btConsultar.Text = "Consultar";
            this.btConsultar.Click += new System.EventHandler(this.btConsultar_Click);
            this.btConsultar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.btConsultar_KeyPress);
            // 
            // btCancelar
            // 
            this.btCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btCancelar.Image")));
            this.btCancelar.Location = new System.Drawing.Point(474, 348);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem2.Text = "Cancelar";
            toolTipItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem2.Appearance.Options.UseImage = true;
            toolTipItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para cancelar.";
            toolTipTitleItem3.LeftIndent = 6;
            toolTipTitleItem3.Text = "ValreNia";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            superToolTip2.Items.Add(toolTipTitleItem3);
            this.btCancelar.SuperTip = superToolTip2;
            this.btCancelar.TabIndex = 5;
            this.btCancelar.Text = "Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // btVincular
            // 
            this.btVincular.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btVincular.Image = ((System.Drawing.Image)(resources.GetObject("btVincular.Image")));
            this.btVincular.Location = new System.Drawing.Point(393, 348);
            this.btVincular.Name = "btVincular";
            this.btVincular.Size = new System.Drawing.Size(75, 23);
            toolTipTitleItem4.Text = "Vincular";
            toolTipItem3.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipItem3.Appearance.Options.UseImage = true;
            toolTipItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem3.Image")));
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Clique aqui para vincular.";
            toolTipTitleItem5.LeftIndent = 6;
            toolTipTitleItem5.Text = "ValreNia";
            superToolTip3.Items.Add(toolTipTitleItem4);
            superToolTip3.Items.Add(toolTipItem3);
            superToolTip3.Items.Add(toolTipTitleItem5);
            this.btVincular.SuperTip = superToolTip3;
            this.btVincular.TabIndex = 4;
            this.btVincular.Text = "Vincular";
            this.btVincular.Click += new System.EventHandler(this.btVincular_Click);
            // 
            // lblLegenda
            // 
            this.lblLegenda.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblLegenda.Location = new System.Drawing.Point(44, 358);
            this.lblLegenda.Name = "lblLegenda";
            this.lblLegenda.Size = new System.Drawing.Size(123, 13);
            this.lblLegenda.TabIndex = 11;
            this.lblLegenda.Text = "Portador já possui vínculo";
            // 
            // lblvinc
            // 
            this.lblvinc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblvinc.Location = new System.Drawing.Point(4, 338);
            this.lblvinc.Name = "lblvinc";
            this.lblvinc.Size = new System.Drawing.Size(37, 13);
            this.lblvinc.TabIndex = 12;
            this.lblvinc.Text = "Vínculo:";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BackColor = System.Drawing.Color.LightGray;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Location = new System.Drawing.Point(4, 356);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(34, 16);
            this.panel1.TabIndex = 13;
            // 
            // ppCarregando
            // 
            this.ppCarregando.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ppCarregando.Appearance.BackColor = System.Drawing.Color.White;
            this.ppCarregando.Appearance.Options.UseBackColor = true;
            this.ppCarregando.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.ppCarregando.AppearanceCaption.Options.UseFont = true;
            this.ppCarregando.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ppCarregando.AppearanceDescription.Options.UseFont = true;
            this.ppCarregando.Caption = "Aguarde...";
            this.ppCarregando.Description = "Carregando Informações...";
            this.ppCarregando.Location = new System.Drawing.Point(12, 256);
            this.ppCarregando.LookAndFeel.SkinName = "Office 2013";
            this.ppCarregando.LookAndFeel.UseDefaultLookAndFeel = false;
            this.ppCarregando.Name = "ppCarregando";
            this.ppCarregando.Size = new System.Drawing.Size(246, 66);
            this.ppCarregando.TabIndex = 14;
            this.ppCarregando.Text = "Carregando";
            this.ppCarregando.Visible = false;
            // 
            // bwFornecedor
            // 
            this.bwFornecedor.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwFornecedor_DoWork);
            this.bwFornecedor.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwFornecedor_RunWorkerCompleted);
            // 
            // bwConvenio
            // 
            this.bwConvenio.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwConvenio_DoWork);
            this.bwConvenio.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwConvenio_RunWorkerCompleted);
            // 
            // bwContaFluxo
            // 
            this.bwContaFluxo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwContaFluxo_DoWork);
            this.bwContaFluxo.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwContaFluxo_RunWorkerCompleted);
            // 
            // PlanoContaVinculo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 375);
            this.Controls.Add(this.ppCarregando);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lblvinc);
            this.Controls.Add(this.lblLegenda);
            this.Controls.Add(this.btVincular);
            this.Controls.Add(this.btCancelar);
            this.Controls.Add(this.btConsultar);
            this.Controls.Add(this.lblVinculo);
            this.Controls.Add(this.rgOrigem);
            this.Controls.Add(this.lbFiltro);
            this.Controls.Add(this.txtFiltro);
            this.Controls.Add(this.gControlOrigem);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "PlanoContaVinculo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Vínculos";
            ((System.ComponentModel.ISupportInitialize)(this.gControlOrigem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewOrigem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.riVincular)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFiltro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgOrigem.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraGrid.GridControl gControlOrigem;
        private DevExpress.XtraGrid.Views.Grid.GridView viewOrigem;
        private DevExpress.XtraEditors.TextEdit txtFiltro;
        private DevExpress.XtraEditors.LabelControl lbFiltro;
        private DevExpress.XtraEditors.RadioGroup rgOrigem;
        private DevExpress.XtraGrid.Columns.GridColumn ColPoradorId;
        private DevExpress.XtraGrid.Columns.GridColumn colPortadorRazao;
        private DevExpress.XtraGrid.Columns.GridColumn colPortadorFantasia;
        private DevExpress.XtraGrid.Columns.GridColumn colPlanoContaId;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit riVincular;
        private DevExpress.XtraEditors.LabelControl lblVinculo;
        private DevExpress.XtraEditors.SimpleButton btConsultar;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
        private DevExpress.XtraEditors.SimpleButton btVincular;
        private DevExpress.XtraEditors.LabelControl lblLegenda;
        private DevExpress.XtraEditors.LabelControl lblvinc;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraWaitForm.ProgressPanel ppCarregando;
        private System.ComponentModel.BackgroundWorker bwFornecedor;
        private System.ComponentModel.BackgroundWorker bwConvenio;
        private System.ComponentModel.BackgroundWorker bwContaFluxo;
    }
}
