using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace IpGridView;

public partial class Grid : UserControl
{
    private IContainer components;

    private Panel _PanelRodape;

    internal virtual Panel PanelRodape
    {
        get
        {
            return _PanelRodape;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _PanelRodape = value;
        }
    }

    private SplitContainer _SplitContainer1;

    internal virtual SplitContainer SplitContainer1
    {
        get
        {
            return _SplitContainer1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _SplitContainer1 = value;
        }
    }

    private ZenreNex.Label _Rodape;

    internal virtual ZenreNex.Label Rodape
    {
        get
        {
            return _Rodape;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _Rodape = value;
        }
    }

    private Panel _PanelCabecalho;

    internal virtual Panel PanelCabecalho
    {
        get
        {
            return _PanelCabecalho;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _PanelCabecalho = value;
        }
    }

    private ZenreNex.Label _cabecalho;

    internal virtual ZenreNex.Label cabecalho
    {
        get
        {
            return _cabecalho;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _cabecalho = value;
        }
    }

    private ZenreNex.Splitter _SplitterBotom;

    internal virtual ZenreNex.Splitter SplitterBotom
    {
        get
        {
            return _SplitterBotom;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _SplitterBotom = value;
        }
    }

    private ToolStripButton _NewToolStripButton;

    internal virtual ToolStripButton NewToolStripButton
    {
        get
        {
            return _NewToolStripButton;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _NewToolStripButton = value;
        }
    }

    private ToolStripButton _SaveToolStripButton;

    internal virtual ToolStripButton SaveToolStripButton
    {
        get
        {
            return _SaveToolStripButton;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _SaveToolStripButton = value;
        }
    }

    private ToolStripButton _PrintToolStripButton;

    internal virtual ToolStripButton PrintToolStripButton
    {
        get
        {
            return _PrintToolStripButton;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _PrintToolStripButton = value;
        }
    }

    private ToolStripSeparator _toolStripSeparator;

    internal virtual ToolStripSeparator toolStripSeparator
    {
        get
        {
            return _toolStripSeparator;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _toolStripSeparator = value;
        }
    }

    private ZenreNex.Splitter _SplitterTop;

    internal virtual ZenreNex.Splitter SplitterTop
    {
        get
        {
            return _SplitterTop;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _SplitterTop = value;
        }
    }

    private Panel _PnPrincipal;

    internal virtual Panel PnPrincipal
    {
        get
        {
            return _PnPrincipal;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _PnPrincipal = value;
        }
    }

    private ZenreNex.DataGridView _grdData;

    public virtual ZenreNex.DataGridView grdData
    {
        get
        {
            return _grdData;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            DataGridViewCellEventHandler handlerCellEnter = grdData_CellEnter;
            DataGridViewCellEventHandler handlerCellContentClick = grdData_CellContentClick;
            DataGridViewCellEventHandler handlerCellContentDoubleClick = grdData_CellContentDoubleClick;
            ZenreNex.DataGridView dataGridView = _grdData;
            if (dataGridView != null)
            {
                dataGridView.CellEnter -= handlerCellEnter;
                dataGridView.CellContentClick -= handlerCellContentClick;
                dataGridView.CellContentDoubleClick -= handlerCellContentDoubleClick;
            }

            _grdData = value;
            dataGridView = _grdData;
            if (dataGridView != null)
            {
                dataGridView.CellEnter += handlerCellEnter;
                dataGridView.CellContentClick += handlerCellContentClick;
                dataGridView.CellContentDoubleClick += handlerCellContentDoubleClick;
            }
        }
    }

    private ZenreNex.ToolStrip _ToolStrip;

    public virtual ZenreNex.ToolStrip ToolStrip
    {
        get
        {
            return _ToolStrip;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            ToolStripItemClickedEventHandler handler = ToolStrip_ItemClicked;
            ZenreNex.ToolStrip toolStrip = _ToolStrip;
            if (toolStrip != null)
            {
                toolStrip.ItemClicked -= handler;
            }

            _ToolStrip = value;
            toolStrip = _ToolStrip;
            if (toolStrip != null)
            {
                toolStrip.ItemClicked += handler;
            }
        }
    }

    private ToolStripButton _obAlterar;

    public virtual ToolStripButton obAlterar
    {
        get
        {
            return _obAlterar;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = obAlterar_Click;
            ToolStripButton toolStripButton = _obAlterar;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= handler;
            }

            _obAlterar = value;
            toolStripButton = _obAlterar;
            if (toolStripButton != null)
            {
                toolStripButton.Click += handler;
            }
        }
    }

    private ToolStripButton _obInativo;

    public virtual ToolStripButton obInativo
    {
        get
        {
            return _obInativo;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = obInativo_Click;
            ToolStripButton toolStripButton = _obInativo;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= handler;
            }

            _obInativo = value;
            toolStripButton = _obInativo;
            if (toolStripButton != null)
            {
                toolStripButton.Click += handler;
            }
        }
    }

    private ToolStripButton _obIncluir;

    public virtual ToolStripButton obIncluir
    {
        get
        {
            return _obIncluir;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = obIncluir_Click;
            ToolStripButton toolStripButton = _obIncluir;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= handler;
            }

            _obIncluir = value;
            toolStripButton = _obIncluir;
            if (toolStripButton != null)
            {
                toolStripButton.Click += handler;
            }
        }
    }

    private ToolStripButton _obExcluir;

    public virtual ToolStripButton obExcluir
    {
        get
        {
            return _obExcluir;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = obExcluir_Click;
            ToolStripButton toolStripButton = _obExcluir;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= handler;
            }

            _obExcluir = value;
            toolStripButton = _obExcluir;
            if (toolStripButton != null)
            {
                toolStripButton.Click += handler;
            }
        }
    }

    private ToolStripSeparator _toolStripSeparator1;

    public virtual ToolStripSeparator toolStripSeparator1
    {
        get
        {
            return _toolStripSeparator1;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            _toolStripSeparator1 = value;
        }
    }

    private ToolStripButton _obImprimir;

    public virtual ToolStripButton obImprimir
    {
        get
        {
            return _obImprimir;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = obImprimir_Click;
            ToolStripButton toolStripButton = _obImprimir;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= handler;
            }

            _obImprimir = value;
            toolStripButton = _obImprimir;
            if (toolStripButton != null)
            {
                toolStripButton.Click += handler;
            }
        }
    }

    private ToolStripButton _tlRefresh;

    public virtual ToolStripButton tlRefresh
    {
        get
        {
            return _tlRefresh;
        }
        [MethodImpl(MethodImplOptions.Synchronized)]
        set
        {
            EventHandler handler = tlRefresh_Click;
            ToolStripButton toolStripButton = _tlRefresh;
            if (toolStripButton != null)
            {
                toolStripButton.Click -= handler;
            }

            _tlRefresh = value;
            toolStripButton = _tlRefresh;
            if (toolStripButton != null)
            {
                toolStripButton.Click += handler;
            }
        }
    }

    private string rptTitulo;

    private int PaginaAtual;

    private int LinhaTabela;

    private bool cLandscape;

    private string cColunasImpressao;

    private TipoAcaoRodape cTpAcaoRodape;

    private string cColunaAcaoRodape;

    private string cLabelInicialRodape;

    private string cFormatAcaoRodape;

    public event pToolButton_ClickEventHandler pToolButton_Click;

    public event pToolNovo_ClickEventHandler pToolNovo_Click;

    public event pToolInativo_ClickEventHandler pToolInativo_Click;

    public event pToolAlterar_ClickEventHandler pToolAlterar_Click;

    public event pToolExcluir_ClickEventHandler pToolExcluir_Click;

    public event pToolPrint_ClickEventHandler pToolPrint_Click;

    public event pToolRefresh_ClickEventHandler pToolRefresh_Click;

    public event pGrid_CellClickEventHandler pGrid_CellClick;

    public event pGrid_CellEnterEventHandler pGrid_CellEnter;

    public event pGrid_CellDblClickEventHandler pGrid_CellDblClick;

    public ZenreNex.DataGridView pGridView
    {
        get
        {
            return grdData;
        }
        set
        {
            grdData = value;
        }
    }

    public ZenreNex.ToolStrip pToolBar
    {
        get
        {
            return ToolStrip;
        }
        set
        {
            ToolStrip = value;
        }
    }

    public ZenreNex.Label pRodape
    {
        get
        {
            return Rodape;
        }
        set
        {
            Rodape = value;
        }
    }

    public string pRodapeText
    {
        get
        {
            return cLabelInicialRodape;
        }
        set
        {
            cLabelInicialRodape = value;
        }
    }

    public ZenreNex.Label pCabecalho
    {
        get
        {
            return cabecalho;
        }
        set
        {
            cabecalho = value;
        }
    }

    public bool pMostraCabecalho
    {
        get
        {
            return PanelCabecalho.Visible;
        }
        set
        {
            PanelCabecalho.Visible = value;
        }
    }

    public bool pCheckedInativo
    {
        get
        {
            return obInativo.Checked;
        }
        set
        {
            obInativo.Checked = value;
        }
    }

    public bool pMostraRodape
    {
        get
        {
            return PanelRodape.Visible;
        }
        set
        {
            PanelRodape.Visible = value;
        }
    }

    public TipoAcaoRodape pRdpTipoAcao
    {
        get
        {
            return cTpAcaoRodape;
        }
        set
        {
            cTpAcaoRodape = value;
        }
    }

    public string pRdpColunaAcao
    {
        get
        {
            return cColunaAcaoRodape;
        }
        set
        {
            cColunaAcaoRodape = value;
        }
    }

    public string pRdpFormatAcao
    {
        get
        {
            return cFormatAcaoRodape;
        }
        set
        {
            cFormatAcaoRodape = value;
        }
    }

    public Grid()
    {
        base.Load += Grid_Load;
        cTpAcaoRodape = TipoAcaoRodape.None;
        InitializeComponent();
    }

    [DebuggerNonUserCode]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    [DebuggerStepThrough]
    private void InitializeComponent()
    {
        components = new Container();
        ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(Grid));
        PanelRodape = new Panel();
        Rodape = new ZenreNex.Label(components);
        PanelCabecalho = new Panel();
        cabecalho = new ZenreNex.Label(components);
        SplitterBotom = new ZenreNex.Splitter(components);
        NewToolStripButton = new ToolStripButton();
        SaveToolStripButton = new ToolStripButton();
        PrintToolStripButton = new ToolStripButton();
        toolStripSeparator = new ToolStripSeparator();
        SplitterTop = new ZenreNex.Splitter(components);
        PnPrincipal = new Panel();
        grdData = new ZenreNex.DataGridView(components);
        ToolStrip = new ZenreNex.ToolStrip(components);
        obIncluir = new ToolStripButton();
        obAlterar = new ToolStripButton();
        obExcluir = new ToolStripButton();
        toolStripSeparator1 = new ToolStripSeparator();
        obImprimir = new ToolStripButton();
        tlRefresh = new ToolStripButton();
        obInativo = new ToolStripButton();
        PanelRodape.SuspendLayout();
        PanelCabecalho.SuspendLayout();
        PnPrincipal.SuspendLayout();
        ((ISupportInitialize)grdData).BeginInit();
        ToolStrip.SuspendLayout();
        SuspendLayout();
        PanelRodape.Controls.Add(Rodape);
        PanelRodape.Dock = DockStyle.Bottom;
        PanelRodape.Location = new Point(0, 313);
        PanelRodape.Name = "PanelRodape";
        PanelRodape.Size = new Size(422, 14);
        PanelRodape.TabIndex = 10;
        Rodape.Dock = DockStyle.Bottom;
        Rodape.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        Rodape.ForeColor = SystemColors.ControlDarkDark;
        Rodape.Location = new Point(0, 2);
        Rodape.Name = "Rodape";
        Rodape.Size = new Size(422, 12);
        Rodape.TabIndex = 16;
        Rodape.Text = "Total:";
        Rodape.TextAlign = ContentAlignment.MiddleRight;
        PanelCabecalho.Controls.Add(cabecalho);
        PanelCabecalho.Dock = DockStyle.Top;
        PanelCabecalho.Location = new Point(0, 0);
        PanelCabecalho.Name = "PanelCabecalho";
        PanelCabecalho.Size = new Size(422, 20);
        PanelCabecalho.TabIndex = 15;
        cabecalho.Dock = DockStyle.Fill;
        cabecalho.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
        cabecalho.ForeColor = SystemColors.ControlDarkDark;
        cabecalho.Location = new Point(0, 0);
        cabecalho.Name = "cabecalho";
        cabecalho.Size = new Size(422, 20);
        cabecalho.TabIndex = 16;
        cabecalho.Text = "Cabeçalho";
        cabecalho.TextAlign = ContentAlignment.MiddleCenter;
        SplitterBotom.Dock = DockStyle.Bottom;
        SplitterBotom.Location = new Point(0, 310);
        SplitterBotom.Name = "SplitterBotom";
        SplitterBotom.Size = new Size(422, 3);
        SplitterBotom.TabIndex = 18;
        SplitterBotom.TabStop = false;
        NewToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        NewToolStripButton.Image = (Image)componentResourceManager.GetObject("NewToolStripButton.Image");
        NewToolStripButton.ImageTransparentColor = Color.Magenta;
        NewToolStripButton.Name = "NewToolStripButton";
        NewToolStripButton.Size = new Size(23, 22);
        NewToolStripButton.Text = "&New";
        SaveToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        SaveToolStripButton.Image = (Image)componentResourceManager.GetObject("SaveToolStripButton.Image");
        SaveToolStripButton.ImageTransparentColor = Color.Magenta;
        SaveToolStripButton.Name = "SaveToolStripButton";
        SaveToolStripButton.Size = new Size(23, 22);
        SaveToolStripButton.Text = "&Save";
        PrintToolStripButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
        PrintToolStripButton.Image = (Image)componentResourceManager.GetObject("PrintToolStripButton.Image");
        PrintToolStripButton.ImageTransparentColor = Color.Magenta;
        PrintToolStripButton.Name = "PrintToolStripButton";
        PrintToolStripButton.Size = new Size(23, 22);
        PrintToolStripButton.Text = "&Print";
        toolStripSeparator.Name = "toolStripSeparator";
        toolStripSeparator.Size = new Size(6, 25);
        SplitterTop.Dock = DockStyle.Top;
        SplitterTop.Location = new Point(0, 20);
        SplitterTop.Name = "SplitterTop";
        SplitterTop.Size = new Size(422, 5);
        SplitterTop.TabIndex = 22;
        SplitterTop.TabStop = false;
        PnPrincipal.Controls.Add(grdData);
        PnPrincipal.Controls.Add(ToolStrip);
        PnPrincipal.Dock = DockStyle.Fill;
        PnPrincipal.Location = new Point(0, 25);
        PnPrincipal.Name = "PnPrincipal";
        PnPrincipal.Size = new Size(422, 285);
        PnPrincipal.TabIndex = 23;
        grdData.AllowUserToAddRows = false;
        grdData.AllowUserToDeleteRows = false;
        grdData.ColChave = null;
        grdData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        grdData.Dock = DockStyle.Fill;
        grdData.Location = new Point(0, 0);
        grdData.Name = "grdData";
        grdData.ReadOnly = true;
        grdData.RowHeadersVisible = false;
        grdData.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        grdData.Size = new Size(422, 260);
        grdData.TabIndex = 21;
        ToolStrip.Dock = DockStyle.Bottom;
        ToolStrip.Items.AddRange(new ToolStripItem[7] { obIncluir, obAlterar, obExcluir, toolStripSeparator1, obImprimir, tlRefresh, obInativo });
        ToolStrip.Location = new Point(0, 260);
        ToolStrip.Name = "ToolStrip";
        ToolStrip.Size = new Size(422, 25);
        ToolStrip.TabIndex = 13;
        ToolStrip.Text = "ToolStrip1";
        obIncluir.DisplayStyle = ToolStripItemDisplayStyle.Image;
        obIncluir.Image = (Image)componentResourceManager.GetObject("obIncluir.Image");
        obIncluir.ImageTransparentColor = Color.Magenta;
        obIncluir.Name = "obIncluir";
        obIncluir.Size = new Size(23, 22);
        obIncluir.Text = "&Novo";
        obAlterar.DisplayStyle = ToolStripItemDisplayStyle.Image;
        obAlterar.Image = (Image)componentResourceManager.GetObject("obAlterar.Image");
        obAlterar.ImageTransparentColor = Color.White;
        obAlterar.Name = "obAlterar";
        obAlterar.Size = new Size(23, 22);
        obAlterar.Text = "Alterar";
        obExcluir.DisplayStyle = ToolStripItemDisplayStyle.Image;
        obExcluir.Image = (Image)componentResourceManager.GetObject("obExcluir.Image");
        obExcluir.ImageTransparentColor = Color.White;
        obExcluir.Name = "obExcluir";
        obExcluir.Size = new Size(23, 22);
        obExcluir.Text = "Excluir";
        toolStripSeparator1.Name = "toolStripSeparator1";
        toolStripSeparator1.Size = new Size(6, 25);
        obImprimir.DisplayStyle = ToolStripItemDisplayStyle.Image;
        obImprimir.Image = (Image)componentResourceManager.GetObject("obImprimir.Image");
        obImprimir.ImageTransparentColor = Color.Magenta;
        obImprimir.Name = "obImprimir";
        obImprimir.Size = new Size(23, 22);
        obImprimir.Text = "Imprimir";
        tlRefresh.DisplayStyle = ToolStripItemDisplayStyle.Image;
        tlRefresh.Image = (Image)componentResourceManager.GetObject("tlRefresh.Image");
        tlRefresh.ImageTransparentColor = Color.Magenta;
        tlRefresh.Name = "tlRefresh";
        tlRefresh.Size = new Size(23, 22);
        tlRefresh.Text = "Atualizar";
        tlRefresh.ToolTipText = "Atualizar";
        obInativo.Alignment = ToolStripItemAlignment.Right;
        obInativo.CheckOnClick = true;
        obInativo.DisplayStyle = ToolStripItemDisplayStyle.Text;
        obInativo.ForeColor = Color.Maroon;
        obInativo.Image = (Image)componentResourceManager.GetObject("obInativo.Image");
        obInativo.ImageTransparentColor = Color.Magenta;
        obInativo.Name = "obInativo";
        obInativo.Size = new Size(90, 22);
        obInativo.Text = "Mostrar Inativos";
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        Controls.Add(PnPrincipal);
        Controls.Add(SplitterTop);
        Controls.Add(SplitterBotom);
        Controls.Add(PanelCabecalho);
        Controls.Add(PanelRodape);
        Name = "Grid";
        base.Size = new Size(422, 327);
        PanelRodape.ResumeLayout(performLayout: false);
        PanelCabecalho.ResumeLayout(performLayout: false);
        PnPrincipal.ResumeLayout(performLayout: false);
        PnPrincipal.PerformLayout();
        ((ISupportInitialize)grdData).EndInit();
        ToolStrip.ResumeLayout(performLayout: false);
        ToolStrip.PerformLayout();
        ResumeLayout(performLayout: false);
    }

    private void Grid_Load(object sender, EventArgs e)
    {
        cLabelInicialRodape = Rodape.Text;
    }

    private void lSubImprimeGrid()
    {
        frmColunasGrid frmColunas = new frmColunasGrid();
        if (frmColunas.Inicializa(grdData))
        {
            cColunasImpressao = frmColunas.Checked;
            cLandscape = frmColunas.Landscape;
            rptTitulo = cabecalho.Text;
            PrintDocument printDocument = new PrintDocument();
            printDocument.PrintPage += pdRelatorios_PrintPage;
            printDocument.BeginPrint += Begin_Print;
            PrintPreviewDialog printPreviewDialog = new PrintPreviewDialog();
            try
            {
                printPreviewDialog.Document = printDocument;
                printPreviewDialog.Document.DefaultPageSettings.Landscape = cLandscape;
                printPreviewDialog.WindowState = FormWindowState.Maximized;
                printPreviewDialog.PrintPreviewControl.Zoom = 1.0;
                printPreviewDialog.Text = cabecalho.Text;
                printPreviewDialog.Refresh();
                printPreviewDialog.ShowDialog();
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                MessageBox.Show(ex.ToString());
                ProjectData.ClearProjectError();
            }
        }
    }

    private void Begin_Print(object sender, PrintEventArgs e)
    {
        PaginaAtual = 1;
        LinhaTabela = 0;
    }

    private void pdRelatorios_PrintPage(object sender, PrintPageEventArgs e)
    {
        float linhasPorPagina = 0f;
        float topoLinha = 0f;
        int linhasImpressas = 0;
        float left = e.MarginBounds.Left;
        float topoDetalhe = checked(e.MarginBounds.Top + 100);
        float right = e.MarginBounds.Right;
        float bottom = e.MarginBounds.Bottom;
        Pen pen = new Pen(Color.Black, 1f);
        Font fonteCabecalho = new Font("Arial", 9f, FontStyle.Bold);
        Font fonteTitulo = new Font("Arial", 12f, FontStyle.Bold);
        Font fonteRodape = new Font("Arial", 8f);
        Font fonteLinha = new Font("Arial", 9f);
        linhasImpressas = 0;
        e.Graphics.DrawLine(pen, left, 160f, right, 160f);
        e.Graphics.DrawString(rptTitulo, fonteTitulo, Brushes.Black, (float)((double)(right - left) / 2.0 + (double)Strings.Len(rptTitulo) / 2.0), 120f, new StringFormat());
        int posicaoCabecalho = 0;
        int ultimaColunaCabecalho = checked(grdData.Columns.Count - 1);
        for (int i = 0; i <= ultimaColunaCabecalho; i = checked(i + 1))
        {
            if (grdData.Columns[i].Visible && Strings.InStr(cColunasImpressao, grdData.Columns[i].HeaderText + ";") > 0)
            {
                e.Graphics.DrawString(grdData.Columns[i].HeaderText, fonteCabecalho, Brushes.Black, left + posicaoCabecalho, 170f, new StringFormat());
                posicaoCabecalho = checked(posicaoCabecalho + grdData.Columns[i].Width);
            }
        }

        e.Graphics.DrawLine(pen, left, 190f, right, 190f);
        linhasPorPagina = (float)((double)e.MarginBounds.Height / (double)fonteLinha.GetHeight(e.Graphics) - 9.0);
        while (linhasImpressas < linhasPorPagina && LinhaTabela < grdData.Rows.Count && !grdData.Rows[LinhaTabela].IsNewRow)
        {
            int posicaoColuna = 0;
            topoLinha = (float)((double)topoDetalhe + (double)linhasImpressas * (double)fonteLinha.GetHeight(e.Graphics));
            int ultimaColuna = checked(grdData.Columns.Count - 1);
            for (int j = 0; j <= ultimaColuna; j = checked(j + 1))
            {
                string s;
                if (grdData.Columns[j].Visible && Strings.InStr(cColunasImpressao, grdData.Columns[j].HeaderText + ";") > 0)
                {
                    if (Information.IsDate(grdData[j, LinhaTabela].Value))
                    {
                        s = Strings.Format(Conversions.ToDate(grdData[j, LinhaTabela].Value.ToString()), "dd/MM/yyyy");
                    }
                    else
                    {
                        s = Convert.ToString(grdData[j, LinhaTabela].Value);
                    }

                    e.Graphics.DrawString(s, fonteLinha, Brushes.Black, left + posicaoColuna, topoLinha, new StringFormat());
                    posicaoColuna = checked(posicaoColuna + grdData.Columns[j].Width);
                }
            }

            linhasImpressas = checked(linhasImpressas + 1);
            LinhaTabela += 1;
        }

        e.Graphics.DrawLine(pen, left, bottom, right, bottom);
        e.Graphics.DrawString(DateTime.Now.ToString(), fonteRodape, Brushes.Black, left, bottom, new StringFormat());
        e.Graphics.DrawString("Página: " + Conversions.ToString(PaginaAtual), fonteRodape, Brushes.Black, right - 50f, bottom, new StringFormat());
        PaginaAtual = checked(PaginaAtual + 1);
        if (linhasImpressas > linhasPorPagina)
        {
            e.HasMorePages = true;
        }
        else
        {
            e.HasMorePages = false;
        }
    }

    public void pAtualizaAcaoRodape()
    {
        if (cTpAcaoRodape != TipoAcaoRodape.None)
        {
            pMostraRodape = grdData.RowCount > 0;
            if (grdData.RowCount == 0)
            {
                return;
            }
        }

        switch (cTpAcaoRodape)
        {
            case TipoAcaoRodape.Count:
                Rodape.Text = cLabelInicialRodape + " " + Conversions.ToString(grdData.RowCount);
                break;
            case TipoAcaoRodape.Sum:
            case TipoAcaoRodape.Avg:
            {
                double resultado = 0.0;
                int ultimaLinha = checked(grdData.RowCount - 1);
                for (int i = 0; i <= ultimaLinha; i = checked(i + 1))
                {
                    resultado += Conversions.ToDouble(grdData[cColunaAcaoRodape, i].Value);
                }

                if (cTpAcaoRodape == TipoAcaoRodape.Avg)
                {
                    resultado /= grdData.RowCount;
                }

                if (Operators.CompareString(cFormatAcaoRodape, "", TextCompare: false) != 0)
                {
                    Rodape.Text = cLabelInicialRodape + " " + string.Format(cFormatAcaoRodape, resultado);
                }
                else
                {
                    Rodape.Text = cLabelInicialRodape + " " + Conversions.ToString(resultado);
                }

                break;
            }
        }
    }

    private void obImprimir_Click(object sender, EventArgs e)
    {
        lSubImprimeGrid();
        if (this.pToolPrint_Click != null)
        {
            this.pToolPrint_Click(sender, new IpGridViewToolStripBotoesInternosEventArgs(0, obInativo.Checked));
        }
    }

    private void obIncluir_Click(object sender, EventArgs e)
    {
        if (this.pToolNovo_Click != null)
        {
            this.pToolNovo_Click(sender, new IpGridViewToolStripBotoesInternosEventArgs(0, obInativo.Checked));
        }
    }

    private void obExcluir_Click(object sender, EventArgs e)
    {
        if (grdData.SelectedRows.Count > 0 && Operators.CompareString(grdData.ColChave, "", TextCompare: false) != 0)
        {
            if (this.pToolExcluir_Click != null)
            {
                this.pToolExcluir_Click(sender, new IpGridViewToolStripBotoesInternosEventArgs(Conversions.ToInteger(grdData.SelectedColumn(grdData.ColChave)), obInativo.Checked));
            }
        }
        else if (this.pToolExcluir_Click != null)
        {
            this.pToolExcluir_Click(sender, new IpGridViewToolStripBotoesInternosEventArgs(0, obInativo.Checked));
        }
    }

    private void tlRefresh_Click(object sender, EventArgs e)
    {
        if (this.pToolRefresh_Click != null)
        {
            this.pToolRefresh_Click(sender, new IpGridViewToolStripBotoesInternosEventArgs(0, obInativo.Checked));
        }
    }

    private void grdData_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
        int chave = 0;
        if (grdData.SelectedRows.Count > 0 && Operators.CompareString(grdData.ColChave, "", TextCompare: false) != 0)
        {
            chave = Conversions.ToInteger(grdData.SelectedColumn(grdData.ColChave));
        }

        if (this.pGrid_CellEnter != null)
        {
            this.pGrid_CellEnter(sender, new IpGridViewCellEventArgs(e.ColumnIndex, e.RowIndex, chave));
        }
    }

    private void ToolStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
    {
        int chave = 0;
        if (grdData.SelectedRows.Count > 0 && Operators.CompareString(grdData.ColChave, "", TextCompare: false) != 0)
        {
            chave = Conversions.ToInteger(grdData.SelectedColumn(grdData.ColChave));
        }

        if (this.pToolButton_Click != null)
        {
            this.pToolButton_Click(sender, new IpGridViewToolStripClickedEventArgs(e.ClickedItem, chave));
        }
    }

    private void obInativo_Click(object sender, EventArgs e)
    {
        int chave = 0;
        if (grdData.SelectedRows.Count > 0 && Operators.CompareString(grdData.ColChave, "", TextCompare: false) != 0)
        {
            chave = Conversions.ToInteger(grdData.SelectedColumn(grdData.ColChave));
        }

        if (this.pToolInativo_Click != null)
        {
            this.pToolInativo_Click(sender, new IpGridViewToolStripBotoesInternosEventArgs(chave, obInativo.CheckState != CheckState.Unchecked));
        }
    }

    private void obAlterar_Click(object sender, EventArgs e)
    {
        int chave = 0;
        if (grdData.SelectedRows.Count > 0 && Operators.CompareString(grdData.ColChave, "", TextCompare: false) != 0)
        {
            chave = Conversions.ToInteger(grdData.SelectedColumn(grdData.ColChave));
        }

        if (this.pToolAlterar_Click != null)
        {
            this.pToolAlterar_Click(sender, new IpGridViewToolStripBotoesInternosEventArgs(chave, obInativo.Checked));
        }
    }

    private void grdData_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {
        int chave = 0;
        if (grdData.SelectedRows.Count > 0 && Operators.CompareString(grdData.ColChave, "", TextCompare: false) != 0)
        {
            chave = Conversions.ToInteger(grdData.SelectedColumn(grdData.ColChave));
        }

        if (this.pGrid_CellClick != null)
        {
            this.pGrid_CellClick(sender, new IpGridViewCellEventArgs(e.ColumnIndex, e.RowIndex, chave));
        }
    }

    private void grdData_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
        int chave = 0;
        if (grdData.SelectedRows.Count > 0 && Operators.CompareString(grdData.ColChave, "", TextCompare: false) != 0)
        {
            chave = Conversions.ToInteger(grdData.SelectedColumn(grdData.ColChave));
        }

        if (this.pGrid_CellDblClick != null)
        {
            this.pGrid_CellDblClick(sender, new IpGridViewCellEventArgs(e.ColumnIndex, e.RowIndex, chave));
        }
    }
}
