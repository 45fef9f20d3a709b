/*
 * Builds the marker query form: a header label, a master grid with a child level reached through
 * the Patologias relation, and four buttons along the bottom edge. The grid's hyperlink column and
 * every button raise click handlers in the other half of the class. The select and clear buttons
 * start hidden and are shown only at runtime.
 */
namespace RENSATO.UI.Windows.PEP.MarcadorOncologico
{
    partial class Consulta
    {
        /// <summary>
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Container-owned components are released only when managed resources are being
            // disposed, but the base call must run in both cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Windows Form Designer

        /// <summary>
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Consulta));
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem5 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem10 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem11 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem10 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem6 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem12 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem13 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem11 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem7 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem14 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem15 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem12 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.ToolTipSeparatorItem toolTipSeparatorItem8 = new DevExpress.Utils.ToolTipSeparatorItem();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem16 = new DevExpress.Utils.ToolTipTitleItem();
            this.lblCabecalho = new DevExpress.XtraEditors.LabelControl();
            this.gridMarcadores = new DevExpress.XtraGrid.GridControl();
            this.marcadorOncologicoBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewMarcadores = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdMarcador = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrors = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPatologias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemEditarMarcador = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.btnIncluir = new RENSATO.UI.Windows.Core.Custom.Buttons.BtnIncluir();
            this.btnCancelar = new RENSATO.UI.Windows.Core.Custom.Buttons.BtnCancelar();
            this.btnConfirmar = new RENSATO.UI.Windows.Core.Custom.Buttons.BtnAdicionar();
            this.btnLimpar = new RENSATO.UI.Windows.Core.Custom.Buttons.BtnExcluir();
            this.gridViewPatologias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPatologiaNome = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridMarcadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.marcadorOncologicoBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMarcadores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditarMarcador)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPatologias)).BeginInit();
            this.SuspendLayout();
            // 
            // lblCabecalho
            // 
            this.lblCabecalho.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblCabecalho.Appearance.BackColor = System.Drawing.Color.CornflowerBlue;
            this.lblCabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 15F);
            this.lblCabecalho.Appearance.ForeColor = System.Drawing.Color.White;
            this.lblCabecalho.Appearance.Options.UseBackColor = true;
            this.lblCabecalho.Appearance.Options.UseFont = true;
            this.lblCabecalho.Appearance.Options.UseForeColor = true;
            this.lblCabecalho.Appearance.Options.UseTextOptions = true;
            this.lblCabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblCabecalho.Location = new System.Drawing.Point(3, 3);
            this.lblCabecalho.Name = "lblCabecalho";
            this.lblCabecalho.Size = new System.Drawing.Size(1031, 30);
            this.lblCabecalho.TabIndex = 0;
            this.lblCabecalho.Text = "Consulta de Marcadores Oncológicos";
            // 
            // gridMarcadores
            // 
            this.gridMarcadores.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridMarcadores.DataSource = this.marcadorOncologicoBindingSource;
            gridLevelNode1.LevelTemplate = this.gridViewPatologias;
            gridLevelNode1.RelationName = "Patologias";
            this.gridMarcadores.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridMarcadores.Location = new System.Drawing.Point(3, 39);
            this.gridMarcadores.MainView = this.gridViewMarcadores;
            this.gridMarcadores.Name = "gridMarcadores";
            this.gridMarcadores.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemEditarMarcador});
            this.gridMarcadores.Size = new System.Drawing.Size(1031, 516);
            this.gridMarcadores.TabIndex = 1;
            this.gridMarcadores.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMarcadores,
            this.gridViewPatologias});
            // 
            // marcadorOncologicoBindingSource
            // 
            this.marcadorOncologicoBindingSource.DataSource = typeof(RENSATO.Entities.Gemed.PEP.Entities.MarcadorOncologico);
            // 
            // gridViewMarcadores
            // 
            this.gridViewMarcadores.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdMarcador,
            this.colDescricao,
            this.colStatus,
            this.colErrors,
            this.colPatologias});
            this.gridViewMarcadores.GridControl = this.gridMarcadores;
            this.gridViewMarcadores.Name = "gridViewMarcadores";
            this.gridViewMarcadores.OptionsView.ShowGroupPanel = false;
            // 
            // colIdMarcador
            // 
            this.colIdMarcador.FieldName = "IdMarcador";
            this.colIdMarcador.Name = "colIdMarcador";
            // 
            // colDescricao
            // 
            this.colDescricao.Caption = "Descrição";
            this.colDescricao.FieldName = "Descricao";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.OptionsColumn.AllowEdit = false;
            this.colDescricao.Visible = true;
            this.colDescricao.VisibleIndex = 0;
            this.colDescricao.Width = 935;
            // 
            // colStatus
            // 
            this.colStatus.FieldName = "Status";
            this.colStatus.Name = "colStatus";
            // 
            // colErrors
            // 
            this.colErrors.FieldName = "Errors";
            this.colErrors.Name = "colErrors";
            // 
            // colPatologias
            // 
            this.colPatologias.ColumnEdit = this.repositoryItemEditarMarcador;
            this.colPatologias.Name = "colPatologias";
            this.colPatologias.OptionsColumn.FixedWidth = true;
            this.colPatologias.Visible = true;
            this.colPatologias.VisibleIndex = 1;
            this.colPatologias.Width = 78;
            // 
            // repositoryItemEditarMarcador
            // 
            this.repositoryItemEditarMarcador.AutoHeight = false;
            this.repositoryItemEditarMarcador.Caption = "Patologias";
            this.repositoryItemEditarMarcador.Name = "repositoryItemEditarMarcador";
            this.repositoryItemEditarMarcador.NullText = "Editar";
            this.repositoryItemEditarMarcador.Click += new System.EventHandler(this.repositoryItemEditarMarcador_Click);
            // 
            // btnIncluir
            // 
            this.btnIncluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnIncluir.Image = ((System.Drawing.Image)(resources.GetObject("btnIncluir.Image")));
            this.btnIncluir.Location = new System.Drawing.Point(12, 560);
            this.btnIncluir.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnIncluir.Name = "btnIncluir";
            this.btnIncluir.Size = new System.Drawing.Size(89, 23);
            toolTipTitleItem9.Text = "Inserir";
            toolTipItem9.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipItem9.Appearance.Options.UseImage = true;
            toolTipItem9.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem1.Image")));
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Clique aqui para inserir um novo Registro.";
            toolTipTitleItem10.LeftIndent = 6;
            toolTipTitleItem10.Text = "ValreNia";
            superToolTip5.Items.Add(toolTipTitleItem9);
            superToolTip5.Items.Add(toolTipItem9);
            superToolTip5.Items.Add(toolTipSeparatorItem5);
            superToolTip5.Items.Add(toolTipTitleItem10);
            this.btnIncluir.SuperTip = superToolTip5;
            this.btnIncluir.TabIndex = 2;
            this.btnIncluir.Text = "Incluir";
            this.btnIncluir.Click += new System.EventHandler(this.btnIncluir_Click);
            // 
            // btnCancelar
            // 
            this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
            this.btnCancelar.Location = new System.Drawing.Point(936, 560);
            this.btnCancelar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancelar.Name = "btnCancelar";
            this.btnCancelar.Size = new System.Drawing.Size(89, 23);
            toolTipTitleItem11.Text = "Cancelar";
            toolTipItem10.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image1")));
            toolTipItem10.Appearance.Options.UseImage = true;
            toolTipItem10.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem2.Image")));
            toolTipItem10.LeftIndent = 6;
            toolTipItem10.Text = "Clique aqui para cancelar as alterações.";
            toolTipTitleItem12.LeftIndent = 6;
            toolTipTitleItem12.Text = "ValreNia";
            superToolTip6.Items.Add(toolTipTitleItem11);
            superToolTip6.Items.Add(toolTipItem10);
            superToolTip6.Items.Add(toolTipSeparatorItem6);
            superToolTip6.Items.Add(toolTipTitleItem12);
            this.btnCancelar.SuperTip = superToolTip6;
            this.btnCancelar.TabIndex = 5;
            this.btnCancelar.Text = "Fechar";
            this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
            // 
            // btnConfirmar
            // 
            this.btnConfirmar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConfirmar.Image = ((System.Drawing.Image)(resources.GetObject("btnConfirmar.Image")));
            this.btnConfirmar.Location = new System.Drawing.Point(746, 560);
            this.btnConfirmar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnConfirmar.Name = "btnConfirmar";
            this.btnConfirmar.Size = new System.Drawing.Size(89, 23);
            toolTipTitleItem13.Text = "Adicionar";
            toolTipItem11.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image2")));
            toolTipItem11.Appearance.Options.UseImage = true;
            toolTipItem11.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem3.Image")));
            toolTipItem11.LeftIndent = 6;
            toolTipItem11.Text = "Clique aqui para adicionar as informações.";
            toolTipTitleItem14.LeftIndent = 6;
            toolTipTitleItem14.Text = "ValreNia";
            superToolTip7.Items.Add(toolTipTitleItem13);
            superToolTip7.Items.Add(toolTipItem11);
            superToolTip7.Items.Add(toolTipSeparatorItem7);
            superToolTip7.Items.Add(toolTipTitleItem14);
            this.btnConfirmar.SuperTip = superToolTip7;
            this.btnConfirmar.TabIndex = 3;
            this.btnConfirmar.Text = "Selecionar";
            this.btnConfirmar.Visible = false;
            this.btnConfirmar.Click += new System.EventHandler(this.btnConfirmar_Click);
            // 
            // btnLimpar
            // 
            this.btnLimpar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnLimpar.Image = ((System.Drawing.Image)(resources.GetObject("btnLimpar.Image")));
            this.btnLimpar.Location = new System.Drawing.Point(841, 560);
            this.btnLimpar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.btnLimpar.Name = "btnLimpar";
            this.btnLimpar.Size = new System.Drawing.Size(89, 23);
            toolTipTitleItem15.Text = "Excluir";
            toolTipItem12.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image3")));
            toolTipItem12.Appearance.Options.UseImage = true;
            toolTipItem12.Image = ((System.Drawing.Image)(resources.GetObject("toolTipItem4.Image")));
            toolTipItem12.LeftIndent = 6;
            toolTipItem12.Text = "Clique aqui para excluir o registro Selecionado.";
            toolTipTitleItem16.LeftIndent = 6;
            toolTipTitleItem16.Text = "ValreNia";
            superToolTip8.Items.Add(toolTipTitleItem15);
            superToolTip8.Items.Add(toolTipItem12);
            superToolTip8.Items.Add(toolTipSeparatorItem8);
            superToolTip8.Items.Add(toolTipTitleItem16);
            this.btnLimpar.SuperTip = superToolTip8;
            this.btnLimpar.TabIndex = 4;
            this.btnLimpar.Text = "Limpar";
            this.btnLimpar.Visible = false;
            this.btnLimpar.Click += new System.EventHandler(this.btnLimpar_Click);
            // 
            // gridViewPatologias
            // 
            this.gridViewPatologias.ChildGridLevelName = "Patologias";
            this.gridViewPatologias.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPatologiaNome});
            this.gridViewPatologias.GridControl = this.gridMarcadores;
            this.gridViewPatologias.Name = "gridViewPatologias";
            this.gridViewPatologias.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPatologias.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewPatologias.OptionsBehavior.Editable = false;
            this.gridViewPatologias.OptionsView.ShowGroupPanel = false;
            // 
            // colPatologiaNome
            // 
            this.colPatologiaNome.Caption = "Nome";
            this.colPatologiaNome.FieldName = "Nome";
            this.colPatologiaNome.Name = "colPatologiaNome";
            this.colPatologiaNome.Visible = true;
            this.colPatologiaNome.VisibleIndex = 0;
            // 
            // Consulta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1037, 588);
            this.Controls.Add(this.btnLimpar);
            this.Controls.Add(this.btnConfirmar);
            this.Controls.Add(this.btnCancelar);
            this.Controls.Add(this.btnIncluir);
            this.Controls.Add(this.gridMarcadores);
            this.Controls.Add(this.lblCabecalho);
            this.Name = "Consulta";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Consulta de Marcadores Oncológicos";
            ((System.ComponentModel.ISupportInitialize)(this.gridMarcadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.marcadorOncologicoBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMarcadores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemEditarMarcador)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPatologias)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblCabecalho;
        /// <summary>
        /// Its design-time binding source is replaced at runtime by each deserialized list of
        /// markers.
        /// </summary>
        private DevExpress.XtraGrid.GridControl gridMarcadores;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMarcadores;
        private System.Windows.Forms.BindingSource marcadorOncologicoBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIdMarcador;
        private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colErrors;
        private DevExpress.XtraGrid.Columns.GridColumn colPatologias;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemEditarMarcador;
        private RENSATO.UI.Windows.Core.Custom.Buttons.BtnIncluir btnIncluir;
        private RENSATO.UI.Windows.Core.Custom.Buttons.BtnCancelar btnCancelar;
        private RENSATO.UI.Windows.Core.Custom.Buttons.BtnAdicionar btnConfirmar;
        private RENSATO.UI.Windows.Core.Custom.Buttons.BtnExcluir btnLimpar;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPatologias;
        private DevExpress.XtraGrid.Columns.GridColumn colPatologiaNome;

    }
}
