/*
 * Lets the user pick a convênio, then one of its plans, and shows exam price rows fetched from the
 * authorization web service for that pair. Choosing a convênio empties the grid, clears the plan
 * and reloads and enables the plan list. The Consultar button needs a plan before it loads the
 * grid. Two toolbar buttons added in the constructor open another form with the focused row's
 * IdGrupoPreco or IdTabela, and an OK result reruns the convênio handler.
 */
using System;
using System.Data;

using System.Windows.Forms;
using ValreNia.Sistema;

namespace wcGmcAutorizacao
{
    public partial class frmConPrecoCH : Inherited_Form
    {
		public frmConPrecoCH(Sistema pSis, Parametros pParametros)
        {
            InitializeComponent();
			// cSis must be assigned before lCarregaConvenios, which uses it to create the web
			// service client and the session info.
			cSis = pSis;
			// The plan box stays disabled until a convênio is chosen and lCarregaPlanos enables
			// it.
			cboPlano.Enabled = false;
            lCarregaConvenios();
			//BarButton Grupo Preço
			DevExpress.XtraBars.BarButtonItem barButtonGrupoPreco = new DevExpress.XtraBars.BarButtonItem(gridContainer1.BarManager, "Grupo Preço");
			barButtonGrupoPreco.Name = "barButtonGrupoPreco";
			barButtonGrupoPreco.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonGrupoPreco_ItemClick);
			barButtonGrupoPreco.Glyph = imageCollection.Images[0];
			barButtonGrupoPreco.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			DevExpress.XtraBars.BarItemLink barLinkGrupoPreco = gridContainer1.ToolbarConsulta.AddItem(barButtonGrupoPreco);
			// BeginGroup puts a separator before the Grupo Preço button, so both added buttons sit
			// apart from the container's own items.
			barLinkGrupoPreco.BeginGroup = true;
			//BarButton Tabela
			DevExpress.XtraBars.BarButtonItem barButtonTabela = new DevExpress.XtraBars.BarButtonItem(gridContainer1.BarManager, "Tabela");
			barButtonTabela.Name = "barButtonTabela";
			barButtonTabela.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BarButtonTabela_ItemClick);
			barButtonTabela.Glyph = imageCollection.Images[1];
			barButtonTabela.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			gridContainer1.ToolbarConsulta.AddItem(barButtonTabela);
		}

		private void BarButtonTabela_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			lChamaTelasSecundarias("wcGmcTabelaPreco.frmTabelaPrecoDetalhe", "IdTabela");
		}

		private void BarButtonGrupoPreco_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			lChamaTelasSecundarias("wcGmcGrupoPreco.frmGrupoCusto", "IdGrupoPreco");
		}

		/// <summary>
		/// pChave is both the column read from the focused row and the key of the parameter passed
		/// to the form named by pForm. For example, the Tabela button sends the row's IdTabela
		/// value under the key "IdTabela".
		/// </summary>
		private void lChamaTelasSecundarias(string pForm, string pChave)
		{
			DataRow lLinha = gridViewDetalhe.GetFocusedDataRow();
			// Both checks are needed: a view can report a selection while the focused row has no
			// DataRow behind it.
			if (gridViewDetalhe.SelectedRowsCount == 0 || lLinha == null)
			{
				pMensagem("Selecione uma linha para prosseguir.", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
				return;
			}
			Parametros lParametros = new Parametros();
			lParametros.pAddItemDados(pChave, lLinha[pChave]);
			if (cSis.ShowFormDialogCS(pForm, lParametros) == DialogResult.OK)
			{
				// Passing this instead of cboConvenio keeps the chosen plan. The grid is still
				// emptied and the plans reloaded, so the user has to press Consultar again.
				this.cboConvenio_EditValueChanged(this, new EventArgs());
			}
		}

		private void lCarregaConvenios()
		{
		    cboConvenio.Properties.DataSource = ((wcGmcAutorizacao.wsConvenio.Convenio)cSis.CriarWebService(typeof(wcGmcAutorizacao.wsConvenio.Convenio))).GetConveniosAtivos(cSis.SessaoInfoGerar());
		}

		private void lCarregaPlanos(int pIdConvenio)
        {
			cboPlano.Enabled = true;
			cboPlano.Properties.DataSource = ((wcGmcAutorizacao.wsConvenio.Convenio)cSis.CriarWebService(typeof(wcGmcAutorizacao.wsConvenio.Convenio))).GetPlanos(cSis.SessaoInfoGerar(), pIdConvenio);
        }

        private void lCarregaGrid(int pIdConvenio, int pIdPlano)
        {
			// ProcedurePrecoExame takes the plan before the convênio, the reverse of this method's
			// own parameter order.
			wcGmcAutorizacao.wsAutorizacao.dsAutorizacao.CalcularPrecoExameDataTable lCalcularPrecoExame = ((wcGmcAutorizacao.wsAutorizacao.Autorizacao)cSis.CriarWebService(typeof(wcGmcAutorizacao.wsAutorizacao.Autorizacao))).ProcedurePrecoExame(cSis.SessaoInfoGerar(), pIdPlano, pIdConvenio);
            // The returned table is bound directly, replacing the designer's binding source as the
            // grid's data source.
            gridControlConsulta.DataSource = lCalcularPrecoExame;
        }

        private void gridContainer1_ToolbarConsultaItemFecharClick(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdConsultar_Click(object sender, EventArgs e)
        {
            if (cboPlano.EditValue == null)
            {
                pMensagem("Plano do convênio deve ser informado.", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
                return;
            }
            lCarregaGrid(Convert.ToInt32(cboConvenio.EditValue), Convert.ToInt32(cboPlano.EditValue));
        }

        private void cboConvenio_EditValueChanged(object sender, EventArgs e)
        {
            gridControlConsulta.DataSource = null;
            // Only a change made in the combo itself resets the plan.
            if (sender == cboConvenio)
            {
                cboPlano.EditValue = null;
            }
            if (cboConvenio.EditValue != null)
            {
                lCarregaPlanos(Convert.ToInt32(cboConvenio.EditValue));
            }
        }
	}
}
