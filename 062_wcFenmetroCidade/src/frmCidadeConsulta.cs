/*
 * Lists cities from a web service in a DevExpress grid, filtered by name prefix and state, and can
 * also act as a picker. When given parameters, the constructor pre-fills the name filter from
 * Parametros/FiltroCidade, adopts the caller's Parametros as the return object and shows
 * Selecionar. Selecting copies the focused row's Descricao, IdCidade, UF and CodigoIBGE into that
 * object, exposed as pParametrosRetorno, and closes the form. The constructor loads the list
 * before the UF combo, so the first query runs with no state filter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValreNia.Sistema;

public class frmCidadeConsulta : wcFenmetroCidade.Inherited_Form
{
    /// <summary>
    /// Starts empty and is replaced by the caller's Parametros when one is given, so selected
    /// values are written into the caller's own object.
    /// </summary>
    private Parametros cParRet = new Parametros();
    private System.ComponentModel.IContainer components = null;
    private ZenreNex.Label label2;
    private ZenreNex.Label label3;
    private ZenreNex.TextBox txtCidade;
    private ZenreNex.ComboBox cboUF;
    private ZenreNex.Button cmdConsultar;
    private DevExpress.XtraGrid.GridControl gridConsultaCidade;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewConsultaCidade;
    private System.Windows.Forms.BindingSource dTOBindingSource;
    private DevExpress.XtraEditors.SimpleButton btFechar;
    private DevExpress.XtraEditors.SimpleButton btSelecionar;
    private DevExpress.XtraEditors.LabelControl lblCabecalho;
    private DevExpress.Utils.ImageCollection imageCollection;

    public Parametros pParametrosRetorno { get { return cParRet; } }

    public frmCidadeConsulta(Sistema pSis, Parametros pParametros)
    {
        InitializeComponent();
        cSis = pSis;
        String fCidade = "";

        if (pParametros != null)
        {
            // Assumes the passed Parametros contains a "Parametros" group, since it is indexed
            // before the key check.
            if (pParametros["Parametros"].ContainsKey("FiltroCidade"))
            {
                fCidade = pParametros["Parametros"]["FiltroCidade"].Valor.ToString();
                txtCidade.Text = fCidade;
            }
            cParRet = pParametros;
            btSelecionar.Visible = true;
        }


        carregaLista(fCidade);
        carregaCombo();
    }

    /// <summary>
    /// The name and state filters come from txtCidade and cboUF.
    /// </summary>
    private void carregaLista(String pFiltroCidade)
    {
        String fCidade = "";
        String fUF = "";

        wcFenmetroCidade.Cidade.Cidade xCidade = (wcFenmetroCidade.Cidade.Cidade)cSis.CriarWebService(typeof(wcFenmetroCidade.Cidade.Cidade));

        if (txtCidade.Text != "")
        {
            // A trailing % is appended unless one is already there; for example "Sao" becomes
            // "Sao%", while "Sao%" is sent unchanged. An empty box sends an empty filter.
            if (txtCidade.Text.Substring(txtCidade.Text.Length - 1) != "%")
            {
                fCidade = txtCidade.Text + "%";
            }
            else
            {
                fCidade = txtCidade.Text;
            }
        }


        // An empty combo text sends an empty state, which happens with the blank first row added
        // by carregaCombo.
        if (cboUF.Text != "")
            fUF = cboUF.Text;

        wcFenmetroCidade.Cidade.DTO GridDTO = xCidade.ConsultaCidade(cSis.SessaoInfoGerar(), 0, fUF, fCidade);

        if (GridDTO.DeuErro) { throw new Exception(GridDTO.Mensagem); }


        // When no DataSet comes back, the grid keeps its previous data source.
        if (GridDTO.DataSet != null)
        {
            gridConsultaCidade.DataSource = GridDTO.DataSet.Tables["Cidade"];
            // The IdCidade column is only hidden, and lSelecionarCidade still reads it from the
            // focused row.
            gridViewConsultaCidade.Columns["IdCidade"].Visible = false;
        }

        if (gridViewConsultaCidade.RowCount > 0)
            gridViewConsultaCidade.Focus();

    }

    private void carregaCombo()
    {
        wcFenmetroCidade.Cidade.Cidade xCidade = (wcFenmetroCidade.Cidade.Cidade)cSis.CriarWebService(typeof(wcFenmetroCidade.Cidade.Cidade));
        wcFenmetroCidade.Cidade.DTO pDTO = xCidade.ConsultaUF(cSis.SessaoInfoGerar());

        if (pDTO.DeuErro) { throw new Exception(pDTO.Mensagem); }

        if (pDTO.DataSet != null)
        {
            // The table is copied before a blank row is inserted at index 0, which gives the combo
            // an empty first choice meaning "any state".
            System.Data.DataTable xTabela = pDTO.DataSet.Tables["UF"].Copy();
            DataRow DtRow = xTabela.NewRow();
            xTabela.Rows.InsertAt(DtRow, 0);
            cboUF.DataSource = xTabela;
        }

        // DisplayMember is set outside the null check, so it also applies when no UF table
        // arrived.
        cboUF.DisplayMember = "UF";
    }

    private void lChamaDetalhe(String pChave)
    {
        Parametros tPassa = new Parametros();

        // An empty key passes no IdCidade to the detail form.
        if (pChave.Length > 0)
            tPassa.pAddItemDados("IdCidade", pChave);

        // The list is reloaded only when the detail dialog returns OK.
        if (cSis.ShowFormDialogCS("wcFenmetroCidade.frmCidadeDetalhe", tPassa) == DialogResult.OK)
            carregaLista("");
    }

    private void cmdConsultar_Click(object sender, EventArgs e)
    {
        carregaLista("");

    }

    private void lSelecionarCidade()
    {
        // Acts only when a data row is focused (handle 0 or above); otherwise nothing happens and
        // the form stays open.
        if (gridViewConsultaCidade.FocusedRowHandle > -1)
        {
            cParRet.pAddItemDados("Descricao", gridViewConsultaCidade.GetFocusedRowCellValue("Cidade").ToString());
            cParRet.pAddItemDados("IdCidade", gridViewConsultaCidade.GetFocusedRowCellValue("IdCidade").ToString());
            cParRet.pAddItemDados("UF", gridViewConsultaCidade.GetFocusedRowCellValue("UF").ToString());
            cParRet.pAddItemDados("CodigoIBGE", gridViewConsultaCidade.GetFocusedRowCellValue("CodigoIBGE").ToString());
            this.Close();
        }

    }

    private void gridConsultaCidade_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter selects only in picker mode, when Selecionar is visible.
        if (e.KeyCode == Keys.Enter && btSelecionar.Visible)
        {
            lSelecionarCidade();
        }
    }

    /// <summary>
    /// Repeats the focus step from carregaLista, because focusing during the constructor happens
    /// before the form is shown.
    /// </summary>
    private void frmCidadeConsulta_Shown(object sender, EventArgs e)
    {
        if (gridViewConsultaCidade.RowCount > 0)
        {
            gridViewConsultaCidade.Focus();
        }
    }

    private void btFechar_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    private void btSelecionar_Click(object sender, EventArgs e)
    {
        lSelecionarCidade();
    }

    private void txtCidade_KeyPress(object sender, KeyPressEventArgs e)
    {
        // KeyChar 13 is the Enter key, which runs the same search as Consultar.
        if (e.KeyChar == 13)
            carregaLista(txtCidade.Text);
    }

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
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCidadeConsulta));
        this.label2 = new ZenreNex.Label();
        this.label3 = new ZenreNex.Label();
        this.txtCidade = new ZenreNex.TextBox();
        this.cboUF = new ZenreNex.ComboBox();
        this.cmdConsultar = new ZenreNex.Button();
        this.gridConsultaCidade = new DevExpress.XtraGrid.GridControl();
        this.gridViewConsultaCidade = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.dTOBindingSource = new System.Windows.Forms.BindingSource();
        this.btFechar = new DevExpress.XtraEditors.SimpleButton();
        this.imageCollection = new DevExpress.Utils.ImageCollection();
        this.btSelecionar = new DevExpress.XtraEditors.SimpleButton();
        this.lblCabecalho = new DevExpress.XtraEditors.LabelControl();
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridConsultaCidade)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewConsultaCidade)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dTOBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).BeginInit();
        this.SuspendLayout();
        // 
        // label2
        // 
        this.label2.AutoSize = true;
        this.label2.Location = new System.Drawing.Point(7, 39);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(43, 13);
        this.label2.TabIndex = 3;
        this.label2.Text = "Cidade:";
        // 
        // label3
        // 
        this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.label3.AutoSize = true;
        this.label3.Location = new System.Drawing.Point(232, 39);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(24, 13);
        this.label3.TabIndex = 4;
        this.label3.Text = "UF:";
        // 
        // txtCidade
        // 
        this.txtCidade.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.txtCidade.Location = new System.Drawing.Point(55, 36);
        this.txtCidade.Name = "txtCidade";
        this.txtCidade.Size = new System.Drawing.Size(171, 20);
        this.txtCidade.TabIndex = 5;
        this.txtCidade.ValidaEmail = false;
        this.txtCidade.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCidade_KeyPress);
        // 
        // cboUF
        // 
        this.cboUF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cboUF.FormattingEnabled = true;
        this.cboUF.Location = new System.Drawing.Point(262, 36);
        this.cboUF.Name = "cboUF";
        this.cboUF.Size = new System.Drawing.Size(60, 21);
        this.cboUF.TabIndex = 6;
        // 
        // cmdConsultar
        // 
        this.cmdConsultar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.cmdConsultar.Location = new System.Drawing.Point(330, 35);
        this.cmdConsultar.Name = "cmdConsultar";
        this.cmdConsultar.Size = new System.Drawing.Size(75, 23);
        this.cmdConsultar.TabIndex = 7;
        this.cmdConsultar.Text = "Consultar";
        this.cmdConsultar.UseVisualStyleBackColor = true;
        this.cmdConsultar.Click += new System.EventHandler(this.cmdConsultar_Click);
        // 
        // gridConsultaCidade
        // 
        this.gridConsultaCidade.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
        this.gridConsultaCidade.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(2);
        this.gridConsultaCidade.Location = new System.Drawing.Point(4, 62);
        this.gridConsultaCidade.MainView = this.gridViewConsultaCidade;
        this.gridConsultaCidade.Name = "gridConsultaCidade";
        this.gridConsultaCidade.Size = new System.Drawing.Size(401, 311);
        this.gridConsultaCidade.TabIndex = 1;
        this.gridConsultaCidade.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewConsultaCidade});
        this.gridConsultaCidade.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridConsultaCidade_KeyDown);
        // 
        // gridViewConsultaCidade
        // 
        this.gridViewConsultaCidade.GridControl = this.gridConsultaCidade;
        this.gridViewConsultaCidade.Name = "gridViewConsultaCidade";
        this.gridViewConsultaCidade.OptionsBehavior.Editable = false;
        this.gridViewConsultaCidade.OptionsView.ShowGroupPanel = false;
        // 
        // dTOBindingSource
        // 
        this.dTOBindingSource.DataSource = typeof(wcFenmetroCidade.Cidade.DTO);
        // 
        // btFechar
        // 
        this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btFechar.ImageIndex = 5;
        this.btFechar.ImageList = this.imageCollection;
        this.btFechar.Location = new System.Drawing.Point(330, 378);
        this.btFechar.Name = "btFechar";
        this.btFechar.Size = new System.Drawing.Size(75, 23);
        this.btFechar.TabIndex = 9;
        this.btFechar.Text = "Fechar";
        this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
        // 
        // imageCollection
        // 
        this.imageCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection.ImageStream")));
        // 
        // btSelecionar
        // 
        this.btSelecionar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btSelecionar.ImageIndex = 8;
        this.btSelecionar.ImageList = this.imageCollection;
        this.btSelecionar.Location = new System.Drawing.Point(249, 378);
        this.btSelecionar.Name = "btSelecionar";
        this.btSelecionar.Size = new System.Drawing.Size(75, 23);
        this.btSelecionar.TabIndex = 10;
        this.btSelecionar.Text = "Selecionar";
        this.btSelecionar.Visible = false;
        this.btSelecionar.Click += new System.EventHandler(this.btSelecionar_Click);
        // 
        // lblCabecalho
        // 
        this.lblCabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
        this.lblCabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.lblCabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.lblCabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblCabecalho.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
        this.lblCabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
        this.lblCabecalho.Location = new System.Drawing.Point(0, 0);
        this.lblCabecalho.Name = "lblCabecalho";
        this.lblCabecalho.Size = new System.Drawing.Size(409, 29);
        this.lblCabecalho.TabIndex = 11;
        this.lblCabecalho.Text = "Consulta de Cidades";
        // 
        // frmCidadeConsulta
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(409, 405);
        this.Controls.Add(this.lblCabecalho);
        this.Controls.Add(this.btSelecionar);
        this.Controls.Add(this.btFechar);
        this.Controls.Add(this.gridConsultaCidade);
        this.Controls.Add(this.label2);
        this.Controls.Add(this.txtCidade);
        this.Controls.Add(this.cmdConsultar);
        this.Controls.Add(this.label3);
        this.Controls.Add(this.cboUF);
        this.Margin = new System.Windows.Forms.Padding(4);
        this.MinimumSize = new System.Drawing.Size(425, 444);
        this.Name = "frmCidadeConsulta";
        this.Shown += new System.EventHandler(this.frmCidadeConsulta_Shown);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridConsultaCidade)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewConsultaCidade)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dTOBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.imageCollection)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
