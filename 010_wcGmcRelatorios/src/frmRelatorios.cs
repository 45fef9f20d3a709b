/*
 * Lists reports in a grid grouped and sorted by Classe, and shows a filter control for the focused
 * report in the right-hand panel. The constructor loads the list from a web service, and each
 * focus change builds that report's control from its Nome field.
 */
using ValreNia.Sistema;
using RENSATO.Infra.Reflection;
using System;
using System.Windows.Forms;
using wcGmcRelatorios.Relatorios;

public partial class frmRelatorios : Inherited_Form
{
    public frmRelatorios(Sistema pSis, Parametros pParametros)
    {
        InitializeComponent();
        cSis = pSis;
        var nRelatorio = (Relatorio)cSis.CriarWebService(typeof(Relatorio));
        // Int16.Parse throws if the user id is above 32767.
        gridRelatorio.DataSource = nRelatorio.GetRelatorios(cSis.SessaoInfoGerar(), Int16.Parse(cSis.Usuario.IdUsuario.ToString()));
        // The flag is set only after the grid is bound, so focus changes raised while it is filled
        // in here are ignored.
        cCarregaFiltro = true;
    }
    bool cCarregaFiltro = false;    
    private void gridViewRelatorio_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        try
        {
            if (!cCarregaFiltro) return;            

            // Clears the previous report's control before any early return, so the panel is left
            // empty when the new row yields no control.
            splitGeral.Panel2.Controls.Clear();

            Control controleFiltro = null;

            splitGeral.Panel2.Controls.Clear();

            if (gridViewRelatorio.GetDataRow(e.FocusedRowHandle) == null) return;

            if (gridViewRelatorio.GetDataRow(e.FocusedRowHandle)["Nome"].ToString().StartsWith("wc"))
            {
                controleFiltro = (Control)cSis.CriarAssembly(gridViewRelatorio.GetDataRow(e.FocusedRowHandle)["Nome"].ToString(), null, true);
            }
            else if (gridViewRelatorio.GetDataRow(e.FocusedRowHandle)["Nome"].ToString().StartsWith("IP."))
            {
                // Nome is split on '|' into two parts; a name without '|' makes partesNome[1]
                // throw.
                var partesNome = gridViewRelatorio.GetDataRow(e.FocusedRowHandle)["Nome"].ToString().Split('|');                
                controleFiltro = (Control)ControleReflection.Instancia.Criar(cSis, null, partesNome[0], partesNome[1]);                              
            }

            // Names starting with neither "wc" nor "IP." leave controleFiltro null.
            if (controleFiltro != null)
            {                               
                splitGeral.Panel2.Controls.Add(controleFiltro);                
                controleFiltro.Dock = System.Windows.Forms.DockStyle.Fill;               
            }            
        }
        catch (System.Exception ex)
        {
            throw ex;
        }        
    }

    private void gridContainerRelatorio_ToolbarConsultaItemFecharClick(object sender, EventArgs e)
    {
        this.Close();
    }

}
