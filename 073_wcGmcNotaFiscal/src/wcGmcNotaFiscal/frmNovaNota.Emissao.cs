/*
 * Calculates the invoice's ISSQN and IRRF amounts and percentages and the item total. It moves
 * item data between nine fixed pairs of description/value fields and the NotaFiscalItem table of
 * dsNotaFiscal1, in both directions. Its main handler either sends an electronic service invoice
 * through NFEConnector or opens a print dialog, and then closes the form with a DialogResult. The
 * form fields _idNFiscal and _idNFiscalEdicao link emission to the close button: emission writes
 * _idNFiscal, and the close handler reads both to pick Cancel or OK. The value checks compare
 * against the literal "0,00", and the formatting goes through the current culture, so both assume
 * comma-decimal text.
 */
using System;
using System.Windows.Forms;
using ValreNia.Sistema;

namespace wcGmcNotaFiscal
{
    public partial class frmNovaNota : Inherited_Form
    {
        /// <summary>
        /// Works out the IRRF percentage from the IRRF value and the base, as value / base * 100.
        /// It does nothing unless the base and the IRRF value are both filled and neither is
        /// "0,00". It also needs the gross value times the summed tax percentages to be above 10.
        /// </summary>
        private void CalculaVlIRRF()
        {
            // Skipping an empty base or one reading "0,00" keeps that text from becoming the
            // divisor further down. An empty or "0,00" IRRF value leaves the percentage field as
            // it was.
            if (!txtBase.Text.Equals(string.Empty) && !txtBase.Text.Equals("0,00") && !txtVlIRRF.Text.Equals("0,00") && !txtVlIRRF.Text.Equals(string.Empty))
            {
                double valorPercentual = 0;

                // The ISSQN rate is parsed from its text box, while the CSLL, PIS and Cofins rates
                // come from _percentuais. Example: 2 + 1 + 0,65 + 3 gives 6,65.
                valorPercentual += Convert.ToDouble(txtPercISSQN.Text) + (double) _percentuais.PercCSLL + (double) _percentuais.PercPIS +
                                   (double) _percentuais.PercCofins;

                // A gross value of zero or below becomes 0, so the product at the next line cannot
                // pass 10 and the percentage stays unchanged. Example: gross 100 with rates
                // summing to 6,65 gives 665, so the percentage is recalculated.
                double valorNota = (Convert.ToDouble(lblVlBruto.Text) > 0) ? Convert.ToDouble(lblVlBruto.Text) : 0;
                if (valorNota * valorPercentual > 10)
                {
                    // The division is done in decimal, not double. Example: IRRF value 15 on base
                    // 1000 gives 15 / 1000 * 100 = 1,5, which "{0:n}" shows as "1,50".
                    txtPercIRRF.Text = string.Format("{0:n}",
                        ((Convert.ToDecimal(txtVlIRRF.Text)/Convert.ToDecimal(txtBase.Text)*100)));
                }
            }
        }

        /// <summary>
        /// Computes the ISSQN value from its percentage and the base, which is the reverse of
        /// CalculaVlISSQN. The value is filled only when ISSQN retention is checked and both base
        /// and percentage are non-zero. In every other case it is forced to 0.
        /// </summary>
        private void CalculaPercISSQN()
        {
            // The zero tests read EditValue; Convert.ToDecimal turns a null EditValue into 0, so
            // an empty field takes the else branch. The calculation below parses Text instead.
            if ((Convert.ToDecimal(txtBase.EditValue) != 0) && (Convert.ToDecimal(txtPercISSQN.EditValue) != 0) && ceRetemISSQN.Checked)
            {
                // Example: a rate of 5 on a base of 2000 gives 5 * 2000 / 100 = 100.
                decimal valor = (Convert.ToDecimal(txtPercISSQN.Text) * Convert.ToDecimal(txtBase.Text) / 100);
                txtVlISSQN.EditValue = valor;
            }
            else
            {
                txtVlISSQN.EditValue = 0;
            }
        }

        /// <summary>
        /// Sets the base to the sum of the nine item value texts, treating an empty text as "0".
        /// The "0.00" format uses the current culture's separator. Example: "100,00" + "50,50" +
        /// seven blanks gives "150,50".
        /// </summary>
        public void SomaItensNF()
        {
            txtBase.Text = ((Convert.ToDecimal((txtVlItem0.Text != "" ? txtVlItem0.Text : "0")) +
                            Convert.ToDecimal((txtVlItem1.Text != "" ? txtVlItem1.Text : "0")) +
                            Convert.ToDecimal((txtVlItem2.Text != "" ? txtVlItem2.Text : "0")) +
                            Convert.ToDecimal((txtVlItem3.Text != "" ? txtVlItem3.Text : "0")) +
                            Convert.ToDecimal((txtVlItem4.Text != "" ? txtVlItem4.Text : "0")) +
                            Convert.ToDecimal((txtVlItem5.Text != "" ? txtVlItem5.Text : "0")) +
                            Convert.ToDecimal((txtVlItem6.Text != "" ? txtVlItem6.Text : "0")) +
                            Convert.ToDecimal((txtVlItem7.Text != "" ? txtVlItem7.Text : "0")) +
                            Convert.ToDecimal((txtVlItem8.Text != "" ? txtVlItem8.Text : "0")))).ToString("0.00");
        }

        /// <summary>
        /// Derives the ISSQN percentage back from the ISSQN value and the base. It does nothing
        /// while _flag is set, or when the base or the value is empty or "0,00". Example: value 100
        /// on base 2000 gives 100 / 2000 * 100 = 5, shown as "5,00".
        /// </summary>
        private void CalculaVlISSQN()
        {
            if (!_flag)
            {
                if (!txtBase.Text.Equals(string.Empty) && !txtBase.Text.Equals("0,00") && !txtVlISSQN.Text.Equals("0,00") && !txtVlISSQN.Text.Equals(string.Empty))
                {
                    decimal calculo = ((Convert.ToDecimal(txtVlISSQN.Text) / Convert.ToDecimal(txtBase.Text) * 100));
                    txtPercISSQN.Text = string.Format("{0:n}", calculo);
                }
            }
        }

        /// <summary>
        /// Copies item rows into the nine fixed field pairs by row position: row 0 goes to slot 0,
        /// and so on. A null table means the form's own dsNotaFiscal1.NotaFiscalItem is used. Slots
        /// with no row keep whatever they held before.
        /// </summary>
        private void lCarregaNotaFiscalItem(System.Data.DataTable pDT)
        {
            if (pDT == null)
            {
                pDT = dsNotaFiscal1.NotaFiscalItem;
            }

            for (int i = 0; i < pDT.Rows.Count; i++)
            {
                System.Data.DataRow row = pDT.Rows[i];
                switch (i)
                {
                    case 0:
                        txtDescItem0.EditValue = row["Descricao"];
                        // Only the first slot turns Valor into a decimal through its string form,
                        // parsed in the current culture. The other slots take the raw column
                        // value.
                        txtVlItem0.EditValue = Convert.ToDecimal(row["Valor"].ToString());
                        break;
                    case 1:
                        txtDescItem1.EditValue = row["Descricao"];
                        txtVlItem1.EditValue = row["Valor"];
                        break;
                    case 2:
                        txtDescItem2.EditValue = row["Descricao"];
                        txtVlItem2.EditValue = row["Valor"];
                        break;
                    case 3:
                        txtDescItem3.EditValue = row["Descricao"];
                        txtVlItem3.EditValue = row["Valor"];
                        break;
                    case 4:
                        txtDescItem4.EditValue = row["Descricao"];
                        txtVlItem4.EditValue = row["Valor"];
                        break;
                    case 5:
                        txtDescItem5.EditValue = row["Descricao"];
                        txtVlItem5.EditValue = row["Valor"];
                        break;
                    case 6:
                        txtDescItem6.EditValue = row["Descricao"];
                        txtVlItem6.EditValue = row["Valor"];
                        break;
                    case 7:
                        txtDescItem7.EditValue = row["Descricao"];
                        txtVlItem7.EditValue = row["Valor"];
                        break;
                    case 8:
                        txtDescItem8.EditValue = row["Descricao"];
                        txtVlItem8.EditValue = row["Valor"];
                        break;
                    default:
                        // Thrown when a tenth row is reached, after slots 0 to 8 have already been
                        // filled from the first nine rows.
                        throw new Exception("Há mais de 9 itens na nota carregada.");
                }
            }
        }

        /// <summary>
        /// Writes the nine field pairs back into NotaFiscalItem. In add mode every written slot
        /// gets a new row tagged with pIdNFiscal. In edit mode slot i updates the existing row at
        /// position i. A slot is written only when the Tag of its description or value field is
        /// "A".
        /// </summary>
        private void lNotaFiscalItem(bool pInclusao, int pIdNFiscal)
        {
            bool incluir = pInclusao;

            // The item table is cleared before the loop only when adding a new invoice. In edit
            // mode, the loaded rows are kept so the indexed reads below can find them.
            if (incluir)
                dsNotaFiscal1.NotaFiscalItem.Clear();

            // The bound of 9 matches the nine field pairs and the limit enforced by
            // lCarregaNotaFiscalItem.
            for (int i = 0; i < 9; i++)
            {
                wcGmcNotaFiscal.NotaFiscal.dsNotaFiscal.NotaFiscalItemRow row;
                // Stays false for slots whose tags are not "A". For those slots a freshly created
                // row is never added, and an existing row is left untouched.
                bool item = false;
                if (incluir)
                {
                    row = dsNotaFiscal1.NotaFiscalItem.NewNotaFiscalItemRow();
                }
                else
                {
                    try
                    {
                        // DataRowCollection throws IndexOutOfRangeException when i is past the
                        // last row. The catch turns that into a new row, so editing an invoice
                        // that has fewer rows than slots still works.
                        row = dsNotaFiscal1.NotaFiscalItem[i];
                    }
                    catch (IndexOutOfRangeException)
                    {
                        row = dsNotaFiscal1.NotaFiscalItem.NewNotaFiscalItemRow();
                        // Once set, incluir stays true for the rest of the loop, so every later
                        // slot is also added as a new row. Example: editing an invoice with 3
                        // rows, slots 3 to 8 become new rows if they are tagged.
                        incluir = true;
                    }
                }

                switch (i)
                {
                    case 0:
                        if (Convert.ToString(txtDescItem0.Tag) == "A" || Convert.ToString(txtVlItem0.Tag) == "A")
                        {
                            row.Descricao = (txtDescItem0.EditValue).ToString();
                            row.Valor = Convert.ToDecimal(txtVlItem0.EditValue);
                            item = true;
                        }
                        break;
                    case 1:
                        if (Convert.ToString(txtDescItem1.Tag) == "A" || Convert.ToString(txtVlItem1.Tag) == "A")
                        {
                            row.Descricao = (txtDescItem1.EditValue).ToString();
                            row.Valor = Convert.ToDecimal(txtVlItem1.EditValue);
                            item = true;
                        }
                        break;
                    case 2:
                        if (Convert.ToString(txtDescItem2.Tag) == "A" || Convert.ToString(txtVlItem2.Tag) == "A")
                        {
                            row.Descricao = (txtDescItem2.EditValue).ToString();
                            row.Valor = Convert.ToDecimal(txtVlItem2.EditValue);
                            item = true;
                        }
                        break;
                    case 3:
                        if (Convert.ToString(txtDescItem3.Tag) == "A" || Convert.ToString(txtVlItem3.Tag) == "A")
                        {
                            row.Descricao = (txtDescItem3.EditValue).ToString();
                            row.Valor = Convert.ToDecimal(txtVlItem3.EditValue);
                            item = true;
                        }
                        break;
                    case 4:
                        if (Convert.ToString(txtDescItem4.Tag) == "A" || Convert.ToString(txtVlItem4.Tag) == "A")
                        {
                            row.Descricao = (txtDescItem4.EditValue).ToString();
                            row.Valor = Convert.ToDecimal(txtVlItem4.EditValue);
                            item = true;
                        }
                        break;
                    case 5:
                        if (Convert.ToString(txtDescItem5.Tag) == "A" || Convert.ToString(txtVlItem5.Tag) == "A")
                        {
                            row.Descricao = (txtDescItem5.EditValue).ToString();
                            row.Valor = Convert.ToDecimal(txtVlItem5.EditValue);
                            item = true;
                        }
                        break;
                    case 6:
                        if (Convert.ToString(txtDescItem6.Tag) == "A" || Convert.ToString(txtVlItem6.Tag) == "A")
                        {
                            row.Descricao = (txtDescItem6.EditValue).ToString();
                            row.Valor = Convert.ToDecimal(txtVlItem6.EditValue);
                            item = true;
                        }
                        break;
                    case 7:
                        if (Convert.ToString(txtDescItem7.Tag) == "A" || Convert.ToString(txtVlItem7.Tag) == "A")
                        {
                            row.Descricao = (txtDescItem7.EditValue).ToString();
                            row.Valor = Convert.ToDecimal(txtVlItem7.EditValue);
                            item = true;
                        }
                        break;
                    case 8:
                        if (Convert.ToString(txtDescItem8.Tag) == "A" || Convert.ToString(txtVlItem8.Tag) == "A")
                        {
                            row.Descricao = (txtDescItem8.EditValue).ToString();
                            row.Valor = Convert.ToDecimal(txtVlItem8.EditValue);
                            item = true;
                        }
                        break;
                }
                // The else belongs to the inner if, so it applies only to a tagged slot that is
                // updating an existing row.
                if (item)
                    if (incluir)
                    {
                        // New rows get the invoice id as a foreign key before they are attached to
                        // the table.
                        row.IdNFiscal= pIdNFiscal;
                        dsNotaFiscal1.NotaFiscalItem.AddNotaFiscalItemRow
                            (row);

                    }
                    else
                    {
                        // AcceptChanges sets the row to Unchanged, which SetModified requires, and
                        // makes the current values the original ones. SetModified then marks the
                        // row Modified whether or not its values changed.
                        row.AcceptChanges();
                        row.SetModified();
                    }
            }
        }

        /// <summary>
        /// Handles the emit button. When the "Clinica"/"UtilizaNFSE" parameter is "S", it checks
        /// the recipient, address and items, fills the dataset and sends it through NFEConnector.
        /// Otherwise it fills the dataset, opens frmImprimir and saves the number that dialog
        /// returns. Both paths end with DialogResult OK on success.
        /// </summary>
        public void barButtonGerarNF_ItemClick(object sender, EventArgs e)
        {
            // passo is set before each stage so the outer catch can report in its message how far
            // the handler got.
            string passo = "0";
            try
            {
                passo = "1";
                // This instance is replaced by the out argument of ShowFormDialogCS on the print
                // path.
                Parametros parReturn = new ValreNia.Sistema.Parametros();

                // Starts as Yes, so the print path goes ahead without asking whenever the CPF or
                // CNPJ is filled.
                System.Windows.Forms.DialogResult dResult = System.Windows.Forms.DialogResult.Yes;
                if (cSis.Parametros.pGetItem("Clinica", "UtilizaNFSE").Valor.ToString() == "S")
                {
                    passo = "2";
                    #region Validacoes

                    // Index 0 stands for CPF and any other index for CNPJ, as the messages show.
                    if (rdgCPF.SelectedIndex == 0)
                    {
                        // A trailing "_" is the mask placeholder, so the CPF was not fully typed.
                        if (txtCPF.Text.EndsWith("_"))
                        {
                            // The empty-CPF warning shows only when ValidaCPF also returns true
                            // for the incomplete text. Otherwise control moves on to the validity
                            // check further down.
                            if (cSis.ValidaCPF(txtCPF.Text))
                            {
                                MessageBox.Show("O campo CPF está vazio, para a NFS-e o campo é Obrigatório.", "Atenção",
                                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                txtCPF.Focus();
                                return;
                            }
                        }
                    }
                    else
                    {
                        // An incomplete or empty CNPJ stops emission before the CNPJ validity
                        // check.
                        if (txtCNPJ.Text.EndsWith("_") || txtCNPJ.Text.Equals(""))
                        {
                            MessageBox.Show("O campo CNPJ está vazio, para a NFS-e o campo é Obrigatório.", "Atenção",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtCNPJ.Focus();
                            return;
                        }
                    }
                    // Only runs for CNPJ. For CPF, the ValidaCPF check at the next block rejects
                    // any text it finds invalid.
                    if (rdgCPF.SelectedIndex == 1)
                        if (!cSis.ValidaCnpj(txtCNPJ.Text))
                        {
                            MessageBox.Show(
                                "O campo CNPJ é inválido, digite um CNPJ válido para continuar.", "Atenção",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
                            txtCNPJ.Focus();
                            return;
                        }
                    if (rdgCPF.SelectedIndex == 0)
                        if (!cSis.ValidaCPF(txtCPF.Text))
                        {
                            MessageBox.Show("O campo CPF é inválido, digite um CPF válido para continuar.",
                                            "Atenção",
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtCPF.Focus();
                            return;
                        }

                    // The required address fields are checked in order. Each empty field shows its
                    // warning, takes focus and ends the handler.
                    if (txtEndereco.Text.Equals(string.Empty))
                    {
                        MessageBox.Show("O campo Endereço está vazio, para a NFS-e o campo é Obrigatório.",
                                        "Atenção",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtEndereco.Focus();
                        return;
                    }

                    if (txtNum.Text.Equals(string.Empty))
                    {
                        MessageBox.Show("O campo Número está vazio, para a NFS-e o campo é Obrigatório.", "Atenção",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtNum.Focus();
                        return;
                    }

                    // The city is checked through the control's CidadeNome property rather than
                    // its Text.
                    if (txtCidade.CidadeNome.Equals(string.Empty))
                    {
                        MessageBox.Show("O campo Cidade está vazio, para a NFS-e o campo é Obrigatório.", "Atenção",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtCidade.Focus();
                        return;
                    }

                    if (txtUf.Text.Equals(string.Empty))
                    {
                        MessageBox.Show("O campo UF está vazio, para a NFS-e o campo é Obrigatório.", "Atenção",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtUf.Focus();
                        return;
                    }

                    // The CEP is read from the inner mask box's EditValue and compared as an
                    // object to the empty string.
                    if (txtCEP.MaskBox.EditValue.Equals(string.Empty))
                    {
                        MessageBox.Show("O campo Cep está vazio, para a NFS-e o campo é Obrigatório.", "Atenção",
                                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        txtCEP.Focus();
                        return;
                    }
                    #endregion
                    passo = "3";
                    #region Validacao itens em valores e sem descricao
                    //*Validação para saber se há algum item com valor e sem descrição, se tiver o valor será desconsiderado pelo Grid,
                    // gerando problemas no cálculo da base do RPS*//
                    if (txtDescItem0.Text.Equals(string.Empty) && !txtVlItem0.Text.Equals(string.Empty))
                    {
                        // A slot with no description is allowed when its value reads "0,00".
                        // Otherwise the first such slot in order takes focus and stops emission.
                        if (!txtVlItem0.Text.Equals("0,00"))
                        {
                            MessageBox.Show(
                                "Existe um item que possui valor informado mas está sem descrição. Insira a descrição para poder continuar.",
                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtDescItem0.Focus();
                            return;
                        }
                    }
                    if (txtDescItem1.Text.Equals(string.Empty) && !txtVlItem1.Text.Equals(string.Empty))
                    {
                        if (!txtVlItem1.Text.Equals("0,00"))
                        {
                            MessageBox.Show(
                                "Existe um item que possui valor informado mas está sem descrição. Insira a descrição para poder continuar.",
                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtDescItem1.Focus();
                            return;
                        }
                    }
                    if (txtDescItem2.Text.Equals(string.Empty) && !txtVlItem2.Text.Equals(string.Empty))
                    {
                        if (!txtVlItem2.Text.Equals("0,00"))
                        {
                            MessageBox.Show(
                                "Existe um item que possui valor informado mas está sem descrição. Insira a descrição para poder continuar.",
                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtDescItem2.Focus();
                            return;
                        }
                    }
                    if (txtDescItem3.Text.Equals(string.Empty) && !txtVlItem3.Text.Equals(string.Empty))
                    {
                        if (!txtVlItem3.Text.Equals("0,00"))
                        {
                            MessageBox.Show(
                                "Existe um item que possui valor informado mas está sem descrição. Insira a descrição para poder continuar.",
                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtDescItem3.Focus();
                            return;
                        }
                    }
                    if (txtDescItem4.Text.Equals(string.Empty) && !txtVlItem4.Text.Equals(string.Empty))
                    {
                        if (!txtVlItem4.Text.Equals("0,00"))
                        {
                            MessageBox.Show(
                                "Existe um item que possui valor informado mas está sem descrição. Insira a descrição para poder continuar.",
                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtDescItem4.Focus();
                            return;
                        }
                    }
                    if (txtDescItem5.Text.Equals(string.Empty) && !txtVlItem5.Text.Equals(string.Empty))
                    {
                        if (!txtVlItem5.Text.Equals("0,00"))
                        {
                            MessageBox.Show(
                                "Existe um item que possui valor informado mas está sem descrição. Insira a descrição para poder continuar.",
                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtDescItem5.Focus();
                            return;
                        }
                    }
                    if (txtDescItem6.Text.Equals(string.Empty) && !txtVlItem6.Text.Equals(string.Empty))
                    {
                        if (!txtVlItem6.Text.Equals("0,00"))
                        {
                            MessageBox.Show(
                                "Existe um item que possui valor informado mas está sem descrição. Insira a descrição para poder continuar.",
                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtDescItem6.Focus();
                            return;
                        }
                    }
                    if (txtDescItem7.Text.Equals(string.Empty) && !txtVlItem7.Text.Equals(string.Empty))
                    {
                        if (!txtVlItem7.Text.Equals("0,00"))
                        {
                            MessageBox.Show(
                                "Existe um item que possui valor informado mas está sem descrição. Insira a descrição para poder continuar.",
                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtDescItem7.Focus();
                            return;
                        }
                    }
                    if (txtDescItem8.Text.Equals(string.Empty) && !txtVlItem8.Text.Equals(string.Empty))
                    {
                        if (!txtVlItem8.Text.Equals("0,00"))
                        {
                            MessageBox.Show(
                                "Existe um item que possui valor informado mas está sem descrição. Insira a descrição para poder continuar.",
                                "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtDescItem8.Focus();
                            return;
                        }
                    }
                    #endregion

                passo = "4";
                    #region Emite NFSe

                    // The net value is compared as text, so "0,00" means there is nothing to bill
                    // and control goes to the else branch.
                    if (lblVlLiquido.Text != "0,00")
                    {
                        passo = "5";
                        // The dataset is refreshed first, before its HasErrors flag is read. If
                        // any row error is set, nothing is sent and no message is shown.
                        lAlimentaDataSet();
                        passo = "6";
                        if (!dsNotaFiscal1.HasErrors)
                        {
                            try
                            {
                                passo = "7";
                                #region EMITE NFSe
                                RENSATO.UI.WindowsServices.Connector.NFEConnector conn =
                                    new RENSATO.UI.WindowsServices.Connector.NFEConnector(cSis);

                                // The connector works on its own typed dataset, so the form's data
                                // is merged into a new copy of that type, with preserveChanges set
                                // to true.
                                RENSATO.UI.WindowsServices.Connector.wsNotaFiscal.dsNotaFiscal nfServico =
                                    new RENSATO.UI.WindowsServices.Connector.wsNotaFiscal.dsNotaFiscal();
                                nfServico.Merge(dsNotaFiscal1, true);
                                // ISSQN retention goes to the connector as a property, separately
                                // from the dataset.
                                conn.RetemISSQN = ceRetemISSQN.Checked;
                                passo = "8";
                                // The boolean result and the returned IdNFiscal are read
                                // separately.
                                bool result = conn.GerarNotaFiscalServicoEletronica(nfServico);
                                passo = "9";
                                // A non-positive id means no invoice was recorded. The handler
                                // returns, the form stays open, and _parRet and _idNFiscal are
                                // left unchanged.
                                if (conn.IdNFiscal <= 0)
                                {
                                    RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show(
                                        "Ocorreu um problema ao tentar emitir a Nota Fiscal. Peço que verifique as informações e tente novamente.",
                                                           RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Error,
                                                           "Erro ao gerar a Nota Fiscal");
                                    return;
                                }
                                // A positive id with a false result means the invoice exists but
                                // sending failed, as its message says. Both cases still go on to
                                // fill _parRet and close the form with OK.
                                if (result)
                                    RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Sucesso",
                                                                                  "Nota Fiscal de Serviço Eletrônica gerada com sucesso. Consulte a situação na Tela de NFS-e",
                                                                                  RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Information);
                                else
                                    RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Atenção",
                                                                                  "Não foi possível enviar a NFS-e para a Prefeitura. Ocorreu um erro na comunicação com o Serviço. Tente reenviar a NFS-e pela tela de Manutenção de Nota Fiscal. Se o problema persistir contate a equipe de suporte.",
                                                                                  RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Error);
                                passo = "10";
                                // The return parameters are built fresh with the number, the id,
                                // the emission date, and StDistribuido from the first NotaFiscal
                                // row.
                                _parRet = new Parametros();
                            
                                _parRet.pAddItemDados("Numero", conn.Numero);
                                _parRet.pAddItemDados("IdNFiscal", conn.IdNFiscal);
                                _parRet.pAddItemDados("DataEmissao", dteDataEmissao.DateTime);
                                _parRet.pAddItemDados("StDistribuido", dsNotaFiscal1.NotaFiscal[0].StDistribuido);
                               
                                // Once set, the close button no longer treats the form as having
                                // nothing emitted (the -1 case).
                                _idNFiscal = conn.IdNFiscal;

                                // Setting DialogResult closes the form when it is shown modally.
                                DialogResult = System.Windows.Forms.DialogResult.OK;
                                #endregion
                            }
                            catch (RENSATO.Core.Exceptions.CertificadoException CertEx)
                            {
                                // Certificate errors are shown with the Information icon and the
                                // form stays open. Any other exception reaches the outer catch,
                                // which reports passo.
                                RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show
                                    ("Ocorreu o seguinte erro ao Gerar a NFS-e", RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Information, CertEx);
                            }
                        }
                    }
                    else
                    {
                        // After the warning, the items tab is selected and the first item
                        // description gets focus.
                        MessageBox.Show("A Nota Fiscal não possui valor, adicione um item antes de continuar.",
                                        "Atenção",
                                        MessageBoxButtons.OK, MessageBoxIcon.Question);
                        xtraTabControl1.SelectedTabPage = xtraTabPage2;
                        txtDescItem0.Focus();                       
                    }
                    #endregion
                }
                else
                {
                    // Print path: a missing CPF or CNPJ is only a question here, not a block.
                    // Answering No skips everything without a further message.
                    passo = "11";
                    #region Emite impressao NF
                    if (rdgCPF.SelectedIndex == 0)
                    {
                        if (txtCPF.Text.EndsWith("_"))
                            dResult = pMensagem("O campo CPF está vazio, deseja prosseguir com a impressão?", Inherited_Form.pMessageBoxButtons.YesNo,
                                  MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    else
                    {
                        if (txtCNPJ.Text.EndsWith("_") || txtCNPJ.Text.Equals(""))
                            dResult = pMensagem("O campo CNPJ está vazio, deseja prosseguir com a impressão?", Inherited_Form.pMessageBoxButtons.YesNo,
                                  MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1);
                    }
                    if (dResult == System.Windows.Forms.DialogResult.Yes)
                    {
                        lAlimentaDataSet();
                        // The previous DsNotaFiscal entry is removed before being added again, so
                        // the print parameters hold only the current dataset.
                        if (_parametrosImprimir.pContainsItemDados("DsNotaFiscal"))
                            _parametrosImprimir.pRemoveItemDados("DsNotaFiscal");
                        // IdNFiscalEdicao is passed only when it equals 1. An entry left from an
                        // earlier click is not removed.
                        if (_idNFiscalEdicao == 1)
                            _parametrosImprimir.pAddItemDados("IdNFiscalEdicao", _idNFiscalEdicao);
                        _parametrosImprimir.pAddItemDados("DsNotaFiscal", dsNotaFiscal1);
                        // With no item rows the dialog is not opened and nothing else happens.
                        if (dsNotaFiscal1.NotaFiscalItem.Count > 0)
                        {
                            // frmImprimir is opened by name. Only an OK result returns NumeroNF,
                            // which is then used to update the labels, the row and the saved
                            // invoice.
                            if (cSis.ShowFormDialogCS("wcGmcNotaFiscal.frmImprimir", _parametrosImprimir, out parReturn) ==
                                System.Windows.Forms.DialogResult.OK)
                            {
                                lblNrNota.Text = "Nota Fiscal: ";
                                lblProxNF.Text = parReturn.pGetItemDados("NumeroNF").Valor.ToString();
                                _numeroNota = Convert.ToInt32(parReturn.pGetItemDados("NumeroNF").Valor);
                                // The number is put on the header row before lGravarNF runs, so
                                // the saved invoice carries the number returned by the dialog.
                                dsNotaFiscal1.NotaFiscal[0].Numero = _numeroNota;
                                lGravarNF();
                                DialogResult = System.Windows.Forms.DialogResult.OK;
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Covers both paths. The message includes the last passo reached, so e.g. "Passo =
                // 8" points to the connector call.
                RENSATO.UI.Windows.Core.Mensagem.IPMessageBox.Show("Erro ao emitir nota fiscal. Passo = " + passo, RENSATO.UI.Windows.Core.Mensagem.IPMessageBoxIcon.Error, ex);
            }
        }

        /// <summary>
        /// Picks the result for the close button. When _idNFiscal is -1 (nothing emitted) it is
        /// Cancel. When something was emitted, it is Cancel in edit mode (_idNFiscalEdicao equal to
        /// 1) and OK otherwise.
        /// </summary>
        private void gridContainerAll_ToolbarConsultaItemFecharClick(object sender, EventArgs e)
        {
            if (_idNFiscal == -1)
            {
                DialogResult = System.Windows.Forms.DialogResult.Cancel;
            }
            else
            {
                if (_idNFiscalEdicao == 1)
                    DialogResult = System.Windows.Forms.DialogResult.Cancel;
                else
                    DialogResult = System.Windows.Forms.DialogResult.OK;
            }
        }

        /// <summary>
        /// The order matters: the ISSQN value is recomputed first, then the retention fields are
        /// enabled or disabled, and only then does lCalculaValores(false) work from those values.
        /// </summary>
        private void cbeRetencoesLei_CheckedChanged(object sender, EventArgs e)
        {
            CalculaPercISSQN();

            lAtivarGroupBoxRetencoesLei();

            lCalculaValores(false);
        }

        /// <summary>
        /// Enables the retention group box, the CSLL, PIS and Cofins value fields and the
        /// base-from-invoice checkbox to match cheRetencoesLei.
        /// </summary>
        public void lAtivarGroupBoxRetencoesLei()
        {
            groupBox3.Enabled = cheRetencoesLei.Checked;
            txtVlCSLL.Enabled = cheRetencoesLei.Checked;
            txtVlPiss.Enabled = cheRetencoesLei.Checked;
            txtVlCofins.Enabled = cheRetencoesLei.Checked;
            cheBaseNota.Enabled = cheRetencoesLei.Checked;

            // The Cofins base can be edited only when retentions are on and cheBaseNota is
            // unchecked. Example: with retentions on and cheBaseNota checked, the field stays
            // disabled.
            if (cheRetencoesLei.Checked)
            {
                txtVlBaseCofins.Enabled = !cheBaseNota.Checked;
            }
            else
            {
                txtVlBaseCofins.Enabled = false;
            }
        }
    }
}
