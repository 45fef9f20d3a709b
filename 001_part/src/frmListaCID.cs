/*
 * Shows a dialog that searches CID-10 records through a web service, binds the returned table to a
 * grid and lets the user tick rows to hand back to the caller through pParametrosRetorno. Every
 * search ends in Consultar(Int32[]), which sends the chosen base, an id list, both text filters
 * and the two lookup values. Ticks live in the grid's "Escolhido" column as "S" or "N", and
 * btnSelecionar_Click gathers the "S" rows. Constructor parameters decide whether several rows may
 * be ticked and whether a search runs at once. The chapter and category lookups are filled from
 * the service the first time "Pesquisar Por" is toggled.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValreNia.Sistema;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;

public class frmListaCID : Inherited_Form
{
    /// <summary>
    /// Set once both lookup data sources are filled, so CarregaCombos calls the service at most
    /// once per form instance.
    /// </summary>
    bool cCarregouCombos;
    /// <summary>
    /// When false, ticking a row first clears every other row, so at most one row holds "S".
    /// </summary>
    bool cPodeFazerMultiplaEscolha;
    /// <summary>
    /// Stays null unless btnSelecionar_Click finds at least one ticked row, so a caller reading it
    /// after Fechar gets null.
    /// </summary>
    Parametros cParRet;

    public Parametros pParametrosRetorno
    {
        get { return cParRet; }
    }

    #region construtor

    public frmListaCID(ValreNia.Sistema.Sistema pSis
                , ValreNia.Sistema.Parametros pParametros)
    {
        InitializeComponent();
        cSis = pSis;

        if (pParametros != null)
        {
            if (pParametros.pContainsItemDados("MultiplaEscolha"))
            {
                cPodeFazerMultiplaEscolha = true;
                chkTodos.Enabled = true;
            }

            // "IdCid" is checked before "Nome", so it wins when both are given. The base is forced
            // to the whole CID-10 table before the id search runs.
            if (pParametros.pContainsItemDados("IdCid"))
            {
                rdgBase.EditValue = "TodaBaseCID10";
                Consultar(Convert.ToInt32(pParametros.pGetItemDados("IdCid").Valor));
            }
            else if (pParametros.pContainsItemDados("Nome"))
            {
                txtDoenca.Text = pParametros.pGetItemDados("Nome").Valor.ToString();
                Consultar();
            }
        }

        txtCodCID.Focus();
    }

    #endregion construtor

    #region carregamentos

    void CarregaCombos()
    {
        if (!cCarregouCombos)
        {
            wcGmoCID.CID.CID csCID = (wcGmoCID.CID.CID)cSis.CriarWebService(typeof(wcGmoCID.CID.CID));

            lkpCategoria.Properties.DataSource = csCID.Categorias(cSis.SessaoInfoGerar());
            lkpCapitulo.Properties.DataSource = csCID.Capitulos(cSis.SessaoInfoGerar());

            cCarregouCombos = true;
        }
    }

    #endregion carregamentos

    #region funcoes públicas

    /// <summary>
    /// Método utilizado para que seja possivel ler as informações desta tela através de outro formulario
    /// </summary>
    public System.Data.DataRow[] PesquisarInternamente(Int32[] pIdCID)
    {
        // Results come from the whole base, but Consultar still applies whatever the text boxes
        // and lookups currently hold. Select() with no filter returns every row of the bound
        // table. The method returns null when nothing is bound.
        rdgBase.EditValue = "TodaBaseCID10";

        Consultar(pIdCID);

        if (grdCID.DataSource == null)
            return null;

        return ((System.Data.DataTable)grdCID.DataSource).Select();
    }

    #endregion funcoes públicas

    #region funções auxiliares

    void ModificaPesquisaPor(bool pVisible)
    {
        lblCategoria.Enabled = pVisible;
        lblCapitulo.Enabled = pVisible;
        lkpCapitulo.Enabled = pVisible;
        lkpCategoria.Enabled = pVisible;
    }

    void ModificaCapituloCategoria(object pEditValue)
    {
        lkpCapitulo.EditValue = pEditValue;
        lkpCategoria.EditValue = pEditValue;
    }

    /// <summary>
    /// É realizada a modificação no campo escolhido do grid dos CID
    /// Opções possíveis para pSelecao = "S" (selecionar) ou "N" (deselecionar todos)
    /// </summary>
    void ModificaSelecao(string pSelecao)
    {
        // Writes straight to each DataRow behind view row handles 0 to RowCount-1.
        for (Int32 i = 0; i < grvCID.RowCount; i++)
            grvCID.GetDataRow(i)["Escolhido"] = pSelecao;
    }

    void Consultar()
    {
        // An empty array is passed rather than null, so the overload taking an id array always
        // receives an array.
        Consultar(new Int32[] { });
    }

    void Consultar(Int32 pIdCID)
    {
        Consultar(new Int32[] { pIdCID });
    }

    void Consultar(Int32[] pIdCID)
    {
        this.Cursor = Cursors.WaitCursor;
        {
            chkTodos.CheckState = CheckState.Unchecked;

            wcGmoCID.CID.CID csCID = (wcGmoCID.CID.CID)cSis.CriarWebService(typeof(wcGmoCID.CID.CID));
            // The second argument is true only for "UtilizadosPelaClinica". The text filters lose
            // only trailing spaces. An empty lookup is sent as string.Empty.
            grdCID.DataSource = csCID.Consulta(cSis.SessaoInfoGerar(),
                                               ((string)rdgBase.EditValue).Equals("UtilizadosPelaClinica"),
                                               pIdCID,
                                               txtDoenca.Text.TrimEnd(), txtCodCID.Text.TrimEnd(),
                                               lkpCategoria.EditValue == null ? string.Empty : lkpCategoria.EditValue.ToString(),
                                               lkpCapitulo.EditValue == null ? string.Empty : lkpCapitulo.EditValue.ToString());
            this.ResetCursor();
        }
    }

    #endregion funções auxiliares

    #region eventos

    private void rdgBase_EditValueChanged(object sender, EventArgs e)
    {
        // Choosing the clinic base unchecks "Pesquisar Por", which disables the lookups through
        // its own handler, and clears their values.
        if (((string)rdgBase.EditValue).Equals("UtilizadosPelaClinica"))
        {
            chkPesquisarPor.CheckState = CheckState.Unchecked;
            chkPesquisarPor.Enabled = false;
            ModificaCapituloCategoria(null);
        }
        else
            chkPesquisarPor.Enabled = true;
    }

    private void chkPesquisarPor_CheckedChanged(object sender, EventArgs e)
    {
        // Clearing the values after enabling or disabling stops an earlier chapter or category
        // from staying on as an unseen filter. CarregaCombos runs on every toggle but calls the
        // service only the first time.
        ModificaPesquisaPor(chkPesquisarPor.Checked);
        CarregaCombos();
        ModificaCapituloCategoria(null);
    }

    private void chkTodos_CheckedChanged(object sender, EventArgs e)
    {
        // ValueChecked and ValueUnchecked make EditValue "S" or "N", so it is copied straight into
        // "Escolhido".
        ModificaSelecao(chkTodos.EditValue.ToString());
    }

    private void btnConsultar_Click(object sender, EventArgs e)
    {
        Consultar();
    }

    private void btnSelecionar_Click(object sender, EventArgs e)
    {
        if (grdCID.DataSource == null)
            return;

        System.Data.DataRow[] pRetorno = ((System.Data.DataTable)grdCID.DataSource).Select(" Escolhido='S'");

        if (pRetorno.Length > 0)
        {
            cParRet = new Parametros();
            cParRet.pAddItemDados("CID", pRetorno);
            // Also reports whether the choice covers the whole unfiltered base.
            cParRet.pAddItemDados("TodosCIDSelecionados", VerificaSeTodosSelecionados());
            DialogResult = DialogResult.OK;
            Close();
        }
        else
            pMensagem("Nenhum CID foi selecionado.");
    }

    private bool VerificaSeTodosSelecionados()
    {
        if (chkTodos.Checked
            && string.IsNullOrWhiteSpace(txtCodCID.Text)
            && string.IsNullOrWhiteSpace(txtDoenca.Text)
            && ((string)rdgBase.EditValue).Equals("TodaBaseCID10")
            && string.IsNullOrEmpty(Convert.ToString(lkpCategoria.EditValue))
            && string.IsNullOrEmpty(Convert.ToString(lkpCapitulo.EditValue))
            && ((System.Data.DataTable)grdCID.DataSource).Select("Escolhido <> 'S' OR Escolhido IS NULL").Length == 0)
            return true;
        return false;
    }

    private void btnFechar_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void repositoryItemChkSeleciona_CheckStateChanged(object sender, EventArgs e)
    {
        Int32 pLin;
        // The focused handle is read before ModificaSelecao rewrites the rows.
        pLin = grvCID.FocusedRowHandle;

        if (!cPodeFazerMultiplaEscolha)
            ModificaSelecao("N"); //preenche todas as células como não selecionado

        // The focused row ends as "S" whatever the new check state is.
        grvCID.GetDataRow(pLin)["Escolhido"] = "S";
    }

    private void txtDoenca_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter in either text box runs the same search as the Consultar button.
        if (e.KeyCode == Keys.Enter)
            Consultar();
    }

    private void txtCodCID_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Enter)
            Consultar();
    }

    #endregion eventos

    #region designer

    System.ComponentModel.IContainer components;
    DevExpress.XtraEditors.RadioGroup rdgBase;
    DevExpress.XtraEditors.CheckEdit chkTodos;
    DevExpress.XtraGrid.GridControl grdCID;
    DevExpress.XtraGrid.Views.Grid.GridView grvCID;
    DevExpress.XtraGrid.Columns.GridColumn ColhCheck;
    DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemChkSeleciona;
    DevExpress.XtraGrid.Columns.GridColumn colDescricao;
    DevExpress.XtraGrid.Columns.GridColumn colCodCID;
    DevExpress.XtraGrid.Columns.GridColumn colCategoria;
    DevExpress.XtraGrid.Columns.GridColumn colIdCategoria;
    DevExpress.XtraGrid.Columns.GridColumn colCapitulo;
    public DevExpress.XtraEditors.TextEdit txtDoenca;
    DevExpress.XtraEditors.LabelControl labelControl2;
    DevExpress.XtraEditors.TextEdit txtCodCID;
    DevExpress.XtraEditors.LabelControl labelControl1;
    DevExpress.XtraEditors.SimpleButton btnSelecionar;
    DevExpress.XtraEditors.SimpleButton btnConsultar;
    DevExpress.XtraEditors.SimpleButton btnFechar;
    System.Windows.Forms.GroupBox gbxPesquisaPor;
    DevExpress.XtraEditors.CheckEdit chkPesquisarPor;
    DevExpress.XtraEditors.LabelControl lblCapitulo;
    DevExpress.XtraEditors.LabelControl lblCategoria;
    DevExpress.XtraEditors.LookUpEdit lkpCategoria;
    DevExpress.XtraEditors.LookUpEdit lkpCapitulo;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
            components.Dispose();
        base.Dispose(disposing);
    }

    void InitializeComponent()
    {
        this.rdgBase = new DevExpress.XtraEditors.RadioGroup();
        this.chkTodos = new DevExpress.XtraEditors.CheckEdit();
        this.grdCID = new DevExpress.XtraGrid.GridControl();
        this.grvCID = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.ColhCheck = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemChkSeleciona = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
        this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCodCID = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colIdCategoria = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCapitulo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.txtDoenca = new DevExpress.XtraEditors.TextEdit();
        this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
        this.txtCodCID = new DevExpress.XtraEditors.TextEdit();
        this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
        this.btnSelecionar = new DevExpress.XtraEditors.SimpleButton();
        this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
        this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
        this.gbxPesquisaPor = new System.Windows.Forms.GroupBox();
        this.chkPesquisarPor = new DevExpress.XtraEditors.CheckEdit();
        this.lblCapitulo = new DevExpress.XtraEditors.LabelControl();
        this.lblCategoria = new DevExpress.XtraEditors.LabelControl();
        this.lkpCategoria = new DevExpress.XtraEditors.LookUpEdit();
        this.lkpCapitulo = new DevExpress.XtraEditors.LookUpEdit();
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.rdgBase.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkTodos.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdCID)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvCID)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemChkSeleciona)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDoenca.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodCID.Properties)).BeginInit();
        this.gbxPesquisaPor.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.chkPesquisarPor.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpCapitulo.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // rdgBase
        // 
        this.rdgBase.EditValue = "TodaBaseCID10";
        this.rdgBase.Location = new System.Drawing.Point(12, 2);
        this.rdgBase.Margin = new System.Windows.Forms.Padding(0);
        this.rdgBase.Name = "rdgBase";
        this.rdgBase.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.rdgBase.Properties.Appearance.Options.UseBackColor = true;
        this.rdgBase.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.rdgBase.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("TodaBaseCID10", "Toda Base CID10"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("UtilizadosPelaClinica", "Utilizados Pela Clínica")});
        this.rdgBase.Size = new System.Drawing.Size(343, 32);
        this.rdgBase.TabIndex = 0;
        this.rdgBase.EditValueChanged += new System.EventHandler(this.rdgBase_EditValueChanged);
        // 
        // chkTodos
        // 
        this.chkTodos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.chkTodos.EditValue = "N";
        this.chkTodos.Enabled = false;
        this.chkTodos.Location = new System.Drawing.Point(13, 454);
        this.chkTodos.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.chkTodos.Name = "chkTodos";
        this.chkTodos.Properties.Caption = "Todos";
        this.chkTodos.Properties.ValueChecked = "S";
        this.chkTodos.Properties.ValueUnchecked = "N";
        this.chkTodos.Size = new System.Drawing.Size(100, 21);
        this.chkTodos.TabIndex = 9;
        this.chkTodos.CheckedChanged += new System.EventHandler(this.chkTodos_CheckedChanged);
        // 
        // grdCID
        // 
        this.grdCID.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.grdCID.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.grdCID.Location = new System.Drawing.Point(16, 197);
        this.grdCID.MainView = this.grvCID;
        this.grdCID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.grdCID.Name = "grdCID";
        this.grdCID.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemChkSeleciona});
        this.grdCID.Size = new System.Drawing.Size(829, 255);
        this.grdCID.TabIndex = 8;
        this.grdCID.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvCID});
        // 
        // grvCID
        // 
        this.grvCID.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ColhCheck,
            this.colDescricao,
            this.colCodCID,
            this.colCategoria,
            this.colIdCategoria,
            this.colCapitulo});
        this.grvCID.GridControl = this.grdCID;
        this.grvCID.Name = "grvCID";
        this.grvCID.OptionsCustomization.AllowColumnMoving = false;
        this.grvCID.OptionsView.ColumnAutoWidth = false;
        this.grvCID.OptionsView.ShowGroupPanel = false;
        // 
        // ColhCheck
        // 
        this.ColhCheck.Caption = "Selecionar";
        this.ColhCheck.ColumnEdit = this.repositoryItemChkSeleciona;
        this.ColhCheck.FieldName = "Escolhido";
        this.ColhCheck.Name = "ColhCheck";
        this.ColhCheck.UnboundType = DevExpress.Data.UnboundColumnType.Object;
        this.ColhCheck.Visible = true;
        this.ColhCheck.VisibleIndex = 0;
        this.ColhCheck.Width = 59;
        // 
        // repositoryItemChkSeleciona
        // 
        this.repositoryItemChkSeleciona.AutoHeight = false;
        this.repositoryItemChkSeleciona.Name = "repositoryItemChkSeleciona";
        this.repositoryItemChkSeleciona.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
        this.repositoryItemChkSeleciona.ValueChecked = "S";
        this.repositoryItemChkSeleciona.ValueUnchecked = "N";
        this.repositoryItemChkSeleciona.CheckStateChanged += new System.EventHandler(this.repositoryItemChkSeleciona_CheckStateChanged);
        // 
        // colDescricao
        // 
        this.colDescricao.Caption = "Descrição";
        this.colDescricao.FieldName = "Doenca";
        this.colDescricao.Name = "colDescricao";
        this.colDescricao.OptionsColumn.AllowEdit = false;
        this.colDescricao.Visible = true;
        this.colDescricao.VisibleIndex = 2;
        this.colDescricao.Width = 187;
        // 
        // colCodCID
        // 
        this.colCodCID.Caption = "Código CID";
        this.colCodCID.FieldName = "CodCid";
        this.colCodCID.Name = "colCodCID";
        this.colCodCID.OptionsColumn.AllowEdit = false;
        this.colCodCID.Visible = true;
        this.colCodCID.VisibleIndex = 1;
        this.colCodCID.Width = 70;
        // 
        // colCategoria
        // 
        this.colCategoria.Caption = "Categoria";
        this.colCategoria.FieldName = "Categoria";
        this.colCategoria.Name = "colCategoria";
        this.colCategoria.OptionsColumn.AllowEdit = false;
        this.colCategoria.Visible = true;
        this.colCategoria.VisibleIndex = 3;
        this.colCategoria.Width = 191;
        // 
        // colIdCategoria
        // 
        this.colIdCategoria.Caption = "Código Categoria";
        this.colIdCategoria.FieldName = "IdCategoria";
        this.colIdCategoria.Name = "colIdCategoria";
        this.colIdCategoria.OptionsColumn.AllowEdit = false;
        this.colIdCategoria.Visible = true;
        this.colIdCategoria.VisibleIndex = 4;
        this.colIdCategoria.Width = 112;
        // 
        // colCapitulo
        // 
        this.colCapitulo.Caption = "Capítulo";
        this.colCapitulo.FieldName = "Capitulo";
        this.colCapitulo.Name = "colCapitulo";
        this.colCapitulo.OptionsColumn.AllowEdit = false;
        this.colCapitulo.Visible = true;
        this.colCapitulo.VisibleIndex = 5;
        this.colCapitulo.Width = 294;
        // 
        // txtDoenca
        // 
        this.txtDoenca.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.txtDoenca.Location = new System.Drawing.Point(125, 164);
        this.txtDoenca.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.txtDoenca.Name = "txtDoenca";
        this.txtDoenca.Properties.MaxLength = 150;
        this.txtDoenca.Size = new System.Drawing.Size(611, 22);
        this.txtDoenca.TabIndex = 6;
        this.txtDoenca.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtDoenca_KeyDown);
        // 
        // labelControl2
        // 
        this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl2.Location = new System.Drawing.Point(125, 140);
        this.labelControl2.LookAndFeel.SkinName = "Money Twins";
        this.labelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.labelControl2.Name = "labelControl2";
        this.labelControl2.Size = new System.Drawing.Size(365, 16);
        this.labelControl2.TabIndex = 29;
        this.labelControl2.Text = "Digite o CID (completo ou em partes) para a consulta";
        // 
        // txtCodCID
        // 
        this.txtCodCID.Location = new System.Drawing.Point(16, 164);
        this.txtCodCID.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.txtCodCID.Name = "txtCodCID";
        this.txtCodCID.Properties.MaxLength = 9;
        this.txtCodCID.Size = new System.Drawing.Size(80, 22);
        this.txtCodCID.TabIndex = 5;
        this.txtCodCID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCodCID_KeyDown);
        // 
        // labelControl1
        // 
        this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.labelControl1.Location = new System.Drawing.Point(16, 140);
        this.labelControl1.LookAndFeel.SkinName = "Money Twins";
        this.labelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.labelControl1.Name = "labelControl1";
        this.labelControl1.Size = new System.Drawing.Size(80, 16);
        this.labelControl1.TabIndex = 28;
        this.labelControl1.Text = "Código CID";
        // 
        // btnSelecionar
        // 
        this.btnSelecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnSelecionar.Location = new System.Drawing.Point(623, 465);
        this.btnSelecionar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btnSelecionar.Name = "btnSelecionar";
        this.btnSelecionar.Size = new System.Drawing.Size(100, 28);
        this.btnSelecionar.TabIndex = 10;
        this.btnSelecionar.Text = "Selecionar";
        this.btnSelecionar.Click += new System.EventHandler(this.btnSelecionar_Click);
        // 
        // btnConsultar
        // 
        this.btnConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.btnConsultar.Location = new System.Drawing.Point(745, 161);
        this.btnConsultar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btnConsultar.Name = "btnConsultar";
        this.btnConsultar.Size = new System.Drawing.Size(100, 28);
        this.btnConsultar.TabIndex = 7;
        this.btnConsultar.Text = "Consultar";
        this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
        // 
        // btnFechar
        // 
        this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnFechar.Location = new System.Drawing.Point(745, 465);
        this.btnFechar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btnFechar.Name = "btnFechar";
        this.btnFechar.Size = new System.Drawing.Size(100, 28);
        this.btnFechar.TabIndex = 11;
        this.btnFechar.Text = "Fechar";
        this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
        // 
        // gbxPesquisaPor
        // 
        this.gbxPesquisaPor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.gbxPesquisaPor.Controls.Add(this.chkPesquisarPor);
        this.gbxPesquisaPor.Controls.Add(this.lblCapitulo);
        this.gbxPesquisaPor.Controls.Add(this.lblCategoria);
        this.gbxPesquisaPor.Controls.Add(this.lkpCategoria);
        this.gbxPesquisaPor.Controls.Add(this.lkpCapitulo);
        this.gbxPesquisaPor.Location = new System.Drawing.Point(12, 28);
        this.gbxPesquisaPor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.gbxPesquisaPor.Name = "gbxPesquisaPor";
        this.gbxPesquisaPor.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.gbxPesquisaPor.Size = new System.Drawing.Size(833, 105);
        this.gbxPesquisaPor.TabIndex = 1;
        this.gbxPesquisaPor.TabStop = false;
        // 
        // chkPesquisarPor
        // 
        this.chkPesquisarPor.Enabled = false;
        this.chkPesquisarPor.Location = new System.Drawing.Point(9, 16);
        this.chkPesquisarPor.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.chkPesquisarPor.Name = "chkPesquisarPor";
        this.chkPesquisarPor.Properties.Caption = "Pesquisar Por:";
        this.chkPesquisarPor.Size = new System.Drawing.Size(129, 21);
        this.chkPesquisarPor.TabIndex = 2;
        this.chkPesquisarPor.CheckedChanged += new System.EventHandler(this.chkPesquisarPor_CheckedChanged);
        // 
        // lblCapitulo
        // 
        this.lblCapitulo.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCapitulo.Enabled = false;
        this.lblCapitulo.Location = new System.Drawing.Point(12, 47);
        this.lblCapitulo.LookAndFeel.SkinName = "Money Twins";
        this.lblCapitulo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.lblCapitulo.Name = "lblCapitulo";
        this.lblCapitulo.Size = new System.Drawing.Size(69, 16);
        this.lblCapitulo.TabIndex = 40;
        this.lblCapitulo.Text = "Capítulo";
        // 
        // lblCategoria
        // 
        this.lblCategoria.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCategoria.Enabled = false;
        this.lblCategoria.Location = new System.Drawing.Point(391, 47);
        this.lblCategoria.LookAndFeel.SkinName = "Money Twins";
        this.lblCategoria.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.lblCategoria.Name = "lblCategoria";
        this.lblCategoria.Size = new System.Drawing.Size(69, 16);
        this.lblCategoria.TabIndex = 39;
        this.lblCategoria.Text = "Categoria";
        // 
        // lkpCategoria
        // 
        this.lkpCategoria.Enabled = false;
        this.lkpCategoria.Location = new System.Drawing.Point(391, 69);
        this.lkpCategoria.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.lkpCategoria.Name = "lkpCategoria";
        this.lkpCategoria.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpCategoria.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Categoria", "Categoria"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdCategoria", "IdCategoria", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
        this.lkpCategoria.Properties.DisplayMember = "Categoria";
        this.lkpCategoria.Properties.NullText = "";
        this.lkpCategoria.Properties.ValueMember = "IdCategoria";
        this.lkpCategoria.Size = new System.Drawing.Size(333, 22);
        this.lkpCategoria.TabIndex = 4;
        // 
        // lkpCapitulo
        // 
        this.lkpCapitulo.Enabled = false;
        this.lkpCapitulo.Location = new System.Drawing.Point(12, 69);
        this.lkpCapitulo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.lkpCapitulo.Name = "lkpCapitulo";
        this.lkpCapitulo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.lkpCapitulo.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Capitulo", "Capítulo"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("IdCapitulo", "IdCapitulo", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default)});
        this.lkpCapitulo.Properties.DisplayMember = "Capitulo";
        this.lkpCapitulo.Properties.NullText = "";
        this.lkpCapitulo.Properties.ValueMember = "IdCapitulo";
        this.lkpCapitulo.Size = new System.Drawing.Size(333, 22);
        this.lkpCapitulo.TabIndex = 3;
        // 
        // frmListaCID
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.ClientSize = new System.Drawing.Size(863, 506);
        this.Controls.Add(this.gbxPesquisaPor);
        this.Controls.Add(this.btnConsultar);
        this.Controls.Add(this.btnSelecionar);
        this.Controls.Add(this.btnFechar);
        this.Controls.Add(this.chkTodos);
        this.Controls.Add(this.grdCID);
        this.Controls.Add(this.txtDoenca);
        this.Controls.Add(this.labelControl2);
        this.Controls.Add(this.txtCodCID);
        this.Controls.Add(this.labelControl1);
        this.Controls.Add(this.rdgBase);
        this.Margin = new System.Windows.Forms.Padding(5, 5, 5, 5);
        this.Name = "frmListaCID";
        this.Text = "CID";
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.rdgBase.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.chkTodos.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdCID)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvCID)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemChkSeleciona)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtDoenca.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.txtCodCID.Properties)).EndInit();
        this.gbxPesquisaPor.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.chkPesquisarPor.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpCategoria.Properties)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.lkpCapitulo.Properties)).EndInit();
        this.ResumeLayout(false);
    }

    #endregion designer
}
