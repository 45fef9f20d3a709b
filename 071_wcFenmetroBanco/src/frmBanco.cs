/*
 * Shows the bank records in a grid and saves edits back through a web service. The constructor
 * stores the system object, then lCarrega fetches the bank table and the "TipoBanco" indicator
 * list and binds them to the grid and to the type lookup. The navigator's "Gravar" button and the
 * toolbar save both send the whole grid table to UpdateBanco and then call lCarrega again, so the
 * grid gets a freshly fetched table after each save.
 */
using ValreNia.Sistema;
using System;
using System.Drawing;
using System.Windows.Forms;
using wcFenmetroBanco.Banco;
using wcFenmetroBanco.TabelasDiversas;

public partial class frmBanco : Inherited_Form
{
    public frmBanco()
    {
        this.InitializeComponent();
    }

    public frmBanco(Sistema pSis, Parametros pParametros)
    {
        this.InitializeComponent();
        // This must be set before lCarrega runs, because both web services are created from cSis.
        this.cSis = pSis;

        lCarrega();

        gridContainer.Cabecalho.Text = "Consulta de Bancos";
        gridContainer.Cabecalho.BackColor = System.Drawing.SystemColors.HotTrack;
        gridContainer.Cabecalho.ForeColor = System.Drawing.Color.White;
        gridContainer.Cabecalho.Font = new System.Drawing.Font(this.Font, this.Font.Style | System.Drawing.FontStyle.Bold);
    }

    private void lCarrega()
    {
        Banco service1 = (Banco)cSis.CriarWebService(typeof(Banco));
        dsBanco.BancoDataTable tBanco = service1.GetBanco(cSis.SessaoInfoGerar());
        gridContainer.DataSource = tBanco;

        TabelasDiversas service2 = (TabelasDiversas)cSis.CriarWebService(typeof(TabelasDiversas));
        dsTabelasDiversas.IpIndicadorDataTable tTipo = service2.GetIndicador(cSis.SessaoInfoGerar(), "TipoBanco");
        cboTipoBanco.DataSource = tTipo;
    }

    private void gridControlBanco_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
    {
        // Only the custom button tagged "Gravar" saves; standard navigator buttons such as Append
        // or Edit are left to the grid.
        if ((e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Custom) && (e.Button.Tag.ToString() == "Gravar"))
        {
            Banco serviceBanco = (Banco)cSis.CriarWebService(typeof(Banco));                          

            // The cast relies on DataSource still holding the BancoDataTable bound by lCarrega.
            serviceBanco.UpdateBanco(cSis.SessaoInfoGerar(), (dsBanco.BancoDataTable)gridContainer.DataSource);
            lCarrega();
        }
    }

    private void gridViewBanco_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        // The code column is read-only in the designer; a new row unlocks it so its code can be
        // typed.
        colIdBanco.OptionsColumn.AllowEdit = true;
    }

    private void gridContainer_ToolbarConsultaItemFecharClick(object sender, System.EventArgs e)
    {
        this.Close();
    }

    private void gridContainer_ToolbarEdicaoSalvarClick(object sender, System.EventArgs e)
    {
        Banco serviceBanco = (Banco)cSis.CriarWebService(typeof(Banco));              		
        serviceBanco.UpdateBanco(cSis.SessaoInfoGerar(), (dsBanco.BancoDataTable)gridContainer.DataSource);
        lCarrega();
    }
}
