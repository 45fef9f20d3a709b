/*
 * Settles how a nota fiscal gets its number: print it now with the next number in sequence, type a
 * number by hand, or save it with number zero. The constructor reads the caller's parameters,
 * fills the printer list, fetches the next number from the web service and picks a default option.
 * Picking an option shows one of three panels that sit at the same spot. Each confirming button
 * puts "NumeroNF" into cParRet, sets cConfirmado and closes, and FormClosing turns cConfirmado
 * into OK or Cancel, which callers check before reading pParametrosRetorno.
 */
using System;
using System.Data;
using System.Windows.Forms;
using ValreNia.Sistema;
using System.Drawing.Printing;
using Microsoft.Win32;

namespace wcGmcNotaFiscal
{
    public partial class frmImprimir : Inherited.Inherited_Form
    {
        #region Declarations
        /// <summary>
        /// Holds "S", "I" or "N", which lSelecionaAcaoDefault maps to the print, manual and
        /// unnumbered options. Null when the caller did not send it.
        /// </summary>
        string cEmiteNFiscal = null;
        int cIdClinica = -1;
        NFAcoes cAcao;
        public ValreNia.Sistema.Parametros pParametrosRetorno { get { return cParRet; } }
        ValreNia.Sistema.Parametros cParRet = new ValreNia.Sistema.Parametros();
        bool cConfirmado = false;
        /// <summary>
        /// With ReimprimirComMesmoNumero this is the number already on dataset row 0. Otherwise it
        /// comes from the web service. It is the lower bound checked in cmdOK_Click and the number
        /// lImprimeNF writes before printing.
        /// </summary>
        int cProxNF = 0;
        #endregion

        #region Construtor
        public frmImprimir(ValreNia.Sistema.Sistema pSis, ValreNia.Sistema.Parametros pParametros)
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;

                InitializeComponent();
                // cSis must be set before lVerificaParametros and lCarregaImpressoras, which read
                // its parameters and system name.
                cSis = pSis;
                this.Text = "Imprimir Nota Fiscal";

                // Must run before lBuscaNumeroProximaNF and lSelecionaAcaoDefault, since both
                // branch on cAcao.
                lVerificaParametros(pParametros);
                // When an existing note is being edited, item 2 (the unnumbered "G" option) is
                // removed. lSelecionaAcaoDefault checks the item count to react to this.
                if(pParametros.pContainsItemDados("IdNFiscalEdicao"))
                    if (pParametros.pGetItemDados("IdNFiscalEdicao").Valor != null)
                        rdgSelecao.Properties.Items.RemoveAt(2);

                lCarregaImpressoras();
                lBuscaNumeroProximaNF();
                lSelecionaAcaoDefault();

                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                throw new Exception("Erro ao construir tela p/ impressão.", exp);
            }
        }
        void lCarregaImpressoras()
        {
            try
            {
                foreach (string impressora in PrinterSettings.InstalledPrinters)
                {
                    cboImpressora.Properties.Items.Add(impressora);
                }

                // Carrega a impressora da nota fiscal gravada no registro
                String CaminhoImpressora;
                // A missing key or value gives an empty path, and the combo is then left with no
                // printer chosen.
                RegistryKey chaveImpressoras = Registry.LocalMachine.OpenSubKey("Software\\Valrenia\\" + cSis.Sistema.Sistema + "\\Impressoras");
                if (chaveImpressoras == null)
                {
                    CaminhoImpressora = "";
                }
                else
                {
                    CaminhoImpressora = chaveImpressoras.GetValue("NotaFiscal", "").ToString();
                }
                if (CaminhoImpressora.Length > 0)
                    cboImpressora.EditValue = CaminhoImpressora;

                // Only warns. Without a printer, lImprimeNF keeps refusing to print.
                if (!(cboImpressora.Properties.Items.Count > 0))
                    MessageBox.Show("Você não tem nenhuma impressora cadastrada. Contate a equipe de Suporte.", "Sem Impressora", MessageBoxButtons.OK, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            catch (Exception exp)
            {
                throw new Exception("Erro ao carregar impressoras.", exp);
            }
        }
        void lBuscaNumeroProximaNF()
        {
            // A reprint with the same number skips the web service, so only lblProximoNumero is
            // filled and the manual-entry fields keep their designer text.
            if (this.cAcao == NFAcoes.ReimprimirComMesmoNumero)
            {
                this.lblProximoNumero.Text = "Número: " + cProxNF.ToString();
            }

            else
            {
                try
                {
                    NotaFiscal.NotaFiscal notaFiscal = (NotaFiscal.NotaFiscal)cSis.CriarWebService(typeof(NotaFiscal.NotaFiscal));
                    cProxNF = notaFiscal.GetProximoNumero(cSis.SessaoInfoGerar(), this.cIdClinica);

                    // Example: the service returns 120, so the last-number label shows 119 and the
                    // box proposes 120.
                    lblUltimoNumNF.Text = Convert.ToString(cProxNF - 1);
                    txtNumero.Text = cProxNF.ToString();

                    lblProximoNumero.Text = "Próximo Número: " + cProxNF.ToString();
                }
                catch (Exception exp)
                {
                    throw new Exception("Erro ao buscar proximo número da NF.", exp);
                }
            }
        }
        void lSelecionaAcaoDefault()
        {
            // Reprints force the print option and lock the radio group, so no other path can be
            // taken.
            if (this.cAcao == NFAcoes.ReimprimirComMesmoNumero ||
                this.cAcao == NFAcoes.ReimprimirComProximoNumero)
            {
                // Every panel starts hidden, so a panel becomes visible only when this method sets
                // a value and rdgSelecao_EditValueChanged reacts to it.
                rdgSelecao.EditValue = "I";
                rdgSelecao.Enabled = false;
            }
            else if (this.cEmiteNFiscal != null)
            {
                if (cEmiteNFiscal.Equals("S"))
                {
                    rdgSelecao.EditValue = "I";
                }
                else if (cEmiteNFiscal.Equals("I"))
                {
                    rdgSelecao.EditValue = "M";
                    lblNumero.Focus();
                }
                else if (cEmiteNFiscal.Equals("N"))
                {
                    // When editing, the unnumbered option was removed, so manual entry is used.
                    if (rdgSelecao.Properties.Items.Count > 2)
                        rdgSelecao.EditValue = "G";
                    else
                        rdgSelecao.EditValue = "M";
                }
            }
            else
            {
                rdgSelecao.EditValue = "M";
            }
        }

        void lVerificaParametros(ValreNia.Sistema.Parametros pParametros)
        {
            if (pParametros.pContainsItemDados("EmiteNFiscal"))
                cEmiteNFiscal = pParametros.pGetItemDados("EmiteNFiscal").Valor.ToString();

            if (pParametros.pContainsItemDados("IdClinica"))
                cIdClinica = Convert.ToInt32(pParametros.pGetItemDados("IdClinica").Valor);
            else if (cSis.Parametros.pContainsItemDados("IdClinica"))
                cIdClinica = Convert.ToInt32(cSis.Parametros.pGetItemDados("IdClinica").Valor);
            else
                throw new Exception("Não foi enviado o parâmetro IdClinica (e também não está no cSis) necessário para buscar o número da próxima nota fiscal");

            // Replaces the designer's empty dataset with the caller's. The reprint branch below
            // and lImprimeNF read row 0, so printing needs this parameter.
            if (pParametros.pContainsItemDados("DsNotaFiscal"))
                dsNotaFiscal1 = (NotaFiscal.dsNotaFiscal)pParametros.pGetItemDados("DsNotaFiscal").Valor;

            if (pParametros.pContainsItemDados("Acao"))
                this.cAcao = (NFAcoes)pParametros.pGetItemDados("Acao").Valor;
            else
                this.cAcao = NFAcoes.Default;

            // Assumes the dataset sent has at least one NotaFiscal row.
            if (cAcao == NFAcoes.ReimprimirComMesmoNumero)
            {
                cProxNF = this.dsNotaFiscal1.NotaFiscal[0].Numero;
            }
        }
        #endregion

        #region Events
        private void cmdOK_Click(object sender, EventArgs e)
        {
            DialogResult Resultado = DialogResult.Yes;

            // Convert.ToInt32 turns a null or empty value into 0, so an empty box is rejected here
            // as well.
            if (Convert.ToInt32(txtNumero.EditValue) == 0)
            {
                MessageBox.Show("O número da nota fiscal deve ser informado.", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Example: with cProxNF 120, typing 118 asks for confirmation, while 120 or more
            // passes without asking.
            if (Convert.ToInt32(txtNumero.EditValue) < cProxNF)
            {
                Resultado = MessageBox.Show("Atenção. O número da nota informado é menor que a sequência do sistema. Confirma mesmo assim?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            }

            if (Resultado == DialogResult.Yes)
            {
                // Stores the editor's raw value, not the converted integer.
                cParRet.pAddItemDados("NumeroNF", txtNumero.EditValue);
                cConfirmado = true;
                this.Close();
            }
            else
            {
                txtNumero.Focus();
                return;
            }
        }

        /// <summary>
        /// Hides all three panels first, so exactly one matching panel ends up visible.
        /// </summary>
        private void rdgSelecao_EditValueChanged(object sender, EventArgs e)
        {
            grpImprimir.Visible = false;
            grpGravarComZero.Visible = false;
            grpNumero.Visible = false;

            if (rdgSelecao.EditValue.ToString().Equals("I"))
                grpImprimir.Visible = true;
            else if (rdgSelecao.EditValue.ToString().Equals("M"))
                grpNumero.Visible = true;
            else if (rdgSelecao.EditValue.ToString().Equals("G"))
                grpGravarComZero.Visible = true;
        }

        /// <summary>
        /// Any close that did not go through a confirming button, including the window's close
        /// button, gives Cancel.
        /// </summary>
        private void frmImprimir_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (cConfirmado)
                this.DialogResult = DialogResult.OK;
            else
                this.DialogResult = DialogResult.Cancel;
        }
        private void cmdGravarComZero_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Atenção: Será gerado uma Nota sem número. Você confirma?", cSis.Sistema.SistemaNomeAmigavel, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // Zero is the number returned for a note saved without a number.
                cParRet.pAddItemDados("NumeroNF", 0);
                cConfirmado = true;
                this.Close();
            }
        }
        /// <summary>
        /// lImprimeNF returns without setting cConfirmado when no printer is chosen, so the form
        /// stays open for a retry.
        /// </summary>
        private void cmdImprimir_Click(object sender, EventArgs e)
        {
            lImprimeNF();
            if (cConfirmado)
                this.Close();
        }
        void lImprimeNF()
        {
            try
            {
                // Checks both the value and the displayed text, so a blank entry in either stops
                // printing.
                if (Convert.ToString(cboImpressora.EditValue).Length == 0 || cboImpressora.Text == "")
                {
                    MessageBox.Show("Por favor, indique a impressora para a nota fiscal.");
                    cboImpressora.Focus();
                    return;
                }

                
                this.Cursor = Cursors.WaitCursor;

                // Writes the chosen number into row 0 before printing, so the printed note and the
                // returned NumeroNF are the same. A reprint with the same number writes back the
                // number it already had.
                this.dsNotaFiscal1.NotaFiscal[0].Numero = cProxNF;
                wcGmcNotaFiscal.NotaFiscalUtils.ImprimeNF(cSis, cboImpressora.EditValue.ToString(), this.dsNotaFiscal1);
                cParRet.pAddItemDados("NumeroNF", this.dsNotaFiscal1.NotaFiscal[0].Numero);
                cConfirmado = true;

                this.Cursor = Cursors.Default;
            }
            catch (Exception exp)
            {
                this.Cursor = Cursors.Default;
                throw new Exception("Erro ao Imprimir.", exp);
            }
        }
        #endregion
    }
}
