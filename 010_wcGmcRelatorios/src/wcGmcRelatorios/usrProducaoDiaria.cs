/*
 * Lets the user pick an optional convênio and a date, then builds a daily production report from
 * web service data and shows it in a print preview. The constructor adds the Visualizar toolbar
 * button, sets the date to today and fills the convênio combo through the Portador service.
 * Clicking the button checks the date, calls GeraRelatorioProducaoDiaria on the Agenda service,
 * and either previews the rows or reports that none were found. ComboConvenioItem lets the combo
 * display a name while the click handler reads its id.
 */
using System;
using DevExpress.XtraReports.UI;
using ValreNia.Sistema;
namespace wcGmcRelatorios
{
    public partial class usrProducaoDiaria : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set once in the constructor; used to create service proxies, build session info and get
        /// the application name shown in message boxes.
        /// </summary>
        Sistema cSis;
        public string Titulo
        {
            get
            {
                return gridContainerAll.Cabecalho.Text;
            }
        }
        public usrProducaoDiaria(Sistema pSis, Parametros pParametros)
        {
            InitializeComponent();
            // Must be assigned before lPopulaComboBoxConvenio, which calls the service through
            // cSis.
            cSis = pSis;
            lCriarButtonsGridContainer();
            // Only the text is set here; lValidaCampoData checks that this text is not empty.
            dteData.Text = System.DateTime.Now.ToShortDateString();
            lPopulaComboBoxConvenio();

        }
        /// <summary>
        /// Creates a Portador proxy and asks it for the convênio rows of the current session.
        /// </summary>
        private Portador.dsPortador.ConvenioExtDataTable lGetConvenios()
        {
            Portador.Portador lPortador = (Portador.Portador)cSis.CriarWebService(typeof(Portador.Portador));
            return lPortador.GetConvenioJoinPortador(cSis.SessaoInfoGerar());
        }
        private void lCriarButtonsGridContainer()
        {
            DevExpress.XtraBars.BarButtonItem btnVisualizar = new DevExpress.XtraBars.BarButtonItem();
            btnVisualizar.Name = "barButtonVisualizar";
            btnVisualizar.Caption = "Visualizar";
            btnVisualizar.ImageIndex = 9;
            btnVisualizar.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
            btnVisualizar.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            btnVisualizar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(barButtonVisualizar_ItemClick);
            // The button is attached to the query toolbar, whose built-in items are all set to
            // Never visible in the designer.
            gridContainerAll.ToolbarConsulta.AddItem(btnVisualizar);

        }

        private void barButtonVisualizar_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            if (lValidaCampoData())
            {
                System.Data.DataTable dt = new System.Data.DataTable();
                Agenda.Agenda wAgenda = (Agenda.Agenda)cSis.CriarWebService(typeof(Agenda.Agenda));
                // A null id goes to the service when nothing is selected or the selected item
                // prints as "", which covers both the blank first entry and any convênio whose
                // name is empty.
                if (cbeConvenio.SelectedItem != null)
                {
                    if (cbeConvenio.SelectedItem.ToString().Equals(""))
                    {
                        dt = wAgenda.GeraRelatorioProducaoDiaria(cSis.SessaoInfoGerar(), null, dteData.DateTime);
                    }
                    else
                    {
                        dt = wAgenda.GeraRelatorioProducaoDiaria(cSis.SessaoInfoGerar(), ((ComboConvenioItem)cbeConvenio.SelectedItem).IdConvenio, dteData.DateTime);
                    }
                }
                else
                {
                    dt = wAgenda.GeraRelatorioProducaoDiaria(cSis.SessaoInfoGerar(), null, dteData.DateTime);
                }
                // With zero rows, no report opens and a warning is shown instead.
                if (dt.Rows.Count > 0)
                {

                    rptProducaoDiaria lReport = new rptProducaoDiaria(cSis);
                    // Rows are copied into the report's typed table; DataMember names that table.
                    lReport.dsAgenda1.RelatorioProducaoDiaria.Load(new System.Data.DataTableReader(dt), System.Data.LoadOption.OverwriteChanges);
                    lReport.DataSource = dt;
                    lReport.DataMember = "RelatorioProducaoDiaria";
                    lReport.ShowPreviewDialog();

                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Não existem registros com os filtros especificados", cSis.Sistema.SistemaNomeAmigavel, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                }
            }
            Cursor = System.Windows.Forms.Cursors.Default;
        }
        private void lPopulaComboBoxConvenio()
        {
            wcGmcRelatorios.Portador.dsPortador.ConvenioExtDataTable dt = lGetConvenios();

            // A plain empty string, not a ComboConvenioItem, so the click handler compares its
            // text instead of casting it.
            cbeConvenio.Properties.Items.Add("");

            foreach (System.Data.DataRow dr in dt)
            {
                cbeConvenio.Properties.Items.Add(new ComboConvenioItem(dr));
            }
        }
        /// <summary>
        /// Checks only that the date text is not empty; it does not parse the date.
        /// </summary>
        public bool lValidaCampoData()
        {
            if (dteData.Text.Equals(""))
            {
                System.Windows.Forms.MessageBox.Show("A data deve ser preenchida", cSis.Sistema.SistemaNomeAmigavel, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                return false;
            }
            return true;
        }
    }
    public class ComboConvenioItem
    {
        private int cIdConvenio;
        private string cNomeConvenio;

        public string NomeConvenio
        {
            get
            {
                return cNomeConvenio;
            }
        }
        public int IdConvenio
        {
            get
            {
                return cIdConvenio;
            }
        }
        public ComboConvenioItem(System.Data.DataRow lDR)
        {
            // The row must have IdConvenio and FantasiaApelido columns, as the ConvenioExt rows
            // from lGetConvenios supply.
            cIdConvenio = Convert.ToInt32(lDR["IdConvenio"]);
            cNomeConvenio = lDR["FantasiaApelido"].ToString();
        }
        public override string ToString()
        {
            return cNomeConvenio;
        }
    }
}
