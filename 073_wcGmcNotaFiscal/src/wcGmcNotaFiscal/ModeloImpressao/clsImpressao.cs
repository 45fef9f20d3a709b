/*
 * Prints a fiscal note as raw text to a named printer, using a layout model fetched through a web
 * service for the given model type. GeraImpressao first computes a net value for each note row,
 * then loads the model's field tables and prints in this order: an initial feed, the header
 * fields, the item fields, a gap that pads the item lines to a configured count, and the sum
 * fields. Fields that share a Topo value are sent together to RawPrinterHelper.ImrpimirFrase as
 * one line, with their Esquerda and Largura columns. A step marker is updated as the work goes on,
 * so any failure is rethrown with the step where it happened. The private CriaLabel helpers build
 * positioned report labels and format dates, numbers and 11- or 14-digit CPF/CNPJ strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using lbMatricial;

namespace wcGmcNotaFiscal.ModeloImpressao
{
    using wcFenmetroNotaFiscal.ModeloImpressao;

    class clsImpressao
    {
        /// <summary>
        /// Used to create the ModeloImpressao web service and to build the session info that each
        /// service call takes.
        /// </summary>
        ValreNia.Sistema.Sistema cSis;
        /// <summary>
        /// Every RawPrinterHelper call in GeraImpressao sends its output to this printer name.
        /// </summary>
        string cNomeImpressora;

        private const int cDistanciaEntreLinhas = 20;

        public clsImpressao(ValreNia.Sistema.Sistema pSis, string pNomeImpressora)
        {
            cSis = pSis;
            cNomeImpressora = pNomeImpressora;
        }

        /// <summary>
        /// Header and sum values are read from the first row of pDTCampos, and every row of it gets
        /// a VlLiquido value. Item values are read from the first row of pDtItens only. Every
        /// exception, including the ones thrown here for a missing layout, is rethrown wrapped with
        /// the current lPasso value.
        /// </summary>
        public void GeraImpressao(DataTable pDTCampos, DataTable pDtItens, string pTipoModelo)
        {
            // Step marker that ends up in the wrapping exception's message, so a failure report
            // shows which block failed.
            string lPasso = "";
            try
            {
                lPasso = "1"; ;
                ModeloImpressao pModeloImpressao = (ModeloImpressao)cSis.CriarWebService(typeof(ModeloImpressao));

                dsModeloImpressao.IpModeloDataTable pModeloFiscal = pModeloImpressao.GetModelo(cSis.SessaoInfoGerar(),pTipoModelo);

                lPasso = "2";
                // The column is added only when it is missing, so a table that already has
                // VlLiquido can be passed again without a duplicate-column error.
                if (!pDTCampos.Columns.Contains("VlLiquido"))
                    pDTCampos.Columns.Add("VlLiquido", typeof(decimal));

                lPasso = "3";
                foreach (DataRow lRow in pDTCampos.Rows)
                {
                    // Net value is VlBruto minus the six withholdings. For example, VlBruto 1000
                    // with IRRF 15, CSLL 10, COFINS 30, PIS 6.5, ISSQN 50 and Outros 0 gives
                    // withholdings of 111.5 and a VlLiquido of 888.5. A DBNull in any of these
                    // columns makes Convert.ToDecimal throw at step 3.
                    decimal lVlAreter = Convert.ToDecimal(lRow["VlIRRF"]) +
                                        Convert.ToDecimal(lRow["VlCSLL"]) +
                                        Convert.ToDecimal(lRow["VlCOFINS"]) +
                                        Convert.ToDecimal(lRow["VlPIS"]) +
                                        Convert.ToDecimal(lRow["VlISSQN"]) +
                                        Convert.ToDecimal(lRow["VlOutros"]);

                    lRow["VlLiquido"] = Convert.ToDecimal(lRow["VlBruto"]) - Convert.ToDecimal(lVlAreter);
                }

                lPasso = "4";
                // This check comes after the net-value loop, so pDTCampos has already been changed
                // when it throws.
                if (pModeloFiscal.Rows.Count == 0)
                    throw new Exception("Não é possível imprimir porque não há Modelo Impressão configurado.");

                lPasso = "5";
                // IdModelo comes from the first model row and is parsed as Int16, so a value above
                // 32767 throws at step 5.
                DataSet pDsImpressao = pModeloImpressao.GetModeloCampos(cSis.SessaoInfoGerar(),Int16.Parse(pModeloFiscal[0]["IdModelo"].ToString()));

                DevExpress.XtraReports.UI.XtraReport pReport = new DevExpress.XtraReports.UI.XtraReport();
                pReport.ReportUnit = DevExpress.XtraReports.UI.ReportUnit.TenthsOfAMillimeter;

                lPasso = "6";
                // With no tables returned, control falls to the else branch, which throws with the
                // model type in the message.
                if (pDsImpressao.Tables.Count > 0)
                {
                    // Tables are looked up by name. A missing name gives null, and the first use
                    // of that table then throws.
                    DataTable pTableFixo = pDsImpressao.Tables["CamposTipoP"];
                    DataTable pTableCampos = pDsImpressao.Tables["CamposTipoC"];
                    DataTable pTableItens = pDsImpressao.Tables["CamposTipoI"];
                    DataTable pTableSoma = pDsImpressao.Tables["CamposTipoS"];

                    lPasso = "7";
                    // Overwrites the first row's DataEmissao with the current time, so the printed
                    // emission date is always the print moment.
                    pDTCampos.Rows[0]["DataEmissao"] = DateTime.Now;

                    EpsonCodes pEpson = new EpsonCodes();
                    // Sends the condensed-off code before any text is printed.
                    RawPrinterHelper.SendStringToPrinter(cNomeImpressora, pEpson.CondensedOff());

                    string cTopoInicialDataEmiss = "0";
                    string cEsquerdaInicialDataEmiss = "0";
                    Int32 cMudaTopoItens = 0;

                    // Reads the first rows of the CamposTipoC and CamposTipoP tables, so both
                    // tables must have at least one row.
                    cTopoInicialDataEmiss = pTableCampos.Rows[0]["Topo"].ToString();
                    cEsquerdaInicialDataEmiss = pTableCampos.Rows[0]["Esquerda"].ToString();

                    // Values arrive as text such as "15,00". Stripping ",00" leaves "15", which
                    // converts to 15. A value with any other decimal part, such as "15,50", fails
                    // the conversion.
                    cMudaTopoItens = Convert.ToInt32(pTableFixo.Rows[0]["Topo"].ToString().Replace(",00", ""));

                    string[] cTextoSemQuebraLinha = new string[] { "" };
                    int[] cColunaEsquerda = new int[1];
                    int[] cColunaLargura = new int[1];
                    int cTotalLinha = 0;

                    // An empty text with no line break, with the CamposTipoP Topo value as the
                    // line count, which sets the position before the first header line.
                    RawPrinterHelper.ImrpimirFrase(cTextoSemQuebraLinha, TipoLinha.SemQuebraLinha, cMudaTopoItens, cNomeImpressora, cColunaEsquerda, cColunaLargura);

                    DataView dv11 = new DataView(pTableCampos);
                    StringBuilder cValoresFiltro = new StringBuilder();

                    int cContadorLinha = 0;
                    // Groups header fields by Topo. For rows with Topo 10, 10 and 20: the first
                    // pass filters " Topo = '10' " and prints both fields on one line. The second
                    // pass filters " Topo <> '10' and Topo = '10' ", matches nothing and is
                    // skipped. The third pass appends " Topo = '20' " and prints that line.
                    foreach (DataRow lRow in pTableCampos.Rows)
                    {
                        List<string> cListaDados = new List<string>();
                        List<int> cListaColunaEsquerda = new List<int>();
                        List<int> cListaColunaLargura = new List<int>();

                        // Index 4 of the row supplies the Topo value that the filter compares
                        // against.
                        cValoresFiltro.Append(string.Format(" Topo = '{0}' ", lRow[4].ToString()));

                        dv11.RowFilter = cValoresFiltro.ToString();

                        foreach (DataRowView ldr in dv11)
                        {
                            cContadorLinha++;
                            // The field value is looked up by the Campo name in the first row of
                            // pDTCampos. A Campo with no matching column throws.
                            string cValor = pDTCampos.Rows[0][ldr["Campo"].ToString()].ToString();

                            DateTime cValorDateTime = new DateTime();
                            if (DateTime.TryParse(cValor, out cValorDateTime))
                                cValor = string.Format("{0:dd/MM/yy}", cValorDateTime);

                            long cValorCpfCnpj = 0;
                            // Any all-digit value of 11 or 14 characters gets a mask, whatever
                            // field it comes from: "12345678901" becomes "123.456.789-01", and
                            // "11222333000144" becomes "11.222.333/0001-44".
                            if (long.TryParse(cValor, out cValorCpfCnpj))
                            {
                                if (cValor.Length == 11)
                                    cValor = String.Format("{0:000\\.000\\.000\\-00}", Convert.ToInt64(cValor));
                                else if (cValor.Length == 14)
                                    cValor = String.Format("{0:00\\.000\\.000\\/0000\\-00}", Convert.ToInt64(cValor));
                            }

                            cListaDados.Add(cValor);
                            cListaColunaEsquerda.Add(Convert.ToInt32(ldr["Esquerda"].ToString().Replace(",00", "")));
                            cListaColunaLargura.Add(Convert.ToInt32(ldr["Largura"].ToString().Replace(",00", "")));
                            // Overwritten for each matched field, so the EntreLinhas of the last
                            // field in the group is the line count used when the group is printed.
                            cTotalLinha = Convert.ToInt32(ldr["EntreLinhas"].ToString().Replace(",00", ""));
                        }

                        // Turns every clause already in the filter into an exclusion, and "and"
                        // chains the next Topo clause, so later rows with a Topo already printed
                        // match nothing.
                        cValoresFiltro.Replace(" = ", " <> ");
                        if (cContadorLinha <= pTableCampos.Rows.Count)
                            cValoresFiltro.Append("and");


                        // Groups that matched nothing, because their Topo was already printed,
                        // produce no print call.
                        if (cListaDados.Count > 0)
                            RawPrinterHelper.ImrpimirFrase(cListaDados.ToArray(), TipoLinha.ComQuebraLinha, cTotalLinha,
                                                           cNomeImpressora, cListaColunaEsquerda.ToArray(), cListaColunaLargura.ToArray());
                    }

                    cContadorLinha = 0;
                    cValoresFiltro = new StringBuilder();
                    dv11 = new DataView(pTableItens);

                    int cTotalLinhaItens = 0;

                    foreach (DataRow lRow in pTableItens.Rows)
                    {
                        // LinhasAposItem rows hold the gap setting, not a printable field. They
                        // are handled after the item lines.
                        if (lRow["Campo"].ToString() != "LinhasAposItem")
                        {
                            List<string> cListaDados = new List<string>();
                            List<int> cListaColunaEsquerda = new List<int>();
                            List<int> cListaColunaLargura = new List<int>();

                            cValoresFiltro.Append(string.Format(" Topo = '{0}' ", lRow[4].ToString()));

                            dv11.RowFilter = cValoresFiltro.ToString();

                            foreach (DataRowView ldr in dv11)
                            {
                                // Every item field is read from the first row of pDtItens.
                                string cValor = pDtItens.Rows[0][ldr["Campo"].ToString()].ToString();

                                DateTime cValorDteTime = new DateTime();
                                decimal cValorDecimal = 0;

                                // The number test comes before the date test. A numeric value gets
                                // the "n" format, which uses two decimals and the current
                                // culture's separators, so 1500 prints as "1,500.00" under an
                                // English culture.
                                if (decimal.TryParse(cValor, out cValorDecimal))
                                    cValor = string.Format("{0:n}", Convert.ToDecimal(cValor));

                                if (DateTime.TryParse(cValor, out cValorDteTime))
                                    cValor = string.Format("{0:dd/MM/yyyy}", cValorDteTime);

                                cListaDados.Add(cValor);
                                cListaColunaEsquerda.Add(Convert.ToInt32(ldr["Esquerda"].ToString().Replace(",00", "")));
                                cListaColunaLargura.Add(Convert.ToInt32(ldr["Largura"].ToString().Replace(",00", "")));
                            }

                            cValoresFiltro.Replace(" = ", " <> ");
                            if (cContadorLinha < pTableCampos.Rows.Count)
                                cValoresFiltro.Append("and");

                            if (cListaDados.Count > 0)
                            {
                                // Counts the item lines printed. Each line is sent with a line
                                // count of 1, and this total is later subtracted from the
                                // configured gaps.
                                cTotalLinhaItens++;
                                RawPrinterHelper.ImrpimirFrase(cListaDados.ToArray(), TipoLinha.ComQuebraLinha, 1,
                                                               cNomeImpressora, cListaColunaEsquerda.ToArray(), cListaColunaLargura.ToArray());
                            }
                        }
                    }

                    int cCotalLinhaAposListaServico = 0;
                    foreach (DataRow lRow in pTableItens.Rows)
                    {
                        if (lRow["Campo"].ToString() == "LinhasAposItem")
                        {
                            // Pads the item block to a fixed size. With EntreLinhas 12 and 3 item
                            // lines, the line count passed is 9, so the next block starts at the
                            // same place whatever the number of items.
                            cCotalLinhaAposListaServico = Convert.ToInt32(lRow["EntreLinhas"]);
                            RawPrinterHelper.ImrpimirFrase(new string[] { }, TipoLinha.SemQuebraLinha, cCotalLinhaAposListaServico - cTotalLinhaItens,
                                                               cNomeImpressora, new int[] {}, new int[] {});
                        }
                    }

                    // With no LinhasAposItem row the gap defaults to 10. The feed below runs only
                    // when the loop above has not fed.
                    if (cCotalLinhaAposListaServico == 0)
                    {
                        cCotalLinhaAposListaServico = 10;

                        RawPrinterHelper.ImrpimirFrase(new string[] { }, TipoLinha.SemQuebraLinha, cCotalLinhaAposListaServico - cTotalLinhaItens,
                                                               cNomeImpressora, new int[] { }, new int[] { });
                    }

                    cContadorLinha = 0;
                    cValoresFiltro = new StringBuilder(); ;
                    // Same Topo grouping as the header, applied to the sum fields. Values again
                    // come from the first row of pDTCampos.
                    dv11 = new DataView(pTableSoma);
                    foreach (DataRow lRow in pTableSoma.Rows)
                    {
                        List<string> cListaDados = new List<string>();
                        List<int> cListaColunaEsquerda = new List<int>();
                        List<int> cListaColunaLargura = new List<int>();

                        cValoresFiltro.Append(string.Format(" Topo = '{0}' ", lRow[4].ToString()));

                        dv11.RowFilter = cValoresFiltro.ToString();

                        foreach (DataRowView ldr in dv11)
                        {
                            string cValor = pDTCampos.Rows[0][ldr["Campo"].ToString()].ToString();

                            DateTime cValorDateTime = new DateTime();
                            // Here the date test comes before the number test, and dates use a
                            // four-digit year, unlike the header's dd/MM/yy.
                            if (DateTime.TryParse(cValor, out cValorDateTime))
                                cValor = string.Format("{0:dd/MM/yyyy}", cValorDateTime);

                            decimal cValorDecimal = 0;
                            if (decimal.TryParse(cValor, out cValorDecimal))
                                cValor = string.Format("{0:n}", Convert.ToDecimal(cValorDecimal));

                            cListaDados.Add(cValor);
                            cListaColunaEsquerda.Add(Convert.ToInt32(ldr["Esquerda"].ToString().Replace(",00", "")));
                            cListaColunaLargura.Add(Convert.ToInt32(ldr["Largura"].ToString().Replace(",00", "")));
                        }

                        cValoresFiltro.Replace(" = ", " <> ");
                        if (cContadorLinha < pTableCampos.Rows.Count)
                            cValoresFiltro.Append("and");

                        if (cListaDados.Count > 0)
                            RawPrinterHelper.ImrpimirFrase(cListaDados.ToArray(), TipoLinha.ComQuebraLinha, 6 - cTotalLinhaItens,
                                                           cNomeImpressora, cListaColunaEsquerda.ToArray(), cListaColunaLargura.ToArray());

                    }
                }
                else throw new Exception("Não foram localizados os campos para o modelo informado. Contate a equipe de suporte. Tipo do modelo = " + pTipoModelo);
            }
            catch (Exception ex)
            {
                // Keeps the original exception as the inner exception and adds the step reached,
                // such as "Passo = 5".
                throw new Exception("Erro ao gerar impressão. Passo = " + lPasso, ex);
            }
        }

        /// <summary>
        /// Sets step 24. A numeric value is formatted with "0,0.00", which adds a group separator
        /// and two decimals, so 1234.5 becomes "1,234.50" with the current culture's symbols.
        /// Non-numeric text is left as it is.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel CriaLabelRodape(ref string lPasso, string pValor, DataRow lRow)
        {
            lPasso = "24";
            double cValEditar;

            if (double.TryParse(pValor, out cValEditar))
                pValor = cValEditar.ToString("0,0.00");

            return CriaLabel(pValor, Convert.ToInt32(lRow["Largura"])
                                                            , Convert.ToInt32(lRow["Esquerda"])
                                                            , Convert.ToInt32(lRow["Topo"]));
        }

        private DevExpress.XtraReports.UI.XRLabel CriaLabelItens(ref string lPasso, string pValor, DataRow lRow, int pDistLinhas)
        {
            lPasso = "21";
            // Only the exact string "0" gives an empty, unpositioned label. A value such as "0.00"
            // is still formatted and placed.
            if (pValor != "0")
            {
                lPasso = "22";
                double cValEditar;
                if (double.TryParse(pValor, out cValEditar))
                    pValor = cValEditar.ToString("n2");

                // The label sits pDistLinhas below the field's configured Topo, which lets
                // repeated item rows move down the page.
                return CriaLabel(pValor, Convert.ToInt32(lRow["Largura"])
                                                            , Convert.ToInt32(lRow["Esquerda"])
                                                            , Convert.ToInt32(lRow["Topo"]) + pDistLinhas);
            }
            else return new DevExpress.XtraReports.UI.XRLabel();
        }

        /// <summary>
        /// Sets step 16 and formats the value by its Campo name: DataEmissao as dd/MM/yy, and
        /// CNPJ_CPF through lFunFormaCNPJ_CPF. Other fields pass through unchanged.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel CriaLabelCampos(ref string lPasso, string pValor, DataRow lRow)
        {
            lPasso = "16";
            if (lRow["Campo"].ToString() == "DataEmissao")
            {
                // Puts the raw value into the step text, so a value that Convert.ToDateTime
                // rejects shows up in the step.
                lPasso = "17 = Valor data: " + pValor;
                pValor = Convert.ToDateTime(pValor).ToString("dd/MM/yy");
            }
            else if (lRow["Campo"].ToString() == "CNPJ_CPF")
            {
                lPasso = "18";
                pValor = lFunFormaCNPJ_CPF(pValor);
            }
            lPasso = "19";
            return CriaLabel(pValor, Convert.ToInt32(lRow["Largura"])
                                        , Convert.ToInt32(lRow["Esquerda"])
                                        , Convert.ToInt32(lRow["Topo"]));
        }

        /// <summary>
        /// Location comes from Esquerda and Topo. Size is 10 units per character by 50, so "123,45"
        /// gives 60 by 50, and pLargura does not affect it.
        /// </summary>
        private DevExpress.XtraReports.UI.XRLabel CriaLabel(string pValor,
                                                            int pLargura,
                                                            int pEsquerda,
                                                            int pTopo)
        {
            DevExpress.XtraReports.UI.XRLabel pLabel = new DevExpress.XtraReports.UI.XRLabel();
            pLabel.Text = pValor;
            pLabel.Size = new System.Drawing.Size(pValor.Length * 10, 50);
            pLabel.Location = new System.Drawing.Point(pEsquerda, pTopo);
            return pLabel;
        }

        /// <summary>
        /// Copies each character and adds punctuation after fixed positions. Lengths other than 11
        /// or 14 return an empty string, and a null input throws on Length.
        /// </summary>
        private string lFunFormaCNPJ_CPF(string pCNPJ_CPF)
        {
            string cRetorno = "";

            if (pCNPJ_CPF.Length == 11)
            {
                // For 11 characters, a dot follows positions 2 and 5 and a dash follows position
                // 8: "12345678901" becomes "123.456.789-01".
                for (int cContador = 0; cContador < 11; cContador++)
                {
                    cRetorno += pCNPJ_CPF.Substring(cContador, 1);
                    switch (cContador)
                    {
                        case 2:
                            cRetorno += ".";
                            break;

                        case 5:
                            cRetorno += ".";
                            break;

                        case 8:
                            cRetorno += "-";
                            break;
                    }
                }
            }
            else if (pCNPJ_CPF.Length == 14)
            {
                // For 14 characters, dots follow positions 1 and 4, a slash follows 7 and a dash
                // follows 11: "11222333000144" becomes "11.222.333/0001-44".
                for (int cContador = 0; cContador < 14; cContador++)
                {
                    cRetorno += pCNPJ_CPF.Substring(cContador, 1);
                    switch (cContador)
                    {
                        case 1:
                            cRetorno += ".";
                            break;

                        case 4:
                            cRetorno += ".";
                            break;

                        case 7:
                            cRetorno += "/";
                            break;

                        case 11:
                            cRetorno += "-";
                            break;
                    }
                }
            }
            return cRetorno;
        }

    }
}
