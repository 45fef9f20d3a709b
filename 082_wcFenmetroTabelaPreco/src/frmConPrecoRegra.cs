/*
 * Lists exam prices and rules for the convênios checked in a combo, by calling a price web service
 * and binding its result to the grid container. The parameterized constructor fills the combo with
 * active convênios, pre-checking the ones passed in the IdConvenio parameter, and runs a first
 * query when any parameter is non-zero. CarregaExame checks that at least one convênio is ticked
 * and then runs the same code as the Consultar button. Three toolbar buttons open configuration
 * dialogs or export to Excel, and each of them reloads the grid afterwards. The cInicia flag keeps
 * combo changes from querying until the form's Load event has fired.
 */
using System;
using System.Windows.Forms;
using System.Data;
using ValreNia.Sistema;
using lbSistema;
using wcGmcTabelaPreco.TabelaPreco;
using wcGmcTabelaPreco.Convenio;
using System.Collections.Generic;
using System.Diagnostics;
using System.ComponentModel;


public partial class frmConPrecoRegra : Inherited_Form
{
  /// <summary>
  /// IdExame parameter as text, or "0" when absent; it only decides, together with the other two
  /// IDs, whether the constructor runs a first query.
  /// </summary>
  private string cIdExames;
  /// <summary>
  /// IdPlano parameter as text, or "0" when absent; used only in the constructor's first-query
  /// test.
  /// </summary>
  private string cIdPlanos;
  /// <summary>
  /// Comma-separated convênio IDs from the parameters, or "0"; CarregaCovenios compares each piece
  /// as a string with a row's IdConvenio, so "3,7" pre-checks the items with IDs 3 and 7.
  /// </summary>
  private string cIdConvenios;
  /// <summary>
  /// Session info generated once in the constructor and used for the convênio lookup;
  /// cmdConsultar_Click generates fresh session info on every query.
  /// </summary>
  private string cSessao = string.Empty;
  /// <summary>
  /// True while the constructor adds and pre-checks combo items, so the EditValueChanged handler
  /// does not query for each item; cleared in Load.
  /// </summary>
  bool cInicia = true;
  public frmConPrecoRegra()
  {
    // Builds the controls only: no convênios are loaded and cSis is not assigned here.
    InitializeComponent();
  }

  public frmConPrecoRegra(Sistema pSis, Parametros pParametros)
  {
    InitializeComponent();
    cSis = pSis;

    // Must follow the cSis assignment, since the session info comes from it.
    cSessao = cSis.SessaoInfoGerar();
    // Hands gridConsulta to the container, whose DataSource is set by each query.
    gridContainerPrecosERegras.GetGridControl = gridConsulta;

    // Without parameters all three IDs become "0", which leaves every convênio unchecked and skips
    // the first query.
    if (pParametros != null)
    {
        if (pParametros.pContainsItemDados("IdConvenio")) cIdConvenios = pParametros.pGetItemDados("IdConvenio").Valor.ToString();
        else cIdConvenios = "0";

        if (pParametros.pContainsItemDados("IdExame")) cIdExames = pParametros.pGetItemDados("IdExame").Valor.ToString();
        else cIdExames = "0";

        if (pParametros.pContainsItemDados("IdPlano")) cIdPlanos = pParametros.pGetItemDados("IdPlano").Valor.ToString();
        else cIdPlanos = "0";
    }
    else { cIdConvenios = "0"; cIdExames = "0"; cIdPlanos = "0"; }

    // Runs after cIdConvenios is set, because the pre-check of each item reads it.
    CarregaCovenios();

    // Any non-zero ID triggers a query, but CarregaExame still needs a checked convênio; with only
    // IdExame given, for example, nothing is checked and no query runs.
    if (cIdExames != "0" || cIdPlanos != "0" || cIdConvenios != "0")
        CarregaExame();

  
      lAddBotaoGrid(); //adiciona botao na grid.

  }

  /// <summary>
  /// The joined ID string only tells whether any item is checked; cmdConsultar_Click gathers the
  /// checked IDs again for the actual query.
  /// </summary>
  void CarregaExame()
  {

        string lIdConvenio = string.Empty;
        for (int i = 0; i < chCboConvenio.Properties.Items.Count; i++)
        {
         
                if (chCboConvenio.Properties.Items[i].CheckState == CheckState.Checked)
                {
                    // The first checked ID is added bare and later ones get a leading comma, so
                    // checked items 3 and 7 give "3,7".
                    lIdConvenio += string.IsNullOrEmpty(lIdConvenio)? ((clsConvenio)chCboConvenio.Properties.Items[i].Value).IdConvenio.ToString():  ","+((clsConvenio)chCboConvenio.Properties.Items[i].Value).IdConvenio;
                }
        }
        // With nothing checked the method returns without querying, so the grid keeps whatever
        // rows it last showed.
        if (string.IsNullOrEmpty(lIdConvenio))
        {
            lIdConvenio = "0";
            return;
        }

        cmdConsultar_Click(this, new EventArgs());
  }
  /// <summary>
  /// Fills the combo with convênios returned for status "A", each item holding a clsConvenio with
  /// the ID and the FantasiaApelido text.
  /// </summary>
  private void CarregaCovenios()
  {
    try
    {

      wcGmcTabelaPreco.Convenio.Convenio lConvenio = (wcGmcTabelaPreco.Convenio.Convenio)cSis.CriarWebService(typeof(wcGmcTabelaPreco.Convenio.Convenio));
      wcGmcTabelaPreco.Convenio.DTO lRetorno = lConvenio.Consulta(cSessao, "A");
      // A service-reported error is turned into an exception so it ends in the same message box as
      // a call failure.
      if (lRetorno.DeuErro)
      {
        throw new Exception(lRetorno.Mensagem);
      }
          foreach (DataRow lrow in lRetorno.DataSet.Tables[0].Rows)
          {
              bool lgSelected = false;

              foreach (string lId in cIdConvenios.Split(','))
              {
                  if (lrow["IdConvenio"].ToString() == lId){ lgSelected = true; break; }
              }

              // Items are added with their check state already set, while cInicia is still true in
              // the constructor.
              chCboConvenio.Properties.Items.Add(new clsConvenio(Convert.ToInt32(lrow["IdConvenio"]), lrow["FantasiaApelido"].ToString()), lgSelected);

          }
    }

    catch (Exception ex)
    {
      // The full exception text is shown and construction goes on with whatever items were added
      // before the failure.
      MessageBox.Show(ex.ToString());
    }
  }

  private void gridContainer1_ToolbarConsultaItemFecharClick(object sender, EventArgs e)
  {
    this.Close();
  }

  /// <summary>
  /// After Load every check or uncheck re-queries; any exception from the query, including the
  /// wrapped one from cmdConsultar_Click, is swallowed here, so a failed reload shows no message.
  /// </summary>
  private void chCboConvenio_EditValueChanged(object sender, EventArgs e)
  {
      try
      {
          if (cInicia == false)
              CarregaExame();
      }
      catch { }
  }

  private void frmConPrecoCH_Load(object sender, EventArgs e)
  {
      // From here on, combo changes made by the user reload the grid.
      cInicia = false;
  }

  /// <summary>
  /// Adds three bold buttons to the container's query toolbar, in this order: Valor CH, Qtde
  /// CH/Código and Excel export.
  /// </summary>
  private void lAddBotaoGrid()
    {
      DevExpress.XtraBars.BarButtonItem lbarButtonConfValorCH = new DevExpress.XtraBars.BarButtonItem(gridContainerPrecosERegras.BarManager, "Configurar Valor CH");
      lbarButtonConfValorCH.Name = "barButtonConfValorCh";
      lbarButtonConfValorCH.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
      lbarButtonConfValorCH.Appearance.Font = new System.Drawing.Font(lbarButtonConfValorCH.Appearance.Font, System.Drawing.FontStyle.Bold);
      lbarButtonConfValorCH.Appearance.Options.UseFont = true;
      lbarButtonConfValorCH.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(lBarButtonConfValorCH_ItemClick);
      gridContainerPrecosERegras.ToolbarConsulta.AddItem(lbarButtonConfValorCH);

      
      DevExpress.XtraBars.BarButtonItem lbarButtonConfQtdeCHCodigo = new DevExpress.XtraBars.BarButtonItem(gridContainerPrecosERegras.BarManager, "Configurar Qtde CH/Código");
      lbarButtonConfQtdeCHCodigo.Name = "barButtonConfQtdeChCodigo";
      lbarButtonConfQtdeCHCodigo.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
      lbarButtonConfQtdeCHCodigo.Appearance.Font = new System.Drawing.Font(lbarButtonConfQtdeCHCodigo.Appearance.Font, System.Drawing.FontStyle.Bold);
      lbarButtonConfQtdeCHCodigo.Appearance.Options.UseFont = true;
      lbarButtonConfQtdeCHCodigo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(lBarButtonConfQtdeCHCodigo_ItemClick);
      gridContainerPrecosERegras.ToolbarConsulta.AddItem(lbarButtonConfQtdeCHCodigo);

      DevExpress.XtraBars.BarButtonItem lbarButtonExportaExcel = new DevExpress.XtraBars.BarButtonItem(gridContainerPrecosERegras.BarManager, "Exporta Excel");
      lbarButtonExportaExcel.Name = "barButtonExportaExcel";
      lbarButtonExportaExcel.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
      lbarButtonExportaExcel.Appearance.Font = new System.Drawing.Font(lbarButtonExportaExcel.Appearance.Font, System.Drawing.FontStyle.Bold);
      lbarButtonExportaExcel.Appearance.Options.UseFont = true;
      lbarButtonExportaExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(lbarButtonExportaExcel_ItemClick);
      gridContainerPrecosERegras.ToolbarConsulta.AddItem(lbarButtonExportaExcel);
      
    }

  private void lbarButtonExportaExcel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
  {
      // With no rows the click does nothing and no dialog opens.
      if (gridViewConsulta.RowCount > 0)
      {
          SaveFileDialog lSaveFileDialog = new SaveFileDialog()
          {
              CheckFileExists = false,
              CheckPathExists = true,
              DefaultExt = "*.xls",
              Filter = "Planilha Excel (*.xls)|*.xls",
              FileName = "ConsultaPrecoRegras.xls",
              InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop),
              Title = "Escolha o diretório para salvar o arquivo."
          };
          if (lSaveFileDialog.ShowDialog() == DialogResult.OK)
          {            
              //Carrega Grid para exportar para excel
              DataView view = new DataView((DataTable)gridConsulta.DataSource);
              view.Sort = "descricaoconvenio desc";
              // A copy of the grid's bound DataTable, so the reordering, removals and renames
              // below leave the data behind the on-screen grid as it is.
              DataTable lTempTable = view.Table.Copy();

              // Places the descriptive and value columns at positions 0 to 9; valoracrescimo and
              // any other remaining columns follow. Name lookups on a DataColumnCollection fall
              // back to a case-insensitive match, so "CodigoExame" finds a column named
              // codigoexame.
              lTempTable.Columns["descricaoconvenio"].SetOrdinal(0);
              lTempTable.Columns["descricaoplano"].SetOrdinal(1);
              lTempTable.Columns["descricaoexame"].SetOrdinal(2);
              lTempTable.Columns["descricaotabela"].SetOrdinal(3);
              lTempTable.Columns["CodigoExame"].SetOrdinal(4);
              lTempTable.Columns["OrigemQtdech"].SetOrdinal(5);
              lTempTable.Columns["Qtdech"].SetOrdinal(6);
              lTempTable.Columns["Origemvlch"].SetOrdinal(7);
              lTempTable.Columns["vlchvigente"].SetOrdinal(8);
              lTempTable.Columns["valor"].SetOrdinal(9);

              // These ID columns are dropped so they do not appear in the spreadsheet; the grid
              // keeps them for the configure buttons, which read IdTabela, IdExame and
              // IdGrupoPreco from the focused row.
              lTempTable.Columns.Remove("IdExame");
              lTempTable.Columns.Remove("IdConvenio");
              lTempTable.Columns.Remove("IdPlano");
              lTempTable.Columns.Remove("idgrupopreco");
              lTempTable.Columns.Remove("idtabela");

              // Renames run after the removals and give the spreadsheet the same headers the
              // on-screen grid shows.
              lTempTable.Columns["descricaoexame"].ColumnName = "Exame";
              lTempTable.Columns["descricaotabela"].ColumnName = "Tabela";
              lTempTable.Columns["descricaoconvenio"].ColumnName = "Convênio";
              lTempTable.Columns["descricaoplano"].ColumnName = "Plano";
              lTempTable.Columns["CodigoExame"].ColumnName = "Cód.Exame";
              lTempTable.Columns["OrigemQtdech"].ColumnName = "Origem Qtd.CH";
              lTempTable.Columns["Qtdech"].ColumnName = "Qtd.CH";
              lTempTable.Columns["Origemvlch"].ColumnName = "Origem Vl.CH";
              lTempTable.Columns["vlchvigente"].ColumnName = "Valor CH";
              lTempTable.Columns["valor"].ColumnName = "Vl. Total";
              lTempTable.Columns["valoracrescimo"].ColumnName = "Vl. Acrés.";


              // The hidden export grid's view has no columns set in the designer, so the copied
              // table drives what is written to the .xls file.
              gridControlExportaExcel.DataSource = lTempTable;
              gridControlExportaExcel.ExportToXls(lSaveFileDialog.FileName);
              try
              {
                  // Opens the file with the program associated with .xls; a Win32Exception means
                  // no such program, and the file is already saved at that point.
                  Process.Start(lSaveFileDialog.FileName);
              }
              catch (Win32Exception)
              {
                  pMensagem("Não foi encontrado o programa padrão para abrir o documento Excel, mas o arquivo foi salvo na pasta selecionada.");
              }

              //Volta para informações do grid

              CarregaExame();

          }

      }
  }

  /// <summary>
  /// Opens the frmTabelaParticularidade dialog for the focused row's IdTabela and IdExame and
  /// reloads the grid when the dialog returns OK.
  /// </summary>
  private void lBarButtonConfQtdeCHCodigo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
  {
      try
      {
          // Group rows have negative handles and carry no DataRow, so GetDataRow below would have
          // no IdTabela to read.
          if (this.gridViewConsulta.IsGroupRow(this.gridViewConsulta.FocusedRowHandle)) return; //se for uma linha de grupo, não permite prosseguir
          if (!this.gridViewConsulta.IsDataRow(this.gridViewConsulta.FocusedRowHandle)) return; //se não for uma linha com registro, não permite prosseguir              

          Parametros lParametros = new Parametros();
          int lidTabela;
          int lidExame;
          

          lidTabela = Convert.ToInt32(this.gridViewConsulta.GetDataRow(gridViewConsulta.FocusedRowHandle)["IdTabela"]);
          lidExame = Convert.ToInt32(this.gridViewConsulta.GetDataRow(gridViewConsulta.FocusedRowHandle)["IdExame"]);


          lParametros.pAddItemDados("IdTabela", lidTabela);
          lParametros.pAddItemDados("IdExame", lidExame);

          if (cSis.ShowFormDialogCS("wcGmcTabelaPreco.frmTabelaParticularidade", lParametros) == DialogResult.OK)
          {
              CarregaExame();
          }
      }
      catch (Exception ex)
      {
          throw ex;
      }
  }

  /// <summary>
  /// Opens the frmGrupoCusto dialog with the focused row's IdGrupoPreco and reloads the grid on OK.
  /// </summary>
  private void lBarButtonConfValorCH_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
  {
      try
      {
          if (this.gridViewConsulta.IsGroupRow(this.gridViewConsulta.FocusedRowHandle)) return; //se for uma linha de grupo, não permite prosseguir
          if (!this.gridViewConsulta.IsDataRow(this.gridViewConsulta.FocusedRowHandle)) return; //se não for uma linha com registro, não permite prosseguir              
          Parametros lParametros = new Parametros();
          int lidGrupoCusto;

          // A DBNull IdGrupoPreco means the convênio has no current CH value: the user is told,
          // and the dialog still opens, only without the IdGrupoPreco item.
          if (gridViewConsulta.GetDataRow(gridViewConsulta.FocusedRowHandle)["IdGrupoPreco"].GetType().FullName != "System.DBNull")
          {
              lidGrupoCusto = Convert.ToInt32(this.gridViewConsulta.GetDataRow(gridViewConsulta.FocusedRowHandle)["IdGrupoPreco"]);
              lParametros.pAddItemDados("IdGrupoPreco", lidGrupoCusto);
          }
          else
          {
              MessageBox.Show(string.Format("O convênio {0} não possui valor de CH vigente. É necessário informar um valor de CH.", this.gridViewConsulta.GetDataRow(gridViewConsulta.FocusedRowHandle)["descricaoconvenio"].ToString()), "Preços e regras", MessageBoxButtons.OK, MessageBoxIcon.Information);
          }


          if (cSis.ShowFormDialogCS("wcGmcGrupoPreco.frmGrupoCusto", lParametros) == DialogResult.OK)
          {
              CarregaExame();
          }
      }
      catch (Exception ex)
      {
          throw ex;
      }
  }

  /// <summary>
  /// Collects the checked convênio IDs and binds the service result to the grid container; when the
  /// button is clicked directly it runs even with nothing checked, passing an empty array.
  /// </summary>
  private void cmdConsultar_Click(object sender, EventArgs e)
  {
      try
      {
          this.Cursor = Cursors.WaitCursor;

          List<int> mIdConvenios = new List<int>();
          for (int i = 0; i < chCboConvenio.Properties.Items.Count; i++)
          {

              if (chCboConvenio.Properties.Items[i].CheckState == CheckState.Checked)
              {
                  mIdConvenios.Add(((clsConvenio)chCboConvenio.Properties.Items[i].Value).IdConvenio);
              }
          }

          wcGmcTabelaPreco.PrecoExame.PrecoExame lPrecoExame = (wcGmcTabelaPreco.PrecoExame.PrecoExame)cSis.CriarWebService(typeof(wcGmcTabelaPreco.PrecoExame.PrecoExame));
         
         // The clinic ID is read from the system parameters under Clinica/IdClinica, and each call
         // generates new session info.
         gridContainerPrecosERegras.DataSource = lPrecoExame.BuscaPrecoExameByIdConvenio(cSis.SessaoInfoGerar(), mIdConvenios.ToArray(), 0, Convert.ToInt32(cSis.Parametros.pGetItem("Clinica", "IdClinica").Valor));

          this.Cursor = Cursors.Default;
      }
      catch (Exception ex)
      {
          this.Cursor = Cursors.Default;
          // Wraps the failure in a user-facing message and keeps the original as the inner
          // exception.
          throw new Exception("Erro ao Carregar os Dados. Se o erro persistir contate a Equipe de Suporte.", ex);}

   }
  /// <summary>
  /// Bound to the combo's ButtonClick event; clicking the drop-down button does nothing beyond the
  /// editor's own behaviour.
  /// </summary>
  private void chCboConvenio_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
  {
  }
}
