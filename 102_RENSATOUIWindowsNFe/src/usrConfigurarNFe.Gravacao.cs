/*
 * Backs the save and visibility logic of the NF-e configuration control. Two radio handlers choose
 * which web-service address items the layout shows. The save button validates the fields, resolves
 * the clinic id and builds a NotaFiscalConfiguracao from the form controls. If the certificate has
 * expired it asks the user before passing that object to SalvarConfiguracao, and on refusal it
 * raises FecharFormEvent. The clinic id is read from cached data parameters, then from a "Clinica"
 * parameter, and otherwise fetched over HTTP and cached for later calls.
 */
using RENSATO.Entities.Gemed.Faturamento.Entities;
using RENSATO.Entities.Gemed.Faturamento.Enums;
using System;
using System.Windows.Forms;

namespace RENSATO.UI.Windows.NFe
{
    public partial class usrConfigurarNFe : RENSATO.UI.Windows.Core.Forms.UserControlBase
    {
        #region "Eventos"

        /// <summary>
        /// The handler never checks the Checked state, so it runs on both check and uncheck. It
        /// leaves only the status group, the status service item and the average-time item visible.
        /// </summary>
        private void rbNFSe_CheckedChanged(object sender, EventArgs e)
        {
            this.lcgStatusServico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciRecepcao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciRetornoRecepcao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciInutilizacao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciConsultaProtocolo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciStatusServico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciTempoMedio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciConsultaCadastro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciRecepcaoEvento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciAutorizacao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            this.lciRetornoAutorizacao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
        }

        /// <summary>
        /// Makes every web-service item visible again, undoing what rbNFSe_CheckedChanged hides.
        /// </summary>
        private void rbNFe_CheckedChanged(object sender, EventArgs e)
        {
            this.lcgStatusServico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciRecepcao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciRetornoRecepcao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciInutilizacao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciConsultaProtocolo.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciStatusServico.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciTempoMedio.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciConsultaCadastro.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciRecepcaoEvento.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciAutorizacao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            this.lciRetornoAutorizacao.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
        }

        private void btnSalvar_Click(object sender, EventArgs e)
        {
            // Selects each tab page in turn and ends on tabPadrao, so that tab is the one showing
            // when a validation message appears or the save finishes.
            tcConfiguracao.SelectedTabPage = tabPadrao;
            tcConfiguracao.SelectedTabPage = tabServico;
            tcConfiguracao.SelectedTabPage = tabStatus;
            tcConfiguracao.SelectedTabPage = tabPastas;
            tcConfiguracao.SelectedTabPage = tabPadrao;
            // passo records the last step reached, and the catch block puts it in the error
            // message. For example, a date that cannot be parsed while building config is reported
            // as Passo = 2.
            int passo = 0;
            try
            {
                // ValidarCampos shows its own warning, so a failed check just returns without
                // saving.
                if (!ValidarCampos())
                {
                    return;
                }
                passo = 1;

                //Geral
                var ambiente = ((Ambiente)lueAmbiente.GetSelectedDataRow());
                // If no provider is selected, SelectedItem is null and ToString throws. That
                // failure is reported with Passo = 1.
                var certDigital = new RENSATO.Entities.Gemed.Base.Entities.CertificadoDigital { Provedor = cbProvedores.SelectedItem.ToString() };
                // Only the provider's Type is used below, stored as TipoProvedor.
                var provedor = new RENSATO.Infra.NFe.Certificado.CertificadoDigital(certDigital).GetInfoProvider(certDigital.Provedor);
                passo = 2;

                // BuscaIdClinica returns 0 after it has shown its error, so the save stops
                // silently here.
                var idClinica = BuscaIdClinica();
                if (idClinica == 0)
                {
                    return;
                }

                // Ambiente is Homologacao only for the sigla 'H' and Producao for any other value.
                // Autorizador is SVCAN only for the exact text "SVC-AN" and SVCRS otherwise,
                // including empty text. The Convert calls throw on empty or non-numeric text, and
                // that surfaces as Passo = 2.
                var config = new NotaFiscalConfiguracao
                {
                    TipoNf = TipoNF.NFE,
                    Ambiente = ambiente.Sigla.Equals('H') ? RENSATO.Entities.Gemed.Base.Enums.Ambiente.Homologacao : RENSATO.Entities.Gemed.Base.Enums.Ambiente.Producao,
                    CertificadoDigital = new RENSATO.Entities.Gemed.Base.Entities.CertificadoDigital
                    {
                        ValidadeDe = Convert.ToDateTime(txtCertificadoDe.Text),
                        ValidadeAte = Convert.ToDateTime(txtCertificadoAte.Text),
                        Antecedencia = Convert.ToInt32(txtDiasAntecedencia.Text),
                        Serial = txtCertificado.Text,
                        Thumb = txtThumb.Text,
                        Sujeito = txtSujeito.Text,
                        PIN = txtPIN.Text,
                        Provedor = cbProvedores.EditValue.ToString(),
                        TipoProvedor = Convert.ToInt32(provedor.Type)
                    },
                    Clinica = new RENSATO.Entities.Gemed.Base.Entities.Clinica { IdClinica = idClinica },
                    IntervaloDe = Convert.ToInt32(txtDe.Text),
                    IntervaloAte = Convert.ToInt32(txtAte.Text),
                    Uf = new RENSATO.Entities.Gemed.Base.Entities.UF { Uf = ((RENSATO.Entities.Gemed.Base.Entities.UF)lueEstado.GetSelectedDataRow()).Uf },
                    Autorizador = txtAutorizador.Text.Equals("SVC-AN") ? RENSATO.Entities.Gemed.Base.Enums.Autorizador.SVCAN : RENSATO.Entities.Gemed.Base.Enums.Autorizador.SVCRS,
                    PastasXml = GerarPastas()
                };
                passo = 3;

                //Alerta
                if (config.CertificadoDigital.IsVencido)
                {
                    // An expired certificate needs confirmation. Yes saves as usual (step 5),
                    // while No closes the form through FecharForm without saving (step 6).
                    passo = 4;
                    if (MessageBox.Show("O Certificado Digital escolhido está vencido. Tem certeza que deseja continuar?", "Atenção", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        passo = 5;
                        SalvarConfiguracao(config);
                    }
                    else
                    {
                        passo = 6;
                        FecharForm();
                    }
                }
                else
                {
                    passo = 7;
                    SalvarConfiguracao(config);
                }
            }
            catch (Exception ex)
            {
                // Rethrows with the step number and keeps the original exception as the inner
                // exception.
                throw new Exception($"Erro no método brnSalvar_Click. Passo = {passo}", ex);
            }
        }

        /// <summary>
        /// Checks only two rules. First, the interval bounds must not be the same text: "5" and "5"
        /// are rejected, but "5" and "05", or a start above the end, pass. Second, the certificate
        /// start date must not be blank. The first failure returns false after its warning, and
        /// only the interval check moves focus.
        /// </summary>
        private bool ValidarCampos()
        {
            if (txtDe.Text == txtAte.Text)
            {
                MessageBox.Show("O intervalo de NF(s)-e não pode ter os valores iguais de ínicio e fim.", _Sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDe.Focus();
                return false;
            }

            if (string.IsNullOrWhiteSpace(txtCertificadoDe.Text))
            {
                MessageBox.Show("O certificado dígital deve ser informado.", _Sistema.Sistema.SistemaNomeAmigavel, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            return true;
        }

        /// <summary>
        /// GetSelectedDataRow is null when the selection is cleared, so the autorizador is
        /// refreshed only for a real state.
        /// </summary>
        private void lueEstado_EditValueChanged(object sender, EventArgs e)
        {
            if (lueEstado.GetSelectedDataRow() != null)
                AtualizaAutorizador(((RENSATO.Entities.Gemed.Base.Entities.UF)lueEstado.GetSelectedDataRow()).Uf);
        }

        private void cePastaAutomatica_CheckedChanged(object sender, EventArgs e)
        {
            // Recomputes the XML folder set whenever the automatic-folder option changes and keeps
            // it in PastaXmlAntiga.
            PastaXmlAntiga = GerarPastas();
        }

        /// <summary>
        /// Raises FecharFormEvent only when something is subscribed, passing null as the event
        /// arguments.
        /// </summary>
        private void FecharForm()
        {
            if (FecharFormEvent != null)
                FecharFormEvent(this, null);
        }

        #endregion

        #region "Métodos"

        /// <summary>
        /// The lookup order is: the cached "IdClinica" data item, then the "Clinica"/"IdClincia"
        /// parameter, then a GET to Clinica/RecuperarPorEmpresa with the current company id.
        /// </summary>
        int BuscaIdClinica()
        {
            if (_Sistema.Parametros.pContainsItemDados("IdClinica"))
            {
                return Convert.ToInt32(_Sistema.Parametros.pGetItemDados("IdClinica").Valor);
            }
            else if (_Sistema.Parametros.pContainsItem("Clinica", "IdClincia"))
            {
                return Convert.ToInt32(_Sistema.Parametros.pGetItem("Clinica", "IdClincia").Valor);
            }
            else
            {
                var request = RENSATO.Core.Http.HttpClientTask.CreateRequest(_Sistema, "Clinica", "RecuperarPorEmpresa", RENSATO.Core.Http.HttpMethod.Get, _Sistema.Empresa.IdEmpresa.ToString());
                if (request.HasError)
                {
                    RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show(RENSATO.UI.Windows.Core.Resources.MessageBox.Caption, "Erro na consulta da clínica: " + request.ErrorMessage, RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Error);
                    // 0 is not cached, so the next call tries the request again, and a save in
                    // progress stops without storing.
                    return 0;
                }
                else
                {
                    // Caches the deserialized id so that later calls return from the first branch
                    // without another request.
                    _Sistema.Parametros.pAddItemDados("IdClinica", RENSATO.Core.JSON.JSONUtil.Deserialize<int>(request.Result));
                    return Convert.ToInt32(_Sistema.Parametros.pGetItemDados("IdClinica").Valor);
                }
            }
        }

        /// <summary>
        /// Rebuilds the provider list from the certificate's available providers. With no stored
        /// provider, the SafeSign entry is preselected if it is listed. Otherwise the stored
        /// provider is selected after the loop, which overrides any default.
        /// </summary>
        public void ProvidersCertificado(RENSATO.Entities.Gemed.Base.Entities.CertificadoDigital certificado)
        {
            var certDigital = new RENSATO.Infra.NFe.Certificado.CertificadoDigital(certificado);
            cbProvedores.Properties.Items.Clear();
            foreach (var provedor in certDigital.GetListProviders())
            {
                cbProvedores.Properties.Items.Add(provedor.NameKey);
                if (string.IsNullOrEmpty(certificado.Provedor) && provedor.NameKey.Equals("SafeSign Standard Cryptographic Service Provider"))
                    cbProvedores.SelectedItem = provedor.NameKey;
            }

            if (!string.IsNullOrEmpty(certificado.Provedor))
                cbProvedores.SelectedItem = certificado.Provedor;
        }

        /// <summary>
        /// Disposes the designer's component container when disposing explicitly, then lets the
        /// base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
