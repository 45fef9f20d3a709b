/*
 * Dialog that cancels one fiscal note, either as a plain note or as an electronic service note,
 * depending on whether the clinic's UtilizaNFSE parameter is "S". The constructor sets the title
 * and warning text from that parameter, then reads IdNFiscal, NumeroNF, DataEmissao, StDistribuido
 * and, in electronic mode, the NFSe object from the given Parametros; it throws when a required
 * one is missing. Confirm requires a reason. In electronic mode it first builds a cancellation XML
 * with CancelaLoteRPS and sends it with the note id, reason and StDistribuido to the NotaFiscal
 * web service; otherwise it calls the plain cancel method. A successful call closes the form with
 * DialogResult.OK, and a failure is rethrown with the note id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using ValreNia.Sistema;

using RENSATO.Core.Exceptions;

using RENSATO.Entities.Gemed.Faturamento.Entities;

using RENSATO.UI.Windows.Core;

using RENSATO.UI.WindowsServices.Communicator;

namespace wcGmcNotaFiscal
{
    public partial class frmCancelarNF : Inherited_Form
    {
        /// <summary>
        /// Note id sent to the cancel service. It is set only by lVerificaParametros.
        /// </summary>
        private int cIdNFiscal;
        /// <summary>
        /// Passed through unchanged to both cancel calls.
        /// </summary>
        private string cStDistribuido;
        /// <summary>
        /// Set only in electronic mode. It is the input from which CancelaLoteRPS builds the
        /// cancellation XML.
        /// </summary>
        private NotaFiscalServicoEletronica nfse;

        public frmCancelarNF(Sistema pSis, Parametros pParametros)
        {
            InitializeComponent();

            // cSis must be set before the parameter checks, because both the title choice and
            // lVerificaParametros read cSis.Parametros.
            this.cSis = pSis;

            if (this.cSis.Parametros.pGetItem("Clinica", "UtilizaNFSE").Valor.ToString() == "S")
            {
                this.Text = "Cancelamento de NFS-e";
                this.lblAtencao.Text = "ATENÇÃO: Você está prestes a cancelar uma Nota Fiscal de Serviço Eletrônica. Certifique-se de ser a nota correta. Então prossiga informando o motivo.";
            }
            else
            {
                this.Text = "Cancelamento de Nota Fiscal";
                this.lblAtencao.Text = "ATENÇÃO: Você está prestes a cancelar uma Nota Fiscal. Certifique-se de ser a nota correta. Então prossiga informando o motivo.";
            }

            #region Verifica se usa NFSe
            if (this.cSis.Parametros.pGetItem("Clinica", "UtilizaNFSE").Valor.ToString() == "S")
            {
                this.Text = "Cancelamento de NFS-e";
                this.lblAtencao.Text = "ATENÇÃO: Você está prestes a cancelar uma Nota Fiscal de Serviço Eletrônica. Certifique-se de ser a nota correta. Então prossiga informando o motivo.";
            }
            else
            {
                this.Text = "Cancelamento de Nota Fiscal";
                this.lblAtencao.Text = "ATENÇÃO: Você está prestes a cancelar uma Nota Fiscal. Certifique-se de ser a nota correta. Então prossiga informando o motivo.";
            }
            #endregion

            // Runs last, after the form's texts are set. Its exceptions leave the constructor, so
            // the form is never built without the required values.
            this.lVerificaParametros(pParametros);
        }

        #region > Métodos Auxiliares <

        /// <summary>
        /// Sets the wait cursor before the service call. If the call throws, the cursor reset below
        /// is skipped, and btConfirmar_Click's catch restores it.
        /// </summary>
        private void CancelaNotaFiscalEletronica(string XML)
        {
            this.Cursor = Cursors.WaitCursor;

            NotaFiscal.NotaFiscal pNotaFiscal = (NotaFiscal.NotaFiscal)cSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));

            pNotaFiscal.CancelarNFSe(cSis.SessaoInfoGerar(), cIdNFiscal, txtMotivo.Text, cStDistribuido, XML);

            this.Cursor = Cursors.Default;

            // DialogResult.OK is what tells the caller the cancellation went through.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CancelaNotaFiscal()
        {
            this.Cursor = Cursors.WaitCursor;

            NotaFiscal.NotaFiscal pNotaFiscal = (NotaFiscal.NotaFiscal)cSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
            pNotaFiscal.CancelarNF(cSis.SessaoInfoGerar(), cIdNFiscal, txtMotivo.Text, cStDistribuido);

            this.Cursor = Cursors.Default;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// Reads the required values in order: IdNFiscal, NumeroNF and StDistribuido, plus NFSe in
        /// electronic mode. It throws on the first one missing, and a null Parametros throws at
        /// once. DataEmissao is optional and shows "Não possui." when it is absent, null or DBNull.
        /// </summary>
        public void lVerificaParametros(Parametros pParametros)
        {
            if (pParametros != null)
            {
                if (pParametros.pContainsItemDados("IdNFiscal"))
                    this.cIdNFiscal = Convert.ToInt32(pParametros.pGetItemDados("IdNFiscal").Valor);
                else
                    throw new Exception("Não foi enviado o parâmetro 'IdNFiscal'");

                if (pParametros.pContainsItemDados("NumeroNF"))
                    this.lblNumeroNF.Text = pParametros.pGetItemDados("NumeroNF").Valor.ToString();
                else
                    throw new Exception("Não foi enviado o parâmetro 'NumeroNF'");

                if (pParametros.pContainsItemDados("DataEmissao"))
                {
                    // The helper returns true when the value is present, so this branch is the one
                    // that parses and shows the short date.
                    if (lIsNullOrDbNull(pParametros.pGetItemDados("DataEmissao").Valor))
                        this.lblDataEmissao.Text = DateTime.Parse(pParametros.pGetItemDados("DataEmissao").Valor.ToString()).ToShortDateString();
                    else
                        this.lblDataEmissao.Text = "Não possui.";
                }
                else
                    this.lblDataEmissao.Text = "Não possui.";

                if (pParametros.pContainsItemDados("StDistribuido"))
                    this.cStDistribuido = pParametros.pGetItemDados("StDistribuido").Valor.ToString();
                else
                    throw new Exception("Não foi enviado o parâmetro 'StDistribuido'");

                #region Verifica se usa NFSe
                if (this.cSis.Parametros.pGetItem("Clinica", "UtilizaNFSE").Valor.ToString() == "S")
                {
                    if (pParametros.pContainsItemDados("NFSe"))
                        this.nfse = (NotaFiscalServicoEletronica)pParametros.pGetItemDados("NFSe").Valor;
                    else
                        throw new Exception("Não foi enviado o parâmetro 'NFS-e'");
                }
                #endregion
            }
            else
            {
                throw new Exception("Não foram enviados os parâmetros necessários para o funcionamento dessa tela");
            }
        }

        /// <summary>
        /// Returns false for null or DBNull and true for any other value.
        /// </summary>
        private bool lIsNullOrDbNull(object pValor)
        {
            if (pValor == null)
                return false;
            else if (Convert.IsDBNull(pValor))
                return false;
            else
                return true;
        }
        #endregion

        #region > Eventos dos Controles <

        /// <summary>
        /// An empty reason only shows a warning on txtMotivo. In electronic mode with no NFSe
        /// object, neither cancel runs and the form stays open.
        /// </summary>
        private void btConfirmar_Click(object sender, EventArgs e)
        {
            if (this.txtMotivo.Text != "")
            {
                try
                {
                    #region Verifica se usa NFS-e
                    if (this.cSis.Parametros.pGetItem("Clinica", "UtilizaNFSE").Valor.ToString() == "S")
                    {
                        if (this.nfse != null)
                        {
                            CancelaLoteRPS cLote = new CancelaLoteRPS(cSis);
                            string xml = cLote.Cancelar(this.nfse);

                            CancelaNotaFiscalEletronica(xml);
                        }
                    }
                    #endregion
                    else
                        CancelaNotaFiscal();
                }
                catch (Exception ex)
                {
                    // Restores the cursor that the cancel methods set to waiting, since an
                    // exception skips their own reset.
                    this.Cursor = Cursors.Default;
                    throw new Exception("Erro ao Cancelar Nota Fiscal. Contate a Equipe de Suporte. IdNFiscal: " + cIdNFiscal, ex);
                }
            }
            else
                this.pMensagem("É obrigatório informar o motivo", this.txtMotivo, "Warning");
        }

        /// <summary>
        /// Closes without setting DialogResult to OK, so the caller can tell that no cancellation
        /// was made.
        /// </summary>
        private void btCancelar_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
