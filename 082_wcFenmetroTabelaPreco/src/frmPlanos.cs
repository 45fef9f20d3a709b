using System;
using System.Data;
using System.Windows.Forms;
using ValreNia.GlobalizadorIP;

public partial class frmPlanos : Inherited_Form
{
    #region Atributos

    private int cIdConvenio;
    private ValreNia.Sistema.Parametros cParametrosRetorno;

    // Propriedade para Retorno de Parametros
    public ValreNia.Sistema.Parametros pParametrosRetorno
    {
        // Stays null unless a row was selected, so callers should read it only after
        // DialogResult.OK.
        get { return cParametrosRetorno; }
    }

    #endregion

    #region Construtor

    public frmPlanos(ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pParametros)
    {
        //\\ Inicio da rotina, muda o ponteiro do mouse para ampulheta \\//
        this.Cursor = Cursors.WaitCursor;

        InitializeComponent();

        cSis = pSis;

        //\\ Fim da rotina, retorna o ponteiro do mouse para o estado normal \\//
        this.Cursor = Cursors.Default;

        // A null parameter set aborts construction, but a set without "IdConvenio" opens the
        // dialog with an empty grid and no error.
        if (pParametros != null)
        {
            if (pParametros.pContainsItemDados("IdConvenio"))
            {
                cIdConvenio = Convert.ToInt32(pParametros.pGetItemDados("IdConvenio").Valor);

                // Loading runs inside the constructor, so a service failure propagates out of "new
                // frmPlanos(...)" and the form is never shown.
                lCarregaDados();
            }
        }
        else
            throw new Exception("Dados necessários para o carregamento da tela não foram enviados.");
    }

    #endregion

    #region Métodos

    #region Ações

    #region Carregamento dos Dados

    /// <summary>
    /// Carrega os dados na tela.
    /// </summary>
    private void lCarregaDados()
    {
        try
        {
            //\\ Inicio da rotina, muda o ponteiro do mouse para ampulheta \\//
            this.Cursor = Cursors.WaitCursor;

            //\\ Instancia o Webservice \\//
            wcGmcTabelaPreco.Convenio.Convenio ws = (wcGmcTabelaPreco.Convenio.Convenio)cSis.CriarWebService(typeof(wcGmcTabelaPreco.Convenio.Convenio));

            //\\ Recupera os dados dos planos de Convênio de acordo com as variáveis recebidas no construtor da classe. \\//
            DataTable vDados = ws.GetPlanos(cSis.SessaoInfoGerar(), cIdConvenio);

            //\\ Preenche o grid com os dados encontrados. \\//
            this.grdPlanos.DataSource = vDados;

            //\\ Fim da rotina, retorna o ponteiro do mouse para o estado normal \\//
            this.Cursor = Cursors.Default;
        }
        catch (Exception ex)
        {
            //\\ Fim da rotina, retorna o ponteiro do mouse para o estado normal \\//
            this.Cursor = Cursors.Default;

            // The service error is kept as the inner exception so the cause is not lost.
            throw new Exception("Erro ao Carregar os Planos. Se o erro continuar contate a Equipe de Suporte.", ex);
        }
    }

    #endregion

    #region Eventos dos Controles

    /// <summary>
    /// Fecha o formulário.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdFechar_Click(object sender, EventArgs e)
    {
        // Cancel leaves pParametrosRetorno untouched, so it stays null on this path.
        this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.Close();
    }

    /// <summary>
    /// Seleciona o Plano e retorna o Id e a Descrição selecionados.
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void cmdSelecionar_Click(object sender, EventArgs e)
    {
        // With no focused row (for example, an empty grid) the dialog stays open and nothing is
        // returned.
        DataRow vLinha = this.gridViewPlanos.GetFocusedDataRow();
        if (vLinha == null)
            return;

        cParametrosRetorno = new ValreNia.Sistema.Parametros();

        // These keys must match the column names GetPlanos returns; "Plano" is also the FieldName
        // bound by colPlano.
        cParametrosRetorno.pAddItemDados("IdPlano", vLinha["IdPlano"]);
        cParametrosRetorno.pAddItemDados("Plano", vLinha["Plano"]);

        this.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.Close();
    }

    #endregion

    #endregion

    #endregion
}
