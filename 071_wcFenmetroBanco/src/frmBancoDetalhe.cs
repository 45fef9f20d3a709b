/*
 * Edits one bank record, or inserts a new one, in a dialog. The constructor asks the bank web
 * service for detail: a non-empty code loads that row and marks it modified, while an empty code
 * adds a blank row, unlocks the code box and keeps the passed table of existing banks for
 * duplicate checks. Saving validates the fields, writes status "A" and the chosen type into the
 * row, and sends the whole data set back through the service.
 */
using System;
using System.Data;
using wcFenmetroBanco.Banco;
using ValreNia.Sistema;

public partial class frmBancoDetalhe : Inherited_Form
{
	private DataTable _bancosDataTable;

	public frmBancoDetalhe(ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pParametros)
	{
		InitializeComponent();
		cSis = pSis;

		// Código do banco selecionado (vazio na inclusão)
		string idBanco = pParametros[pParametros.pGrupoDados]["BANCO"].Valor.ToString();
		DTO Ret = ((Banco)cSis.CriarWebService(typeof(Banco))).ConsultaDetalhe(cSis.SessaoInfoGerar(), idBanco);

		if (Ret.DeuErro) { throw new Exception(Ret.Mensagem); }

		if (idBanco.Length > 0)
		{
			dsBanco.Load(Ret.DataSet.CreateDataReader(), LoadOption.OverwriteChanges, dsBanco.Tables["BANCO"]);
			// Loading with OverwriteChanges leaves the row Unchanged, so SetModified flags it as
			// edited before it is sent on save.
			dsBanco.Tables["BANCO"].Rows[0].SetModified();
		}
		else
		{
			// The key column disallows null, so the new row starts with an empty code and the
			// other columns null.
			dsBanco.Tables["BANCO"].Rows.Add(new object[] { "" });
			_bancosDataTable = pParametros.pGetItemDados("BancosDataTable").Valor as DataTable;
			// Rows.Contains and Rows.Find in lValida need this primary key.
			_bancosDataTable.PrimaryKey = new DataColumn[] { _bancosDataTable.Columns["IDBANCO"] };
			this.textBoxCodigo.ReadOnly = false;
		}

		this.comboBoxTipoBanco.DataSource = Ret.DataSet.Tables["TIPOBANCO"];
		this.comboBoxTipoBanco.DisplayMember = "TIPOBANCO";
		this.comboBoxTipoBanco.ValueMember = "TIPO";
		if (Ret.DataSet.Tables["BANCO"].Rows.Count > 0)
		{
			// Preselects the stored type only when the service returned a bank row.
			this.comboBoxTipoBanco.SelectedValue = Ret.DataSet.Tables["BANCO"].Rows[0]["TIPO"].ToString();
		}
	}

	#region ProcedimentosDeEventos
	private void cmdCancelar_Click(object sender, System.EventArgs e)
	{
		this.Close();
	}

	private bool lValida()
	{
		if (this.textBoxDescricao.Text.Length == 0)
		{
			pMensagem("Descrição deve ser informada.", this.textBoxDescricao, "Information");
			return false;
		}

		if (IsInsercao())
		{
			if (this.textBoxCodigo.Text.Length == 0)
			{
				pMensagem("Código deve ser informado.", this.textBoxCodigo, "Information");
				return false;
			}

			// On insert, a code already in the list is rejected, and the message names the bank
			// that uses it.
			if (_bancosDataTable.Rows.Contains(this.textBoxCodigo.Text))
			{
				string descricao = _bancosDataTable.Rows.Find(this.textBoxCodigo.Text)["Descricao"].ToString();
				pMensagem("Código deve ser único. O Código informado já é utilizado por \"" + descricao + "\".", this.textBoxCodigo, "Information");
				return false;
			}
		}
		return true;
	}

	private void cmdGravar_Click(object sender, System.EventArgs e)
	{
		// Valida conteudo os campos
		if (!lValida()) { return; }

		this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

		// Gravar a alteração do Banco
		Banco Banco = (Banco)cSis.CriarWebService(typeof(Banco));
		dsBanco.Tables["BANCO"].Rows[0]["STATUS"] = "A";

		try
		{
			// With no item selected, SelectedValue can be null and ToString throws, so the catch
			// restores the cursor and reports an invalid type.
			dsBanco.Tables["BANCO"].Rows[0]["TIPO"] = this.comboBoxTipoBanco.SelectedValue.ToString();
		}
		catch (Exception)
		{
			this.Cursor = System.Windows.Forms.Cursors.Default;
			pMensagem("Tipo de banco inválido.", this.comboBoxTipoBanco, "Information");
			return;
		}
		DTO Ret = Banco.GravarDataSet(cSis.SessaoInfoGerar(), dsBanco);

		if (Ret.DeuErro) { throw new Exception(Ret.Mensagem); }

		this.Cursor = System.Windows.Forms.Cursors.Default;
		this.DialogResult = System.Windows.Forms.DialogResult.OK;
		this.Close();
	}

	#endregion
	#region NovoCampoNaoCadastrado
	private void txtTipoBanco_TextChanged(object sender, System.EventArgs e)
	{
		Err.Clear();
	}

	private void txtStatus_TextChanged(object sender, System.EventArgs e)
	{
		Err.Clear();
	}

	#endregion

	#region NovosCamposCadastrados

	private void txtDescricao_TextChanged(object sender, System.EventArgs e)
	{
		Err.Clear();
	}


	private void textBoxIdBanco_TextChanged(object sender, System.EventArgs e)
	{
		Err.Clear();
	}

	#endregion

	private bool IsInsercao()
	{
		// The constructor unlocks the code box only for a new bank, so this flag tells insert from
		// edit.
		return textBoxCodigo.ReadOnly == false;
	}
}
