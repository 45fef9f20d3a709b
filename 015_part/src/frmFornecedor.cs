/*
 * Searches suppliers through a web service and returns the chosen grid row to the caller. The
 * constructor loads the identification lookup and, if the caller's parameters carry "Nome", fills
 * the name box and searches status "A" at once. The button, Enter in the name box and the
 * show-deleted toggle all run Consulta. Double-click, Enter in the grid or the toolbar's select
 * item store the focused row under "Fornecedor" in pParametrosRetorno and close with OK.
 */
using System;
using System.Windows.Forms;

using CalleTia;
using ValreNia.Sistema;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Repository; 
using DevExpress.XtraEditors;
using wcObrelinFornecedor.Fornecedor;

public partial class frmFornecedor : Inherited_Form {
	public Parametros pParametrosRetorno { get { return cParRet; } }
	private Parametros cParRet = new Parametros();

	public frmFornecedor(Sistema pSistema, Parametros pParametros) {
		InitializeComponent();
		this.cSis = pSistema;
		CarregaIdentificacao();

		if ((!(pParametros == null)) && pParametros.pContainsItemDados("Nome")) {
			this.txtNome.Text = pParametros.pGetItemDados("Nome").Valor.ToString().Trim();

			Consulta("A");
		}
	}

	private void CarregaIdentificacao() {
		wcObrelinFornecedor.Fornecedor.dsIpIndicador.IpIndicadorDataTable pIpIndicador;
		wcObrelinFornecedor.Fornecedor.Fornecedor ws = (wcObrelinFornecedor.Fornecedor.Fornecedor)cSis.CriarWebService(typeof(wcObrelinFornecedor.Fornecedor.Fornecedor));

		pIpIndicador = ws.IdentificacaoFornecedor(cSis.SessaoInfoGerar(), true);

		this.lueIdentificacao.Properties.DataSource = pIpIndicador;
		// Preselects the first row's Dominio, so an empty result from the service throws here.
		this.lueIdentificacao.EditValue = pIpIndicador.Rows[0]["Dominio"];
	}

	private void Consulta(string pStatus) {
		try {
			dsFornecedor.v_FornecedorDataTable pv_Fornecedor;
			wcObrelinFornecedor.Fornecedor.Fornecedor ws = (wcObrelinFornecedor.Fornecedor.Fornecedor)cSis.CriarWebService(typeof(wcObrelinFornecedor.Fornecedor.Fornecedor));

			// A Dominio of "&" is sent as an empty string, and the name goes through
			// PesquisaFonetica before it is sent.
			pv_Fornecedor = ws.PesquisaFornecedor(cSis.SessaoInfoGerar(), this.rdgTipoPesquisa.EditValue.ToString(), this.lueIdentificacao.EditValue.Equals("&") ? "" : this.lueIdentificacao.EditValue.ToString(), cSis.PesquisaFonetica(this.txtNome.Text), pStatus);

			this.gcFornecedor.DataSource = pv_Fornecedor;
		} catch (Exception e_) {
			// Any failure is rethrown with this message, keeping the original as the inner
			// exception.
			throw new Exception("Erro ao consultar fornecedor. Contate a equipe de suporte.", e_);
		}
	}

	private void RetornarSelecionado() {
		// Only a real data row is stored. Otherwise the form still closes with OK, and
		// "Fornecedor" is absent or holds an earlier pick.
		if (this.gvFornecedor.FocusedRowHandle > -1 && this.gvFornecedor.IsDataRow(this.gvFornecedor.FocusedRowHandle)) {
			// The entry is removed before it is added, so a new pick replaces the old one.
			if (cParRet.pContainsItemDados("Fornecedor")) {
				cParRet.pRemoveItemDados("Fornecedor");
			}
			cParRet.pAddItemDados("Fornecedor", this.gvFornecedor.GetDataRow(this.gvFornecedor.FocusedRowHandle));
		}

		this.DialogResult = DialogResult.OK;
		this.Close();
	}

	private void ConsultaKeyCode(Keys pKey) {
		if (pKey.Equals(Keys.Return)) {
			Consulta("A");
		}
	}

	private void btnConsultar_Click(object sender, EventArgs e) {
		Consulta("A");
	}

	private void gcPrincipal_ToolbarConsultaItemFecharClick(object sender, System.EventArgs e) {
		this.Close();
	}

	private void gcPrincipal_ToolbarConsultaItemMostrarExcluidosClick(object sender, ToolbarConsultaMostrarExcluidos e) {
		// The toggle shows either status "I" or status "A", never both together.
		if (e.MostrarExcluidos) {
			Consulta("I");
		} else {
			Consulta("A");
		}
	}

	private void btnConsultar_KeyDown(object sender, KeyEventArgs e) {
		ConsultaKeyCode(e.KeyCode);
		e.Handled = true;
	}

	private void txtNome_KeyDown(object sender, KeyEventArgs e) {
		ConsultaKeyCode(e.KeyCode);
		// Only Enter is marked handled, so other keys still reach the text box.
		e.Handled = e.KeyCode == Keys.Return;
	}

	private void gcFornecedor_DoubleClick(object sender, EventArgs e) {
		RetornarSelecionado();
	}

	private void gcFornecedor_EditorKeyDown(object sender, KeyEventArgs e) {
		if (e.KeyCode == Keys.Return) {
			RetornarSelecionado();
		}
	}

	private void gcPrincipal_ToolbarConsultaItemSelecionarClick(object sender, ToolBarConsultaSelectedRow e) {
		RetornarSelecionado();
	}
}
