namespace RENSATO.UI.Windows.Solicitacao
{
    partial class SolicitacaoPrescricaoForm
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar quaisquer recursos que estejam sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.gridLookUpEditPrescricoes = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEditViewPrescricoes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIdentificacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataHoraAgenda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.btSolicitar = new DevExpress.XtraEditors.SimpleButton();
            this.gridPendentes = new DevExpress.XtraGrid.GridControl();
            this.viewPendentes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSituacao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProfissional = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObs = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repoObs = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
            this.colHoraInicioAtend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHoraFimAtend = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpcao = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkOpcao = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colData = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repVazio = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.agendaInfo = new RENSATO.UI.Windows.Solicitacao.AgendaInfoControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciProgressPanel = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciPrescricoes = new DevExpress.XtraLayout.LayoutControlItem();
            this.errProv = new DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditPrescricoes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditViewPrescricoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPendentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPendentes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoObs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkOpcao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVazio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProgressPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrescricoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProv)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.gridLookUpEditPrescricoes);
            this.layoutControl1.Controls.Add(this.progressPanel1);
            this.layoutControl1.Controls.Add(this.btSolicitar);
            this.layoutControl1.Controls.Add(this.gridPendentes);
            this.layoutControl1.Controls.Add(this.agendaInfo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(376, 264, 316, 438);
            this.layoutControl1.OptionsView.ShareLookAndFeelWithChildren = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1294, 677);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // gridLookUpEditPrescricoes
            // 
            this.gridLookUpEditPrescricoes.Location = new System.Drawing.Point(273, 5);
            this.gridLookUpEditPrescricoes.Name = "gridLookUpEditPrescricoes";
            this.gridLookUpEditPrescricoes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditPrescricoes.Properties.DisplayMember = "Identificacao";
            this.gridLookUpEditPrescricoes.Properties.NullText = "<Selecionar>";
            this.gridLookUpEditPrescricoes.Properties.PopupView = this.gridLookUpEditViewPrescricoes;
            this.gridLookUpEditPrescricoes.Properties.ValueMember = "IdPrescricao";
            this.gridLookUpEditPrescricoes.Size = new System.Drawing.Size(398, 22);
            this.gridLookUpEditPrescricoes.TabIndex = 10;
            this.gridLookUpEditPrescricoes.EditValueChanged += new System.EventHandler(this.gridLookUpEditPrescricoes_EditValueChanged);
            // 
            // gridLookUpEditViewPrescricoes
            // 
            this.gridLookUpEditViewPrescricoes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIdentificacao,
            this.colDataHoraAgenda});
            this.gridLookUpEditViewPrescricoes.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEditViewPrescricoes.Name = "gridLookUpEditViewPrescricoes";
            this.gridLookUpEditViewPrescricoes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEditViewPrescricoes.OptionsView.ShowGroupPanel = false;
            // 
            // colIdentificacao
            // 
            this.colIdentificacao.Caption = "Identificação";
            this.colIdentificacao.FieldName = "Identificacao";
            this.colIdentificacao.Name = "colIdentificacao";
            this.colIdentificacao.Visible = true;
            this.colIdentificacao.VisibleIndex = 0;
            // 
            // colDataHoraAgenda
            // 
            this.colDataHoraAgenda.Caption = "Data / Hora da Agenda";
            this.colDataHoraAgenda.DisplayFormat.FormatString = "dd/MM/yyyy - HH:mm";
            this.colDataHoraAgenda.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colDataHoraAgenda.FieldName = "Agenda.DataInicioAgenda";
            this.colDataHoraAgenda.Name = "colDataHoraAgenda";
            this.colDataHoraAgenda.Visible = true;
            this.colDataHoraAgenda.VisibleIndex = 1;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.BarAnimationElementThickness = 2;
            this.progressPanel1.Description = "Carregando...";
            this.progressPanel1.Location = new System.Drawing.Point(922, 642);
            this.progressPanel1.MaximumSize = new System.Drawing.Size(160, 30);
            this.progressPanel1.MinimumSize = new System.Drawing.Size(160, 30);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.ShowCaption = false;
            this.progressPanel1.Size = new System.Drawing.Size(160, 30);
            this.progressPanel1.TabIndex = 9;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // btSolicitar
            // 
            this.btSolicitar.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(76)))), ((int)(((byte)(175)))), ((int)(((byte)(80)))));
            this.btSolicitar.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btSolicitar.Appearance.ForeColor = System.Drawing.Color.White;
            this.btSolicitar.Appearance.Options.UseBackColor = true;
            this.btSolicitar.Appearance.Options.UseFont = true;
            this.btSolicitar.Appearance.Options.UseForeColor = true;
            this.btSolicitar.Location = new System.Drawing.Point(1088, 642);
            this.btSolicitar.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.btSolicitar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btSolicitar.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btSolicitar.Name = "btSolicitar";
            this.btSolicitar.Size = new System.Drawing.Size(201, 26);
            this.btSolicitar.TabIndex = 7;
            this.btSolicitar.Text = "Solicitar";
            this.btSolicitar.Click += new System.EventHandler(this.btSolicitar_Click);
            // 
            // gridPendentes
            // 
            this.gridPendentes.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.gridPendentes.Location = new System.Drawing.Point(205, 33);
            this.gridPendentes.MainView = this.viewPendentes;
            this.gridPendentes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gridPendentes.Name = "gridPendentes";
            this.gridPendentes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.linkOpcao,
            this.repVazio,
            this.repoObs});
            this.gridPendentes.Size = new System.Drawing.Size(1084, 603);
            this.gridPendentes.TabIndex = 5;
            this.gridPendentes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.viewPendentes});
            // 
            // viewPendentes
            // 
            this.viewPendentes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCategoria,
            this.colSituacao,
            this.colProfissional,
            this.colObs,
            this.colHoraInicioAtend,
            this.colHoraFimAtend,
            this.colOpcao,
            this.colData});
            this.viewPendentes.GridControl = this.gridPendentes;
            this.viewPendentes.GroupCount = 1;
            this.viewPendentes.Name = "viewPendentes";
            this.viewPendentes.OptionsBehavior.AutoExpandAllGroups = true;
            this.viewPendentes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.viewPendentes.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.viewPendentes.RowHeight = 35;
            this.viewPendentes.RowSeparatorHeight = 5;
            this.viewPendentes.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colData, DevExpress.Data.ColumnSortOrder.Descending)});
            this.viewPendentes.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.viewPendentes_CustomDrawCell);
            this.viewPendentes.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.viewPendentes_CustomRowCellEdit);
            // 
            // colCategoria
            // 
            this.colCategoria.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F);
            this.colCategoria.AppearanceCell.Options.UseFont = true;
            this.colCategoria.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCategoria.AppearanceHeader.Options.UseFont = true;
            this.colCategoria.Caption = "Categoria";
            this.colCategoria.FieldName = "Categoria.Descricao";
            this.colCategoria.Name = "colCategoria";
            this.colCategoria.OptionsColumn.AllowEdit = false;
            this.colCategoria.Visible = true;
            this.colCategoria.VisibleIndex = 0;
            this.colCategoria.Width = 169;
            // 
            // colSituacao
            // 
            this.colSituacao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colSituacao.AppearanceCell.Options.UseFont = true;
            this.colSituacao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colSituacao.AppearanceHeader.Options.UseFont = true;
            this.colSituacao.Caption = "Situação";
            this.colSituacao.FieldName = "SituacaoDescricao";
            this.colSituacao.Name = "colSituacao";
            this.colSituacao.OptionsColumn.AllowEdit = false;
            this.colSituacao.Visible = true;
            this.colSituacao.VisibleIndex = 1;
            this.colSituacao.Width = 137;
            // 
            // colProfissional
            // 
            this.colProfissional.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colProfissional.AppearanceCell.Options.UseFont = true;
            this.colProfissional.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colProfissional.AppearanceHeader.Options.UseFont = true;
            this.colProfissional.Caption = "Profissional";
            this.colProfissional.FieldName = "Profissional.Nome";
            this.colProfissional.Name = "colProfissional";
            this.colProfissional.OptionsColumn.AllowEdit = false;
            this.colProfissional.Visible = true;
            this.colProfissional.VisibleIndex = 2;
            this.colProfissional.Width = 229;
            // 
            // colObs
            // 
            this.colObs.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colObs.AppearanceHeader.Options.UseFont = true;
            this.colObs.Caption = "Obs";
            this.colObs.ColumnEdit = this.repoObs;
            this.colObs.FieldName = "Observacao";
            this.colObs.MaxWidth = 40;
            this.colObs.MinWidth = 40;
            this.colObs.Name = "colObs";
            this.colObs.Visible = true;
            this.colObs.VisibleIndex = 3;
            this.colObs.Width = 40;
            // 
            // repoObs
            // 
            this.repoObs.AutoHeight = false;
            this.repoObs.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repoObs.Name = "repoObs";
            this.repoObs.ReadOnly = true;
            this.repoObs.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colHoraInicioAtend
            // 
            this.colHoraInicioAtend.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colHoraInicioAtend.AppearanceCell.Options.UseFont = true;
            this.colHoraInicioAtend.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colHoraInicioAtend.AppearanceHeader.Options.UseFont = true;
            this.colHoraInicioAtend.Caption = "Início Atendimento";
            this.colHoraInicioAtend.FieldName = "Agenda.HoraInicioDescricao";
            this.colHoraInicioAtend.MaxWidth = 120;
            this.colHoraInicioAtend.Name = "colHoraInicioAtend";
            this.colHoraInicioAtend.OptionsColumn.AllowEdit = false;
            this.colHoraInicioAtend.Visible = true;
            this.colHoraInicioAtend.VisibleIndex = 4;
            this.colHoraInicioAtend.Width = 114;
            // 
            // colHoraFimAtend
            // 
            this.colHoraFimAtend.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colHoraFimAtend.AppearanceCell.Options.UseFont = true;
            this.colHoraFimAtend.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colHoraFimAtend.AppearanceHeader.Options.UseFont = true;
            this.colHoraFimAtend.Caption = "Fim Atendimento";
            this.colHoraFimAtend.FieldName = "Agenda.HoraFimDescricao";
            this.colHoraFimAtend.MaxWidth = 120;
            this.colHoraFimAtend.Name = "colHoraFimAtend";
            this.colHoraFimAtend.OptionsColumn.AllowEdit = false;
            this.colHoraFimAtend.Visible = true;
            this.colHoraFimAtend.VisibleIndex = 5;
            this.colHoraFimAtend.Width = 114;
            // 
            // colOpcao
            // 
            this.colOpcao.AppearanceCell.BackColor = System.Drawing.Color.SteelBlue;
            this.colOpcao.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOpcao.AppearanceCell.Options.UseBackColor = true;
            this.colOpcao.AppearanceCell.Options.UseFont = true;
            this.colOpcao.AppearanceCell.Options.UseTextOptions = true;
            this.colOpcao.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colOpcao.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.colOpcao.AppearanceHeader.Options.UseFont = true;
            this.colOpcao.Caption = " ";
            this.colOpcao.ColumnEdit = this.linkOpcao;
            this.colOpcao.FieldName = "colOpcao";
            this.colOpcao.MaxWidth = 80;
            this.colOpcao.MinWidth = 80;
            this.colOpcao.Name = "colOpcao";
            this.colOpcao.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.colOpcao.Visible = true;
            this.colOpcao.VisibleIndex = 6;
            this.colOpcao.Width = 80;
            // 
            // linkOpcao
            // 
            this.linkOpcao.Appearance.BackColor = System.Drawing.Color.SteelBlue;
            this.linkOpcao.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkOpcao.Appearance.ForeColor = System.Drawing.Color.White;
            this.linkOpcao.Appearance.Options.UseBackColor = true;
            this.linkOpcao.Appearance.Options.UseFont = true;
            this.linkOpcao.Appearance.Options.UseForeColor = true;
            this.linkOpcao.AppearanceFocused.BackColor = System.Drawing.Color.SteelBlue;
            this.linkOpcao.AppearanceFocused.Options.UseBackColor = true;
            this.linkOpcao.AppearanceReadOnly.BackColor = System.Drawing.Color.SteelBlue;
            this.linkOpcao.AppearanceReadOnly.Options.UseBackColor = true;
            this.linkOpcao.AutoHeight = false;
            this.linkOpcao.Caption = "opções";
            this.linkOpcao.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.linkOpcao.Name = "linkOpcao";
            this.linkOpcao.NullText = "opções";
            this.linkOpcao.NullValuePrompt = "opções";
            this.linkOpcao.SingleClick = true;
            this.linkOpcao.Click += new System.EventHandler(this.linkOpcao_Click);
            // 
            // colData
            // 
            this.colData.Caption = "Data Solicitação";
            this.colData.FieldName = "Data";
            this.colData.Name = "colData";
            this.colData.Visible = true;
            this.colData.VisibleIndex = 11;
            // 
            // repVazio
            // 
            this.repVazio.AllowFocused = false;
            this.repVazio.AutoHeight = false;
            this.repVazio.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.repVazio.Name = "repVazio";
            this.repVazio.ReadOnly = true;
            this.repVazio.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repVazio.UseReadOnlyAppearance = false;
            // 
            // agendaInfo
            // 
            this.agendaInfo.Location = new System.Drawing.Point(5, 5);
            this.agendaInfo.Margin = new System.Windows.Forms.Padding(2);
            this.agendaInfo.Name = "agendaInfo";
            this.agendaInfo.Size = new System.Drawing.Size(194, 667);
            this.agendaInfo.TabIndex = 6;
            this.agendaInfo.TextFontSize = 8;
            this.agendaInfo.TipoTexto = RENSATO.UI.Windows.Solicitacao.TipoTexto.PrescricaoPaciente;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.emptySpaceItem2,
            this.lciProgressPanel,
            this.lciPrescricoes});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
            this.layoutControlGroup1.Size = new System.Drawing.Size(1294, 677);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridPendentes;
            this.layoutControlItem1.Location = new System.Drawing.Point(200, 28);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1090, 609);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.agendaInfo;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(200, 0);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(200, 673);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(200, 637);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(717, 36);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.btSolicitar;
            this.layoutControlItem3.Location = new System.Drawing.Point(1083, 637);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(207, 32);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(207, 32);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(207, 36);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.Location = new System.Drawing.Point(672, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(618, 28);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciProgressPanel
            // 
            this.lciProgressPanel.Control = this.progressPanel1;
            this.lciProgressPanel.Location = new System.Drawing.Point(917, 637);
            this.lciProgressPanel.Name = "lciProgressPanel";
            this.lciProgressPanel.Size = new System.Drawing.Size(166, 36);
            this.lciProgressPanel.TextSize = new System.Drawing.Size(0, 0);
            this.lciProgressPanel.TextVisible = false;
            // 
            // lciPrescricoes
            // 
            this.lciPrescricoes.Control = this.gridLookUpEditPrescricoes;
            this.lciPrescricoes.Location = new System.Drawing.Point(200, 0);
            this.lciPrescricoes.Name = "lciPrescricoes";
            this.lciPrescricoes.Size = new System.Drawing.Size(472, 28);
            this.lciPrescricoes.Text = "Prescrições";
            this.lciPrescricoes.TextSize = new System.Drawing.Size(65, 16);
            this.lciPrescricoes.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // errProv
            // 
            this.errProv.ContainerControl = this;
            // 
            // SolicitacaoPrescricaoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1294, 677);
            this.Controls.Add(this.layoutControl1);
            this.Name = "SolicitacaoPrescricaoForm";
            this.Text = "Solicitação de Atendimento";
            this.Load += new System.EventHandler(this.SolicitacaoPrescricaoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditPrescricoes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditViewPrescricoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPendentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.viewPendentes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repoObs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkOpcao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repVazio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciProgressPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciPrescricoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errProv)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AgendaInfoControl agendaInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraGrid.GridControl gridPendentes;
        private DevExpress.XtraGrid.Views.Grid.GridView viewPendentes;
        private DevExpress.XtraGrid.Columns.GridColumn colSituacao;
        private DevExpress.XtraGrid.Columns.GridColumn colProfissional;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraInicioAtend;
        private DevExpress.XtraGrid.Columns.GridColumn colHoraFimAtend;
        private DevExpress.XtraGrid.Columns.GridColumn colOpcao;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkOpcao;
        private DevExpress.XtraGrid.Columns.GridColumn colData;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoria;
        private DevExpress.XtraEditors.DXErrorProvider.DXErrorProvider errProv;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repVazio;
        private DevExpress.XtraEditors.SimpleButton btSolicitar;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colObs;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repoObs;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraLayout.LayoutControlItem lciProgressPanel;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditPrescricoes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEditViewPrescricoes;
        private DevExpress.XtraGrid.Columns.GridColumn colIdentificacao;
        private DevExpress.XtraGrid.Columns.GridColumn colDataHoraAgenda;
        private DevExpress.XtraLayout.LayoutControlItem lciPrescricoes;
    }
}
