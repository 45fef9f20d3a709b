/*
 * Edits a two-level list in one window: the upper grid holds dictionaries, either all of them or
 * only those tied to a model when an IdModelo parameter is given, and the lower grid holds the
 * phrases of the focused dictionary. Phrases are fetched from the web service each time focus
 * lands on a saved dictionary row. Edits stay in the bound DataTables until a save handler commits
 * the open editor, sends the changed table back through the service and reloads it. Deletion and
 * restore are soft: they set Status to "I" or "A" and then save. The shared flag cContinuaGravacao
 * carries the latest validation result from the grid events into both save routines. Unsaved
 * phrase changes are offered for saving before focus leaves a dictionary row and before the form
 * closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors.Controls;
using RENSATO.Core.Http;
using RENSATO.Entities.Seguranca.Base;
using RENSATO.Entities.Seguranca.Enum;
using RENSATO.Core.JSON;
using RENSATO.UI.Windows.Logs;

public class frmDicionario : Inherited_Form
{
    /// <summary>
    /// Phrase row handle captured by the move buttons; lCarregaDicionarioFrase refocuses this
    /// handle after each reload. Its starting value of 0 focuses the first phrase on the first
    /// load.
    /// </summary>
    private int cSelectedRow;
    /// <summary>
    /// Column name used in three places: the designer's Ordem column, the max-order scan and the
    /// swap done by the move buttons.
    /// </summary>
    private const string coOrdena = "Ordem";
    /// <summary>
    /// Text taken from the "Frase" parameter. When it is not empty, Shown adds an extra toolbar
    /// button, and InitNewRow prefills new phrases with this text.
    /// </summary>
    string cFraseIncluir = "";
    /// <summary>
    /// Stays 0 when no IdModelo parameter is given, which selects the unfiltered load. The same
    /// value is passed unchanged to the dictionary save.
    /// </summary>
    private Int16 cIdModelo;
    /// <summary>
    /// Result of the most recent validation event on either grid. Both save routines stop after
    /// EndEdit when it is false, so one invalid cell blocks the save.
    /// </summary>
    private bool cContinuaGravacao = true;
    /// <summary>
    /// Becomes OK after any successful service update. FormClosing copies it to the form's
    /// DialogResult, so callers can tell whether anything was saved.
    /// </summary>
    DialogResult cDialogResult = DialogResult.Cancel;
    /// <summary>
    /// Row handle found by lPosicionaLinhaDicionario. It is scrolled into view in Shown, after the
    /// layout exists; -1 means there is nothing to scroll to.
    /// </summary>
    private int cMakeRowVisible = -1;

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.BindingSource dsDicionarioBindingSource;
    private System.Windows.Forms.BindingSource dsDicionarioFraseBindingSource;
    private DevExpress.XtraEditors.PanelControl ContainerPanel;
    private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
    private GridContainer gridContainerDicionario;
    private DevExpress.XtraGrid.GridControl grdDicionario;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewDicionario;
    private DevExpress.XtraGrid.Columns.GridColumn colMnemonico;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricao;
    private DevExpress.XtraGrid.Columns.GridColumn colStatus;
    private DevExpress.XtraGrid.Columns.GridColumn colIdDicionario1;
    private GridContainer gridContainerDicionarioFrase;
    private DevExpress.XtraEditors.SimpleButton cmdMoverAcima;
    private DevExpress.XtraEditors.SimpleButton cmdMoverAbaixo;
    private DevExpress.XtraGrid.GridControl grdDicionarioFrase;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewDicionarioFrase;
    private DevExpress.XtraGrid.Columns.GridColumn colMnemonico1;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit repositoryItemMemoExEdit1;
    private DevExpress.XtraGrid.Columns.GridColumn colDescricao1;
    private DevExpress.XtraGrid.Columns.GridColumn colOrdem;
    private DevExpress.XtraGrid.Columns.GridColumn colStatus1;
    private DevExpress.XtraGrid.Columns.GridColumn colIdDicionario;
    private DevExpress.XtraGrid.Columns.GridColumn colCodigo;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private DevExpress.XtraEditors.LabelControl lblPrimeiroSalve1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
    private GridContainer gridContainerAll;
    private System.Windows.Forms.Label lbLogs;

    /// <summary>
    /// All three parameters are optional. Missing keys leave the field defaults in place, and a
    /// null parameter object skips the whole block.
    /// </summary>
    public frmDicionario(ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pParametros)
    {
        InitializeComponent();

        cSis = pSis;

        // Stays -1 unless an IdDicionario parameter is present, and only a positive value triggers
        // positioning below.
        Int32 primeiroSelecionado = -1;
        // Carregando Frase e IdModelo Passados como Parâmetros, caso existam
        if (pParametros != null)
        {
            if (pParametros.pContainsItemDados("Frase")) 
                cFraseIncluir = pParametros.pGetItemDados("Frase").Valor.ToString();
            if (pParametros.pContainsItemDados("IdModelo"))
                cIdModelo = System.Convert.ToInt16(pParametros.pGetItemDados("IdModelo").Valor);
            if (pParametros.pContainsItemDados("IdDicionario"))
                primeiroSelecionado = System.Convert.ToInt16(pParametros.pGetItemDados("IdDicionario").Valor);
        }

        // The phrase grid stays disabled until FocusedRowChanged finds a saved dictionary row and
        // enables it.
        grdDicionarioFrase.Enabled = false;
        // The dictionaries must be loaded before the positioning below, which searches the rows
        // they fill.
        lCarregaDicionario();
        lHabilitaBotoesMover();

        gridContainerAll.Cabecalho.Text = "Dicionário de Laudos";
        // Both containers are checked against the same permission key.
        gridContainerDicionario.ChecarPermissoes(cSis, "wcFenmetroDicionario.frmDicionario");
        gridContainerDicionarioFrase.ChecarPermissoes(cSis, "wcFenmetroDicionario.frmDicionario");

        // Focusing the row fires FocusedRowChanged, which loads that dictionary's phrases.
        // Scrolling the row into view is left to Shown.
        if (primeiroSelecionado > 0)
            lPosicionaLinhaDicionario(primeiroSelecionado);
    }

    /// <summary>
    /// Scans the view's rows in display order, which is sorted by Mnemonico ascending, and compares
    /// each IdDicionario with the requested one. The first match is focused and remembered for
    /// Shown, then the loop stops. If no row matches, focus stays unchanged and cMakeRowVisible
    /// stays -1.
    /// </summary>
    private void lPosicionaLinhaDicionario(Int32 pIdDicionario)
    {
        for (Int32 n = 0; n < gridViewDicionario.RowCount; n++)
        {
            if (pIdDicionario == System.Convert.ToInt16(gridViewDicionario.GetDataRow(n)["IdDicionario"]))
            {
                gridViewDicionario.FocusedRowHandle = n;
                cMakeRowVisible = n;
                break;
            }
        }
    }

    /// <summary>
    /// Dispara o clique do botão nativo de novo da grid, para inserir uma nova frase no dicionário
    /// </summary>
    private void lBarButtonIncluirFrase_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
        // Simulates a click on the navigator's Append button, so the usual InitNewRow handling
        // runs for the new phrase.
        grdDicionarioFrase.EmbeddedNavigator.Buttons.DoClick(grdDicionarioFrase.EmbeddedNavigator.Buttons.Append);   
    }

    /// <summary>
    /// Replaces the dictionary grid's source with a fresh table from the service. Any uncommitted
    /// dictionary edits are dropped, so callers save first.
    /// </summary>
    private void lCarregaDicionario()
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;

            wcFenmetroDicionario.Dicionario.Dicionario wwwDicionario = 
                    (wcFenmetroDicionario.Dicionario.Dicionario)cSis.CriarWebService(typeof(wcFenmetroDicionario.Dicionario.Dicionario));
            
            //traz só os dicionários associados ao modelo de Laudo, caso seja passado o parâmetro
            wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioDataTable dt;
            // A positive model id loads only the dictionaries associated with that model. Zero,
            // the default, loads them all.
            if (cIdModelo > 0)
                dt = wwwDicionario.GetDicionariosPorModelo(cSis.SessaoInfoGerar(), cIdModelo);
            else
                dt =wwwDicionario.GetDicionario(cSis.SessaoInfoGerar());

            gridContainerDicionario.DataSource = dt;

            this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            // The cursor is restored before the exception is wrapped and rethrown, so a failed
            // load does not leave the wait cursor showing.
            throw new Exception("Erro ao Carregar os Dicionários. Se o erro persistir contate a Equipe de Suporte.", ex);
        }
    }

    /// <summary>
    /// Fetches the phrases for the IdDicionario in pRow and binds them to the lower grid. This
    /// replaces the previous table, and any unsaved phrase changes in it are dropped.
    /// </summary>
    private void lCarregaDicionarioFrase(DataRow pRow)
    {
        try
        {
            this.Cursor = Cursors.WaitCursor;

            wcFenmetroDicionario.Dicionario.Dicionario wwwDicionario = (wcFenmetroDicionario.Dicionario.Dicionario)cSis.CriarWebService(typeof(wcFenmetroDicionario.Dicionario.Dicionario));
            wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioFraseDataTable dt = wwwDicionario.GetDicionarioFrase(cSis.SessaoInfoGerar(), System.Convert.ToInt16(pRow["IdDicionario"]));

            gridContainerDicionarioFrase.DataSource = dt;
            // After a move, this restores focus to the handle the move started from; the move
            // handler then shifts focus by one.
            gridViewDicionarioFrase.FocusedRowHandle = cSelectedRow;

            // Called after every rebind so the move buttons follow the new row count.
            lHabilitaBotoesMover();

            this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            throw new Exception("Erro ao Carregar as Frases do Dicionário. Se o erro persistir contate a Equipe de Suporte.", ex);
        }
    }

    /// <summary>
    /// The buttons only depend on whether any row exists; the click handlers do their own bounds
    /// checks for the first and last row.
    /// </summary>
    private void lHabilitaBotoesMover()
    {
        if (gridViewDicionarioFrase.RowCount == 0)
        {
            cmdMoverAcima.Enabled = false;
            cmdMoverAbaixo.Enabled = false;
        }
        else
        {
            cmdMoverAcima.Enabled = true;
            cmdMoverAbaixo.Enabled = true;
        }
    }

    /// <summary>
    /// Order matters here: commit the open editor, stop if validation failed, send the changed
    /// phrase table, log soft deletions, then reload. The reload refreshes data the service may
    /// have changed, such as mnemonics.
    /// </summary>
    private void lSalvaAlteracoes()
    {
        try
        {   
            if (gridContainerDicionarioFrase.DataSource != null)
            {
                // Clicking EndEdit posts the cell being edited into the row. This fires the
                // validation events that set cContinuaGravacao before it is tested below.
                grdDicionarioFrase.EmbeddedNavigator.Buttons.DoClick(grdDicionarioFrase.EmbeddedNavigator.Buttons.EndEdit);

                // Returns before the wait cursor is set, so no cursor reset is needed on this
                // path.
                if (!cContinuaGravacao)
                    return;

                this.Cursor = Cursors.WaitCursor;

                // GetChanges returns null when no row is added, modified or deleted. In that case
                // nothing is sent and the grid is not reloaded.
                if (gridContainerDicionarioFrase.DataSource.GetChanges() != null)
                {
                    wcFenmetroDicionario.Dicionario.Dicionario wwwDicionario = (wcFenmetroDicionario.Dicionario.Dicionario)cSis.CriarWebService(typeof(wcFenmetroDicionario.Dicionario.Dicionario));

                    // The dictionary selection is captured before the update; its first entry is
                    // used after the update to reload that dictionary's phrases.
                    Int32[] SelectedRows = gridViewDicionario.GetSelectedRows();

                    wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioFraseDataTable dtDicionarioFrase = (wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioFraseDataTable)gridContainerDicionarioFrase.DataSource;
                    wwwDicionario.UpdateDicionarioFrase(cSis.SessaoInfoGerar(), dtDicionarioFrase);
                    cDialogResult = DialogResult.OK;

                    // Looks at rows that are still in Modified state after the update. Only those
                    // whose Status is "I", meaning soft-deleted, get a log entry, keyed by
                    // IdFrase.
                    dtDicionarioFrase
                        .Rows.OfType<DataRow>()
                        .Where(x => x.RowState == DataRowState.Modified)
                        .ToList()
                        .ForEach(rowDicionarioFrase => {
                            int IdFrase = (int)rowDicionarioFrase["IdFrase"];

                            //Insere registro de log de alteração da frase no Dicionário
                            if (rowDicionarioFrase["Status"].ToString() == "I")
                            {
                                // The log entry is posted to the security service with the table
                                // name, the current user and time, and a text made of a message,
                                // the user's full name and the phrase description.
                                HttpClientTask.CreateRequestSeguranca(cSis, "Log", "Inserir", HttpMethod.Post, JSONUtil.Serialize(new RENSATO.Entities.Seguranca.Base.Log()
                                {
                                    Usuario = (RENSATO.Entities.Seguranca.Base.Usuario)cSis.Usuario,
                                    Tabela = "DicionarioFrase",
                                    DataHora = System.DateTime.Now,
                                    TipoLog = RENSATO.Entities.Seguranca.Enum.TipoLog.Geral,
                                    Complemento = string.Format("{0} {1}. {2}", wcFenmetroDicionario.Mensagens.FraseFoiAlterada, cSis.Usuario.NomeCompleto, rowDicionarioFrase["Descricao"]),
                                    Chave = IdFrase
                                }));
                            }
                        });
                    
                    // pra dar refresh nos mnemonicos das frases
                    lCarregaDicionarioFrase(gridViewDicionario.GetDataRow(SelectedRows[0]));
                }
                // Reached with or without changes, so the cursor is reset on every path that set
                // it.
                this.Cursor = Cursors.Default;
            }

        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            // Any failure in the save, logging or reload is rethrown wrapped in the same message.
            throw new Exception(wcFenmetroDicionario.Mensagens.ErroAoLogarAlteracaoFrases, ex);
        }
    }

    /// <summary>
    /// Fills a new phrase row. It copies the focused dictionary's IdDicionario and places the row
    /// after the current highest Ordem. Example: existing orders 1, 2 and 5 give the new row 6; an
    /// empty grid gives 1.
    /// </summary>
    private void gridViewDicionarioFrase_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioRow rowDicionario = (wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioRow)gridViewDicionario.GetDataRow(gridViewDicionario.FocusedRowHandle);
        wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioFraseRow rowDicionarioFrase 
                = (wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioFraseRow)gridViewDicionarioFrase.GetDataRow(e.RowHandle);

        rowDicionarioFrase.IdDicionario = rowDicionario.IdDicionario;
        // RowCount decides between the two branches; the scan below reads the whole underlying
        // table, not just the visible rows.
        if (gridViewDicionarioFrase.RowCount > 0)
            // chamada ao método para calcular o próxinmo valor da coluna 'Ordem'
            rowDicionarioFrase.Ordem = (Int16)(lBuscaMaxOrdemGridViewDicionarioFrase()+ 1);
        else
            rowDicionarioFrase.Ordem = 1;

        // Focus goes back to the phrase grid so the editor calls below act on it.
        gridViewDicionarioFrase.Focus();

        // With a phrase passed in, both the mnemonic and the description start as that text, and
        // the editor opens at once.
        if (cFraseIncluir.Length > 0)
        {
            rowDicionarioFrase.Mnemonico = cFraseIncluir;
            rowDicionarioFrase.Descricao = cFraseIncluir;

            //abre automaticamente a janela do campo descricao para editar
            gridViewDicionarioFrase.ShowEditor();
        }

        //force the mnemonico column to be at "editing" mode to show the dropdown window with the button to save it
        gridViewDicionarioFrase.FocusedColumn = colMnemonico1;
        // Refreshing the row and the editor makes the prefilled values and the column change
        // visible right away.
        gridViewDicionarioFrase.RefreshRow(gridViewDicionarioFrase.FocusedRowHandle);
        gridViewDicionarioFrase.RefreshEditor(true);
    }

    /// <summary>
    /// Returns the largest Ordem in the table behind the phrase view. Rows the grid hides, such as
    /// rows filtered out by Status, still count. Types are compared exactly, so a source of any
    /// other type leaves dt null and the method returns 0, which gives the new row Ordem 1.
    /// </summary>
    private Int32 lBuscaMaxOrdemGridViewDicionarioFrase()
    {
        Int32 vMaxOrdem = 0;
        DataTable dt = null;

        if (gridViewDicionarioFrase.DataSource.GetType() == typeof(DataView))
            dt = ((DataView)gridViewDicionarioFrase.DataSource).Table;
        else if (gridViewDicionarioFrase.DataSource.GetType() == typeof(DataTable))
            dt = (DataTable)gridViewDicionarioFrase.DataSource;

        if (dt != null)
        {
            foreach (DataRow row in dt.Rows)
            {
                if (Convert.ToInt32(row[coOrdena]) > vMaxOrdem)
                    vMaxOrdem = Convert.ToInt32(row[coOrdena]);
            }
        }

        return vMaxOrdem;
    }

    /// <summary>
    /// Moves the focused phrase up by swapping its Ordem with the row above and saving. The view is
    /// sorted by Ordem ascending, so after the reload the row shows one place higher. Example:
    /// focused handle 2 with Ordem 5 and handle 1 with Ordem 2 become 2 and 5, and focus moves to
    /// handle 1.
    /// </summary>
    private void cmdMoverAcima_Click(object sender, EventArgs e)
    {
        var gridView = gridViewDicionarioFrase;

        // Input focus moves to the grid before the focused handle is read.
        gridView.GridControl.Focus();

        cSelectedRow = gridView.FocusedRowHandle; // Pegando a linha atual

        // Se a linha atual for 0 (a primeira), não faz nada
        if (cSelectedRow <= 0)
        {
            return;
        }

        DataRow linha = gridView.GetDataRow(cSelectedRow);  // Pegando a linha atual
        DataRow linhaAnt = gridView.GetDataRow(cSelectedRow - 1);  // Pegando a linha acima da atual

        // Trocando a coluna ordem da linha atual com a anterior
        object valorAtual = linha[coOrdena];
        object valorAnt = linhaAnt[coOrdena];
        linha[coOrdena] = valorAnt;
        linhaAnt[coOrdena] = valorAtual;

        // Saving sends both swapped rows to the service and reloads. The reload refocuses
        // cSelectedRow before focus moves to the new position.
        this.lSalvaAlteracoes();

        // Definindo a linha selecionada do grid
        gridView.FocusedRowHandle = cSelectedRow - 1;
    }

    /// <summary>
    /// Mirror of the move-up handler: swaps Ordem with the row below, saves, then moves focus one
    /// row down.
    /// </summary>
    private void cmdMoverAbaixo_Click(object sender, EventArgs e)
    {
        var gridView = gridViewDicionarioFrase;

        gridView.GridControl.Focus();

        cSelectedRow = gridView.FocusedRowHandle;     // Pegando a linha atual

        // Verificar se a linha atual selecionada pelo usuário é válida
        if (cSelectedRow > -1)
        {
            // Se estiver na última linha já, não faz nada
            if (cSelectedRow >= gridView.DataRowCount - 1)
            {
                return;
            }

            DataRow linha = gridView.GetDataRow(cSelectedRow);  // Pegando a linha atual
            DataRow linhaAux = gridView.GetDataRow(cSelectedRow + 1);  // Pegando a linha abaixo da atual

            // Trocando a coluna ordem da linha atual com a posterior
            object valorAtual = linha[coOrdena];
            object valorAux = linhaAux[coOrdena];
            linha[coOrdena] = valorAux;
            linhaAux[coOrdena] = valorAtual;

            this.lSalvaAlteracoes();
            // Definindo a linha selecionada do grid
            gridView.FocusedRowHandle = cSelectedRow + 1;
        }
    }


    /// <summary>
    /// The Remove button is hidden in the designer, but if it fires on a data row it is
    /// intercepted. Setting Handled stops the grid's own physical delete, and the soft delete with
    /// confirmation runs instead.
    /// </summary>
    private void grdDicionario_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
    {
        if (gridViewDicionario.FocusedRowHandle > -1 && gridViewDicionario.IsDataRow(gridViewDicionario.FocusedRowHandle) && ((e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)))
        {//apenas quando clica no X não deixa deletar o registro, simulando a exclusão feita na barra de ferramentas
            e.Handled = true;
            //deletar o registro do Dicionario, após encontrar as frases do Dicionario
            this.ExcluirDicionario();
        }
    }

    /// <summary>
    /// Saves dictionary edits the same way phrases are saved. It commits the editor, checks
    /// validation, sends the table with cIdModelo so new dictionaries can be linked to that model,
    /// and reloads the whole list.
    /// </summary>
    private void gridContainerDicionario_ToolbarEdicaoSalvarClick(object sender, EventArgs e)
    {
        try
        {
            if (gridContainerDicionario != null)
            {
                grdDicionario.EmbeddedNavigator.Buttons.DoClick(grdDicionario.EmbeddedNavigator.Buttons.EndEdit);

                if (!cContinuaGravacao)
                    return;

                this.Cursor = Cursors.WaitCursor;

                // With no pending changes, nothing is sent and cDialogResult stays as it was.
                if (gridContainerDicionario.DataSource.GetChanges() != null)
                {
                    wcFenmetroDicionario.Dicionario.Dicionario wwwDicionario = (wcFenmetroDicionario.Dicionario.Dicionario)cSis.CriarWebService(typeof(wcFenmetroDicionario.Dicionario.Dicionario));

                    wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioDataTable dtDicionario = (wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioDataTable)gridContainerDicionario.DataSource;
                    // o IdModelo aqui é passado como parâmetro, pode ser 0
                    wwwDicionario.UpdateDicionarioEAssociaAoModeloLaudo(cSis.SessaoInfoGerar(), dtDicionario, cIdModelo);
                    cDialogResult = DialogResult.OK;
                    // The reload also brings back keys assigned by the service to newly added
                    // dictionaries.
                    lCarregaDicionario();
                }
                this.Cursor = Cursors.Default;
            }
        }
        catch (Exception ex)
        {
            this.Cursor = Cursors.Default;
            throw new Exception("Erro ao Gravar o Dicionário. Se o erro persistir contate a Equipe de Suporte.", ex);
        }
    }

    private void gridContainerDicionarioFrase_ToolbarEdicaoSalvarClick(object sender, EventArgs e)
    {
        this.lSalvaAlteracoes();

    }

    private void gridContainerAll_ToolbarConsultaItemFecharClick(object sender, EventArgs e)
    {
        this.Close();
    }

    /// <summary>
    /// Switching the deleted-rows filter clears the phrase grid, so no phrases stay on screen for a
    /// dictionary that may no longer be shown.
    /// </summary>
    private void gridContainerDicionario_ToolbarConsultaItemMostrarExcluidosClick(object sender, ToolbarConsultaMostrarExcluidos e)
    {
        gridContainerDicionarioFrase.DataSource = null;
    }

    /// <summary>
    /// Restore is the reverse of the soft delete: after the user confirms, Status goes back to "A",
    /// the edit is committed and the dictionary table is saved at once.
    /// </summary>
    private void gridContainerDicionario_ToolbarConsultaItemRestaurarClick(object sender, ToolBarConsultaSelectedRow e)
    {
        if (gridViewDicionario.FocusedRowHandle > -1 && gridViewDicionario.IsDataRow(gridViewDicionario.FocusedRowHandle) &&
                MessageBox.Show("Tem certeza que deseja restaurar o dicionário selecionado?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            gridViewDicionario.SetRowCellValue(gridViewDicionario.FocusedRowHandle, "Status", "A");
            grdDicionario.EmbeddedNavigator.Buttons.DoClick(grdDicionario.EmbeddedNavigator.Buttons.EndEdit);
            this.gridContainerDicionario_ToolbarEdicaoSalvarClick(this, EventArgs.Empty);
        }
    }
    /// <summary>
    /// Same interception as the dictionary grid: Remove on a data row becomes a confirmed soft
    /// delete instead of the grid's own delete.
    /// </summary>
    private void grdDicionarioFrase_EmbeddedNavigator_ButtonClick(object sender, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
    {
        if (gridViewDicionarioFrase.FocusedRowHandle > -1 && gridViewDicionarioFrase.IsDataRow(gridViewDicionarioFrase.FocusedRowHandle) &&
                ((e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)))
        {//apenas quando clica no X não deixa deletar o registro, simulando a exclusão feita na barra de ferramentas
            e.Handled = true;
            ExcluirDicionarioFrase();
        }
    }

    /// <summary>
    /// Restores a phrase by setting Status to "A" and saving immediately after the user confirms.
    /// </summary>
    private void gridContainerDicionarioFrase_ToolbarConsultaItemRestaurarClick(object sender, ToolBarConsultaSelectedRow e)
    {
        if (gridViewDicionarioFrase.FocusedRowHandle > -1 && gridViewDicionarioFrase.IsDataRow(gridViewDicionarioFrase.FocusedRowHandle) &&
                MessageBox.Show("Tem certeza que deseja restaurar a frase selecionada?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            gridViewDicionarioFrase.SetRowCellValue(gridViewDicionarioFrase.FocusedRowHandle, "Status", "A");
            grdDicionarioFrase.EmbeddedNavigator.Buttons.DoClick(grdDicionarioFrase.EmbeddedNavigator.Buttons.EndEdit);
            this.gridContainerDicionarioFrase_ToolbarEdicaoSalvarClick(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Unsaved phrases are checked first, and Cancel there keeps the form open. Then unsaved
    /// dictionary changes are offered: Yes saves, No closes and drops them, and Cancel keeps the
    /// form open.
    /// </summary>
    private void frmDicionario_FormClosing(object sender, FormClosingEventArgs e)
    {
        e.Cancel = lVerificaModificacoesDicionarioFrase();
        if (!e.Cancel && gridContainerDicionario.DataSource != null)
        {
            if (((wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioDataTable)gridContainerDicionario.DataSource).GetChanges() != null)
            {
                DialogResult dRes = MessageBox.Show("Existem dicionários incluídos/alterados que ainda não foram salvos, deseja salvar essas modificações?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dRes == System.Windows.Forms.DialogResult.Yes)
                {
                    this.gridContainerDicionario_ToolbarEdicaoSalvarClick(this, EventArgs.Empty);
                    e.Cancel = false;
                }
                else if (dRes == System.Windows.Forms.DialogResult.Cancel)
                    e.Cancel = true;
            }
        }
        // The saved-anything result is passed to the caller only when the close actually goes
        // ahead.
        if (!e.Cancel)
            this.DialogResult = this.cDialogResult;
    }


    /// <summary>
    /// Blocks leaving the current dictionary row only when the user answers Cancel to the
    /// unsaved-phrases prompt.
    /// </summary>
    private void gridViewDicionario_BeforeLeaveRow(object sender, DevExpress.XtraGrid.Views.Base.RowAllowEventArgs e)
    {
        e.Allow = !lVerificaModificacoesDicionarioFrase();
    }

    /// <summary>
    /// Returns true only for Cancel. Yes saves the phrases, and No returns false, so the unsaved
    /// phrase changes are lost when the next dictionary's phrases replace the table. Nothing is
    /// asked when no saved dictionary row is focused or no phrase table is bound.
    /// </summary>
    private bool lVerificaModificacoesDicionarioFrase()
    {
        bool vRetValue = false;

        if (gridViewDicionario.IsDataRow(gridViewDicionario.FocusedRowHandle) && gridContainerDicionarioFrase.DataSource != null)
        {
            this.Cursor = Cursors.WaitCursor;
            if (((wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioFraseDataTable)gridContainerDicionarioFrase.DataSource).GetChanges() != null)
            {
                DialogResult dRes = MessageBox.Show("Existem frases incluídas/alteradas que ainda não foram salvas, deseja salvar essas modificações?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

                if (dRes == System.Windows.Forms.DialogResult.Yes)
                {
                    this.gridContainerDicionarioFrase_ToolbarEdicaoSalvarClick(this, EventArgs.Empty);
                }
                else if (dRes == System.Windows.Forms.DialogResult.Cancel)
                    vRetValue = true;
            }
            this.Cursor = Cursors.Default;
        }

        return vRetValue;
    }

    /// <summary>
    /// Loads the phrases for a saved dictionary row. A row added but not yet saved has no
    /// IdDicionario on the service side yet, so the phrase grid is hidden and unbound instead.
    /// </summary>
    private void gridViewDicionario_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
    {
        if (gridViewDicionario.IsDataRow(gridViewDicionario.FocusedRowHandle))
        {
            wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioRow dRow
                        = (wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioRow)gridViewDicionario.GetDataRow(gridViewDicionario.FocusedRowHandle);

            if (dRow.RowState == System.Data.DataRowState.Added)
            {
                gridContainerDicionarioFrase.Visible = false;
                gridContainerDicionarioFrase.DataSource = null;
            }
            else
            {
                this.lCarregaDicionarioFrase(dRow);
                gridContainerDicionarioFrase.Visible = true;
                grdDicionarioFrase.Enabled = true;
            }
        }
        else
        {
            // A non-data handle, such as none or a special row, clears the phrases and disables
            // the phrase grid.
            gridContainerDicionarioFrase.DataSource = null;
            grdDicionarioFrase.Enabled = false;
        }
    }

    /// <summary>
    /// A new dictionary row cannot own phrases until it is saved, so the phrase area is cleared and
    /// hidden right away.
    /// </summary>
    private void gridViewDicionario_InitNewRow(object sender, DevExpress.XtraGrid.Views.Grid.InitNewRowEventArgs e)
    {
        gridContainerDicionarioFrase.DataSource = null;
        gridContainerDicionarioFrase.Visible = false;
    }

    /// <summary>
    /// The extra bold "Incluir Frase" button is created at run time, and only when a phrase was
    /// passed in. It triggers the same Append path as the navigator.
    /// </summary>
    private void frmDicionario_Shown(object sender, EventArgs e)
    {
        if (cFraseIncluir.Length > 0)
        {
            DevExpress.XtraBars.BarButtonItem barButtonIncluirFrase = new DevExpress.XtraBars.BarButtonItem(gridContainerDicionarioFrase.BarManager, "Incluir Frase nesse Dicionário");
            barButtonIncluirFrase.Name = "barButtonIncluirFrase";
            barButtonIncluirFrase.Appearance.Font = new System.Drawing.Font(barButtonIncluirFrase.Appearance.Font, FontStyle.Bold);
            barButtonIncluirFrase.Appearance.Options.UseFont = true;
            barButtonIncluirFrase.ItemClick += lBarButtonIncluirFrase_ItemClick;

            gridContainerDicionarioFrase.ToolbarEdicao.AddItem(barButtonIncluirFrase);
        }

        // Scrolling is done here because the grid has its final size only once the form is shown.
        if (cMakeRowVisible > -1)
        {
            gridViewDicionario.MakeRowVisible(cMakeRowVisible, false);
        }
    }

    /// <summary>
    /// An empty Descricao or Mnemonico is rejected with a message. Other columns always pass, and
    /// either way the result becomes the shared flag the saves check.
    /// </summary>
    private void gridViewDicionarioFrase_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
        if (gridViewDicionarioFrase.FocusedColumn == colDescricao1)
        {
            if (e.Value.ToString().Length == 0)
            {
                e.Valid = false;
                e.ErrorText = "Informe uma descrição.";
            }
        }
        else if (gridViewDicionarioFrase.FocusedColumn == colMnemonico1)
        {
            if (e.Value.ToString().Length == 0)
            {
                e.Valid = false;
                e.ErrorText = "Informe um mnemônico.";
            }
        }

        cContinuaGravacao = e.Valid;
    }


    /// <summary>
    /// Row validation overwrites the shared flag with the row's own result.
    /// </summary>
    private void gridViewDicionarioFrase_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        cContinuaGravacao = e.Valid;
    }

    /// <summary>
    /// Shares the same flag as the phrase grid, so the last validation on either grid decides
    /// whether the next save goes ahead.
    /// </summary>
    private void gridViewDicionario_ValidateRow(object sender, ValidateRowEventArgs e)
    {
        cContinuaGravacao = e.Valid;
    }

    /// <summary>
    /// An empty Mnemonico, shown as Título, or an empty Descricao is rejected. The result is stored
    /// for the save routine.
    /// </summary>
    private void gridViewDicionario_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
    {
        if (gridViewDicionario.FocusedColumn == colMnemonico)
        {
            if (e.Value.ToString().Length == 0)
            {
                e.Valid = false;
                e.ErrorText = "Informe um Título para o Dicionário.";
            }
        }
        else if (gridViewDicionario.FocusedColumn == colDescricao)
        {
            if (e.Value.ToString().Length == 0)
            {
                e.Valid = false;
                e.ErrorText = "Informe uma Descrição para o Dicionário.";
            }
        }
        this.cContinuaGravacao = e.Valid;
    }

    private void gridContainerDicionario_ToolbarEdicaoItemExcluirClick(object sender, ToolBarConsultaSelectedRow e)
    {
        ExcluirDicionario();
    }

    private void gridContainerDicionarioFrase_ToolbarEdicaoItemExcluirClick(object sender, ToolBarConsultaSelectedRow e)
    {
        ExcluirDicionarioFrase();
    }

    /// <summary>
    /// Fetches the dictionary's phrases from the service only to count them for the confirmation
    /// text: one message for exactly 1 phrase, another with the count for more, and a plain one for
    /// none. After a Yes, Status becomes "I", a log entry is posted and the dictionary table is
    /// saved. The phrases themselves are not changed here.
    /// </summary>
    private void ExcluirDicionario()
    {
        DialogResult res = DialogResult.No;
        wcFenmetroDicionario.Dicionario.Dicionario wwwDicionario = (wcFenmetroDicionario.Dicionario.Dicionario)cSis.CriarWebService(typeof(wcFenmetroDicionario.Dicionario.Dicionario));
        wcFenmetroDicionario.Dicionario.dsDicionario.DicionarioFraseDataTable dtDrilldown = wwwDicionario.GetDicionarioFrase(cSis.SessaoInfoGerar()
                                                    , Convert.ToInt16(gridViewDicionario.GetFocusedRowCellValue("IdDicionario")));

        if (dtDrilldown.Rows.Count > 0)
        {
            if (dtDrilldown.Rows.Count == 1)
                res = MessageBox.Show("O dicionário selecionado possui 1 frase vinculada. Tem certeza que deseja excluí-lo?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            else
                res = MessageBox.Show("O dicionário selecionado possui " + dtDrilldown.Rows.Count.ToString() + " frases vinculadas. Tem certeza que deseja excluí-lo?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
        else
            res = MessageBox.Show("Tem certeza que deseja excluir o dicionário selecionado?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        if (res == System.Windows.Forms.DialogResult.Yes)
        {
            // Status is set before the row values are read for the log entry, which is keyed by
            // IdDicionario.
            gridViewDicionario.SetRowCellValue(gridViewDicionario.FocusedRowHandle, "Status", "I");
            int IdDicionario = Convert.ToInt32(gridViewDicionario.GetFocusedDataRow()["IdDicionario"]);
            var Descricao = gridViewDicionario.GetFocusedDataRow()["Descricao"];

            //Insere registro de log de exclusão do Dicionário
            HttpClientTask.CreateRequestSeguranca(cSis, "Log", "Inserir", HttpMethod.Post, JSONUtil.Serialize(new RENSATO.Entities.Seguranca.Base.Log()
            {
                Usuario = (RENSATO.Entities.Seguranca.Base.Usuario)cSis.Usuario,
                Tabela = "Dicionario",
                DataHora = System.DateTime.Now,
                TipoLog = RENSATO.Entities.Seguranca.Enum.TipoLog.Geral,
                Complemento = String.Format("Dicionario laudo IdDicionario={0} {1}  foi alterada pelo usuário.", IdDicionario, Descricao),
                Chave = IdDicionario
            }));

            // Commits the status edit so GetChanges in the save handler sees it.
            grdDicionario.EmbeddedNavigator.Buttons.DoClick(grdDicionario.EmbeddedNavigator.Buttons.EndEdit);
            this.gridContainerDicionario_ToolbarEdicaoSalvarClick(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// After the user confirms, marks the focused phrase "I", commits it and saves. The log entry
    /// for this is written inside lSalvaAlteracoes.
    /// </summary>
    private void ExcluirDicionarioFrase()
    {
        if (MessageBox.Show("Tem certeza que deseja excluir a frase selecionada?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
        {
            gridViewDicionarioFrase.SetRowCellValue(gridViewDicionarioFrase.FocusedRowHandle, "Status", "I");
            grdDicionarioFrase.EmbeddedNavigator.Buttons.DoClick(grdDicionarioFrase.EmbeddedNavigator.Buttons.EndEdit);
            this.gridContainerDicionarioFrase_ToolbarEdicaoSalvarClick(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// Opens the log viewer modally, centred on this form, with the dictionary-phrase log message.
    /// </summary>
    void VisualizarLogs()
    {
        Form fVisualizacaoLogs = new fVisualizacaoLog(cSis, new ValreNia.Sistema.Parametros(), TabelaLog.FileLogs, 0, wcFenmetroDicionario.Mensagens.LogDicionarioFrases);
        fVisualizacaoLogs.StartPosition = FormStartPosition.CenterParent;
        fVisualizacaoLogs.ShowDialog();
    }

    /// <summary>
    /// KeyPreview is on in the designer, so F2 reaches the form even while a grid has focus.
    /// </summary>
    private void frmDicionario_KeyDown(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.F2)
            VisualizarLogs();
    }

    /// <summary>
    /// Disposes the designer components container, then the base form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. The settings the code relies on: both containers treat Status "A" as
    /// active and "I" as deleted and filter out deleted rows; the phrase view is sorted by Ordem
    /// ascending with user sorting and grouping off, which is what makes the Ordem swap move rows;
    /// phrase text is capped at 600 characters and Codigo at 10.
    /// </summary>
    private void InitializeComponent()
    {
        this.dsDicionarioBindingSource = new System.Windows.Forms.BindingSource();
        this.dsDicionarioFraseBindingSource = new System.Windows.Forms.BindingSource();
        this.ContainerPanel = new DevExpress.XtraEditors.PanelControl();
        this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
        this.gridContainerDicionario = new GridContainer();
        this.grdDicionario = new DevExpress.XtraGrid.GridControl();
        this.gridViewDicionario = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colMnemonico = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colDescricao = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colIdDicionario1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.gridContainerDicionarioFrase = new GridContainer();
        this.cmdMoverAcima = new DevExpress.XtraEditors.SimpleButton();
        this.cmdMoverAbaixo = new DevExpress.XtraEditors.SimpleButton();
        this.grdDicionarioFrase = new DevExpress.XtraGrid.GridControl();
        this.gridViewDicionarioFrase = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.colMnemonico1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemMemoExEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoExEdit();
        this.colDescricao1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colOrdem = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colIdDicionario = new DevExpress.XtraGrid.Columns.GridColumn();
        this.colCodigo = new DevExpress.XtraGrid.Columns.GridColumn();
        this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
        this.lblPrimeiroSalve1 = new DevExpress.XtraEditors.LabelControl();
        this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
        this.gridContainerAll = new GridContainer();
        this.lbLogs = new System.Windows.Forms.Label();
        ((System.ComponentModel.ISupportInitialize)(this.Err)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dsDicionarioBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.dsDicionarioFraseBindingSource)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.ContainerPanel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
        this.splitContainerControl1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerDicionario.BarManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerDicionario.CabecalhoPainel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerDicionario.ContainerPanel)).BeginInit();
        this.gridContainerDicionario.ContainerPanel.SuspendLayout();
        this.gridContainerDicionario.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdDicionario)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewDicionario)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerDicionarioFrase.BarManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerDicionarioFrase.CabecalhoPainel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerDicionarioFrase.ContainerPanel)).BeginInit();
        this.gridContainerDicionarioFrase.ContainerPanel.SuspendLayout();
        this.gridContainerDicionarioFrase.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)(this.grdDicionarioFrase)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewDicionarioFrase)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.BarManager)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.CabecalhoPainel)).BeginInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.ContainerPanel)).BeginInit();
        this.gridContainerAll.ContainerPanel.SuspendLayout();
        this.gridContainerAll.SuspendLayout();
        this.SuspendLayout();
        // 
        // dsDicionarioBindingSource
        // 
        this.dsDicionarioBindingSource.DataMember = "Dicionario";
        this.dsDicionarioBindingSource.DataSource = typeof(wcFenmetroDicionario.Dicionario.dsDicionario);
        // 
        // dsDicionarioFraseBindingSource
        // 
        this.dsDicionarioFraseBindingSource.DataMember = "DicionarioFrase";
        this.dsDicionarioFraseBindingSource.DataSource = typeof(wcFenmetroDicionario.Dicionario.dsDicionario);
        // 
        // ContainerPanel
        // 
        this.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.ContainerPanel.Location = new System.Drawing.Point(0, 29);
        this.ContainerPanel.Margin = new System.Windows.Forms.Padding(4);
        this.ContainerPanel.Name = "ContainerPanel";
        this.ContainerPanel.Size = new System.Drawing.Size(855, 479);
        this.ContainerPanel.TabIndex = 1;
        // 
        // splitContainerControl1
        // 
        this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
        this.splitContainerControl1.Horizontal = false;
        this.splitContainerControl1.Location = new System.Drawing.Point(2, 2);
        this.splitContainerControl1.Name = "splitContainerControl1";
        this.splitContainerControl1.Panel1.Controls.Add(this.gridContainerDicionario);
        this.splitContainerControl1.Panel1.Text = "Panel1";
        this.splitContainerControl1.Panel2.Controls.Add(this.gridContainerDicionarioFrase);
        this.splitContainerControl1.Panel2.Controls.Add(this.lblPrimeiroSalve1);
        this.splitContainerControl1.Panel2.Text = "Panel2";
        this.splitContainerControl1.Size = new System.Drawing.Size(637, 378);
        this.splitContainerControl1.SplitterPosition = 183;
        this.splitContainerControl1.TabIndex = 9;
        this.splitContainerControl1.Text = "splitContainerControl1";
        // 
        // gridContainerDicionario
        // 
        this.gridContainerDicionario.BarManager.AllowCustomization = false;
        this.gridContainerDicionario.BarManager.AllowQuickCustomization = false;
        this.gridContainerDicionario.BarManager.AllowShowToolbarsPopup = false;
        this.gridContainerDicionario.BarManager.Form = this.gridContainerDicionario;
        this.gridContainerDicionario.BarManager.MaxItemId = 20;
        this.gridContainerDicionario.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
        this.gridContainerDicionario.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.gridContainerDicionario.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.gridContainerDicionario.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridContainerDicionario.Cabecalho.AutoEllipsis = true;
        this.gridContainerDicionario.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.gridContainerDicionario.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerDicionario.Cabecalho.Location = new System.Drawing.Point(2, 2);
        this.gridContainerDicionario.Cabecalho.Name = "lblCabecalho";
        this.gridContainerDicionario.Cabecalho.Size = new System.Drawing.Size(384, 25);
        this.gridContainerDicionario.Cabecalho.TabIndex = 0;
        this.gridContainerDicionario.Cabecalho.Text = "Cabeçalho";
        this.gridContainerDicionario.CabecalhoPainel.Controls.Add(this.gridContainerDicionario.Cabecalho);
        this.gridContainerDicionario.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
        this.gridContainerDicionario.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerDicionario.CabecalhoPainel.Name = "panelCabecalho";
        this.gridContainerDicionario.CabecalhoPainel.Size = new System.Drawing.Size(388, 29);
        this.gridContainerDicionario.CabecalhoPainel.TabIndex = 0;
        this.gridContainerDicionario.CabecalhoPainel.Visible = false;
        this.gridContainerDicionario.CampoChave = "IdDicionario";
        this.gridContainerDicionario.ContainerPanel.Controls.Add(this.grdDicionario);
        this.gridContainerDicionario.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerDicionario.ContainerPanel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerDicionario.ContainerPanel.Margin = new System.Windows.Forms.Padding(4);
        this.gridContainerDicionario.ContainerPanel.Name = "ContainerPanel";
        this.gridContainerDicionario.ContainerPanel.Size = new System.Drawing.Size(637, 154);
        this.gridContainerDicionario.ContainerPanel.TabIndex = 1;
        this.gridContainerDicionario.DataSource = null;
        this.gridContainerDicionario.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerDicionario.ExcluidosAtivo = "A";
        this.gridContainerDicionario.ExcluidosAutoFiltrar = true;
        this.gridContainerDicionario.ExcluidosCampo = "Status";
        this.gridContainerDicionario.ExcluidosInativo = "I";
        this.gridContainerDicionario.GerarClickConsultaEditarMesmoSemRowSelected = false;
        this.gridContainerDicionario.Location = new System.Drawing.Point(0, 0);
        this.gridContainerDicionario.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.gridContainerDicionario.Name = "gridContainerDicionario";
        this.gridContainerDicionario.NomeProcesso = null;
        this.gridContainerDicionario.Sistema = null;
        this.gridContainerDicionario.Size = new System.Drawing.Size(637, 183);
        this.gridContainerDicionario.TabIndex = 6;
        this.gridContainerDicionario.ToolbarConsulta.BarName = "GridControlsConsulta";
        this.gridContainerDicionario.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerDicionario.ToolbarConsulta.DockCol = 0;
        this.gridContainerDicionario.ToolbarConsulta.DockRow = 0;
        this.gridContainerDicionario.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerDicionario.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerDicionario.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
        this.gridContainerDicionario.ToolbarConsulta.OptionsBar.UseWholeRow = true;
        this.gridContainerDicionario.ToolbarConsulta.Text = "Controles do Grid para Consulta";
        this.gridContainerDicionario.ToolbarConsulta.Visible = false;
        this.gridContainerDicionario.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerDicionario.ToolbarConsultaItemCancelarCaption = "";
        this.gridContainerDicionario.ToolbarConsultaItemCancelarEnabled = true;
        this.gridContainerDicionario.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerDicionario.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarConsultaItemEditarCaption = "";
        this.gridContainerDicionario.ToolbarConsultaItemEditarEnabled = true;
        this.gridContainerDicionario.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionario.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarConsultaItemExcluirCaption = "";
        this.gridContainerDicionario.ToolbarConsultaItemExcluirEnabled = true;
        this.gridContainerDicionario.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionario.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerDicionario.ToolbarConsultaItemFecharCaption = "";
        this.gridContainerDicionario.ToolbarConsultaItemFecharEnabled = true;
        this.gridContainerDicionario.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerDicionario.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarConsultaItemNovoCaption = "";
        this.gridContainerDicionario.ToolbarConsultaItemNovoEnabled = true;
        this.gridContainerDicionario.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionario.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarConsultaItemOpcoesCaption = "";
        this.gridContainerDicionario.ToolbarConsultaItemOpcoesEnabled = true;
        this.gridContainerDicionario.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionario.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarConsultaItemRestaurarCaption = "";
        this.gridContainerDicionario.ToolbarConsultaItemRestaurarEnabled = true;
        this.gridContainerDicionario.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerDicionario.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarConsultaItemSalvarCaption = "";
        this.gridContainerDicionario.ToolbarConsultaItemSalvarEnabled = true;
        this.gridContainerDicionario.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerDicionario.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerDicionario.ToolbarConsultaItemSelecionarCaption = "";
        this.gridContainerDicionario.ToolbarConsultaItemSelecionarEnabled = true;
        this.gridContainerDicionario.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerDicionario.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Edicao;
        this.gridContainerDicionario.ToolbarEdicao.BarName = "Custom 3";
        this.gridContainerDicionario.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerDicionario.ToolbarEdicao.DockCol = 0;
        this.gridContainerDicionario.ToolbarEdicao.DockRow = 0;
        this.gridContainerDicionario.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerDicionario.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
        this.gridContainerDicionario.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerDicionario.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
        this.gridContainerDicionario.ToolbarEdicao.OptionsBar.UseWholeRow = true;
        this.gridContainerDicionario.ToolbarEdicao.Text = "Custom 3";
        this.gridContainerDicionario.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarEdicaoItemCancelarCaption = "";
        this.gridContainerDicionario.ToolbarEdicaoItemCancelarEnabled = true;
        this.gridContainerDicionario.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionario.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarEdicaoItemConfirmarCaption = "";
        this.gridContainerDicionario.ToolbarEdicaoItemConfirmarEnabled = true;
        this.gridContainerDicionario.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionario.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarEdicaoItemEditarCaption = "";
        this.gridContainerDicionario.ToolbarEdicaoItemEditarEnabled = true;
        this.gridContainerDicionario.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionario.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarEdicaoItemExcluirCaption = "";
        this.gridContainerDicionario.ToolbarEdicaoItemExcluirEnabled = true;
        this.gridContainerDicionario.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionario.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarEdicaoItemNovoCaption = "";
        this.gridContainerDicionario.ToolbarEdicaoItemNovoEnabled = true;
        this.gridContainerDicionario.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionario.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarEdicaoItemSalvarCaption = "";
        this.gridContainerDicionario.ToolbarEdicaoItemSalvarEnabled = true;
        this.gridContainerDicionario.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionario.ToolBarManagerDesativarCaptions = true;
        this.gridContainerDicionario.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
        this.gridContainerDicionario.ToolbarOpcoesFiltrarEnabled = true;
        this.gridContainerDicionario.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionario.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
        this.gridContainerDicionario.ToolbarOpcoesMostrarExcluidosEnabled = true;
        this.gridContainerDicionario.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionario.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionario.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
        this.gridContainerDicionario.ToolbarOpcoesVisualizarImpressaoEnabled = true;
        this.gridContainerDicionario.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionario.ToolbarConsultaItemRestaurarClick += new GridContainer.ToolbarConsultaItemRestaurarClickEventHandler(this.gridContainerDicionario_ToolbarConsultaItemRestaurarClick);
        this.gridContainerDicionario.ToolbarConsultaItemMostrarExcluidosClick += new GridContainer.ToolbarConsultaItemMostrarExcluidosClickEventHandler(this.gridContainerDicionario_ToolbarConsultaItemMostrarExcluidosClick);
        this.gridContainerDicionario.ToolbarEdicaoSalvarClick += new GridContainer.ToolbarEdicaoSalvarClickEventHandler(this.gridContainerDicionario_ToolbarEdicaoSalvarClick);
        this.gridContainerDicionario.ToolbarEdicaoItemExcluirClick += new GridContainer.ToolbarItemClick_SelectedRowEventHandler(this.gridContainerDicionario_ToolbarEdicaoItemExcluirClick);
        // 
        // grdDicionario
        // 
        this.grdDicionario.Dock = System.Windows.Forms.DockStyle.Fill;
        this.grdDicionario.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
        this.grdDicionario.EmbeddedNavigator.Buttons.EndEdit.ImageIndex = 11;
        this.grdDicionario.EmbeddedNavigator.Buttons.First.Visible = false;
        this.grdDicionario.EmbeddedNavigator.Buttons.Last.Visible = false;
        this.grdDicionario.EmbeddedNavigator.Buttons.Next.Visible = false;
        this.grdDicionario.EmbeddedNavigator.Buttons.NextPage.Visible = false;
        this.grdDicionario.EmbeddedNavigator.Buttons.Prev.Visible = false;
        this.grdDicionario.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
        this.grdDicionario.EmbeddedNavigator.Buttons.Remove.Visible = false;
        this.grdDicionario.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 9, true, true, "Confirmar alterações", "Gravar")});
        this.grdDicionario.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.grdDicionario_EmbeddedNavigator_ButtonClick);
        this.grdDicionario.Location = new System.Drawing.Point(2, 2);
        this.grdDicionario.MainView = this.gridViewDicionario;
        this.grdDicionario.Name = "grdDicionario";
        this.grdDicionario.Size = new System.Drawing.Size(633, 150);
        this.grdDicionario.TabIndex = 0;
        this.grdDicionario.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDicionario,
            this.gridView2});
        // 
        // gridViewDicionario
        // 
        this.gridViewDicionario.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMnemonico,
            this.colDescricao,
            this.colStatus,
            this.colIdDicionario1});
        this.gridViewDicionario.GridControl = this.grdDicionario;
        this.gridViewDicionario.Name = "gridViewDicionario";
        this.gridViewDicionario.OptionsView.ShowGroupPanel = false;
        this.gridViewDicionario.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colMnemonico, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.gridViewDicionario.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewDicionario_InitNewRow);
        this.gridViewDicionario.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewDicionario_FocusedRowChanged);
        this.gridViewDicionario.BeforeLeaveRow += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.gridViewDicionario_BeforeLeaveRow);
        this.gridViewDicionario.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewDicionario_ValidateRow);
        this.gridViewDicionario.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewDicionario_ValidatingEditor);
        // 
        // colMnemonico
        // 
        this.colMnemonico.Caption = "Título";
        this.colMnemonico.FieldName = "Mnemonico";
        this.colMnemonico.Name = "colMnemonico";
        this.colMnemonico.Visible = true;
        this.colMnemonico.VisibleIndex = 0;
        this.colMnemonico.Width = 326;
        // 
        // colDescricao
        // 
        this.colDescricao.Caption = "Descrição";
        this.colDescricao.FieldName = "Descricao";
        this.colDescricao.Name = "colDescricao";
        this.colDescricao.Visible = true;
        this.colDescricao.VisibleIndex = 1;
        this.colDescricao.Width = 356;
        // 
        // colStatus
        // 
        this.colStatus.Caption = "Status";
        this.colStatus.FieldName = "Status";
        this.colStatus.Name = "colStatus";
        // 
        // colIdDicionario1
        // 
        this.colIdDicionario1.Caption = "IdDicionario";
        this.colIdDicionario1.FieldName = "IdDicionario";
        this.colIdDicionario1.Name = "colIdDicionario1";
        // 
        // gridContainerDicionarioFrase
        // 
        this.gridContainerDicionarioFrase.BarManager.AllowCustomization = false;
        this.gridContainerDicionarioFrase.BarManager.AllowQuickCustomization = false;
        this.gridContainerDicionarioFrase.BarManager.AllowShowToolbarsPopup = false;
        this.gridContainerDicionarioFrase.BarManager.Form = this.gridContainerDicionarioFrase;
        this.gridContainerDicionarioFrase.BarManager.MaxItemId = 20;
        this.gridContainerDicionarioFrase.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
        this.gridContainerDicionarioFrase.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.gridContainerDicionarioFrase.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.gridContainerDicionarioFrase.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridContainerDicionarioFrase.Cabecalho.AutoEllipsis = true;
        this.gridContainerDicionarioFrase.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.gridContainerDicionarioFrase.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerDicionarioFrase.Cabecalho.Location = new System.Drawing.Point(2, 2);
        this.gridContainerDicionarioFrase.Cabecalho.Name = "lblCabecalho";
        this.gridContainerDicionarioFrase.Cabecalho.Size = new System.Drawing.Size(420, 25);
        this.gridContainerDicionarioFrase.Cabecalho.TabIndex = 0;
        this.gridContainerDicionarioFrase.Cabecalho.Text = "Cabeçalho";
        this.gridContainerDicionarioFrase.CabecalhoPainel.Controls.Add(this.gridContainerDicionarioFrase.Cabecalho);
        this.gridContainerDicionarioFrase.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
        this.gridContainerDicionarioFrase.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerDicionarioFrase.CabecalhoPainel.Name = "panelCabecalho";
        this.gridContainerDicionarioFrase.CabecalhoPainel.Size = new System.Drawing.Size(424, 29);
        this.gridContainerDicionarioFrase.CabecalhoPainel.TabIndex = 0;
        this.gridContainerDicionarioFrase.CabecalhoPainel.Visible = false;
        this.gridContainerDicionarioFrase.CampoChave = "";
        this.gridContainerDicionarioFrase.ContainerPanel.Controls.Add(this.cmdMoverAcima);
        this.gridContainerDicionarioFrase.ContainerPanel.Controls.Add(this.cmdMoverAbaixo);
        this.gridContainerDicionarioFrase.ContainerPanel.Controls.Add(this.grdDicionarioFrase);
        this.gridContainerDicionarioFrase.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerDicionarioFrase.ContainerPanel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerDicionarioFrase.ContainerPanel.Margin = new System.Windows.Forms.Padding(4);
        this.gridContainerDicionarioFrase.ContainerPanel.Name = "ContainerPanel";
        this.gridContainerDicionarioFrase.ContainerPanel.Size = new System.Drawing.Size(637, 161);
        this.gridContainerDicionarioFrase.ContainerPanel.TabIndex = 1;
        this.gridContainerDicionarioFrase.DataSource = null;
        this.gridContainerDicionarioFrase.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerDicionarioFrase.ExcluidosAtivo = "A";
        this.gridContainerDicionarioFrase.ExcluidosAutoFiltrar = true;
        this.gridContainerDicionarioFrase.ExcluidosCampo = "Status";
        this.gridContainerDicionarioFrase.ExcluidosInativo = "I";
        this.gridContainerDicionarioFrase.GerarClickConsultaEditarMesmoSemRowSelected = false;
        this.gridContainerDicionarioFrase.Location = new System.Drawing.Point(0, 0);
        this.gridContainerDicionarioFrase.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.gridContainerDicionarioFrase.Name = "gridContainerDicionarioFrase";
        this.gridContainerDicionarioFrase.NomeProcesso = null;
        this.gridContainerDicionarioFrase.Sistema = null;
        this.gridContainerDicionarioFrase.Size = new System.Drawing.Size(637, 190);
        this.gridContainerDicionarioFrase.TabIndex = 7;
        this.gridContainerDicionarioFrase.ToolbarConsulta.BarName = "GridControlsConsulta";
        this.gridContainerDicionarioFrase.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerDicionarioFrase.ToolbarConsulta.DockCol = 0;
        this.gridContainerDicionarioFrase.ToolbarConsulta.DockRow = 0;
        this.gridContainerDicionarioFrase.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerDicionarioFrase.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerDicionarioFrase.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
        this.gridContainerDicionarioFrase.ToolbarConsulta.OptionsBar.UseWholeRow = true;
        this.gridContainerDicionarioFrase.ToolbarConsulta.Text = "Controles do Grid para Consulta";
        this.gridContainerDicionarioFrase.ToolbarConsulta.Visible = false;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemCancelarCaption = "";
        this.gridContainerDicionarioFrase.ToolbarConsultaItemCancelarEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemEditarCaption = "";
        this.gridContainerDicionarioFrase.ToolbarConsultaItemEditarEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemExcluirCaption = "";
        this.gridContainerDicionarioFrase.ToolbarConsultaItemExcluirEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemFecharCaption = "";
        this.gridContainerDicionarioFrase.ToolbarConsultaItemFecharEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemNovoCaption = "";
        this.gridContainerDicionarioFrase.ToolbarConsultaItemNovoEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemOpcoesCaption = "";
        this.gridContainerDicionarioFrase.ToolbarConsultaItemOpcoesEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemRestaurarCaption = "";
        this.gridContainerDicionarioFrase.ToolbarConsultaItemRestaurarEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemSalvarCaption = "";
        this.gridContainerDicionarioFrase.ToolbarConsultaItemSalvarEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemSelecionarCaption = "";
        this.gridContainerDicionarioFrase.ToolbarConsultaItemSelecionarEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerDicionarioFrase.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Edicao;
        this.gridContainerDicionarioFrase.ToolbarEdicao.BarName = "Custom 3";
        this.gridContainerDicionarioFrase.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerDicionarioFrase.ToolbarEdicao.DockCol = 0;
        this.gridContainerDicionarioFrase.ToolbarEdicao.DockRow = 0;
        this.gridContainerDicionarioFrase.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerDicionarioFrase.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
        this.gridContainerDicionarioFrase.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerDicionarioFrase.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
        this.gridContainerDicionarioFrase.ToolbarEdicao.OptionsBar.UseWholeRow = true;
        this.gridContainerDicionarioFrase.ToolbarEdicao.Text = "Custom 3";
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemCancelarCaption = "";
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemCancelarEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemConfirmarCaption = "";
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemConfirmarEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemEditarCaption = "";
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemEditarEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemExcluirCaption = "";
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemExcluirEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemNovoCaption = "";
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemNovoEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemSalvarCaption = "";
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemSalvarEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionarioFrase.ToolBarManagerDesativarCaptions = true;
        this.gridContainerDicionarioFrase.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
        this.gridContainerDicionarioFrase.ToolbarOpcoesFiltrarEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionarioFrase.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
        this.gridContainerDicionarioFrase.ToolbarOpcoesMostrarExcluidosEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionarioFrase.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerDicionarioFrase.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
        this.gridContainerDicionarioFrase.ToolbarOpcoesVisualizarImpressaoEnabled = true;
        this.gridContainerDicionarioFrase.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerDicionarioFrase.ToolbarConsultaItemRestaurarClick += new GridContainer.ToolbarConsultaItemRestaurarClickEventHandler(this.gridContainerDicionarioFrase_ToolbarConsultaItemRestaurarClick);
        this.gridContainerDicionarioFrase.ToolbarEdicaoSalvarClick += new GridContainer.ToolbarEdicaoSalvarClickEventHandler(this.gridContainerDicionarioFrase_ToolbarEdicaoSalvarClick);
        this.gridContainerDicionarioFrase.ToolbarEdicaoItemExcluirClick += new GridContainer.ToolbarItemClick_SelectedRowEventHandler(this.gridContainerDicionarioFrase_ToolbarEdicaoItemExcluirClick);
        // 
        // cmdMoverAcima
        // 
        this.cmdMoverAcima.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cmdMoverAcima.Appearance.Font = new System.Drawing.Font("Wingdings 3", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
        this.cmdMoverAcima.Appearance.Options.UseFont = true;
        this.cmdMoverAcima.Image = wcFenmetroDicionario.Properties.Resources._2uparrow;
        this.cmdMoverAcima.Location = new System.Drawing.Point(611, 56);
        this.cmdMoverAcima.Name = "cmdMoverAcima";
        this.cmdMoverAcima.Size = new System.Drawing.Size(20, 31);
        this.cmdMoverAcima.TabIndex = 4;
        this.cmdMoverAcima.ToolTipTitle = "Move a frase selecionada uma posição acima";
        this.cmdMoverAcima.Click += new System.EventHandler(this.cmdMoverAcima_Click);
        // 
        // cmdMoverAbaixo
        // 
        this.cmdMoverAbaixo.Anchor = System.Windows.Forms.AnchorStyles.Right;
        this.cmdMoverAbaixo.Appearance.Font = new System.Drawing.Font("Wingdings 3", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
        this.cmdMoverAbaixo.Appearance.Options.UseFont = true;
        this.cmdMoverAbaixo.Image = wcFenmetroDicionario.Properties.Resources._2downarrow;
        this.cmdMoverAbaixo.Location = new System.Drawing.Point(611, 93);
        this.cmdMoverAbaixo.Name = "cmdMoverAbaixo";
        this.cmdMoverAbaixo.Size = new System.Drawing.Size(20, 30);
        this.cmdMoverAbaixo.TabIndex = 5;
        this.cmdMoverAbaixo.ToolTipTitle = "Move a frase selecionada uma posição abaixo";
        this.cmdMoverAbaixo.Click += new System.EventHandler(this.cmdMoverAbaixo_Click);
        // 
        // grdDicionarioFrase
        // 
        this.grdDicionarioFrase.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
        this.grdDicionarioFrase.EmbeddedNavigator.Buttons.EndEdit.ImageIndex = 11;
        this.grdDicionarioFrase.EmbeddedNavigator.Buttons.First.Visible = false;
        this.grdDicionarioFrase.EmbeddedNavigator.Buttons.Last.Visible = false;
        this.grdDicionarioFrase.EmbeddedNavigator.Buttons.Next.Visible = false;
        this.grdDicionarioFrase.EmbeddedNavigator.Buttons.NextPage.Visible = false;
        this.grdDicionarioFrase.EmbeddedNavigator.Buttons.Prev.Visible = false;
        this.grdDicionarioFrase.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
        this.grdDicionarioFrase.EmbeddedNavigator.Buttons.Remove.Visible = false;
        this.grdDicionarioFrase.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] {
            new DevExpress.XtraEditors.NavigatorCustomButton(-1, 9, true, true, "Confirmar alterações", "Gravar")});
        this.grdDicionarioFrase.EmbeddedNavigator.ButtonClick += new DevExpress.XtraEditors.NavigatorButtonClickEventHandler(this.grdDicionarioFrase_EmbeddedNavigator_ButtonClick);
        this.grdDicionarioFrase.Location = new System.Drawing.Point(2, 2);
        this.grdDicionarioFrase.MainView = this.gridViewDicionarioFrase;
        this.grdDicionarioFrase.Name = "grdDicionarioFrase";
        this.grdDicionarioFrase.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemMemoExEdit1});
        this.grdDicionarioFrase.Size = new System.Drawing.Size(606, 159);
        this.grdDicionarioFrase.TabIndex = 1;
        this.grdDicionarioFrase.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDicionarioFrase,
            this.gridView1});
        // 
        // gridViewDicionarioFrase
        // 
        this.gridViewDicionarioFrase.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMnemonico1,
            this.colDescricao1,
            this.colOrdem,
            this.colStatus1,
            this.colIdDicionario,
            this.colCodigo});
        this.gridViewDicionarioFrase.GridControl = this.grdDicionarioFrase;
        this.gridViewDicionarioFrase.Name = "gridViewDicionarioFrase";
        this.gridViewDicionarioFrase.OptionsCustomization.AllowGroup = false;
        this.gridViewDicionarioFrase.OptionsCustomization.AllowSort = false;
        this.gridViewDicionarioFrase.OptionsView.ShowGroupPanel = false;
        this.gridViewDicionarioFrase.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colOrdem, DevExpress.Data.ColumnSortOrder.Ascending)});
        this.gridViewDicionarioFrase.InitNewRow += new DevExpress.XtraGrid.Views.Grid.InitNewRowEventHandler(this.gridViewDicionarioFrase_InitNewRow);
        this.gridViewDicionarioFrase.ValidateRow += new DevExpress.XtraGrid.Views.Base.ValidateRowEventHandler(this.gridViewDicionarioFrase_ValidateRow);
        this.gridViewDicionarioFrase.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.gridViewDicionarioFrase_ValidatingEditor);
        // 
        // colMnemonico1
        // 
        this.colMnemonico1.Caption = "Frase (mnemônico)";
        this.colMnemonico1.ColumnEdit = this.repositoryItemMemoExEdit1;
        this.colMnemonico1.FieldName = "Mnemonico";
        this.colMnemonico1.Name = "colMnemonico1";
        this.colMnemonico1.Visible = true;
        this.colMnemonico1.VisibleIndex = 0;
        this.colMnemonico1.Width = 399;
        // 
        // repositoryItemMemoExEdit1
        // 
        this.repositoryItemMemoExEdit1.AutoHeight = false;
        this.repositoryItemMemoExEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
        this.repositoryItemMemoExEdit1.MaxLength = 600;
        this.repositoryItemMemoExEdit1.Name = "repositoryItemMemoExEdit1";
        this.repositoryItemMemoExEdit1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.repositoryItemMemoExEdit1.ShowIcon = false;
        // 
        // colDescricao1
        // 
        this.colDescricao1.Caption = "Descrição";
        this.colDescricao1.ColumnEdit = this.repositoryItemMemoExEdit1;
        this.colDescricao1.FieldName = "Descricao";
        this.colDescricao1.Name = "colDescricao1";
        this.colDescricao1.Visible = true;
        this.colDescricao1.VisibleIndex = 1;
        this.colDescricao1.Width = 309;
        // 
        // colOrdem
        // 
        this.colOrdem.Caption = coOrdena;
        this.colOrdem.FieldName = coOrdena;
        this.colOrdem.Name = "colOrdem";
        // 
        // colStatus1
        // 
        this.colStatus1.Caption = "Status";
        this.colStatus1.FieldName = "Status";
        this.colStatus1.Name = "colStatus1";
        // 
        // colIdDicionario
        // 
        this.colIdDicionario.Caption = "IdDicionario";
        this.colIdDicionario.FieldName = "IdDicionario";
        this.colIdDicionario.Name = "colIdDicionario";
        // 
        // colCodigo
        // 
        this.colCodigo.Caption = "Código";
        this.colCodigo.ColumnEdit = this.repositoryItemTextEdit1;
        this.colCodigo.FieldName = "Codigo";
        this.colCodigo.Name = "colCodigo";
        this.colCodigo.Visible = true;
        this.colCodigo.VisibleIndex = 2;
        this.colCodigo.Width = 124;
        // 
        // repositoryItemTextEdit1
        // 
        this.repositoryItemTextEdit1.AutoHeight = false;
        this.repositoryItemTextEdit1.MaxLength = 10;
        this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
        // 
        // lblPrimeiroSalve1
        // 
        this.lblPrimeiroSalve1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.lblPrimeiroSalve1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.lblPrimeiroSalve1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.lblPrimeiroSalve1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.lblPrimeiroSalve1.Location = new System.Drawing.Point(0, 0);
        this.lblPrimeiroSalve1.Name = "lblPrimeiroSalve1";
        this.lblPrimeiroSalve1.Size = new System.Drawing.Size(637, 190);
        this.lblPrimeiroSalve1.TabIndex = 12;
        this.lblPrimeiroSalve1.Text = "Primeiro Salve para poder continuar";
        // 
        // gridView1
        // 
        this.gridView1.GridControl = this.grdDicionarioFrase;
        this.gridView1.Name = "gridView1";
        // 
        // gridView2
        // 
        this.gridView2.GridControl = this.grdDicionario;
        this.gridView2.Name = "gridView2";
        // 
        // gridContainerAll
        // 
        this.gridContainerAll.BarManager.AllowCustomization = false;
        this.gridContainerAll.BarManager.AllowQuickCustomization = false;
        this.gridContainerAll.BarManager.AllowShowToolbarsPopup = false;
        this.gridContainerAll.BarManager.Form = this.gridContainerAll;
        this.gridContainerAll.BarManager.MaxItemId = 20;
        this.gridContainerAll.Cabecalho.Appearance.BackColor = System.Drawing.Color.RoyalBlue;
        this.gridContainerAll.Cabecalho.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold);
        this.gridContainerAll.Cabecalho.Appearance.ForeColor = System.Drawing.Color.WhiteSmoke;
        this.gridContainerAll.Cabecalho.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
        this.gridContainerAll.Cabecalho.AutoEllipsis = true;
        this.gridContainerAll.Cabecalho.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
        this.gridContainerAll.Cabecalho.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerAll.Cabecalho.Location = new System.Drawing.Point(2, 2);
        this.gridContainerAll.Cabecalho.Name = "lblCabecalho";
        this.gridContainerAll.Cabecalho.Size = new System.Drawing.Size(637, 25);
        this.gridContainerAll.Cabecalho.TabIndex = 0;
        this.gridContainerAll.Cabecalho.Text = "Cabeçalho";
        this.gridContainerAll.CabecalhoPainel.Controls.Add(this.gridContainerAll.Cabecalho);
        this.gridContainerAll.CabecalhoPainel.Dock = System.Windows.Forms.DockStyle.Top;
        this.gridContainerAll.CabecalhoPainel.Location = new System.Drawing.Point(0, 0);
        this.gridContainerAll.CabecalhoPainel.Name = "panelCabecalho";
        this.gridContainerAll.CabecalhoPainel.Size = new System.Drawing.Size(641, 29);
        this.gridContainerAll.CabecalhoPainel.TabIndex = 0;
        this.gridContainerAll.CampoChave = "";
        this.gridContainerAll.ContainerPanel.Controls.Add(this.splitContainerControl1);
        this.gridContainerAll.ContainerPanel.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerAll.ContainerPanel.Location = new System.Drawing.Point(0, 29);
        this.gridContainerAll.ContainerPanel.Margin = new System.Windows.Forms.Padding(4);
        this.gridContainerAll.ContainerPanel.Name = "ContainerPanel";
        this.gridContainerAll.ContainerPanel.Size = new System.Drawing.Size(641, 382);
        this.gridContainerAll.ContainerPanel.TabIndex = 1;
        this.gridContainerAll.DataSource = null;
        this.gridContainerAll.Dock = System.Windows.Forms.DockStyle.Fill;
        this.gridContainerAll.ExcluidosAtivo = "A";
        this.gridContainerAll.ExcluidosAutoFiltrar = false;
        this.gridContainerAll.ExcluidosCampo = "Status";
        this.gridContainerAll.ExcluidosInativo = "I";
        this.gridContainerAll.GerarClickConsultaEditarMesmoSemRowSelected = false;
        this.gridContainerAll.Location = new System.Drawing.Point(0, 0);
        this.gridContainerAll.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.gridContainerAll.Name = "gridContainerAll";
        this.gridContainerAll.NomeProcesso = null;
        this.gridContainerAll.Sistema = null;
        this.gridContainerAll.Size = new System.Drawing.Size(641, 440);
        this.gridContainerAll.TabIndex = 8;
        this.gridContainerAll.ToolbarConsulta.BarName = "GridControlsConsulta";
        this.gridContainerAll.ToolbarConsulta.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerAll.ToolbarConsulta.DockCol = 0;
        this.gridContainerAll.ToolbarConsulta.DockRow = 0;
        this.gridContainerAll.ToolbarConsulta.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerAll.ToolbarConsulta.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerAll.ToolbarConsulta.OptionsBar.DrawDragBorder = false;
        this.gridContainerAll.ToolbarConsulta.OptionsBar.UseWholeRow = true;
        this.gridContainerAll.ToolbarConsulta.Text = "Controles do Grid para Consulta";
        this.gridContainerAll.ToolbarConsultaItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerAll.ToolbarConsultaItemCancelarCaption = "Cancelar";
        this.gridContainerAll.ToolbarConsultaItemCancelarEnabled = true;
        this.gridContainerAll.ToolbarConsultaItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerAll.ToolbarConsultaItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarConsultaItemEditarCaption = "Editar";
        this.gridContainerAll.ToolbarConsultaItemEditarEnabled = true;
        this.gridContainerAll.ToolbarConsultaItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerAll.ToolbarConsultaItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarConsultaItemExcluirCaption = "Excluir";
        this.gridContainerAll.ToolbarConsultaItemExcluirEnabled = true;
        this.gridContainerAll.ToolbarConsultaItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerAll.ToolbarConsultaItemFecharAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerAll.ToolbarConsultaItemFecharCaption = "Fechar";
        this.gridContainerAll.ToolbarConsultaItemFecharEnabled = true;
        this.gridContainerAll.ToolbarConsultaItemFecharVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerAll.ToolbarConsultaItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarConsultaItemNovoCaption = "Novo";
        this.gridContainerAll.ToolbarConsultaItemNovoEnabled = true;
        this.gridContainerAll.ToolbarConsultaItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerAll.ToolbarConsultaItemOpcoesAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarConsultaItemOpcoesCaption = "Opções";
        this.gridContainerAll.ToolbarConsultaItemOpcoesEnabled = true;
        this.gridContainerAll.ToolbarConsultaItemOpcoesVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerAll.ToolbarConsultaItemRestaurarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarConsultaItemRestaurarCaption = "Restaurar";
        this.gridContainerAll.ToolbarConsultaItemRestaurarEnabled = true;
        this.gridContainerAll.ToolbarConsultaItemRestaurarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerAll.ToolbarConsultaItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarConsultaItemSalvarCaption = "Salvar";
        this.gridContainerAll.ToolbarConsultaItemSalvarEnabled = true;
        this.gridContainerAll.ToolbarConsultaItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerAll.ToolbarConsultaItemSelecionarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
        this.gridContainerAll.ToolbarConsultaItemSelecionarCaption = "Selecionar";
        this.gridContainerAll.ToolbarConsultaItemSelecionarEnabled = true;
        this.gridContainerAll.ToolbarConsultaItemSelecionarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerAll.ToolbarConsultaTipo = GridContainer.enToolbarConsultaTipo.Edicao;
        this.gridContainerAll.ToolbarEdicao.BarName = "Custom 3";
        this.gridContainerAll.ToolbarEdicao.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
        this.gridContainerAll.ToolbarEdicao.DockCol = 0;
        this.gridContainerAll.ToolbarEdicao.DockRow = 1;
        this.gridContainerAll.ToolbarEdicao.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
        this.gridContainerAll.ToolbarEdicao.FloatLocation = new System.Drawing.Point(103, 344);
        this.gridContainerAll.ToolbarEdicao.OptionsBar.AllowQuickCustomization = false;
        this.gridContainerAll.ToolbarEdicao.OptionsBar.DrawDragBorder = false;
        this.gridContainerAll.ToolbarEdicao.OptionsBar.UseWholeRow = true;
        this.gridContainerAll.ToolbarEdicao.Text = "Custom 3";
        this.gridContainerAll.ToolbarEdicao.Visible = false;
        this.gridContainerAll.ToolbarEdicaoItemCancelarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarEdicaoItemCancelarCaption = "Cancelar";
        this.gridContainerAll.ToolbarEdicaoItemCancelarEnabled = true;
        this.gridContainerAll.ToolbarEdicaoItemCancelarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerAll.ToolbarEdicaoItemConfirmarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarEdicaoItemConfirmarCaption = "Confirmar";
        this.gridContainerAll.ToolbarEdicaoItemConfirmarEnabled = true;
        this.gridContainerAll.ToolbarEdicaoItemConfirmarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerAll.ToolbarEdicaoItemEditarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarEdicaoItemEditarCaption = "Editar";
        this.gridContainerAll.ToolbarEdicaoItemEditarEnabled = true;
        this.gridContainerAll.ToolbarEdicaoItemEditarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerAll.ToolbarEdicaoItemExcluirAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarEdicaoItemExcluirCaption = "Excluir";
        this.gridContainerAll.ToolbarEdicaoItemExcluirEnabled = true;
        this.gridContainerAll.ToolbarEdicaoItemExcluirVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerAll.ToolbarEdicaoItemNovoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarEdicaoItemNovoCaption = "Novo";
        this.gridContainerAll.ToolbarEdicaoItemNovoEnabled = true;
        this.gridContainerAll.ToolbarEdicaoItemNovoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerAll.ToolbarEdicaoItemSalvarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarEdicaoItemSalvarCaption = "Salvar";
        this.gridContainerAll.ToolbarEdicaoItemSalvarEnabled = true;
        this.gridContainerAll.ToolbarEdicaoItemSalvarVisibility = DevExpress.XtraBars.BarItemVisibility.Never;
        this.gridContainerAll.ToolBarManagerDesativarCaptions = false;
        this.gridContainerAll.ToolbarOpcoesFiltrarAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarOpcoesFiltrarCaption = "Filtro Avançado";
        this.gridContainerAll.ToolbarOpcoesFiltrarEnabled = true;
        this.gridContainerAll.ToolbarOpcoesFiltrarVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerAll.ToolbarOpcoesMostrarExcluidosAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarOpcoesMostrarExcluidosCaption = "Mostrar Excluídos";
        this.gridContainerAll.ToolbarOpcoesMostrarExcluidosEnabled = true;
        this.gridContainerAll.ToolbarOpcoesMostrarExcluidosVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoAlignment = DevExpress.XtraBars.BarItemLinkAlignment.Default;
        this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoCaption = "Visualizar Impressão";
        this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoEnabled = true;
        this.gridContainerAll.ToolbarOpcoesVisualizarImpressaoVisibility = DevExpress.XtraBars.BarItemVisibility.Always;
        this.gridContainerAll.ToolbarConsultaItemFecharClick += new GridContainer.ToolbarConsultaItemFecharClickEventHandler(this.gridContainerAll_ToolbarConsultaItemFecharClick);
        // 
        // lbLogs
        // 
        this.lbLogs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.lbLogs.AutoSize = true;
        this.lbLogs.Location = new System.Drawing.Point(383, 418);
        this.lbLogs.Name = "lbLogs";
        this.lbLogs.Size = new System.Drawing.Size(65, 13);
        this.lbLogs.TabIndex = 9;
        this.lbLogs.Text = "F2 para logs";
        // 
        // frmDicionario
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.ClientSize = new System.Drawing.Size(641, 440);
        this.Controls.Add(this.lbLogs);
        this.Controls.Add(this.gridContainerAll);
        this.KeyPreview = true;
        this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.Name = "frmDicionario";
        this.Text = "Dicionário de Laudos";
        this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmDicionario_FormClosing);
        this.Shown += new System.EventHandler(this.frmDicionario_Shown);
        this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmDicionario_KeyDown);
        ((System.ComponentModel.ISupportInitialize)(this.Err)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dsDicionarioBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.dsDicionarioFraseBindingSource)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.ContainerPanel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
        this.splitContainerControl1.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerDicionario.BarManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerDicionario.CabecalhoPainel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerDicionario.ContainerPanel)).EndInit();
        this.gridContainerDicionario.ContainerPanel.ResumeLayout(false);
        this.gridContainerDicionario.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grdDicionario)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewDicionario)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerDicionarioFrase.BarManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerDicionarioFrase.CabecalhoPainel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerDicionarioFrase.ContainerPanel)).EndInit();
        this.gridContainerDicionarioFrase.ContainerPanel.ResumeLayout(false);
        this.gridContainerDicionarioFrase.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)(this.grdDicionarioFrase)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridViewDicionarioFrase)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoExEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.BarManager)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.CabecalhoPainel)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.gridContainerAll.ContainerPanel)).EndInit();
        this.gridContainerAll.ContainerPanel.ResumeLayout(false);
        this.gridContainerAll.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
