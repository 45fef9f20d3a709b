/*
 * Edits one price table and its per-exam data in a DevExpress WinForms dialog, reading and writing
 * through a TabelaPreco web service proxy created from cSis on each call. The constructor takes
 * IdTabela from the Parametros. A positive id loads the table header, the convênio list, the exam
 * grid and the indicator lookup from one dataset; zero leaves the form blank until the first save
 * assigns an id and reloads. Focusing an exam row drives the lower panel: an exam without QtdCh or
 * Codigo hides it, and any other exam gets its convênio lookups filtered by exam type and its
 * particularidades and acréscimos fetched. The particularidade and insumo saves send only the rows
 * returned by GetChanges and then re-query the grid.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using ValreNia.Sistema;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

#endregion

public partial class frmTabelaPrecoDetalhe : Inherited_Form
{
    #region Attributes

    /// <summary>
    /// Table id, where zero or less means a table not yet saved. It is set by the constructor from
    /// the parameters and by cmdGravar_Click after the first insert, and it is passed to every web
    /// service call.
    /// </summary>
    private short cIdTabela;
    /// <summary>
    /// Limits frmTabelaPrecoDetalhe_Activated's setup to the first activation, because Activated
    /// fires again each time the form regains focus.
    /// </summary>
    private bool cLoaded;
    /// <summary>
    /// True while lCarregaExames rebinds the exam grid, so gridViewExame_FocusedRowChanged ignores
    /// the focus changes caused by clearing DataSource and resetting FocusedRowHandle.
    /// </summary>
    private bool cCarregandoExames;
    /// <summary>
    /// Written by gridViewParticularidade_ValidateRow as the inverse of the row's validity.
    /// lGravaTabelaExameParticularidade reads it right after forcing EndEdit, to stop when the
    /// edited row failed validation.
    /// </summary>
    private bool cCancelarGravacaoParticularidade;
    private bool cCancelarGravacaoAcrescimo;

    /// <summary>
    /// Convênios table from lCarregaDadosEdicao. gridViewExame_FocusedRowChanged filters it by exam
    /// type to fill both convênio lookups.
    /// </summary>
    private System.Data.DataTable cDTConvenios;

    #endregion

    // The controls are declared in frmTabelaPrecoDetalhe.Designer.cs.

    #region Properties

    public short IdTabela
    {
        get
        {
            return cIdTabela;
        }
        // Setting the id after construction does not reload anything; only the constructor and
        // cmdGravar_Click call lCarregaDadosEdicao.
        set
        {
            cIdTabela = value;
        }
    }

    #endregion

    #region Constructors

    public frmTabelaPrecoDetalhe(Sistema pSis, Parametros pParametros)
    {
        InitializeComponent();

        gridViewExame.BestFitColumns();

        this.cSis = pSis;
        // Parametros may be null or lack IdTabela; in both cases cIdTabela stays 0 and the form
        // opens empty for a new table.
        if (pParametros != null && pParametros.pContainsItemDados("IdTabela"))
        {
            // Convert.ToInt16 throws an OverflowException for values above 32767, so ids beyond
            // the short range cannot be opened here.
            cIdTabela = Convert.ToInt16(pParametros.pGetItemDados("IdTabela").Valor);
        }

        if (cIdTabela > 0)
        {
            lCarregaDadosEdicao();
        }
    }

    #endregion

    #region Methods

    /// <summary>
    /// Fetches everything needed to edit an existing table in one service call. The returned
    /// dataset must contain the tables TabelaPreco, Convenios, Exames and IpIndicador, because each
    /// is read by name.
    /// </summary>
    private void lCarregaDadosEdicao()
    {
        System.Data.DataSet dSet;

        try
        {
            this.Cursor = Cursors.WaitCursor;

            wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco tabelaPreco = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
            dSet = tabelaPreco.ConsultaDadosTabelaPrecoDetalhes(cSis.SessaoInfoGerar(), cIdTabela);

            // Loading through a data reader copies the header rows into the typed Tabela table;
            // cmdGravar_Click reads Tabela[0] from it to choose between update and insert.
            dsTabelaPreco.Tabela.Load(dSet.Tables["TabelaPreco"].CreateDataReader());
            cDTConvenios = dSet.Tables["Convenios"];

            gridExame.DataSource = dSet.Tables["Exames"];

            repositoryItemLookUpEditControleAcrescimo.DataSource = dSet.Tables["IpIndicador"];

            // Once a table exists, its type can no longer be changed from this form.
            rdgTipoTabela.Enabled = false;

            this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            // The cursor is restored before the wrapped exception is rethrown, so the caller (the
            // constructor or cmdGravar_Click) gets the failure with the service error as its inner
            // exception.
            throw new Exception("Erro ao carregar os Dados Básicos. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    /// <summary>
    /// Reloads the exam list while keeping the user's place. It saves the focused exam's IdExame
    /// (despite the variable name "handle"), rebinds the grid, then refocuses that exam. For
    /// example, with exam 57 focused, the reload ends with lPosicionaLinhaExame(57); with no data
    /// row focused it passes -1.
    /// </summary>
    private void lCarregaExames()
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;

            cCarregandoExames = true;

            int handle;
            if (gridViewExame.IsDataRow(gridViewExame.FocusedRowHandle))
            {
                handle = Convert.ToInt32(gridViewExame.GetFocusedRowCellValue("IdExame"));
            }
            else
            {
                handle = -1;
            }

            // The old binding and focus are cleared before the new DataSource is set, while
            // cCarregandoExames keeps the resulting focus events from reloading the lower panel.
            gridExame.DataSource = null;
            gridViewExame.FocusedRowHandle = -1;

            wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco tabelaPreco = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
            gridExame.DataSource = tabelaPreco.TabelaExameTotal(cSis.SessaoInfoGerar(), cIdTabela);
            // The flag is cleared before repositioning, so the refocus does refresh the
            // particularidade and acréscimo panel.
            cCarregandoExames = false;

            lPosicionaLinhaExame(handle);

            this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            throw new Exception("Erro ao carregar os exames. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    /// <summary>
    /// Refocuses the exam with the given IdExame by scanning row handles 0 to RowCount-1 and
    /// comparing IdExame. It returns at once on an empty grid, leaving the cursor as it was. If no
    /// row matches, focus is left unchanged and the panel is not refreshed.
    /// </summary>
    private void lPosicionaLinhaExame(int pIdExame)
    {
        if (gridViewExame.RowCount == 0)
        {
            return;
        }

        this.Cursor = Cursors.WaitCursor;

        if (pIdExame < 1)
        {
            // For an id below 1, the handler is called directly. It ignores its event arguments
            // and works from whatever row the grid currently has focused.
            gridViewExame_FocusedRowChanged(this, new FocusedRowChangedEventArgs(0, 0));
        }
        else
        {
            for (int linha = 0; linha < gridViewExame.RowCount; linha++)
            {
                if (pIdExame == Convert.ToInt32(gridViewExame.GetDataRow(linha)["IdExame"]))
                {
                    gridViewExame.FocusedRowHandle = linha;

                    // When the match is row 0, the focus assignment may raise no change event if
                    // row 0 already has focus after the rebind. The direct call makes sure the
                    // lower panel loads for it.
                    if (linha == 0)
                    {
                        gridViewExame_FocusedRowChanged(this, new FocusedRowChangedEventArgs(0, 0));
                    }

                    gridViewExame.MakeRowVisible(linha, false);

                    break;
                }
            }
        }

        this.Cursor = Cursors.Default;
    }

    #endregion

    #region Eventos

    /// <summary>
    /// Validates the header fields, optionally includes unsaved child rows, sends a one-row
    /// TabelaDataTable to UpdateTabela, and turns a new form into edit mode using the returned id.
    /// </summary>
    private void cmdGravar_Click(object sender, EventArgs e)
    {
        DialogResult resultado;

        if (!lValidaCampos())
        {
            return;
        }

        bool gravarParticularidadesAcrescimos = false;

        // The prompt appears only for an existing table with pending particularidades or
        // acréscimos. Cancel aborts the whole save, No saves only the header, and Yes also saves
        // both child grids after the header.
        if (cIdTabela > 0)
        {
            if (lVerificaSeExistemParticularidadesNaoSalvas() || lVerificaSeExistemAcrescimosNaoSalvos())
            {
                resultado = base.pMensagem("Deseja gravar também as Particularidades e os Acréscimos do Exame Selecionado?", Inherited_Form.pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1);
                if (resultado == DialogResult.Cancel)
                {
                    return;
                }
                else if (resultado == DialogResult.Yes)
                {
                    gravarParticularidadesAcrescimos = true;
                }
            }
        }

        this.Cursor = Cursors.WaitCursor;

        wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco tabela = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));

        wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaDataTable tabelaDataTable = new wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaDataTable();
        wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaRow tabelaRow = tabelaDataTable.NewTabelaRow();

        tabelaRow.TabelaPreco = chkTabelaPreco.Value;
        tabelaRow.TabelaTISS = chkTabelaTISS.Value;
        tabelaRow.CodTISS = txtCodTISS.Text;
        tabelaRow.Tabela = txtTabela.Text;
        tabelaRow.Descricao = txtDescricao.Text;
        // Every save marks the table as status "A" and clears both Ext columns.
        tabelaRow.Status = "A";
        tabelaRow.SetTabelaPrecoExtNull();
        tabelaRow.SetTabelaTISSExtNull();
        tabelaRow.Acao = "I";
        tabelaRow.Tipo = rdgTipoTabela.EditValue.ToString();

        tabelaDataTable.AddTabelaRow(tabelaRow);

        // When edit data is loaded, the row becomes an update of that id. For example, editing
        // table 12 sends IdTabela 12 with Acao "A"; a new form sends Acao "I" and takes its id
        // from the service's return value.
        if (dsTabelaPreco.Tabela.Count > 0)
        {
            tabelaRow.IdTabela = dsTabelaPreco.Tabela[0].IdTabela;
            tabelaRow.Acao = "A";
        }

        int IdTabela = tabela.UpdateTabela(cSis.SessaoInfoGerar(), tabelaDataTable);

        // The id is recorded in the shared cSis.Parametros under TabelaPreco only if the key is
        // absent. A later save therefore never replaces it, and the loaded id takes precedence
        // over the returned one.
        if (!cSis.Parametros.pContainsItem("TabelaPreco", "IdTabela"))
        {
            cSis.Parametros.pAddItem("TabelaPreco", "IdTabela", dsTabelaPreco.Tabela.Count > 0 ? dsTabelaPreco.Tabela.Rows[0]["IdTabela"] : (object)IdTabela);
        }

        // After the first insert, the returned id is narrowed to short and the edit data is
        // loaded. This also disables rdgTipoTabela and fills the exam grid.
        if (cIdTabela < 1)
        {
            cIdTabela = Convert.ToInt16(IdTabela);
            lCarregaDadosEdicao();
        }

        // Save stays disabled until one of the text or checkbox change handlers enables it again.
        cmdGravar.Enabled = false;
        if (gravarParticularidadesAcrescimos)
        {
            lGravaTabelaExameParticularidade();
            lGravaTabelaExameAcrescimo();
        }

        // Setting DialogResult closes the form when it is shown modally and reports OK to the
        // opener.
        this.DialogResult = DialogResult.OK;
        this.Cursor = Cursors.Default;
    }

    /// <summary>
    /// Checks all three fields without stopping at the first empty one, so each empty field shows
    /// its own warning. Only empty text fails; whitespace-only text passes, because only Length is
    /// tested.
    /// </summary>
    private bool lValidaCampos()
    {
        bool sPodeSalvar = true;

        if (txtCodTISS.Text.Length == 0)
        {
            base.pMensagem("Informe o Código TISS!", txtCodTISS, "Warning");
            sPodeSalvar = false;
        }

        if (txtTabela.Text.Length == 0)
        {
            base.pMensagem("Informe o nome da Tabela!", txtTabela, "Warning");
            sPodeSalvar = false;
        }

        if (txtDescricao.Text.Length == 0)
        {
            base.pMensagem("Informe a Descrição!", txtDescricao, "Warning");
            sPodeSalvar = false;
        }

        return sPodeSalvar;
    }

    private void cmdFechar_Click(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Any edit to the header fields or checkboxes re-enables save, and cmdGravar_Click disables it
    /// again after a successful save.
    /// </summary>
    private void txtCodTISS_TextChanged(object sender, EventArgs e)
    {
        cmdGravar.Enabled = true;
    }

    private void txtTabela_TextChanged(object sender, EventArgs e)
    {
        cmdGravar.Enabled = true;
    }

    private void txtDescricao_TextChanged(object sender, EventArgs e)
    {
        cmdGravar.Enabled = true;
    }

    /// <summary>
    /// On first activation, runs the table-type handler to set up the type-dependent UI, then
    /// disables save. This undoes any enabling by change handlers that fired while the controls
    /// were filled.
    /// </summary>
    private void frmTabelaPrecoDetalhe_Activated(object sender, EventArgs e)
    {
        if (!cLoaded)
        {
            cLoaded = true;

            rdgTipoTabela_SelectedIndexChanged(sender, e);

            cmdGravar.Enabled = false;
        }
    }

    private void chkTabelaPreco_CheckedChanged(object sender, EventArgs e)
    {
        cmdGravar.Enabled = true;
    }

    private void chkTabelaTISS_CheckedChanged(object sender, EventArgs e)
    {
        cmdGravar.Enabled = true;
    }

    /// <summary>
    /// Rebuilds the lower panel for the currently focused exam. It reads
    /// gridViewExame.FocusedRowHandle rather than the event arguments, which is why
    /// lPosicionaLinhaExame can call it with dummy arguments.
    /// </summary>
    private void gridViewExame_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
    {
        if (cCarregandoExames)
        {
            return;
        }

        if (gridViewExame.IsDataRow(gridViewExame.FocusedRowHandle))
        {
            // A DBNull QtdCh or Codigo marks an exam that is not yet in this table. The child
            // grids are cleared and hidden, and the exam button offers "Incluir" instead of
            // editing or deleting.
            if (gridViewExame.GetFocusedRowCellValue("QtdCh") == System.DBNull.Value || gridViewExame.GetFocusedRowCellValue("Codigo") == System.DBNull.Value)
            {
                //Oculto o painel do Grid
                splitContainerExameAssociado.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
                lblExameNaoEstaNaTabela.Visible = true;
                gridParticularidade.DataSource = null;
                gridAcrescimo.DataSource = null;
                btnGravarExame.Text = "Incluir";
                btnDeletarExame.Visible = false;
            }
            else
            {
                btnGravarExame.Text = "Editar";
                btnDeletarExame.Visible = true;

                //Mostro o grid
                splitContainerExameAssociado.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Both;
                lblExameNaoEstaNaTabela.Visible = false;

                DataView dv;
                // Exam types E and P filter the convênios by IdTabela, and type C filters them by
                // IdTabelaConsulta. Any other type throws. For example, in table 5 a type C exam
                // uses "IdTabelaConsulta = 5". Only Unchanged rows are included.
                string sTipo = gridViewExame.GetFocusedRowCellValue("Tipo").ToString();
                if (sTipo.Equals("E") || sTipo.Equals("P"))
                {
                    dv = new DataView(cDTConvenios, "IdTabela = " + cIdTabela, "FantasiaApelido", System.Data.DataViewRowState.Unchanged);
                }
                else if (sTipo.Equals("C"))
                {
                    dv = new DataView(cDTConvenios, "IdTabelaConsulta = " + cIdTabela, "FantasiaApelido", System.Data.DataViewRowState.Unchanged);
                }
                else
                {
                    throw new Exception("Tipo do Exame Desconhecido. Tipo = " + sTipo);
                }

                repositoryItemLookUpEditConvenio.DataSource = dv.ToTable();
                // The acréscimo lookup uses the same filter plus an exclusion of convênios of Tipo
                // P, for example "IdTabela = 5 AND Tipo <> 'P'"; the particularidade lookup keeps
                // them.
                dv.RowFilter = dv.RowFilter + " AND Tipo <> 'P'";
                repositoryItemLookUpEditConvenioAcrescimo.DataSource = dv.ToTable();

                lblParticularidade.Text = "Particularidades do Exame " + gridViewExame.GetFocusedRowCellValue("Descricao");
                lCarregaExameParticularidade();

                lblAcrescimo.Text = "Acréscimos do Exame " + gridViewExame.GetFocusedRowCellValue("Descricao");
                lCarregaExameAcrescimo();
            }

            gridViewExame.MakeRowVisible(gridViewExame.FocusedRowHandle, false);
        }
        else
        {
            //Oculto o painel do Grid
            splitContainerExameAssociado.PanelVisibility = DevExpress.XtraEditors.SplitPanelVisibility.Panel1;
            gridParticularidade.DataSource = null;
            gridAcrescimo.DataSource = null;
            lblExameNaoEstaNaTabela.Visible = false;
        }
    }

    /// <summary>
    /// Merges the service result into a new typed table. This lets lGravaTabelaExameParticularidade
    /// cast the grid's DataSource back to that type and call GetChanges on it. Each reload replaces
    /// the grid's table, so pending edits are lost.
    /// </summary>
    private void lCarregaExameParticularidade()
    {
        DataSet dSet;

        try
        {
            this.Cursor = Cursors.WaitCursor;

            wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco tabelaPreco = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
            // IdExame is narrowed to short for the service call, so an exam id above 32767 throws
            // an OverflowException here.
            dSet = tabelaPreco.TabelaExameParticularidadeJoinConvenioPlano(cSis.SessaoInfoGerar(), Convert.ToInt16(gridViewExame.GetFocusedRowCellValue("IdExame")), cIdTabela);

            wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoDataTable dtParticularidade = new wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoDataTable();
            dtParticularidade.Merge(dSet.Tables["TabelaExameParticularidade"]);

            gridParticularidade.DataSource = dtParticularidade;
            // The professional lookup is filled from the Portador table of the same result.
            repositoryItemLookUpEditProfissional.DataSource = dSet.Tables["Portador"];

            this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            throw new Exception("Erro ao Carregar as Particularidades do Exame. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    private void lCarregaExameAcrescimo()
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;

            wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco tabelaPreco = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
            gridAcrescimo.DataSource = tabelaPreco.TabelaExameAcrescimo(cSis.SessaoInfoGerar(), Convert.ToInt16(gridViewExame.GetFocusedRowCellValue("IdExame")), cIdTabela);

            this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            throw new Exception("Erro ao Carregar os acréscimos do Exame. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    /// <summary>
    /// Requires a focused exam, then opens frmTabelaParticularidade with the table and exam ids.
    /// Only an OK result reloads the exam list, which keeps the same exam focused.
    /// </summary>
    private void lAdicionaExame()
    {
        if (!gridViewExame.IsDataRow(gridViewExame.FocusedRowHandle))
        {
            base.pMensagem("É necessário ter um Exame Selecionado", Inherited_Form.pMessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
            return;
        }

        Parametros param = new Parametros();
        param.pAddItemDados("IdTabela", cIdTabela);
        param.pAddItemDados("IdExame", gridViewExame.GetFocusedRowCellValue("IdExame"));
        param.pAddItemDados("EdicaoExternaExame ", "S");

        if (cSis.ShowFormDialogCS("wcFenmetroTabelaPreco.frmTabelaParticularidade", param) == DialogResult.OK)
        {
            lCarregaExames();
        }
    }

    /// <summary>
    /// Pre-fills the new row's keys from the current table and the focused exam, and sets Plano to
    /// an empty string rather than DBNull.
    /// </summary>
    private void gridViewParticularidade_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        gridViewParticularidade.GetDataRow(e.RowHandle)["IdTabela"] = cIdTabela;
        gridViewParticularidade.GetDataRow(e.RowHandle)["IdExame"] = gridViewExame.GetFocusedDataRow()["IdExame"];
        gridViewParticularidade.GetDataRow(e.RowHandle)["Plano"] = "";
    }

    /// <summary>
    /// Checks the row in a fixed order, and the first failure decides the message. For example,
    /// Codigo "1234" fails the 8-character rule; an empty Codigo with an empty QtdeCH fails the
    /// "one of them" rule; QtdeCH -1 fails the negative rule. Codigo is checked for length only,
    /// not for digits.
    /// </summary>
    private void gridViewParticularidade_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        if (e.Row == null)
        {
            return;
        }

        DataRowView row = (DataRowView)e.Row;
        if (row["IdConvenio"].ToString().Length == 0)
        {
            e.Valid = false;
            e.ErrorText = "É necessário informar um Convênio.";
        }
        else if (row["Codigo"].ToString().Trim().Length > 0 && row["Codigo"].ToString().Trim().Length != 8)
        {
            e.Valid = false;
            e.ErrorText = "O Código deve conter 8 dígitos.";
        }
        else if (row["QtdeCH"].ToString().Trim().Length == 0 && row["Codigo"].ToString().Trim().Length == 0)
        {
            e.Valid = false;
            e.ErrorText = "É necessário informar pelo menos a Qtde. de CH ou o Código.";
        }
        else if (row["QtdeCH"].ToString().Length > 0 && Convert.ToDecimal(row["QtdeCH"]) < 0)
        {
            e.Valid = false;
            e.ErrorText = "Qtde. de CH. não pode ser menor que zero.";
        }

        // The flag is written on every validated row, so a row that passes clears a failure left
        // by an earlier row. A null row returns early and leaves it unchanged.
        cCancelarGravacaoParticularidade = !e.Valid;
    }

    private void lGravaTabelaExameParticularidade()
    {
        try
        {
            // Clicking the navigator's EndEdit commits the row being edited, which runs
            // gridViewParticularidade_ValidateRow and sets cCancelarGravacaoParticularidade before
            // the check below.
            gridParticularidade.EmbeddedNavigator.Buttons.DoClick(gridParticularidade.EmbeddedNavigator.Buttons.EndEdit);

            if (cCancelarGravacaoParticularidade)
            {
                return;
            }

            if (!lValidaParticularidades())
            {
                return;
            }

            this.Cursor = Cursors.WaitCursor;

            if (lVerificaSeExistemParticularidadesNaoSalvas())
            {
                // GetChanges returns only added, modified and deleted rows, so only those go to
                // the service. The re-query afterwards replaces the grid table and its change
                // tracking.
                wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoDataTable dt = ((wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoDataTable)gridParticularidade.DataSource).GetChanges() as wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaExameParticularidadeJoinConvenioPlanoDataTable;
                wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco tabelaPreco = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
                tabelaPreco.UpdateTabelaExameParticularidadeFromTabelaPreco(cSis.SessaoInfoGerar(), dt);

                lCarregaExameParticularidade();
            }

            this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            throw new Exception("Erro ao Gravar as Particularidades. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    #endregion

    #region Tabela de Insumos

    /// <summary>
    /// IdTabela 0 marks an insumo row that is not yet saved. The synthetic RowClick disables delete
    /// for it, because 0 &gt; 0 is false.
    /// </summary>
    private void grdViewTabelaInsumo_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        grdViewTabelaInsumo.GetDataRow(e.RowHandle)["IdTabela"] = 0;
        grdViewTabelaInsumo_RowClick(sender, new DevExpress.XtraGrid.Views.Grid.RowClickEventArgs(new DevExpress.Utils.DXMouseEventArgs(MouseButtons.Left, 0, 0, 0, 0), e.RowHandle));
    }

    private void cmdNovoInsumo_Click_1(object sender, EventArgs e)
    {
        grdViewTabelaInsumo.AddNewRow();
    }

    private void cmdSalvarInsumo_Click(object sender, EventArgs e)
    {
        var tabelasWs = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
        // GetChanges returns only pending rows, or null when nothing changed, and that value is
        // passed to the service as is. The grid reloads only when the service reports more than
        // zero affected rows.
        var tabelaInsumo = ((wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaInsumoDataTable)grdTabelaInsumo.DataSource).GetChanges() as wcFenmetroTabelaPreco.TabelaPreco.dsTabelaPreco.TabelaInsumoDataTable;
        if (tabelasWs.UpdateInsertTabelaInsumo(cSis.SessaoInfoGerar(), tabelaInsumo, cIdTabela) > 0)
        {
            lCarregaTabelaInsumo();
        }
    }

    /// <summary>
    /// Stops at the first missing value, checking IdInsumo, then Codigo (blank counts as missing),
    /// then Valor.
    /// </summary>
    private void grdViewTabelaInsumo_ValidateRow(object sender, DevExpress.XtraGrid.Views.Base.ValidateRowEventArgs e)
    {
        if (e.Row != null)
        {
            DataRowView row = (DataRowView)e.Row;
            if (Convert.IsDBNull(row["IdInsumo"]))
            {
                e.Valid = false;
                e.ErrorText = "Insumo deve ser informado.";
                return;
            }

            if (Convert.IsDBNull(row["Codigo"]) || string.IsNullOrWhiteSpace(row["Codigo"].ToString()))
            {
                e.Valid = false;
                e.ErrorText = "Código deve ser informado.";
                return;
            }

            if (Convert.IsDBNull(row["Valor"]))
            {
                e.Valid = false;
                e.ErrorText = "Valor deve ser informado.";
                return;
            }
        }
    }

    private void cmdExcluirInsumo_Click(object sender, EventArgs e)
    {
        if (grdViewTabelaInsumo.SelectedRowsCount > 0)
        {
            // Only the first selected row is deleted, identified by cIdTabela and its IdInsumo.
            // The list reloads only when the service reports a deletion.
            var row = (DataRowView)grdViewTabelaInsumo.GetRow(grdViewTabelaInsumo.GetSelectedRows()[0]);
            if (pMensagem(string.Format("Confirma a exclusão do insumo {0}?", row["DescricaoInsumo"]), pMessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                var tabelasWs = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService(typeof(wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco));
                if (tabelasWs.DeleteTabelaInsumo(cSis.SessaoInfoGerar(), cIdTabela, Convert.ToInt32(row["IdInsumo"])) > 0)
                {
                    lCarregaTabelaInsumo();
                }
            }
        }
    }

    private void grdViewTabelaInsumo_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
    {
        // Delete is enabled only for rows whose IdTabela is above zero, that is, rows loaded from
        // the service rather than just added.
        cmdExcluirInsumo.Enabled = Convert.ToInt16(((DataRowView)grdViewTabelaInsumo.GetRow(e.RowHandle))["IdTabela"]) > 0;
    }

    #endregion

    #region Tabela de exame

    private void btnGravarExame_Click(object sender, EventArgs e)
    {
        lAdicionaExame();
    }

    /// <summary>
    /// Deletion is refused while the focused exam has any rows in either child grid, with the
    /// message naming which ones. The confirmation's default button is the third (Cancel), so
    /// pressing Enter does not delete.
    /// </summary>
    private void btnDeletarExame_Click(object sender, EventArgs e)
    {
        if (!gridViewExame.IsDataRow(gridViewExame.FocusedRowHandle))
            return;

        if (gridViewParticularidade.RowCount > 0 && gridViewAcrescimo.RowCount > 0)
        {
            pMensagem("Não é possível excluir o Exame selecionado pois ele possui Particularidades e Acréscimos.", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
        else if (gridViewParticularidade.RowCount > 0)
        {
            pMensagem("Não é possível excluir o Exame selecionado pois ele possui Particularidades.", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
        else if (gridViewAcrescimo.RowCount > 0)
        {
            pMensagem("Não é possível excluir o Exame selecionado pois ele possui Acréscimos.", pMessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1);
        }
        else
        {
            if (pMensagem("Tem certeza que deseja excluir o Exame selecionado?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
                lDeletaExame();
        }
    }
    #endregion

    #region Tabela de Particularidade

    private void btnNovoParticularidade_Click(object sender, EventArgs e)
    {
        gridViewParticularidade.AddNewRow();
    }

    private void btnEditarParticularidade_Click(object sender, EventArgs e)
    {
        lGravaTabelaExameParticularidade();
    }

    private void btnConfirmarParticularidade_Click(object sender, EventArgs e)
    {
        lGravaTabelaExameParticularidade();
    }

    /// <summary>
    /// Discards the pending edits of the current particularidade row without contacting the
    /// service.
    /// </summary>
    private void btnCacnelarParticularidade_Click(object sender, EventArgs e)
    {
        gridViewParticularidade.CancelUpdateCurrentRow();
    }

    private void btnSalvarParticularidade_Click(object sender, EventArgs e)
    {
        lGravaTabelaExameParticularidade();
    }

    private void btnExcluirParticularidade_Click(object sender, EventArgs e)
    {
        if (!gridViewParticularidade.IsDataRow(gridViewParticularidade.FocusedRowHandle))
            return;

        if (pMensagem("Tem certeza que deseja excluir a Particularidade selecionada?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
            lDeleltaParticularidade();
    }
    #endregion

    #region Tabela de Acréscimo

    private void btnNovoAcrescimo_Click(object sender, EventArgs e)
    {
        gridViewAcrescimo.AddNewRow();
    }

    private void btnEditarAcrescimo_Click(object sender, EventArgs e)
    {
        lGravaTabelaExameAcrescimo();
    }

    private void btnConfirmarAcrescimo_Click(object sender, EventArgs e)
    {
        lGravaTabelaExameAcrescimo();
    }

    private void btnExcluirAcrescimo_Click(object sender, EventArgs e)
    {
        if (pMensagem("Tem certeza que deseja exlcuir o Acréscimo selecionado?", pMessageBoxButtons.YesNoCancel, MessageBoxIcon.Question, MessageBoxDefaultButton.Button3) == DialogResult.Yes)
            lDeleltaAcrescimo();
    }

    private void btnSalvarAcrescimo_Click(object sender, EventArgs e)
    {
        lGravaTabelaExameAcrescimo();
    }

    private void btnCacnelarAcrescimo_Click(object sender, EventArgs e)
    {
        gridViewAcrescimo.CancelUpdateCurrentRow();
    }
    #endregion

    /// <summary>
    /// Designer dispose pattern: the designer's components container is released only on explicit
    /// disposal, and the base form always finishes the disposal.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
