using System;
using System.Windows.Forms;

using ValreNia.Sistema;

using wcFenmetroLaudoProtocolo.Laudo;

namespace wcFenmetroLaudoProtocolo
{
    public partial class frmDetalheLaudoProtocolo : Inherited_Form
    {
        private int cIdLaudo;
        private bool cLoaded;
        private string cDataProtocolo;

        public frmDetalheLaudoProtocolo(Sistema pSis, Parametros pParametros)
        {
            InitializeComponent();

            // Armazenar o Sistema
            cSis = pSis;

            // Armazenar a identificação do exame
            try
            {
                cIdLaudo = Convert.ToInt32(pParametros[pParametros.pGrupoDados]["IdLaudo"].Valor);

                lCarrega();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            
        }

        private void lCarrega()
        {
            // Carregar os dados
            Laudo.Laudo myServico = (Laudo.Laudo)cSis.CriarWebService(typeof(Laudo.Laudo));
            dsLaudo.LaudoProtocoloDataTable mytTable = myServico.GetDetalheByLaudo(cSis.SessaoInfoGerar(), cIdLaudo);
            laudoProtocoloBindingSource.DataSource = mytTable;

            // Rows[0] assumes the service returned at least one row; an empty table throws here
            // and the constructor's catch reports it, leaving cDataProtocolo null so the default
            // date is skipped and the save is not sent.
            cDataProtocolo = mytTable.Rows[0]["DataProtocolo"].ToString();
        }

        private void cmdFechar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void cmdGravar_Click(object sender, EventArgs e)
        {
            if (cDataProtocolo == null)
            {
                return;
            }

            // Gravar os dados
            Laudo.Laudo myServico = (Laudo.Laudo)cSis.CriarWebService(typeof(Laudo.Laudo));
            // The pending edit is committed and the whole bound table is sent back, so edits made
            // in the bound editors are saved as they stand.
            laudoProtocoloBindingSource.EndEdit();
            myServico.UpdateLaudoProtocolo(cSis.SessaoInfoGerar(), (dsLaudo.LaudoProtocoloDataTable)laudoProtocoloBindingSource.DataSource);

            DialogResult = DialogResult.OK;
            Close();
        }

        private void frmDetalheLaudoProtocolo_Load(object sender, EventArgs e)
        {
            // New ou Alteraação
            if (!cLoaded)
            {
                // DataProtocolo.ToString() gives "" only when the loaded value is DBNull, so a
                // report that already has a date keeps it; only an empty one defaults to now.
                if (cDataProtocolo == "")
                {
                    dtDataProtocolo.DateTime = DateTime.Now;
                }

                cLoaded = true;
            }
        }
    }
}
