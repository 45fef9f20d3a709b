/*
 * Event handlers and helpers for an invoice-entry form. They react to the user's edits and
 * selections by switching between CPF and CNPJ entry, filling the address from the chosen patient
 * or payer, and loading insurer and clinic tax settings and accumulated tax amounts over HTTP. Tax
 * amounts are then recomputed through lCalculaValores and the Calcula* helpers. The shared state
 * consists of ConvenioClinica, _impostosAcumulados, _percentuais, _idNFiscal and _numeroNota. To
 * save, lAlimentaDataSet first builds or updates row 0 of dsNotaFiscal1, and lGravarNF then
 * persists it and returns the saved keys in _parRet.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValreNia.Sistema;
using wcGmcEndereco;
using RENSATO.Core.Http;
using RENSATO.Core.JSON;
using RENSATO.Entities.Gemed.Base.Entities;

namespace wcGmcNotaFiscal
{
    public partial class frmNovaNota : Inherited_Form
    {
        /// <summary>
        /// Enables exactly one of the two document fields, or neither when the radio group has no
        /// value. Any value other than "CPF" or "CNPJ" leaves everything untouched. It is called
        /// both from the radio change and from BuscarConfiguracoesBase, so it always reapplies
        /// ConvenioClinica's settings after a change of mode.
        /// </summary>
        public void lConfiguraCPFCNPJ()
        {
            if (rdgCPF.EditValue == null)
            {
                this.txtCPF.Enabled = false;
                this.txtCNPJ.Enabled = false;
            }
            else if (rdgCPF.EditValue.ToString() == "CPF")
            {
                this.txtCPF.Enabled = true;
                this.txtCNPJ.Enabled = false;
                // The tax fields are zeroed first so that the insurer settings applied next start
                // from zero for an individual.
                LimpaCamposCPF();

                ConfiguraImpostosConvenio();
            }
            else if (rdgCPF.EditValue.ToString() == "CNPJ")
            {
                this.txtCPF.Enabled = false;
                this.txtCNPJ.Enabled = true;

                // Items are summed before the insurer settings and the percentages are applied, so
                // those calculations use the current totals.
                SomaItensNF();

                ConfiguraImpostosConvenio();
                CalculaPercentuais();
            }
        }

        /// <summary>
        /// Writes the comma-decimal text "0,00" into every retention and tax field and unchecks the
        /// Law 10925 box. lAlimentaDataSet then stores zero PIS, COFINS and CSLL unless
        /// ConfiguraImpostosConvenio checks the box again.
        /// </summary>
        private void LimpaCamposCPF()
        {
            txtPercIRRF.Text = "0,00";
            txtVlIRRF.Text = "0,00";
            txtBase.Text = "0,00";
            txtPercISSQN.Text = "0,00";
            txtVlISSQN.Text = "0,00";
            txtVlCSLL.Text = "0,00";
            txtVlPiss.Text = "0,00";
            txtVlCofins.Text = "0,00";
            cheRetencoesLei.Checked = false;
        }

        private void rdgCPF_SelectedIndexChanged(object sender, EventArgs e)
        {
            lConfiguraCPFCNPJ();
        }

        /// <summary>
        /// The Tag is set to "A" when the field has text and to empty otherwise. Only fields whose
        /// name contains txtVlItem trigger a recalculation, which runs with the true flag.
        /// </summary>
        private void ItensNota_EditValueChanged(object sender, EventArgs e)
        {
            TextEdit item = (TextEdit)sender;
            item.Tag = item.Text != "" ? "A" : "";
            if (item.Name.Contains("txtVlItem"))
                lCalculaValores(true);
        }

        /// <summary>
        /// Runs only while the patient panel is enabled. It copies the patient's address, forces
        /// CPF mode and loads the settings of the private-pay insurer before filling the CPF and
        /// the third item line.
        /// </summary>
        private void txtPaciente_NewPacienteSelected()
        {
            if (pncPaciente.Enabled)
            {
                txtEndereco.EditValue = txtPaciente.PacienteEndereco;
                txtNum.EditValue = txtPaciente.PacienteEnderecoNumero;
                txtComplemento.EditValue = txtPaciente.PacienteComplemento;
                txtBairro.BairroNome = txtPaciente.PacienteBairro;
                txtCidade.CidadeNome = txtPaciente.PacienteCidade;
                txtCidade.IdCidade = txtPaciente.PacienteIdCidade;
                txtUf.EditValue = txtPaciente.PacienteUF;
                txtCEP.EditValue = txtPaciente.PacienteCep;
                rdgCPF.EditValue = "CPF";

                // BuscarIdConvenioParticular throws on an HTTP error or an empty result. The
                // exception leaves this handler with the address already copied but the CPF and
                // item 3 not yet set.
                BuscarConfiguracoesBase(BuscarIdConvenioParticular());

                txtCPF.EditValue = txtPaciente.PacienteCPF;
                if (txtPaciente.PacienteDataDeNascimento.HasValue)
                {
                    // Item 3 carries the birth date as day/month/four-digit year with a value of
                    // 0, so it adds nothing to the totals.
                    txtDescItem3.EditValue = string.Format("DATA DE NASC.: {0:dd/MM/yyyy}", txtPaciente.PacienteDataDeNascimento);
                    txtVlItem3.EditValue = 0;
                }
                else
                {
                    MessageBox.Show(
                        "O Paciente não possui 'Data de Nascimento' informada no Cadastro. Informe a data de Nascimento na Descrição dos Itens da Nota Fiscal.", "Atenção",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // Without a birth date, only the label prefix is written and the user is asked
                    // to finish it by hand.
                    txtDescItem3.EditValue = "DATA DE NASC.: ";
                    txtVlItem3.EditValue = 0;
                }
            }
        }

        private void txtTaxas_EditValueChanged(object sender, EventArgs e)
        {
            lCalculaValores(false);
        }

        /// <summary>
        /// When checked, the COFINS base mirrors the invoice base and is locked. When unchecked,
        /// the current value stays and becomes editable. PIS, COFINS and CSLL are recomputed in
        /// both cases.
        /// </summary>
        private void cheBaseNota_CheckedChanged(object sender, EventArgs e)
        {
            if (cheBaseNota.Checked)
            {
                txtVlBaseCofins.EditValue = txtBase.EditValue;
                txtVlBaseCofins.Enabled = false;
            }
            else
                txtVlBaseCofins.Enabled = true;

            lCalculaValoresPisCofinsCsll();
        }

        /// <summary>
        /// Each of the three taxes is the same base times its own rate from _percentuais. For
        /// example, a base of 10000 with PercPIS holding 0.0065 gives PIS 65. A null EditValue
        /// converts to 0, while non-numeric text throws.
        /// </summary>
        private void lCalculaValoresPisCofinsCsll()
        {
            decimal vlBasePisCofCsll = Convert.ToDecimal(txtVlBaseCofins.EditValue);

            txtVlPiss.EditValue = vlBasePisCofCsll * _percentuais.PercPIS;
            txtVlCofins.EditValue = vlBasePisCofCsll * _percentuais.PercCofins;
            txtVlCSLL.EditValue = vlBasePisCofCsll * _percentuais.PercCSLL;
        }

        /// <summary>
        /// A document of exactly 14 characters is treated as a CNPJ, and any other length, 11
        /// included, as a CPF. The address and IM are copied only while the payer panel is enabled.
        /// </summary>
        private void txtPortador_NewPortadorSelected()
        {
            if (pncPortador.Enabled)
            {
                txtEndereco.EditValue = txtPortador.Endereco;
                txtComplemento.EditValue = txtPortador.Complemento;
                txtNum.EditValue = txtPortador.EnderecoNumero;
                txtBairro.BairroNome = txtPortador.Bairro;
                txtCidade.IdCidade = txtPortador.IdCidade;
                txtCidade.CidadeNome = txtPortador.Cidade;
                txtUf.EditValue = txtPortador.UF;
                txtCEP.EditValue = txtPortador.CEP;
                txtIM.Text = txtPortador.IM;

                if (txtPortador.CNPJ_CPF.Length == 14)
                {
                    rdgCPF.EditValue = "CNPJ";
                    txtCNPJ.EditValue = txtPortador.CNPJ_CPF;
                }
                else
                {
                    rdgCPF.EditValue = "CPF";
                    txtCPF.EditValue = txtPortador.CNPJ_CPF;
                }
            }

            // This runs even when the payer panel is disabled, so the payer's tax settings are
            // reloaded either way.
            ConfigurarTrocaPortador(txtPortador.IdPortador);
        }

        /// <summary>
        /// The order matters. The insurer is loaded and the document mode reapplied first, then the
        /// accumulated base is fetched. The insurer flags are applied last, so they win over any
        /// checkbox that BuscaValorBase changed.
        /// </summary>
        private void ConfigurarTrocaPortador(int idPortador)
        {
            BuscarConfiguracoesBase(idPortador);
            BuscaValorBase();
            ConfiguraImpostosConvenio();
        }

        /// <summary>
        /// ConvenioClinica has to be loaded before lConfiguraCPFCNPJ runs, because that method
        /// calls ConfiguraImpostosConvenio, which reads it. After an HTTP error the previous
        /// ConvenioClinica stays in use.
        /// </summary>
        private void BuscarConfiguracoesBase(int idPortador)
        {
            BuscaInformacaoConvenioClinica(idPortador);
            lConfiguraCPFCNPJ();
        }

        /// <summary>
        /// Fetches this payer's accumulated tax values by document, then decides whether to show
        /// the retention notice and what the COFINS base should be.
        /// </summary>
        private void BuscaValorBase()
        {
            HttpParameter hPar = new HttpParameter();
            hPar.Add("CNPJCPF", txtPortador.CNPJ_CPF);
            HttpClientRequest req = HttpClientTask.CreateRequest(cSis, "NotaFiscal", "RecuperarValorAcumulado", HttpMethod.GET, hPar.ToString());
            if (req.HasError)
                MessageBox.Show(req.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                _impostosAcumulados = JSONUtil.Deserialize<Imposto>(req.Result);

            // When some PIS, COFINS or CSLL has already been accumulated, only the current net
            // amount is compared with 5000. For example, a net of 6000 shows the notice and sets
            // the base to 6000.00, while a net of 4000 hides it and sets 0.00.
            if (TemAcumulado(_impostosAcumulados))
            {
                if (Convert.ToDecimal(lblVlLiquido.Text) > 5000)
                {
                    iInfRetencao.Visible = true;
                    cheBaseNota.Checked = false;
                    txtVlBaseCofins.Text = Convert.ToDecimal(lblVlLiquido.Text).ToString("0.00");
                }
                else
                {
                    iInfRetencao.Visible = false;
                    txtVlBaseCofins.Text = "0.00";
                }
            }
            else
            {
                // With nothing accumulated yet, the accumulated base is added to the net amount.
                // For example, 3000 + 2500 = 5500 exceeds 5000, so the notice shows and the base
                // is 5500.00, whereas 3000 + 1500 = 4500 sets 0.00. A net label that does not
                // parse leaves the fields unchanged.
                decimal vlDecimal;
                if (decimal.TryParse(lblVlLiquido.Text, out vlDecimal))
                {
                    if (_impostosAcumulados.VlBase + vlDecimal > 5000)
                    {
                        iInfRetencao.Visible = true;
                        cheBaseNota.Checked = false;
                        txtVlBaseCofins.Text = (_impostosAcumulados.VlBase + Convert.ToDecimal(lblVlLiquido.Text)).ToString("0.00");
                    }
                    else
                    {
                        iInfRetencao.Visible = false;
                        txtVlBaseCofins.Text = "0.00";
                    }
                }
            }
        }

        /// <summary>
        /// Returns true when any one of the three accumulated amounts is positive. VlBase is not
        /// consulted.
        /// </summary>
        private bool TemAcumulado(Imposto impostos)
        {
            return (impostos.VlPIS > 0 || impostos.VlCOFINS > 0 || impostos.VlCSLL > 0);
        }

        /// <summary>
        /// Does nothing while ConvenioClinica is null. A flag of "S" checks its box and any other
        /// value unchecks it. Non-zero rates are copied as text, while a zero rate leaves both the
        /// percentage and the value showing "0.00" once the minus sign is stripped.
        /// </summary>
        private void ConfiguraImpostosConvenio()
        {
            if (ConvenioClinica != null)
            {
                cheRetencoesLei.Checked = ConvenioClinica.RetemLei10925 == "S";
                ceRetemISSQN.Checked = ConvenioClinica.RetemISSQN == "S";
                if (ConvenioClinica.IRRF != 0)
                    txtPercIRRF.Text = ConvenioClinica.IRRF.ToString();
                else
                {
                    //VALOR IR NÃO RETIDO
                    txtPercIRRF.EditValue = "-0.00";
                    txtVlIRRF.EditValue = "-0.00";
                    //TIRANDO "-" do VALOR
                    txtPercIRRF.EditValue = txtPercIRRF.EditValue.ToString().Replace("-", "");
                    txtVlIRRF.EditValue = txtVlIRRF.EditValue.ToString().Replace("-", "");
                }

                if (ConvenioClinica.ISSQN != 0)
                    txtPercISSQN.Text = ConvenioClinica.ISSQN.ToString();
                else
                {
                    //VALOR ISSQN NÃO RETIDO
                    txtPercISSQN.EditValue = "-0.00";
                    txtVlISSQN.EditValue = "-0.00";
                    //TIRANDO "-" do VALOR
                    txtPercISSQN.EditValue = txtPercISSQN.EditValue.ToString().Replace("-", "");
                    txtVlISSQN.EditValue = txtVlISSQN.EditValue.ToString().Replace("-", "");
                }
            }
        }

        /// <summary>
        /// The query joins the insurer id and the clinic id with a semicolon, so insurer 12 at
        /// clinic 3 sends "12;3". On success the result replaces ConvenioClinica, and on error a
        /// message is shown and the old value kept.
        /// </summary>
        private void BuscaInformacaoConvenioClinica(int pIdConvenioClinica)
        {
            string queryStr = String.Format("{0};{1}", pIdConvenioClinica, cSis.Parametros.pGetItemDados("IdClinica").Valor);
            HttpClientRequest req = HttpClientTask.CreateParametroRequest(cSis, "ConvenioClinica", "Recupera", HttpMethod.GET, queryStr);
            if (req.HasError)
                MessageBox.Show(req.ErrorMessage, "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
                ConvenioClinica = JSONUtil.Deserialize<ConvenioClinica>(req.Result);
        }

        /// <summary>
        /// Clearing the Tag comes before the recalculation, which picks up the new base.
        /// </summary>
        private void txtBase_EditValueChanged(object sender, EventArgs e)
        {
            txtBase.Tag = "";
            lCalculaValores(false);
        }

        /// <summary>
        /// PIS, COFINS and CSLL are recomputed first so that lCalculaValores sums the updated
        /// amounts.
        /// </summary>
        private void txtVlBaseCofins_EditValueChanged(object sender, EventArgs e)
        {
            lCalculaValoresPisCofinsCsll();
            lCalculaValores(false);
        }

        /// <summary>
        /// Persists dsNotaFiscal1 by reference, so the utility may replace the dataset. It reads
        /// row 0 afterwards, which lAlimentaDataSet must have created. Storing the id makes the
        /// next lAlimentaDataSet edit row 0 instead of adding a new row.
        /// </summary>
        public void lGravarNF()
        {
            this.Cursor = Cursors.WaitCursor;
            NotaFiscalUtils.GravaNotaFiscal(cSis, ref dsNotaFiscal1);

            _parRet = new Parametros();
            _parRet.pAddItemDados("Numero", _numeroNota);
            _parRet.pAddItemDados("IdNFiscal", dsNotaFiscal1.NotaFiscal[0].IdNFiscal);
            _parRet.pAddItemDados("DataEmissao", dteDataEmissao.DateTime);
            _parRet.pAddItemDados("StDistribuido", dsNotaFiscal1.NotaFiscal[0].StDistribuido);
            _idNFiscal = dsNotaFiscal1.NotaFiscal[0].IdNFiscal;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// An _idNFiscal of -1 means a new invoice, so a fresh row is built. Otherwise row 0 is
        /// edited in place. Empty inputs become database nulls through the Set...Null calls.
        /// </summary>
        private void lAlimentaDataSet()
        {
            this.Cursor = Cursors.WaitCursor;
            var drow = (_idNFiscal == -1) ? dsNotaFiscal1.NotaFiscal.NewNotaFiscalRow() : dsNotaFiscal1.NotaFiscal[0];

            drow.IdClinica = Convert.ToInt32(cSis.Parametros.pGetItemDados("IdClinica").Valor);
            if (txtBairro.BairroNome.ToString().Length > 0)
                drow.Bairro = txtBairro.BairroNome.ToString();
            else
                drow.SetBairroNull();

            // The CEP is stored without its hyphen, so "12345-678" becomes "12345678".
            if (txtCEP.Text.Length > 0)
                drow.CEP = txtCEP.EditValue.ToString().Replace("-", "");
            else
                drow.SetCEPNull();

            if (txtCidade.CidadeNome.Length > 0)
                drow.Cidade = txtCidade.CidadeNome;
            else
                drow.SetCidadeNull();

            // The document of the kind selected (CPF or CNPJ) is stored when its field is filled.
            if ((rdgCPF.EditValue.ToString() == "CPF" ? txtCPF : txtCNPJ).Text.Length > 0)
                drow.CNPJ_CPF = rdgCPF.EditValue.ToString() == "CPF" ? txtCPF.EditValue.ToString() : txtCNPJ.EditValue.ToString();
            else
                drow.SetCNPJ_CPFNull();

            if (txtNum.Text != String.Empty)
                drow.EnderecoNumero = txtNum.Text;
            else
                drow.SetEnderecoNumeroNull();

            if (txtComplemento.Text.Length > 0)
                drow.Complemento = txtComplemento.EditValue.ToString();
            else
                drow.SetComplementoNull();

            // The emission date is always left null here, while the registration time is set to
            // the current moment on every call.
            drow.SetDataEmissaoNull();
            drow.DataRegistro = DateTime.Now;

            if (txtEndereco.Text.Length > 0)
                drow.Endereco = txtEndereco.EditValue.ToString();
            else
                drow.SetEnderecoNull();

            // IdPortador, IE and IM are written only in payer mode. Patient mode overwrites
            // IdPortador below with the private-pay insurer id, which costs another HTTP call that
            // may throw.
            if (pncPortador.Enabled)
            {
                drow.IdPortador = txtPortador.IdPortador;
                if (String.IsNullOrWhiteSpace(txtIE.EditValue.ToString()))
                    drow.SetIENull();
                else
                    drow.IE = txtIE.EditValue.ToString();

                if (!String.IsNullOrWhiteSpace(txtIM.Text))
                    drow.IM = txtIM.Text;
                else
                    drow.SetIMNull();
            }

            if (pncPaciente.Enabled)
            {
                // The edited patient name is preferred over the registered one, and either is cut
                // to 60 characters. When both are empty, Nome is not assigned at all.
                if (!String.IsNullOrWhiteSpace(txtPaciente.PacienteNomeEdicao))
                    drow.Nome = txtPaciente.PacienteNomeEdicao.Length > 60 ? txtPaciente.PacienteNomeEdicao.Substring(0, 60) : txtPaciente.PacienteNomeEdicao;
                else if (txtPaciente.PacienteNome != String.Empty)
                    drow.Nome = txtPaciente.PacienteNome.Length > 60 ? txtPaciente.PacienteNome.Substring(0, 60) : txtPaciente.PacienteNome;

                drow.IdPortador = BuscarIdConvenioParticular();
            }
            else if (pncPortador.Enabled)
                drow.Nome = txtPortador.RazaoNome.Length > 60 ? txtPortador.RazaoNome.Substring(0, 60) : txtPortador.RazaoNome;

            drow.Numero = _numeroNota;
            drow.PercISSQN = Convert.ToDecimal(txtPercISSQN.Text);
            drow.Situacao = "A";
            // "P" is chosen whenever a patient is selected in txtPaciente, regardless of which
            // panel is active, and "L" otherwise.
            drow.StDistribuido = (txtPaciente.TemPacienteSelecionado) ? "P" : "L";

            if (txtUf.EditValue != null && txtUf.EditValue.ToString().Length > 0)
                drow.UF = txtUf.EditValue.ToString();
            else
                drow.SetUFNull();

            drow.VlBase = Convert.ToDecimal(txtBase.Text);
            drow.VlBaseCOFINS = Convert.ToDecimal(txtVlBaseCofins.Text);
            drow.VlBruto = Convert.ToDecimal(lblVlBruto.Text);

            // PIS, COFINS and CSLL are stored only when the Law 10925 box is checked. Otherwise
            // they are stored as zero, even though the COFINS base above is still kept.
            if (cheRetencoesLei.Checked)
            {
                drow.VlCOFINS = Convert.ToDecimal(txtVlCofins.Text);
                drow.VlCSLL = Convert.ToDecimal(txtVlCSLL.Text);
                drow.VlPIS = Convert.ToDecimal(txtVlPiss.Text);
            }
            else
            {
                drow.VlCOFINS = 0;
                drow.VlCSLL = 0;
                drow.VlPIS = 0;
            }

            drow.VlISSQN = Convert.ToDecimal(txtVlISSQN.Text);
            drow.VlIRRF = Convert.ToDecimal(txtVlIRRF.Text);
            drow.VlOutros = Convert.ToDecimal(txtTaxas.Text);

            if (txtEmail.Text.Length > 0)
                drow.EMail = txtEmail.Text;
            else
                drow.SetEMailNull();

            // For a new row, the row is added and the items are rebuilt from an empty item table
            // with the true flag. For an existing row, the items are written with the false flag
            // and the dialog closes with OK.
            if (_idNFiscal == -1)
            {
                dsNotaFiscal1.NotaFiscal.AddNotaFiscalRow(drow);
                if (dsNotaFiscal1.NotaFiscalItem.Count == 0)
                    lNotaFiscalItem(true, drow.IdNFiscal);
                else
                {
                    dsNotaFiscal1.NotaFiscalItem.Clear();
                    lNotaFiscalItem(true, drow.IdNFiscal);
                }
            }
            else
            {
                lNotaFiscalItem(false, drow.IdNFiscal);
                DialogResult = DialogResult.OK;
            }
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Sends a parameterless GET on every call and returns the private-pay insurer's
        /// IdConvenio. It throws on an HTTP error or a null result instead of returning a default.
        /// </summary>
        private int BuscarIdConvenioParticular()
        {
            HttpClientRequest req = HttpClientTask.CreateRequest(cSis, "Convenio", "RecuperarConvenioParticular");

            if (req.HasError)
                throw new Exception(req.ErrorMessage);

            var convenio = JSONUtil.Deserialize<RENSATO.Entities.Gemed.Base.Entities.Convenio>(req.Result);

            if (convenio == null)
            {
                throw new Exception("Convênio particular não encontrado.");
            }

            return convenio.IdConvenio;
        }

        /// <summary>
        /// Input that is blank or only whitespace is ignored. Any other input sets _flag, which
        /// EsconderInfo clears, and recomputes the totals and the percentages.
        /// </summary>
        private void txtVlItem_EditValueChanged(object sender, EventArgs e)
        {
            if (((TextEdit)sender).Text.Trim().Length > 0)
            {
                _flag = true;
                lCalculaValores(true);
                CalculaPercentuais();
            }
        }

        /// <summary>
        /// When the checkbox is unchecked, the percentage is typed and only the totals are
        /// recomputed. When checked, the percentage is derived from the IR value before
        /// recomputing, and the ISSQN value is recomputed when the IR value shows exactly "0,00".
        /// </summary>
        private void txtPercIRRF_EditValueChanged(object sender, EventArgs e)
        {
            if (!cbInformarValorIR.Checked)
                lCalculaValores(false);
            else
            {
                CalculaPercIRRF();
                lCalculaValores(false);
                if (txtVlIRRF.Text == "0,00")
                    CalculaVlISSQN();
            }
        }

        /// <summary>
        /// This mirrors the percentage handler. A typed value only recomputes the totals, while in
        /// percentage mode the value is first derived from the percentage.
        /// </summary>
        private void txtVlIRRF_EditValueChanged(object sender, EventArgs e)
        {
            if (cbInformarValorIR.Checked)
                lCalculaValores(false);
            else
            {
                CalculaVlIRRF();
                lCalculaValores(false);
            }

        }

        /// <summary>
        /// In value mode the percentage is derived first. Totals are recomputed only when the
        /// insurer retains ISSQN, and a zero ISSQN value derives the percentage a second time.
        /// </summary>
        private void txtPercISSQN_EditValueChanged(object sender, EventArgs e)
        {
            if (!cbInformarValorISSQN.Checked)
                lCalculaValores(false);
            else
            {
                CalculaPercISSQN();
                if (ConvenioClinica != null)
                    if (ConvenioClinica.RetemISSQN == "S")
                    {
                        lCalculaValores(false);
                    }

                if (Convert.ToDecimal(txtVlISSQN.EditValue) == 0)
                {
                    CalculaPercISSQN();
                }
            }
        }

        /// <summary>
        /// In percentage mode the totals are recomputed before the ISSQN value when the insurer
        /// retains ISSQN. The value is then derived from the percentage whatever the insurer
        /// setting.
        /// </summary>
        private void txtVlISSQN_EditValueChanged(object sender, EventArgs e)
        {
            if (cbInformarValorISSQN.Checked)
                lCalculaValores(false);
            else
            {
                if (ConvenioClinica != null)
                    if (ConvenioClinica.RetemISSQN == "S")
                    {
                        lCalculaValores(false);
                    }
                CalculaVlISSQN();
            }
        }

        /// <summary>
        /// Copies the state from the city lookup's result when it carries "UF". Otherwise the state
        /// field is left as it was.
        /// </summary>
        private void txtCidade_CidadeChanged(object sender, CidadeChangedEventArgs e)
        {
            if (txtCidade.lRet != null && txtCidade.lRet.pContainsItemDados("UF"))
                txtUf.Text = txtCidade.lRet.pGetItemDados("UF").Valor.ToString();
        }

        private void txtCidade_UfChanged(object sender, UfChangedEventArgs e)
        {
            if (txtCidade.lRet != null && txtCidade.lRet.pContainsItemDados("UF"))
                txtUf.Text = txtCidade.lRet.pGetItemDados("UF").Valor.ToString();
        }

        /// <summary>
        /// IRRF is always derived before ISSQN.
        /// </summary>
        public void CalculaPercentuais()
        {
            CalculaPercIRRF();
            CalculaPercISSQN();
        }

        /// <summary>
        /// Each of these tax value edits feeds straight into the total recalculation.
        /// </summary>
        private void txtVlCSLL_EditValueChanged(object sender, EventArgs e)
        {
            lCalculaValores(false);
        }

        private void txtVlPiss_EditValueChanged(object sender, EventArgs e)
        {
            lCalculaValores(false);
        }

        private void txtVlCofins_EditValueChanged(object sender, EventArgs e)
        {
            lCalculaValores(false);
        }


        private void rgTipoPortador_SelectedIndexChanged(object sender, EventArgs e)
        {
            ValidaTipoPortador();
        }

        /// <summary>
        /// "P" enables the patient panel, and any other text enables the payer panel. The Enabled
        /// state chosen here decides which branches the selection handlers and lAlimentaDataSet
        /// take, and the form fields are cleared in both cases.
        /// </summary>
        private void ValidaTipoPortador()
        {
            if (rgTipoPortador.Text == "P")
            {
                pncPaciente.Visible = true;
                pncPaciente.Enabled = true;
                pncPortador.Visible = false;
                pncPortador.Enabled = false;
                LimpaCampos();
            }
            else
            {
                pncPaciente.Visible = false;
                pncPaciente.Enabled = false;
                pncPortador.Visible = true;
                pncPortador.Enabled = true;
                LimpaCampos();
            }
        }

        /// <summary>
        /// Both branches clear the shared address and document fields but leave the tax fields
        /// untouched. Only the payer branch calls Limpar on the neighbourhood and city pickers
        /// before their Change calls.
        /// </summary>
        private void LimpaCampos()
        {
            if (rgTipoPortador.Text == "P")
            {
                txtPaciente.Text = String.Empty;
                txtEndereco.Text = String.Empty;
                txtNum.Text = String.Empty;
                txtComplemento.Text = String.Empty;
                txtEmail.Text = String.Empty;
                txtUf.Text = String.Empty;
                txtCEP.Text = String.Empty;
                txtIE.Text = String.Empty;
                txtCPF.Text = String.Empty;
                txtBairro.ChangeBairro();
                txtCidade.ChangeCidade();
                txtCNPJ.Text = String.Empty;
            }
            else
            {
                txtPortador.Text = String.Empty;
                txtEndereco.Text = String.Empty;
                txtNum.Text = String.Empty;
                txtComplemento.Text = String.Empty;
                txtEmail.Text = String.Empty;
                txtUf.Text = String.Empty;
                txtCEP.Text = String.Empty;
                txtIE.Text = String.Empty;
                txtCNPJ.Text = String.Empty;
                txtCPF.Text = String.Empty;
                txtBairro.Limpar();
                txtBairro.ChangeBairro();
                txtCidade.Limpar();
                txtCidade.ChangeCidade();
            }
        }

        /// <summary>
        /// Shows the information panel, which EsconderInfo hides again.
        /// </summary>
        private void MostrarInfo(object sender, EventArgs e)
        {
            pnlInfo.Visible = true;
        }

        /// <summary>
        /// Exactly one of the percentage and value fields is editable at a time. The IRRF handlers
        /// read this same box to decide which of the two is derived from the other.
        /// </summary>
        private void cbInformarValorIR_CheckedChanged(object sender, EventArgs e)
        {
            if (cbInformarValorIR.Checked)
            {
                txtPercIRRF.Enabled = false;
                txtVlIRRF.Enabled = true;
            }
            else
            {
                txtPercIRRF.Enabled = true;
                txtVlIRRF.Enabled = false;
            }
        }

        /// <summary>
        /// This follows the same rule as for IRRF, and the ISSQN handlers read this box.
        /// </summary>
        private void cbInformarValorISSQN_CheckedChanged(object sender, EventArgs e)
        {
            if (cbInformarValorISSQN.Checked)
            {
                txtPercISSQN.Enabled = false;
                txtVlISSQN.Enabled = true;
            }
            else
            {
                txtPercISSQN.Enabled = true;
                txtVlISSQN.Enabled = false;
            }
        }

        /// <summary>
        /// Resets the invoice base to zero.
        /// </summary>
        private void txtBase_Properties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            txtBase.EditValue = 0.00d;
        }

        /// <summary>
        /// Besides hiding the panel, this clears _flag, which item value edits set.
        /// </summary>
        private void EsconderInfo(object sender, EventArgs e)
        {
            pnlInfo.Visible = false;
            this._flag = false;
        }

        /// <summary>
        /// Disposes the designer's component container before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
