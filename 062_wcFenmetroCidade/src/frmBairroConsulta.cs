/*
 * Lists neighbourhoods returned by a web service in a grid and lets the user pick one or open the
 * detail form for one. The constructor reads optional parameters, fills the filter box, loads the
 * list, then sets the header and checks permissions. Each load sends the filter text to the
 * service's Consulta call and binds the "Bairro" table to the grid. The Consultar button reloads
 * the list, and so does a detail dialog that closes with OK. Selecting a row, by toolbar or Enter,
 * stores its "Bairro" value in cParRet and closes the form, so callers read pParametrosRetorno
 * after the form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValreNia.Sistema;
using CalleTia;

public partial class frmBairroConsulta : Inherited_Form
{
    public ValreNia.Sistema.Parametros pParametrosRetorno
    {
        get
        {
            return cParRet;
        }
    }
    /// <summary>
    /// Starts empty and gains its "Bairro" entry only when a row is selected, so a form closed any
    /// other way returns no "Bairro" item.
    /// </summary>
    private Parametros cParRet = new Parametros();
   
    public frmBairroConsulta(Sistema pSis, Parametros pParametros)
    {
        InitializeComponent();
        cSis = pSis;
        gridContainerConsulta.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        gridContainerConsulta.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        gridContainerConsulta.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        gridContainerConsulta.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Never;

        if (pParametros != null)
        {
            if (pParametros["Parametros"].ContainsKey("Retorna"))
            {
                 gridContainerConsulta.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
            // The filter must be set before lCarregaLista runs below, so the first load is already
            // filtered.
            if (pParametros["Parametros"].ContainsKey("FiltroBairro"))
                 txtBairro.Text = pParametros.pGetItem("Parametros", "FiltroBairro").Valor.ToString();
        }

        lCarregaLista();
        
        this.gridContainerConsulta.Cabecalho.Text = "Consulta de Bairros";
        // Permissions are not checked when the upper-cased system name equals "CYMERIA".
        if (cSis.Sistema.Sistema.ToUpper() != "CYMERIA")
            this.gridContainerConsulta.ChecarPermissoes(cSis, "wcFenmetroCidade.frmBairroConsulta");
    }


    private void lCarregaLista()
    {
        // A non-empty filter gets a trailing "%", so "Cen" is sent as "Cen%"; an empty box sends
        // "".
        string xBairro = txtBairro.Text.Length > 0 ? txtBairro.Text + "%" : "";
        wcFenmetroCidade.Bairro.Bairro wsBairro = (wcFenmetroCidade.Bairro.Bairro)cSis.CriarWebService(typeof(wcFenmetroCidade.Bairro.Bairro));
        wcFenmetroCidade.Bairro.DTO xDTO = wsBairro.Consulta(cSis.SessaoInfoGerar(), xBairro);
        // A service-side error is raised as an exception carrying the service's message, and the
        // grid keeps its previous data.
        if (xDTO.DeuErro) throw new Exception(xDTO.Mensagem);
        
        this.gridConsultaBairro.DataSource = xDTO.DataSet.Tables["Bairro"];

        if (this.gridViewConsultaBairro.RowCount > 0)
        {
            this.gridViewConsultaBairro.Focus();
        }

    }

    private void lSelecionarBairro()
    {
        // Does nothing unless the focused row handle is zero or greater.
        if (this.gridViewConsultaBairro.FocusedRowHandle > -1)
        {
            

            cParRet.pAddItemDados("Bairro", this.gridViewConsultaBairro.GetFocusedRowCellValue("Bairro").ToString());          
            this.Close();
        }

    }

    private void cmdConsultar_Click(object sender, EventArgs e)
    {
        lCarregaLista();
    }

    private void lChamaDetalhe(string pChave)
    {
        ValreNia.Sistema.Parametros xParametros = new ValreNia.Sistema.Parametros();
        // An empty key adds no "Bairro" item.
        if (pChave.Length > 0) xParametros.pAddItemDados("Bairro", pChave);
        if (cSis.ShowFormDialogCS("wcGmcCidade.frmBairroDetalhe", xParametros) == DialogResult.OK) 
            lCarregaLista();

    }

    private void gridContainerConsulta_ToolbarConsultaItemEditarClick(object sender, ToolBarConsultaSelectedRow e)
    {
        if (this.gridViewConsultaBairro.FocusedRowHandle > -1)
        {
            lChamaDetalhe(this.gridViewConsultaBairro.GetFocusedRowCellValue("Bairro").ToString());
            // On OK the list is loaded twice, once inside lChamaDetalhe and once here.
            lCarregaLista();
        }
        
    }

    private void gridContainerConsulta_ToolbarConsultaItemFecharClick(object sender, EventArgs e)
    {
        this.Close();
    }

    private void gridContainerConsulta_ToolbarConsultaItemNovoClick(object sender, EventArgs e)
    {
        lChamaDetalhe("");
        lCarregaLista();
    }

    private void gridContainerConsulta_ToolbarConsultaItemSelecionarClick(object sender, ToolBarConsultaSelectedRow e)
    {
        lSelecionarBairro();
    }

    private void gridConsultaBairro_KeyDown(object sender, KeyEventArgs e)
    {
        // Enter selects only while the Selecionar toolbar item is set to Always.
        if (e.KeyCode == Keys.Return && gridContainerConsulta.ToolbarConsultaItemSelecionarVisibility == DevExpress.XtraBars.BarItemVisibility.Always)
            lSelecionarBairro();
    }

    private void frmBairroConsulta_Shown(object sender, EventArgs e)
    {
        // Repeats the focus move from lCarregaLista once the form is on screen.
        if (this.gridViewConsultaBairro.RowCount > 0)
        {
            this.gridViewConsultaBairro.Focus();
        }
    }

}
