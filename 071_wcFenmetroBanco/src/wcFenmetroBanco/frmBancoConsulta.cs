/*
 * Lists banks from a web service in a grid and handles its toolbar actions. Loading asks the
 * service for all banks and binds the "Banco" table to the grid container; a failed reply is
 * raised as an exception. New and edit open the detail form as a dialog and reload the list when
 * it returns OK. Delete and restore change the focused bank's status through the service, then
 * reload the list.
 */
using System;
using System.Data;
using System.Windows.Forms;

using ValreNia.Sistema;

namespace wcFenmetroBanco
{
	/// <summary>
	///		Form: Manutenção de:	<b> Banco </b> <br/>
	/// </summary>
	public partial class frmBancoConsulta : wcFenmetroBanco.Inherited_Form
	{
		#region Constructores
		public frmBancoConsulta(ValreNia.Sistema.Sistema pSis, Parametros pParametros)
		{
			InitializeComponent();

			// cSis must be set before carregaLista, which uses it to create the web service and
			// the session info.
			cSis = pSis;

			gridContainerConsultar.Cabecalho.Text = "Consultar Bancos";

			carregaLista();

			gridContainerConsultar.ChecarPermissoes(cSis, "wcFenmetroBanco.frmBancoConsulta");
		}
		#endregion


		#region Carrega a consulta principal
		private void carregaLista()
		{
			wcFenmetroBanco.Banco.DTO dtoRetorno;

            dtoRetorno = ((wcFenmetroBanco.Banco.Banco)cSis.CriarWebService(typeof(wcFenmetroBanco.Banco.Banco))).ConsultaTodos(cSis.SessaoInfoGerar());


			if (dtoRetorno.DeuErro)
			{
				throw new Exception(dtoRetorno.Mensagem);
			}
			else
			{
				gridContainerConsultar.DataSource = dtoRetorno.DataSet.Tables["Banco"];
			}

		}
		#endregion


		#region Chamada da tela detalhe para insert, e edit
		private void lChamaDetalhe(string pChave)
		{
			Parametros pParametros;

			pParametros = new Parametros();

			// A non-empty key edits that bank; an empty key means a new bank, so the current table
			// is passed along as well.
			if (pChave.Length > 0)
			{
				pParametros.pAddItemDados("BANCO", pChave);
			}
			else
			{
				pParametros.pAddItemDados("BANCO", "");
				pParametros.pAddItemDados("BancosDataTable", gridContainerConsultar.DataSource);
			}

			// The list reloads only on OK, so cancelling the dialog keeps the grid as it was.
			if (cSis.ShowFormDialogCS("wcFenmetroBanco.frmBancoDetalhe", pParametros) == DialogResult.OK)
			{
				carregaLista();
			}


		}
		#endregion


		public void Altera()
		{

			// Only a non-negative handle is treated as a real row, so the IdBanco lookup runs only
			// when a row has focus.
			if (gridViewConsultar.FocusedRowHandle > -1)
			{
				lChamaDetalhe(gridViewConsultar.GetRowCellValue(gridViewConsultar.FocusedRowHandle, "IdBanco").ToString());
			}
		}



		private void lAlteraStatus(string pStatus)
		{
			wcFenmetroBanco.Banco.DTO dtoRetorno;
			wcFenmetroBanco.Banco.Banco clErp;

			// The caller must have a focused data row, because the key is read from it.
			clErp = (wcFenmetroBanco.Banco.Banco)cSis.CriarWebService(typeof(wcFenmetroBanco.Banco.Banco));
			
				dtoRetorno = clErp.AlteraStatus(cSis.SessaoInfoGerar(), 
				pStatus, 
				gridViewConsultar.GetFocusedRowCellValue("IdBanco").ToString());

			if (dtoRetorno.DeuErro)
			{
				throw new Exception(dtoRetorno.Mensagem);
			}

		}
		

		#region Eventos
		private void gridContainerConsultar_ToolbarConsultaItemEditarClick(object sender, ToolBarConsultaSelectedRow e)
		{
			if (gridViewConsultar.FocusedRowHandle > -1)
			{
				Altera();
			}
		}


		private void gridContainerConsultar_ToolbarConsultaItemFecharClick(object sender, EventArgs e)
		{
			this.Close();
		}


		private void gridContainerConsultar_ToolbarConsultaItemNovoClick(object sender, EventArgs e)
		{

			lChamaDetalhe("");

		}


		private void gridContainerConsultar_ToolbarConsultaItemExcluirClick(object sender, ToolBarConsultaSelectedRow e)
		{
			// Both checks must pass, so no bank's status changes unless a data row is focused.
			if (gridViewConsultar.IsDataRow(gridViewConsultar.FocusedRowHandle) && gridViewConsultar.FocusedRowHandle > -1)
			{

				if (MessageBox.Show("Tem certeza que deseja excluir o banco selecionado?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					
			// "I" matches ExcluidosInativo on the Status field, so the bank is marked excluded
			// rather than removed.
			lAlteraStatus("I");
			carregaLista();
					
				}
			}

		}


		private void gridContainerConsultar_ToolbarConsultaItemRestaurarClick(object sender, ToolBarConsultaSelectedRow e)
		{
			if (gridViewConsultar.IsDataRow(gridViewConsultar.FocusedRowHandle) && gridViewConsultar.FocusedRowHandle > -1)
			{

				if (MessageBox.Show("Tem certeza que deseja restaurar o banco selecionado?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					
					// "A" matches ExcluidosAtivo and makes the bank active again.
					lAlteraStatus("A");
					carregaLista();
				}

					
			}

		}
		#endregion




	}
}
