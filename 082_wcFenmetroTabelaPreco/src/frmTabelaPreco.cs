/*
 * Shows the price tables in a grid container, loading them from a web service created through
 * cSis. Toolbar actions drive the rest: New and Edit open the detail form by name, and Edit passes
 * the selected IdTabela. Delete and Restore set the row's status to "I" or "A" through
 * UpdateStatusTabela, then reload the list. These are the same values the designer gives the
 * container as its inactive and active markers on the Status field. On activation, a pending
 * "TabelaPreco"/"IdTabela" parameter is applied to the container's key value, removed, and
 * followed by a reload.
 */
using System;
using System.Windows.Forms;

using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;


public partial class frmTabelaPreco : Inherited_Form
{

    public frmTabelaPreco( ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pParametros ) 
    {
        InitializeComponent();

        // cSis has to be assigned before lCarregaLista, because the load uses it to create the web
        // service and the session info.
        cSis = pSis;

        lCarregaLista();
    }



    /// <summary>
    /// Each call replaces the container's whole DataSource with a new result from ws.Tabela. On
    /// failure it resets the cursor and rethrows with a user-facing message, keeping the original
    /// exception as the inner one.
    /// </summary>
    private void lCarregaLista()
    {
        try {
            this.Cursor = Cursors.WaitCursor;

            wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco ws = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService( typeof( wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco ));
            gridContainer.DataSource = ws.Tabela( cSis.SessaoInfoGerar() );

            this.Cursor = Cursors.Default;

        } catch( Exception err ) {
            this.Cursor = Cursors.Default;
            throw new Exception( "Erro ao Carregar as Tabelas de Preço. Se o erro continuar contate a Equipe de Suporte.", err );
        }
    }


    /// <summary>
    /// Custom buttons 1 and 2 are Excluir and Alterar, in the designer's AddRange order, and both
    /// are created disabled. Focusing any row enables them.
    /// </summary>
    private void gridViewTabela_FocusedRowChanged( object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e )
    {
        gridTabela.EmbeddedNavigator.Buttons.CustomButtons[1].Enabled = true;
        gridTabela.EmbeddedNavigator.Buttons.CustomButtons[2].Enabled = true;
    }


    private void rdgStatus_SelectedIndexChanged( object sender, EventArgs e )
    {
        lCarregaLista();
    }


    private void gridContainer_ToolbarConsultaItemNovoClick( object sender, EventArgs e )
    {
        cSis.ShowFormCS("wcFenmetroTabelaPreco.frmTabelaPrecoDetalhe");
    }


    private void gridContainer_ToolbarConsultaItemEditarClick( object sender, ToolBarConsultaSelectedRow e ) 
    {
        ValreNia.Sistema.Parametros pParams = new ValreNia.Sistema.Parametros();

        pParams.pAddItemDados( "IdTabela", e.SelectedRow["IdTabela"] );

        cSis.ShowFormCS("wcFenmetroTabelaPreco.frmTabelaPrecoDetalhe", pParams );   
    }


    private void gridContainer_ToolbarConsultaItemExcluirClick( object sender, ToolBarConsultaSelectedRow e ) 
    {
        if( MessageBox.Show("Deseja realmente excluir o item selecionado? (Poderá ser acessado através do recurso de 'Mostrar Excluídos')", cSis.Sistema.SistemaDescricao, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes ) {
            this.Cursor = Cursors.WaitCursor;

            wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco ws = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService( typeof( wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco ));
            // Convert.ToInt16 narrows the key, so an IdTabela above 32767 throws
            // OverflowException. "I" is the container's configured inactive value for the Status
            // field.
            int liretorno = ws.UpdateStatusTabela( cSis.SessaoInfoGerar(), Convert.ToInt16( e.SelectedRow["IdTabela"]), "I");
            // A return value of 0 counts as failure and throws before the reload.
            if ( liretorno == 0 ) {
                throw new Exception("Não foi possível excluir a tabela selecionada. IdTabela = " + e.SelectedRow["IdTabela"].ToString() );
            }

            lCarregaLista();
            this.Cursor = Cursors.Default;
        }
    }


    private void frmTabelaPreco_Activated(object sender, EventArgs e)
    {
        // Removing the parameter after use means later activations do not reload again until a new
        // value is stored.
        if( cSis.Parametros.pContainsItem("TabelaPreco", "IdTabela")) {
            // The key value is set before the reload, so it is already in place when the new
            // DataSource arrives.
            gridContainer.CampoChaveValor = cSis.Parametros.pGetItem("TabelaPreco", "IdTabela").Valor;
            cSis.Parametros.pRemoveItem("TabelaPreco", "IdTabela");
            lCarregaLista();
        }
    }

    private void lPosicionaLinha( int pIdTabela )  
	{ 
	}
    private void gridContainer_ToolbarConsultaItemRestaurarClick( object sender, ToolBarConsultaSelectedRow e ) {
        if( MessageBox.Show("Deseja Restaurar o item selecionado?", cSis.Sistema.SistemaDescricao, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button2 ) == DialogResult.Yes ) {
            this.Cursor = Cursors.WaitCursor;

            wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco ws = (wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco)cSis.CriarWebService( typeof( wcFenmetroTabelaPreco.TabelaPreco.TabelaPreco ));
            // Mirrors the delete handler but writes "A", the container's configured active value.
            int liretorno = ws.UpdateStatusTabela( cSis.SessaoInfoGerar(), Convert.ToInt16( e.SelectedRow["IdTabela"]), "A");
            if ( liretorno == 0 ) {
                throw new Exception("Não foi possível restaurar a tabela selecionada. IdTabela = " + e.SelectedRow["IdTabela"].ToString() );
            }

            lCarregaLista();
            this.Cursor = Cursors.Default;
        }
    }

    private void gridContainer_ToolbarConsultaItemFecharClick( object sender, EventArgs e )
    {
        this.Close();
    }

    private void simpleButton1_Click(object sender, EventArgs e)
    {
    
    }
}
