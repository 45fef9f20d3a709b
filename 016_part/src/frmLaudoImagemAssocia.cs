/*
 * Shows a dialog that links temporary images to one schedule entry (IdAgenda) through the
 * LaudoImagem web service. The constructor loads the entry's details into the memo, then loads the
 * temporary images once into cImagens and the zoom controller, and binds the grouped info grid.
 * Focusing a row or a group in the info grid fills the card grid, whose unbound picture column
 * takes its bytes from cImagens by IdLimagem. Associar sends every row sharing the focused row's
 * patient and typed code to TrocaTabelaLaudoImagem, reloads the info grid and ends the dialog with
 * OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraGrid.Views.Layout.ViewInfo;
using DevExpress.XtraLayout;

using ValreNia.Sistema;
using lordaZo.Arquivo;

using wcFenmetroLaudoImagem.Agenda;
using wcFenmetroLaudoNovo.LaudoImagem;
using wcFenmetroLaudoNovo.UserControls.Util;
using System.Linq;

public class frmLaudoImagemAssocia : Inherited_Form
{
    /// <summary>
    /// Read from the IdAgenda parameter; used for the agenda lookup and sent with every association
    /// call.
    /// </summary>
    private Int32 cIdAgenda;
    /// <summary>
    /// Filled once by BuscaDadosImagens(true); both the unbound picture column and the zoom
    /// dictionary read from it.
    /// </summary>
    private List<ImagemDoLaudo> cImagens;
    /// <summary>
    /// Stays null until BuscaDadosImagens(true) runs, so the close paths check for null before
    /// disposing it.
    /// </summary>
    private ControleDeZoom cControleZoom;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraGrid.GridControl grdInfoImagem;
    private DevExpress.XtraGrid.Views.Grid.GridView grvInfoImagem;
    private DevExpress.XtraGrid.GridControl grdImagem;
    private DevExpress.XtraEditors.SimpleButton btnAssociar;
    private DevExpress.XtraEditors.SimpleButton btnFechar;
    private DevExpress.XtraEditors.MemoEdit memoInfoAgenda;
    private DevExpress.XtraGrid.Columns.GridColumn colNomePaciente;
    private DevExpress.XtraGrid.Columns.GridColumn colCodigoEstudo;
    private DevExpress.XtraGrid.Columns.GridColumn colDataExame;
    private DevExpress.XtraGrid.Columns.GridColumn colDataCaptura;
    private DevExpress.XtraGrid.Columns.GridColumn colCodigoDigitado;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
    private DevExpress.XtraGrid.Views.Layout.LayoutView grvImagem;
    private DevExpress.XtraGrid.Columns.LayoutViewColumn colImagem;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_colImagem;
    private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;

    /// <summary>
    /// IdAgenda is required: without it the constructor throws before any service is called. The
    /// agenda is loaded first, then the images.
    /// </summary>
    public frmLaudoImagemAssocia(Sistema pSistema, Parametros pParametros)
    {
        InitializeComponent();

        this.cSis = pSistema;
        this.cImagens = new List<ImagemDoLaudo>();
        if (pParametros.pContainsItemDados("IdAgenda"))
        {
            cIdAgenda = Convert.ToInt32(pParametros.pGetItemDados("IdAgenda").Valor);
        }
        else
        {
            throw new ArgumentException("IdAgenda deve ser enviado.");
        }

        BuscaDadosAgenda();
        BuscaDadosImagens(true);
    }

    /// <summary>
    /// Reads only the first row of the returned table; when the table has no rows, Rows[0] throws.
    /// </summary>
    private void BuscaDadosAgenda()
    {
        Agenda lAgenda = (Agenda)cSis.CriarWebService(typeof(Agenda));
        DataTable lTableAgenda = lAgenda.GetAgendaByIdAgenda(cSis.SessaoInfoGerar(), this.cIdAgenda);

        InsereValorMemoEdit("Paciente", lTableAgenda.Rows[0]["NomePaciente"].ToString());
        InsereValorMemoEdit("Data-Início", lTableAgenda.Rows[0]["DataHoraInicio"].ToString());
        InsereValorMemoEdit("Data-Fim", lTableAgenda.Rows[0]["DataHoraFim"].ToString());
        // The newline goes into the value, so the professional's name starts on a new memo line
        // after its label.
        InsereValorMemoEdit("Profissional", "\n" + lTableAgenda.Rows[0]["FantasiaPortadorAgenda"]?.ToString());
        InsereValorMemoEdit("Exame", lTableAgenda.Rows[0]["DescricaoExame"].ToString());
        InsereValorMemoEdit("Convênio", lTableAgenda.Rows[0]["FantasiaPortadorConvenio"].ToString());
    }

    /// <summary>
    /// Appends "label: value" and a tab, so ("Exame", "RX") adds "Exame: RX\t". The memo is never
    /// cleared, so every call adds to the text.
    /// </summary>
    private void InsereValorMemoEdit(String pTipo, String pValor)
    {
        memoInfoAgenda.Text += String.Format("{0}: {1}\t", pTipo, pValor);
    }

    /// <summary>
    /// With true, fetches the image bytes, keys them by IdImagem and rebuilds the zoom controller.
    /// With false, only rebinds the info grid.
    /// </summary>
    private void BuscaDadosImagens(Boolean pBuscaImagens)
    {
        LaudoImagem lLaudoImagens = (LaudoImagem)cSis.CriarWebService(typeof(LaudoImagem));

        if (pBuscaImagens)
        {
            cImagens.AddRange(lLaudoImagens.ImagensTemp(cSis.SessaoInfoGerar()));

            var lImagens = new Dictionary<Int32, Image>();
            // Dictionary.Add throws if two images share an IdImagem.
            foreach (ImagemDoLaudo lImagemDoLaudo in this.cImagens.ToArray())
            {
                lImagens.Add(lImagemDoLaudo.IdImagem, Arquivo.ByteArrayParaImagem(lImagemDoLaudo.Imagem));
            }
            this.cControleZoom = new ControleDeZoom(this.cSis, lImagens, this.grvImagem, "IdLimagem");
        }

        // btnAssociar later casts this DataSource back to DataTable.
        this.grdInfoImagem.DataSource = lLaudoImagens.ConsultaImagensTemp(cSis.SessaoInfoGerar());
    }

    /// <summary>
    /// Collects the data rows under a group row by descending through nested groups. A handle that
    /// is not a group adds nothing. Contains keeps a row from being added twice. With the grid
    /// grouped by patient and then code, a patient group holds code groups, and this method
    /// recurses one level into each of them.
    /// </summary>
    public void GetChildRows(GridView pView, int pGroupRowHandle, ArrayList pChildRows)
    {

        if (!pView.IsGroupRow(pGroupRowHandle)) return;


        int childCount = pView.GetChildRowCount(pGroupRowHandle);
        for (int i = 0; i < childCount; i++)
        {
            int childHandle = pView.GetChildRowHandle(pGroupRowHandle, i);
            if (pView.IsGroupRow(childHandle))
            {
                GetChildRows(pView, childHandle, pChildRows);
            }
            else
            {
                object row = pView.GetRow(childHandle);
                if (!pChildRows.Contains(row)) pChildRows.Add(row);
            }
        }
    }

    /// <summary>
    /// Runs when the grid asks for the picture value. It finds the cImagens entry whose IdImagem
    /// equals the row's IdLimagem, accepting either a DataRowView or a DataRow.
    /// </summary>
    private void grvImagem_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
    {
        if (e.Column == this.colImagem && e.IsGetData && e.Value == null)
        {
            ImagemDoLaudo lImagem = cImagens.Find(delegate (ImagemDoLaudo lImage)
            {
                DataRow lRow = e.Row is DataRowView lRowView ? lRowView.Row : (DataRow)e.Row;
                Int32 lIdLaudoImagem = Convert.ToInt32(lRow["IdLimagem"]);
                return lImage.IdImagem == lIdLaudoImagem;
            });

            e.Value = Arquivo.ByteArrayParaImagem(lImagem.Imagem);
        }
    }

    private void grvInfoImagem_Click(object sender, EventArgs e)
    {
        AlteraImagemGrid();
    }

    /// <summary>
    /// A negative focused handle is a group row, so every data row beneath it is shown. Otherwise
    /// only the focused row is shown. Click and FocusedRowChanged both call this method.
    /// </summary>
    private void AlteraImagemGrid()
    {
        ArrayList lChildRows = new ArrayList();
        if (this.grvInfoImagem.FocusedRowHandle < 0)
        {
            this.GetChildRows(this.grvInfoImagem,
                this.grvInfoImagem.FocusedRowHandle, lChildRows);
        }
        else
        {
            lChildRows.Add(this.grvInfoImagem.GetRow(
                this.grvInfoImagem.FocusedRowHandle));
        }
        this.grdImagem.DataSource = lChildRows.ToArray();
    }

    /// <summary>
    /// Disposes the zoom controller before closing the form.
    /// </summary>
    private void Fechar()
    {
        if (cControleZoom != null)
        {
            this.cControleZoom.Dispose();
        }
        this.Close();
    }

    private void btnAssociar_Click(object sender, EventArgs e)
    {
        // Continues only when a data row view is focused. Otherwise the user is asked to select a
        // row.
        if (this.grvInfoImagem.GetRow(this.grvInfoImagem.FocusedRowHandle) is DataRowView row)
        {
            if (pMensagem($"Você tem certeza que deseja associar as imagens do paciente {row["NomePaciente"]}, código digitado {row["CodigoDigitado"]} com o laudo?",
                    pMessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                // Selects every row with the focused row's patient and typed code, so all images of
                // that patient and code are associated, not only the focused one.
                DataRow[] lDatasRow = ((DataTable)grdInfoImagem.DataSource).Rows.Cast<DataRow>()
                    .Where(r => Equals(r["CodigoDigitado"], row["CodigoDigitado"]) && Equals(r["NomePaciente"], row["NomePaciente"]))
                    .ToArray();
                // Each matching row is sent separately, with the file name built as
                // NomeArquivo.Formato: "exame01" and "jpg" give "exame01.jpg". A failure shows its
                // message, and the loop goes on with the remaining rows.
                for (int i = 0; i < lDatasRow.Length; i++)
                {
                    String mMensagemErro = String.Empty;
                    if (!((LaudoImagem)cSis.CriarWebService(typeof(LaudoImagem))).TrocaTabelaLaudoImagem(cSis.SessaoInfoGerar(),
                        Convert.ToInt32(lDatasRow[i]["IdLimagem"]),
                        this.cIdAgenda,
                        Convert.ToInt32(lDatasRow[i]["IdPathIDC"]),
                        Convert.ToInt32(lDatasRow[i]["IdPathLocal"]),
                        $"{lDatasRow[i]["NomeArquivo"]}.{lDatasRow[i]["Formato"]}", ref mMensagemErro))
                    {
                        pMensagem("Não foi possível associar a imagem. Erro:" + mMensagemErro, pMessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
                    }
                }
                // Reloads only the info list, so the cached images are not fetched again. The zoom
                // controller is then disposed, and DialogResult is set to OK.
                this.BuscaDadosImagens(false);
                this.cControleZoom.Dispose();
                this.DialogResult = DialogResult.OK;
            }
        }
        else
        {
            pMensagem("Você deve selecionar uma linha para associar.", pMessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }
    }

    private void btnFechar_Click(object sender, EventArgs e)
    {
        this.Fechar();
    }

    /// <summary>
    /// Only a left-button double-click inside a card opens the zoom for that card's IdLimagem.
    /// </summary>
    private void grdImagem_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        // Verifica se o usuário clicou em um cartão (em uma área que corresponde a um cartão)
        LayoutViewHitInfo lLayoutInfo = this.grvImagem.CalcHitInfo(e.X, e.Y);
        if (lLayoutInfo.InCard && e.Button == MouseButtons.Left)
        {
            cControleZoom.ChamaControleDeZoom(Convert.ToInt32(this.grvImagem.GetDataRow(lLayoutInfo.RowHandle)["IdLimagem"]));
        }
    }

    private void grvInfoImagem_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        AlteraImagemGrid();
    }

    /// <summary>
    /// Covers close paths that do not go through Fechar, such as the window's close box.
    /// </summary>
    private void frmLaudoImagemAssocia_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (cControleZoom != null)
        {
            this.cControleZoom.Dispose();
        }
    }

    /// <summary>
    /// Disposes only the designer's components container here. The zoom controller is released by
    /// the close handlers.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Lays out the form. The info grid is grouped by NomePaciente and then CodigoDigitado
    /// (GroupCount 2 matches the two sort entries), which produces the group rows that GetChildRows
    /// descends. The image view shows multi-row cards, each with a fixed 160x201 stretched picture
    /// field.
    /// </summary>
    private void InitializeComponent()
    {
        this.grdInfoImagem = new DevExpress.XtraGrid.GridControl();
        this.grvInfoImagem = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colNomePaciente = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCodigoEstudo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDataExame = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDataCaptura = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCodigoDigitado = new DevExpress.XtraGrid.Columns.GridColumn();
        this.grdImagem = new DevExpress.XtraGrid.GridControl();
        this.grvImagem = new DevExpress.XtraGrid.Views.Layout.LayoutView();
        this.colImagem = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
        this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
        this.layoutViewField_colImagem = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
        this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
        this.btnAssociar = new DevExpress.XtraEditors.SimpleButton();
        this.btnFechar = new DevExpress.XtraEditors.SimpleButton();
        this.memoInfoAgenda = new DevExpress.XtraEditors.MemoEdit();
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdInfoImagem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvInfoImagem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdImagem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvImagem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colImagem)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.memoInfoAgenda.Properties)).BeginInit();
        this.SuspendLayout();
        // 
        // grdInfoImagem
        // 
        this.grdInfoImagem.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.grdInfoImagem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.grdInfoImagem.Location = new System.Drawing.Point(12, 85);
        this.grdInfoImagem.MainView = this.grvInfoImagem;
        this.grdInfoImagem.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.grdInfoImagem.Name = "grdInfoImagem";
        this.grdInfoImagem.Size = new System.Drawing.Size(600, 398);
        this.grdInfoImagem.TabIndex = 0;
        this.grdInfoImagem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.grvInfoImagem});
        // 
        // grvInfoImagem
        // 
        this.grvInfoImagem.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        this.colNomePaciente,
        this.colCodigoEstudo,
        this.colDataExame,
        this.colDataCaptura,
        this.colCodigoDigitado});
        this.grvInfoImagem.GridControl = this.grdInfoImagem;
        this.grvInfoImagem.GroupCount = 2;
        this.grvInfoImagem.Name = "grvInfoImagem";
        this.grvInfoImagem.OptionsBehavior.Editable = false;
        this.grvInfoImagem.OptionsView.ColumnAutoWidth = false;
        this.grvInfoImagem.OptionsView.ShowGroupPanel = false;
        this.grvInfoImagem.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colNomePaciente, DevExpress.Data.ColumnSortOrder.Ascending),
        new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodigoDigitado, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.grvInfoImagem.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.grvInfoImagem_FocusedRowChanged);
        this.grvInfoImagem.Click += new System.EventHandler(this.grvInfoImagem_Click);
        // 
        // colNomePaciente
        // 
        this.colNomePaciente.Caption = "Paciente";
        this.colNomePaciente.FieldName = "NomePaciente";
        this.colNomePaciente.Name = "colNomePaciente";
        this.colNomePaciente.Width = 290;
        // 
        // colCodigoEstudo
        // 
        this.colCodigoEstudo.Caption = "Código Estudo";
        this.colCodigoEstudo.FieldName = "CodigoEstudo";
        this.colCodigoEstudo.Name = "colCodigoEstudo";
        this.colCodigoEstudo.Visible = true;
        this.colCodigoEstudo.VisibleIndex = 2;
        this.colCodigoEstudo.Width = 120;
        // 
        // colDataExame
        // 
        this.colDataExame.Caption = "Data Exame";
        this.colDataExame.FieldName = "DataExame";
        this.colDataExame.Name = "colDataExame";
        this.colDataExame.Visible = true;
        this.colDataExame.VisibleIndex = 1;
        this.colDataExame.Width = 135;
        // 
        // colDataCaptura
        // 
        this.colDataCaptura.Caption = "DataCaptura";
        this.colDataCaptura.FieldName = "DataCaptura";
        this.colDataCaptura.Name = "colDataCaptura";
        this.colDataCaptura.Visible = true;
        this.colDataCaptura.VisibleIndex = 0;
        this.colDataCaptura.Width = 125;
        // 
        // colCodigoDigitado
        // 
        this.colCodigoDigitado.Caption = "Codigo Digitado(Agenda)";
        this.colCodigoDigitado.FieldName = "CodigoDigitado";
        this.colCodigoDigitado.Name = "colCodigoDigitado";
        this.colCodigoDigitado.Width = 179;
        // 
        // grdImagem
        // 
        this.grdImagem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.grdImagem.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.grdImagem.Location = new System.Drawing.Point(633, 85);
        this.grdImagem.MainView = this.grvImagem;
        this.grdImagem.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.grdImagem.Name = "grdImagem";
        this.grdImagem.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
        this.repositoryItemPictureEdit1});
        this.grdImagem.Size = new System.Drawing.Size(344, 398);
        this.grdImagem.TabIndex = 1;
        this.grdImagem.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        this.grvImagem});
        this.grdImagem.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.grdImagem_MouseDoubleClick);
        // 
        // grvImagem
        // 
        this.grvImagem.CardCaptionFormat = "Record N {0}";
        this.grvImagem.CardMinSize = new System.Drawing.Size(163, 120);
        this.grvImagem.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
        this.colImagem});
        this.grvImagem.GridControl = this.grdImagem;
        this.grvImagem.Name = "grvImagem";
        this.grvImagem.OptionsBehavior.AllowExpandCollapse = false;
        this.grvImagem.OptionsBehavior.AllowPanCards = false;
        this.grvImagem.OptionsBehavior.AutoFocusCardOnScrolling = true;
        this.grvImagem.OptionsBehavior.Editable = false;
        this.grvImagem.OptionsHeaderPanel.EnableCustomizeButton = false;
        this.grvImagem.OptionsHeaderPanel.ShowCustomizeButton = false;
        this.grvImagem.OptionsMultiRecordMode.MultiRowScrollBarOrientation = DevExpress.XtraGrid.Views.Layout.ScrollBarOrientation.Vertical;
        this.grvImagem.OptionsView.ShowCardBorderIfCaptionHidden = false;
        this.grvImagem.OptionsView.ShowCardCaption = false;
        this.grvImagem.OptionsView.ShowCardFieldBorders = true;
        this.grvImagem.OptionsView.ShowCardLines = false;
        this.grvImagem.OptionsView.ShowHeaderPanel = false;
        this.grvImagem.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiRow;
        this.grvImagem.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.Default;
        this.grvImagem.TemplateCard = this.layoutViewCard1;
        this.grvImagem.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grvImagem_CustomUnboundColumnData);
        // 
        // colImagem
        // 
        this.colImagem.Caption = "colImagem";
        this.colImagem.ColumnEdit = this.repositoryItemPictureEdit1;
        this.colImagem.FieldName = "Imagem";
        this.colImagem.LayoutViewField = this.layoutViewField_colImagem;
        this.colImagem.Name = "colImagem";
        this.colImagem.OptionsColumn.AllowEdit = false;
        this.colImagem.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
        this.colImagem.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
        this.colImagem.OptionsFilter.AllowAutoFilter = false;
        this.colImagem.OptionsFilter.AllowFilter = false;
        this.colImagem.UnboundType = DevExpress.Data.UnboundColumnType.Object;
        // 
        // repositoryItemPictureEdit1
        // 
        this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
        this.repositoryItemPictureEdit1.ShowMenu = false;
        this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
        // 
        // layoutViewField_colImagem
        // 
        this.layoutViewField_colImagem.EditorPreferredWidth = 10;
        this.layoutViewField_colImagem.ImageAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        this.layoutViewField_colImagem.Location = new System.Drawing.Point(0, 0);
        this.layoutViewField_colImagem.MaxSize = new System.Drawing.Size(160, 201);
        this.layoutViewField_colImagem.MinSize = new System.Drawing.Size(160, 201);
        this.layoutViewField_colImagem.Name = "layoutViewField_colImagem";
        this.layoutViewField_colImagem.Size = new System.Drawing.Size(160, 201);
        this.layoutViewField_colImagem.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
        this.layoutViewField_colImagem.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
        this.layoutViewField_colImagem.TextLocation = DevExpress.Utils.Locations.Top;
        this.layoutViewField_colImagem.TextSize = new System.Drawing.Size(0, 0);
        this.layoutViewField_colImagem.TextToControlDistance = 0;
        this.layoutViewField_colImagem.TextVisible = false;
        this.layoutViewField_colImagem.TrimClientAreaToControl = false;
        // 
        // layoutViewCard1
        // 
        this.layoutViewCard1.CustomizationFormText = "layoutViewCard1";
        this.layoutViewCard1.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
        this.layoutViewCard1.GroupBordersVisible = false;
        this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        this.layoutViewField_colImagem});
        this.layoutViewCard1.Name = "layoutViewCard1";
        this.layoutViewCard1.Text = "layoutViewCard1";
        // 
        // btnAssociar
        // 
        this.btnAssociar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnAssociar.Location = new System.Drawing.Point(761, 498);
        this.btnAssociar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.btnAssociar.Name = "btnAssociar";
        this.btnAssociar.Size = new System.Drawing.Size(100, 28);
        this.btnAssociar.TabIndex = 2;
        this.btnAssociar.Text = "Associar";
        this.btnAssociar.Click += new System.EventHandler(this.btnAssociar_Click);
        // 
        // btnFechar
        // 
        this.btnFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.btnFechar.Location = new System.Drawing.Point(877, 498);
        this.btnFechar.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.btnFechar.Name = "btnFechar";
        this.btnFechar.Size = new System.Drawing.Size(100, 28);
        this.btnFechar.TabIndex = 3;
        this.btnFechar.Text = "Fechar";
        this.btnFechar.Click += new System.EventHandler(this.btnFechar_Click);
        // 
        // memoInfoAgenda
        // 
        this.memoInfoAgenda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.memoInfoAgenda.Enabled = false;
        this.memoInfoAgenda.Location = new System.Drawing.Point(12, 12);
        this.memoInfoAgenda.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.memoInfoAgenda.Name = "memoInfoAgenda";
        this.memoInfoAgenda.Properties.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
        this.memoInfoAgenda.Properties.Appearance.Options.UseBackColor = true;
        this.memoInfoAgenda.Size = new System.Drawing.Size(963, 55);
        this.memoInfoAgenda.TabIndex = 4;
        // 
        // frmLaudoImagemAssocia
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
        this.ClientSize = new System.Drawing.Size(989, 539);
        this.Controls.Add(this.memoInfoAgenda);
        this.Controls.Add(this.btnFechar);
        this.Controls.Add(this.btnAssociar);
        this.Controls.Add(this.grdImagem);
        this.Controls.Add(this.grdInfoImagem);
        this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
        this.Name = "frmLaudoImagemAssocia";
        this.Text = "Associa imagem ao laudo";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLaudoImagemAssocia_FormClosing);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdInfoImagem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvInfoImagem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grdImagem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.grvImagem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_colImagem)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.memoInfoAgenda.Properties)).EndInit();
        this.ResumeLayout(false);
    }
}
